// Stand-in for the Visual Basic application framework (Microsoft.VisualBasic.ApplicationServices),
// which no served package holds and Debian's Mono lacks: only what TestMySql calls.
using System;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices
{
    public delegate void ShutdownEventHandler(object sender, EventArgs e);

    public class WindowsFormsApplicationBase
    {
        public event ShutdownEventHandler Shutdown;

        /// <summary>
        /// Nothing in this stub reads this value, so no settings are saved on exit, unlike the real
        /// framework.
        /// </summary>
        public bool SaveMySettingsOnExit { get; set; }

        protected Form MainForm { get; set; }

        protected virtual void OnCreateMainForm()
        {
        }

        /// <summary>
        /// The command line is ignored, and the real framework's startup events, splash screen and
        /// single-instance handling are absent here.
        /// </summary>
        public void Run(string[] commandLine)
        {
            OnCreateMainForm();
            Application.Run(MainForm);
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}
