#:project ../src/Monitor.ShellEventHook.csproj
using Monitor.ShellEventHook;

var current = System.Diagnostics.Process.GetCurrentProcess();
var application = new ApplicationProcess
{
    Handle = current.MainWindowHandle,
    ProcessId = current.Id,
    ProcessName = current.ProcessName
};

EventHandler<TaskEventArgs> taskEvent = (sender, e) =>
{
    var recorded = new TaskProcessEvent
    {
        Handle = e.Hwd,
        ProcessId = application.ProcessId,
        ProcessName = application.ProcessName,
        EventDateTime = DateTime.Now,
        TaskEventType = TaskEventType.Activated
    };
    Console.WriteLine($"{recorded.EventDateTime:T} {recorded.TaskEventType} {recorded.ProcessName} {recorded.ProcessId}");
};
taskEvent(null, new TaskEventArgs(application.Handle));

EventHandler<WindowsTasksServiceErrorArgs> error = (sender, e) => Console.WriteLine($"{e.LogLevel}: {e.Message}: {e.Exception.Message}");
try
{
    throw new InvalidOperationException("no hook");
}
catch (Exception ex)
{
    error(null, new WindowsTasksServiceErrorArgs(4, "hook failed", ex));
}
