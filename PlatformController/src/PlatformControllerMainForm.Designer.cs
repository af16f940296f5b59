namespace PlatformController
{
    partial class PlatformControllerMainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlatformControllerMainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.makeItCLaunchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.platformControllerResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.platformControllerSerialPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pIDTunerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideButton = new System.Windows.Forms.Button();
            this.openPortButton = new System.Windows.Forms.Button();
            this.closePortButton = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.debugTextBox = new System.Windows.Forms.TextBox();
            this.clearDebugWindowButton = new System.Windows.Forms.Button();
            this.silentCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.compassHeadingTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.throttleCalculatedTextBox = new System.Windows.Forms.TextBox();
            this.steeringCalculatedTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.infraredLeftTextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.microVoltageTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dataUpdateRateTextBox = new System.Windows.Forms.TextBox();
            this.infraredRightTextBox = new System.Windows.Forms.TextBox();
            this.systemVoltageTextBox = new System.Windows.Forms.TextBox();
            this.sonarRightTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.sonarCenterTextBox = new System.Windows.Forms.TextBox();
            this.sonarLeftTextBox = new System.Windows.Forms.TextBox();
            this.bumperRightTextBox = new System.Windows.Forms.TextBox();
            this.bumperLeftTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.resetSwitchCheckBox = new System.Windows.Forms.CheckBox();
            this.radioControlModeCheckBox = new System.Windows.Forms.CheckBox();
            this.redLedOnButton = new System.Windows.Forms.Button();
            this.redLedOffButton = new System.Windows.Forms.Button();
            this.greenLedOnButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.greenLedCheckBox = new System.Windows.Forms.CheckBox();
            this.redLedCheckBox = new System.Windows.Forms.CheckBox();
            this.greenLedOffButton = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.autoAvoidingCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.runModeCheckBox = new System.Windows.Forms.CheckBox();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.makeItCLaunchToolStripMenuItem,
            this.platformControllerResetToolStripMenuItem,
            this.viewToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(392, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // makeItCLaunchToolStripMenuItem
            // 
            this.makeItCLaunchToolStripMenuItem.Name = "makeItCLaunchToolStripMenuItem";
            this.makeItCLaunchToolStripMenuItem.Size = new System.Drawing.Size(114, 20);
            this.makeItCLaunchToolStripMenuItem.Text = "Launch \"Make It C\"";
            this.makeItCLaunchToolStripMenuItem.Click += new System.EventHandler(this.makeItCLaunchToolStripMenuItem_Click);
            // 
            // platformControllerResetToolStripMenuItem
            // 
            this.platformControllerResetToolStripMenuItem.Name = "platformControllerResetToolStripMenuItem";
            this.platformControllerResetToolStripMenuItem.Size = new System.Drawing.Size(135, 20);
            this.platformControllerResetToolStripMenuItem.Text = "Reset Platform Controller";
            this.platformControllerResetToolStripMenuItem.Click += new System.EventHandler(this.platformControllerResetToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.platformControllerSerialPortToolStripMenuItem,
            this.pIDTunerToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // platformControllerSerialPortToolStripMenuItem
            // 
            this.platformControllerSerialPortToolStripMenuItem.Name = "platformControllerSerialPortToolStripMenuItem";
            this.platformControllerSerialPortToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.platformControllerSerialPortToolStripMenuItem.Text = "Platform Controller Serial Port";
            this.platformControllerSerialPortToolStripMenuItem.Click += new System.EventHandler(this.platformControllerSerialPortToolStripMenuItem_Click);
            // 
            // pIDTunerToolStripMenuItem
            // 
            this.pIDTunerToolStripMenuItem.Name = "pIDTunerToolStripMenuItem";
            this.pIDTunerToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.pIDTunerToolStripMenuItem.Text = "PID Tuner";
            // 
            // hideButton
            // 
            this.hideButton.Location = new System.Drawing.Point(6, 19);
            this.hideButton.Name = "hideButton";
            this.hideButton.Size = new System.Drawing.Size(92, 23);
            this.hideButton.TabIndex = 1;
            this.hideButton.Text = "Hide";
            this.hideButton.UseVisualStyleBackColor = true;
            this.hideButton.Click += new System.EventHandler(this.hideButton_Click);
            // 
            // openPortButton
            // 
            this.openPortButton.Location = new System.Drawing.Point(6, 19);
            this.openPortButton.Name = "openPortButton";
            this.openPortButton.Size = new System.Drawing.Size(93, 23);
            this.openPortButton.TabIndex = 23;
            this.openPortButton.Text = "Open COM3";
            this.openPortButton.UseVisualStyleBackColor = true;
            this.openPortButton.Click += new System.EventHandler(this.openPortButton_Click);
            // 
            // closePortButton
            // 
            this.closePortButton.Location = new System.Drawing.Point(6, 48);
            this.closePortButton.Name = "closePortButton";
            this.closePortButton.Size = new System.Drawing.Size(93, 23);
            this.closePortButton.TabIndex = 24;
            this.closePortButton.Text = "Close COM3";
            this.closePortButton.UseVisualStyleBackColor = true;
            this.closePortButton.Click += new System.EventHandler(this.closePortButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 551);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(392, 22);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(67, 17);
            this.toolStripStatusLabel1.Text = "not initialized";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(19, 17);
            this.toolStripStatusLabel2.Text = "ok";
            // 
            // debugTextBox
            // 
            this.debugTextBox.AcceptsReturn = true;
            this.debugTextBox.AcceptsTab = true;
            this.debugTextBox.AllowDrop = true;
            this.debugTextBox.BackColor = System.Drawing.Color.White;
            this.debugTextBox.Location = new System.Drawing.Point(134, 27);
            this.debugTextBox.Multiline = true;
            this.debugTextBox.Name = "debugTextBox";
            this.debugTextBox.ReadOnly = true;
            this.debugTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.debugTextBox.Size = new System.Drawing.Size(246, 137);
            this.debugTextBox.TabIndex = 29;
            // 
            // clearDebugWindowButton
            // 
            this.clearDebugWindowButton.Location = new System.Drawing.Point(6, 48);
            this.clearDebugWindowButton.Name = "clearDebugWindowButton";
            this.clearDebugWindowButton.Size = new System.Drawing.Size(92, 23);
            this.clearDebugWindowButton.TabIndex = 30;
            this.clearDebugWindowButton.Text = "Clear";
            this.clearDebugWindowButton.UseVisualStyleBackColor = true;
            this.clearDebugWindowButton.Click += new System.EventHandler(this.clearDebugWindowButton_Click);
            // 
            // silentCheckBox
            // 
            this.silentCheckBox.AutoSize = true;
            this.silentCheckBox.Checked = true;
            this.silentCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.silentCheckBox.Location = new System.Drawing.Point(6, 77);
            this.silentCheckBox.Name = "silentCheckBox";
            this.silentCheckBox.Size = new System.Drawing.Size(52, 17);
            this.silentCheckBox.TabIndex = 34;
            this.silentCheckBox.Text = "Silent";
            this.silentCheckBox.UseVisualStyleBackColor = true;
            this.silentCheckBox.CheckedChanged += new System.EventHandler(this.silentCheckBox_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.openPortButton);
            this.groupBox1.Controls.Add(this.closePortButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 354);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(105, 83);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Com Port Control";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.hideButton);
            this.groupBox2.Controls.Add(this.silentCheckBox);
            this.groupBox2.Controls.Add(this.clearDebugWindowButton);
            this.groupBox2.Location = new System.Drawing.Point(12, 443);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(104, 105);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "UI Control";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.compassHeadingTextBox);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.throttleCalculatedTextBox);
            this.groupBox4.Controls.Add(this.steeringCalculatedTextBox);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.infraredLeftTextBox);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.microVoltageTextBox);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.dataUpdateRateTextBox);
            this.groupBox4.Controls.Add(this.infraredRightTextBox);
            this.groupBox4.Controls.Add(this.systemVoltageTextBox);
            this.groupBox4.Controls.Add(this.sonarRightTextBox);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.sonarCenterTextBox);
            this.groupBox4.Controls.Add(this.sonarLeftTextBox);
            this.groupBox4.Controls.Add(this.bumperRightTextBox);
            this.groupBox4.Controls.Add(this.bumperLeftTextBox);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Location = new System.Drawing.Point(123, 170);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(258, 378);
            this.groupBox4.TabIndex = 40;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Platform Data";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(37, 308);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 13);
            this.label12.TabIndex = 64;
            this.label12.Text = "Compass Heading";
            // 
            // compassHeadingTextBox
            // 
            this.compassHeadingTextBox.BackColor = System.Drawing.Color.White;
            this.compassHeadingTextBox.Location = new System.Drawing.Point(139, 305);
            this.compassHeadingTextBox.Name = "compassHeadingTextBox";
            this.compassHeadingTextBox.ReadOnly = true;
            this.compassHeadingTextBox.Size = new System.Drawing.Size(100, 20);
            this.compassHeadingTextBox.TabIndex = 63;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 282);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Throttle Calculated";
            // 
            // throttleCalculatedTextBox
            // 
            this.throttleCalculatedTextBox.BackColor = System.Drawing.Color.White;
            this.throttleCalculatedTextBox.Location = new System.Drawing.Point(139, 279);
            this.throttleCalculatedTextBox.Name = "throttleCalculatedTextBox";
            this.throttleCalculatedTextBox.ReadOnly = true;
            this.throttleCalculatedTextBox.Size = new System.Drawing.Size(100, 20);
            this.throttleCalculatedTextBox.TabIndex = 61;
            // 
            // steeringCalculatedTextBox
            // 
            this.steeringCalculatedTextBox.BackColor = System.Drawing.Color.White;
            this.steeringCalculatedTextBox.Location = new System.Drawing.Point(139, 253);
            this.steeringCalculatedTextBox.Name = "steeringCalculatedTextBox";
            this.steeringCalculatedTextBox.ReadOnly = true;
            this.steeringCalculatedTextBox.Size = new System.Drawing.Size(100, 20);
            this.steeringCalculatedTextBox.TabIndex = 60;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 256);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 13);
            this.label5.TabIndex = 59;
            this.label5.Text = "Steering Calculated";
            // 
            // infraredLeftTextBox
            // 
            this.infraredLeftTextBox.BackColor = System.Drawing.Color.White;
            this.infraredLeftTextBox.Location = new System.Drawing.Point(139, 71);
            this.infraredLeftTextBox.Name = "infraredLeftTextBox";
            this.infraredLeftTextBox.ReadOnly = true;
            this.infraredLeftTextBox.Size = new System.Drawing.Size(100, 20);
            this.infraredLeftTextBox.TabIndex = 58;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(39, 334);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 13);
            this.label14.TabIndex = 51;
            this.label14.Text = "Data Udapte Rate";
            // 
            // microVoltageTextBox
            // 
            this.microVoltageTextBox.BackColor = System.Drawing.Color.White;
            this.microVoltageTextBox.Location = new System.Drawing.Point(139, 45);
            this.microVoltageTextBox.Name = "microVoltageTextBox";
            this.microVoltageTextBox.ReadOnly = true;
            this.microVoltageTextBox.Size = new System.Drawing.Size(100, 20);
            this.microVoltageTextBox.TabIndex = 40;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(24, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 13);
            this.label9.TabIndex = 57;
            this.label9.Text = "Infrared Left Distance";
            // 
            // dataUpdateRateTextBox
            // 
            this.dataUpdateRateTextBox.BackColor = System.Drawing.Color.White;
            this.dataUpdateRateTextBox.Location = new System.Drawing.Point(139, 331);
            this.dataUpdateRateTextBox.Name = "dataUpdateRateTextBox";
            this.dataUpdateRateTextBox.ReadOnly = true;
            this.dataUpdateRateTextBox.Size = new System.Drawing.Size(100, 20);
            this.dataUpdateRateTextBox.TabIndex = 52;
            // 
            // infraredRightTextBox
            // 
            this.infraredRightTextBox.BackColor = System.Drawing.Color.White;
            this.infraredRightTextBox.Location = new System.Drawing.Point(139, 97);
            this.infraredRightTextBox.Name = "infraredRightTextBox";
            this.infraredRightTextBox.ReadOnly = true;
            this.infraredRightTextBox.Size = new System.Drawing.Size(100, 20);
            this.infraredRightTextBox.TabIndex = 55;
            // 
            // systemVoltageTextBox
            // 
            this.systemVoltageTextBox.BackColor = System.Drawing.Color.White;
            this.systemVoltageTextBox.Location = new System.Drawing.Point(139, 19);
            this.systemVoltageTextBox.Name = "systemVoltageTextBox";
            this.systemVoltageTextBox.ReadOnly = true;
            this.systemVoltageTextBox.Size = new System.Drawing.Size(100, 20);
            this.systemVoltageTextBox.TabIndex = 14;
            // 
            // sonarRightTextBox
            // 
            this.sonarRightTextBox.BackColor = System.Drawing.Color.White;
            this.sonarRightTextBox.Location = new System.Drawing.Point(139, 175);
            this.sonarRightTextBox.Name = "sonarRightTextBox";
            this.sonarRightTextBox.ReadOnly = true;
            this.sonarRightTextBox.Size = new System.Drawing.Size(100, 20);
            this.sonarRightTextBox.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(116, 13);
            this.label7.TabIndex = 56;
            this.label7.Text = "Infrared Right Distance";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(49, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 39;
            this.label11.Text = "Platform Voltage";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 230);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 41;
            this.label2.Text = "Bumper Right Switch";
            // 
            // sonarCenterTextBox
            // 
            this.sonarCenterTextBox.BackColor = System.Drawing.Color.White;
            this.sonarCenterTextBox.Location = new System.Drawing.Point(139, 149);
            this.sonarCenterTextBox.Name = "sonarCenterTextBox";
            this.sonarCenterTextBox.ReadOnly = true;
            this.sonarCenterTextBox.Size = new System.Drawing.Size(100, 20);
            this.sonarCenterTextBox.TabIndex = 10;
            // 
            // sonarLeftTextBox
            // 
            this.sonarLeftTextBox.BackColor = System.Drawing.Color.White;
            this.sonarLeftTextBox.Location = new System.Drawing.Point(139, 123);
            this.sonarLeftTextBox.Name = "sonarLeftTextBox";
            this.sonarLeftTextBox.ReadOnly = true;
            this.sonarLeftTextBox.Size = new System.Drawing.Size(100, 20);
            this.sonarLeftTextBox.TabIndex = 9;
            // 
            // bumperRightTextBox
            // 
            this.bumperRightTextBox.BackColor = System.Drawing.Color.White;
            this.bumperRightTextBox.Location = new System.Drawing.Point(139, 227);
            this.bumperRightTextBox.Name = "bumperRightTextBox";
            this.bumperRightTextBox.ReadOnly = true;
            this.bumperRightTextBox.Size = new System.Drawing.Size(100, 20);
            this.bumperRightTextBox.TabIndex = 8;
            // 
            // bumperLeftTextBox
            // 
            this.bumperLeftTextBox.BackColor = System.Drawing.Color.White;
            this.bumperLeftTextBox.Location = new System.Drawing.Point(139, 201);
            this.bumperLeftTextBox.Name = "bumperLeftTextBox";
            this.bumperLeftTextBox.ReadOnly = true;
            this.bumperLeftTextBox.Size = new System.Drawing.Size(100, 20);
            this.bumperLeftTextBox.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(53, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 38;
            this.label10.Text = "System Voltage";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sonar Left Distance";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 152);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Sonar Center Distance";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Sonar Right Distance";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Bumper Left Switch";
            // 
            // resetSwitchCheckBox
            // 
            this.resetSwitchCheckBox.AutoCheck = false;
            this.resetSwitchCheckBox.AutoSize = true;
            this.resetSwitchCheckBox.Location = new System.Drawing.Point(6, 19);
            this.resetSwitchCheckBox.Name = "resetSwitchCheckBox";
            this.resetSwitchCheckBox.Size = new System.Drawing.Size(89, 17);
            this.resetSwitchCheckBox.TabIndex = 41;
            this.resetSwitchCheckBox.Text = "Reset Switch";
            this.resetSwitchCheckBox.UseVisualStyleBackColor = true;
            // 
            // radioControlModeCheckBox
            // 
            this.radioControlModeCheckBox.AutoCheck = false;
            this.radioControlModeCheckBox.AutoSize = true;
            this.radioControlModeCheckBox.Location = new System.Drawing.Point(6, 42);
            this.radioControlModeCheckBox.Name = "radioControlModeCheckBox";
            this.radioControlModeCheckBox.Size = new System.Drawing.Size(106, 17);
            this.radioControlModeCheckBox.TabIndex = 42;
            this.radioControlModeCheckBox.Text = "RC Mode Switch";
            this.radioControlModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // redLedOnButton
            // 
            this.redLedOnButton.Location = new System.Drawing.Point(6, 19);
            this.redLedOnButton.Name = "redLedOnButton";
            this.redLedOnButton.Size = new System.Drawing.Size(91, 23);
            this.redLedOnButton.TabIndex = 51;
            this.redLedOnButton.Text = "Red LED On";
            this.redLedOnButton.UseVisualStyleBackColor = true;
            this.redLedOnButton.Click += new System.EventHandler(this.sendCommandEventRaised);
            // 
            // redLedOffButton
            // 
            this.redLedOffButton.Location = new System.Drawing.Point(6, 48);
            this.redLedOffButton.Name = "redLedOffButton";
            this.redLedOffButton.Size = new System.Drawing.Size(91, 23);
            this.redLedOffButton.TabIndex = 52;
            this.redLedOffButton.Text = "Red LED Off";
            this.redLedOffButton.UseVisualStyleBackColor = true;
            this.redLedOffButton.Click += new System.EventHandler(this.sendCommandEventRaised);
            // 
            // greenLedOnButton
            // 
            this.greenLedOnButton.Location = new System.Drawing.Point(6, 100);
            this.greenLedOnButton.Name = "greenLedOnButton";
            this.greenLedOnButton.Size = new System.Drawing.Size(91, 23);
            this.greenLedOnButton.TabIndex = 53;
            this.greenLedOnButton.Text = "Green LED On";
            this.greenLedOnButton.UseVisualStyleBackColor = true;
            this.greenLedOnButton.Click += new System.EventHandler(this.sendCommandEventRaised);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.greenLedCheckBox);
            this.groupBox3.Controls.Add(this.redLedCheckBox);
            this.groupBox3.Controls.Add(this.greenLedOffButton);
            this.groupBox3.Controls.Add(this.redLedOnButton);
            this.groupBox3.Controls.Add(this.greenLedOnButton);
            this.groupBox3.Controls.Add(this.redLedOffButton);
            this.groupBox3.Location = new System.Drawing.Point(12, 170);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(105, 178);
            this.groupBox3.TabIndex = 38;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "LED Controlls";
            // 
            // greenLedCheckBox
            // 
            this.greenLedCheckBox.AutoCheck = false;
            this.greenLedCheckBox.AutoSize = true;
            this.greenLedCheckBox.Location = new System.Drawing.Point(6, 158);
            this.greenLedCheckBox.Name = "greenLedCheckBox";
            this.greenLedCheckBox.Size = new System.Drawing.Size(79, 17);
            this.greenLedCheckBox.TabIndex = 55;
            this.greenLedCheckBox.Text = "Green LED";
            this.greenLedCheckBox.UseVisualStyleBackColor = true;
            // 
            // redLedCheckBox
            // 
            this.redLedCheckBox.AutoCheck = false;
            this.redLedCheckBox.AutoSize = true;
            this.redLedCheckBox.Location = new System.Drawing.Point(6, 77);
            this.redLedCheckBox.Name = "redLedCheckBox";
            this.redLedCheckBox.Size = new System.Drawing.Size(70, 17);
            this.redLedCheckBox.TabIndex = 43;
            this.redLedCheckBox.Text = "Red LED";
            this.redLedCheckBox.UseVisualStyleBackColor = true;
            // 
            // greenLedOffButton
            // 
            this.greenLedOffButton.Location = new System.Drawing.Point(6, 129);
            this.greenLedOffButton.Name = "greenLedOffButton";
            this.greenLedOffButton.Size = new System.Drawing.Size(91, 23);
            this.greenLedOffButton.TabIndex = 54;
            this.greenLedOffButton.Text = "Green LED Off";
            this.greenLedOffButton.UseVisualStyleBackColor = true;
            this.greenLedOffButton.Click += new System.EventHandler(this.sendCommandEventRaised);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.autoAvoidingCheckBox);
            this.groupBox5.Controls.Add(this.resetSwitchCheckBox);
            this.groupBox5.Controls.Add(this.radioControlModeCheckBox);
            this.groupBox5.Location = new System.Drawing.Point(12, 79);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(116, 85);
            this.groupBox5.TabIndex = 55;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Switch States";
            // 
            // autoAvoidingCheckBox
            // 
            this.autoAvoidingCheckBox.AutoCheck = false;
            this.autoAvoidingCheckBox.AutoSize = true;
            this.autoAvoidingCheckBox.Location = new System.Drawing.Point(6, 65);
            this.autoAvoidingCheckBox.Name = "autoAvoidingCheckBox";
            this.autoAvoidingCheckBox.Size = new System.Drawing.Size(92, 17);
            this.autoAvoidingCheckBox.TabIndex = 43;
            this.autoAvoidingCheckBox.Text = "Auto Avoiding";
            this.autoAvoidingCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.runModeCheckBox);
            this.groupBox6.Location = new System.Drawing.Point(12, 27);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(116, 46);
            this.groupBox6.TabIndex = 56;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Run Mode";
            // 
            // runModeCheckBox
            // 
            this.runModeCheckBox.AutoSize = true;
            this.runModeCheckBox.Checked = true;
            this.runModeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.runModeCheckBox.Location = new System.Drawing.Point(6, 19);
            this.runModeCheckBox.Name = "runModeCheckBox";
            this.runModeCheckBox.Size = new System.Drawing.Size(65, 17);
            this.runModeCheckBox.TabIndex = 41;
            this.runModeCheckBox.Text = "Enabled";
            this.runModeCheckBox.UseVisualStyleBackColor = true;
            this.runModeCheckBox.CheckedChanged += new System.EventHandler(this.sendCommandEventRaised);
            // 
            // PlatformControllerMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(392, 573);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.debugTextBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "PlatformControllerMainForm";
            this.Text = "Platform Controller";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem makeItCLaunchToolStripMenuItem;
        private System.Windows.Forms.Button hideButton;
        private System.Windows.Forms.ToolStripMenuItem platformControllerResetToolStripMenuItem;
        private System.Windows.Forms.Button openPortButton;
        private System.Windows.Forms.Button closePortButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TextBox debugTextBox;
        private System.Windows.Forms.Button clearDebugWindowButton;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem platformControllerSerialPortToolStripMenuItem;
        private System.Windows.Forms.CheckBox silentCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox sonarRightTextBox;
        private System.Windows.Forms.TextBox sonarCenterTextBox;
        private System.Windows.Forms.TextBox sonarLeftTextBox;
        private System.Windows.Forms.TextBox bumperRightTextBox;
        private System.Windows.Forms.TextBox bumperLeftTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox dataUpdateRateTextBox;
        private System.Windows.Forms.CheckBox resetSwitchCheckBox;
        private System.Windows.Forms.CheckBox radioControlModeCheckBox;
        private System.Windows.Forms.ToolStripMenuItem pIDTunerToolStripMenuItem;
        private System.Windows.Forms.TextBox infraredLeftTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox infraredRightTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox microVoltageTextBox;
        private System.Windows.Forms.TextBox systemVoltageTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button redLedOnButton;
        private System.Windows.Forms.Button redLedOffButton;
        private System.Windows.Forms.Button greenLedOnButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox throttleCalculatedTextBox;
        private System.Windows.Forms.TextBox steeringCalculatedTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button greenLedOffButton;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox runModeCheckBox;
        private System.Windows.Forms.CheckBox greenLedCheckBox;
        private System.Windows.Forms.CheckBox redLedCheckBox;
        private System.Windows.Forms.CheckBox autoAvoidingCheckBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox compassHeadingTextBox;
    }
}
