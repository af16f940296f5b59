namespace NavigationController
{
    partial class NavigationControllerMainForm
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.navigationControllerResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navigationControllerSerialPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.xAccLabel = new System.Windows.Forms.Label();
            this.xAccTextBox = new System.Windows.Forms.TextBox();
            this.xAccGsLabel = new System.Windows.Forms.Label();
            this.xAccGsTextBox = new System.Windows.Forms.TextBox();
            this.yAccLabel = new System.Windows.Forms.Label();
            this.yAccTextBox = new System.Windows.Forms.TextBox();
            this.yAccGsLabel = new System.Windows.Forms.Label();
            this.yAccGsTextBox = new System.Windows.Forms.TextBox();
            this.zAccLabel = new System.Windows.Forms.Label();
            this.zAccTextBox = new System.Windows.Forms.TextBox();
            this.zAccGsLabel = new System.Windows.Forms.Label();
            this.zAccGsTextBox = new System.Windows.Forms.TextBox();
            this.encoderCountsLabel = new System.Windows.Forms.Label();
            this.encoderCountsTextBox = new System.Windows.Forms.TextBox();
            this.deltaEncoderCountsLabel = new System.Windows.Forms.Label();
            this.deltaEncoderCountsTextBox = new System.Windows.Forms.TextBox();
            this.metersLabel = new System.Windows.Forms.Label();
            this.metersTextBox = new System.Windows.Forms.TextBox();
            this.steeringPulseLabel = new System.Windows.Forms.Label();
            this.steeringPulseTextBox = new System.Windows.Forms.TextBox();
            this.throttlePulseLabel = new System.Windows.Forms.Label();
            this.throttlePulseTextBox = new System.Windows.Forms.TextBox();
            this.steeringLabel = new System.Windows.Forms.Label();
            this.steeringTextBox = new System.Windows.Forms.TextBox();
            this.throttleLabel = new System.Windows.Forms.Label();
            this.throttleTextBox = new System.Windows.Forms.TextBox();
            this.steeringSetpointLabel = new System.Windows.Forms.Label();
            this.steeringSetpointTextBox = new System.Windows.Forms.TextBox();
            this.throttleSetpointLabel = new System.Windows.Forms.Label();
            this.throttleSetpointTextBox = new System.Windows.Forms.TextBox();
            this.runModeLabel = new System.Windows.Forms.Label();
            this.runModeTextBox = new System.Windows.Forms.TextBox();
            this.deadManLabel = new System.Windows.Forms.Label();
            this.deadManTextBox = new System.Windows.Forms.TextBox();
            this.dataUpdateRateLabel = new System.Windows.Forms.Label();
            this.dataUpdateRateTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.setSteeringLabel = new System.Windows.Forms.Label();
            this.setSteeringNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.setSteeringButton = new System.Windows.Forms.Button();
            this.setThrottleLabel = new System.Windows.Forms.Label();
            this.setThrottleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.setThrottleButton = new System.Windows.Forms.Button();
            this.setRunModeLabel = new System.Windows.Forms.Label();
            this.setRunModeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.setRunModeButton = new System.Windows.Forms.Button();
            this.setEncoderCountsLabel = new System.Windows.Forms.Label();
            this.setEncoderCountsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.setEncoderCountsButton = new System.Windows.Forms.Button();
            this.clearEncoderCountsButton = new System.Windows.Forms.Button();
            this.deadManCheckBox = new System.Windows.Forms.CheckBox();
            this.commandComboBox = new System.Windows.Forms.ComboBox();
            this.sendCommandButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.hideButton = new System.Windows.Forms.Button();
            this.clearDebugWindowButton = new System.Windows.Forms.Button();
            this.silentCheckBox = new System.Windows.Forms.CheckBox();
            this.debugTextBox = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setSteeringNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setThrottleNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setRunModeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setEncoderCountsNumericUpDown)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.navigationControllerResetToolStripMenuItem,
            this.viewToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(560, 24);
            this.menuStrip1.Text = "menuStrip1";
            // 
            // navigationControllerResetToolStripMenuItem
            // 
            this.navigationControllerResetToolStripMenuItem.Name = "navigationControllerResetToolStripMenuItem";
            this.navigationControllerResetToolStripMenuItem.Size = new System.Drawing.Size(160, 20);
            this.navigationControllerResetToolStripMenuItem.Text = "Reset Navigation Controller";
            this.navigationControllerResetToolStripMenuItem.Click += new System.EventHandler(this.navigationControllerResetToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.navigationControllerSerialPortToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // navigationControllerSerialPortToolStripMenuItem
            // 
            this.navigationControllerSerialPortToolStripMenuItem.Name = "navigationControllerSerialPortToolStripMenuItem";
            this.navigationControllerSerialPortToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.navigationControllerSerialPortToolStripMenuItem.Text = "Navigation Controller Serial Port";
            this.navigationControllerSerialPortToolStripMenuItem.Click += new System.EventHandler(this.navigationControllerSerialPortToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.xAccLabel);
            this.groupBox1.Controls.Add(this.xAccTextBox);
            this.groupBox1.Controls.Add(this.xAccGsLabel);
            this.groupBox1.Controls.Add(this.xAccGsTextBox);
            this.groupBox1.Controls.Add(this.yAccLabel);
            this.groupBox1.Controls.Add(this.yAccTextBox);
            this.groupBox1.Controls.Add(this.yAccGsLabel);
            this.groupBox1.Controls.Add(this.yAccGsTextBox);
            this.groupBox1.Controls.Add(this.zAccLabel);
            this.groupBox1.Controls.Add(this.zAccTextBox);
            this.groupBox1.Controls.Add(this.zAccGsLabel);
            this.groupBox1.Controls.Add(this.zAccGsTextBox);
            this.groupBox1.Controls.Add(this.encoderCountsLabel);
            this.groupBox1.Controls.Add(this.encoderCountsTextBox);
            this.groupBox1.Controls.Add(this.deltaEncoderCountsLabel);
            this.groupBox1.Controls.Add(this.deltaEncoderCountsTextBox);
            this.groupBox1.Controls.Add(this.metersLabel);
            this.groupBox1.Controls.Add(this.metersTextBox);
            this.groupBox1.Controls.Add(this.steeringPulseLabel);
            this.groupBox1.Controls.Add(this.steeringPulseTextBox);
            this.groupBox1.Controls.Add(this.throttlePulseLabel);
            this.groupBox1.Controls.Add(this.throttlePulseTextBox);
            this.groupBox1.Controls.Add(this.steeringLabel);
            this.groupBox1.Controls.Add(this.steeringTextBox);
            this.groupBox1.Controls.Add(this.throttleLabel);
            this.groupBox1.Controls.Add(this.throttleTextBox);
            this.groupBox1.Controls.Add(this.steeringSetpointLabel);
            this.groupBox1.Controls.Add(this.steeringSetpointTextBox);
            this.groupBox1.Controls.Add(this.throttleSetpointLabel);
            this.groupBox1.Controls.Add(this.throttleSetpointTextBox);
            this.groupBox1.Controls.Add(this.runModeLabel);
            this.groupBox1.Controls.Add(this.runModeTextBox);
            this.groupBox1.Controls.Add(this.deadManLabel);
            this.groupBox1.Controls.Add(this.deadManTextBox);
            this.groupBox1.Controls.Add(this.dataUpdateRateLabel);
            this.groupBox1.Controls.Add(this.dataUpdateRateTextBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 500);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Navigation Data";
            // 
            // xAccLabel
            // 
            this.xAccLabel.AutoSize = true;
            this.xAccLabel.Location = new System.Drawing.Point(6, 22);
            this.xAccLabel.Name = "xAccLabel";
            this.xAccLabel.TabIndex = 5;
            this.xAccLabel.Text = "X Acceleration";
            // 
            // xAccTextBox
            // 
            this.xAccTextBox.Location = new System.Drawing.Point(146, 19);
            this.xAccTextBox.Name = "xAccTextBox";
            this.xAccTextBox.Size = new System.Drawing.Size(110, 20);
            this.xAccTextBox.TabIndex = 6;
            this.xAccTextBox.ReadOnly = true;
            // 
            // xAccGsLabel
            // 
            this.xAccGsLabel.AutoSize = true;
            this.xAccGsLabel.Location = new System.Drawing.Point(6, 48);
            this.xAccGsLabel.Name = "xAccGsLabel";
            this.xAccGsLabel.TabIndex = 7;
            this.xAccGsLabel.Text = "X Acceleration (g)";
            // 
            // xAccGsTextBox
            // 
            this.xAccGsTextBox.Location = new System.Drawing.Point(146, 45);
            this.xAccGsTextBox.Name = "xAccGsTextBox";
            this.xAccGsTextBox.Size = new System.Drawing.Size(110, 20);
            this.xAccGsTextBox.TabIndex = 8;
            this.xAccGsTextBox.ReadOnly = true;
            // 
            // yAccLabel
            // 
            this.yAccLabel.AutoSize = true;
            this.yAccLabel.Location = new System.Drawing.Point(6, 74);
            this.yAccLabel.Name = "yAccLabel";
            this.yAccLabel.TabIndex = 9;
            this.yAccLabel.Text = "Y Acceleration";
            // 
            // yAccTextBox
            // 
            this.yAccTextBox.Location = new System.Drawing.Point(146, 71);
            this.yAccTextBox.Name = "yAccTextBox";
            this.yAccTextBox.Size = new System.Drawing.Size(110, 20);
            this.yAccTextBox.TabIndex = 10;
            this.yAccTextBox.ReadOnly = true;
            // 
            // yAccGsLabel
            // 
            this.yAccGsLabel.AutoSize = true;
            this.yAccGsLabel.Location = new System.Drawing.Point(6, 100);
            this.yAccGsLabel.Name = "yAccGsLabel";
            this.yAccGsLabel.TabIndex = 11;
            this.yAccGsLabel.Text = "Y Acceleration (g)";
            // 
            // yAccGsTextBox
            // 
            this.yAccGsTextBox.Location = new System.Drawing.Point(146, 97);
            this.yAccGsTextBox.Name = "yAccGsTextBox";
            this.yAccGsTextBox.Size = new System.Drawing.Size(110, 20);
            this.yAccGsTextBox.TabIndex = 12;
            this.yAccGsTextBox.ReadOnly = true;
            // 
            // zAccLabel
            // 
            this.zAccLabel.AutoSize = true;
            this.zAccLabel.Location = new System.Drawing.Point(6, 126);
            this.zAccLabel.Name = "zAccLabel";
            this.zAccLabel.TabIndex = 13;
            this.zAccLabel.Text = "Z Acceleration";
            // 
            // zAccTextBox
            // 
            this.zAccTextBox.Location = new System.Drawing.Point(146, 123);
            this.zAccTextBox.Name = "zAccTextBox";
            this.zAccTextBox.Size = new System.Drawing.Size(110, 20);
            this.zAccTextBox.TabIndex = 14;
            this.zAccTextBox.ReadOnly = true;
            // 
            // zAccGsLabel
            // 
            this.zAccGsLabel.AutoSize = true;
            this.zAccGsLabel.Location = new System.Drawing.Point(6, 152);
            this.zAccGsLabel.Name = "zAccGsLabel";
            this.zAccGsLabel.TabIndex = 15;
            this.zAccGsLabel.Text = "Z Acceleration (g)";
            // 
            // zAccGsTextBox
            // 
            this.zAccGsTextBox.Location = new System.Drawing.Point(146, 149);
            this.zAccGsTextBox.Name = "zAccGsTextBox";
            this.zAccGsTextBox.Size = new System.Drawing.Size(110, 20);
            this.zAccGsTextBox.TabIndex = 16;
            this.zAccGsTextBox.ReadOnly = true;
            // 
            // encoderCountsLabel
            // 
            this.encoderCountsLabel.AutoSize = true;
            this.encoderCountsLabel.Location = new System.Drawing.Point(6, 178);
            this.encoderCountsLabel.Name = "encoderCountsLabel";
            this.encoderCountsLabel.TabIndex = 17;
            this.encoderCountsLabel.Text = "Encoder Counts";
            // 
            // encoderCountsTextBox
            // 
            this.encoderCountsTextBox.Location = new System.Drawing.Point(146, 175);
            this.encoderCountsTextBox.Name = "encoderCountsTextBox";
            this.encoderCountsTextBox.Size = new System.Drawing.Size(110, 20);
            this.encoderCountsTextBox.TabIndex = 18;
            this.encoderCountsTextBox.ReadOnly = true;
            // 
            // deltaEncoderCountsLabel
            // 
            this.deltaEncoderCountsLabel.AutoSize = true;
            this.deltaEncoderCountsLabel.Location = new System.Drawing.Point(6, 204);
            this.deltaEncoderCountsLabel.Name = "deltaEncoderCountsLabel";
            this.deltaEncoderCountsLabel.TabIndex = 19;
            this.deltaEncoderCountsLabel.Text = "Delta Encoder Counts";
            // 
            // deltaEncoderCountsTextBox
            // 
            this.deltaEncoderCountsTextBox.Location = new System.Drawing.Point(146, 201);
            this.deltaEncoderCountsTextBox.Name = "deltaEncoderCountsTextBox";
            this.deltaEncoderCountsTextBox.Size = new System.Drawing.Size(110, 20);
            this.deltaEncoderCountsTextBox.TabIndex = 20;
            this.deltaEncoderCountsTextBox.ReadOnly = true;
            // 
            // metersLabel
            // 
            this.metersLabel.AutoSize = true;
            this.metersLabel.Location = new System.Drawing.Point(6, 230);
            this.metersLabel.Name = "metersLabel";
            this.metersLabel.TabIndex = 21;
            this.metersLabel.Text = "Meters";
            // 
            // metersTextBox
            // 
            this.metersTextBox.Location = new System.Drawing.Point(146, 227);
            this.metersTextBox.Name = "metersTextBox";
            this.metersTextBox.Size = new System.Drawing.Size(110, 20);
            this.metersTextBox.TabIndex = 22;
            this.metersTextBox.ReadOnly = true;
            // 
            // steeringPulseLabel
            // 
            this.steeringPulseLabel.AutoSize = true;
            this.steeringPulseLabel.Location = new System.Drawing.Point(6, 256);
            this.steeringPulseLabel.Name = "steeringPulseLabel";
            this.steeringPulseLabel.TabIndex = 23;
            this.steeringPulseLabel.Text = "Steering Pulse Width";
            // 
            // steeringPulseTextBox
            // 
            this.steeringPulseTextBox.Location = new System.Drawing.Point(146, 253);
            this.steeringPulseTextBox.Name = "steeringPulseTextBox";
            this.steeringPulseTextBox.Size = new System.Drawing.Size(110, 20);
            this.steeringPulseTextBox.TabIndex = 24;
            this.steeringPulseTextBox.ReadOnly = true;
            // 
            // throttlePulseLabel
            // 
            this.throttlePulseLabel.AutoSize = true;
            this.throttlePulseLabel.Location = new System.Drawing.Point(6, 282);
            this.throttlePulseLabel.Name = "throttlePulseLabel";
            this.throttlePulseLabel.TabIndex = 25;
            this.throttlePulseLabel.Text = "Throttle Pulse Width";
            // 
            // throttlePulseTextBox
            // 
            this.throttlePulseTextBox.Location = new System.Drawing.Point(146, 279);
            this.throttlePulseTextBox.Name = "throttlePulseTextBox";
            this.throttlePulseTextBox.Size = new System.Drawing.Size(110, 20);
            this.throttlePulseTextBox.TabIndex = 26;
            this.throttlePulseTextBox.ReadOnly = true;
            // 
            // steeringLabel
            // 
            this.steeringLabel.AutoSize = true;
            this.steeringLabel.Location = new System.Drawing.Point(6, 308);
            this.steeringLabel.Name = "steeringLabel";
            this.steeringLabel.TabIndex = 27;
            this.steeringLabel.Text = "Steering Value";
            // 
            // steeringTextBox
            // 
            this.steeringTextBox.Location = new System.Drawing.Point(146, 305);
            this.steeringTextBox.Name = "steeringTextBox";
            this.steeringTextBox.Size = new System.Drawing.Size(110, 20);
            this.steeringTextBox.TabIndex = 28;
            this.steeringTextBox.ReadOnly = true;
            // 
            // throttleLabel
            // 
            this.throttleLabel.AutoSize = true;
            this.throttleLabel.Location = new System.Drawing.Point(6, 334);
            this.throttleLabel.Name = "throttleLabel";
            this.throttleLabel.TabIndex = 29;
            this.throttleLabel.Text = "Throttle Value";
            // 
            // throttleTextBox
            // 
            this.throttleTextBox.Location = new System.Drawing.Point(146, 331);
            this.throttleTextBox.Name = "throttleTextBox";
            this.throttleTextBox.Size = new System.Drawing.Size(110, 20);
            this.throttleTextBox.TabIndex = 30;
            this.throttleTextBox.ReadOnly = true;
            // 
            // steeringSetpointLabel
            // 
            this.steeringSetpointLabel.AutoSize = true;
            this.steeringSetpointLabel.Location = new System.Drawing.Point(6, 360);
            this.steeringSetpointLabel.Name = "steeringSetpointLabel";
            this.steeringSetpointLabel.TabIndex = 31;
            this.steeringSetpointLabel.Text = "Steering Set Point";
            // 
            // steeringSetpointTextBox
            // 
            this.steeringSetpointTextBox.Location = new System.Drawing.Point(146, 357);
            this.steeringSetpointTextBox.Name = "steeringSetpointTextBox";
            this.steeringSetpointTextBox.Size = new System.Drawing.Size(110, 20);
            this.steeringSetpointTextBox.TabIndex = 32;
            this.steeringSetpointTextBox.ReadOnly = true;
            // 
            // throttleSetpointLabel
            // 
            this.throttleSetpointLabel.AutoSize = true;
            this.throttleSetpointLabel.Location = new System.Drawing.Point(6, 386);
            this.throttleSetpointLabel.Name = "throttleSetpointLabel";
            this.throttleSetpointLabel.TabIndex = 33;
            this.throttleSetpointLabel.Text = "Throttle Set Point";
            // 
            // throttleSetpointTextBox
            // 
            this.throttleSetpointTextBox.Location = new System.Drawing.Point(146, 383);
            this.throttleSetpointTextBox.Name = "throttleSetpointTextBox";
            this.throttleSetpointTextBox.Size = new System.Drawing.Size(110, 20);
            this.throttleSetpointTextBox.TabIndex = 34;
            this.throttleSetpointTextBox.ReadOnly = true;
            // 
            // runModeLabel
            // 
            this.runModeLabel.AutoSize = true;
            this.runModeLabel.Location = new System.Drawing.Point(6, 412);
            this.runModeLabel.Name = "runModeLabel";
            this.runModeLabel.TabIndex = 35;
            this.runModeLabel.Text = "Run Mode";
            // 
            // runModeTextBox
            // 
            this.runModeTextBox.Location = new System.Drawing.Point(146, 409);
            this.runModeTextBox.Name = "runModeTextBox";
            this.runModeTextBox.Size = new System.Drawing.Size(110, 20);
            this.runModeTextBox.TabIndex = 36;
            this.runModeTextBox.ReadOnly = true;
            // 
            // deadManLabel
            // 
            this.deadManLabel.AutoSize = true;
            this.deadManLabel.Location = new System.Drawing.Point(6, 438);
            this.deadManLabel.Name = "deadManLabel";
            this.deadManLabel.TabIndex = 37;
            this.deadManLabel.Text = "Dead Man";
            // 
            // deadManTextBox
            // 
            this.deadManTextBox.Location = new System.Drawing.Point(146, 435);
            this.deadManTextBox.Name = "deadManTextBox";
            this.deadManTextBox.Size = new System.Drawing.Size(110, 20);
            this.deadManTextBox.TabIndex = 38;
            this.deadManTextBox.ReadOnly = true;
            // 
            // dataUpdateRateLabel
            // 
            this.dataUpdateRateLabel.AutoSize = true;
            this.dataUpdateRateLabel.Location = new System.Drawing.Point(6, 464);
            this.dataUpdateRateLabel.Name = "dataUpdateRateLabel";
            this.dataUpdateRateLabel.TabIndex = 39;
            this.dataUpdateRateLabel.Text = "Data Update Rate";
            // 
            // dataUpdateRateTextBox
            // 
            this.dataUpdateRateTextBox.Location = new System.Drawing.Point(146, 461);
            this.dataUpdateRateTextBox.Name = "dataUpdateRateTextBox";
            this.dataUpdateRateTextBox.Size = new System.Drawing.Size(110, 20);
            this.dataUpdateRateTextBox.TabIndex = 40;
            this.dataUpdateRateTextBox.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.setSteeringLabel);
            this.groupBox2.Controls.Add(this.setSteeringNumericUpDown);
            this.groupBox2.Controls.Add(this.setSteeringButton);
            this.groupBox2.Controls.Add(this.setThrottleLabel);
            this.groupBox2.Controls.Add(this.setThrottleNumericUpDown);
            this.groupBox2.Controls.Add(this.setThrottleButton);
            this.groupBox2.Controls.Add(this.setRunModeLabel);
            this.groupBox2.Controls.Add(this.setRunModeNumericUpDown);
            this.groupBox2.Controls.Add(this.setRunModeButton);
            this.groupBox2.Controls.Add(this.setEncoderCountsLabel);
            this.groupBox2.Controls.Add(this.setEncoderCountsNumericUpDown);
            this.groupBox2.Controls.Add(this.setEncoderCountsButton);
            this.groupBox2.Controls.Add(this.clearEncoderCountsButton);
            this.groupBox2.Controls.Add(this.deadManCheckBox);
            this.groupBox2.Controls.Add(this.commandComboBox);
            this.groupBox2.Controls.Add(this.sendCommandButton);
            this.groupBox2.Location = new System.Drawing.Point(288, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 240);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Set Points";
            // 
            // setSteeringLabel
            // 
            this.setSteeringLabel.AutoSize = true;
            this.setSteeringLabel.Location = new System.Drawing.Point(6, 22);
            this.setSteeringLabel.Name = "setSteeringLabel";
            this.setSteeringLabel.TabIndex = 42;
            this.setSteeringLabel.Text = "Steering";
            // 
            // setSteeringNumericUpDown
            // 
            this.setSteeringNumericUpDown.Location = new System.Drawing.Point(120, 19);
            this.setSteeringNumericUpDown.Name = "setSteeringNumericUpDown";
            this.setSteeringNumericUpDown.Size = new System.Drawing.Size(70, 20);
            this.setSteeringNumericUpDown.TabIndex = 43;
            this.setSteeringNumericUpDown.Minimum = new decimal(new int[] {127, 0, 0, -2147483648});
            this.setSteeringNumericUpDown.Maximum = new decimal(new int[] {127, 0, 0, 0});
            // 
            // setSteeringButton
            // 
            this.setSteeringButton.Location = new System.Drawing.Point(196, 18);
            this.setSteeringButton.Name = "setSteeringButton";
            this.setSteeringButton.Size = new System.Drawing.Size(52, 23);
            this.setSteeringButton.TabIndex = 44;
            this.setSteeringButton.Text = "Set";
            this.setSteeringButton.UseVisualStyleBackColor = true;
            this.setSteeringButton.Click += new System.EventHandler(this.setSteeringButton_Click);
            // 
            // setThrottleLabel
            // 
            this.setThrottleLabel.AutoSize = true;
            this.setThrottleLabel.Location = new System.Drawing.Point(6, 51);
            this.setThrottleLabel.Name = "setThrottleLabel";
            this.setThrottleLabel.TabIndex = 45;
            this.setThrottleLabel.Text = "Throttle";
            // 
            // setThrottleNumericUpDown
            // 
            this.setThrottleNumericUpDown.Location = new System.Drawing.Point(120, 48);
            this.setThrottleNumericUpDown.Name = "setThrottleNumericUpDown";
            this.setThrottleNumericUpDown.Size = new System.Drawing.Size(70, 20);
            this.setThrottleNumericUpDown.TabIndex = 46;
            this.setThrottleNumericUpDown.Minimum = new decimal(new int[] {127, 0, 0, -2147483648});
            this.setThrottleNumericUpDown.Maximum = new decimal(new int[] {127, 0, 0, 0});
            // 
            // setThrottleButton
            // 
            this.setThrottleButton.Location = new System.Drawing.Point(196, 47);
            this.setThrottleButton.Name = "setThrottleButton";
            this.setThrottleButton.Size = new System.Drawing.Size(52, 23);
            this.setThrottleButton.TabIndex = 47;
            this.setThrottleButton.Text = "Set";
            this.setThrottleButton.UseVisualStyleBackColor = true;
            this.setThrottleButton.Click += new System.EventHandler(this.setThrottleButton_Click);
            // 
            // setRunModeLabel
            // 
            this.setRunModeLabel.AutoSize = true;
            this.setRunModeLabel.Location = new System.Drawing.Point(6, 80);
            this.setRunModeLabel.Name = "setRunModeLabel";
            this.setRunModeLabel.TabIndex = 48;
            this.setRunModeLabel.Text = "Run Mode";
            // 
            // setRunModeNumericUpDown
            // 
            this.setRunModeNumericUpDown.Location = new System.Drawing.Point(120, 77);
            this.setRunModeNumericUpDown.Name = "setRunModeNumericUpDown";
            this.setRunModeNumericUpDown.Size = new System.Drawing.Size(70, 20);
            this.setRunModeNumericUpDown.TabIndex = 49;
            this.setRunModeNumericUpDown.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // 
            // setRunModeButton
            // 
            this.setRunModeButton.Location = new System.Drawing.Point(196, 76);
            this.setRunModeButton.Name = "setRunModeButton";
            this.setRunModeButton.Size = new System.Drawing.Size(52, 23);
            this.setRunModeButton.TabIndex = 50;
            this.setRunModeButton.Text = "Set";
            this.setRunModeButton.UseVisualStyleBackColor = true;
            this.setRunModeButton.Click += new System.EventHandler(this.setRunModeButton_Click);
            // 
            // setEncoderCountsLabel
            // 
            this.setEncoderCountsLabel.AutoSize = true;
            this.setEncoderCountsLabel.Location = new System.Drawing.Point(6, 109);
            this.setEncoderCountsLabel.Name = "setEncoderCountsLabel";
            this.setEncoderCountsLabel.TabIndex = 51;
            this.setEncoderCountsLabel.Text = "Encoder Counts";
            // 
            // setEncoderCountsNumericUpDown
            // 
            this.setEncoderCountsNumericUpDown.Location = new System.Drawing.Point(120, 106);
            this.setEncoderCountsNumericUpDown.Name = "setEncoderCountsNumericUpDown";
            this.setEncoderCountsNumericUpDown.Size = new System.Drawing.Size(70, 20);
            this.setEncoderCountsNumericUpDown.TabIndex = 52;
            this.setEncoderCountsNumericUpDown.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // 
            // setEncoderCountsButton
            // 
            this.setEncoderCountsButton.Location = new System.Drawing.Point(196, 105);
            this.setEncoderCountsButton.Name = "setEncoderCountsButton";
            this.setEncoderCountsButton.Size = new System.Drawing.Size(52, 23);
            this.setEncoderCountsButton.TabIndex = 53;
            this.setEncoderCountsButton.Text = "Set";
            this.setEncoderCountsButton.UseVisualStyleBackColor = true;
            this.setEncoderCountsButton.Click += new System.EventHandler(this.setEncoderCountsButton_Click);
            // 
            // clearEncoderCountsButton
            // 
            this.clearEncoderCountsButton.Location = new System.Drawing.Point(6, 134);
            this.clearEncoderCountsButton.Name = "clearEncoderCountsButton";
            this.clearEncoderCountsButton.Size = new System.Drawing.Size(242, 23);
            this.clearEncoderCountsButton.TabIndex = 54;
            this.clearEncoderCountsButton.Text = "Clear Encoder Counts";
            this.clearEncoderCountsButton.UseVisualStyleBackColor = true;
            this.clearEncoderCountsButton.Click += new System.EventHandler(this.clearEncoderCountsButton_Click);
            // 
            // deadManCheckBox
            // 
            this.deadManCheckBox.AutoSize = true;
            this.deadManCheckBox.Location = new System.Drawing.Point(6, 163);
            this.deadManCheckBox.Name = "deadManCheckBox";
            this.deadManCheckBox.Size = new System.Drawing.Size(71, 17);
            this.deadManCheckBox.TabIndex = 55;
            this.deadManCheckBox.Text = "Dead Man";
            this.deadManCheckBox.UseVisualStyleBackColor = true;
            this.deadManCheckBox.CheckedChanged += new System.EventHandler(this.deadManCheckBox_CheckedChanged);
            // 
            // commandComboBox
            // 
            this.commandComboBox.Location = new System.Drawing.Point(6, 186);
            this.commandComboBox.Name = "commandComboBox";
            this.commandComboBox.Size = new System.Drawing.Size(184, 21);
            this.commandComboBox.TabIndex = 56;
            this.commandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // sendCommandButton
            // 
            this.sendCommandButton.Location = new System.Drawing.Point(196, 185);
            this.sendCommandButton.Name = "sendCommandButton";
            this.sendCommandButton.Size = new System.Drawing.Size(52, 23);
            this.sendCommandButton.TabIndex = 57;
            this.sendCommandButton.Text = "Send";
            this.sendCommandButton.UseVisualStyleBackColor = true;
            this.sendCommandButton.Click += new System.EventHandler(this.sendCommandButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.hideButton);
            this.groupBox3.Controls.Add(this.clearDebugWindowButton);
            this.groupBox3.Controls.Add(this.silentCheckBox);
            this.groupBox3.Location = new System.Drawing.Point(288, 273);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(260, 50);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "UI Control";
            // 
            // hideButton
            // 
            this.hideButton.Location = new System.Drawing.Point(6, 19);
            this.hideButton.Name = "hideButton";
            this.hideButton.Size = new System.Drawing.Size(75, 23);
            this.hideButton.TabIndex = 59;
            this.hideButton.Text = "Hide";
            this.hideButton.UseVisualStyleBackColor = true;
            this.hideButton.Click += new System.EventHandler(this.hideButton_Click);
            // 
            // clearDebugWindowButton
            // 
            this.clearDebugWindowButton.Location = new System.Drawing.Point(87, 19);
            this.clearDebugWindowButton.Name = "clearDebugWindowButton";
            this.clearDebugWindowButton.Size = new System.Drawing.Size(75, 23);
            this.clearDebugWindowButton.TabIndex = 60;
            this.clearDebugWindowButton.Text = "Clear";
            this.clearDebugWindowButton.UseVisualStyleBackColor = true;
            this.clearDebugWindowButton.Click += new System.EventHandler(this.clearDebugWindowButton_Click);
            // 
            // silentCheckBox
            // 
            this.silentCheckBox.AutoSize = true;
            this.silentCheckBox.Location = new System.Drawing.Point(168, 23);
            this.silentCheckBox.Name = "silentCheckBox";
            this.silentCheckBox.Size = new System.Drawing.Size(52, 17);
            this.silentCheckBox.TabIndex = 61;
            this.silentCheckBox.Checked = true;
            this.silentCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.silentCheckBox.Text = "Silent";
            this.silentCheckBox.UseVisualStyleBackColor = true;
            this.silentCheckBox.CheckedChanged += new System.EventHandler(this.silentCheckBox_CheckedChanged);
            // 
            // debugTextBox
            // 
            this.debugTextBox.Location = new System.Drawing.Point(288, 329);
            this.debugTextBox.Name = "debugTextBox";
            this.debugTextBox.Size = new System.Drawing.Size(260, 198);
            this.debugTextBox.TabIndex = 62;
            this.debugTextBox.Multiline = true;
            this.debugTextBox.ReadOnly = true;
            this.debugTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 538);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(560, 22);
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(80, 17);
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel1.Text = "not initialized";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(20, 17);
            this.toolStripStatusLabel2.Text = "ok";
            // 
            // NavigationControllerMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 560);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.debugTextBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "NavigationControllerMainForm";
            this.Text = "Navigation Controller";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setSteeringNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setThrottleNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setRunModeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setEncoderCountsNumericUpDown)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem navigationControllerResetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem navigationControllerSerialPortToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label xAccLabel;
        private System.Windows.Forms.TextBox xAccTextBox;
        private System.Windows.Forms.Label xAccGsLabel;
        private System.Windows.Forms.TextBox xAccGsTextBox;
        private System.Windows.Forms.Label yAccLabel;
        private System.Windows.Forms.TextBox yAccTextBox;
        private System.Windows.Forms.Label yAccGsLabel;
        private System.Windows.Forms.TextBox yAccGsTextBox;
        private System.Windows.Forms.Label zAccLabel;
        private System.Windows.Forms.TextBox zAccTextBox;
        private System.Windows.Forms.Label zAccGsLabel;
        private System.Windows.Forms.TextBox zAccGsTextBox;
        private System.Windows.Forms.Label encoderCountsLabel;
        private System.Windows.Forms.TextBox encoderCountsTextBox;
        private System.Windows.Forms.Label deltaEncoderCountsLabel;
        private System.Windows.Forms.TextBox deltaEncoderCountsTextBox;
        private System.Windows.Forms.Label metersLabel;
        private System.Windows.Forms.TextBox metersTextBox;
        private System.Windows.Forms.Label steeringPulseLabel;
        private System.Windows.Forms.TextBox steeringPulseTextBox;
        private System.Windows.Forms.Label throttlePulseLabel;
        private System.Windows.Forms.TextBox throttlePulseTextBox;
        private System.Windows.Forms.Label steeringLabel;
        private System.Windows.Forms.TextBox steeringTextBox;
        private System.Windows.Forms.Label throttleLabel;
        private System.Windows.Forms.TextBox throttleTextBox;
        private System.Windows.Forms.Label steeringSetpointLabel;
        private System.Windows.Forms.TextBox steeringSetpointTextBox;
        private System.Windows.Forms.Label throttleSetpointLabel;
        private System.Windows.Forms.TextBox throttleSetpointTextBox;
        private System.Windows.Forms.Label runModeLabel;
        private System.Windows.Forms.TextBox runModeTextBox;
        private System.Windows.Forms.Label deadManLabel;
        private System.Windows.Forms.TextBox deadManTextBox;
        private System.Windows.Forms.Label dataUpdateRateLabel;
        private System.Windows.Forms.TextBox dataUpdateRateTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label setSteeringLabel;
        private System.Windows.Forms.NumericUpDown setSteeringNumericUpDown;
        private System.Windows.Forms.Button setSteeringButton;
        private System.Windows.Forms.Label setThrottleLabel;
        private System.Windows.Forms.NumericUpDown setThrottleNumericUpDown;
        private System.Windows.Forms.Button setThrottleButton;
        private System.Windows.Forms.Label setRunModeLabel;
        private System.Windows.Forms.NumericUpDown setRunModeNumericUpDown;
        private System.Windows.Forms.Button setRunModeButton;
        private System.Windows.Forms.Label setEncoderCountsLabel;
        private System.Windows.Forms.NumericUpDown setEncoderCountsNumericUpDown;
        private System.Windows.Forms.Button setEncoderCountsButton;
        private System.Windows.Forms.Button clearEncoderCountsButton;
        private System.Windows.Forms.CheckBox deadManCheckBox;
        private System.Windows.Forms.ComboBox commandComboBox;
        private System.Windows.Forms.Button sendCommandButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button hideButton;
        private System.Windows.Forms.Button clearDebugWindowButton;
        private System.Windows.Forms.CheckBox silentCheckBox;
        private System.Windows.Forms.TextBox debugTextBox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    }
}
