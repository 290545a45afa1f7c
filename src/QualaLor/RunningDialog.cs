using System;
using System.Windows.Forms;

namespace QualaLor
{
    /// <summary>
    /// Shown while a move runs. Stop sends the stop command, and the dialog closes itself once
    /// GlobalV.Running has been cleared by a completion, stop or limit reply.
    /// </summary>
    public partial class RunningDialog : Form
    {
        public double time;
        public Form1 frm1;
        public int current;
        public bool IsCalibration;

        public RunningDialog()
        {
            InitializeComponent();
        }

        private void RunningDialog_Load(object sender, EventArgs e)
        {
            if (IsCalibration)
            {
                Info_lb.Text = "Calibration run, the machine is moving downwards.\nClick Stop when it is around 50mm from the bottom limit switch.";
            }
            else
            {
                Info_lb.Text = "Machine is moving.\nEstimated time: " + String.Format("{0:0.0}", time) + " s";
            }
            RunningTimer.Start();
        }

        private void Stop_But_Click(object sender, EventArgs e)
        {
            if (PTHAT.StopAxis(PTHAT.Axis.X))
            {
                frm1.SendPTHATCommand();
            }
        }

        /// <summary>
        /// Tries again on every tick, since a close is refused while a modal box is open; the timer
        /// goes with the dialog.
        /// </summary>
        private void RunningTimer_Tick(object sender, EventArgs e)
        {
            if (!GlobalV.Running)
            {
                Close();
            }
        }
    }
}
