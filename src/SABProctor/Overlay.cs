/*
 * Shows a borderless, topmost strip near the bottom-right of a screen with a fixed warning about
 * the ctrl, fn and alt keys. Code on any thread calls ChngWarningLbl to show or clear it, and the
 * label update is moved onto the UI thread.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZennoFen.Windows.Tools.SABProctor
{
    public partial class Overlay : Form
    {
        // Fields
        public ToolTip helperTip = new ToolTip();
        private static string _warningText = string.Empty;

        // Constructors
        public Overlay()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();

            StartPosition = FormStartPosition.Manual;
            foreach (var s in Screen.AllScreens)
            {
                if (s.Bounds.Contains(this.Location))
                {
                    // Placement uses the label's size, not the form's: on a 1920x1080 screen with
                    // the 895x22 label, the form goes to (1025, 1058).
                    Location = new Point(s.Bounds.Right - lblWarning.Width, s.Bounds.Height - lblWarning.Height);
                    break;
                }
            }
        }

        // Methods
        public void ChngWarningLbl(string keyPressedText)
        {
            // Any text other than the empty string, null included, shows the fixed warning. The
            // argument's own text is never displayed.
            this.WriteTextSafe(keyPressedText != string.Empty ? "You are pressing ctrl/fn/alt key, you will be able to exit from the tool after the assessment is over." : string.Empty);
        }

        #region Cross Threading
        delegate void SafeCallDelegate(string text);

        private void WriteTextSafe(string text)
        {
            if (this.lblWarning.InvokeRequired)
            {
                var safeCall = new SafeCallDelegate(WriteTextSafe);
                lblWarning.Invoke(safeCall, new object[] { text });
            }
            else
                lblWarning.Text = text;
        }
        #endregion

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
