namespace ZennoFen.Windows.Tools.SABProctor
{
    partial class OverlayButtons
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.pictureBoxZoomIn = new System.Windows.Forms.PictureBox();
            this.pictureBoxRefresh = new System.Windows.Forms.PictureBox();
            this.pictureBoxZoomOut = new System.Windows.Forms.PictureBox();
            this.pictureBoxExit = new System.Windows.Forms.PictureBox();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoomOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExit)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.FromArgb(255, 166, 0);
            this.buttonPanel.Controls.Add(this.pictureBoxZoomIn);
            this.buttonPanel.Controls.Add(this.pictureBoxRefresh);
            this.buttonPanel.Controls.Add(this.pictureBoxZoomOut);
            this.buttonPanel.Controls.Add(this.pictureBoxExit);
            this.buttonPanel.Location = new System.Drawing.Point(3, 2);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(60, 176);
            this.buttonPanel.TabIndex = 8;
            // 
            // pictureBoxZoomIn
            // 
            this.pictureBoxZoomIn.BackColor = System.Drawing.Color.FromArgb(255, 237, 204);
            this.pictureBoxZoomIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxZoomIn.Image = global::ZennoFen.Windows.Tools.SABProctor.Properties.Resources.zoomIn;
            this.pictureBoxZoomIn.Location = new System.Drawing.Point(0, 88);
            this.pictureBoxZoomIn.Name = "pictureBoxZoomIn";
            this.pictureBoxZoomIn.Size = new System.Drawing.Size(50, 44);
            this.pictureBoxZoomIn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxZoomIn.TabIndex = 1;
            this.pictureBoxZoomIn.TabStop = false;
            this.pictureBoxZoomIn.Click += new System.EventHandler(this.pictureBoxZoomIn_Click);
            // 
            // pictureBoxRefresh
            // 
            this.pictureBoxRefresh.BackColor = System.Drawing.Color.FromArgb(255, 237, 204);
            this.pictureBoxRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxRefresh.Image = global::ZennoFen.Windows.Tools.SABProctor.Properties.Resources.refesh;
            this.pictureBoxRefresh.Location = new System.Drawing.Point(0, 44);
            this.pictureBoxRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxRefresh.Name = "pictureBoxRefresh";
            this.pictureBoxRefresh.Size = new System.Drawing.Size(50, 44);
            this.pictureBoxRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxRefresh.TabIndex = 6;
            this.pictureBoxRefresh.TabStop = false;
            this.pictureBoxRefresh.Click += new System.EventHandler(this.pictureBoxRefresh_Click);
            // 
            // pictureBoxZoomOut
            // 
            this.pictureBoxZoomOut.BackColor = System.Drawing.Color.FromArgb(255, 237, 204);
            this.pictureBoxZoomOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxZoomOut.Image = global::ZennoFen.Windows.Tools.SABProctor.Properties.Resources.zoomOut;
            this.pictureBoxZoomOut.Location = new System.Drawing.Point(0, 132);
            this.pictureBoxZoomOut.Name = "pictureBoxZoomOut";
            this.pictureBoxZoomOut.Size = new System.Drawing.Size(50, 44);
            this.pictureBoxZoomOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxZoomOut.TabIndex = 0;
            this.pictureBoxZoomOut.TabStop = false;
            this.pictureBoxZoomOut.Click += new System.EventHandler(this.pictureBoxZoomOut_Click);
            // 
            // pictureBoxExit
            // 
            this.pictureBoxExit.BackColor = System.Drawing.Color.FromArgb(255, 237, 204);
            this.pictureBoxExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxExit.Image = global::ZennoFen.Windows.Tools.SABProctor.Properties.Resources.X;
            this.pictureBoxExit.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxExit.Name = "pictureBoxExit";
            this.pictureBoxExit.Size = new System.Drawing.Size(50, 44);
            this.pictureBoxExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxExit.TabIndex = 5;
            this.pictureBoxExit.TabStop = false;
            this.pictureBoxExit.Click += new System.EventHandler(this.pictureBoxExit_Click);
            // 
            // OverlayButtons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(64, 180);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OverlayButtons";
            this.ShowInTaskbar = false;
            this.Text = "OverlayButtons";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoomOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExit)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.PictureBox pictureBoxZoomIn;
        private System.Windows.Forms.PictureBox pictureBoxRefresh;
        private System.Windows.Forms.PictureBox pictureBoxZoomOut;
        private System.Windows.Forms.PictureBox pictureBoxExit;
    }
}
