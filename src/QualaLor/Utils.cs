using System;
using System.Globalization;
using System.Windows.Forms;

namespace QualaLor
{
    /// <summary>
    /// Conversions between millimetres, pulses, frequencies and times for the one axis, and the
    /// numeric check behind Form1.FormatText. Pulses per mm are Settings.MotorSteps /
    /// Settings.BallscrewPitch.
    /// </summary>
    public static class Utils
    {
        #region Numeric checks

        public static NumberStyles DoubleStyles = NumberStyles.Float;
        public static NumberStyles IntStyles = NumberStyles.Integer;

        /// <summary>
        /// Returns 0 when the text is not a number in that style (Output is Min), 1 when it is valid
        /// (Output is the value), 2 above Max (Output is Max) and 3 below Min (Output is Min).
        /// </summary>
        public static int CheckNumericValue(string text, NumberStyles style, double Min, double Max, out string Output)
        {
            double value;
            if (!double.TryParse(text, style, CultureInfo.CurrentCulture, out value))
            {
                Output = Convert.ToString(Min);
                return 0;
            }
            if (value > Max)
            {
                Output = Convert.ToString(Max);
                return 2;
            }
            if (value < Min)
            {
                Output = Convert.ToString(Min);
                return 3;
            }
            Output = Convert.ToString(value);
            return 1;
        }

        public static void Enable(Control control)
        {
            control.Enabled = true;
        }

        public static void Disable(Control control)
        {
            control.Enabled = false;
        }

        #endregion

        #region Distances

        private static double PulsesPermm
        {
            get { return GlobalV.Settings.MotorSteps / GlobalV.Settings.BallscrewPitch; }
        }

        public static double GetTruemm(int pulses)
        {
            return pulses / PulsesPermm;
        }

        /// <summary>
        /// The position Position_tb shows: GlobalV.Position plus the position offset.
        /// </summary>
        public static double GetCurrentPosition
        {
            get { return GlobalV.Position + GlobalV.Settings.PositionOffset; }
        }

        /// <summary>
        /// A jog travels the jog increment, otherwise the distance to Main.Height.
        /// </summary>
        private static double GetDistance(bool isJog)
        {
            return isJog ? GlobalV.Main.JogIncrement : Math.Abs(GlobalV.Main.Height - GetCurrentPosition);
        }

        private static int GetmmPulses(double mm)
        {
            return Convert.ToInt32(Math.Round(mm * PulsesPermm));
        }

        /// <summary>
        /// The distance in pulses, corrected by the calibration drift multiplier.
        /// </summary>
        public static int GetPulses(bool isJog)
        {
            return GetmmPulses(GetDistance(isJog) * GlobalV.Calibration.Drift);
        }

        /// <summary>
        /// Undoes the drift correction, so pulses times this gives the pulses of the true distance.
        /// </summary>
        public static double GetReverseMultiplier
        {
            get { return 1 / GlobalV.Calibration.Drift; }
        }

        /// <summary>
        /// Estimated seconds for the move at Main.Speed.
        /// </summary>
        public static double GetTime(bool isJog)
        {
            return GetDistance(isJog) / GlobalV.Main.Speed;
        }

        public static int Get10mmOffset
        {
            get { return GetmmPulses(10); }
        }

        public static int GetHomePulses
        {
            get { return GetmmPulses(GlobalV.Settings.HomeOffset); }
        }

        #endregion

        #region Frequencies

        public static double GetFrequency
        {
            get { return GlobalV.Main.Speed * PulsesPermm; }
        }

        public static double GetHomeFrequency
        {
            get { return GlobalV.Settings.HomeSpeed * PulsesPermm; }
        }

        public static double GetSeekFrequency
        {
            get { return GlobalV.Settings.SeekSpeed * PulsesPermm; }
        }

        public static double Get10mmSecFrequency
        {
            get { return 10 * PulsesPermm; }
        }

        #endregion

        #region Calibration

        /// <summary>
        /// The mm the calibration pulses travel beyond the measured span Max - Min.
        /// </summary>
        public static double GetDrift
        {
            get { return GetTruemm(GlobalV.Calibration.Pulses) - (GlobalV.Calibration.Max - GlobalV.Calibration.Min); }
        }

        /// <summary>
        /// Pulse distance over measured span, stored as Calibration.Drift.
        /// </summary>
        public static double GetDriftMultiplier
        {
            get { return GetTruemm(GlobalV.Calibration.Pulses) / (GlobalV.Calibration.Max - GlobalV.Calibration.Min); }
        }

        #endregion
    }
}
