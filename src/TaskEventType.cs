namespace Monitor.ShellEventHook
{
    public enum TaskEventType
    {
        Created,
        Destroyed,
        Activated
    }
}
