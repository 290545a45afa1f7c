using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QualaLor
{
    /// <summary>
    /// A second view of the serial log while GlobalV.DEBUG is set.
    /// </summary>
    public partial class DebugDialog : Form
    {
        public DebugDialog()
        {
            InitializeComponent();
        }

        public void UpdateLog(List<string> text, bool isTX)
        {
            ThreadHelper.AddToListBox(this, Debug_lb, text, isTX);
        }

        private void DebugDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            GlobalV.DEBUG = false;
        }
    }
}
