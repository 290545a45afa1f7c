/*
 * Two static classes drive a serial-connected controller and keep its settings in the current
 * user's registry. PTHAT works in two directions. Outgoing, a builder method stages a text command
 * in Outcommand and SendCommand writes it with a '*' terminator. Incoming, text flows from the
 * port's DataReceived handler through the Incommand setter into inputBuffer. inputBuffer keeps
 * only '*'-terminated replies and carries any trailing fragment to the next arrival, and then
 * incomChanged is raised. RegistryFactory loads GlobalV from the registry and saves it back, and
 * any missing value falls back to GlobalV.GetDefaultParam and is written back at once. Some of its
 * members use root or presetroot without calling InitialiseReg, so another call must come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
namespace QualaLor
{
    public static class PTHAT
    {
        /// <summary>
        /// After the setter runs, holds only complete '*'-terminated replies joined together, or ""
        /// when none were complete.
        /// </summary>
        private static string incommand;
        /// <summary>
        /// Staged by the builder methods below and written by SendCommand; StartAxis, StopAxis and
        /// SetLimit leave it empty when they refuse.
        /// </summary>
        public static string Outcommand;

        public static string Gportname;
        public static int Gbaud;
        /// <summary>
        /// Replaced with a new instance on every initserial call; _dataRecieved always reads from
        /// whatever instance this holds.
        /// </summary>
        public static SerialPort sp;

        /// <summary>
        /// Raised after every assignment to Incommand, even when inputBuffer left no complete
        /// reply, so handlers may see an empty Incommand.
        /// </summary>
        public static event Action incomChanged;

        public static string Incommand
        {
            get { return incommand; }
            // The order matters: the raw text is stored, then inputBuffer rewrites it down to
            // complete replies, and only then are listeners told.
            set
            {
                incommand = value;
                inputBuffer();
                if (incomChanged != null) incomChanged();
            }
        }

        /// <summary>
        /// Regex.Split with a split point after each '*' gives a trailing "" when input ends in '*'
        /// (for example "A*B*" gives "A*", "B*", ""), and this predicate drops those.
        /// </summary>
        private static bool IsEmpty(string s)
        {
            return s == string.Empty;
        }

        /// <summary>
        /// Broke and BrokeCommand carry a fragment that had no closing '*' over to the next call.
        /// Only the last split piece can lack a '*', so there is at most one fragment at a time.
        /// </summary>
        public static bool Broke = false;
        public static string BrokeCommand = string.Empty;
        /// <summary>
        /// Example: a fragment "I00C" is pending and "X*I01" arrives. The split gives "X*" and
        /// "I01". The first becomes "I00CX*" and is kept, and "I01" becomes the new fragment.
        /// incommand ends as "I00CX*".
        /// </summary>
        private static void inputBuffer()
        {
            List<string> pieces = Regex.Split(incommand, @"(?<=[*])").ToList();
            pieces.RemoveAll(IsEmpty);
            List<string> complete = new List<string>();
            foreach (string piece in pieces)
            {
                string reply = piece;
                if (Broke)
                {
                    reply =  BrokeCommand + piece;
                    Broke = false;
                }
                // Last() cannot hit an empty string here, because empty pieces were removed and a
                // pending fragment only adds characters.
                if (reply.Last() == '*')
                {
                    complete.Add(reply);
                }
                else
                {
                    BrokeCommand = reply;
                    Broke = true;
                }
            }
            // The raw input is thrown away and rebuilt from complete replies in arrival order;
            // with none, incommand stays "".
            incommand = "";
            if (complete.Count > 0)
            {
                foreach (string command in complete)
                {
                    incommand += command;
                }
            }
        }


        /// <summary>
        /// Standard rates in ascending order; initserial does not check its baud argument against
        /// this list.
        /// </summary>
        public static readonly int[] BaudRates = { 110, 300, 600, 1200, 2400, 4800, 9600, 14400, 19200, 38400, 57600, 115200, 128000, 256000 };

        /// <summary>
        /// Creates a new port with 8 data bits, and parity, stop bits and encoding keep the
        /// SerialPort defaults. Open throws when the port cannot be opened rather than returning
        /// false, so a true result is the normal outcome.
        /// </summary>
        public static bool initserial(string PortName, int baud)
        {
            sp = new SerialPort();
            sp.BaudRate = baud;
            sp.PortName = PortName;
            sp.DataBits = 8;
            // DataReceived fires on a thread-pool thread, not the UI thread, so incomChanged
            // handlers run off the UI thread too.
            sp.DataReceived += _dataRecieved;
            sp.PinChanged += _pinChanged;
            sp.Disposed += _disposed;
            sp.ErrorReceived += _errorRecieved;
            sp.Open();
            // Mono never raises DataReceived, so there a background thread polls the port while it
            // is open and hands each arrival to the same handler.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // The loop watches this captured instance, so it ends when this port closes even
                // if sp is later replaced.
                SerialPort port = sp;
                new System.Threading.Thread(() =>
                {
                    try
                    {
                        while (port.IsOpen)
                        {
                            // The event args are null here; _dataRecieved ignores its arguments
                            // and reads sp directly.
                            if (port.BytesToRead > 0) _dataRecieved(port, null);
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                    // Closing the port while it is being read ends the polling.
                    catch (InvalidOperationException) { }
                    catch (System.IO.IOException) { }
                }) { IsBackground = true }.Start();
            }
            return sp.IsOpen;
        }
        /// <summary>
        /// Returns true whenever Close returns, whatever state the port was in.
        /// </summary>
        public static bool closeserial()
        {
            sp.Close();
            return true;
        }

        /// <summary>
        /// ReadExisting returns whatever text is buffered, which may be part of a reply or several
        /// replies; the Incommand setter sorts out the boundaries.
        /// </summary>
        public static void _dataRecieved(object sender, SerialDataReceivedEventArgs e)
        {
            Incommand = (sp.ReadExisting());
        }
        public static void _pinChanged(object sender, SerialPinChangedEventArgs e)
        {}
        private static void _disposed(object sender, EventArgs e)
        {}
        private static void _errorRecieved(object sender, SerialErrorReceivedEventArgs e)
        {}

        /// <summary>
        /// Writes the string exactly as given. Unlike SendCommand, it neither checks that the port
        /// is open nor appends a '*'.
        /// </summary>
        public static void SendCom(string _command)
        {

            if (sp != null) sp.Write(_command);
        }
        /// <summary>
        /// True only when a port has been created and is currently open.
        /// </summary>
        public static bool isconnected
        {
            get { 
                if ((sp != null) && (sp.IsOpen))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Appends '*' only when Outcommand holds no '*' anywhere, so an already terminated command
        /// is not doubled. Returns false and writes nothing when no port is open.
        /// </summary>
        public static bool SendCommand()
        {
            if (isconnected)
            {
                if (!Outcommand.Contains("*")) Outcommand = Outcommand + "*";
                sp.Write(Outcommand);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The member name becomes the axis letter in command text through ToString, for example
        /// Axis.Y gives "Y".
        /// </summary>
        public enum Axis
        {
            X = 0,
            Y = 1,
            Z = 2,
            A = 3
        }
        /// <summary>
        /// The member name becomes the first character of a SetAxis command.
        /// </summary>
        public enum CommandType
        {
            I = 0,
            B = 1
        }
        /// <summary>
        /// Written into SetAxis commands as its numeric value, a single digit from 0 to 2.
        /// </summary>
        public enum ADClink
        {
            none = 0,
            ADC1 = 1,
            ADC2 =2
        }
        /// <summary>
        /// Builds a fixed-width command and stages it in Outcommand without sending. Example: I, id
        /// 5, X, 1000.5 Hz, 200 pulses, direction, start ramp and no finish ramp, step 10, pause
        /// 20, ADC1 and polarity 1. These give I05CX, 001000.500, 0000000200, 110, 010, 020, 1 and
        /// 1, run together.
        /// </summary>
        public static void SetAxis(        
            CommandType commandType,
            int commandID,
            Axis axis,
            double frequency, 
            double pulsecount,
            bool Direction, 
            bool startramp,
            bool finishramp,
            int rampstep,
            int ramppause,
            ADClink adc,
            int polarity)
        {
            string s = commandType.ToString();
            // An id outside 0..99 becomes 0. The "00" format then always gives two digits.
            commandID = commandID > 99 || commandID < 0 ? 0 : commandID;
            s += String.Format("{0:00}", commandID);
            s += "C";
            s += axis.ToString();
            // Out of 0..125000 gives 0, not the nearest limit. The format then pads to 6 integer
            // digits and rounds to 3 decimals. The decimal separator is always a dot, whatever
            // the current culture.
            frequency = frequency > 125000 || frequency < 0 ? 0: frequency;
  
            s += String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:000000.000}", frequency);
            // Outside 1..4294967294 becomes 1. The ten-digit, zero-decimal format rounds away any
            // fraction and pads with leading zeros.
            pulsecount = pulsecount > 4294967294 || pulsecount < 1 ? 1 : pulsecount;
            s += String.Format("{0:0000000000}", pulsecount);
            // Each bool adds a single "1" or "0" character.
            s += Direction ? 1 : 0;
            s += startramp ? 1 : 0;
            s += finishramp ? 1 : 0;
            // Ramp step and pause outside 1..255 both become 1, then each is padded to three
            // digits.
            rampstep = rampstep > 255 || rampstep < 1 ? 1 : rampstep;
            s += String.Format("{0:000}", rampstep);
            ramppause = ramppause > 255 || ramppause < 1 ? 1 : ramppause;
            s += String.Format("{0:000}", ramppause);
            s = s + Convert.ToString((int)adc);
            // Any polarity other than exactly 1 is sent as 0.
            s = s+(polarity == 1 ? 1 : 0).ToString();
            Outcommand = s;

        }
        /// <summary>
        /// Stages, for example, "I00XP" for axis X; the id is always 00.
        /// </summary>
        public static void RequestPulseCount(Axis axis)
        {        
            Outcommand = "I00" + axis.ToString()+"P";
        }

        /// <summary>
        /// Refuses an axis until axisIsSet has marked it. When it refuses, Outcommand is cleared
        /// and the result is false.
        /// </summary>
        public static bool StartAxis(Axis axis)
        {
            if (isAxisSet(axis))
            {
                Outcommand = "I00S" + axis.ToString();
                return true;
            }
            Outcommand = string.Empty;
            return false;
        }
        /// <summary>
        /// Stages a stop only while GlobalV.Running is true; otherwise clears Outcommand and
        /// returns false.
        /// </summary>
        public static bool StopAxis(Axis axis)
        {         
            if (GlobalV.Running)
            {
                Outcommand = "I00T" + axis.ToString();
                return true;
            }
            Outcommand = string.Empty;
            return false;
        }
        /// <summary>
        /// Allowed only while not running. Example: X enabled stages "I00KX1".
        /// </summary>
        public static bool SetLimit(Axis axis, bool enabled)
        {
            if (!GlobalV.Running)
            {
                int enable = enabled ? 1 : 0;
                Outcommand = "I00K" + axis.ToString() + enable.ToString();
                return true;
            }
            Outcommand = string.Empty;
            return false;
        }

        /// <summary>
        /// Per-axis flags read by isAxisSet. In this class only axisIsSet and ClearAxisSet change
        /// them.
        /// </summary>
        private static bool Xset = false;
        private static bool Yset = false;
        private static bool Zset = false;
        private static bool Aset = false;
        /// <summary>
        /// Reads a flag without changing it. A value outside the four defined members falls through
        /// to false.
        /// </summary>
        public static bool isAxisSet(Axis axis)
        {
            switch (axis)
            {
                case Axis.X:
                    return PTHAT.Xset;
                case Axis.Y:
                    return PTHAT.Yset;
                case Axis.Z:
                    return PTHAT.Zset;
                case Axis.A:
                    return PTHAT.Aset;
            }
            return false;
        }
        /// <summary>
        /// Sets the flag and returns it, so the result is true for each defined axis.
        /// </summary>
        public static bool axisIsSet(Axis axis)
        {
            switch (axis)
            {
                case Axis.X:
                    PTHAT.Xset = true;
                    return PTHAT.Xset;
                case Axis.Y:
                    PTHAT.Yset = true;
                    return PTHAT.Yset;
                case Axis.Z:
                    PTHAT.Zset = true;
                    return PTHAT.Zset;
                case Axis.A:
                    PTHAT.Aset = true;
                    return PTHAT.Aset;
            }
            return false;
        }
        /// <summary>
        /// Clears the flag and returns it, so every path returns false.
        /// </summary>
        public static bool ClearAxisSet(Axis axis)
        {
            switch (axis)
            {
                case Axis.X:
                    PTHAT.Xset = false;
                    return PTHAT.Xset;
                case Axis.Y:
                    PTHAT.Yset = false;
                    return PTHAT.Yset;
                case Axis.Z:
                    PTHAT.Zset = false;
                    return PTHAT.Zset;
                case Axis.A:
                    PTHAT.Aset = false;
                    return PTHAT.Aset;
            }
            return false;
        }

        /// <summary>
        /// Stages "I00FW"; SendCommand adds the terminating '*'.
        /// </summary>
        public static void GetFirmware()
        {
            Outcommand = "I00FW";
        }
        /// <summary>
        /// Stages "N", which SendCommand sends as "N*".
        /// </summary>
        public static void ResetPTHAT()
        {
            Outcommand = "N";
        }

        public static void StartAxis(CommandType commandType)
        {
        }
    }
    /// <summary>
    /// Settings and calibration live as values in root under their plain names. The default main
    /// values live in root under names with a "D" prefix. Each preset is a subkey of presetroot
    /// named after its main name, with unprefixed value names. Every value is stored as a string.
    /// </summary>
    public static class RegistryFactory
    {
        private static RegistryKey root;
        private static RegistryKey presetroot;
        private static bool init = false;
        /// <summary>
        /// The name of a marker value in root. Its presence records that defaults have already been
        /// written.
        /// </summary>
        private static readonly string DefaultBoolName = "D00129";

        /// <summary>
        /// Runs once per process, and again after ClearData. CreateSubKey opens the keys if they
        /// exist and creates them if not.
        /// </summary>
        public static void InitialiseReg()
        {
            if (init == false)
            {
                // CreateSubKey returns writable keys, which SetValue on root needs.
                root = Registry.CurrentUser.CreateSubKey(GlobalV.RootName);
                presetroot = root.CreateSubKey(GlobalV.PresetName);
                init = true;
            }
        }

        /// <summary>
        /// Returns whether the marker was already present, and then writes it regardless. The first
        /// call on a fresh tree returns false, and every later call returns true.
        /// </summary>
        public static bool CheckDefault()
        {
            InitialiseReg();

            bool retb = false;
            foreach (string s in root.GetValueNames())
            {
                if (s == DefaultBoolName)
                {
                    retb = true;
                }
            }
            root.SetValue(DefaultBoolName, "");
            return retb;
        }

        /// <summary>
        /// Runs its body only when the marker was absent. It then copies DefaultParams into GlobalV
        /// and writes them out, with the main values only under the "D" names and not into any
        /// preset. When the marker exists, GlobalV is left as it is.
        /// </summary>
        public static void PopulateDefaults()
        {
            if (!CheckDefault())
            {
                GlobalV.Main.Name = DefaultParams.Main.Name;
                GlobalV.Main.Height = DefaultParams.Main.Height;
                GlobalV.Main.JogIncrement = DefaultParams.Main.JogIncrement;
                GlobalV.Main.Ramping = DefaultParams.Main.Ramping;
                GlobalV.Main.RampPause = DefaultParams.Main.RampPause;
                GlobalV.Main.RampStep = DefaultParams.Main.RampStep;
                GlobalV.Main.Speed = DefaultParams.Main.Speed;

                GlobalV.SerialPort.BaudRate = DefaultParams.SerialPort.BaudRate;

                GlobalV.Settings.BallscrewPitch = DefaultParams.Settings.BallscrewPitch;
                GlobalV.Settings.EnablePolarity = DefaultParams.Settings.EnablePolarity;
                GlobalV.Settings.HomeOffset = DefaultParams.Settings.HomeOffset;
                GlobalV.Settings.HomeSpeed = DefaultParams.Settings.HomeSpeed;
                GlobalV.Settings.MotorDirection = DefaultParams.Settings.MotorDirection;
                GlobalV.Settings.MotorSteps = DefaultParams.Settings.MotorSteps;
                GlobalV.Settings.PositionOffset = DefaultParams.Settings.PositionOffset;
                GlobalV.Settings.SeekSpeed = DefaultParams.Settings.SeekSpeed;
                GlobalV.Settings.Tooltips = DefaultParams.Settings.Tooltips;

                GlobalV.Calibration.Min = DefaultParams.Calibration.Min;
                GlobalV.Calibration.Max = DefaultParams.Calibration.Max;
                GlobalV.Calibration.Drift = DefaultParams.Calibration.Drift;
                GlobalV.Calibration.Calibrated = DefaultParams.Calibration.Calibrated;
                GlobalV.Calibration.Pulses = DefaultParams.Calibration.Pulses;

                GlobalV.helpMenu.DisableStartup = DefaultParams.helpMenu.DisableStartup;

                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsBallscrewPitch), GlobalV.Settings.BallscrewPitch);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsHomeSpeed), GlobalV.Settings.HomeSpeed);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsSeekSpeed), GlobalV.Settings.SeekSpeed);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsPositionOffset), GlobalV.Settings.PositionOffset);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsHomeOffset), GlobalV.Settings.HomeOffset);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsEnablePolarity), GlobalV.Settings.EnablePolarity);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsMotorSteps), GlobalV.Settings.MotorSteps);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SerialPortBaudRate), GlobalV.SerialPort.BaudRate);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsMotorDirection), GlobalV.Settings.MotorDirection);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsTooltip), GlobalV.Settings.Tooltips);

                SetRegistry("D"+ GlobalV.GetRegName(GlobalV.RegKeyNames.MainName), GlobalV.Main.Name);
                SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainHeight), GlobalV.Main.Height);
                SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainJogIncrement), GlobalV.Main.JogIncrement);
                SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainRamping), GlobalV.Main.Ramping.ToString());
                SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainRampPause), GlobalV.Main.RampPause);
                SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainRampStep), GlobalV.Main.RampStep);
                SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainSpeed), GlobalV.Main.Speed);

                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibrateMin), GlobalV.Calibration.Min);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibrateMax), GlobalV.Calibration.Max);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibrateDrift), GlobalV.Calibration.Drift);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.Calibrated), GlobalV.Calibration.Calibrated);
                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibratePulses), GlobalV.Calibration.Pulses);

                SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.HelpMenuStartup), GlobalV.helpMenu.DisableStartup);
            }
        }

        /// <summary>
        /// Resets calibration to DefaultParams both in memory and in the registry.
        /// </summary>
        public static void SetDefaultCalibrated()
        {
            GlobalV.Calibration.Min = DefaultParams.Calibration.Min;
            GlobalV.Calibration.Max = DefaultParams.Calibration.Max;
            GlobalV.Calibration.Drift = DefaultParams.Calibration.Drift;
            GlobalV.Calibration.Calibrated = DefaultParams.Calibration.Calibrated;
            GlobalV.Calibration.Pulses = DefaultParams.Calibration.Pulses;

            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibrateMin), GlobalV.Calibration.Min);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibrateMax), GlobalV.Calibration.Max);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibrateDrift), GlobalV.Calibration.Drift);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.Calibrated), GlobalV.Calibration.Calibrated);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibratePulses), GlobalV.Calibration.Pulses);
        }

        /// <summary>
        /// Writes the in-memory calibration as it stands, without changing it.
        /// </summary>
        public static void SetCalibrated()
        {
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibrateMin), GlobalV.Calibration.Min);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibrateMax), GlobalV.Calibration.Max);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibrateDrift), GlobalV.Calibration.Drift);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.Calibrated), GlobalV.Calibration.Calibrated);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibratePulses), GlobalV.Calibration.Pulses);
        }

        public static void GetCalibrated()
        {
            GlobalV.Calibration.Min = Convert.ToDouble(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibrateMin)));
            GlobalV.Calibration.Max = Convert.ToDouble(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibrateMax)));
            GlobalV.Calibration.Drift = Convert.ToDouble(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibrateDrift)));
            GlobalV.Calibration.Calibrated = Convert.ToInt32(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.Calibrated)));
            GlobalV.Calibration.Pulses = Convert.ToInt32(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.CalibratePulses)));
        }
        public static void SetHelpMenu()
        {
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.HelpMenuStartup), GlobalV.helpMenu.DisableStartup);
        }
        public static void GetHelpMenu()
        {
            // bool.ToString writes "True" or "False", so only the exact text "True" reads back as
            // true.
            GlobalV.helpMenu.DisableStartup = GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.HelpMenuStartup)) == "True";
        }

        /// <summary>
        /// Returns the full key path, starting with HKEY_CURRENT_USER. It needs a prior
        /// InitialiseReg, since root is null until then.
        /// </summary>
        public static string Getroot
        {
            get { return root.ToString(); }
        }

        /// <summary>
        /// Values are read as strings because SetRegistry stores only strings. A missing value is
        /// replaced by its default and written back, so the next read finds it in the registry.
        /// </summary>
        public static string GetRegistry(string Name)
        {
            InitialiseReg();
            string ret;
                ret = (string)root.GetValue(Name);
            if (ret == null)
            {
                ret = GlobalV.GetDefaultParam(Name);
                SetRegistry(Name, ret);
            }
            return ret;
        }

        public static string GetRegistry(string Name, bool IsDefault)
        {
            InitialiseReg();
            string ret;
                    ret = (string)root.GetValue(Name);
            if (ret == null)
            {
                // A default name carries the "D" prefix that GetDefaultParam does not know.
                ret = GlobalV.GetDefaultParam(IsDefault ? Name.Substring(1) : Name);
                SetRegistry(Name, ret);
            }
            return ret;
        }

        /// <summary>
        /// CreateSubKey creates the preset's subkey when it is absent. Reading from an unknown
        /// preset name therefore creates that preset and fills it with defaults.
        /// </summary>
        public static string GetRegistry(string Name, string SubKey)
        {
            InitialiseReg();
            string ret;
            using (RegistryKey key = presetroot.CreateSubKey(SubKey))
            {
                ret = (string)key.GetValue(Name);
            }
            if (ret == null)
            {
                ret = GlobalV.GetDefaultParam(Name);
                SetRegistry(Name, ret, SubKey);
            }
            return ret;
        }

        /// <summary>
        /// Convert.ToString formats numbers with the current culture and bools as "True" or
        /// "False".
        /// </summary>
        public static void SetRegistry(string Name, object value)
        {
            InitialiseReg();
            string output = Convert.ToString(value);
            root.SetValue(Name, output);
        }

        /// <summary>
        /// The preset subkey is created when missing and disposed right after the single write.
        /// </summary>
        public static void SetRegistry(string Name, object value, string SubKey)
        {
            InitialiseReg();
            string output = Convert.ToString(value);
            using (RegistryKey key = presetroot.CreateSubKey(SubKey))
            {
                key.SetValue(Name, output);
            }
        }

        /// <summary>
        /// Each read falls back to a default that is written back. Numbers parse with the current
        /// culture, and the two bools compare against "True".
        /// </summary>
        public static void GetSettings()
        {
            GlobalV.Settings.BallscrewPitch = Convert.ToDouble(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsBallscrewPitch)));
            GlobalV.Settings.HomeSpeed = Convert.ToDouble(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsHomeSpeed)));
            GlobalV.Settings.SeekSpeed = Convert.ToDouble(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsSeekSpeed)));
            GlobalV.Settings.PositionOffset = Convert.ToDouble(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsPositionOffset)));
            GlobalV.Settings.EnablePolarity = Convert.ToInt32(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsEnablePolarity)));
            GlobalV.Settings.HomeOffset = Convert.ToDouble(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsHomeOffset)));
            GlobalV.Settings.MotorSteps = Convert.ToInt32(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsMotorSteps)));
            GlobalV.SerialPort.BaudRate = Convert.ToInt32(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SerialPortBaudRate)));
            GlobalV.Settings.MotorDirection = GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsMotorDirection)) == "True";
            GlobalV.Settings.Tooltips = GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsTooltip)) == "True";

        }

        /// <summary>
        /// Writes the same value names that PopulateDefaults writes for settings, so GetSettings
        /// finds them.
        /// </summary>
        public static void SaveSettings()
        {
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsBallscrewPitch), GlobalV.Settings.BallscrewPitch);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsHomeSpeed), GlobalV.Settings.HomeSpeed);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsSeekSpeed), GlobalV.Settings.SeekSpeed);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsPositionOffset), GlobalV.Settings.PositionOffset);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsHomeOffset), GlobalV.Settings.HomeOffset);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsEnablePolarity), GlobalV.Settings.EnablePolarity);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsMotorSteps), GlobalV.Settings.MotorSteps);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SerialPortBaudRate), GlobalV.SerialPort.BaudRate);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsMotorDirection), GlobalV.Settings.MotorDirection);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.SettingsTooltip), GlobalV.Settings.Tooltips);
        }

        /// <summary>
        /// Lists the names of presetroot's direct subkeys, which are the preset names. It does not
        /// call InitialiseReg, so presetroot must already be open.
        /// </summary>
        public static List<string> GetPresetList()
        {
            List<string> retl = new List<string>();
            foreach (string s in presetroot.GetSubKeyNames())
            {
                retl.Add(s);
            }
            return retl;
        }

        /// <summary>
        /// Each missing value in the named preset gets its default written into that preset.
        /// </summary>
        public static void GetPreset(string PresetName)
        {
           GlobalV.Main.Name = GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainName),PresetName);
           GlobalV.Main.Height = Convert.ToDouble(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainHeight), PresetName));
           GlobalV.Main.JogIncrement = Convert.ToDouble(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainJogIncrement), PresetName));
           GlobalV.Main.Ramping = GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainRamping), PresetName) == "True";
           GlobalV.Main.RampPause = Convert.ToInt32(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainRampPause), PresetName));
           GlobalV.Main.RampStep = Convert.ToInt32(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainRampStep), PresetName));
           GlobalV.Main.Speed = Convert.ToDouble(GetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainSpeed), PresetName));
        }

        /// <summary>
        /// DeleteSubKeyTree throws ArgumentException when no preset of that name exists. Like
        /// GetPresetList, it relies on presetroot already being open.
        /// </summary>
        public static void DeletePreset(string PresetName)
        {
            presetroot.DeleteSubKeyTree(PresetName);
        }

        /// <summary>
        /// The subkey is named by Main.Name, so saving under an existing name overwrites that
        /// preset. A renamed preset is saved as a new one, and the old subkey stays.
        /// </summary>
        public static void SavePreset()
        {
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainName), GlobalV.Main.Name, GlobalV.Main.Name);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainHeight), GlobalV.Main.Height, GlobalV.Main.Name);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainJogIncrement), GlobalV.Main.JogIncrement, GlobalV.Main.Name);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainRamping), GlobalV.Main.Ramping.ToString(), GlobalV.Main.Name);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainRampPause), GlobalV.Main.RampPause, GlobalV.Main.Name);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainRampStep), GlobalV.Main.RampStep, GlobalV.Main.Name);
            SetRegistry(GlobalV.GetRegName(GlobalV.RegKeyNames.MainSpeed), GlobalV.Main.Speed, GlobalV.Main.Name);
        }

        /// <summary>
        /// Uses the IsDefault overload, so that a missing "D" value falls back to the default of
        /// the unprefixed name.
        /// </summary>
        public static void GetDefaults()
        {
            GlobalV.Main.Name = GetRegistry("D"+GlobalV.GetRegName(GlobalV.RegKeyNames.MainName),true);
            GlobalV.Main.Height = Convert.ToDouble(GetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainHeight), true));
            GlobalV.Main.JogIncrement = Convert.ToDouble(GetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainJogIncrement), true));
            GlobalV.Main.Ramping = GetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainRamping), true) == "True";
            GlobalV.Main.RampPause = Convert.ToInt32(GetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainRampPause), true));
            GlobalV.Main.RampStep = Convert.ToInt32(GetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainRampStep), true));
            GlobalV.Main.Speed = Convert.ToDouble(GetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainSpeed), true));
        }

        /// <summary>
        /// Writes the current main values as the defaults that GetDefaults reads.
        /// </summary>
        public static void SetDefault()
        {
            SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainName), GlobalV.Main.Name);
            SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainHeight), GlobalV.Main.Height);
            SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainJogIncrement), GlobalV.Main.JogIncrement);
            SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainRamping), GlobalV.Main.Ramping.ToString());
            SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainRampPause), GlobalV.Main.RampPause);
            SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainRampStep), GlobalV.Main.RampStep);
            SetRegistry("D" + GlobalV.GetRegName(GlobalV.RegKeyNames.MainSpeed), GlobalV.Main.Speed);
        }

        /// <summary>
        /// Produces text in .reg file layout with "\n" line breaks. It opens with the editor
        /// header, then lists root and every key below it. Values are written as they are, without
        /// escaping.
        /// </summary>
        public static string GetRegistryFile()
        {
            string rets = "Windows Registry Editor Version 5.00";
            loopVals(root, ref rets);
            return rets;
        }

        /// <summary>
        /// Appends this key's "[path]" header and one "name"="value" line per value, then recurses
        /// depth-first into its subkeys.
        /// </summary>
        private static void loopVals(RegistryKey origin, ref string s)
        {
            string[] a = origin.GetValueNames();
            s += "\n\n[" + origin.ToString()+ "]";
            string q = "\"";
           for (int i = 0; i< a.Length; i++)
            {
               s += "\n" + q + a[i] + q + "=" + q + origin.GetValue(a[i]) + q;
           }
            loopSubs(origin, ref s);
        }

        private static void loopSubs(RegistryKey origin, ref string s)
        {
            string[] a = origin.GetSubKeyNames();
            for (int i =0; i<a.Length; i++)
            {
                // Each child is opened read-only and disposed once its whole subtree has been
                // appended.
                using (RegistryKey key = origin.OpenSubKey(a[i]))
                {
                    loopVals(key, ref s);
                }
            }
        }

        /// <summary>
        /// Deletes the whole tree, including presets and the defaults marker, so the next
        /// CheckDefault recreates the tree and returns false.
        /// </summary>
        public static void ClearData()
        {
            // The tree is made to exist first, because DeleteSubKeyTree throws when the key is
            // missing.
            InitialiseReg();
            Registry.CurrentUser.DeleteSubKeyTree(GlobalV.RootName);
            // root and presetroot still refer to the deleted key. Clearing init makes the next
            // InitialiseReg create and open the tree again.
            init = false;
        }
    }
}
