/*
 * Defines a borderless splash window, centred on screen, with a progress bar filling its bottom
 * edge.
 */
namespace MegaSearch
{
    using System.Windows.Forms;

    class Splash : Form
    {
        public ProgressBar progressBar1 = new ProgressBar();
        public Splash()
        {
            progressBar1.Dock = DockStyle.Bottom;
            Controls.Add(progressBar1);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
