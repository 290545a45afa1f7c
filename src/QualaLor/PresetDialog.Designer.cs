namespace QualaLor
{
    partial class PresetDialog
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
            this.Name_lb = new System.Windows.Forms.Label();
            this.Name_tb = new System.Windows.Forms.TextBox();
            this.Save_But = new System.Windows.Forms.Button();
            this.Cancel_But = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Name_lb
            // 
            this.Name_lb.AutoSize = true;
            this.Name_lb.Location = new System.Drawing.Point(12, 15);
            this.Name_lb.Name = "Name_lb";
            this.Name_lb.Size = new System.Drawing.Size(70, 13);
            this.Name_lb.TabIndex = 0;
            this.Name_lb.Text = "Preset Name:";
            // 
            // Name_tb
            // 
            this.Name_tb.Location = new System.Drawing.Point(90, 12);
            this.Name_tb.Name = "Name_tb";
            this.Name_tb.Size = new System.Drawing.Size(215, 20);
            this.Name_tb.TabIndex = 1;
            // 
            // Save_But
            // 
            this.Save_But.Location = new System.Drawing.Point(149, 44);
            this.Save_But.Name = "Save_But";
            this.Save_But.Size = new System.Drawing.Size(75, 26);
            this.Save_But.TabIndex = 2;
            this.Save_But.Text = "Save";
            this.Save_But.UseVisualStyleBackColor = true;
            this.Save_But.Click += new System.EventHandler(this.Save_But_Click);
            // 
            // Cancel_But
            // 
            this.Cancel_But.Location = new System.Drawing.Point(230, 44);
            this.Cancel_But.Name = "Cancel_But";
            this.Cancel_But.Size = new System.Drawing.Size(75, 26);
            this.Cancel_But.TabIndex = 3;
            this.Cancel_But.Text = "Cancel";
            this.Cancel_But.UseVisualStyleBackColor = true;
            this.Cancel_But.Click += new System.EventHandler(this.Cancel_But_Click);
            // 
            // PresetDialog
            // 
            this.AcceptButton = this.Save_But;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_But;
            this.ClientSize = new System.Drawing.Size(320, 82);
            this.Controls.Add(this.Cancel_But);
            this.Controls.Add(this.Save_But);
            this.Controls.Add(this.Name_tb);
            this.Controls.Add(this.Name_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PresetDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save Preset";
            this.Load += new System.EventHandler(this.PresetDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label Name_lb;
        private System.Windows.Forms.TextBox Name_tb;
        private System.Windows.Forms.Button Save_But;
        private System.Windows.Forms.Button Cancel_But;
    }
}
