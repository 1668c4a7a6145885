/*
 * Runs the splash-then-main-form context only when this process holds the named mutex, and
 * otherwise shows a message and returns.
 */
using System;
using System.Windows.Forms;


namespace MegaSearch
{
    static class Program
    {
        private static System.Threading.Mutex mutex = new System.Threading.Mutex(true, "MeGaSearch");

        [STAThread]
        static void Main()
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            // A zero timeout tests ownership without blocking.
            if (mutex.WaitOne(0, false))
            {
                Application.Run(new MyApplicationContext(new Form1(), new Splash()));
            }
            else

                MessageBox.Show("MeGaSearch Already Running", "MeGaSearch");
 

        }
    }
}
