using System;
using System.Collections.Generic;
using System.Linq;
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
        // Mono's WindowsFormsSynchronizationContext posts to a control of the first thread that made one,
        // so all test bodies share one UI thread that lives as long as the test host.
        private static SynchronizationContext context;

        private static SynchronizationContext Context()
        {
            if (context == null)
            {
                var ready = new ManualResetEventSlim();
                var thread = new Thread(() =>
                {
                    context = new WindowsFormsSynchronizationContext();
                    SynchronizationContext.SetSynchronizationContext(context);
                    ready.Set();
                    Application.Run();
                }) { IsBackground = true };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.Wait();
            }
            return context;
        }

        public static void Run(Func<Task> body, int timeoutMs = 60000)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Context().Post(async _ =>
            {
                try { await body(); }
                catch (Exception ex) { error = ex; }
                finally { done.Set(); }
            }, null);
            Assert.True(done.Wait(timeoutMs), "the UI thread did not finish in time");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void Run(Action body) => Run(() => { body(); return Task.CompletedTask; });

        /// <summary>Closes each message box as it opens and adds its title to the list, until disposed.</summary>
        public static IDisposable CloseMessageBoxes(List<string> titles)
        {
            var closer = new System.Windows.Forms.Timer { Interval = 20 };
            closer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    titles.Add(box.Text);
                    box.Close();
                }
            };
            closer.Start();
            return closer;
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
