/*
 * Opens the desktop window when the add-in starts by running it on a new thread with its own
 * message loop; stopping the add-in does nothing.
 */
using System;
using Pridatra.AddIn.Common;
using Pridatra.AddIn.Core;
using System.Windows.Forms;
using System.Threading;
using DesktopTest.UI;

namespace DesktopTest
{
    [Serializable, AddIn("DesktopAddIn")]
    public class DesktopAddIn : AddInBase
    {
        public override void Start(IBundleContext context)
        {
            LaunchDesktop();
        }

        public override void Stop(IBundleContext context)
        {
        }

        #region private methods
        private void LaunchDesktop()
        {
            Thread childThread = new Thread(LaunchDesktopRun);
            // A foreground thread keeps the process alive until the form closes.
            childThread.IsBackground = false;
            childThread.Start();
        }

        private void LaunchDesktopRun()
        {
            // Blocks this thread until the window closes.
            Application.Run(new DesktopForm());
        }


        #endregion

    }
}
