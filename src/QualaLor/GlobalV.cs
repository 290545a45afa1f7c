/*
 * Holds the program's live, changeable state as static members that every caller shares, grouped
 * like the constants in DefaultParams. RegKeyNames gives each stored setting an id. GetRegName
 * turns that id into a string key, and GetDefaultParam takes the same string and returns the
 * matching DefaultParams value as text. To get a fallback for a setting, a caller goes enum, then
 * GetRegName, then GetDefaultParam. Neither method reads or writes the registry; they only map
 * names and defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QualaLor
{
public static class GlobalV
{
    #region Position

    /// <summary>
    /// Returns the constant 775.0 on every read. This is different from DefaultParams.Main.Position
    /// (0), which is what GetDefaultParam returns for "MainPosition".
    /// </summary>
    public static double PositionDefault 
    { 
            get 
            {

                return 775.0;
            }
        }

    /// <summary>
    /// A shared auto-property that reads 0 until something assigns it. Main has no Position of its
    /// own, so this is where the position is held.
    /// </summary>
    public static double Position {get; set;}

    #endregion

    public static void GetRPM()
    {

    }

    /// <summary>
    /// One shared list that starts empty. Every caller sees the same instance.
    /// </summary>
    static public List<ToolTip> _tooltips = new List<ToolTip>();

    #region Registry managment
    /// <summary>
    /// A separate field from DefaultParams.RootName, and it holds a different value.
    /// </summary>
    public static string RootName = "MOPAUtilityTool";
    public static string PresetName = "presets";

    public static bool Stopping = false;
    public static bool Running = false;
    public static double time = 0;
    public static bool DEBUG = false;
    /// <summary>
    /// An int, not a bool, so it can take values other than 0 and 1. It starts at 0.
    /// </summary>
    static public int Homed = 0;

    #region Main

    public static class Main
    {
        #region Properties

        /// <summary>
        /// These auto-properties start at their type defaults (0, false, null) until something
        /// assigns them; they are not seeded from DefaultParams here.
        /// </summary>
        public static double Speed { get; set; }
        public static bool Ramping { get; set; }
        public static int RampPause { get; set; }
        public static int RampStep { get; set; }
        public static string Name { get; set; }
        public static double Height { get; set; }
        public static double JogIncrement { get; set; }
        
        #endregion
    }
    
    #endregion

    #region Settings

    public static class Settings
    {
        #region Properties
        public static double BallscrewPitch { get; set; }
        public static int MotorSteps { get; set; }
        public static double HomeSpeed { get; set; }
        public static int EnablePolarity { get; set; }
        public static double HomeOffset { get; set; }
        public static double SeekSpeed { get; set; }
        public static double PositionOffset { get; set; }
        public static bool MotorDirection { get; set; }
        public static bool Tooltips { get; set; }
        #endregion
    }

    #endregion

    #region helpMenu

    public static class helpMenu
    {
        #region Properties
        public static bool DisableStartup { get; set; }
        #endregion
    }

    #endregion

    #region SerialPort

    public static class SerialPort
    {
        #region Properties
        public static int BaudRate { get; set; }
        /// <summary>
        /// A plain field, not a property. It starts as an empty string.
        /// </summary>
        public static string COMport = "";
        #endregion
    }
    #endregion

    #region Calibrate
    public static class Calibration
    {
        #region Properties
        public static double Min { get; set; }
        public static double Max { get; set; }
        public static int Pulses { get; set; }
        public static double Drift { get; set; }
        public static int Calibrated { get; set; }
        #endregion
    }

    #endregion

    /// <summary>
    /// Only MainSpeed has an explicit value, so the members number 0 through 23 in declaration
    /// order. SerialPortBaudRate sits between SettingsHomeOffset (12) and SettingsSeekSpeed (14),
    /// so it is 13. Adding or moving a member shifts every later number, which matters wherever
    /// these ints are stored or compared.
    /// </summary>
    public enum RegKeyNames : int
    {
        #region Names
        MainSpeed = 0,
        MainRamping,
        MainRampPause,
        MainRampStep,
        MainName,
        MainHeight,
        MainJogIncrement,
        MainPosition,
        SettingsBallscrewPitch,
        SettingsMotorSteps,
        SettingsHomeSpeed,
        SettingsEnablePolarity,
        SettingsHomeOffset,
        SerialPortBaudRate,
        SettingsSeekSpeed,
        SettingsPositionOffset,
        SettingsMotorDirection,
        SettingsTooltip,
        CalibrateMin,
        CalibrateMax,
        CalibrateDrift,
        Calibrated,
        CalibratePulses,
        HelpMenuStartup
        #endregion
    }

    #region Methods

    /// <summary>
    /// Each defined member maps to a string spelled exactly like the member's name. A value outside
    /// the enum, such as (RegKeyNames)99, falls to default and returns "error".
    /// </summary>
    public static string GetRegName(RegKeyNames target)
    {

        // Any id that no case handles returns this text.
        string value = "error";

        switch (target)
        {
            case RegKeyNames.MainSpeed:
                value = "MainSpeed";
                break;
            case RegKeyNames.MainRamping:
                value = "MainRamping";
                break;
            case RegKeyNames.MainRampPause:
                value = "MainRampPause";
                break;
            case RegKeyNames.MainRampStep:
                value = "MainRampStep";
                break;
            case RegKeyNames.MainName:
                value = "MainName";
                break;
            case RegKeyNames.MainHeight:
                value = "MainHeight";
                break;
            case RegKeyNames.MainJogIncrement:
                value = "MainJogIncrement";
                break;
            case RegKeyNames.MainPosition:
                value = "MainPosition";
                break;
            case RegKeyNames.SettingsBallscrewPitch:
                value = "SettingsBallscrewPitch";
                break;
            case RegKeyNames.SettingsMotorSteps:
                value = "SettingsMotorSteps";
                break;
            case RegKeyNames.SettingsHomeSpeed:
                value = "SettingsHomeSpeed";
                break;
            case RegKeyNames.SettingsEnablePolarity:
                value = "SettingsEnablePolarity";
                break;
            case RegKeyNames.SettingsHomeOffset:
                value = "SettingsHomeOffset";
                break;
            case RegKeyNames.SerialPortBaudRate:
                value = "SerialPortBaudRate";
                break;
            case RegKeyNames.SettingsSeekSpeed:
                value = "SettingsSeekSpeed";
                break;
            case RegKeyNames.SettingsPositionOffset:
                value = "SettingsPositionOffset";
                break;
            case RegKeyNames.SettingsMotorDirection:
                value = "SettingsMotorDirection";
                break;
            // The key name is singular, while the property GetDefaultParam reads for it is
            // Settings.Tooltips.
            case RegKeyNames.SettingsTooltip:
                value = "SettingsTooltip";
                break;
            case RegKeyNames.CalibrateMin:
                value = "CalibrateMin";
                break;
            case RegKeyNames.CalibrateMax:
                value = "CalibrateMax";
                break;
            case RegKeyNames.CalibrateDrift:
                value = "CalibrateDrift";
                break;
            case RegKeyNames.Calibrated:
                value = "Calibrated";
                break;
            case RegKeyNames.CalibratePulses:
                value = "CalibratePulses";
                break;
            case RegKeyNames.HelpMenuStartup:
                value = "HelpMenuStartup";
                break;
            default:
                break;

        }

        return value;
    }

    /// <summary>
    /// Takes the strings GetRegName produces; the switch matches them exactly, including case. Each
    /// known name boxes the constant from DefaultParams. For an unknown name, value is still the
    /// plain object created below, so the result is "System.Object".
    /// </summary>
    public static string GetDefaultParam(string Name)
    {
        // Starts as a non-null object, so the null check further down does not catch names that no
        // case matched.
        object value = new object();

        switch (Name)
        {
            case "MainSpeed":
                value = DefaultParams.Main.Speed;
                break;
            case "MainRamping":
                value = DefaultParams.Main.Ramping;
                break;
            case "MainRampPause":
                value = DefaultParams.Main.RampPause;
                break;
            case "MainRampStep":
                value = DefaultParams.Main.RampStep;
                break;
            case "MainName":
                value = DefaultParams.Main.Name;
                break;
            case "MainHeight":
                value = DefaultParams.Main.Height;
                break;
            case "MainJogIncrement":
                value = DefaultParams.Main.JogIncrement;
                break;
            case "MainPosition":
                // Returns 0 from DefaultParams, not the 775.0 that PositionDefault returns.
                value = DefaultParams.Main.Position;
                break;
            case "SettingsBallscrewPitch":
                value = DefaultParams.Settings.BallscrewPitch;
                break;
            case "SettingsMotorSteps":
                value = DefaultParams.Settings.MotorSteps;
                break;
            case "SettingsHomeSpeed":
                value = DefaultParams.Settings.HomeSpeed;
                break;
            case "SettingsEnablePolarity":
                value = DefaultParams.Settings.EnablePolarity;
                break;
            case "SettingsHomeOffset":
                value = DefaultParams.Settings.HomeOffset;
                break;
            case "SerialPortBaudRate":
                value = DefaultParams.SerialPort.BaudRate;
                break;
            case "SettingsSeekSpeed":
                value = DefaultParams.Settings.SeekSpeed;
                break;
            case "SettingsPositionOffset":
                value = DefaultParams.Settings.PositionOffset;
                break;
            case "SettingsMotorDirection":
                value = DefaultParams.Settings.MotorDirection;
                break;
            case "SettingsTooltip":
                // The "SettingsTooltip" key reads the Tooltips property, so its default is
                // "False".
                value = DefaultParams.Settings.Tooltips;
                break;
            case "CalibrateMin":
                value = DefaultParams.Calibration.Min;
                break;
            case "CalibrateMax":
                value = DefaultParams.Calibration.Max;
                break;
            case "CalibrateDrift":
                value = DefaultParams.Calibration.Drift;
                break;
            case "Calibrated":
                // An int default, so the text returned is "0".
                value = DefaultParams.Calibration.Calibrated;
                break;
            case "CalibratePulses":
                value = DefaultParams.Calibration.Pulses;
                break;
            case "HelpMenuStartup":
                // The "HelpMenuStartup" key maps to DisableStartup, which gives "False".
                value = DefaultParams.helpMenu.DisableStartup;
                break;
            default:
                break;
        }

        value = value == null ? "error" : value;

        // Uses the current culture. A whole-number double such as 30.0 becomes "30", and bools
        // become "True" or "False".
        return Convert.ToString(value);
    }

    #endregion

    #endregion

}//Global Vars 
}//namespace
