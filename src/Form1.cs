/*
 * Defines a bare main window whose only setup is its caption.
 */
namespace MegaSearch
{
    using System.Windows.Forms;

    class Form1 : Form
    {
        public Form1()
        {
            Text = "MeGaSearch";
        }
    }
}
