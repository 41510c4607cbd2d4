/*
 * Shows a small borderless, topmost panel of four image buttons (exit, refresh, zoom in, zoom out)
 * at the right edge of a screen. A click only sets a static flag, and the properties let other
 * code read the flags and set them back to false. Because the flags are static, every instance
 * shares them. The exit flag has no setter, so once set it stays true for the life of the process.
 * The exit button can be disabled, and after that clicks on it are ignored.
 */
using ZennoFen.Windows.Tools.SABProctor.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZennoFen.Windows.Tools.SABProctor
{
    public partial class OverlayButtons : Form
    {
        // Fields
        private static bool _exitApplication;
        private static bool _refresh;
        private static bool _zoomIn;
        private static bool _zoomOut;
        private bool _btnExitDisable = false;
        public ToolTip helperTip = new ToolTip();

        // Constructors
        public OverlayButtons()
        {
            InitializeComponent();

            // set the panel as round corner
            IntPtr regionHandle = CreateRoundRectRgn(0, 0, this.buttonPanel.Width + 10, this.buttonPanel.Height, 20, 20);
            // The region is 10 pixels wider than the panel, so only the left corners show the
            // 20-pixel rounding and the right ones fall outside it. The GDI handle is released
            // once the Region has been built from it.
            this.buttonPanel.Region = Region.FromHrgn(regionHandle);
            DeleteObject(regionHandle);

            //Add ToolTops on menu items
            this.helperTip.ShowAlways = true;
            this.helperTip.SetToolTip(this.pictureBoxExit, "Exit");
            this.helperTip.SetToolTip(this.pictureBoxRefresh, "Refresh");
            this.helperTip.SetToolTip(this.pictureBoxZoomIn, "Zoom In");
            this.helperTip.SetToolTip(this.pictureBoxZoomOut, "Zoom Out");

            StartPosition = FormStartPosition.Manual;
            foreach (var s in Screen.AllScreens)
            {
                if (s.Bounds.Contains(this.Location))
                {
                    // Sits 88 pixels in from the screen's right edge and is centred vertically: on
                    // a 1920x1080 screen with the 176-pixel panel it lands at (1832, 452).
                    Location = new Point(s.Bounds.Right - 88, s.Bounds.Height / 2 - buttonPanel.Height / 2);
                    break;
                }
            }
        }

        public static bool ExitApplication
        {
            get { return _exitApplication; }
        }

        public bool PictureBoxExitDisable
        {
            get { return _btnExitDisable; }
            // Only true swaps in the disabled image and default cursor. Setting false lets clicks
            // through again but leaves the image as it is.
            set 
            { 
                this._btnExitDisable = value;
                if (this._btnExitDisable)
                {
                    this.pictureBoxExit.Image = Properties.Resources.X_dis;
                    this.pictureBoxExit.Cursor = Cursors.Default;
                }
            }
        }

        public bool RefreshPage
        {
            get { return _refresh; }
            set { _refresh = value; }
        }

        public bool ZoomIn
        {
            get { return _zoomIn; }
            set { _zoomIn = value; }
        }

        public bool ZoomOut
        {
            get { return _zoomOut; }
            set { _zoomOut = value; }
        }

        #region mouse Events
        // mouse left button click event
        private void pictureBoxExit_Click(object sender, EventArgs e)
        {
            if (!_btnExitDisable)
                _exitApplication = true;
        }

        // mouse left button click event
        private void pictureBoxRefresh_Click(object sender, EventArgs e)
        {
            // Each click only raises the flag, which stays true until something sets the property
            // back to false.
            _refresh = true;            
        }

        // mouse left button click event
        private void pictureBoxZoomIn_Click(object sender, EventArgs e)
        {
            _zoomIn = true;            
        }

        // mouse left button click event
        private void pictureBoxZoomOut_Click(object sender, EventArgs e)
        {
            _zoomOut = true;    
        }
        #endregion

        // Methods
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect,
                                                            int nRightRect, int nBottomRect,
                                                            int nWidthEllipse, int nHeightEllipse);

        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);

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
