/*
 * Drives a single motor axis over a serial port from a WinForms window. Button handlers build
 * commands in the PTHAT class and send them through SendPTHATCommand. RecievePTHATCommand splits
 * each reply buffer on '*' and advances a state machine held in GlobalV.Homed: homing walks it
 * from 1 to 5 by arming limits, moving to a limit, backing off and seeking slowly, where 5 means
 * ready, 10 means a limit was hit during use, and 0 blocks motion commands. Each move stores its
 * expected distance with SetFuturePosition; GlobalV.Position takes that distance only when the
 * completion reply arrives, or takes the reported pulse count if the move was stopped. Settings,
 * the current preset and calibration values are copied between text boxes, GlobalV and
 * RegistryFactory, and each Validating handler first normalises its field with FormatText. Methods
 * that touch controls check InvokeRequired and re-run themselves on the UI thread, so the reply
 * path can call them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QualaLor.Properties;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Windows.Forms.Design;
using System.Linq;
using System.IO;
using System.Text;

namespace QualaLor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Modeless dialog shown while a move runs. Run creates a new one each time it finds
        /// GlobalV.Running false.
        /// </summary>
        RunningDialog Runningprompt;
        /// <summary>
        /// Preset names as last read by PopulatePresets. SavePreset hands this list to
        /// PresetDialog.
        /// </summary>
        List<string> PresetList;
        /// <summary>
        /// Set in the calibration-complete branch. The next completed home reads and clears it in
        /// the "CI00KY*" branch.
        /// </summary>
        public bool CalibrationRehome;
        /// <summary>
        /// Becomes true when SetMain saves any preset field. GetMain and a successful SavePreset
        /// clear it, and LoadPreset asks for confirmation while it is true.
        /// </summary>
        bool presetSaveFlag = false;
        /// <summary>
        /// Raw text of the last reply buffer, copied from PTHAT.Incommand before it is split.
        /// </summary>
        string RecieveCom;
        /// <summary>
        /// Set when a limit trigger during use starts the move-away command, and cleared when the
        /// "CI00SX*" reply at Homed 10 arrives. SendPTHATCommand blocks commands only when Homed is
        /// 0 and this is false.
        /// </summary>
        private bool LIMITHIT = false;
        /// <summary>
        /// True while a limit-disable command waits for its "CI00KX*" or "CI00KY*" reply. Tm_Tick
        /// resends the command until one of those replies clears this flag.
        /// </summary>
        public bool Limitsent = false;
        /// <summary>
        /// Distance and update kind for the move in progress. They are stored before sending and
        /// applied by the "CI00SX*" reply at Homed 5. UpdatePos sets the kind back to Inactive
        /// after any applied update, so a pending distance is used at most once.
        /// </summary>
        double FuturePosAmount = 0.0; PositionDecider FuturePosDecider;
        /// <summary>
        /// Tells UpdatePos what to do. Update adds the amount to GlobalV.Position, and
        /// UpdateOffsetValue adds it to the saved position offset. Homed resets the position to
        /// PositionDefault minus HomeOffset, and Zero sets it to 0 and shows it without the offset.
        /// Inactive means no planned update is pending.
        /// </summary>
        public enum PositionDecider
        {
            Update,
            UpdateOffsetValue,
            Homed,
            Zero,
            Inactive
        }
        /// <summary>
        /// True from CalibrateRoutine until calibration completes. While it is true, a finished
        /// home asks for the top measurement instead of re-enabling the controls.
        /// </summary>
        private bool Calibrating = false;
        /// <summary>
        /// True during the downward calibration run. While it is true, a reported pulse count goes
        /// into GlobalV.Calibration.Pulses instead of the position.
        /// </summary>
        private bool CalibrationRun = false;
        /// <summary>
        /// Debug window opened by Debug_But. Replies are passed to it only when GlobalV.DEBUG is
        /// set and logging is on.
        /// </summary>
        public DebugDialog debugD;
        /// <summary>
        /// Sets the shared tooltip timings, then attaches help text to each listed input, button
        /// and checkbox. Form1_Load calls it first.
        /// </summary>
        private void CreateTooltips()
        {
            // Uses the defaults: a tip stays 10 s, appears after 1 s, and takes 0.5 s to reappear
            // when moving between controls.
            InitToolTips();
            SetTT(Preset_Name_tb, "Preset Name, This is set when saving a preset.");
            SetTT(Height_tb, "Preset Height, Set this as the focal point measurement for your Artwork.");
            SetTT(Jog_Speed_tb, "Speed in mm/s when jogging.");
            SetTT(Ramp_Pause_tb, "Time in ms delay between each ramp increment.");
            SetTT(Ramp_Step_tb, "Number of increments to ramp between 0 mm/s and 'speed' mm/s.");
            SetTT(Position_tb,"Current Position, This can be adjusted using the '-' or '+' buttons to match your machine position.");
            SetTT(PosADJ_tb, "Increment value to change position when the '-' or '+' buttons.");
            SetTT(Jog_Inc_tb, "Distance to travel in mm when the jog buttons 'Up' or 'Down' are pressed.");
            SetTT(SetHeight_But, "Set the 'Height' value above to the current position.");
            SetTT(NegADJ_But, "Decrement the current position by the 'Adjust' value.");
            SetTT(PosADJ_But, "Increment the current position by the 'Adjust' value.");
            SetTT(GoToHeight_But, "Move the machine to the 'Height' value.");
            SetTT(JogUp_But, "Move the machine upwards by the 'Jog Increment' value in mm.");
            SetTT(JogDown_But, "Move the machine downwards by the 'Jog Increment' value in mm.");
            SetTT(Home_But, "Home the machine, this must be performed every time the application starts.");
            SetTT(Preset_Save_But, "Save the preset settings and jog increment value with a unique name.");
            SetTT(Preset_Load_But, "Load the selected preset from the listbox above.");
            SetTT(Preset_Delete_But, "Delete the selected preset from the listbox above. This is irreversable.");
            SetTT(RampCheck_cb, "Enabled/Disable Ramping, Enabled is recommended and is mandatory for high speeds.");
            SetTT(Preset_listbox, "Listbox showing all stored presets.");
            SetTT(BallscrewPitch_tb, "Pitch of ballscrew in mm.");
            SetTT(Motorstep_tb, "Number of pulses per revolution this is set on the motor.");
            SetTT(EnablePolarity_tb, "Stepper motor polarity.");
            SetTT(Homespd_tb, "Speed in mm/s when homing.");
            SetTT(Seekspd_tb, "Speed in mm/s when seeking, this happens just after the first home, this should be lower than the Home speed.");
            SetTT(HomeOffset_tb, "Distance to offset after homing sequence.");
            SetTT(posOffset_tb, "Offsets the current position by this amount, This can be changed in the 'Main' tab aswell.");
            SetTT(CalPulses_tb, "Calibration routine pulse count.");
            SetTT(CalDrift_tb, "Amount of mm drift the machine has.");
            SetTT(CalDriftMult_tb, "Multiplier value for pulses compensation.");
            SetTT(Sent_tb, "Last serial command sent.");
            SetTT(Recieve_tb, "Last serial buffer recieved.");
            SetTT(PTHATres_But, "Resets the PTHAT.");
            SetTT(Clr_USRdata_but, "Clears all User data, This is irreversable.");
            SetTT(BackUSRdata_But, "Backup all User data, can also be used to clone setting onto another machine.");
            SetTT(ReCalibrate_But, "Recalibrates the machine.");
            SetTT(CopyLog_But, "Copy the serial log to your clipboard.");
            SetTT(ClearLog_But,"Clears the serial log.");
            SetTT(PortConnect_But, "Opens a serial port to the selected COM Port at the selected Baud rate.");
            SetTT(PortDisconnect_But, "Closes the serial port.");
            SetTT(GetFirmware_But, "Send a firmware request to the PTHAT.");
            SetTT(Tooltip_cb, "Disable all tooltips.");
            SetTT(MotorDirection_cb,"Default motor direction.");
            SetTT(Log_cb, "Enable serial logging.");
            SetTT(Log_lb, "Log of all serial communications.");
            SetTT(COMPort_combo, "Select a COM Port.");
            SetTT(BaudRate_combo, "Select a Baud rate, PTHAT by default is set to 115200.");
        }
        /// <summary>
        /// One ToolTip shared by every control. Tooltip_cb turns all tips off at once by clearing
        /// Active.
        /// </summary>
        private ToolTip MainTT = new ToolTip();
        /// <summary>
        /// All delays are in milliseconds. ShowAlways set to false means tips appear only while
        /// this form is active.
        /// </summary>
        private void InitToolTips(int AutoDelay = 10000, int InitDelay = 1000, int ReDelay = 500)
        {
            MainTT.AutoPopDelay = AutoDelay;
            MainTT.InitialDelay = InitDelay;
            MainTT.ReshowDelay = ReDelay;
            MainTT.UseAnimation = true;
            MainTT.UseFading = true;
            MainTT.ShowAlways = false;
        }
        /// <summary>
        /// Attaches msg to control through MainTT, replacing any earlier text for that control.
        /// </summary>
        public void SetTT(Control control, string msg)
        {
            MainTT.SetToolTip(control, msg);
        } 
        /// <summary>
        /// Controls switched together by SerialControlsIsEnabled. Integer arrays passed to its
        /// overloads are indexes into the order set by Populate_Controls.
        /// </summary>
        public List<Control> _Controls = new List<Control>();
        /// <summary>
        /// Records which limit fired last, so Tm_Tick resends the disable command for that axis.
        /// </summary>
        public bool LimitIsX = true;
        /// <summary>
        /// Home_But_Click, CalibrateRoutine and the calibration-complete branch each replace this
        /// with a new 500 ms timer wired to Tm_Tick before homing starts.
        /// </summary>
        private System.Windows.Forms.Timer LimitTriggerTimer = new System.Windows.Forms.Timer();


        /// <summary>
        /// Lets Run re-invoke itself on the UI thread.
        /// </summary>
        private delegate void RunCallback();

        /// <summary>
        /// Splash shown at load and again from the About tab. Form1_Activated closes it.
        /// </summary>
        Splash sp = new Splash();
       /// <summary>
       /// Help window. The Help tab reopens it only when no open form has its Name.
       /// </summary>
       GettingStartedSplash helpMenu = new GettingStartedSplash();
        /// <summary>
        /// RegistryFactory.PopulateDefaults runs here, after the controls exist and before
        /// Form1_Load reads stored settings, presets and calibration.
        /// </summary>
        public Form1()
        {

            InitializeComponent();
            RegistryFactory.PopulateDefaults();

        }
        /// <summary>
        /// Shared by GetCalibration and SetCalibration to re-invoke on the UI thread.
        /// </summary>
        public delegate void CalibrationCallback();
        /// <summary>
        /// Order matters here. _Controls must be filled before SerialControlsIsEnabled indexes it.
        /// The text boxes must also hold values before the checkbox and combo handlers read them
        /// back through SetSettings and SetMain.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            CreateTooltips();
            Populate_Controls();
            // Selecting the saved baud rate inside GetSettings saves every setting at once.
            GetSettings();
            PopulatePresets();
            // GetMain copies GlobalV.Main into the Main tab, so it runs after
            // RegistryFactory.GetDefaults.
            RegistryFactory.GetDefaults();
            GetMain();
            GetCalibration();
            RegistryFactory.GetHelpMenu();
            // All seven listed controls start disabled. Picking a COM port enables Connect.
            SerialControlsIsEnabled(false);
            // Position starts at 0. The text box keeps its initial text because UpdatePos writes
            // it only at Homed 5.
            UpdatePos(0, PositionDecider.Zero, false);
            // Reset needs an open port. PortConnect_But_Click enables this button.
            PTHATres_But.Enabled = false;

            sp = new Splash();
            sp.about = false;
            sp.Show();
        }

        /// <summary>
        /// Opens the running dialog when the "RI00SX*" reply arrives. GlobalV.Running stops a
        /// second dialog from opening during one move; the completion, stop and limit-trigger
        /// replies clear it.
        /// </summary>
        public void Run()
        {

            // Invoke blocks until the UI thread has run the call. The calling thread then returns
            // without doing anything else.
            if (this.InvokeRequired)
            {
                RunCallback d = new RunCallback(Run);
                this.Invoke(d, new object[] { });
                return;
            }
            if (!GlobalV.Running)
            {
                GlobalV.Running = true;
                Runningprompt = new RunningDialog();
                // GlobalV.time is set by GoToHeight and the jog handlers. Homing moves leave
                // whatever value was there before.
                Runningprompt.time = GlobalV.time;
                Runningprompt.frm1 = this;
                // Only the millisecond part of the current time (0 to 999) is passed, not a full
                // timestamp.
                Runningprompt.current = DateTimeOffset.Now.Millisecond;
                Runningprompt.IsCalibration = this.CalibrationRun;
                // Show(this) makes this form the owner and returns at once. Replies keep being
                // handled while the dialog is open.
                using (new CenterWinDialog(this)) { Runningprompt.Show(this); }
            }
        }
        private delegate void MainViewEnabledCallback(Boolean isEnabled);
        /// <summary>
        /// Locks or unlocks every tab together. Replies lock them while the axis moves and unlock
        /// them when it is idle.
        /// </summary>
        public void MainViewEnabled(Boolean isEnabled)
        {
            if (this.InvokeRequired)
            {
                MainViewEnabledCallback d = new MainViewEnabledCallback(MainViewEnabled);
                this.Invoke(d, new Object[] { isEnabled });
                return;
            }
            if (!isEnabled)
            {
                MainTabs.Enabled = false;
            }
            else
            {
                MainTabs.Enabled = true;
            }
        }
        /// <summary>
        /// Index order is 0 Connect, 1 Disconnect, 2 Firmware, 3 Go to height, 4 Set height, 5 Jog
        /// down, 6 Jog up. Changing it changes the meaning of every index array passed to
        /// SerialControlsIsEnabled.
        /// </summary>
        public void Populate_Controls()
        {
            _Controls = new List<Control>();
            _Controls.Add(PortConnect_But);
            _Controls.Add(PortDisconnect_But);
            _Controls.Add(GetFirmware_But);
            _Controls.Add(GoToHeight_But);
            _Controls.Add(SetHeight_But);
            _Controls.Add(JogDown_But);
            _Controls.Add(JogUp_But);
        }
        private delegate void ENACallback(Boolean isEnabled);
        private delegate void ENACallbackExcludeOrFlip(Boolean isEnabled, Boolean IsFlipOrExclude, Int32[] Params);
        private delegate void ENACallbackExcludeFlip(Boolean isEnabled, Int32[] Exclude, Int32[] Flip);

        /// <summary>
        /// Sets all seven listed controls to isEnabled. ReCalibrate_But is switched on here when
        /// GlobalV.Calibration.Calibrated is 1, but this method never switches it off; the other
        /// overloads leave it alone.
        /// </summary>
        public void SerialControlsIsEnabled(Boolean isEnabled)
        {
            if (this.InvokeRequired)
            {
                ENACallback d = new ENACallback(SerialControlsIsEnabled);
                this.Invoke(d, new Object[] { isEnabled });
                return;
            }
            for (int i = 0; i < _Controls.Count; i++)
            {
                _Controls[i].Enabled = isEnabled;
            }
            // Runs for both true and false calls, so a stored calibration makes Re-Calibrate
            // usable even while the other controls are off.
            if (GlobalV.Calibration.Calibrated == 1)
            {
                ReCalibrate_But.Enabled = true;
            }
        }
        /// <summary>
        /// With IsFlipOrExclude true, indexes in Params get the opposite of isEnabled and all
        /// others get isEnabled. With it false, indexes in Params keep their state. For example,
        /// (true, true, {0}) enables everything except Connect, and (false, true, {1}) leaves only
        /// Disconnect usable.
        /// </summary>
        public void SerialControlsIsEnabled(Boolean isEnabled, Boolean IsFlipOrExclude, Int32[] Params)
        {
            if (this.InvokeRequired)
            {
                ENACallbackExcludeOrFlip d = new ENACallbackExcludeOrFlip(SerialControlsIsEnabled);
                this.Invoke(d, new Object[] { isEnabled, IsFlipOrExclude, Params });
                return;
            }
            for (int i = 0; i < _Controls.Count; i++)
            {
                if (IsFlipOrExclude)
                {
                    if (Params.Contains(i))
                    {
                        _Controls[i].Enabled = !isEnabled;
                    }
                    else
                    {
                        _Controls[i].Enabled = isEnabled;
                    }

                }
                else
                {
                    if (!Params.Contains(i))
                    {
                        _Controls[i].Enabled = isEnabled;
                    }
                }
            }
        }
        /// <summary>
        /// Indexes in Exclude keep their state, indexes in Flip get the opposite of isEnabled, and
        /// the rest get isEnabled. An index in both lists counts as excluded. For example, (true,
        /// {0}, {5}) leaves Connect alone, disables Jog down and enables the others.
        /// </summary>
        public void SerialControlsIsEnabled(Boolean isEnabled, Int32[] Exclude, Int32[] Flip)
        {
            if (this.InvokeRequired)
            {
                ENACallbackExcludeFlip d = new ENACallbackExcludeFlip(SerialControlsIsEnabled);
                this.Invoke(d, new Object[] { isEnabled, Exclude, Flip });
                return;
            }
            for (int i = 0; i < _Controls.Count; i++)
            {

                if (!Exclude.Contains(i))
                {
                    if (Flip.Contains(i))
                    {
                        _Controls[i].Enabled = !isEnabled;
                    }
                    else
                    {
                        _Controls[i].Enabled = isEnabled;
                    }
                }

            }
        }

        /// <summary>
        /// Handles one reply buffer, raised through PTHAT.incomChanged once a port is connected. It
        /// shows and logs the raw text, then acts on each '*'-terminated reply in order, so one
        /// buffer can advance the homing state more than once.
        /// </summary>
        public void RecievePTHATCommand()
        {
            RecieveCom = PTHAT.Incommand;
            ThreadHelper.SetText(this, Recieve_tb, RecieveCom);
            // The lookbehind splits after every '*' and keeps the '*' on each piece.
            // "RI00SX*CI00SX*" gives "RI00SX*", "CI00SX*" and an empty last piece, which matches
            // no case.
            List<String> replies = Regex.Split(RecieveCom, "(?<=[*])").ToList();
            // Received replies reach the log, and the debug window, only while Log_cb is checked.
            if (Log_cb.Checked)
            {
                ThreadHelper.AddToListBox(this, Log_lb, replies, false);
                if (GlobalV.DEBUG)
                {
                    if (debugD != null)
                    {
                        debugD.UpdateLog(replies, false);
                    }
                }
            }
            foreach (string input in replies)
            {
                // Only while a stop is in progress is the pulse-count reply parsed. A 14-character
                // reply starting with "XP" holds a direction flag at index 2 and ten digits at
                // indexes 3 to 12; "XP10000012345*" gives flag 1 and count 12345.
                if (GlobalV.Stopping)
                {
                    if (input.Length == 14)
                    {
                        if (input.Substring(0, 2) == "XP")
                        {
                            // Convert.ToInt32 throws FormatException if those ten characters are
                            // not a number.
                            int val = Convert.ToInt32(input.Substring(3, 10));
                            double Newpos;
                            // The distance is positive when the reported direction flag matches
                            // the configured motor direction (the one jog Up uses) and negative
                            // otherwise. Like a planned move, the count is freed of the drift
                            // correction first.
                            Newpos = ((input.Substring(2, 1) == "1") == getMdir()) ? (Utils.GetTruemm(Convert.ToInt32(Math.Round(val * Utils.GetReverseMultiplier)))) : (Utils.GetTruemm(Convert.ToInt32(Math.Round(val * Utils.GetReverseMultiplier)))) * (-1);
                            // During the calibration run the raw count is kept for the drift
                            // calculation, and the displayed position does not move.
                            if (CalibrationRun)
                            {
                                GlobalV.Calibration.Pulses = val;
                            }
                            else
                            {
                                // Adds the distance actually travelled. This also clears any
                                // pending planned distance, so the stopped move's planned amount
                                // is never applied.
                                UpdatePos(Newpos, PositionDecider.Update, false);
                            }

                        }
                    }
                }
                // Replies are matched exactly, so a reply with extra characters, or one split
                // across two buffers, matches no case.
                switch (input)
                {
                    // The pulse-count exchange after a stop is finished. For a calibration run,
                    // this is where the bottom measurement is taken and drift is stored; otherwise
                    // the controls simply come back.
                    case "CI00XP*":
                        // Clearing Stopping here makes later "CI00SX*" replies apply planned
                        // distances again.
                        GlobalV.Stopping = false;
                        if (CalibrationRun)
                        {
                            InputDialog id = new InputDialog();
                            
                           
                            // The user enters the bottom measurement. Any answer other than Yes
                            // fails calibration and leaves the machine unhomed.
                            if (id.ShowDialog() == DialogResult.Yes)
                            {
                                GlobalV.Calibration.Min = id._val;
                                // The alert reports the span as Max minus Min; for example, Max
                                // 300 and Min 50 give 250 mm.
                                GlobalV.Calibration.Drift = Utils.GetDriftMultiplier;
                                AlertBox("Calibration Complete!\nThe machine has a " + Convert.ToString(Utils.GetDrift) + "mm drift over " + Convert.ToString(GlobalV.Calibration.Max - GlobalV.Calibration.Min) + "mm. This has now been corrected.\nThe machine will now automatically Home.", "Calibration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // From now on IsCalibrated is true, so Home_But runs a plain home
                                // and SerialControlsIsEnabled turns on ReCalibrate_But.
                                GlobalV.Calibration.Calibrated = 1;
                                CalibrationRun = false;
                                Calibrating = false;
                                // CalibrationRehome makes the next completed home shift the position
                                // offset so the display reads the measured Max (see "CI00KY*").
                                CalibrationRehome = true;
                                // Shows the new calibration values and stores them through
                                // RegistryFactory.SetCalibrated.
                                SetCalibration();
                                // Starts the same home as Home_But_Click: a fresh timer, controls
                                // off, Homed set to 1, and then the X limit is armed.
                                LimitTriggerTimer = new System.Windows.Forms.Timer();
                                LimitTriggerTimer.Interval = 500;
                                LimitTriggerTimer.Tick += new EventHandler(Tm_Tick);
                                SerialControlsIsEnabled(false);
                                GlobalV.Homed = 1;
                                PTHAT.SetLimit(PTHAT.Axis.X, true);
                                SendPTHATCommand();
                            }
                            else
                            {

                                AlertBox("Calibration Failed!, Recalibrate required");
                                GlobalV.Homed = 0;
                                // Only Disconnect stays usable among the seven. Home_But is not in
                                // that list and is not disabled here.
                                SerialControlsIsEnabled(false, true, new int[] { 1 });
                                MainViewEnabled(true);
                            }
                        }
                        else
                        {
                            // Connect stays disabled and the other six become usable.
                            SerialControlsIsEnabled(true, true, new int[] { 0 });
                            MainViewEnabled(true);
                        }
                        break;
                    // Replies without '*', such as this one, match only when they are the whole
                    // buffer or its last piece. The reset goes straight through PTHAT.SendCommand,
                    // skipping the homing check in SendPTHATCommand. Environment.Exit then ends
                    // this process right after Application.Restart starts a new one.
                    case "RIX not set":
                        AlertBox("Serial Communications error! PTHAT has been Reset, Restart application to continue.", "Serial Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        PTHAT.ResetPTHAT();
                        PTHAT.SendCommand();
                        Application.Restart();
                        Environment.Exit(0);
                        break;
                    // Handled the same way as "RIX not set".
                    case "RIY not set":
                        AlertBox("Serial Communications error! PTHAT has been Reset, Restart application to continue.", "Serial Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        PTHAT.ResetPTHAT();
                        PTHAT.SendCommand();
                        Application.Restart();
                        Environment.Exit(0);
                        break;
                    // The axis settings were accepted. The move starts only if PTHAT.StartAxis
                    // returns true.
                    case "CI00CX*":

                        PTHAT.axisIsSet(PTHAT.Axis.X);
                        if (PTHAT.StartAxis(PTHAT.Axis.X))
                        {

                            // Controls stay off for the whole move; the completion branches turn
                            // them back on.
                            SerialControlsIsEnabled(false);
                            SendPTHATCommand();

                        }
                        break;
                    // The axis has started: the tabs lock and the running dialog opens.
                    case "RI00SX*":
                        MainViewEnabled(false);
                        Run();
                        break;
                    // A move has finished. What happens next depends on the homing stage stored in
                    // GlobalV.Homed.
                    case "CI00SX*":
                        GlobalV.Running = false;
                        switch (GlobalV.Homed)
                        {
                            // At Homed 1 and 3, the move toward the X limit is advanced by
                            // "XLTrig*" instead, so this reply changes nothing.
                            case 1:
                                break;
                            // The back-off from the limit has finished. The X limit is armed
                            // again, and its "CI00KX*" reply at Homed 3 starts the slower seek.
                            case 2:
                                GlobalV.Homed = 3;
                                PTHAT.SetLimit(PTHAT.Axis.X, true);
                                SendPTHATCommand();

                                break;
                            case 3:
                                break;
                            // The move away from the limit after seeking has finished. X is
                            // re-armed, and the next "CI00KX*" at Homed 5 arms the Y limit.
                            case 4:
                                GlobalV.Homed = 5;
                                PTHAT.SetLimit(PTHAT.Axis.X, true);
                                SendPTHATCommand();

                                break;
                            // Homed 5 is normal use. A stopped move asks for the travelled pulse
                            // count; a completed move applies the distance stored by
                            // SetFuturePosition.
                            case 5:
                                if (GlobalV.Stopping)
                                {

                                    PTHAT.RequestPulseCount(PTHAT.Axis.X);
                                    SendPTHATCommand();
                                }
                                else
                                {

                                    // Passing true makes UpdatePos check the stored decider, so a
                                    // planned distance is applied only once.
                                    UpdatePos(FuturePosAmount, FuturePosDecider, true);

                                    SerialControlsIsEnabled(true, true, new int[] { 0 });
                                    MainViewEnabled(true);
                                }
                                break;
                            // The move away from a triggered limit is done, but the position can
                            // no longer be trusted, so homing is required again.
                            case 10:
                                AlertBox("Machine has moved away from limit switch, Co-ordinates lost. HOME is now required.", "Co-ordinates Lost", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                SerialControlsIsEnabled(false, true, new int[] { 1 });
                                MainViewEnabled(true);
                                GlobalV.Homed = 0;
                                LIMITHIT = false;
                                break;
                        }
                        break;
                    // The stop was acknowledged. Stopping routes the following "CI00SX*" reply to
                    // the pulse-count request, and the controls stay off until that exchange ends.
                    case "RI00TX*":
                        GlobalV.Stopping = true;
                        SerialControlsIsEnabled(false);
                        break;
                    // A stop ending this way always clears the homed state. Only the message
                    // differs between normal use (Homed 5) and a homing stage.
                    case "CI00TX*":
                        GlobalV.Running = false;
                        if (GlobalV.Homed == 5)
                        {
                            AlertBox("Abrupt Stop! Machine must be homed.\nTurning on Ramping will avoid this issue.", "Abrupt Stop!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }
                        else
                        {
                            AlertBox("Homing Operation Canceled! Machine must be re-homed.", "Homing Operation Canceled!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }
                        GlobalV.Stopping = false;
                        GlobalV.Homed = 0;
                        SerialControlsIsEnabled(false, true, new int[] { 1 });
                        MainViewEnabled(true);
                        break;
                    // Acknowledges an X limit enable or disable; clearing Limitsent lets Tm_Tick
                    // stop resending. Each stage then issues its next command: 1 heads for the
                    // limit at home speed, 2 backs off by Utils.Get10mmOffset pulses, 3 seeks at
                    // seek speed, 4 moves Utils.GetHomePulses away, 5 arms Y, and 10 moves away
                    // after a trigger.
                    case "CI00KX*":
                        Limitsent = false;
                        if (GlobalV.Homed == 10)
                        {
                            AlertBox("Limit Switch has been Triggered!\nClick OK to move motor away",
                       "Hit Limit Switch!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            LIMITHIT = true;
                            SerialControlsIsEnabled(false, true, new int[] { 1 });
                            MainViewEnabled(false);
                            // Moves in the opposite direction, away from the X limit, using the
                            // default ramp step and pause.
                            PTHAT.SetAxis(PTHAT.CommandType.I, 0, PTHAT.Axis.X, Utils.Get10mmSecFrequency, Utils.Get10mmOffset, getMdir(true), true, true, DefaultParams.Main.RampStep, DefaultParams.Main.RampPause, PTHAT.ADClink.none, GlobalV.Settings.EnablePolarity);
                            SendPTHATCommand();
                        }
                        if (GlobalV.Homed == 1)
                        {
                            // The very large pulse count leaves it to the limit trigger to end
                            // this move.
                            PTHAT.SetAxis(PTHAT.CommandType.I, 0, PTHAT.Axis.X, Utils.GetHomeFrequency, 999999999, getMdir(), true, false, DefaultParams.Main.RampStep, DefaultParams.Main.RampPause, PTHAT.ADClink.none, GlobalV.Settings.EnablePolarity);
                            SendPTHATCommand();

                        }
                        // These are separate ifs, but no branch changes Homed, so at most one of
                        // them runs per reply.
                        if (GlobalV.Homed == 2)
                        {
                            PTHAT.SetAxis(PTHAT.CommandType.I, 0, PTHAT.Axis.X, Utils.Get10mmSecFrequency, Utils.Get10mmOffset, getMdir(true), true, true, DefaultParams.Main.RampStep, DefaultParams.Main.RampPause, PTHAT.ADClink.none, GlobalV.Settings.EnablePolarity);
                            SendPTHATCommand();
                        }
                        if (GlobalV.Homed == 3)
                        {

                            PTHAT.SetAxis(PTHAT.CommandType.I, 0, PTHAT.Axis.X, Utils.GetSeekFrequency, 999999999, getMdir(), true, false, DefaultParams.Main.RampStep, DefaultParams.Main.RampPause, PTHAT.ADClink.none, GlobalV.Settings.EnablePolarity);
                            SendPTHATCommand();
                        }
                        if (GlobalV.Homed == 4)
                        {

                            // Moves away from the limit; its completion at Homed 4 re-arms X.
                            PTHAT.SetAxis(PTHAT.CommandType.I, 0, PTHAT.Axis.X, Utils.GetHomeFrequency, Utils.GetHomePulses, getMdir(true), true, true, DefaultParams.Main.RampStep, DefaultParams.Main.RampPause, PTHAT.ADClink.none, GlobalV.Settings.EnablePolarity);
                            SendPTHATCommand();
                        }
                        if (GlobalV.Homed == 5)
                        {
                            // Last homing step. The matching "CI00KY*" reply completes the home.
                            PTHAT.SetLimit(PTHAT.Axis.Y, true);
                            SendPTHATCommand();
                        }
                        break;
                    // The X limit was hit. Homing stages move on (1 to 2, 3 to 4), and during use
                    // 5 becomes 10. Each new value is not tested again, so one trigger advances
                    // one stage only; the limit is then disabled until the next command.
                    case "XLTrig*":
                        GlobalV.Running = false;
                        LimitIsX = true;
                        if (GlobalV.Homed == 1)
                        {
                            GlobalV.Homed = 2;
                            PTHAT.SetLimit(PTHAT.Axis.X, false);
                            SendPTHATCommand();
                            Limitsent = true;
                            // The timer resends the disable command until "CI00KX*" clears
                            // Limitsent.
                            InitTimer(true);
                        }
                        if (GlobalV.Homed == 3)
                        {
                            GlobalV.Homed = 4;
                            PTHAT.SetLimit(PTHAT.Axis.X, false);
                            SendPTHATCommand();
                            Limitsent = true;
                            InitTimer(true);
                        }
                        if (GlobalV.Homed == 5)
                        {
                            GlobalV.Homed = 10;
                            PTHAT.SetLimit(PTHAT.Axis.X, false);
                            SendPTHATCommand();
                            Limitsent = true;
                            InitTimer(true);
                        }
                        break;
                    // The Y limit was acknowledged. At Homed 5 this finishes homing: the position
                    // is set to its homed value, and then either the controls return or, when
                    // calibrating, the top measurement is requested. At Homed 10 it starts the
                    // move away from the Y limit.
                    case "CI00KY*":
                        Limitsent = false;
                        if (GlobalV.Homed == 5)
                        {

                            // Sets GlobalV.Position to PositionDefault minus HomeOffset; for
                            // example, 800 and 5 give 795, and the text box shows that plus the
                            // position offset.
                            UpdatePos(0, PositionDecider.Homed, false);
                            if (!Calibrating)
                            {
                                if (CalibrationRehome == true)
                                {
                                    CalibrationRehome = false;

                                    // For example, with Max 300 and the current position reading
                                    // 295, the offset grows by 5.
                                    double d = GlobalV.Calibration.Max - Utils.GetCurrentPosition;
                                    UpdatePos(d, PositionDecider.UpdateOffsetValue, false);
                                }

                                SerialControlsIsEnabled(true, true, new int[] { 0 });
                                MainViewEnabled(true);
                            }
                            else
                            {
                                InputDialog id = new InputDialog();
                                
                                // The user enters the top measurement. Any other answer aborts
                                // calibration and requires homing again.
                                if (id.ShowDialog() == DialogResult.Yes)
                                {
                                  AlertBox("The machine will now automatically move downwards. You will be Required to hit stop when it is around 50mm from the bottom limit switch.",
                                "Calibration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // CalibrationRun marks the downward calibration run. Its stop is
                                // handled through "RI00TX*", then the pulse-count reply, then
                                // "CI00XP*".
                                CalibrationRun = true;
                                GlobalV.Calibration.Max = id._val;
                                // Moves in the opposite direction, the same as jog Down, with a
                                // very large count, so it ends only when the user stops it.
                                PTHAT.SetAxis(PTHAT.CommandType.I, 0, PTHAT.Axis.X, Utils.GetHomeFrequency, 999999999, getMdir(true), true, true, DefaultParams.Main.RampStep, DefaultParams.Main.RampPause, PTHAT.ADClink.none, GlobalV.Settings.EnablePolarity);
                                SendPTHATCommand();
                                }
                                else
                                {
                                    AlertBox("Calibration Failed!, Recalibration required");
                                    GlobalV.Homed = 0;
                                    SerialControlsIsEnabled(false, true, new int[] { 1 });
                                    MainViewEnabled(true);
                                }
                            }
                        }
                        // Checked after the Homed 5 branch, which never sets 10, so both cannot
                        // run for one reply.
                        if (GlobalV.Homed == 10)
                        {
                            AlertBox("Limit Switch has been Triggered!\nClick OK to move motor away",
                        "Hit Limit Switch!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            LIMITHIT = true;
                            SerialControlsIsEnabled(false, true, new int[] { 1 });
                            MainViewEnabled(false);
                            // Moves in the configured direction, away from the Y limit, with
                            // ramping off and both ramp values set to 1.
                            PTHAT.SetAxis(PTHAT.CommandType.I, 0, PTHAT.Axis.X, Utils.Get10mmSecFrequency, Utils.Get10mmOffset, getMdir(), false, false, 1, 1, PTHAT.ADClink.none, GlobalV.Settings.EnablePolarity);
                            SendPTHATCommand();
                        }
                        break;
                    // The Y limit was hit. Only during normal use (Homed 5) does this switch to 10
                    // and disable the Y limit, with the timer resending as for X.
                    case "YLTrig*":
                        GlobalV.Running = false;
                        LimitIsX = false;
                       
                        if (GlobalV.Homed == 5)
                        {
                            GlobalV.Homed = 10;
                            PTHAT.SetLimit(PTHAT.Axis.Y, false);
                            SendPTHATCommand();
                            Limitsent = true;
                            InitTimer(true);
                        }


                        break;
                }
            }


        }
        private delegate void InitTimerCallback(Boolean Enabled);
        /// <summary>
        /// Starts or stops LimitTriggerTimer on the UI thread, since the reply path may call it
        /// from another thread.
        /// </summary>
        public void InitTimer(Boolean Enabled)
        {
            if (this.InvokeRequired)
            {
                InitTimerCallback d = new InitTimerCallback(InitTimer);
                this.Invoke(d, new Object[] { Enabled });
                return;
            }
            if (Enabled)
            {
                LimitTriggerTimer.Start();
            }
            else { LimitTriggerTimer.Stop(); }
        }
        /// <summary>
        /// Every 500 ms while Limitsent is true, the limit-disable command for the last triggered
        /// axis is rebuilt and sent again. The first tick after Limitsent is cleared stops the
        /// timer.
        /// </summary>
        private void Tm_Tick(Object sender, EventArgs e)
        {
            if (Limitsent)
            {
                PTHAT.SetLimit(LimitIsX ? PTHAT.Axis.X : PTHAT.Axis.Y, false);
                SendPTHATCommand();
            }
            else
            {
                InitTimer(false);

            }
        }
        /// <summary>
        /// Called just before a move is sent. Nothing is applied until that move's completion reply
        /// arrives.
        /// </summary>
        public void SetFuturePosition(double amount, PositionDecider PD)
        {
            FuturePosAmount = amount;
            FuturePosDecider = PD;

        }
        private delegate void UpdatePositionCallback(double amount, PositionDecider PD, Boolean isFuturePos);
        /// <summary>
        /// Applies one position change and refreshes the display. When isFuturePos is true, the
        /// stored FuturePosDecider decides whether anything happens, and Inactive (no move pending,
        /// or already applied) makes the call do nothing.
        /// </summary>
        public void UpdatePos(double amount, PositionDecider PD, Boolean isFuturePos)
        {

            if (this.InvokeRequired)
            {
                UpdatePositionCallback d = new UpdatePositionCallback(UpdatePos);
                this.Invoke(d, new Object[] { amount, PD, isFuturePos });
                return;
            }

            PositionDecider p = isFuturePos ? FuturePosDecider : PD;
            if (p != PositionDecider.Inactive)
            {
                // The switch uses PD, not p. The one call that passes true also passes
                // FuturePosDecider as PD, so both agree there.
                switch (PD)
                {
                    case PositionDecider.Update:
                        GlobalV.Position += amount;
                        break;
                    case PositionDecider.Homed:
                        GlobalV.Position = GlobalV.PositionDefault - GlobalV.Settings.HomeOffset;
                        break;
                    case PositionDecider.UpdateOffsetValue:
                        GlobalV.Settings.PositionOffset += amount;
                        posOffset_tb.Text = Convert.ToString(GlobalV.Settings.PositionOffset);
                        SetSettings();
                        break;
                    case PositionDecider.Zero:
                        GlobalV.Position = 0;
                        break;
                }
                // The displayed value is the stored position plus the position offset, except
                // after a Zero reset.
                double Pos = GlobalV.Position;
                if (PD != PositionDecider.Zero)
                {
                    Pos += GlobalV.Settings.PositionOffset;
                }
                // Until homing completes, the text box keeps its old text even though
                // GlobalV.Position changes.
                if (GlobalV.Homed == 5)
                {

                    // The "000.000" format pads to three integer digits and rounds to three
                    // decimals; 12.3456 shows as "012.346 mm".
                    Position_tb.Text = String.Format("{0:000.000}", Pos) + " mm";
                }
                // Consumes any pending planned distance, so a later completion reply cannot apply
                // it again.
                FuturePosDecider = PositionDecider.Inactive;
            }

        }

        /// <summary>
        /// Sends the command already built in PTHAT. It refuses motion while the machine is
        /// unhomed. On a failed send it marks the port as disconnected and disables the controls.
        /// </summary>
        public void SendPTHATCommand()
        {
            if (this.InvokeRequired)
            {
                SendPTHATCommandCallback d = new SendPTHATCommandCallback(SendPTHATCommand);
                this.Invoke(d, new object[] { });
                return;
            }
            bool Showmessage = false;

            // Homing itself gets through because Home_But_Click, CalibrateRoutine and the
            // calibration-complete branch set Homed to 1 before sending.
            if (GlobalV.Homed == 0 && !LIMITHIT)
            {
                Showmessage = true;
            }
            // These four exact outgoing strings are exempt from the homing check.
            if (PTHAT.Outcommand == "I00FW*" || PTHAT.Outcommand == "N*" || PTHAT.Outcommand == "I00FW" || PTHAT.Outcommand == "N")
            {
                Showmessage = false;
            }


            if (Showmessage)
            {
                AlertBox("Machine has not been homed!\nClick the Home button to continue.", "Homing Required!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On failure the status turns red, the seven controls and the reset button are
            // disabled, and nothing is logged.
            if (!PTHAT.SendCommand())
            {
                Setstatus(false);
                AlertBox("Serial communications does not exist or has been removed.\nCommand has not been sent!", "Serial Communications Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SerialControlsIsEnabled(false); PTHATres_But.Enabled = false;
            }
            else
            {
                // Sent_tb always shows the last command sent. The log gets it only while logging
                // is on, prefixed with "HH:mm:ss: TX- ".
                Sent_tb.Text = PTHAT.Outcommand;
                if (Log_cb.Checked)
                {
                    Log_lb.Items.Add(DateTime.Now.ToString("HH:mm:ss") + ": TX- " + PTHAT.Outcommand);
                }
            }
        }
        private delegate void SendPTHATCommandCallback();
        /// <summary>
        /// Re-reads the system port names each time the list opens, so ports plugged in after
        /// start-up appear.
        /// </summary>
        private void COMPort_combo_DropDown(object sender, EventArgs e)
        {
            GetPorts();
        }

        /// <summary>
        /// Connect is usable only while a port is selected. The choice is kept in
        /// GlobalV.SerialPort.COMport.
        /// </summary>
        private void COMPort_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (COMPort_combo.SelectedIndex != -1)
            {
                PortConnect_But.Enabled = true;
                GlobalV.SerialPort.COMport = COMPort_combo.SelectedItem.ToString();
            }
            else
            {
                PortConnect_But.Enabled = false;
                GlobalV.SerialPort.COMport = "";

            }
        }
        /// <summary>
        /// If the remembered port is no longer present, the selection is cleared and Connect is
        /// disabled. Otherwise the remembered name stays in GlobalV.
        /// </summary>
        public void GetPorts()
        {
            var ports = SerialPort.GetPortNames();
            COMPort_combo.Items.Clear();
            COMPort_combo.Items.AddRange(ports);
            if (!COMPort_combo.Items.Contains(GlobalV.SerialPort.COMport))
            {
                GlobalV.SerialPort.COMport = "";
                COMPort_combo.Text = "";
                PortConnect_But.Enabled = false;
            }

        }

        /// <summary>
        /// Changing the baud rate saves every setting at once through SetSettings.
        /// </summary>
        private void BaudRate_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BaudRate_combo.SelectedIndex != -1)
            {
                GlobalV.SerialPort.BaudRate = Convert.ToInt32(BaudRate_combo.SelectedItem.ToString());
                SetSettings();
            }
        }

        /// <summary>
        /// GetPorts runs first, so a port unplugged since it was chosen clears COMport and takes
        /// the error branch.
        /// </summary>
        private void PortConnect_But_Click(object sender, EventArgs e)
        {
            GetPorts();
            if (GlobalV.SerialPort.COMport != "")
            {
                PTHAT.initserial(GlobalV.SerialPort.COMport, GlobalV.SerialPort.BaudRate);
                // If isconnected is still false after initserial, nothing else changes here.
                if (PTHAT.isconnected == true)
                {

                    // A new connection always starts unhomed, and replies are routed to
                    // RecievePTHATCommand from here on, once however often Connect is clicked.
                    GlobalV.Homed = 0;
                    PTHAT.incomChanged -= RecievePTHATCommand;
                    PTHAT.incomChanged += RecievePTHATCommand;
                    Setstatus(true);
                    PTHATres_But.Enabled = true;
                }

            }
            else
            {
                AlertBox("COM Port does not exist or has been removed.\nPlease select a COM Port!", "COM Port Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SerialControlsIsEnabled(false); PTHATres_But.Enabled = false;
            }
        }

        /// <summary>
        /// Homing is forgotten and the controls are disabled only when the port actually closes.
        /// </summary>
        private void PortDisconnect_But_Click(object sender, EventArgs e)
        {
            if (PTHAT.closeserial())
            {
                GlobalV.Homed = 0;
                SerialControlsIsEnabled(false);
                Setstatus(false);
            }
        }

        /// <summary>
        /// Switches the status strip between GreenIC with "Connected" and RedIC with "Not
        /// Connected". While connected, the port and baud pickers are locked, and only Disconnect
        /// and Firmware (indexes 1 and 2) are usable until homing finishes.
        /// </summary>
        public void Setstatus(Boolean isConnected)
        {
            if (isConnected)
            {
                StatusIcon.Image = Properties.Resources.GreenIC;
                StatusCurrent.Text = "Connected";
                BaudRate_combo.Enabled = false;
                COMPort_combo.Enabled = false;

                SerialControlsIsEnabled(false, true, new int[] { 1, 2 });
            }
            else
            {
                StatusIcon.Image = Properties.Resources.RedIC;
                StatusCurrent.Text = "Not Connected";
                BaudRate_combo.Enabled = true;
                COMPort_combo.Enabled = true;
                SerialControlsIsEnabled(false);
            }
        }

        /// <summary>
        /// Items are appended without clearing first, so a second call would list each rate twice.
        /// Selecting the saved rate raises BaudRate_combo_SelectedIndexChanged, which saves every
        /// setting.
        /// </summary>
        public void PopulateBaudRate()
        {
            for (int i = 0; i < PTHAT.BaudRates.Length; i++)
            {
                BaudRate_combo.Items.Add(PTHAT.BaudRates[i].ToString());
                if (PTHAT.BaudRates[i] == GlobalV.SerialPort.BaudRate)
                {
                    BaudRate_combo.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Copies the current position into Height_tb, clamps it to 1..800 through FormatText, then
        /// saves the preset values.
        /// </summary>
        private void SetHeight_But_Click(object sender, EventArgs e)
        {
            Height_tb.Text = Convert.ToString(Utils.GetCurrentPosition);
            FormatText(Height_tb, Utils.DoubleStyles, 1, 800);
            SetMain();
        }

        /// <summary>
        /// Moves to the preset height. The direction depends on which side of the target the axis
        /// is. The distance expected on the display is computed back from the pulse count, the same
        /// conversion the stop path uses.
        /// </summary>
        private void GoToHeight_But_Click(object sender, EventArgs e)
        {
            GlobalV.time = Utils.GetTime(false);
            int pulses = Utils.GetPulses(false);
            // Above the target, it moves in the opposite direction like jog Down; otherwise it
            // moves in the configured direction like jog Up. Equal positions count as below. For
            // example, at 350 with Height 300 it moves down.
            bool dir = (Utils.GetCurrentPosition > GlobalV.Main.Height) ? getMdir(true) : getMdir();
            // The distance is negative when moving in the opposite direction, so the Update
            // applied on completion lowers the position.
            double amount = (dir == getMdir(true)) ? (Utils.GetTruemm(Convert.ToInt32(Math.Round(pulses * Utils.GetReverseMultiplier))) * (-1)) : Utils.GetTruemm(Convert.ToInt32(Math.Round(pulses * Utils.GetReverseMultiplier)));
            SetFuturePosition(amount, PositionDecider.Update);
            // Both ramp flags take GlobalV.Main.Ramping, and the ramp step and pause come from the
            // current preset.
            PTHAT.SetAxis(PTHAT.CommandType.I, 0, PTHAT.Axis.X, Utils.GetFrequency, pulses, dir, GlobalV.Main.Ramping, GlobalV.Main.Ramping, GlobalV.Main.RampStep, GlobalV.Main.RampPause, PTHAT.ADClink.none, GlobalV.Settings.EnablePolarity);
            SendPTHATCommand();

        }



        /// <summary>
        /// True when the current position plus distance stays within 0..PositionDefault inclusive.
        /// At 10 mm, a distance of -15 gives -5 and returns false.
        /// </summary>
        public bool IsWithinBounds(double distance)
        {
            double NextPos = Utils.GetCurrentPosition + distance;
            return !(NextPos > GlobalV.PositionDefault || NextPos < 0);


        }

        /// <summary>
        /// Jog Up uses the configured direction and a positive planned distance.
        /// </summary>
        private void JogUp_But_Click(object sender, EventArgs e)
        {
            int pulses = Utils.GetPulses(true);
            GlobalV.time = Utils.GetTime(true);
            SetFuturePosition(Utils.GetTruemm(Convert.ToInt32(Math.Round(pulses * Utils.GetReverseMultiplier))), PositionDecider.Update);
            PTHAT.SetAxis(PTHAT.CommandType.I, 0, PTHAT.Axis.X, Utils.GetFrequency, pulses, getMdir(), GlobalV.Main.Ramping, GlobalV.Main.Ramping, GlobalV.Main.RampStep, GlobalV.Main.RampPause, PTHAT.ADClink.none, GlobalV.Settings.EnablePolarity);
            SendPTHATCommand();



        }

        /// <summary>
        /// Jog Down mirrors Jog Up, with the opposite direction and a negated planned distance.
        /// </summary>
        private void JogDown_But_Click(object sender, EventArgs e)
        {
            int pulses = Utils.GetPulses(true);
            GlobalV.time = Utils.GetTime(true);
            SetFuturePosition(Utils.GetTruemm(Convert.ToInt32(Math.Round(pulses * Utils.GetReverseMultiplier))) * (-1), PositionDecider.Update);
            PTHAT.SetAxis(PTHAT.CommandType.I, 0, PTHAT.Axis.X, Utils.GetFrequency, pulses, getMdir(true), GlobalV.Main.Ramping, GlobalV.Main.Ramping, GlobalV.Main.RampStep, GlobalV.Main.RampPause, PTHAT.ADClink.none, GlobalV.Settings.EnablePolarity);
            SendPTHATCommand();
        }

        private void Presets_lb_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Preset_Save_But_Click(object sender, EventArgs e)
        {
            SavePreset();
        }

        private void Preset_Delete_But_Click(object sender, EventArgs e)
        {
            RemovePreset();
        }

        private void Preset_Load_But_Click(object sender, EventArgs e)
        {
            LoadPreset();
        }

        /// <summary>
        /// The pause and step boxes are usable only while ramping is on. The change is saved
        /// immediately through SetMain.
        /// </summary>
        private void RampCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (RampCheck_cb.Checked)
            {
                Utils.Enable(Ramp_Pause_tb);
                Utils.Enable(Ramp_Step_tb);
            }
            else
            {
                Utils.Disable(Ramp_Pause_tb);
                Utils.Disable(Ramp_Step_tb);
            }
            SetMain();

        }

        /// <summary>
        /// Loads the stored calibration into GlobalV, then shows pulses, drift multiplier and
        /// drift.
        /// </summary>
        public void GetCalibration()
        {
            if (this.InvokeRequired)
            {
                CalibrationCallback d = new CalibrationCallback(GetCalibration);
                this.Invoke(d, new Object[] { });
                return;
            }
            RegistryFactory.GetCalibrated();
            CalPulses_tb.Text = Convert.ToString(GlobalV.Calibration.Pulses);
            CalDriftMult_tb.Text = Convert.ToString(GlobalV.Calibration.Drift);
            CalDrift_tb.Text = Convert.ToString(Utils.GetDrift);
        }
        /// <summary>
        /// The reverse of GetCalibration: shows the values in GlobalV.Calibration, then stores
        /// them.
        /// </summary>
        public void SetCalibration()
        {

            if (this.InvokeRequired)
            {
                CalibrationCallback d = new CalibrationCallback(SetCalibration);
                this.Invoke(d, new Object[] { });
                return;
            }
            CalDrift_tb.Text = Convert.ToString(Utils.GetDrift);
            CalPulses_tb.Text = Convert.ToString(GlobalV.Calibration.Pulses);
            CalDriftMult_tb.Text = Convert.ToString(GlobalV.Calibration.Drift);
            RegistryFactory.SetCalibrated();
        }
        /// <summary>
        /// Loads the stored settings and shows them on the Settings tab.
        /// </summary>
        public void GetSettings()
        {

            // Fills GlobalV.Settings before any text box is set from it.
            RegistryFactory.GetSettings();
            // The baud combo and the checkboxes below each save every setting through
            // SetSettings, so the stored direction and tooltip state are kept aside first.
            bool MotorDirection = GlobalV.Settings.MotorDirection;
            bool Tooltips = GlobalV.Settings.Tooltips;

            BallscrewPitch_tb.Text = Convert.ToString(GlobalV.Settings.BallscrewPitch);
            Homespd_tb.Text = Convert.ToString(GlobalV.Settings.HomeSpeed);
            EnablePolarity_tb.Text = Convert.ToString(GlobalV.Settings.EnablePolarity);
            HomeOffset_tb.Text = Convert.ToString(GlobalV.Settings.HomeOffset);
            Motorstep_tb.Text = Convert.ToString(GlobalV.Settings.MotorSteps);
            posOffset_tb.Text = Convert.ToString(GlobalV.Settings.PositionOffset);
            Seekspd_tb.Text = Convert.ToString(GlobalV.Settings.SeekSpeed);
            // Checkboxes are set after the text boxes and the baud combo because their
            // CheckedChanged handlers call SetSettings, which reads back every one of them.
            PopulateBaudRate();
            MotorDirection_cb.Checked = MotorDirection;
            Tooltip_cb.Checked = Tooltips;
        }
        /// <summary>
        /// Reads every Settings control back into GlobalV and saves the whole set, so any one
        /// change rewrites all of them. Each Validating handler runs FormatText first, so the text
        /// reaching these conversions has already passed CheckNumericValue.
        /// </summary>
        public void SetSettings()
        {

            GlobalV.Settings.BallscrewPitch = Convert.ToDouble(BallscrewPitch_tb.Text);
            GlobalV.Settings.HomeSpeed = Convert.ToDouble(Homespd_tb.Text);
            GlobalV.Settings.EnablePolarity = Convert.ToInt32(EnablePolarity_tb.Text);
            GlobalV.Settings.HomeOffset = Convert.ToDouble(HomeOffset_tb.Text);
            GlobalV.Settings.MotorSteps = Convert.ToInt32(Motorstep_tb.Text);
            GlobalV.SerialPort.BaudRate = Convert.ToInt32(BaudRate_combo.SelectedItem.ToString());
            GlobalV.Settings.SeekSpeed = Convert.ToDouble(Seekspd_tb.Text);
            GlobalV.Settings.PositionOffset = Convert.ToDouble(posOffset_tb.Text);
            GlobalV.Settings.MotorDirection = MotorDirection_cb.Checked;
            GlobalV.Settings.Tooltips = Tooltip_cb.Checked;
            RegistryFactory.SaveSettings();
        }

        /// <summary>
        /// Copies the Main tab preset fields into GlobalV.Main, stores them through
        /// RegistryFactory.SetDefault, and marks the preset as edited.
        /// </summary>
        public void SetMain()
        {
            GlobalV.Main.Name = Preset_Name_tb.Text;
            GlobalV.Main.Height = Convert.ToDouble(Height_tb.Text);
            GlobalV.Main.JogIncrement = Convert.ToDouble(Jog_Inc_tb.Text);
            GlobalV.Main.Speed = Convert.ToDouble(Jog_Speed_tb.Text);
            GlobalV.Main.Ramping = RampCheck_cb.Checked;
            GlobalV.Main.RampPause = Convert.ToInt32(Ramp_Pause_tb.Text);
            GlobalV.Main.RampStep = Convert.ToInt32(Ramp_Step_tb.Text);
            RegistryFactory.SetDefault();
            presetSaveFlag = true;
        }
        /// <summary>
        /// The reverse of SetMain. The flag is cleared last because setting RampCheck_cb can fire
        /// RampCheck_CheckedChanged, which calls SetMain and sets the flag again.
        /// </summary>
        public void GetMain()
        {

            Preset_Name_tb.Text = GlobalV.Main.Name;
            Height_tb.Text = Convert.ToString(GlobalV.Main.Height);
            Jog_Inc_tb.Text = Convert.ToString(GlobalV.Main.JogIncrement);
            Jog_Speed_tb.Text = Convert.ToString(GlobalV.Main.Speed);
            Ramp_Pause_tb.Text = Convert.ToString(GlobalV.Main.RampPause);
            Ramp_Step_tb.Text = Convert.ToString(GlobalV.Main.RampStep);
            // The text boxes are filled first, so the SetMain this checkbox may trigger reads the
            // new values.
            RampCheck_cb.Checked = GlobalV.Main.Ramping;
            presetSaveFlag = false;
        }
        /// <summary>
        /// Asks PresetDialog for a name, giving it the existing names and the current name. Cancel
        /// shows a message, Yes stores the preset under the chosen name, and other results do
        /// nothing. The list is refreshed in every case.
        /// </summary>
        public void SavePreset()
        {
            PresetDialog pd = new PresetDialog();
            pd.Presets = PresetList;
            pd._name = GlobalV.Main.Name;
            DialogResult result = pd.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                AlertBox("Save preset operation canceled");
            }
            else
            {
                if (result == DialogResult.Yes)
                {
                    GlobalV.Main.Name = pd._name;
                    RegistryFactory.SavePreset();
                    presetSaveFlag = false;
                }
            }
            PopulatePresets();
        }

        /// <summary>
        /// Loads the selected preset into GlobalV.Main and the Main tab. If there are unsaved edits
        /// it asks first, and a No answer leaves everything as it was.
        /// </summary>
        public void LoadPreset()
        {
            if (Preset_listbox.SelectedItem != null)
            {
                if (presetSaveFlag)
                {
                    if (AlertBox("Your current preset has not been saved, if you continue your current preset will be lost.\n Do you wish to continue?",
                      "Current preset not saved.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        presetSaveFlag = false;
                        RegistryFactory.GetPreset(Preset_listbox.SelectedItem.ToString());
                        GetMain();
                    }
                }
                else
                {
                    RegistryFactory.GetPreset(Preset_listbox.SelectedItem.ToString());
                    GetMain();
                }

            }
            else
            {
                AlertBox("Preset not selected.\nPlease select a preset.", "Preset Not Selected.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Deletes the selected preset only after a Yes answer. The list is refreshed in every
        /// case, including when nothing was selected.
        /// </summary>
        public void RemovePreset()
        {
            if (Preset_listbox.SelectedItem != null)
            {
                if (AlertBox("Do you wish to remove the preset " + Preset_listbox.SelectedItem.ToString() + "?",
                     "Delete Preset?.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    RegistryFactory.DeletePreset(Preset_listbox.SelectedItem.ToString());
                }
            }
            else
            {
                AlertBox("Preset not selected.\nPlease select a preset.", "Preset Not Selected.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            PopulatePresets();
        }
        /// <summary>
        /// Rebuilds the list box from RegistryFactory.GetPresetList and keeps the same names in
        /// PresetList for SavePreset.
        /// </summary>
        public void PopulatePresets()
        {
            PresetList = RegistryFactory.GetPresetList();
            Preset_listbox.Items.Clear();

            Preset_listbox.Items.AddRange(PresetList.ToArray());
        }

        /// <summary>
        /// Normalises a numeric text box. Judging by its messages, Utils.CheckNumericValue returns
        /// 1 for an accepted value, 0 for a bad format, 2 for too large and 3 for too small. Any
        /// code other than 1 raises an alert, and Output replaces the text in every case.
        /// </summary>
        private void FormatText(TextBox Target, System.Globalization.NumberStyles style, double Min, double Max)
        {
            String Output;
            string Err = "";
            switch (Utils.CheckNumericValue(Target.Text, style, Min, Max, out Output))
            {
                case 0:
                    {
                        Err = "Error! Inavlid Format.\n Value must be between " + Convert.ToString(Min) + " and " + Convert.ToString(Max) + ".\n Value has been set to " + Convert.ToString(Min) + ".";

                    }
                    break;
                case 1:
                    {
                        Err = "Safe";
                    }
                    break;
                case 2:
                    {
                        Err = "Error! Value too large.\n Value must be between " + Convert.ToString(Min) + " and " + Convert.ToString(Max) + ".\n Value has been set to " + Convert.ToString(Max) + ".";

                    }
                    break;
                case 3:
                    {
                        Err = "Error! Value too small.\n Value must be between " + Convert.ToString(Min) + " and " + Convert.ToString(Max) + ".\n Value has been set to " + Convert.ToString(Min) + ".";
                    }
                    break;
            }
            // For example, Jog_Speed_tb accepts 0.1 to 100; "150" produces the too-large message,
            // which says the value has become 100.
            if (Err != "Safe")
            {
                AlertBox(Err, "Format Error!.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Target.Text = Output;
        }

        public delegate DialogResult AlertBoxCallback(string msg);
        /// <summary>
        /// Shows a message box owned by this form. Off the UI thread the call goes through Invoke,
        /// and the caller gets Abort instead of the button pressed.
        /// </summary>
        public DialogResult AlertBox(string msg)
        {
            if (this.InvokeRequired)
            {
                AlertBoxCallback d = new AlertBoxCallback(AlertBox);
                this.Invoke(d, new object[] { msg });

                return DialogResult.Abort;
            }
            else
            {
                DialogResult dr = DialogResult.Abort;
                using (new CenterWinDialog(this))
                {
                    dr = MessageBox.Show(this, msg);

                };
                return dr;
            }
        }
        public delegate DialogResult AlertBoxButCallback(string msg, string caption, MessageBoxButtons mbut);
        /// <summary>
        /// The same with a caption and buttons. A caller testing for Yes gets the real answer only
        /// on the UI thread.
        /// </summary>
        public DialogResult AlertBox(string msg, string caption, MessageBoxButtons mbut)
        {
            if (this.InvokeRequired)
            {
                AlertBoxButCallback d = new AlertBoxButCallback(AlertBox);
                this.Invoke(d, new object[] { msg, caption, mbut });

                return DialogResult.Abort;
            }
            else
            {
                DialogResult dr = DialogResult.Abort;
                using (new CenterWinDialog(this))
                {
                    dr = MessageBox.Show(this, msg, caption, mbut);

                };
                return dr;
            }
        }
        public delegate DialogResult AlertBoxIconCallback(string msg, string caption, MessageBoxButtons mbut, MessageBoxIcon micon);
        /// <summary>
        /// The same with an icon; the Yes/No questions in this form use this overload.
        /// </summary>
        public DialogResult AlertBox(string msg, string caption, MessageBoxButtons mbut, MessageBoxIcon micon)
        {
            if (this.InvokeRequired)
            {
                AlertBoxIconCallback d = new AlertBoxIconCallback(AlertBox);
                this.Invoke(d, new object[] { msg, caption, mbut, micon });

                return DialogResult.Abort;
            }
            else
            {
                DialogResult dr = DialogResult.Abort;
                using (new CenterWinDialog(this))
                {
                    dr = MessageBox.Show(this, msg, caption, mbut, micon);

                };
                return dr;
            }
        }

        /// <summary>
        /// Removes backslashes one at a time until none remain; for example, "a\b\c" becomes "abc".
        /// It then saves the preset fields.
        /// </summary>
        private void Preset_Name_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Preset_Name_tb.Text.Contains(@"\"))
            {
                string s = Preset_Name_tb.Text;
                while (s.Contains(@"\"))
                {
                    s = s.Remove(s.IndexOf(@"\"), 1);
                }
                Preset_Name_tb.Text = s;
            }
            SetMain();
        }

        /// <summary>
        /// Each Validating handler normalises its box to a fixed range and then saves. Height
        /// accepts 1..2000.
        /// </summary>
        private void Height_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormatText(Height_tb, Utils.DoubleStyles, 1, 2000);
            SetMain();
        }

        private void Jog_Speed_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Jog speed accepts 0.1..100.
            FormatText(Jog_Speed_tb, Utils.DoubleStyles, 0.1, 100);
            SetMain();
        }

        private void Ramp_Pause_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ramp pause and ramp step are both integers from 1 to 255.
            FormatText(Ramp_Pause_tb, Utils.IntStyles, 1, 255);
            SetMain();
        }

        private void Ramp_Step_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormatText(Ramp_Step_tb, Utils.IntStyles, 1, 255);
            SetMain();
        }

        /// <summary>
        /// Jog increment accepts 0.1..750.
        /// </summary>
        private void Jog_Inc_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormatText(Jog_Inc_tb, Utils.DoubleStyles, 0.1, 750);
            SetMain();
        }


        /// <summary>
        /// The Settings tab boxes save through SetSettings instead of SetMain. Ballscrew pitch
        /// accepts 0.1..100.
        /// </summary>
        private void BallscrewPitch_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormatText(BallscrewPitch_tb, Utils.DoubleStyles, 0.1, 100);
            SetSettings();
        }

        private void Motorstep_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormatText(Motorstep_tb, Utils.IntStyles, 1, 1000000);
            SetSettings();
        }

        private void Homespd_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Home speed accepts 0.1..100000000, while the seek speed below is capped at 10.
            FormatText(Homespd_tb, Utils.DoubleStyles, 0.1, 100000000);
            SetSettings();
        }

        private void Seekspd_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormatText(Seekspd_tb, Utils.DoubleStyles, 0.1, 10);
            SetSettings();
        }

        /// <summary>
        /// After saving, an UpdateOffsetValue call with 0 saves once more and refreshes the
        /// display, so the new offset shows at once.
        /// </summary>
        private void posOffset_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormatText(posOffset_tb, Utils.DoubleStyles, -1000, 1000);
            SetSettings();

            UpdatePos(0, PositionDecider.UpdateOffsetValue, false);
        }

        private void EnablePolarity_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Enable polarity accepts only 0 or 1.
            FormatText(EnablePolarity_tb, Utils.IntStyles, 0, 1);
            SetSettings();
        }

        private void HomeOffset_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Home offset accepts 1..800.
            FormatText(HomeOffset_tb, Utils.DoubleStyles, 1, 800);
            SetSettings();
        }

        /// <summary>
        /// Builds the firmware request in PTHAT and sends it through the usual path.
        /// </summary>
        private void GetFirmware_But_Click(object sender, EventArgs e)
        {
            PTHAT.GetFirmware();
            SendPTHATCommand();
        }

        /// <summary>
        /// Only enables or disables the log box. Whether anything is logged is read from Log_cb on
        /// each send and receive.
        /// </summary>
        private void Log_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (Log_cb.Checked)
            {
                Utils.Enable(Log_lb);
            }
            else
            {
                Utils.Disable(Log_lb);
            }
        }
        
        /// <summary>
        /// An uncalibrated machine goes through calibration, which includes a home. Otherwise a
        /// plain home starts at Homed 1 by arming the X limit; its "CI00KX*" reply starts the move
        /// toward it.
        /// </summary>
        private void Home_But_Click(object sender, EventArgs e)
        {
            if (IsCalibrated== false)
            {
                CalibrateRoutine(false);
            }
            else
            {
                // A fresh 500 ms timer with Tm_Tick attached.
                LimitTriggerTimer = new System.Windows.Forms.Timer();
                LimitTriggerTimer.Interval = 500;
                LimitTriggerTimer.Tick += new EventHandler(Tm_Tick);
                SerialControlsIsEnabled(false);
                GlobalV.Homed = 1;
                PTHAT.SetLimit(PTHAT.Axis.X, true);
                SendPTHATCommand();
            }
        }
        /// <summary>
        /// Resets the stored calibration to defaults and starts a home with Calibrating set. The
        /// calibration prompts then follow from the "CI00KY*" reply.
        /// </summary>
        public void CalibrateRoutine(Boolean isRecalibrate)

        {
            // isRecalibrate changes only the question and whether declining shows a warning.
            string msg = isRecalibrate ? "You will lose your current calibration settings.\nContinue with re-calibration ?" : "Machine has not yet been calibrated.\nContinue with calibration ?";
            if (AlertBox(msg, "Calibration", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The stored calibration is reset and reloaded into the text boxes before homing
                // starts.
                RegistryFactory.SetDefaultCalibrated();
                GetCalibration();
                Calibrating = true;
                LimitTriggerTimer = new System.Windows.Forms.Timer();
                LimitTriggerTimer.Interval = 500;
                LimitTriggerTimer.Tick += new EventHandler(Tm_Tick);
                SerialControlsIsEnabled(false);
                GlobalV.Homed = 1;
                PTHAT.SetLimit(PTHAT.Axis.X, true);
                SendPTHATCommand();
            }
            else
            {
                if (!isRecalibrate) { AlertBox("Machine has to be calibrated before use."); }
            }
        }
        /// <summary>
        /// Joins all log lines with line breaks. An empty log is skipped because Clipboard.SetText
        /// throws on an empty string.
        /// </summary>
        private void CopyLog_But_Click(object sender, EventArgs e)
        {
            String Log = "";
            foreach (Object i in Log_lb.Items)
            {
                Log += (i?.ToString()) + Environment.NewLine;

            }
            if (!string.IsNullOrEmpty(Log))
            {
                Clipboard.SetText(Log);
            }
        }

        /// <summary>
        /// Step used by the '-' and '+' position buttons. It starts at 0.1 to match PosADJ_tb and
        /// changes only when that box is validated.
        /// </summary>
        public double PosAdjVal = 0.1;
        /// <summary>
        /// '+' shifts the stored position offset, not the axis; no command is sent.
        /// </summary>
        private void PosADJ_But_Click(object sender, EventArgs e)
        {
            UpdatePos(PosAdjVal, PositionDecider.UpdateOffsetValue, false);
        }

        private void NegADJ_But_Click(object sender, EventArgs e)
        {
            UpdatePos(-PosAdjVal, PositionDecider.UpdateOffsetValue, false);
        }

        /// <summary>
        /// Saves every setting. GetSettings relies on this save when it restores the checkbox.
        /// </summary>
        private void MotorDirection_cb_CheckedChanged(object sender, EventArgs e)
        {
            SetSettings();
        }
        /// <summary>
        /// The configured direction, used by jog Up and by homing moves toward the X limit.
        /// </summary>
        public static Boolean getMdir()
        {
            return GlobalV.Settings.MotorDirection;
        }
        /// <summary>
        /// With OppositeResult true it returns the reverse direction, used by jog Down and by moves
        /// away from the X limit.
        /// </summary>
        public static Boolean getMdir(Boolean OppositeResult)
        {
            if (OppositeResult) { return !GlobalV.Settings.MotorDirection; }
            else
            {
                return GlobalV.Settings.MotorDirection;
            }
        }
        /// <summary>
        /// True only when the stored calibrated flag is exactly 1.
        /// </summary>
        public static Boolean IsCalibrated
        {
            get
            {
                return GlobalV.Calibration.Calibrated == 1;
            }
        }

        /// <summary>
        /// Writes the text from RegistryFactory.GetRegistryFile to the chosen .reg file as UTF-16
        /// (Encoding.Unicode), replacing any existing file.
        /// </summary>
        private void BackUSRdata_But_Click(object sender, EventArgs e)
        {
            String result = RegistryFactory.GetRegistryFile();
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "reg";
            sfd.Title = "Backup User Data";
            sfd.Filter = "reg files (*.reg)|*.reg";
            sfd.FileName = "MOPA_Laser_User_Data";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.Unicode))
                {
                    sw.Write(result);
                }
                AlertBox("User data exported.");
            }
        }

        /// <summary>
        /// After confirmation it clears the stored data and restarts. Environment.Exit ends this
        /// process right after Application.Restart starts a new one.
        /// </summary>
        private void Clr_USRdata_but_Click(object sender, EventArgs e)
        {
            if (AlertBox("WARNING! This operation will remove all USER data this includes Presets.\n An application restart will commence if you continue.", "Clear User Data?.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                RegistryFactory.ClearData();
                Application.Restart();
                Environment.Exit(0);
            }

        }

        /// <summary>
        /// The reset goes through SendPTHATCommand, so the homing check there applies to it.
        /// </summary>
        private void PTHATres_But_Click(object sender, EventArgs e)
        {
            if (AlertBox("WARNING! This operation will reset the PTHAT. " +
                "\n An application restart is recommended." +
                " Unexpected results could occur with continued use.", "Reset PTHAT?.", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                PTHAT.ResetPTHAT();
                SendPTHATCommand();
            }
        }

        /// <summary>
        /// Click handler of the Re-Calibrate button, which SerialControlsIsEnabled enables once a
        /// calibration is stored.
        /// </summary>
        private void Calibrate_But_Click(object sender, EventArgs e)
        {
            CalibrateRoutine(true);
        }

        /// <summary>
        /// Turns on debug forwarding and opens the debug window. The form layout hides and disables
        /// this button.
        /// </summary>
        private void Debug_But_Click(object sender, EventArgs e)
        {
            GlobalV.DEBUG = true;
            debugD= new DebugDialog();
            debugD.Show();
        }

        private void ClearLog_But_Click(object sender, EventArgs e)
        {
       
           Log_lb.Items.Clear();
        }
        /// <summary>
        /// Index of the last normal tab, used to switch back when About or Help is clicked.
        /// </summary>
        int prevTab = 0;
        /// <summary>
        /// True when any open form has the given Name.
        /// </summary>
        public bool isOpen(string Name)
        {
            foreach(System.Windows.Forms.Form o in Application.OpenForms)
            {
                if(o.Name == Name) { return true; }
            }
            return false;
        }
        /// <summary>
        /// About and Help act as buttons: the selection snaps back to the previous tab and a window
        /// opens. Setting SelectedIndex raises this handler again for the restored tab, which
        /// updates prevTab before the outer call finishes.
        /// </summary>
        private void MainTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MainTabs.SelectedTab == Tab_About)
            {
                MainTabs.SelectedIndex = prevTab;
                sp = new Splash();
                sp.about = true;
                sp.Show();
            }
            if (MainTabs.SelectedTab == Tab_Help)
            {
                MainTabs.SelectedIndex = prevTab;
                // The help window reopens only when none with that name is open, so repeated
                // clicks do not stack copies.
                if (isOpen(helpMenu.Name)==false)
                {

                    helpMenu = new GettingStartedSplash();
                    helpMenu.Show();
                }
                
            }
            prevTab = MainTabs.SelectedIndex;
        }
       
        /// <summary>
        /// Closes the splash on activation when its IsAccessible property is true.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            if (sp.IsAccessible)
            {
                sp.Close();
            }
        }

        /// <summary>
        /// Checked means tooltips are off. The choice is saved along with every other setting.
        /// </summary>
        private void Tooltip_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (Tooltip_cb.Checked)
            {
                MainTT.Active = false;
            }
            else
            {
                MainTT.Active = true;
            }
            SetSettings();
        }

        /// <summary>
        /// The step is limited to 0.01..100. PosAdjVal is updated only here, so the buttons use the
        /// last validated value.
        /// </summary>
        private void PosADJ_tb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormatText(PosADJ_tb, Utils.DoubleStyles, 0.01, 100);
            PosAdjVal = Convert.ToDouble(PosADJ_tb.Text);
        }
    }
}
