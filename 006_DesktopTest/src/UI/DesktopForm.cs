/*
 * A one-button window that sends console output to message boxes.
 */
using System;
using System.Windows.Forms;

namespace DesktopTest.UI
{
    public partial class DesktopForm : Form
    {
        public DesktopForm()
        {
            InitializeComponent();
            // Console output is process-wide, so other code's WriteLine(string) calls appear here
            // too.
            Console.SetOut(new Utility.ConsoleWriter(this));
        }

        private void btnTestConsole_Click(object sender, EventArgs e)
        {
            Console.WriteLine(sender.ToString());
        }
    }
}
