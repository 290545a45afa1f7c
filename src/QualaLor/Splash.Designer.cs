namespace QualaLor
{
    partial class Splash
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
            this.Title_lb = new System.Windows.Forms.Label();
            this.Version_lb = new System.Windows.Forms.Label();
            this.Close_But = new System.Windows.Forms.Button();
            this.CloseTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Title_lb
            // 
            this.Title_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.Title_lb.Location = new System.Drawing.Point(12, 30);
            this.Title_lb.Name = "Title_lb";
            this.Title_lb.Size = new System.Drawing.Size(376, 30);
            this.Title_lb.TabIndex = 0;
            this.Title_lb.Text = "ZalmeFen Utility Tool";
            this.Title_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Version_lb
            // 
            this.Version_lb.Location = new System.Drawing.Point(12, 70);
            this.Version_lb.Name = "Version_lb";
            this.Version_lb.Size = new System.Drawing.Size(376, 20);
            this.Version_lb.TabIndex = 1;
            this.Version_lb.Text = "Version 1.0";
            this.Version_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Close_But
            // 
            this.Close_But.Location = new System.Drawing.Point(162, 110);
            this.Close_But.Name = "Close_But";
            this.Close_But.Size = new System.Drawing.Size(75, 26);
            this.Close_But.TabIndex = 2;
            this.Close_But.Text = "Close";
            this.Close_But.UseVisualStyleBackColor = true;
            this.Close_But.Click += new System.EventHandler(this.Close_But_Click);
            // 
            // CloseTimer
            // 
            this.CloseTimer.Interval = 2500;
            this.CloseTimer.Tick += new System.EventHandler(this.CloseTimer_Tick);
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.Close_But);
            this.Controls.Add(this.Version_lb);
            this.Controls.Add(this.Title_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.Load += new System.EventHandler(this.Splash_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label Title_lb;
        private System.Windows.Forms.Label Version_lb;
        private System.Windows.Forms.Button Close_But;
        private System.Windows.Forms.Timer CloseTimer;
    }
}
