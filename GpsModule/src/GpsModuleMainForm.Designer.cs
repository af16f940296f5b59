namespace GpsModule
{
    partial class GpsModuleMainForm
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
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gpsModuleSerialPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ggaTimeLabel = new System.Windows.Forms.Label();
            this.ggaTimeTextBox = new System.Windows.Forms.TextBox();
            this.latitudeLabel = new System.Windows.Forms.Label();
            this.latitudeTextBox = new System.Windows.Forms.TextBox();
            this.latDegLabel = new System.Windows.Forms.Label();
            this.latDegTextBox = new System.Windows.Forms.TextBox();
            this.latMinLabel = new System.Windows.Forms.Label();
            this.latMinTextBox = new System.Windows.Forms.TextBox();
            this.northOrSouthLabel = new System.Windows.Forms.Label();
            this.northOrSouthTextBox = new System.Windows.Forms.TextBox();
            this.longitudeLabel = new System.Windows.Forms.Label();
            this.longitudeTextBox = new System.Windows.Forms.TextBox();
            this.lonDegLabel = new System.Windows.Forms.Label();
            this.lonDegTextBox = new System.Windows.Forms.TextBox();
            this.lonMinLabel = new System.Windows.Forms.Label();
            this.lonMinTextBox = new System.Windows.Forms.TextBox();
            this.eastOrWestLabel = new System.Windows.Forms.Label();
            this.eastOrWestTextBox = new System.Windows.Forms.TextBox();
            this.qualityIndicatorLabel = new System.Windows.Forms.Label();
            this.qualityIndicatorTextBox = new System.Windows.Forms.TextBox();
            this.satelitesInViewLabel = new System.Windows.Forms.Label();
            this.satelitesInViewTextBox = new System.Windows.Forms.TextBox();
            this.horizontalDilutionLabel = new System.Windows.Forms.Label();
            this.horizontalDilutionTextBox = new System.Windows.Forms.TextBox();
            this.antennaAltitudeLabel = new System.Windows.Forms.Label();
            this.antennaAltitudeTextBox = new System.Windows.Forms.TextBox();
            this.unitsOfAntennaAltitudeLabel = new System.Windows.Forms.Label();
            this.unitsOfAntennaAltitudeTextBox = new System.Windows.Forms.TextBox();
            this.geoidalSeparationLabel = new System.Windows.Forms.Label();
            this.geoidalSeparationTextBox = new System.Windows.Forms.TextBox();
            this.unitsOfGeoidalSeperationLabel = new System.Windows.Forms.Label();
            this.unitsOfGeoidalSeperationTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rmcStatusLabel = new System.Windows.Forms.Label();
            this.rmcStatusTextBox = new System.Windows.Forms.TextBox();
            this.speedOverGroundLabel = new System.Windows.Forms.Label();
            this.speedOverGroundTextBox = new System.Windows.Forms.TextBox();
            this.trackMadeGoodLabel = new System.Windows.Forms.Label();
            this.trackMadeGoodTextBox = new System.Windows.Forms.TextBox();
            this.magneticVariationLabel = new System.Windows.Forms.Label();
            this.magneticVariationTextBox = new System.Windows.Forms.TextBox();
            this.eastOrWestMLabel = new System.Windows.Forms.Label();
            this.eastOrWestMTextBox = new System.Windows.Forms.TextBox();
            this.rmcTimeLabel = new System.Windows.Forms.Label();
            this.rmcTimeTextBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.openPortButton = new System.Windows.Forms.Button();
            this.closePortButton = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.silentCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ggaSentenceTextBox = new System.Windows.Forms.TextBox();
            this.rmcSentenceTextBox = new System.Windows.Forms.TextBox();
            this.errorTextBox = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(550, 24);
            this.menuStrip1.Text = "menuStrip1";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gpsModuleSerialPortToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // gpsModuleSerialPortToolStripMenuItem
            // 
            this.gpsModuleSerialPortToolStripMenuItem.Name = "gpsModuleSerialPortToolStripMenuItem";
            this.gpsModuleSerialPortToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.gpsModuleSerialPortToolStripMenuItem.Text = "GPS Module Serial Port";
            this.gpsModuleSerialPortToolStripMenuItem.Click += new System.EventHandler(this.gpsModuleSerialPortToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ggaTimeLabel);
            this.groupBox1.Controls.Add(this.ggaTimeTextBox);
            this.groupBox1.Controls.Add(this.latitudeLabel);
            this.groupBox1.Controls.Add(this.latitudeTextBox);
            this.groupBox1.Controls.Add(this.latDegLabel);
            this.groupBox1.Controls.Add(this.latDegTextBox);
            this.groupBox1.Controls.Add(this.latMinLabel);
            this.groupBox1.Controls.Add(this.latMinTextBox);
            this.groupBox1.Controls.Add(this.northOrSouthLabel);
            this.groupBox1.Controls.Add(this.northOrSouthTextBox);
            this.groupBox1.Controls.Add(this.longitudeLabel);
            this.groupBox1.Controls.Add(this.longitudeTextBox);
            this.groupBox1.Controls.Add(this.lonDegLabel);
            this.groupBox1.Controls.Add(this.lonDegTextBox);
            this.groupBox1.Controls.Add(this.lonMinLabel);
            this.groupBox1.Controls.Add(this.lonMinTextBox);
            this.groupBox1.Controls.Add(this.eastOrWestLabel);
            this.groupBox1.Controls.Add(this.eastOrWestTextBox);
            this.groupBox1.Controls.Add(this.qualityIndicatorLabel);
            this.groupBox1.Controls.Add(this.qualityIndicatorTextBox);
            this.groupBox1.Controls.Add(this.satelitesInViewLabel);
            this.groupBox1.Controls.Add(this.satelitesInViewTextBox);
            this.groupBox1.Controls.Add(this.horizontalDilutionLabel);
            this.groupBox1.Controls.Add(this.horizontalDilutionTextBox);
            this.groupBox1.Controls.Add(this.antennaAltitudeLabel);
            this.groupBox1.Controls.Add(this.antennaAltitudeTextBox);
            this.groupBox1.Controls.Add(this.unitsOfAntennaAltitudeLabel);
            this.groupBox1.Controls.Add(this.unitsOfAntennaAltitudeTextBox);
            this.groupBox1.Controls.Add(this.geoidalSeparationLabel);
            this.groupBox1.Controls.Add(this.geoidalSeparationTextBox);
            this.groupBox1.Controls.Add(this.unitsOfGeoidalSeperationLabel);
            this.groupBox1.Controls.Add(this.unitsOfGeoidalSeperationTextBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 445);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "GGA Data";
            // 
            // ggaTimeLabel
            // 
            this.ggaTimeLabel.AutoSize = true;
            this.ggaTimeLabel.Location = new System.Drawing.Point(6, 22);
            this.ggaTimeLabel.Name = "ggaTimeLabel";
            this.ggaTimeLabel.TabIndex = 4;
            this.ggaTimeLabel.Text = "Time";
            // 
            // ggaTimeTextBox
            // 
            this.ggaTimeTextBox.Location = new System.Drawing.Point(136, 19);
            this.ggaTimeTextBox.Name = "ggaTimeTextBox";
            this.ggaTimeTextBox.Size = new System.Drawing.Size(110, 20);
            this.ggaTimeTextBox.TabIndex = 5;
            this.ggaTimeTextBox.ReadOnly = true;
            // 
            // latitudeLabel
            // 
            this.latitudeLabel.AutoSize = true;
            this.latitudeLabel.Location = new System.Drawing.Point(6, 48);
            this.latitudeLabel.Name = "latitudeLabel";
            this.latitudeLabel.TabIndex = 6;
            this.latitudeLabel.Text = "Latitude";
            // 
            // latitudeTextBox
            // 
            this.latitudeTextBox.Location = new System.Drawing.Point(136, 45);
            this.latitudeTextBox.Name = "latitudeTextBox";
            this.latitudeTextBox.Size = new System.Drawing.Size(110, 20);
            this.latitudeTextBox.TabIndex = 7;
            this.latitudeTextBox.ReadOnly = true;
            // 
            // latDegLabel
            // 
            this.latDegLabel.AutoSize = true;
            this.latDegLabel.Location = new System.Drawing.Point(6, 74);
            this.latDegLabel.Name = "latDegLabel";
            this.latDegLabel.TabIndex = 8;
            this.latDegLabel.Text = "Latitude Degrees";
            // 
            // latDegTextBox
            // 
            this.latDegTextBox.Location = new System.Drawing.Point(136, 71);
            this.latDegTextBox.Name = "latDegTextBox";
            this.latDegTextBox.Size = new System.Drawing.Size(110, 20);
            this.latDegTextBox.TabIndex = 9;
            this.latDegTextBox.ReadOnly = true;
            // 
            // latMinLabel
            // 
            this.latMinLabel.AutoSize = true;
            this.latMinLabel.Location = new System.Drawing.Point(6, 100);
            this.latMinLabel.Name = "latMinLabel";
            this.latMinLabel.TabIndex = 10;
            this.latMinLabel.Text = "Latitude Minutes";
            // 
            // latMinTextBox
            // 
            this.latMinTextBox.Location = new System.Drawing.Point(136, 97);
            this.latMinTextBox.Name = "latMinTextBox";
            this.latMinTextBox.Size = new System.Drawing.Size(110, 20);
            this.latMinTextBox.TabIndex = 11;
            this.latMinTextBox.ReadOnly = true;
            // 
            // northOrSouthLabel
            // 
            this.northOrSouthLabel.AutoSize = true;
            this.northOrSouthLabel.Location = new System.Drawing.Point(6, 126);
            this.northOrSouthLabel.Name = "northOrSouthLabel";
            this.northOrSouthLabel.TabIndex = 12;
            this.northOrSouthLabel.Text = "North or South";
            // 
            // northOrSouthTextBox
            // 
            this.northOrSouthTextBox.Location = new System.Drawing.Point(136, 123);
            this.northOrSouthTextBox.Name = "northOrSouthTextBox";
            this.northOrSouthTextBox.Size = new System.Drawing.Size(110, 20);
            this.northOrSouthTextBox.TabIndex = 13;
            this.northOrSouthTextBox.ReadOnly = true;
            // 
            // longitudeLabel
            // 
            this.longitudeLabel.AutoSize = true;
            this.longitudeLabel.Location = new System.Drawing.Point(6, 152);
            this.longitudeLabel.Name = "longitudeLabel";
            this.longitudeLabel.TabIndex = 14;
            this.longitudeLabel.Text = "Longitude";
            // 
            // longitudeTextBox
            // 
            this.longitudeTextBox.Location = new System.Drawing.Point(136, 149);
            this.longitudeTextBox.Name = "longitudeTextBox";
            this.longitudeTextBox.Size = new System.Drawing.Size(110, 20);
            this.longitudeTextBox.TabIndex = 15;
            this.longitudeTextBox.ReadOnly = true;
            // 
            // lonDegLabel
            // 
            this.lonDegLabel.AutoSize = true;
            this.lonDegLabel.Location = new System.Drawing.Point(6, 178);
            this.lonDegLabel.Name = "lonDegLabel";
            this.lonDegLabel.TabIndex = 16;
            this.lonDegLabel.Text = "Longitude Degrees";
            // 
            // lonDegTextBox
            // 
            this.lonDegTextBox.Location = new System.Drawing.Point(136, 175);
            this.lonDegTextBox.Name = "lonDegTextBox";
            this.lonDegTextBox.Size = new System.Drawing.Size(110, 20);
            this.lonDegTextBox.TabIndex = 17;
            this.lonDegTextBox.ReadOnly = true;
            // 
            // lonMinLabel
            // 
            this.lonMinLabel.AutoSize = true;
            this.lonMinLabel.Location = new System.Drawing.Point(6, 204);
            this.lonMinLabel.Name = "lonMinLabel";
            this.lonMinLabel.TabIndex = 18;
            this.lonMinLabel.Text = "Longitude Minutes";
            // 
            // lonMinTextBox
            // 
            this.lonMinTextBox.Location = new System.Drawing.Point(136, 201);
            this.lonMinTextBox.Name = "lonMinTextBox";
            this.lonMinTextBox.Size = new System.Drawing.Size(110, 20);
            this.lonMinTextBox.TabIndex = 19;
            this.lonMinTextBox.ReadOnly = true;
            // 
            // eastOrWestLabel
            // 
            this.eastOrWestLabel.AutoSize = true;
            this.eastOrWestLabel.Location = new System.Drawing.Point(6, 230);
            this.eastOrWestLabel.Name = "eastOrWestLabel";
            this.eastOrWestLabel.TabIndex = 20;
            this.eastOrWestLabel.Text = "East or West";
            // 
            // eastOrWestTextBox
            // 
            this.eastOrWestTextBox.Location = new System.Drawing.Point(136, 227);
            this.eastOrWestTextBox.Name = "eastOrWestTextBox";
            this.eastOrWestTextBox.Size = new System.Drawing.Size(110, 20);
            this.eastOrWestTextBox.TabIndex = 21;
            this.eastOrWestTextBox.ReadOnly = true;
            // 
            // qualityIndicatorLabel
            // 
            this.qualityIndicatorLabel.AutoSize = true;
            this.qualityIndicatorLabel.Location = new System.Drawing.Point(6, 256);
            this.qualityIndicatorLabel.Name = "qualityIndicatorLabel";
            this.qualityIndicatorLabel.TabIndex = 22;
            this.qualityIndicatorLabel.Text = "Quality Indicator";
            // 
            // qualityIndicatorTextBox
            // 
            this.qualityIndicatorTextBox.Location = new System.Drawing.Point(136, 253);
            this.qualityIndicatorTextBox.Name = "qualityIndicatorTextBox";
            this.qualityIndicatorTextBox.Size = new System.Drawing.Size(110, 20);
            this.qualityIndicatorTextBox.TabIndex = 23;
            this.qualityIndicatorTextBox.ReadOnly = true;
            // 
            // satelitesInViewLabel
            // 
            this.satelitesInViewLabel.AutoSize = true;
            this.satelitesInViewLabel.Location = new System.Drawing.Point(6, 282);
            this.satelitesInViewLabel.Name = "satelitesInViewLabel";
            this.satelitesInViewLabel.TabIndex = 24;
            this.satelitesInViewLabel.Text = "Satellites in View";
            // 
            // satelitesInViewTextBox
            // 
            this.satelitesInViewTextBox.Location = new System.Drawing.Point(136, 279);
            this.satelitesInViewTextBox.Name = "satelitesInViewTextBox";
            this.satelitesInViewTextBox.Size = new System.Drawing.Size(110, 20);
            this.satelitesInViewTextBox.TabIndex = 25;
            this.satelitesInViewTextBox.ReadOnly = true;
            // 
            // horizontalDilutionLabel
            // 
            this.horizontalDilutionLabel.AutoSize = true;
            this.horizontalDilutionLabel.Location = new System.Drawing.Point(6, 308);
            this.horizontalDilutionLabel.Name = "horizontalDilutionLabel";
            this.horizontalDilutionLabel.TabIndex = 26;
            this.horizontalDilutionLabel.Text = "HDOP";
            // 
            // horizontalDilutionTextBox
            // 
            this.horizontalDilutionTextBox.Location = new System.Drawing.Point(136, 305);
            this.horizontalDilutionTextBox.Name = "horizontalDilutionTextBox";
            this.horizontalDilutionTextBox.Size = new System.Drawing.Size(110, 20);
            this.horizontalDilutionTextBox.TabIndex = 27;
            this.horizontalDilutionTextBox.ReadOnly = true;
            // 
            // antennaAltitudeLabel
            // 
            this.antennaAltitudeLabel.AutoSize = true;
            this.antennaAltitudeLabel.Location = new System.Drawing.Point(6, 334);
            this.antennaAltitudeLabel.Name = "antennaAltitudeLabel";
            this.antennaAltitudeLabel.TabIndex = 28;
            this.antennaAltitudeLabel.Text = "Antenna Altitude";
            // 
            // antennaAltitudeTextBox
            // 
            this.antennaAltitudeTextBox.Location = new System.Drawing.Point(136, 331);
            this.antennaAltitudeTextBox.Name = "antennaAltitudeTextBox";
            this.antennaAltitudeTextBox.Size = new System.Drawing.Size(110, 20);
            this.antennaAltitudeTextBox.TabIndex = 29;
            this.antennaAltitudeTextBox.ReadOnly = true;
            // 
            // unitsOfAntennaAltitudeLabel
            // 
            this.unitsOfAntennaAltitudeLabel.AutoSize = true;
            this.unitsOfAntennaAltitudeLabel.Location = new System.Drawing.Point(6, 360);
            this.unitsOfAntennaAltitudeLabel.Name = "unitsOfAntennaAltitudeLabel";
            this.unitsOfAntennaAltitudeLabel.TabIndex = 30;
            this.unitsOfAntennaAltitudeLabel.Text = "Altitude Units";
            // 
            // unitsOfAntennaAltitudeTextBox
            // 
            this.unitsOfAntennaAltitudeTextBox.Location = new System.Drawing.Point(136, 357);
            this.unitsOfAntennaAltitudeTextBox.Name = "unitsOfAntennaAltitudeTextBox";
            this.unitsOfAntennaAltitudeTextBox.Size = new System.Drawing.Size(110, 20);
            this.unitsOfAntennaAltitudeTextBox.TabIndex = 31;
            this.unitsOfAntennaAltitudeTextBox.ReadOnly = true;
            // 
            // geoidalSeparationLabel
            // 
            this.geoidalSeparationLabel.AutoSize = true;
            this.geoidalSeparationLabel.Location = new System.Drawing.Point(6, 386);
            this.geoidalSeparationLabel.Name = "geoidalSeparationLabel";
            this.geoidalSeparationLabel.TabIndex = 32;
            this.geoidalSeparationLabel.Text = "Geoidal Separation";
            // 
            // geoidalSeparationTextBox
            // 
            this.geoidalSeparationTextBox.Location = new System.Drawing.Point(136, 383);
            this.geoidalSeparationTextBox.Name = "geoidalSeparationTextBox";
            this.geoidalSeparationTextBox.Size = new System.Drawing.Size(110, 20);
            this.geoidalSeparationTextBox.TabIndex = 33;
            this.geoidalSeparationTextBox.ReadOnly = true;
            // 
            // unitsOfGeoidalSeperationLabel
            // 
            this.unitsOfGeoidalSeperationLabel.AutoSize = true;
            this.unitsOfGeoidalSeperationLabel.Location = new System.Drawing.Point(6, 412);
            this.unitsOfGeoidalSeperationLabel.Name = "unitsOfGeoidalSeperationLabel";
            this.unitsOfGeoidalSeperationLabel.TabIndex = 34;
            this.unitsOfGeoidalSeperationLabel.Text = "Separation Units";
            // 
            // unitsOfGeoidalSeperationTextBox
            // 
            this.unitsOfGeoidalSeperationTextBox.Location = new System.Drawing.Point(136, 409);
            this.unitsOfGeoidalSeperationTextBox.Name = "unitsOfGeoidalSeperationTextBox";
            this.unitsOfGeoidalSeperationTextBox.Size = new System.Drawing.Size(110, 20);
            this.unitsOfGeoidalSeperationTextBox.TabIndex = 35;
            this.unitsOfGeoidalSeperationTextBox.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rmcStatusLabel);
            this.groupBox2.Controls.Add(this.rmcStatusTextBox);
            this.groupBox2.Controls.Add(this.speedOverGroundLabel);
            this.groupBox2.Controls.Add(this.speedOverGroundTextBox);
            this.groupBox2.Controls.Add(this.trackMadeGoodLabel);
            this.groupBox2.Controls.Add(this.trackMadeGoodTextBox);
            this.groupBox2.Controls.Add(this.magneticVariationLabel);
            this.groupBox2.Controls.Add(this.magneticVariationTextBox);
            this.groupBox2.Controls.Add(this.eastOrWestMLabel);
            this.groupBox2.Controls.Add(this.eastOrWestMTextBox);
            this.groupBox2.Controls.Add(this.rmcTimeLabel);
            this.groupBox2.Controls.Add(this.rmcTimeTextBox);
            this.groupBox2.Location = new System.Drawing.Point(278, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 185);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "RMC Data";
            // 
            // rmcStatusLabel
            // 
            this.rmcStatusLabel.AutoSize = true;
            this.rmcStatusLabel.Location = new System.Drawing.Point(6, 22);
            this.rmcStatusLabel.Name = "rmcStatusLabel";
            this.rmcStatusLabel.TabIndex = 37;
            this.rmcStatusLabel.Text = "Status";
            // 
            // rmcStatusTextBox
            // 
            this.rmcStatusTextBox.Location = new System.Drawing.Point(136, 19);
            this.rmcStatusTextBox.Name = "rmcStatusTextBox";
            this.rmcStatusTextBox.Size = new System.Drawing.Size(110, 20);
            this.rmcStatusTextBox.TabIndex = 38;
            this.rmcStatusTextBox.ReadOnly = true;
            // 
            // speedOverGroundLabel
            // 
            this.speedOverGroundLabel.AutoSize = true;
            this.speedOverGroundLabel.Location = new System.Drawing.Point(6, 48);
            this.speedOverGroundLabel.Name = "speedOverGroundLabel";
            this.speedOverGroundLabel.TabIndex = 39;
            this.speedOverGroundLabel.Text = "Speed over Ground";
            // 
            // speedOverGroundTextBox
            // 
            this.speedOverGroundTextBox.Location = new System.Drawing.Point(136, 45);
            this.speedOverGroundTextBox.Name = "speedOverGroundTextBox";
            this.speedOverGroundTextBox.Size = new System.Drawing.Size(110, 20);
            this.speedOverGroundTextBox.TabIndex = 40;
            this.speedOverGroundTextBox.ReadOnly = true;
            // 
            // trackMadeGoodLabel
            // 
            this.trackMadeGoodLabel.AutoSize = true;
            this.trackMadeGoodLabel.Location = new System.Drawing.Point(6, 74);
            this.trackMadeGoodLabel.Name = "trackMadeGoodLabel";
            this.trackMadeGoodLabel.TabIndex = 41;
            this.trackMadeGoodLabel.Text = "Track Made Good";
            // 
            // trackMadeGoodTextBox
            // 
            this.trackMadeGoodTextBox.Location = new System.Drawing.Point(136, 71);
            this.trackMadeGoodTextBox.Name = "trackMadeGoodTextBox";
            this.trackMadeGoodTextBox.Size = new System.Drawing.Size(110, 20);
            this.trackMadeGoodTextBox.TabIndex = 42;
            this.trackMadeGoodTextBox.ReadOnly = true;
            // 
            // magneticVariationLabel
            // 
            this.magneticVariationLabel.AutoSize = true;
            this.magneticVariationLabel.Location = new System.Drawing.Point(6, 100);
            this.magneticVariationLabel.Name = "magneticVariationLabel";
            this.magneticVariationLabel.TabIndex = 43;
            this.magneticVariationLabel.Text = "Magnetic Variation";
            // 
            // magneticVariationTextBox
            // 
            this.magneticVariationTextBox.Location = new System.Drawing.Point(136, 97);
            this.magneticVariationTextBox.Name = "magneticVariationTextBox";
            this.magneticVariationTextBox.Size = new System.Drawing.Size(110, 20);
            this.magneticVariationTextBox.TabIndex = 44;
            this.magneticVariationTextBox.ReadOnly = true;
            // 
            // eastOrWestMLabel
            // 
            this.eastOrWestMLabel.AutoSize = true;
            this.eastOrWestMLabel.Location = new System.Drawing.Point(6, 126);
            this.eastOrWestMLabel.Name = "eastOrWestMLabel";
            this.eastOrWestMLabel.TabIndex = 45;
            this.eastOrWestMLabel.Text = "East or West";
            // 
            // eastOrWestMTextBox
            // 
            this.eastOrWestMTextBox.Location = new System.Drawing.Point(136, 123);
            this.eastOrWestMTextBox.Name = "eastOrWestMTextBox";
            this.eastOrWestMTextBox.Size = new System.Drawing.Size(110, 20);
            this.eastOrWestMTextBox.TabIndex = 46;
            this.eastOrWestMTextBox.ReadOnly = true;
            // 
            // rmcTimeLabel
            // 
            this.rmcTimeLabel.AutoSize = true;
            this.rmcTimeLabel.Location = new System.Drawing.Point(6, 152);
            this.rmcTimeLabel.Name = "rmcTimeLabel";
            this.rmcTimeLabel.TabIndex = 47;
            this.rmcTimeLabel.Text = "Date and Time";
            // 
            // rmcTimeTextBox
            // 
            this.rmcTimeTextBox.Location = new System.Drawing.Point(136, 149);
            this.rmcTimeTextBox.Name = "rmcTimeTextBox";
            this.rmcTimeTextBox.Size = new System.Drawing.Size(110, 20);
            this.rmcTimeTextBox.TabIndex = 48;
            this.rmcTimeTextBox.ReadOnly = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.openPortButton);
            this.groupBox3.Controls.Add(this.closePortButton);
            this.groupBox3.Location = new System.Drawing.Point(278, 218);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(260, 50);
            this.groupBox3.TabIndex = 49;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Com Port Control";
            // 
            // openPortButton
            // 
            this.openPortButton.Location = new System.Drawing.Point(6, 19);
            this.openPortButton.Name = "openPortButton";
            this.openPortButton.Size = new System.Drawing.Size(75, 23);
            this.openPortButton.TabIndex = 50;
            this.openPortButton.Text = "Open Port";
            this.openPortButton.UseVisualStyleBackColor = true;
            this.openPortButton.Click += new System.EventHandler(this.openPortButton_Click);
            // 
            // closePortButton
            // 
            this.closePortButton.Location = new System.Drawing.Point(87, 19);
            this.closePortButton.Name = "closePortButton";
            this.closePortButton.Size = new System.Drawing.Size(75, 23);
            this.closePortButton.TabIndex = 51;
            this.closePortButton.Text = "Close Port";
            this.closePortButton.UseVisualStyleBackColor = true;
            this.closePortButton.Click += new System.EventHandler(this.closePortButton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.silentCheckBox);
            this.groupBox4.Location = new System.Drawing.Point(278, 274);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(260, 50);
            this.groupBox4.TabIndex = 52;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "UI Control";
            // 
            // silentCheckBox
            // 
            this.silentCheckBox.AutoSize = true;
            this.silentCheckBox.Location = new System.Drawing.Point(6, 19);
            this.silentCheckBox.Name = "silentCheckBox";
            this.silentCheckBox.Size = new System.Drawing.Size(52, 17);
            this.silentCheckBox.TabIndex = 53;
            this.silentCheckBox.Checked = true;
            this.silentCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.silentCheckBox.Text = "Silent";
            this.silentCheckBox.UseVisualStyleBackColor = true;
            this.silentCheckBox.CheckedChanged += new System.EventHandler(this.silentCheckBox_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ggaSentenceTextBox);
            this.groupBox5.Controls.Add(this.rmcSentenceTextBox);
            this.groupBox5.Location = new System.Drawing.Point(12, 478);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(526, 75);
            this.groupBox5.TabIndex = 54;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Last Sentences";
            // 
            // ggaSentenceTextBox
            // 
            this.ggaSentenceTextBox.Location = new System.Drawing.Point(6, 19);
            this.ggaSentenceTextBox.Name = "ggaSentenceTextBox";
            this.ggaSentenceTextBox.Size = new System.Drawing.Size(514, 20);
            this.ggaSentenceTextBox.TabIndex = 55;
            this.ggaSentenceTextBox.ReadOnly = true;
            // 
            // rmcSentenceTextBox
            // 
            this.rmcSentenceTextBox.Location = new System.Drawing.Point(6, 45);
            this.rmcSentenceTextBox.Name = "rmcSentenceTextBox";
            this.rmcSentenceTextBox.Size = new System.Drawing.Size(514, 20);
            this.rmcSentenceTextBox.TabIndex = 56;
            this.rmcSentenceTextBox.ReadOnly = true;
            // 
            // errorTextBox
            // 
            this.errorTextBox.Location = new System.Drawing.Point(12, 559);
            this.errorTextBox.Name = "errorTextBox";
            this.errorTextBox.Size = new System.Drawing.Size(526, 80);
            this.errorTextBox.TabIndex = 57;
            this.errorTextBox.Multiline = true;
            this.errorTextBox.ReadOnly = true;
            this.errorTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 646);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(550, 22);
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(80, 17);
            this.toolStripStatusLabel1.Text = "not initialized";
            // 
            // GpsModuleMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 668);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.errorTextBox);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "GpsModuleMainForm";
            this.Text = "GPS Module";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gpsModuleSerialPortToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label ggaTimeLabel;
        private System.Windows.Forms.TextBox ggaTimeTextBox;
        private System.Windows.Forms.Label latitudeLabel;
        private System.Windows.Forms.TextBox latitudeTextBox;
        private System.Windows.Forms.Label latDegLabel;
        private System.Windows.Forms.TextBox latDegTextBox;
        private System.Windows.Forms.Label latMinLabel;
        private System.Windows.Forms.TextBox latMinTextBox;
        private System.Windows.Forms.Label northOrSouthLabel;
        private System.Windows.Forms.TextBox northOrSouthTextBox;
        private System.Windows.Forms.Label longitudeLabel;
        private System.Windows.Forms.TextBox longitudeTextBox;
        private System.Windows.Forms.Label lonDegLabel;
        private System.Windows.Forms.TextBox lonDegTextBox;
        private System.Windows.Forms.Label lonMinLabel;
        private System.Windows.Forms.TextBox lonMinTextBox;
        private System.Windows.Forms.Label eastOrWestLabel;
        private System.Windows.Forms.TextBox eastOrWestTextBox;
        private System.Windows.Forms.Label qualityIndicatorLabel;
        private System.Windows.Forms.TextBox qualityIndicatorTextBox;
        private System.Windows.Forms.Label satelitesInViewLabel;
        private System.Windows.Forms.TextBox satelitesInViewTextBox;
        private System.Windows.Forms.Label horizontalDilutionLabel;
        private System.Windows.Forms.TextBox horizontalDilutionTextBox;
        private System.Windows.Forms.Label antennaAltitudeLabel;
        private System.Windows.Forms.TextBox antennaAltitudeTextBox;
        private System.Windows.Forms.Label unitsOfAntennaAltitudeLabel;
        private System.Windows.Forms.TextBox unitsOfAntennaAltitudeTextBox;
        private System.Windows.Forms.Label geoidalSeparationLabel;
        private System.Windows.Forms.TextBox geoidalSeparationTextBox;
        private System.Windows.Forms.Label unitsOfGeoidalSeperationLabel;
        private System.Windows.Forms.TextBox unitsOfGeoidalSeperationTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label rmcStatusLabel;
        private System.Windows.Forms.TextBox rmcStatusTextBox;
        private System.Windows.Forms.Label speedOverGroundLabel;
        private System.Windows.Forms.TextBox speedOverGroundTextBox;
        private System.Windows.Forms.Label trackMadeGoodLabel;
        private System.Windows.Forms.TextBox trackMadeGoodTextBox;
        private System.Windows.Forms.Label magneticVariationLabel;
        private System.Windows.Forms.TextBox magneticVariationTextBox;
        private System.Windows.Forms.Label eastOrWestMLabel;
        private System.Windows.Forms.TextBox eastOrWestMTextBox;
        private System.Windows.Forms.Label rmcTimeLabel;
        private System.Windows.Forms.TextBox rmcTimeTextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button openPortButton;
        private System.Windows.Forms.Button closePortButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox silentCheckBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox ggaSentenceTextBox;
        private System.Windows.Forms.TextBox rmcSentenceTextBox;
        private System.Windows.Forms.TextBox errorTextBox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
