namespace QualaLor
{
    partial class InputDialog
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
            this.Info_lb = new System.Windows.Forms.Label();
            this.Value_tb = new System.Windows.Forms.TextBox();
            this.OK_But = new System.Windows.Forms.Button();
            this.Cancel_But = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Info_lb
            // 
            this.Info_lb.Location = new System.Drawing.Point(12, 12);
            this.Info_lb.Name = "Info_lb";
            this.Info_lb.Size = new System.Drawing.Size(296, 30);
            this.Info_lb.TabIndex = 0;
            this.Info_lb.Text = "Measure the current height of the machine and enter it in mm:";
            // 
            // Value_tb
            // 
            this.Value_tb.Location = new System.Drawing.Point(15, 48);
            this.Value_tb.Name = "Value_tb";
            this.Value_tb.Size = new System.Drawing.Size(290, 20);
            this.Value_tb.TabIndex = 1;
            // 
            // OK_But
            // 
            this.OK_But.Location = new System.Drawing.Point(149, 80);
            this.OK_But.Name = "OK_But";
            this.OK_But.Size = new System.Drawing.Size(75, 26);
            this.OK_But.TabIndex = 2;
            this.OK_But.Text = "OK";
            this.OK_But.UseVisualStyleBackColor = true;
            this.OK_But.Click += new System.EventHandler(this.OK_But_Click);
            // 
            // Cancel_But
            // 
            this.Cancel_But.Location = new System.Drawing.Point(230, 80);
            this.Cancel_But.Name = "Cancel_But";
            this.Cancel_But.Size = new System.Drawing.Size(75, 26);
            this.Cancel_But.TabIndex = 3;
            this.Cancel_But.Text = "Cancel";
            this.Cancel_But.UseVisualStyleBackColor = true;
            this.Cancel_But.Click += new System.EventHandler(this.Cancel_But_Click);
            // 
            // InputDialog
            // 
            this.AcceptButton = this.OK_But;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 130);
            this.ControlBox = false;
            this.Controls.Add(this.Cancel_But);
            this.Controls.Add(this.OK_But);
            this.Controls.Add(this.Value_tb);
            this.Controls.Add(this.Info_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "InputDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calibration";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label Info_lb;
        private System.Windows.Forms.TextBox Value_tb;
        private System.Windows.Forms.Button OK_But;
        private System.Windows.Forms.Button Cancel_But;
    }
}
