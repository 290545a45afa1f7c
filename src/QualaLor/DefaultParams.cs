/*
 * Fixed fallback values for every stored setting, in nested static classes grouped as in GlobalV.
 * Each property has only a getter that returns a literal, so callers cannot change a default.
 * GlobalV.GetDefaultParam reads these by key name and turns them into strings.
 */
using System.Windows.Forms;


namespace QualaLor
{
    public static class DefaultParams
    {
        /// <summary>
        /// A public mutable field, unlike the constant properties below. Its value is not the same
        /// as GlobalV.RootName.
        /// </summary>
        public static string RootName = "MOPALaserZaxis";


        #region Main

        public static class Main
        {
            #region Properties
            public static double Speed { get { return 30.0; } }
            public static bool Ramping { get { return true; } }
            public static int RampPause { get { return 10; } }
            public static int RampStep { get { return 20; } }
            public static string Name { get { return "Default"; } }
            public static double Height { get { return 500.0; } }
            public static double JogIncrement { get { return 1; } }
            /// <summary>
            /// Read for the "MainPosition" key. This is separate from GlobalV.PositionDefault,
            /// which returns 775.0.
            /// </summary>
            public static double Position { get { return 0; } }
            #endregion
        }

        #endregion

        #region Settings

        public static class Settings
        {
            #region Properties
            public static double BallscrewPitch { get { return 5.0; } }
            public static int MotorSteps { get { return 1000; } }
            public static double HomeSpeed { get { return 30.0; } }
            public static int EnablePolarity { get { return 1; } }
            public static double HomeOffset { get { return 10.0; } }
            public static double SeekSpeed { get { return 5.0; } }
            public static double PositionOffset { get { return 0; } }
            /// <summary>
            /// Convert.ToString turns bool defaults into "True" or "False" when GetDefaultParam
            /// returns them.
            /// </summary>
            public static bool MotorDirection { get { return true; } }
            public static bool Tooltips { get { return false; } }
            #endregion
        }

        #endregion

        #region helpMenu

        public static class helpMenu
        {
            #region Properties
            public static bool DisableStartup { get { return false; } }
            #endregion
        }

        #endregion

        #region SerialPort

        public static class SerialPort
        {
            #region Properties
            /// <summary>
            /// Returned as the text "115200" for the "SerialPortBaudRate" key.
            /// </summary>
            public static int BaudRate { get { return 115200; } }
            #endregion
        }

        #endregion

        #region Calibrate

        public static class Calibration
        {
            #region Properties
            public static double Min { get { return 0; } }
            public static double Max { get { return 0; } }
            public static double Drift { get { return 1; } }
            public static int Pulses { get { return 0; } }
            /// <summary>
            /// An int rather than a bool, so its default comes back as "0" and not "False".
            /// </summary>
            public static int Calibrated { get { return 0; } }
            #endregion
        }
        #endregion

        #region Methods

        #endregion

    }//DefaultParams
}//namespace
