using System;
using Xunit;

namespace Monitor.ShellEventHook.Tests
{
    public class EventTests
    {
        [Fact]
        public void TaskEventReachesSubscriberWithHandle()
        {
            TaskEventArgs received = null;
            EventHandler<TaskEventArgs> handler = (sender, e) => received = e;
            handler(this, new TaskEventArgs((IntPtr)42));
            Assert.Equal((IntPtr)42, received.Hwd);
        }

        [Fact]
        public void ErrorReachesSubscriberWithLevelMessageAndException()
        {
            WindowsTasksServiceErrorArgs received = null;
            EventHandler<WindowsTasksServiceErrorArgs> handler = (sender, e) => received = e;
            var ex = new Exception("lost");
            handler(this, new WindowsTasksServiceErrorArgs(4, "hook", ex));
            Assert.Equal(4, received.LogLevel);
            Assert.Equal("hook", received.Message);
            Assert.Same(ex, received.Exception);
        }
    }
}
