namespace QualaLor
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Preset_listbox = new System.Windows.Forms.ListBox();
            this.MainTabs = new System.Windows.Forms.TabControl();
            this.Tab_Main = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.PosADJ_tb = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.PosADJ_But = new System.Windows.Forms.Button();
            this.NegADJ_But = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.Home_But = new System.Windows.Forms.Button();
            this.Position_tb = new System.Windows.Forms.TextBox();
            this.GoToHeight_But = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.JogUp_But = new System.Windows.Forms.Button();
            this.JogDown_But = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.Jog_Inc_tb = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Preset_Load_But = new System.Windows.Forms.Button();
            this.Preset_Delete_But = new System.Windows.Forms.Button();
            this.Preset_Save_But = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SetHeight_But = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.RampCheck_cb = new System.Windows.Forms.CheckBox();
            this.Preset_Name_tb = new System.Windows.Forms.TextBox();
            this.Height_tb = new System.Windows.Forms.TextBox();
            this.Ramp_Step_tb = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Ramp_Pause_tb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Jog_Speed_tb = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Tab_Settings = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ClearLog_But = new System.Windows.Forms.Button();
            this.Debug_But = new System.Windows.Forms.Button();
            this.CopyLog_But = new System.Windows.Forms.Button();
            this.Recieve_tb = new System.Windows.Forms.TextBox();
            this.Sent_tb = new System.Windows.Forms.TextBox();
            this.Log_cb = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Log_lb = new System.Windows.Forms.ListBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.GetFirmware_But = new System.Windows.Forms.Button();
            this.PortDisconnect_But = new System.Windows.Forms.Button();
            this.PortConnect_But = new System.Windows.Forms.Button();
            this.BaudRate_combo = new System.Windows.Forms.ComboBox();
            this.COMPort_combo = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Tooltip_cb = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ReCalibrate_But = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.CalDriftMult_tb = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.CalDrift_tb = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.CalPulses_tb = new System.Windows.Forms.TextBox();
            this.PTHATres_But = new System.Windows.Forms.Button();
            this.BackUSRdata_But = new System.Windows.Forms.Button();
            this.Clr_USRdata_but = new System.Windows.Forms.Button();
            this.Seekspd_tb = new System.Windows.Forms.TextBox();
            this.Homespd_tb = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.MotorDirection_cb = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.posOffset_tb = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.HomeOffset_tb = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.EnablePolarity_tb = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.BallscrewPitch_tb = new System.Windows.Forms.TextBox();
            this.Motorstep_tb = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Tab_About = new System.Windows.Forms.TabPage();
            this.Tab_Help = new System.Windows.Forms.TabPage();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusIcon = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusCurrent = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainTabs.SuspendLayout();
            this.Tab_Main.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.Tab_Settings.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Preset_listbox
            // 
            this.Preset_listbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Preset_listbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Preset_listbox.FormattingEnabled = true;
            this.Preset_listbox.ItemHeight = 16;
            this.Preset_listbox.Location = new System.Drawing.Point(4, 17);
            this.Preset_listbox.Margin = new System.Windows.Forms.Padding(2);
            this.Preset_listbox.Name = "Preset_listbox";
            this.Preset_listbox.Size = new System.Drawing.Size(244, 196);
            this.Preset_listbox.TabIndex = 0;
            this.Preset_listbox.SelectedIndexChanged += new System.EventHandler(this.Presets_lb_SelectedIndexChanged);
            // 
            // MainTabs
            // 
            this.MainTabs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.MainTabs.Controls.Add(this.Tab_Main);
            this.MainTabs.Controls.Add(this.Tab_Settings);
            this.MainTabs.Controls.Add(this.Tab_About);
            this.MainTabs.Controls.Add(this.Tab_Help);
            this.MainTabs.Location = new System.Drawing.Point(9, 10);
            this.MainTabs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MainTabs.Name = "MainTabs";
            this.MainTabs.SelectedIndex = 0;
            this.MainTabs.Size = new System.Drawing.Size(798, 308);
            this.MainTabs.TabIndex = 0;
            this.MainTabs.SelectedIndexChanged += new System.EventHandler(this.MainTabs_SelectedIndexChanged);
            // 
            // Tab_Main
            // 
            this.Tab_Main.Controls.Add(this.groupBox4);
            this.Tab_Main.Controls.Add(this.groupBox2);
            this.Tab_Main.Controls.Add(this.groupBox1);
            this.Tab_Main.Location = new System.Drawing.Point(4, 22);
            this.Tab_Main.Margin = new System.Windows.Forms.Padding(2);
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.Padding = new System.Windows.Forms.Padding(2);
            this.Tab_Main.Size = new System.Drawing.Size(790, 282);
            this.Tab_Main.TabIndex = 0;
            this.Tab_Main.Text = "Main";
            this.Tab_Main.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.PosADJ_tb);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.PosADJ_But);
            this.groupBox4.Controls.Add(this.NegADJ_But);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.Home_But);
            this.groupBox4.Controls.Add(this.Position_tb);
            this.groupBox4.Controls.Add(this.GoToHeight_But);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.JogUp_But);
            this.groupBox4.Controls.Add(this.JogDown_But);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.Jog_Inc_tb);
            this.groupBox4.Location = new System.Drawing.Point(249, 5);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(282, 275);
            this.groupBox4.TabIndex = 29;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Jog Controls";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label25.Location = new System.Drawing.Point(100, 62);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(30, 17);
            this.label25.TabIndex = 40;
            this.label25.Text = "mm";
            // 
            // PosADJ_tb
            // 
            this.PosADJ_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.PosADJ_tb.Location = new System.Drawing.Point(55, 59);
            this.PosADJ_tb.Margin = new System.Windows.Forms.Padding(2);
            this.PosADJ_tb.Name = "PosADJ_tb";
            this.PosADJ_tb.Size = new System.Drawing.Size(41, 22);
            this.PosADJ_tb.TabIndex = 6;
            this.PosADJ_tb.Text = "0.1";
            this.PosADJ_tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PosADJ_tb.Validating += new System.ComponentModel.CancelEventHandler(this.PosADJ_tb_Validating);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label27.Location = new System.Drawing.Point(9, 62);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(47, 17);
            this.label27.TabIndex = 38;
            this.label27.Text = "Adjust";
            // 
            // PosADJ_But
            // 
            this.PosADJ_But.BackColor = System.Drawing.Color.Transparent;
            this.PosADJ_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.PosADJ_But.Location = new System.Drawing.Point(194, 59);
            this.PosADJ_But.Margin = new System.Windows.Forms.Padding(2);
            this.PosADJ_But.Name = "PosADJ_But";
            this.PosADJ_But.Size = new System.Drawing.Size(56, 23);
            this.PosADJ_But.TabIndex = 10;
            this.PosADJ_But.Text = "+";
            this.PosADJ_But.UseVisualStyleBackColor = false;
            this.PosADJ_But.Click += new System.EventHandler(this.PosADJ_But_Click);
            // 
            // NegADJ_But
            // 
            this.NegADJ_But.BackColor = System.Drawing.Color.Transparent;
            this.NegADJ_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.NegADJ_But.Location = new System.Drawing.Point(134, 59);
            this.NegADJ_But.Margin = new System.Windows.Forms.Padding(2);
            this.NegADJ_But.Name = "NegADJ_But";
            this.NegADJ_But.Size = new System.Drawing.Size(56, 23);
            this.NegADJ_But.TabIndex = 9;
            this.NegADJ_But.Text = "-";
            this.NegADJ_But.UseVisualStyleBackColor = false;
            this.NegADJ_But.Click += new System.EventHandler(this.NegADJ_But_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label26.Location = new System.Drawing.Point(34, 145);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(101, 17);
            this.label26.TabIndex = 35;
            this.label26.Text = "Jog Increment:";
            // 
            // Home_But
            // 
            this.Home_But.BackColor = System.Drawing.Color.FromArgb(255, 252, 127);
            this.Home_But.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(241, 194, 50);
            this.Home_But.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Home_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.Home_But.Location = new System.Drawing.Point(12, 182);
            this.Home_But.Margin = new System.Windows.Forms.Padding(2);
            this.Home_But.Name = "Home_But";
            this.Home_But.Size = new System.Drawing.Size(186, 36);
            this.Home_But.TabIndex = 14;
            this.Home_But.Text = "Home";
            this.Home_But.UseVisualStyleBackColor = false;
            this.Home_But.Click += new System.EventHandler(this.Home_But_Click);
            // 
            // Position_tb
            // 
            this.Position_tb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Position_tb.BackColor = System.Drawing.SystemColors.ControlText;
            this.Position_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.8F);
            this.Position_tb.ForeColor = System.Drawing.Color.LawnGreen;
            this.Position_tb.Location = new System.Drawing.Point(69, 28);
            this.Position_tb.Margin = new System.Windows.Forms.Padding(2);
            this.Position_tb.Name = "Position_tb";
            this.Position_tb.ReadOnly = true;
            this.Position_tb.Size = new System.Drawing.Size(166, 25);
            this.Position_tb.TabIndex = 29;
            this.Position_tb.Text = "000.000 mm";
            // 
            // GoToHeight_But
            // 
            this.GoToHeight_But.BackColor = System.Drawing.Color.LightGreen;
            this.GoToHeight_But.FlatAppearance.BorderColor = System.Drawing.Color.MediumSeaGreen;
            this.GoToHeight_But.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GoToHeight_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.GoToHeight_But.Location = new System.Drawing.Point(12, 92);
            this.GoToHeight_But.Margin = new System.Windows.Forms.Padding(2);
            this.GoToHeight_But.Name = "GoToHeight_But";
            this.GoToHeight_But.Size = new System.Drawing.Size(186, 36);
            this.GoToHeight_But.TabIndex = 11;
            this.GoToHeight_But.Text = "Go to height";
            this.GoToHeight_But.UseVisualStyleBackColor = false;
            this.GoToHeight_But.Click += new System.EventHandler(this.GoToHeight_But_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label4.Location = new System.Drawing.Point(9, 31);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 17);
            this.label4.TabIndex = 14;
            this.label4.Text = "Position:";
            // 
            // JogUp_But
            // 
            this.JogUp_But.BackColor = System.Drawing.Color.Transparent;
            this.JogUp_But.Location = new System.Drawing.Point(218, 91);
            this.JogUp_But.Margin = new System.Windows.Forms.Padding(2);
            this.JogUp_But.Name = "JogUp_But";
            this.JogUp_But.Size = new System.Drawing.Size(56, 61);
            this.JogUp_But.TabIndex = 12;
            this.JogUp_But.Text = "Up";
            this.JogUp_But.UseVisualStyleBackColor = false;
            this.JogUp_But.Click += new System.EventHandler(this.JogUp_But_Click);
            // 
            // JogDown_But
            // 
            this.JogDown_But.Location = new System.Drawing.Point(218, 157);
            this.JogDown_But.Margin = new System.Windows.Forms.Padding(2);
            this.JogDown_But.Name = "JogDown_But";
            this.JogDown_But.Size = new System.Drawing.Size(56, 61);
            this.JogDown_But.TabIndex = 13;
            this.JogDown_But.Text = "Down";
            this.JogDown_But.UseVisualStyleBackColor = true;
            this.JogDown_But.Click += new System.EventHandler(this.JogDown_But_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label21.Location = new System.Drawing.Point(181, 145);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(30, 17);
            this.label21.TabIndex = 6;
            this.label21.Text = "mm";
            // 
            // Jog_Inc_tb
            // 
            this.Jog_Inc_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Jog_Inc_tb.Location = new System.Drawing.Point(139, 143);
            this.Jog_Inc_tb.Margin = new System.Windows.Forms.Padding(2);
            this.Jog_Inc_tb.Name = "Jog_Inc_tb";
            this.Jog_Inc_tb.Size = new System.Drawing.Size(41, 22);
            this.Jog_Inc_tb.TabIndex = 7;
            this.Jog_Inc_tb.Text = "0.1";
            this.Jog_Inc_tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Jog_Inc_tb.Validating += new System.ComponentModel.CancelEventHandler(this.Jog_Inc_tb_Validating);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.Preset_Load_But);
            this.groupBox2.Controls.Add(this.Preset_Delete_But);
            this.groupBox2.Controls.Add(this.Preset_Save_But);
            this.groupBox2.Controls.Add(this.Preset_listbox);
            this.groupBox2.Location = new System.Drawing.Point(536, 5);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(252, 275);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Presets";
            // 
            // Preset_Load_But
            // 
            this.Preset_Load_But.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Preset_Load_But.Location = new System.Drawing.Point(64, 240);
            this.Preset_Load_But.Margin = new System.Windows.Forms.Padding(2);
            this.Preset_Load_But.Name = "Preset_Load_But";
            this.Preset_Load_But.Size = new System.Drawing.Size(56, 28);
            this.Preset_Load_But.TabIndex = 16;
            this.Preset_Load_But.Text = "Load";
            this.Preset_Load_But.UseVisualStyleBackColor = true;
            this.Preset_Load_But.Click += new System.EventHandler(this.Preset_Load_But_Click);
            // 
            // Preset_Delete_But
            // 
            this.Preset_Delete_But.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Preset_Delete_But.Location = new System.Drawing.Point(191, 241);
            this.Preset_Delete_But.Margin = new System.Windows.Forms.Padding(2);
            this.Preset_Delete_But.Name = "Preset_Delete_But";
            this.Preset_Delete_But.Size = new System.Drawing.Size(56, 28);
            this.Preset_Delete_But.TabIndex = 17;
            this.Preset_Delete_But.Text = "Delete";
            this.Preset_Delete_But.UseVisualStyleBackColor = true;
            this.Preset_Delete_But.Click += new System.EventHandler(this.Preset_Delete_But_Click);
            // 
            // Preset_Save_But
            // 
            this.Preset_Save_But.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Preset_Save_But.Location = new System.Drawing.Point(4, 241);
            this.Preset_Save_But.Margin = new System.Windows.Forms.Padding(2);
            this.Preset_Save_But.Name = "Preset_Save_But";
            this.Preset_Save_But.Size = new System.Drawing.Size(56, 28);
            this.Preset_Save_But.TabIndex = 15;
            this.Preset_Save_But.Text = "Save";
            this.Preset_Save_But.UseVisualStyleBackColor = true;
            this.Preset_Save_But.Click += new System.EventHandler(this.Preset_Save_But_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.groupBox1.Controls.Add(this.SetHeight_But);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.RampCheck_cb);
            this.groupBox1.Controls.Add(this.Preset_Name_tb);
            this.groupBox1.Controls.Add(this.Height_tb);
            this.groupBox1.Controls.Add(this.Ramp_Step_tb);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Ramp_Pause_tb);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Jog_Speed_tb);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(4, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(240, 275);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Preset Settings";
            // 
            // SetHeight_But
            // 
            this.SetHeight_But.BackColor = System.Drawing.Color.Transparent;
            this.SetHeight_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.SetHeight_But.Location = new System.Drawing.Point(4, 72);
            this.SetHeight_But.Margin = new System.Windows.Forms.Padding(2);
            this.SetHeight_But.Name = "SetHeight_But";
            this.SetHeight_But.Size = new System.Drawing.Size(221, 36);
            this.SetHeight_But.TabIndex = 8;
            this.SetHeight_But.Text = "Set height as position";
            this.SetHeight_But.UseVisualStyleBackColor = false;
            this.SetHeight_But.Click += new System.EventHandler(this.SetHeight_But_Click);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label7.Location = new System.Drawing.Point(203, 176);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 17);
            this.label7.TabIndex = 32;
            this.label7.Text = "ms";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label5.Location = new System.Drawing.Point(202, 119);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 17);
            this.label5.TabIndex = 31;
            this.label5.Text = "mm/s";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label8.Location = new System.Drawing.Point(203, 51);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 17);
            this.label8.TabIndex = 34;
            this.label8.Text = "mm";
            // 
            // RampCheck_cb
            // 
            this.RampCheck_cb.AutoSize = true;
            this.RampCheck_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.RampCheck_cb.Location = new System.Drawing.Point(3, 147);
            this.RampCheck_cb.Margin = new System.Windows.Forms.Padding(2);
            this.RampCheck_cb.Name = "RampCheck_cb";
            this.RampCheck_cb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RampCheck_cb.Size = new System.Drawing.Size(83, 21);
            this.RampCheck_cb.TabIndex = 3;
            this.RampCheck_cb.Text = "Ramping";
            this.RampCheck_cb.UseVisualStyleBackColor = true;
            this.RampCheck_cb.CheckedChanged += new System.EventHandler(this.RampCheck_CheckedChanged);
            // 
            // Preset_Name_tb
            // 
            this.Preset_Name_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Preset_Name_tb.Location = new System.Drawing.Point(54, 18);
            this.Preset_Name_tb.Margin = new System.Windows.Forms.Padding(2);
            this.Preset_Name_tb.Name = "Preset_Name_tb";
            this.Preset_Name_tb.ReadOnly = true;
            this.Preset_Name_tb.Size = new System.Drawing.Size(182, 22);
            this.Preset_Name_tb.TabIndex = 100;
            this.Preset_Name_tb.Text = "Default";
            this.Preset_Name_tb.Validating += new System.ComponentModel.CancelEventHandler(this.Preset_Name_tb_Validating);
            // 
            // Height_tb
            // 
            this.Height_tb.BackColor = System.Drawing.SystemColors.Window;
            this.Height_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Height_tb.Location = new System.Drawing.Point(54, 46);
            this.Height_tb.Margin = new System.Windows.Forms.Padding(2);
            this.Height_tb.Name = "Height_tb";
            this.Height_tb.Size = new System.Drawing.Size(146, 22);
            this.Height_tb.TabIndex = 1;
            this.Height_tb.Text = "300";
            this.Height_tb.Validating += new System.ComponentModel.CancelEventHandler(this.Height_tb_Validating);
            // 
            // Ramp_Step_tb
            // 
            this.Ramp_Step_tb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Ramp_Step_tb.BackColor = System.Drawing.SystemColors.Window;
            this.Ramp_Step_tb.Enabled = false;
            this.Ramp_Step_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ramp_Step_tb.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Ramp_Step_tb.Location = new System.Drawing.Point(54, 202);
            this.Ramp_Step_tb.Margin = new System.Windows.Forms.Padding(2);
            this.Ramp_Step_tb.Name = "Ramp_Step_tb";
            this.Ramp_Step_tb.Size = new System.Drawing.Size(146, 22);
            this.Ramp_Step_tb.TabIndex = 5;
            this.Ramp_Step_tb.Text = "20";
            this.Ramp_Step_tb.Validating += new System.ComponentModel.CancelEventHandler(this.Ramp_Step_tb_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label3.Location = new System.Drawing.Point(4, 20);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label2.Location = new System.Drawing.Point(2, 49);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Height:";
            // 
            // Ramp_Pause_tb
            // 
            this.Ramp_Pause_tb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Ramp_Pause_tb.BackColor = System.Drawing.SystemColors.Window;
            this.Ramp_Pause_tb.Enabled = false;
            this.Ramp_Pause_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Ramp_Pause_tb.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Ramp_Pause_tb.Location = new System.Drawing.Point(54, 176);
            this.Ramp_Pause_tb.Margin = new System.Windows.Forms.Padding(2);
            this.Ramp_Pause_tb.Name = "Ramp_Pause_tb";
            this.Ramp_Pause_tb.Size = new System.Drawing.Size(146, 22);
            this.Ramp_Pause_tb.TabIndex = 4;
            this.Ramp_Pause_tb.Text = "10";
            this.Ramp_Pause_tb.Validating += new System.ComponentModel.CancelEventHandler(this.Ramp_Pause_tb_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label1.Location = new System.Drawing.Point(1, 119);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 17);
            this.label1.TabIndex = 21;
            this.label1.Text = "Speed:";
            // 
            // Jog_Speed_tb
            // 
            this.Jog_Speed_tb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Jog_Speed_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Jog_Speed_tb.Location = new System.Drawing.Point(54, 117);
            this.Jog_Speed_tb.Margin = new System.Windows.Forms.Padding(2);
            this.Jog_Speed_tb.Name = "Jog_Speed_tb";
            this.Jog_Speed_tb.Size = new System.Drawing.Size(146, 22);
            this.Jog_Speed_tb.TabIndex = 2;
            this.Jog_Speed_tb.Text = "100";
            this.Jog_Speed_tb.Validating += new System.ComponentModel.CancelEventHandler(this.Jog_Speed_tb_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label6.Location = new System.Drawing.Point(1, 179);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 17);
            this.label6.TabIndex = 25;
            this.label6.Text = "Pause:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label9.Location = new System.Drawing.Point(10, 205);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 17);
            this.label9.TabIndex = 24;
            this.label9.Text = "Step:";
            // 
            // Tab_Settings
            // 
            this.Tab_Settings.Controls.Add(this.groupBox5);
            this.Tab_Settings.Controls.Add(this.groupBox3);
            this.Tab_Settings.Location = new System.Drawing.Point(4, 22);
            this.Tab_Settings.Margin = new System.Windows.Forms.Padding(2);
            this.Tab_Settings.Name = "Tab_Settings";
            this.Tab_Settings.Padding = new System.Windows.Forms.Padding(2);
            this.Tab_Settings.Size = new System.Drawing.Size(790, 282);
            this.Tab_Settings.TabIndex = 1;
            this.Tab_Settings.Text = "Settings";
            this.Tab_Settings.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox5.Controls.Add(this.ClearLog_But);
            this.groupBox5.Controls.Add(this.Debug_But);
            this.groupBox5.Controls.Add(this.CopyLog_But);
            this.groupBox5.Controls.Add(this.Recieve_tb);
            this.groupBox5.Controls.Add(this.Sent_tb);
            this.groupBox5.Controls.Add(this.Log_cb);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.Log_lb);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.GetFirmware_But);
            this.groupBox5.Controls.Add(this.PortDisconnect_But);
            this.groupBox5.Controls.Add(this.PortConnect_But);
            this.groupBox5.Controls.Add(this.BaudRate_combo);
            this.groupBox5.Controls.Add(this.COMPort_combo);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Location = new System.Drawing.Point(411, 5);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox5.Size = new System.Drawing.Size(376, 275);
            this.groupBox5.TabIndex = 30;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Serial Port";
            // 
            // ClearLog_But
            // 
            this.ClearLog_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.ClearLog_But.Location = new System.Drawing.Point(4, 204);
            this.ClearLog_But.Margin = new System.Windows.Forms.Padding(2);
            this.ClearLog_But.Name = "ClearLog_But";
            this.ClearLog_But.Size = new System.Drawing.Size(68, 29);
            this.ClearLog_But.TabIndex = 15;
            this.ClearLog_But.Text = "Clear Log";
            this.ClearLog_But.UseVisualStyleBackColor = true;
            this.ClearLog_But.Click += new System.EventHandler(this.ClearLog_But_Click);
            // 
            // Debug_But
            // 
            this.Debug_But.Enabled = false;
            this.Debug_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.Debug_But.Location = new System.Drawing.Point(4, 236);
            this.Debug_But.Margin = new System.Windows.Forms.Padding(2);
            this.Debug_But.Name = "Debug_But";
            this.Debug_But.Size = new System.Drawing.Size(68, 29);
            this.Debug_But.TabIndex = 100;
            this.Debug_But.Text = "Debug";
            this.Debug_But.UseVisualStyleBackColor = true;
            this.Debug_But.Visible = false;
            this.Debug_But.Click += new System.EventHandler(this.Debug_But_Click);
            // 
            // CopyLog_But
            // 
            this.CopyLog_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.CopyLog_But.Location = new System.Drawing.Point(4, 171);
            this.CopyLog_But.Margin = new System.Windows.Forms.Padding(2);
            this.CopyLog_But.Name = "CopyLog_But";
            this.CopyLog_But.Size = new System.Drawing.Size(68, 29);
            this.CopyLog_But.TabIndex = 14;
            this.CopyLog_But.Text = "Copy Log";
            this.CopyLog_But.UseVisualStyleBackColor = true;
            this.CopyLog_But.Click += new System.EventHandler(this.CopyLog_But_Click);
            // 
            // Recieve_tb
            // 
            this.Recieve_tb.Location = new System.Drawing.Point(78, 96);
            this.Recieve_tb.Margin = new System.Windows.Forms.Padding(2);
            this.Recieve_tb.Name = "Recieve_tb";
            this.Recieve_tb.ReadOnly = true;
            this.Recieve_tb.Size = new System.Drawing.Size(196, 20);
            this.Recieve_tb.TabIndex = 36;
            // 
            // Sent_tb
            // 
            this.Sent_tb.Location = new System.Drawing.Point(78, 72);
            this.Sent_tb.Margin = new System.Windows.Forms.Padding(2);
            this.Sent_tb.Name = "Sent_tb";
            this.Sent_tb.ReadOnly = true;
            this.Sent_tb.Size = new System.Drawing.Size(196, 20);
            this.Sent_tb.TabIndex = 34;
            // 
            // Log_cb
            // 
            this.Log_cb.AutoSize = true;
            this.Log_cb.Location = new System.Drawing.Point(57, 132);
            this.Log_cb.Margin = new System.Windows.Forms.Padding(2);
            this.Log_cb.Name = "Log_cb";
            this.Log_cb.Size = new System.Drawing.Size(15, 14);
            this.Log_cb.TabIndex = 10;
            this.Log_cb.UseVisualStyleBackColor = true;
            this.Log_cb.CheckedChanged += new System.EventHandler(this.Log_cb_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label15.Location = new System.Drawing.Point(7, 128);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 34);
            this.label15.TabIndex = 40;
            this.label15.Text = "Enable\r\nLogging";
            // 
            // Log_lb
            // 
            this.Log_lb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Log_lb.Enabled = false;
            this.Log_lb.FormattingEnabled = true;
            this.Log_lb.Location = new System.Drawing.Point(78, 119);
            this.Log_lb.Margin = new System.Windows.Forms.Padding(2);
            this.Log_lb.Name = "Log_lb";
            this.Log_lb.Size = new System.Drawing.Size(295, 147);
            this.Log_lb.TabIndex = 38;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label14.Location = new System.Drawing.Point(17, 98);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 17);
            this.label14.TabIndex = 37;
            this.label14.Text = "Recieve:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label13.Location = new System.Drawing.Point(38, 75);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 17);
            this.label13.TabIndex = 35;
            this.label13.Text = "Sent:";
            // 
            // GetFirmware_But
            // 
            this.GetFirmware_But.Enabled = false;
            this.GetFirmware_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.GetFirmware_But.Location = new System.Drawing.Point(278, 86);
            this.GetFirmware_But.Margin = new System.Windows.Forms.Padding(2);
            this.GetFirmware_But.Name = "GetFirmware_But";
            this.GetFirmware_But.Size = new System.Drawing.Size(97, 29);
            this.GetFirmware_But.TabIndex = 18;
            this.GetFirmware_But.Text = "Firmware";
            this.GetFirmware_But.UseVisualStyleBackColor = true;
            this.GetFirmware_But.Click += new System.EventHandler(this.GetFirmware_But_Click);
            // 
            // PortDisconnect_But
            // 
            this.PortDisconnect_But.Enabled = false;
            this.PortDisconnect_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.PortDisconnect_But.Location = new System.Drawing.Point(278, 54);
            this.PortDisconnect_But.Margin = new System.Windows.Forms.Padding(2);
            this.PortDisconnect_But.Name = "PortDisconnect_But";
            this.PortDisconnect_But.Size = new System.Drawing.Size(97, 29);
            this.PortDisconnect_But.TabIndex = 17;
            this.PortDisconnect_But.Text = "Disconnect";
            this.PortDisconnect_But.UseVisualStyleBackColor = true;
            this.PortDisconnect_But.Click += new System.EventHandler(this.PortDisconnect_But_Click);
            // 
            // PortConnect_But
            // 
            this.PortConnect_But.Enabled = false;
            this.PortConnect_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.PortConnect_But.Location = new System.Drawing.Point(278, 20);
            this.PortConnect_But.Margin = new System.Windows.Forms.Padding(2);
            this.PortConnect_But.Name = "PortConnect_But";
            this.PortConnect_But.Size = new System.Drawing.Size(97, 29);
            this.PortConnect_But.TabIndex = 16;
            this.PortConnect_But.Text = "Connect";
            this.PortConnect_But.UseVisualStyleBackColor = true;
            this.PortConnect_But.Click += new System.EventHandler(this.PortConnect_But_Click);
            // 
            // BaudRate_combo
            // 
            this.BaudRate_combo.FormattingEnabled = true;
            this.BaudRate_combo.Location = new System.Drawing.Point(78, 48);
            this.BaudRate_combo.Margin = new System.Windows.Forms.Padding(2);
            this.BaudRate_combo.Name = "BaudRate_combo";
            this.BaudRate_combo.Size = new System.Drawing.Size(196, 21);
            this.BaudRate_combo.TabIndex = 9;
            this.BaudRate_combo.SelectedIndexChanged += new System.EventHandler(this.BaudRate_combo_SelectedIndexChanged);
            // 
            // COMPort_combo
            // 
            this.COMPort_combo.FormattingEnabled = true;
            this.COMPort_combo.Location = new System.Drawing.Point(78, 25);
            this.COMPort_combo.Margin = new System.Windows.Forms.Padding(2);
            this.COMPort_combo.Name = "COMPort_combo";
            this.COMPort_combo.Size = new System.Drawing.Size(196, 21);
            this.COMPort_combo.TabIndex = 8;
            this.COMPort_combo.DropDown += new System.EventHandler(this.COMPort_combo_DropDown);
            this.COMPort_combo.SelectedIndexChanged += new System.EventHandler(this.COMPort_combo_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label18.Location = new System.Drawing.Point(7, 27);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(73, 17);
            this.label18.TabIndex = 6;
            this.label18.Text = "COM Port:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label19.Location = new System.Drawing.Point(7, 50);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 17);
            this.label19.TabIndex = 5;
            this.label19.Text = "Baud Rate:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.groupBox3.Controls.Add(this.Tooltip_cb);
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Controls.Add(this.PTHATres_But);
            this.groupBox3.Controls.Add(this.BackUSRdata_But);
            this.groupBox3.Controls.Add(this.Clr_USRdata_but);
            this.groupBox3.Controls.Add(this.Seekspd_tb);
            this.groupBox3.Controls.Add(this.Homespd_tb);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.MotorDirection_cb);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.posOffset_tb);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.HomeOffset_tb);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.EnablePolarity_tb);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.BallscrewPitch_tb);
            this.groupBox3.Controls.Add(this.Motorstep_tb);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Location = new System.Drawing.Point(4, 5);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(402, 275);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Main";
            // 
            // Tooltip_cb
            // 
            this.Tooltip_cb.AutoSize = true;
            this.Tooltip_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.Tooltip_cb.Location = new System.Drawing.Point(163, 176);
            this.Tooltip_cb.Name = "Tooltip_cb";
            this.Tooltip_cb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Tooltip_cb.Size = new System.Drawing.Size(128, 21);
            this.Tooltip_cb.TabIndex = 48;
            this.Tooltip_cb.Text = "Disable Tooltips";
            this.Tooltip_cb.UseVisualStyleBackColor = true;
            this.Tooltip_cb.CheckedChanged += new System.EventHandler(this.Tooltip_cb_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ReCalibrate_But);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.CalDriftMult_tb);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.CalDrift_tb);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.CalPulses_tb);
            this.groupBox6.Location = new System.Drawing.Point(8, 202);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox6.Size = new System.Drawing.Size(286, 66);
            this.groupBox6.TabIndex = 47;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Calibration";
            // 
            // ReCalibrate_But
            // 
            this.ReCalibrate_But.Enabled = false;
            this.ReCalibrate_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.ReCalibrate_But.Location = new System.Drawing.Point(178, 38);
            this.ReCalibrate_But.Margin = new System.Windows.Forms.Padding(2);
            this.ReCalibrate_But.Name = "ReCalibrate_But";
            this.ReCalibrate_But.Size = new System.Drawing.Size(104, 24);
            this.ReCalibrate_But.TabIndex = 48;
            this.ReCalibrate_But.TabStop = false;
            this.ReCalibrate_But.Text = "Re-Calibrate";
            this.ReCalibrate_But.UseVisualStyleBackColor = true;
            this.ReCalibrate_But.Click += new System.EventHandler(this.Calibrate_But_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label33.Location = new System.Drawing.Point(118, 20);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(64, 17);
            this.label33.TabIndex = 50;
            this.label33.Text = "Multiplier";
            // 
            // CalDriftMult_tb
            // 
            this.CalDriftMult_tb.Enabled = false;
            this.CalDriftMult_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CalDriftMult_tb.Location = new System.Drawing.Point(120, 41);
            this.CalDriftMult_tb.Margin = new System.Windows.Forms.Padding(2);
            this.CalDriftMult_tb.Name = "CalDriftMult_tb";
            this.CalDriftMult_tb.Size = new System.Drawing.Size(54, 22);
            this.CalDriftMult_tb.TabIndex = 49;
            this.CalDriftMult_tb.TabStop = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label32.Location = new System.Drawing.Point(72, 20);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(34, 17);
            this.label32.TabIndex = 48;
            this.label32.Text = "Drift";
            // 
            // CalDrift_tb
            // 
            this.CalDrift_tb.Enabled = false;
            this.CalDrift_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CalDrift_tb.Location = new System.Drawing.Point(62, 41);
            this.CalDrift_tb.Margin = new System.Windows.Forms.Padding(2);
            this.CalDrift_tb.Name = "CalDrift_tb";
            this.CalDrift_tb.Size = new System.Drawing.Size(54, 22);
            this.CalDrift_tb.TabIndex = 47;
            this.CalDrift_tb.TabStop = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label31.Location = new System.Drawing.Point(10, 19);
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(50, 17);
            this.label31.TabIndex = 46;
            this.label31.Text = "Pulses";
            // 
            // CalPulses_tb
            // 
            this.CalPulses_tb.Enabled = false;
            this.CalPulses_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.CalPulses_tb.Location = new System.Drawing.Point(4, 41);
            this.CalPulses_tb.Margin = new System.Windows.Forms.Padding(2);
            this.CalPulses_tb.Name = "CalPulses_tb";
            this.CalPulses_tb.Size = new System.Drawing.Size(54, 22);
            this.CalPulses_tb.TabIndex = 45;
            this.CalPulses_tb.TabStop = false;
            // 
            // PTHATres_But
            // 
            this.PTHATres_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.PTHATres_But.Location = new System.Drawing.Point(298, 184);
            this.PTHATres_But.Margin = new System.Windows.Forms.Padding(2);
            this.PTHATres_But.Name = "PTHATres_But";
            this.PTHATres_But.Size = new System.Drawing.Size(91, 24);
            this.PTHATres_But.TabIndex = 11;
            this.PTHATres_But.TabStop = false;
            this.PTHATres_But.Text = "Reset PTHAT";
            this.PTHATres_But.UseVisualStyleBackColor = true;
            this.PTHATres_But.Click += new System.EventHandler(this.PTHATres_But_Click);
            // 
            // BackUSRdata_But
            // 
            this.BackUSRdata_But.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.BackUSRdata_But.Location = new System.Drawing.Point(298, 244);
            this.BackUSRdata_But.Margin = new System.Windows.Forms.Padding(2);
            this.BackUSRdata_But.Name = "BackUSRdata_But";
            this.BackUSRdata_But.Size = new System.Drawing.Size(91, 24);
            this.BackUSRdata_But.TabIndex = 13;
            this.BackUSRdata_But.Text = "Backup Data";
            this.BackUSRdata_But.UseVisualStyleBackColor = true;
            this.BackUSRdata_But.Click += new System.EventHandler(this.BackUSRdata_But_Click);
            // 
            // Clr_USRdata_but
            // 
            this.Clr_USRdata_but.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.Clr_USRdata_but.Location = new System.Drawing.Point(298, 214);
            this.Clr_USRdata_but.Margin = new System.Windows.Forms.Padding(2);
            this.Clr_USRdata_but.Name = "Clr_USRdata_but";
            this.Clr_USRdata_but.Size = new System.Drawing.Size(91, 24);
            this.Clr_USRdata_but.TabIndex = 12;
            this.Clr_USRdata_but.Text = "Clear Data";
            this.Clr_USRdata_but.UseVisualStyleBackColor = true;
            this.Clr_USRdata_but.Click += new System.EventHandler(this.Clr_USRdata_but_Click);
            // 
            // Seekspd_tb
            // 
            this.Seekspd_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Seekspd_tb.Location = new System.Drawing.Point(260, 96);
            this.Seekspd_tb.Margin = new System.Windows.Forms.Padding(2);
            this.Seekspd_tb.Name = "Seekspd_tb";
            this.Seekspd_tb.Size = new System.Drawing.Size(74, 22);
            this.Seekspd_tb.TabIndex = 4;
            this.Seekspd_tb.Validating += new System.ComponentModel.CancelEventHandler(this.Seekspd_tb_Validating);
            // 
            // Homespd_tb
            // 
            this.Homespd_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Homespd_tb.Location = new System.Drawing.Point(147, 96);
            this.Homespd_tb.Margin = new System.Windows.Forms.Padding(2);
            this.Homespd_tb.Name = "Homespd_tb";
            this.Homespd_tb.Size = new System.Drawing.Size(74, 22);
            this.Homespd_tb.TabIndex = 3;
            this.Homespd_tb.Validating += new System.ComponentModel.CancelEventHandler(this.Homespd_tb_Validating);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label30.Location = new System.Drawing.Point(99, 99);
            this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 17);
            this.label30.TabIndex = 42;
            this.label30.Text = "Home:";
            // 
            // MotorDirection_cb
            // 
            this.MotorDirection_cb.AutoSize = true;
            this.MotorDirection_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.MotorDirection_cb.Location = new System.Drawing.Point(8, 176);
            this.MotorDirection_cb.Name = "MotorDirection_cb";
            this.MotorDirection_cb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MotorDirection_cb.Size = new System.Drawing.Size(149, 21);
            this.MotorDirection_cb.TabIndex = 7;
            this.MotorDirection_cb.Text = "CW Motor Direction";
            this.MotorDirection_cb.UseVisualStyleBackColor = true;
            this.MotorDirection_cb.CheckedChanged += new System.EventHandler(this.MotorDirection_cb_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label28.Location = new System.Drawing.Point(341, 150);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(30, 17);
            this.label28.TabIndex = 40;
            this.label28.Text = "mm";
            // 
            // posOffset_tb
            // 
            this.posOffset_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.posOffset_tb.Location = new System.Drawing.Point(111, 149);
            this.posOffset_tb.Margin = new System.Windows.Forms.Padding(2);
            this.posOffset_tb.Name = "posOffset_tb";
            this.posOffset_tb.Size = new System.Drawing.Size(227, 22);
            this.posOffset_tb.TabIndex = 6;
            this.posOffset_tb.Validating += new System.ComponentModel.CancelEventHandler(this.posOffset_tb_Validating);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label29.Location = new System.Drawing.Point(9, 150);
            this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(104, 17);
            this.label29.TabIndex = 38;
            this.label29.Text = "Position Offset:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label24.Location = new System.Drawing.Point(338, 98);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 17);
            this.label24.TabIndex = 37;
            this.label24.Text = "mm/sec";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label23.Location = new System.Drawing.Point(341, 124);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 17);
            this.label23.TabIndex = 34;
            this.label23.Text = "mm";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label22.Location = new System.Drawing.Point(341, 20);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 17);
            this.label22.TabIndex = 33;
            this.label22.Text = "mm";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label20.Location = new System.Drawing.Point(220, 98);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 17);
            this.label20.TabIndex = 32;
            this.label20.Text = "Seek:";
            // 
            // HomeOffset_tb
            // 
            this.HomeOffset_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.HomeOffset_tb.Location = new System.Drawing.Point(111, 121);
            this.HomeOffset_tb.Margin = new System.Windows.Forms.Padding(2);
            this.HomeOffset_tb.Name = "HomeOffset_tb";
            this.HomeOffset_tb.Size = new System.Drawing.Size(227, 22);
            this.HomeOffset_tb.TabIndex = 5;
            this.HomeOffset_tb.Validating += new System.ComponentModel.CancelEventHandler(this.HomeOffset_tb_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label11.Location = new System.Drawing.Point(23, 124);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 17);
            this.label11.TabIndex = 28;
            this.label11.Text = "Home Offset:";
            // 
            // EnablePolarity_tb
            // 
            this.EnablePolarity_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.EnablePolarity_tb.Location = new System.Drawing.Point(111, 71);
            this.EnablePolarity_tb.Margin = new System.Windows.Forms.Padding(2);
            this.EnablePolarity_tb.Name = "EnablePolarity_tb";
            this.EnablePolarity_tb.Size = new System.Drawing.Size(279, 22);
            this.EnablePolarity_tb.TabIndex = 2;
            this.EnablePolarity_tb.Validating += new System.ComponentModel.CancelEventHandler(this.EnablePolarity_tb_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label10.Location = new System.Drawing.Point(7, 73);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 17);
            this.label10.TabIndex = 25;
            this.label10.Text = "Enable Polarity:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label12.Location = new System.Drawing.Point(4, 99);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(108, 17);
            this.label12.TabIndex = 21;
            this.label12.Text = "Speed Settings:";
            // 
            // BallscrewPitch_tb
            // 
            this.BallscrewPitch_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.BallscrewPitch_tb.Location = new System.Drawing.Point(111, 18);
            this.BallscrewPitch_tb.Margin = new System.Windows.Forms.Padding(2);
            this.BallscrewPitch_tb.Name = "BallscrewPitch_tb";
            this.BallscrewPitch_tb.Size = new System.Drawing.Size(227, 22);
            this.BallscrewPitch_tb.TabIndex = 0;
            this.BallscrewPitch_tb.Validating += new System.ComponentModel.CancelEventHandler(this.BallscrewPitch_tb_Validating);
            // 
            // Motorstep_tb
            // 
            this.Motorstep_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Motorstep_tb.Location = new System.Drawing.Point(111, 44);
            this.Motorstep_tb.Margin = new System.Windows.Forms.Padding(2);
            this.Motorstep_tb.Name = "Motorstep_tb";
            this.Motorstep_tb.Size = new System.Drawing.Size(279, 22);
            this.Motorstep_tb.TabIndex = 1;
            this.Motorstep_tb.Validating += new System.ComponentModel.CancelEventHandler(this.Motorstep_tb_Validating);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label16.Location = new System.Drawing.Point(7, 20);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(106, 17);
            this.label16.TabIndex = 6;
            this.label16.Text = "Ballscrew Pitch:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.8F);
            this.label17.Location = new System.Drawing.Point(26, 46);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 17);
            this.label17.TabIndex = 5;
            this.label17.Text = "Motor Steps:";
            // 
            // Tab_About
            // 
            this.Tab_About.Location = new System.Drawing.Point(4, 22);
            this.Tab_About.Margin = new System.Windows.Forms.Padding(2);
            this.Tab_About.Name = "Tab_About";
            this.Tab_About.Size = new System.Drawing.Size(790, 282);
            this.Tab_About.TabIndex = 2;
            this.Tab_About.Text = "About";
            this.Tab_About.UseVisualStyleBackColor = true;
            // 
            // Tab_Help
            // 
            this.Tab_Help.Location = new System.Drawing.Point(4, 22);
            this.Tab_Help.Name = "Tab_Help";
            this.Tab_Help.Size = new System.Drawing.Size(790, 282);
            this.Tab_Help.TabIndex = 3;
            this.Tab_Help.Text = "Help";
            this.Tab_Help.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusIcon,
            this.toolStripStatusLabel1,
            this.StatusCurrent});
            this.statusStrip1.Location = new System.Drawing.Point(0, 333);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.statusStrip1.Size = new System.Drawing.Size(818, 25);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusIcon
            // 
            this.StatusIcon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StatusIcon.Image = global::QualaLor.Properties.Resources.RedIC;
            this.StatusIcon.Name = "StatusIcon";
            this.StatusIcon.Size = new System.Drawing.Size(20, 20);
            this.StatusIcon.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(42, 20);
            this.toolStripStatusLabel1.Text = "Status:";
            // 
            // StatusCurrent
            // 
            this.StatusCurrent.Name = "StatusCurrent";
            this.StatusCurrent.Size = new System.Drawing.Size(88, 20);
            this.StatusCurrent.Text = "Not Connected";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 358);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.MainTabs);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimumSize = new System.Drawing.Size(834, 397);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZalmeFen Utility Tool v1.0";
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MainTabs.ResumeLayout(false);
            this.Tab_Main.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Tab_Settings.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl MainTabs;
        private System.Windows.Forms.TabPage Tab_Main;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button Preset_Delete_But;
        private System.Windows.Forms.Button Preset_Save_But;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage Tab_Settings;
        private System.Windows.Forms.TextBox Height_tb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Ramp_Step_tb;
        private System.Windows.Forms.TextBox Ramp_Pause_tb;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Jog_Speed_tb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Preset_Name_tb;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox EnablePolarity_tb;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox Homespd_tb;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox BallscrewPitch_tb;
        private System.Windows.Forms.TextBox Motorstep_tb;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox RampCheck_cb;
        private System.Windows.Forms.TextBox Position_tb;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button JogUp_But;
        private System.Windows.Forms.Button JogDown_But;
        private System.Windows.Forms.TextBox Jog_Inc_tb;
        private System.Windows.Forms.Button SetHeight_But;
        private System.Windows.Forms.Button GoToHeight_But;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox HomeOffset_tb;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button Preset_Load_But;
        private System.Windows.Forms.ListBox Preset_listbox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel StatusCurrent;
        private System.Windows.Forms.ToolStripStatusLabel StatusIcon;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox BaudRate_combo;
        private System.Windows.Forms.ComboBox COMPort_combo;
        private System.Windows.Forms.Button PortDisconnect_But;
        private System.Windows.Forms.Button PortConnect_But;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox Recieve_tb;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Sent_tb;
        private System.Windows.Forms.Button GetFirmware_But;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox Log_cb;
        private System.Windows.Forms.ListBox Log_lb;
        private System.Windows.Forms.Button Home_But;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox Seekspd_tb;
        private System.Windows.Forms.Button CopyLog_But;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button PosADJ_But;
        private System.Windows.Forms.Button NegADJ_But;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox posOffset_tb;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox MotorDirection_cb;
        private System.Windows.Forms.Button BackUSRdata_But;
        private System.Windows.Forms.Button Clr_USRdata_but;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button PTHATres_But;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox PosADJ_tb;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button ReCalibrate_But;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox CalDriftMult_tb;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox CalDrift_tb;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox CalPulses_tb;
        private System.Windows.Forms.Button Debug_But;
        private System.Windows.Forms.Button ClearLog_But;
        private System.Windows.Forms.TabPage Tab_About;
        private System.Windows.Forms.CheckBox Tooltip_cb;
        private System.Windows.Forms.TabPage Tab_Help;
    }
}
