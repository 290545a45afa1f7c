namespace QualaLor
{
    partial class RunningDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Info_lb = new System.Windows.Forms.Label();
            this.Stop_But = new System.Windows.Forms.Button();
            this.RunningTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Info_lb
            // 
            this.Info_lb.Location = new System.Drawing.Point(12, 12);
            this.Info_lb.Name = "Info_lb";
            this.Info_lb.Size = new System.Drawing.Size(336, 60);
            this.Info_lb.TabIndex = 0;
            this.Info_lb.Text = "Machine is moving.";
            this.Info_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Stop_But
            // 
            this.Stop_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.Stop_But.Location = new System.Drawing.Point(130, 80);
            this.Stop_But.Name = "Stop_But";
            this.Stop_But.Size = new System.Drawing.Size(100, 36);
            this.Stop_But.TabIndex = 1;
            this.Stop_But.Text = "Stop";
            this.Stop_But.UseVisualStyleBackColor = true;
            this.Stop_But.Click += new System.EventHandler(this.Stop_But_Click);
            // 
            // RunningTimer
            // 
            this.RunningTimer.Interval = 100;
            this.RunningTimer.Tick += new System.EventHandler(this.RunningTimer_Tick);
            // 
            // RunningDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 140);
            this.ControlBox = false;
            this.Controls.Add(this.Stop_But);
            this.Controls.Add(this.Info_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "RunningDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Running";
            this.Load += new System.EventHandler(this.RunningDialog_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label Info_lb;
        private System.Windows.Forms.Button Stop_But;
        private System.Windows.Forms.Timer RunningTimer;
    }
}
