namespace QualaLor
{
    partial class GettingStartedSplash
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
            this.Steps_lb = new System.Windows.Forms.Label();
            this.DisableStartup_cb = new System.Windows.Forms.CheckBox();
            this.Close_But = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Steps_lb
            // 
            this.Steps_lb.Location = new System.Drawing.Point(12, 12);
            this.Steps_lb.Name = "Steps_lb";
            this.Steps_lb.Size = new System.Drawing.Size(456, 170);
            this.Steps_lb.TabIndex = 0;
            this.Steps_lb.Text = "Getting Started\r\n\r\n"
                + "1. On the Settings tab select the COM Port and Baud rate, then click Connect.\r\n\r\n"
                + "2. On the Main tab click Home. The first Home calibrates the machine: follow the prompts to enter the measured heights and press Stop about 50mm above the bottom limit switch.\r\n\r\n"
                + "3. Use Jog Up and Jog Down to move by the Jog Increment, or Go To Height to move to the Height value.\r\n\r\n"
                + "4. Save your settings as a preset with Save, and Load or Delete presets from the list.";
            // 
            // DisableStartup_cb
            // 
            this.DisableStartup_cb.AutoSize = true;
            this.DisableStartup_cb.Location = new System.Drawing.Point(15, 196);
            this.DisableStartup_cb.Name = "DisableStartup_cb";
            this.DisableStartup_cb.Size = new System.Drawing.Size(160, 17);
            this.DisableStartup_cb.TabIndex = 1;
            this.DisableStartup_cb.Text = "Do not show at start-up";
            this.DisableStartup_cb.UseVisualStyleBackColor = true;
            this.DisableStartup_cb.CheckedChanged += new System.EventHandler(this.DisableStartup_cb_CheckedChanged);
            // 
            // Close_But
            // 
            this.Close_But.Location = new System.Drawing.Point(393, 190);
            this.Close_But.Name = "Close_But";
            this.Close_But.Size = new System.Drawing.Size(75, 26);
            this.Close_But.TabIndex = 2;
            this.Close_But.Text = "Close";
            this.Close_But.UseVisualStyleBackColor = true;
            this.Close_But.Click += new System.EventHandler(this.Close_But_Click);
            // 
            // GettingStartedSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 228);
            this.Controls.Add(this.Close_But);
            this.Controls.Add(this.DisableStartup_cb);
            this.Controls.Add(this.Steps_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GettingStartedSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help";
            this.Load += new System.EventHandler(this.GettingStartedSplash_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label Steps_lb;
        private System.Windows.Forms.CheckBox DisableStartup_cb;
        private System.Windows.Forms.Button Close_But;
    }
}
