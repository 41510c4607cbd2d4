namespace ZennoFen.Windows.Tools.SABProctor
{
    partial class Login
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkUndertaking = new System.Windows.Forms.CheckBox();
            this.btnStartMonitoring = new System.Windows.Forms.Button();
            this.monitorTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // chkUndertaking
            // 
            this.chkUndertaking.AutoSize = true;
            this.chkUndertaking.Location = new System.Drawing.Point(12, 12);
            this.chkUndertaking.Name = "chkUndertaking";
            this.chkUndertaking.Size = new System.Drawing.Size(420, 21);
            this.chkUndertaking.TabIndex = 0;
            this.chkUndertaking.Text = "I undertake to take this assessment on my own, without outside help.";
            // 
            // btnStartMonitoring
            // 
            this.btnStartMonitoring.Location = new System.Drawing.Point(12, 48);
            this.btnStartMonitoring.Name = "btnStartMonitoring";
            this.btnStartMonitoring.Size = new System.Drawing.Size(150, 30);
            this.btnStartMonitoring.TabIndex = 1;
            this.btnStartMonitoring.Text = "Start Monitoring";
            this.btnStartMonitoring.Click += new System.EventHandler(this.btnStartMonitoring_Click);
            // 
            // monitorTimer
            // 
            this.monitorTimer.Interval = 100;
            this.monitorTimer.Tick += new System.EventHandler(this.monitorTimer_Tick);
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 92);
            this.Controls.Add(this.chkUndertaking);
            this.Controls.Add(this.btnStartMonitoring);
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAB Proctor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkUndertaking;
        private System.Windows.Forms.Button btnStartMonitoring;
        private System.Windows.Forms.Timer monitorTimer;
    }
}
