namespace QualaLor
{
    partial class DebugDialog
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
            this.Debug_lb = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // Debug_lb
            // 
            this.Debug_lb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Debug_lb.FormattingEnabled = true;
            this.Debug_lb.Location = new System.Drawing.Point(0, 0);
            this.Debug_lb.Name = "Debug_lb";
            this.Debug_lb.Size = new System.Drawing.Size(400, 300);
            this.Debug_lb.TabIndex = 0;
            // 
            // DebugDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.Debug_lb);
            this.Name = "DebugDialog";
            this.Text = "Debug";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DebugDialog_FormClosed);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox Debug_lb;
    }
}
