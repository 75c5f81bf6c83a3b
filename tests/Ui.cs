using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs a test body on an STA thread with a Windows Forms message loop, as the programs run.</summary>
    public static class Ui
    {
        public static void Run(Func<Task> body, int timeoutMs = 60000)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Task task;
                try { task = body(); }
                catch (Exception ex) { error = ex; return; }
                task.ContinueWith(t =>
                {
                    if (t.IsFaulted) error = t.Exception.InnerException;
                    Application.ExitThread();
                }, TaskScheduler.FromCurrentSynchronizationContext());
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(timeoutMs), "the UI thread did not finish in time");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void Run(Action body) => Run(() => { body(); return Task.CompletedTask; });

        /// <summary>Lets the message loop run until the condition holds.</summary>
        public static async Task Until(Func<bool> condition, int timeoutMs = 20000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < end, "condition not reached in time");
                await Task.Delay(20);
            }
        }
    }
}
