using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace digiConnect.Tests
{
    /// <summary>
    /// Runs the screens of the UI tests on STA threads of their own, each wait bounded.
    /// </summary>
    internal static class UiThread
    {
        /// <summary>
        /// Runs body on an STA thread with a message loop; body returns when it is done. A body
        /// still running after 60 s fails the call, and its thread cannot keep the test process
        /// alive.
        /// </summary>
        public static void OnUiThread(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "the UI thread did not finish within 60 s");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        /// <summary>
        /// Runs a message loop on an STA thread of OnUiThread; the step runs every 100 ms until it
        /// returns true. Message boxes made on that thread are closed and counted; boxes of other
        /// threads are left alone. A step that has not finished within 30 s fails the call.
        /// </summary>
        public static int RunUi(Func<Form, bool> step)
        {
            HashSet<Form> closedBoxes = new HashSet<Form>();
            Exception error = null;
            bool timedOut = false;
            OnUiThread(() =>
            {
                // Made controls would put the WinForms context back in place of HostContext.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                Form host = new Form { ShowInTaskbar = false };
                DateTime deadline = DateTime.Now.AddSeconds(30);
                bool busy = false, finished = false;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                // Mono does not tick a timer again while its handler runs, so message boxes a step
                // opens are closed by a second timer, which ticks in the box's own message loop.
                System.Windows.Forms.Timer boxTimer = new System.Windows.Forms.Timer { Interval = 200 };
                // The loop ends on the context's quit message, not on closing the host. A step may
                // finish inside a program's own DoEvents wait, which takes that message in Mono;
                // the host stays open, so asking again from a later tick reaches the loop.
                ApplicationContext context = new ApplicationContext(host);
                boxTimer.Tick += (o, e) =>
                {
                    if (finished)
                        context.ExitThread();
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox") && !f.InvokeRequired).ToArray())
                    {
                        if (closedBoxes.Add(box))
                            box.Close();
                    }
                };
                timer.Tick += (o, e) =>
                {
                    // On .NET a modal box's loop ticks the timer again while the step that opened it runs.
                    if (busy)
                        return;
                    busy = true;
                    try
                    {
                        timedOut = DateTime.Now > deadline;
                        finished = timedOut || step(host);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        finished = true;
                    }
                    if (finished)
                    {
                        timer.Stop();
                        context.ExitThread();
                    }
                    busy = false;
                };
                host.Load += (o, e) =>
                {
                    SynchronizationContext.SetSynchronizationContext(new HostContext(host));
                    timer.Start();
                    boxTimer.Start();
                };
                ThreadExceptionEventHandler threadException = (o, e) => error = e.Exception;
                Application.ThreadException += threadException;
                Application.Run(context);
                Application.ThreadException -= threadException;
                boxTimer.Stop();
                host.Dispose();
                WindowsFormsSynchronizationContext.AutoInstall = true;
            });
            if (error != null)
                throw new Exception("UI step failed", error);
            if (timedOut)
                throw new TimeoutException("The UI step did not finish within 30 s.");
            return closedBoxes.Count;
        }

        /// <summary>
        /// Posts to the UI thread through its host form. Mono's WinForms context posts through one
        /// control made on the first thread that used it, which may be an earlier test's ended
        /// thread; a panel's worker progress and a download's events would then never arrive.
        /// </summary>
        private class HostContext : SynchronizationContext
        {
            private readonly Control host;

            public HostContext(Control host)
            {
                this.host = host;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                host.BeginInvoke(d, new object[] { state });
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                host.Invoke(d, new object[] { state });
            }
        }

        /// <summary>
        /// Makes the progress form on an STA thread and runs its stages; the form is closed as the
        /// user would once Close is enabled again. Returns the image key of every stage row.
        /// </summary>
        public static string[] RunStages(Func<FirmwareProgress> create, Action<FirmwareProgress> show, out FirmwareProgress progress)
        {
            string[] stages = null;
            FirmwareProgress form = null;
            OnUiThread(() =>
            {
                form = create();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (o, e) =>
                {
                    if (Field<Button>(form, "buttonClose").Enabled)
                    {
                        timer.Stop();
                        stages = Field<ListView>(form, "listProgress").Items.Cast<ListViewItem>().Select(i => i.ImageKey).ToArray();
                        form.Close();
                    }
                };
                timer.Start();
                show(form);
                form.Dispose();
            });
            progress = form;
            return stages;
        }

        /// <summary>
        /// Reads a private instance field of a screen or panel by name.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
