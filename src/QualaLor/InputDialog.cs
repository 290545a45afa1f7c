using System;
using System.Windows.Forms;

namespace QualaLor
{
    /// <summary>
    /// Asks for a measured height in mm during calibration. OK returns DialogResult.Yes with _val
    /// set, Cancel returns DialogResult.No.
    /// </summary>
    public partial class InputDialog : Form
    {
        public double _val;

        public InputDialog()
        {
            InitializeComponent();
        }

        private void OK_But_Click(object sender, EventArgs e)
        {
            string Output;
            if (Utils.CheckNumericValue(Value_tb.Text, Utils.DoubleStyles, 0, 2000, out Output) == 0)
            {
                MessageBox.Show(this, "Error! Invalid Format.\n Please enter the height in mm.", "Format Error!.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _val = Convert.ToDouble(Output);
            DialogResult = DialogResult.Yes;
        }

        private void Cancel_But_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
    }
}
