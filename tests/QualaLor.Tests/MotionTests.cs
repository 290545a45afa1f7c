using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QualaLor.Tests
{
    /// <summary>
    /// Form1 on the real serial path (PTHAT.initserial on a pseudo-terminal) to the PTHAT stand-in.
    /// </summary>
    public class MotionTests : IDisposable
    {
        const string Port = "/dev/ttyUSB97";
        Process standIn;
        Form1 f;

        public MotionTests()
        {
            RegistryFactory.ClearData();
            GlobalV.Running = false;
            GlobalV.Stopping = false;
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/PthatStandIn/bin/Debug/net10.0/PthatStandIn.dll");
            standIn = Process.Start(new ProcessStartInfo("dotnet", dll + " --speedup 20 --link " + Port) { UseShellExecute = false, RedirectStandardOutput = true });
            standIn.StandardOutput.ReadLine();
            new System.Threading.Thread(() => standIn.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
            f = Ui.Open();
            // The serial controls are on the Settings tab, where the user goes to connect.
            Ui.Get<TabControl>(f, "MainTabs").SelectedIndex = 1;
            Application.DoEvents();
            Ui.Get<TabControl>(f, "MainTabs").SelectedIndex = 0;
            // The log list records the RX- lines that Log and CountedPulses search.
            Ui.Get<CheckBox>(f, "Log_cb").Checked = true;
        }

        public void Dispose()
        {
            // Closes the port only if the test connected; the next test opens a port with the same
            // name.
            if (PTHAT.isconnected) { PTHAT.closeserial(); }
            Ui.CloseAll();
            // One Form1 a process in the program: the closed one stops hearing replies.
            typeof(PTHAT).GetField("incomChanged", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            PTHAT.Broke = false;
            Process.Start("kill", "-TERM " + standIn.Id).WaitForExit();
            standIn.WaitForExit();
        }

        string Text(string name)
        {
            return Ui.Get<Control>(f, name).Text;
        }

        bool Enabled(string name)
        {
            return Ui.Get<Control>(f, name).Enabled;
        }

        string[] Log()
        {
            return Ui.Get<ListBox>(f, "Log_lb").Items.Cast<string>().ToArray();
        }

        bool Idle()
        {
            // JogUp_But is enabled in these tests only once the axis is homed, so Idle is false
            // while unhomed.
            return !GlobalV.Running && Ui.Get<TabControl>(f, "MainTabs").Enabled && Enabled("JogUp_But");
        }

        void Connect()
        {
            f.GetPorts();
            Ui.Get<ComboBox>(f, "COMPort_combo").SelectedItem = Port;
            Ui.Click(f, "PortConnect_But");
        }

        void Home()
        {
            // With calibration marked done, Home_But homes directly; unset, it starts the
            // calibration prompts that CalibrationRunStoresPulsesMinMaxAndDrift answers.
            GlobalV.Calibration.Calibrated = 1;
            Ui.Click(f, "Home_But");
            Ui.Pump(() => GlobalV.Homed == 5 && Idle());
        }

        /// <summary>
        /// Clicks Stop in the running dialog as soon as it shows.
        /// </summary>
        void StopWhenRunning(bool calibration = false)
        {
            // Matches on IsCalibration because a calibration run can leave running dialogs open
            // behind its height prompts.
            Func<RunningDialog> running = () => Application.OpenForms.OfType<RunningDialog>().FirstOrDefault(d => d.IsCalibration == calibration);
            Ui.Pump(() => GlobalV.Running && running() != null);
            Ui.Click(running(), "Stop_But");
        }

        /// <summary>
        /// The pulses the last "XP" reply counted.
        /// </summary>
        int CountedPulses()
        {
            string xp = Log().Last(l => l.Contains("RX- XP"));
            return Convert.ToInt32(xp.Substring(xp.IndexOf("XP") + 3, 10));
        }

        [Fact]
        public void ConnectAndDisconnect()
        {
            // A port chosen from the list that has gone by the time Connect is clicked.
            ComboBox ports = Ui.Get<ComboBox>(f, "COMPort_combo");
            // Added by hand rather than by GetPorts, so no device stands behind it and connecting
            // fails.
            ports.Items.Add("/dev/ttyUSB55");
            ports.SelectedItem = "/dev/ttyUSB55";
            // Armed before the click: the error box is modal, so the click returns only once the
            // box is answered.
            var seen = Ui.Answer(Ui.With(DialogResult.OK));
            Ui.Click(f, "PortConnect_But");
            Assert.Equal(new[] { "COM Port Error!" }, seen);

            Connect();
            Assert.Equal("Connected", Ui.Get<ToolStripStatusLabel>(f, "StatusCurrent").Text);
            Assert.True(Enabled("PortDisconnect_But") && Enabled("GetFirmware_But") && Enabled("PTHATres_But"));
            // Jogging stays off after connecting until the axis is homed.
            Assert.False(Enabled("PortConnect_But") || Enabled("JogUp_But") || Enabled("COMPort_combo"));

            Ui.Click(f, "PortDisconnect_But");
            Assert.Equal("Not Connected", Ui.Get<ToolStripStatusLabel>(f, "StatusCurrent").Text);
            Assert.False(PTHAT.isconnected || Enabled("PortDisconnect_But") || Enabled("GetFirmware_But"));
            Assert.True(Enabled("COMPort_combo"));
        }

        [Fact]
        public void FirmwareReplyIsShownOnceAfterAReconnect()
        {
            Connect();
            Ui.Click(f, "PortDisconnect_But");
            Connect();
            Ui.Click(f, "GetFirmware_But");
            // After both replies arrive, Wait(200) gives any second copy from the first
            // connection's handler time to show in the asserts below.
            Ui.Pump(() => Log().Count(l => l.Contains("RX-")) >= 2);
            Ui.Wait(200);
            Assert.Equal("RI00FW*CI00FW*", Text("Recieve_tb"));
            // Substring(10) drops the first ten characters the log puts before each RX- entry.
            Assert.Equal(new[] { "RX- RI00FW*", "RX- CI00FW*" }, Log().Where(l => l.Contains("RX-")).Select(l => l.Substring(10)));
        }

        [Fact]
        public void HomeWhenCalibrated()
        {
            Connect();
            Home();
            Assert.Equal("765.000 mm", Text("Position_tb"));
        }

        [Fact]
        public void JogUpAndDownByTheJogIncrement()
        {
            Connect();
            Home();
            Ui.Type(f, "Jog_Inc_tb", "2.5");
            Ui.Click(f, "JogDown_But");
            // A 2.5 mm increment from 765.000 gives 762.500 going down, and 765.000 again going
            // back up.
            Ui.Pump(() => Text("Position_tb") == "762.500 mm" && Idle());
            Ui.Click(f, "JogUp_But");
            Ui.Pump(() => Text("Position_tb") == "765.000 mm" && Idle());
        }

        [Fact]
        public void GoToHeight()
        {
            Connect();
            Home();
            Ui.Type(f, "Height_tb", "400");
            // A culture with a decimal comma still sends the frequency with a dot.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Ui.Click(f, "GoToHeight_But");
            }
            finally
            {
                // Restored in finally so a failing click cannot leave later tests on this culture.
                CultureInfo.CurrentCulture = culture;
            }
            Ui.Pump(() => Text("Position_tb") == "400.000 mm" && Idle());
        }

        [Fact]
        public void StopWithRampingTakesThePositionFromThePulseCount()
        {
            Connect();
            Home();
            // A calibrated drift: the counted pulses hold the correction that the position must not.
            GlobalV.Calibration.Drift = 1.25;
            // A slow jog speed keeps the move running long enough to be stopped well before 100
            // mm.
            Ui.Type(f, "Jog_Speed_tb", "5");
            Ui.Type(f, "Height_tb", "100");
            Ui.Click(f, "GoToHeight_But");
            StopWhenRunning();
            // With ramping on, the stop is followed by a pulse count request; its closing CI00XP
            // reply means the count has arrived.
            Ui.Pump(() => Log().Any(l => l.Contains("RX- CI00XP*")) && Idle());
            // The drift is divided out of the count before conversion: 50000 counted pulses give
            // 50000 / 1.25 = 40000, then 40000 / 200 = 200, so the position is 565.000 mm.
            double expected = 765 - Math.Round(CountedPulses() / 1.25) / 200.0;
            Assert.True(expected > 100 && expected < 765);
            Assert.Equal(String.Format("{0:000.000}", expected) + " mm", Text("Position_tb"));
            // A ramped stop keeps the axis homed, unlike the abrupt stop below.
            Assert.Equal(5, GlobalV.Homed);
        }

        [Fact]
        public void StopWithoutRampingRequiresAHome()
        {
            Connect();
            Home();
            Ui.Get<CheckBox>(f, "RampCheck_cb").Checked = false;
            Ui.Click(f, "GoToHeight_But");
            // Armed after the click, which returns while the move runs; the box comes only after
            // Stop.
            var seen = Ui.Answer(Ui.With(DialogResult.OK));
            StopWhenRunning();
            Ui.Pump(() => seen.Count == 1 && Ui.Get<TabControl>(f, "MainTabs").Enabled);
            Assert.Equal(new[] { "Abrupt Stop!" }, seen);
            Assert.Equal(0, GlobalV.Homed);
            Assert.False(Enabled("JogUp_But") || Enabled("GoToHeight_But"));
        }

        [Fact]
        public void TopSwitchHitWhileHomedLosesTheCoordinates()
        {
            Connect();
            Home();
            Ui.Type(f, "Jog_Inc_tb", "20");
            var seen = Ui.Answer(Ui.With(DialogResult.OK), Ui.With(DialogResult.OK));
            Ui.Click(f, "JogUp_But");
            Ui.Pump(() => seen.Count == 2 && GlobalV.Homed == 0 && Ui.Get<TabControl>(f, "MainTabs").Enabled);
            Assert.Equal(new[] { "Hit Limit Switch!", "Co-ordinates Lost" }, seen);
            Assert.False(Enabled("JogUp_But"));
            Assert.True(Enabled("PortDisconnect_But"));
        }

        [Fact]
        public void CalibrationRunStoresPulsesMinMaxAndDrift()
        {
            Connect();
            // Answers a height prompt by typing into Value_tb and clicking OK.
            Action<Form> height(string mm)
            {
                return d =>
                {
                    Ui.Get<TextBox>(d, "Value_tb").Text = mm;
                    Ui.Click(d, "OK_But");
                };
            }
            // A height that is not a number is refused and the prompt stays for another.
            Action<Form> refusedThen770 = d =>
            {
                height("a lot")(d);
                Assert.True(d.Visible);
                height("770")(d);
            };
            // The third action answers the Format Error box that opens inside refusedThen770.
            // Answer posts each action, so that box is answered while refusedThen770 still waits
            // in it, and 770 is typed only afterwards.
            var seen = Ui.Answer(Ui.With(DialogResult.Yes), refusedThen770, Ui.With(DialogResult.OK), Ui.With(DialogResult.OK), height("50"), Ui.With(DialogResult.OK));
            Ui.Click(f, "Home_But");
            // Stopping the calibration run ends its counted move, and that count is what
            // CalibratePulses must hold.
            StopWhenRunning(true);
            // A longer timeout, since the run takes more prompts and moves than a plain home.
            Ui.Pump(() => seen.Count == 6 && GlobalV.Homed == 5 && Idle(), 20000);
            Assert.Equal(new[] { "Calibration", "Calibration", "Format Error!.", "Calibration", "Calibration", "Calibration" }, seen);

            int pulses = CountedPulses();
            Assert.Equal(Convert.ToString(pulses), RegistryFactory.GetRegistry("CalibratePulses"));
            Assert.Equal("770", RegistryFactory.GetRegistry("CalibrateMax"));
            Assert.Equal("50", RegistryFactory.GetRegistry("CalibrateMin"));
            Assert.Equal("1", RegistryFactory.GetRegistry("Calibrated"));
            // The count over 200 is divided by the 720 between 770 and 50: 144000 pulses give 720
            // / 720 = 1.
            Assert.Equal(pulses / 200.0 / 720, Convert.ToDouble(RegistryFactory.GetRegistry("CalibrateDrift")), 9);
            // After calibration the position is the entered maximum.
            Assert.Equal("770.000 mm", Text("Position_tb"));
            // The running dialogs left behind the height prompts close once they are answered.
            Ui.Pump(() => !Application.OpenForms.OfType<RunningDialog>().Any());
        }
    }
}
