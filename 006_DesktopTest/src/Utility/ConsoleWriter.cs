/*
 * A console writer that shows each WriteLine(string) call as a modal message box; other writes
 * fall back to base TextWriter behaviour.
 */
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace DesktopTest.Utility
{
    class ConsoleWriter : TextWriter
    {
        Form form = null;
        public ConsoleWriter(Form form)
        {
            this.form = form;
        }

        public override void WriteLine(string s)
        {
            MessageBox.Show(s);
        }

        public override Encoding Encoding { get { return Encoding.ASCII; } }
    }
}
