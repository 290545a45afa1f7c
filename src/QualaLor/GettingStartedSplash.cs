using System;
using System.Windows.Forms;

namespace QualaLor
{
    /// <summary>
    /// Getting-started steps, with a check box that keeps this window from opening at start-up.
    /// </summary>
    public partial class GettingStartedSplash : Form
    {
        public GettingStartedSplash()
        {
            InitializeComponent();
        }

        private void GettingStartedSplash_Load(object sender, EventArgs e)
        {
            DisableStartup_cb.Checked = GlobalV.helpMenu.DisableStartup;
        }

        private void DisableStartup_cb_CheckedChanged(object sender, EventArgs e)
        {
            GlobalV.helpMenu.DisableStartup = DisableStartup_cb.Checked;
            RegistryFactory.SetHelpMenu();
        }

        private void Close_But_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
