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
        // One UI thread for every body: Mono's WindowsFormsSynchronizationContext posts to the
        // thread that first created it, so a second UI thread would never see its continuations.
        private static Control _invoker;

        private static Control Invoker()
        {
            if (_invoker != null) return _invoker;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                _invoker = new Control();
                _invoker.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return _invoker;
        }

        public static void Run(Func<Task> body, int timeoutMs = 60000)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Invoker().BeginInvoke((Action)(() =>
            {
                Task task;
                try { task = body(); }
                catch (Exception ex) { error = ex; done.Set(); return; }
                task.ContinueWith(t =>
                {
                    if (t.IsFaulted) error = t.Exception.InnerException;
                    done.Set();
                });
            }));
            Assert.True(done.Wait(timeoutMs), "the UI thread did not finish in time");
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
