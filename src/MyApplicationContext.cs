/*
 * Shows a splash form as the main form while a timer fills its progress bar, then shows the other
 * form, closes the splash and keeps the message loop running until that other form closes.
 */
namespace MegaSearch
{
    using System;
    using System.Windows.Forms;

    class MyApplicationContext : ApplicationContext
    {
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private Form MyForm;
        public MyApplicationContext(Form mf, Form sf)
        {
            MainForm = sf;
            MyForm = mf;
            timer.Tick += new EventHandler(timer_Tick);
            MyForm.FormClosed += new FormClosedEventHandler(MyForm_FormClosed);
            timer.Interval = 50;
            timer.Enabled = true;
        }
        private void timer_Tick(Object sender, EventArgs e)
        {
            // Each tick adds 50 ms to the interval and 10 to the bar, so going from 50 to 500
            // takes nine ticks and leaves the bar at 90.
            if (timer.Interval != 500)
            {
                timer.Interval += 50;
                ((Splash)MainForm).progressBar1.Value += 10;
            }
            else
            {
                timer.Enabled = false;
                timer.Dispose();
                MyForm.Show();
                MainForm.Close();
                MainForm = null;
            }
        }
        private void MyForm_FormClosed(Object sender, FormClosedEventArgs e)
        {
            ExitThread();
        }
        /// <summary>
        /// Left empty so that closing the splash does not end the thread; only the other form's
        /// FormClosed exits.
        /// </summary>
        protected override void OnMainFormClosed(Object sender, EventArgs e)
        {

        }


    }
}
