namespace RS232Port
{
    partial class RS232MainForm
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS232MainForm));
            this.debugTextBox = new System.Windows.Forms.TextBox();
            this._port = new System.IO.Ports.SerialPort(this.components);
            this.comPortSelectionComboBox = new System.Windows.Forms.ComboBox();
            this.openPortButton = new System.Windows.Forms.Button();
            this.dtrEnableButton = new System.Windows.Forms.Button();
            this.rtsEnableButton = new System.Windows.Forms.Button();
            this.ctsHoldingButton = new System.Windows.Forms.Button();
            this.dsrHoldingButton = new System.Windows.Forms.Button();
            this.debugTerminalModeGroupBox = new System.Windows.Forms.GroupBox();
            this.silentCheckBox = new System.Windows.Forms.CheckBox();
            this.verboseRadioButton = new System.Windows.Forms.RadioButton();
            this.quietRadioButton = new System.Windows.Forms.RadioButton();
            this.silentRadioButton = new System.Windows.Forms.RadioButton();
            this.bitsPerSecondComboBox = new System.Windows.Forms.ComboBox();
            this.portSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.flowControlComboBox = new System.Windows.Forms.ComboBox();
            this.flowControlLabel = new System.Windows.Forms.Label();
            this.stopBitsComboBox = new System.Windows.Forms.ComboBox();
            this.stopBitsLabel = new System.Windows.Forms.Label();
            this.parityComboBox = new System.Windows.Forms.ComboBox();
            this.parityLabel = new System.Windows.Forms.Label();
            this.dataBitsComboBox = new System.Windows.Forms.ComboBox();
            this.dataBitsLabel = new System.Windows.Forms.Label();
            this.bitsPerSecondLabel = new System.Windows.Forms.Label();
            this.clipboardTextBox = new System.Windows.Forms.TextBox();
            this.resetTXImageTimer = new System.Windows.Forms.Timer(this.components);
            this.resetRXImageTimer = new System.Windows.Forms.Timer(this.components);
            this.sendDataButton = new System.Windows.Forms.Button();
            this.clearDebugTerminalButton = new System.Windows.Forms.Button();
            this.RS232PortStatusStrip = new System.Windows.Forms.StatusStrip();
            this.rxToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.txToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.commandComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.sendByteButton = new System.Windows.Forms.Button();
            this.sendByteTextBox = new System.Windows.Forms.TextBox();
            this.debugTerminalModeGroupBox.SuspendLayout();
            this.portSettingsGroupBox.SuspendLayout();
            this.RS232PortStatusStrip.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // debugTextBox
            // 
            this.debugTextBox.AcceptsReturn = true;
            this.debugTextBox.AcceptsTab = true;
            this.debugTextBox.BackColor = System.Drawing.Color.Black;
            this.debugTextBox.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.debugTextBox.ForeColor = System.Drawing.Color.White;
            this.debugTextBox.Location = new System.Drawing.Point(165, 27);
            this.debugTextBox.Multiline = true;
            this.debugTextBox.Name = "debugTextBox";
            this.debugTextBox.ReadOnly = true;
            this.debugTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.debugTextBox.Size = new System.Drawing.Size(615, 397);
            this.debugTextBox.TabIndex = 0;
            // 
            // _port
            // 
            this._port.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this._port_DataReceived);
            this._port.PinChanged += new System.IO.Ports.SerialPinChangedEventHandler(this._port_PinChanged);
            // 
            // comPortSelectionComboBox
            // 
            this.comPortSelectionComboBox.FormattingEnabled = true;
            this.comPortSelectionComboBox.Location = new System.Drawing.Point(6, 19);
            this.comPortSelectionComboBox.Name = "comPortSelectionComboBox";
            this.comPortSelectionComboBox.Size = new System.Drawing.Size(129, 21);
            this.comPortSelectionComboBox.TabIndex = 1;
            this.comPortSelectionComboBox.SelectedIndexChanged += new System.EventHandler(this.comPortSelectionComboBox_SelectedIndexChanged);
            // 
            // openPortButton
            // 
            this.openPortButton.Enabled = false;
            this.openPortButton.Location = new System.Drawing.Point(6, 46);
            this.openPortButton.Name = "openPortButton";
            this.openPortButton.Size = new System.Drawing.Size(128, 23);
            this.openPortButton.TabIndex = 2;
            this.openPortButton.Text = "Open Port";
            this.openPortButton.UseVisualStyleBackColor = true;
            this.openPortButton.Click += new System.EventHandler(this.openPortButton_Click);
            // 
            // dtrEnableButton
            // 
            this.dtrEnableButton.Enabled = false;
            this.dtrEnableButton.Location = new System.Drawing.Point(6, 75);
            this.dtrEnableButton.Name = "dtrEnableButton";
            this.dtrEnableButton.Size = new System.Drawing.Size(128, 23);
            this.dtrEnableButton.TabIndex = 3;
            this.dtrEnableButton.Text = "DTR Enable";
            this.dtrEnableButton.UseVisualStyleBackColor = true;
            this.dtrEnableButton.Click += new System.EventHandler(this.dtrEnableButton_Click);
            // 
            // rtsEnableButton
            // 
            this.rtsEnableButton.Enabled = false;
            this.rtsEnableButton.Location = new System.Drawing.Point(6, 104);
            this.rtsEnableButton.Name = "rtsEnableButton";
            this.rtsEnableButton.Size = new System.Drawing.Size(128, 23);
            this.rtsEnableButton.TabIndex = 4;
            this.rtsEnableButton.Text = "RTS Enable";
            this.rtsEnableButton.UseVisualStyleBackColor = true;
            this.rtsEnableButton.Click += new System.EventHandler(this.rtsEnableButton_Click);
            // 
            // ctsHoldingButton
            // 
            this.ctsHoldingButton.Enabled = false;
            this.ctsHoldingButton.Location = new System.Drawing.Point(6, 133);
            this.ctsHoldingButton.Name = "ctsHoldingButton";
            this.ctsHoldingButton.Size = new System.Drawing.Size(128, 23);
            this.ctsHoldingButton.TabIndex = 5;
            this.ctsHoldingButton.Text = "CTS Holding";
            this.ctsHoldingButton.UseVisualStyleBackColor = true;
            // 
            // dsrHoldingButton
            // 
            this.dsrHoldingButton.Enabled = false;
            this.dsrHoldingButton.Location = new System.Drawing.Point(6, 161);
            this.dsrHoldingButton.Name = "dsrHoldingButton";
            this.dsrHoldingButton.Size = new System.Drawing.Size(127, 23);
            this.dsrHoldingButton.TabIndex = 6;
            this.dsrHoldingButton.Text = "DSR Holding";
            this.dsrHoldingButton.UseVisualStyleBackColor = true;
            // 
            // debugTerminalModeGroupBox
            // 
            this.debugTerminalModeGroupBox.Controls.Add(this.silentCheckBox);
            this.debugTerminalModeGroupBox.Controls.Add(this.verboseRadioButton);
            this.debugTerminalModeGroupBox.Controls.Add(this.quietRadioButton);
            this.debugTerminalModeGroupBox.Controls.Add(this.silentRadioButton);
            this.debugTerminalModeGroupBox.Location = new System.Drawing.Point(12, 459);
            this.debugTerminalModeGroupBox.Name = "debugTerminalModeGroupBox";
            this.debugTerminalModeGroupBox.Size = new System.Drawing.Size(147, 89);
            this.debugTerminalModeGroupBox.TabIndex = 8;
            this.debugTerminalModeGroupBox.TabStop = false;
            this.debugTerminalModeGroupBox.Text = "Debug Terminal Mode";
            // 
            // silentCheckBox
            // 
            this.silentCheckBox.AutoSize = true;
            this.silentCheckBox.Checked = true;
            this.silentCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.silentCheckBox.Location = new System.Drawing.Point(63, 20);
            this.silentCheckBox.Name = "silentCheckBox";
            this.silentCheckBox.Size = new System.Drawing.Size(52, 17);
            this.silentCheckBox.TabIndex = 3;
            this.silentCheckBox.Text = "Silent";
            this.silentCheckBox.UseVisualStyleBackColor = true;
            this.silentCheckBox.CheckedChanged += new System.EventHandler(this.silentCheckBox_CheckedChanged);
            // 
            // verboseRadioButton
            // 
            this.verboseRadioButton.AutoSize = true;
            this.verboseRadioButton.Location = new System.Drawing.Point(6, 65);
            this.verboseRadioButton.Name = "verboseRadioButton";
            this.verboseRadioButton.Size = new System.Drawing.Size(64, 17);
            this.verboseRadioButton.TabIndex = 2;
            this.verboseRadioButton.Text = "Verbose";
            this.verboseRadioButton.UseVisualStyleBackColor = true;
            this.verboseRadioButton.CheckedChanged += new System.EventHandler(this.silentRadioButton_CheckedChanged);
            // 
            // quietRadioButton
            // 
            this.quietRadioButton.AutoSize = true;
            this.quietRadioButton.Location = new System.Drawing.Point(6, 42);
            this.quietRadioButton.Name = "quietRadioButton";
            this.quietRadioButton.Size = new System.Drawing.Size(50, 17);
            this.quietRadioButton.TabIndex = 1;
            this.quietRadioButton.Text = "Quiet";
            this.quietRadioButton.UseVisualStyleBackColor = true;
            this.quietRadioButton.CheckedChanged += new System.EventHandler(this.silentRadioButton_CheckedChanged);
            // 
            // silentRadioButton
            // 
            this.silentRadioButton.AutoSize = true;
            this.silentRadioButton.Checked = true;
            this.silentRadioButton.Location = new System.Drawing.Point(6, 19);
            this.silentRadioButton.Name = "silentRadioButton";
            this.silentRadioButton.Size = new System.Drawing.Size(51, 17);
            this.silentRadioButton.TabIndex = 0;
            this.silentRadioButton.TabStop = true;
            this.silentRadioButton.Text = "Silent";
            this.silentRadioButton.UseVisualStyleBackColor = true;
            this.silentRadioButton.CheckedChanged += new System.EventHandler(this.silentRadioButton_CheckedChanged);
            // 
            // bitsPerSecondComboBox
            // 
            this.bitsPerSecondComboBox.FormattingEnabled = true;
            this.bitsPerSecondComboBox.Items.AddRange(new object[] {
            "110",
            "300",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.bitsPerSecondComboBox.Location = new System.Drawing.Point(6, 32);
            this.bitsPerSecondComboBox.Name = "bitsPerSecondComboBox";
            this.bitsPerSecondComboBox.Size = new System.Drawing.Size(121, 21);
            this.bitsPerSecondComboBox.TabIndex = 9;
            this.bitsPerSecondComboBox.SelectedIndexChanged += new System.EventHandler(this.bitsPerSecondComboBox_SelectedIndexChanged);
            // 
            // portSettingsGroupBox
            // 
            this.portSettingsGroupBox.Controls.Add(this.flowControlComboBox);
            this.portSettingsGroupBox.Controls.Add(this.flowControlLabel);
            this.portSettingsGroupBox.Controls.Add(this.stopBitsComboBox);
            this.portSettingsGroupBox.Controls.Add(this.stopBitsLabel);
            this.portSettingsGroupBox.Controls.Add(this.parityComboBox);
            this.portSettingsGroupBox.Controls.Add(this.parityLabel);
            this.portSettingsGroupBox.Controls.Add(this.dataBitsComboBox);
            this.portSettingsGroupBox.Controls.Add(this.dataBitsLabel);
            this.portSettingsGroupBox.Controls.Add(this.bitsPerSecondLabel);
            this.portSettingsGroupBox.Controls.Add(this.bitsPerSecondComboBox);
            this.portSettingsGroupBox.Location = new System.Drawing.Point(12, 231);
            this.portSettingsGroupBox.Name = "portSettingsGroupBox";
            this.portSettingsGroupBox.Size = new System.Drawing.Size(146, 222);
            this.portSettingsGroupBox.TabIndex = 10;
            this.portSettingsGroupBox.TabStop = false;
            this.portSettingsGroupBox.Text = "Port Settings";
            // 
            // flowControlComboBox
            // 
            this.flowControlComboBox.FormattingEnabled = true;
            this.flowControlComboBox.Items.AddRange(new object[] {
            "None",
            "RequestToSend",
            "RequestToSendXOnXOff",
            "XOnXOff"});
            this.flowControlComboBox.Location = new System.Drawing.Point(6, 192);
            this.flowControlComboBox.Name = "flowControlComboBox";
            this.flowControlComboBox.Size = new System.Drawing.Size(121, 21);
            this.flowControlComboBox.TabIndex = 18;
            this.flowControlComboBox.SelectedIndexChanged += new System.EventHandler(this.flowControlComboBox_SelectedIndexChanged);
            // 
            // flowControlLabel
            // 
            this.flowControlLabel.AutoSize = true;
            this.flowControlLabel.Location = new System.Drawing.Point(6, 176);
            this.flowControlLabel.Name = "flowControlLabel";
            this.flowControlLabel.Size = new System.Drawing.Size(65, 13);
            this.flowControlLabel.TabIndex = 17;
            this.flowControlLabel.Text = "Flow Control";
            // 
            // stopBitsComboBox
            // 
            this.stopBitsComboBox.FormattingEnabled = true;
            this.stopBitsComboBox.Items.AddRange(new object[] {
            "One",
            "Two",
            "OnePointFive"});
            this.stopBitsComboBox.Location = new System.Drawing.Point(6, 152);
            this.stopBitsComboBox.Name = "stopBitsComboBox";
            this.stopBitsComboBox.Size = new System.Drawing.Size(121, 21);
            this.stopBitsComboBox.TabIndex = 16;
            this.stopBitsComboBox.SelectedIndexChanged += new System.EventHandler(this.stopBitsComboBox_SelectedIndexChanged);
            // 
            // stopBitsLabel
            // 
            this.stopBitsLabel.AutoSize = true;
            this.stopBitsLabel.Location = new System.Drawing.Point(6, 136);
            this.stopBitsLabel.Name = "stopBitsLabel";
            this.stopBitsLabel.Size = new System.Drawing.Size(49, 13);
            this.stopBitsLabel.TabIndex = 15;
            this.stopBitsLabel.Text = "Stop Bits";
            // 
            // parityComboBox
            // 
            this.parityComboBox.FormattingEnabled = true;
            this.parityComboBox.Items.AddRange(new object[] {
            "Even",
            "Odd",
            "None",
            "Mark",
            "Space"});
            this.parityComboBox.Location = new System.Drawing.Point(6, 112);
            this.parityComboBox.Name = "parityComboBox";
            this.parityComboBox.Size = new System.Drawing.Size(121, 21);
            this.parityComboBox.TabIndex = 14;
            this.parityComboBox.SelectedIndexChanged += new System.EventHandler(this.parityComboBox_SelectedIndexChanged);
            // 
            // parityLabel
            // 
            this.parityLabel.AutoSize = true;
            this.parityLabel.Location = new System.Drawing.Point(6, 96);
            this.parityLabel.Name = "parityLabel";
            this.parityLabel.Size = new System.Drawing.Size(33, 13);
            this.parityLabel.TabIndex = 13;
            this.parityLabel.Text = "Parity";
            // 
            // dataBitsComboBox
            // 
            this.dataBitsComboBox.FormattingEnabled = true;
            this.dataBitsComboBox.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.dataBitsComboBox.Location = new System.Drawing.Point(6, 72);
            this.dataBitsComboBox.Name = "dataBitsComboBox";
            this.dataBitsComboBox.Size = new System.Drawing.Size(121, 21);
            this.dataBitsComboBox.TabIndex = 12;
            this.dataBitsComboBox.SelectedIndexChanged += new System.EventHandler(this.dataBitsComboBox_SelectedIndexChanged);
            // 
            // dataBitsLabel
            // 
            this.dataBitsLabel.AutoSize = true;
            this.dataBitsLabel.Location = new System.Drawing.Point(6, 56);
            this.dataBitsLabel.Name = "dataBitsLabel";
            this.dataBitsLabel.Size = new System.Drawing.Size(50, 13);
            this.dataBitsLabel.TabIndex = 11;
            this.dataBitsLabel.Text = "Data Bits";
            // 
            // bitsPerSecondLabel
            // 
            this.bitsPerSecondLabel.AutoSize = true;
            this.bitsPerSecondLabel.Location = new System.Drawing.Point(6, 16);
            this.bitsPerSecondLabel.Name = "bitsPerSecondLabel";
            this.bitsPerSecondLabel.Size = new System.Drawing.Size(83, 13);
            this.bitsPerSecondLabel.TabIndex = 10;
            this.bitsPerSecondLabel.Text = "Bits Per Second";
            // 
            // clipboardTextBox
            // 
            this.clipboardTextBox.AcceptsReturn = true;
            this.clipboardTextBox.AcceptsTab = true;
            this.clipboardTextBox.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clipboardTextBox.Location = new System.Drawing.Point(94, 19);
            this.clipboardTextBox.Multiline = true;
            this.clipboardTextBox.Name = "clipboardTextBox";
            this.clipboardTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.clipboardTextBox.Size = new System.Drawing.Size(515, 52);
            this.clipboardTextBox.TabIndex = 0;
            this.clipboardTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.clipboardTextBox_KeyUp);
            // 
            // resetTXImageTimer
            // 
            this.resetTXImageTimer.Interval = 200;
            this.resetTXImageTimer.Tick += new System.EventHandler(this.resetTXImageTimer_Tick);
            // 
            // resetRXImageTimer
            // 
            this.resetRXImageTimer.Interval = 200;
            this.resetRXImageTimer.Tick += new System.EventHandler(this.resetRXImageTimer_Tick);
            // 
            // sendDataButton
            // 
            this.sendDataButton.Location = new System.Drawing.Point(6, 19);
            this.sendDataButton.Name = "sendDataButton";
            this.sendDataButton.Size = new System.Drawing.Size(82, 23);
            this.sendDataButton.TabIndex = 1;
            this.sendDataButton.Text = "Send";
            this.sendDataButton.UseVisualStyleBackColor = true;
            this.sendDataButton.Click += new System.EventHandler(this.sendDataButton_Click);
            // 
            // clearDebugTerminalButton
            // 
            this.clearDebugTerminalButton.Location = new System.Drawing.Point(6, 48);
            this.clearDebugTerminalButton.Name = "clearDebugTerminalButton";
            this.clearDebugTerminalButton.Size = new System.Drawing.Size(82, 23);
            this.clearDebugTerminalButton.TabIndex = 11;
            this.clearDebugTerminalButton.Text = "Clear";
            this.clearDebugTerminalButton.UseVisualStyleBackColor = true;
            this.clearDebugTerminalButton.Click += new System.EventHandler(this.clearDebugTerminalButton_Click);
            // 
            // RS232PortStatusStrip
            // 
            this.RS232PortStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rxToolStripStatusLabel,
            this.txToolStripStatusLabel,
            this.toolStripStatusLabel});
            this.RS232PortStatusStrip.Location = new System.Drawing.Point(0, 551);
            this.RS232PortStatusStrip.Name = "RS232PortStatusStrip";
            this.RS232PortStatusStrip.Size = new System.Drawing.Size(792, 22);
            this.RS232PortStatusStrip.TabIndex = 12;
            this.RS232PortStatusStrip.Text = "statusStrip1";
            // 
            // rxToolStripStatusLabel
            // 
            this.rxToolStripStatusLabel.BackColor = System.Drawing.Color.Red;
            this.rxToolStripStatusLabel.Name = "rxToolStripStatusLabel";
            this.rxToolStripStatusLabel.Size = new System.Drawing.Size(20, 17);
            this.rxToolStripStatusLabel.Text = "RX";
            // 
            // txToolStripStatusLabel
            // 
            this.txToolStripStatusLabel.BackColor = System.Drawing.Color.Red;
            this.txToolStripStatusLabel.Name = "txToolStripStatusLabel";
            this.txToolStripStatusLabel.Size = new System.Drawing.Size(19, 17);
            this.txToolStripStatusLabel.Text = "TX";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(13, 17);
            this.toolStripStatusLabel.Text = "0";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.hideToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(100, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // hideToolStripMenuItem
            // 
            this.hideToolStripMenuItem.Name = "hideToolStripMenuItem";
            this.hideToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.hideToolStripMenuItem.Text = "Hide";
            this.hideToolStripMenuItem.Click += new System.EventHandler(this.hideToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comPortSelectionComboBox);
            this.groupBox1.Controls.Add(this.dtrEnableButton);
            this.groupBox1.Controls.Add(this.dsrHoldingButton);
            this.groupBox1.Controls.Add(this.ctsHoldingButton);
            this.groupBox1.Controls.Add(this.openPortButton);
            this.groupBox1.Controls.Add(this.rtsEnableButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(146, 194);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.commandComboBox);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.sendByteButton);
            this.groupBox2.Controls.Add(this.sendByteTextBox);
            this.groupBox2.Controls.Add(this.clipboardTextBox);
            this.groupBox2.Controls.Add(this.sendDataButton);
            this.groupBox2.Controls.Add(this.clearDebugTerminalButton);
            this.groupBox2.Location = new System.Drawing.Point(165, 430);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(615, 118);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(299, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Command";
            // 
            // commandComboBox
            // 
            this.commandComboBox.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commandComboBox.FormattingEnabled = true;
            this.commandComboBox.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d",
            "e",
            "f",
            "g",
            "h",
            "i",
            "j",
            "k",
            "l",
            "m",
            "n",
            "o",
            "p",
            "q",
            "r",
            "s",
            "t",
            "u",
            "v",
            "w",
            "x",
            "y",
            "z"});
            this.commandComboBox.Location = new System.Drawing.Point(359, 91);
            this.commandComboBox.Name = "commandComboBox";
            this.commandComboBox.Size = new System.Drawing.Size(121, 19);
            this.commandComboBox.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(91, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Input byte (0-255 or -128 to 127)";
            // 
            // sendByteButton
            // 
            this.sendByteButton.Location = new System.Drawing.Point(6, 91);
            this.sendByteButton.Name = "sendByteButton";
            this.sendByteButton.Size = new System.Drawing.Size(82, 23);
            this.sendByteButton.TabIndex = 13;
            this.sendByteButton.Text = "Send Byte";
            this.sendByteButton.UseVisualStyleBackColor = true;
            this.sendByteButton.Click += new System.EventHandler(this.sendByteButton_Click);
            // 
            // sendByteTextBox
            // 
            this.sendByteTextBox.AcceptsReturn = true;
            this.sendByteTextBox.AcceptsTab = true;
            this.sendByteTextBox.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sendByteTextBox.Location = new System.Drawing.Point(94, 93);
            this.sendByteTextBox.Name = "sendByteTextBox";
            this.sendByteTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sendByteTextBox.Size = new System.Drawing.Size(156, 19);
            this.sendByteTextBox.TabIndex = 12;
            // 
            // RS232MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.RS232PortStatusStrip);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.portSettingsGroupBox);
            this.Controls.Add(this.debugTextBox);
            this.Controls.Add(this.debugTerminalModeGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "RS232MainForm";
            this.Text = "RS232 MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RS232MainForm_FormClosing);
            this.debugTerminalModeGroupBox.ResumeLayout(false);
            this.debugTerminalModeGroupBox.PerformLayout();
            this.portSettingsGroupBox.ResumeLayout(false);
            this.portSettingsGroupBox.PerformLayout();
            this.RS232PortStatusStrip.ResumeLayout(false);
            this.RS232PortStatusStrip.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox debugTextBox;
        private System.IO.Ports.SerialPort _port;
        private System.Windows.Forms.ComboBox comPortSelectionComboBox;
        private System.Windows.Forms.Button openPortButton;
        private System.Windows.Forms.Button dtrEnableButton;
        private System.Windows.Forms.Button rtsEnableButton;
        private System.Windows.Forms.Button ctsHoldingButton;
        private System.Windows.Forms.Button dsrHoldingButton;
        private System.Windows.Forms.GroupBox debugTerminalModeGroupBox;
        private System.Windows.Forms.RadioButton verboseRadioButton;
        private System.Windows.Forms.RadioButton quietRadioButton;
        private System.Windows.Forms.RadioButton silentRadioButton;
        private System.Windows.Forms.ComboBox bitsPerSecondComboBox;
        private System.Windows.Forms.GroupBox portSettingsGroupBox;
        private System.Windows.Forms.Label bitsPerSecondLabel;
        private System.Windows.Forms.ComboBox stopBitsComboBox;
        private System.Windows.Forms.Label stopBitsLabel;
        private System.Windows.Forms.ComboBox parityComboBox;
        private System.Windows.Forms.Label parityLabel;
        private System.Windows.Forms.ComboBox dataBitsComboBox;
        private System.Windows.Forms.Label dataBitsLabel;
        private System.Windows.Forms.ComboBox flowControlComboBox;
        private System.Windows.Forms.Label flowControlLabel;
        private System.Windows.Forms.TextBox clipboardTextBox;
        private System.Windows.Forms.Timer resetTXImageTimer;
        private System.Windows.Forms.Timer resetRXImageTimer;
        private System.Windows.Forms.Button sendDataButton;
        private System.Windows.Forms.Button clearDebugTerminalButton;
        private System.Windows.Forms.StatusStrip RS232PortStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel rxToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel txToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideToolStripMenuItem;
        private System.Windows.Forms.CheckBox silentCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button sendByteButton;
        private System.Windows.Forms.TextBox sendByteTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox commandComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
