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
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new LoopContext());
                var loop = new Form { ShowInTaskbar = false, Opacity = 0 };
                Task task;
                try { task = body(); }
                catch (Exception ex) { error = ex; return; }
                task.ContinueWith(t =>
                {
                    if (t.IsFaulted) error = t.Exception.InnerException;
                    Application.ExitThread();
                }, TaskScheduler.FromCurrentSynchronizationContext());
                Application.Run(loop);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(timeoutMs), "the UI thread did not finish in time");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void Run(Action body) => Run(() => { body(); return Task.CompletedTask; });

        // Under Mono, WindowsFormsSynchronizationContext posts to the first UI thread it ever saw (and each new control
        // installs one), and Application.ExitThread without a main form quits that first thread's loop: so each test
        // thread posts to a control of its own and runs a main form.
        private sealed class LoopContext : SynchronizationContext
        {
            private readonly Control control = new Control();
            public LoopContext() { control.CreateControl(); }
            public override void Post(SendOrPostCallback d, object state) => control.BeginInvoke(d, state);
            public override void Send(SendOrPostCallback d, object state) => control.Invoke(d, state);
            public override SynchronizationContext CreateCopy() => this;
        }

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
