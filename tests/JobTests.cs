// Under Mono the quit of a message loop with no MainForm reaches only the first thread that used
// Windows Forms, so both tests run on one thread.
[assembly: Xunit.CollectionBehavior(MaxParallelThreads = 1)]

namespace MegaSearch
{
    using System;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    public class JobTests
    {
        [Fact]
        public void StartFillsSplashThenClosingMainWindowEndsProgram()
        {
            Form1 form1 = new Form1();
            Splash splash = new Splash();
            // Close is posted with BeginInvoke so it runs from the message loop after Shown
            // returns, ending the run once the window appears.
            form1.Shown += new EventHandler(delegate { form1.BeginInvoke(new MethodInvoker(form1.Close)); });
            Application.Run(new MyApplicationContext(form1, splash));
            // Once the run ends, the splash must already be disposed and its bar left at 90.
            Assert.True(splash.IsDisposed);
            Assert.Equal(90, splash.progressBar1.Value);
        }

        [Fact]
        public void SecondLaunchIsTurnedAway()
        {
            string caption = null;
            ManualResetEvent held = new ManualResetEvent(false);
            ManualResetEvent done = new ManualResetEvent(false);
            new Thread(delegate ()
            {
                // The helper thread owns the named mutex until signalled, and ReleaseMutex must
                // run on this owning thread.
                using (Mutex first = new Mutex(true, "MeGaSearch"))
                {
                    held.Set();
                    done.WaitOne();
                    first.ReleaseMutex();
                }
            }).Start();
            held.WaitOne();
            // The Windows Forms timer ticks within the loop Main starts, recording the first open
            // window's caption and closing it so Main returns.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Tick += new EventHandler(delegate
            {
                timer.Stop();
                caption = Application.OpenForms[0].Text;
                Application.OpenForms[0].Close();
            });
            timer.Start();
            // Main is non-public, so reflection calls it.
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // Lets the helper thread release the mutex.
            done.Set();
            Assert.Equal("MeGaSearch", caption);
        }
    }
}
