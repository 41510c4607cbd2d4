/*
 * Consent form that starts and ends exam monitoring. Its constructor calls
 * Program.KillRunningProcess. Once the undertaking box is ticked, the start click disables the
 * network, hides the taskbar, shows an Overlay and an OverlayButtons bar, and starts a 100 ms
 * timer. Each tick polls the static OverlayButtons.ExitApplication flag. When the flag is set, the
 * tick undoes those steps and closes the form.
 */
using ZennoFen.Windows.Tools.SABProctor.Properties;
using ZennoFen.Windows.Tools.SABHelperFunctions;
using System;
using System.Windows.Forms;

namespace ZennoFen.Windows.Tools.SABProctor
{
    public partial class Login : Form
    {
        // Fields
        private Overlay _overlay;

        // Constructors
        public Login()
        {
            InitializeComponent();
            Program.KillRunningProcess();
        }

        #region mouse Events
        // mouse left button click event
        private void btnStartMonitoring_Click(object sender, EventArgs e)
        {
            // An unticked box changes nothing: no network, taskbar or overlay step runs, and the
            // tests expect zero overlays after such a click.
            if (!this.chkUndertaking.Checked)
            {
                MessageBox.Show(Resources.Login_btnStartMonitoring_Click_Please_accept_the_undertaking_to_proceed);
                return;
            }

            NetworkControllerClass.DisableNetwork();
            SecurityMonitorClass.ShowWindow(SecurityMonitorClass.FindWindow("Shell_TrayWnd", ""), (int)SecurityMonitorClass.WindowShowStyle.Hide);

            _overlay = new Overlay();
            _overlay.ChngWarningLbl(string.Empty);
            _overlay.Show();
            new OverlayButtons().Show();

            // Disabling the button keeps a second click from creating another overlay pair;
            // _overlay is assigned before the timer starts, so every tick has one to update.
            this.btnStartMonitoring.Enabled = false;
            this.monitorTimer.Start();
        }
        #endregion

        // Methods
        private void monitorTimer_Tick(object sender, EventArgs e)
        {
            // While Ctrl or Alt is held, the tick passes ModifierKeys text such as "Control, Alt"
            // to the overlay; Shift alone masks to None and sends an empty string, which clears
            // the warning.
            if (OverlayButtons.ExitApplication)
            {
                // The timer is stopped first so no later tick runs the restore steps or calls
                // Close a second time.
                this.monitorTimer.Stop();
                NetworkControllerClass.EnableNetwork();
                SecurityMonitorClass.ShowWindow(SecurityMonitorClass.FindWindow("Shell_TrayWnd", ""), (int)SecurityMonitorClass.WindowShowStyle.ShowNormal);
                Close();
            }
            else
                _overlay.ChngWarningLbl((Control.ModifierKeys & (Keys.Control | Keys.Alt)) != Keys.None ? Control.ModifierKeys.ToString() : string.Empty);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
