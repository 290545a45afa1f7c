using System;
using System.Windows.Forms;

namespace QualaLor
{
    /// <summary>
    /// The program's name and version. With about false it is the start-up splash, which closes
    /// itself and then opens the getting-started window unless that is disabled; with about true it
    /// is the About window.
    /// </summary>
    public partial class Splash : Form
    {
        public bool about = false;

        public Splash()
        {
            InitializeComponent();
        }

        private void Splash_Load(object sender, EventArgs e)
        {
            Close_But.Visible = about;
            if (!about)
            {
                CloseTimer.Start();
            }
        }

        private void CloseTimer_Tick(object sender, EventArgs e)
        {
            CloseTimer.Stop();
            Close();
            if (!GlobalV.helpMenu.DisableStartup)
            {
                new GettingStartedSplash().Show();
            }
        }

        private void Close_But_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
