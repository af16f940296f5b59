namespace system_controller
{
    partial class SystemControllerMainForm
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
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveWaypointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertWaypointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.platformControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.navigationControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visionSystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gpsModuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utmConverterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startRaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopRaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapPictureBox = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pointCountLabel = new System.Windows.Forms.Label();
            this.pointCountTextBox = new System.Windows.Forms.TextBox();
            this.waypointDistanceLabel = new System.Windows.Forms.Label();
            this.waypointDistanceTextBox = new System.Windows.Forms.TextBox();
            this.crossTrackErrorLabel = new System.Windows.Forms.Label();
            this.crossTrackErrorTextBox = new System.Windows.Forms.TextBox();
            this.turnDirectionLabel = new System.Windows.Forms.Label();
            this.turnDirectionTextBox = new System.Windows.Forms.TextBox();
            this.thetaLabel = new System.Windows.Forms.Label();
            this.thetaTextBox = new System.Windows.Forms.TextBox();
            this.headingLabel = new System.Windows.Forms.Label();
            this.headingTextBox = new System.Windows.Forms.TextBox();
            this.lookingForConeLabel = new System.Windows.Forms.Label();
            this.lookingForConeTextBox = new System.Windows.Forms.TextBox();
            this.statusTextBox = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapPictureBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.raceToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(890, 24);
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveWaypointsToolStripMenuItem,
            this.insertWaypointToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveWaypointsToolStripMenuItem
            // 
            this.saveWaypointsToolStripMenuItem.Name = "saveWaypointsToolStripMenuItem";
            this.saveWaypointsToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.saveWaypointsToolStripMenuItem.Text = "Save Waypoints";
            this.saveWaypointsToolStripMenuItem.Click += new System.EventHandler(this.saveWaypointsToolStripMenuItem_Click);
            // 
            // insertWaypointToolStripMenuItem
            // 
            this.insertWaypointToolStripMenuItem.Name = "insertWaypointToolStripMenuItem";
            this.insertWaypointToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.insertWaypointToolStripMenuItem.Text = "Insert Waypoint";
            this.insertWaypointToolStripMenuItem.Click += new System.EventHandler(this.insertWaypointToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.platformControllerToolStripMenuItem,
            this.navigationControllerToolStripMenuItem,
            this.visionSystemToolStripMenuItem,
            this.gpsModuleToolStripMenuItem,
            this.utmConverterToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // platformControllerToolStripMenuItem
            // 
            this.platformControllerToolStripMenuItem.Name = "platformControllerToolStripMenuItem";
            this.platformControllerToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.platformControllerToolStripMenuItem.Text = "Platform Controller";
            this.platformControllerToolStripMenuItem.Click += new System.EventHandler(this.platformControllerToolStripMenuItem_Click);
            // 
            // navigationControllerToolStripMenuItem
            // 
            this.navigationControllerToolStripMenuItem.Name = "navigationControllerToolStripMenuItem";
            this.navigationControllerToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.navigationControllerToolStripMenuItem.Text = "Navigation Controller";
            this.navigationControllerToolStripMenuItem.Click += new System.EventHandler(this.navigationControllerToolStripMenuItem_Click);
            // 
            // visionSystemToolStripMenuItem
            // 
            this.visionSystemToolStripMenuItem.Name = "visionSystemToolStripMenuItem";
            this.visionSystemToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.visionSystemToolStripMenuItem.Text = "Vision System";
            this.visionSystemToolStripMenuItem.Click += new System.EventHandler(this.visionSystemToolStripMenuItem_Click);
            // 
            // gpsModuleToolStripMenuItem
            // 
            this.gpsModuleToolStripMenuItem.Name = "gpsModuleToolStripMenuItem";
            this.gpsModuleToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.gpsModuleToolStripMenuItem.Text = "GPS Module";
            this.gpsModuleToolStripMenuItem.Click += new System.EventHandler(this.gpsModuleToolStripMenuItem_Click);
            // 
            // utmConverterToolStripMenuItem
            // 
            this.utmConverterToolStripMenuItem.Name = "utmConverterToolStripMenuItem";
            this.utmConverterToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.utmConverterToolStripMenuItem.Text = "UTM Converter";
            this.utmConverterToolStripMenuItem.Click += new System.EventHandler(this.utmConverterToolStripMenuItem_Click);
            // 
            // raceToolStripMenuItem
            // 
            this.raceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startRaceToolStripMenuItem,
            this.stopRaceToolStripMenuItem});
            this.raceToolStripMenuItem.Name = "raceToolStripMenuItem";
            this.raceToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.raceToolStripMenuItem.Text = "Race";
            // 
            // startRaceToolStripMenuItem
            // 
            this.startRaceToolStripMenuItem.Name = "startRaceToolStripMenuItem";
            this.startRaceToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.startRaceToolStripMenuItem.Text = "Start Race";
            this.startRaceToolStripMenuItem.Click += new System.EventHandler(this.startRaceToolStripMenuItem_Click);
            // 
            // stopRaceToolStripMenuItem
            // 
            this.stopRaceToolStripMenuItem.Name = "stopRaceToolStripMenuItem";
            this.stopRaceToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.stopRaceToolStripMenuItem.Text = "Stop Race";
            this.stopRaceToolStripMenuItem.Click += new System.EventHandler(this.stopRaceToolStripMenuItem_Click);
            // 
            // mapPictureBox
            // 
            this.mapPictureBox.Location = new System.Drawing.Point(0, 27);
            this.mapPictureBox.Name = "mapPictureBox";
            this.mapPictureBox.Size = new System.Drawing.Size(640, 480);
            this.mapPictureBox.TabIndex = 13;
            this.mapPictureBox.TabStop = false;
            this.mapPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mapPictureBox_MouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pointCountLabel);
            this.groupBox1.Controls.Add(this.pointCountTextBox);
            this.groupBox1.Controls.Add(this.waypointDistanceLabel);
            this.groupBox1.Controls.Add(this.waypointDistanceTextBox);
            this.groupBox1.Controls.Add(this.crossTrackErrorLabel);
            this.groupBox1.Controls.Add(this.crossTrackErrorTextBox);
            this.groupBox1.Controls.Add(this.turnDirectionLabel);
            this.groupBox1.Controls.Add(this.turnDirectionTextBox);
            this.groupBox1.Controls.Add(this.thetaLabel);
            this.groupBox1.Controls.Add(this.thetaTextBox);
            this.groupBox1.Controls.Add(this.headingLabel);
            this.groupBox1.Controls.Add(this.headingTextBox);
            this.groupBox1.Controls.Add(this.lookingForConeLabel);
            this.groupBox1.Controls.Add(this.lookingForConeTextBox);
            this.groupBox1.Location = new System.Drawing.Point(646, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(236, 215);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Race";
            // 
            // pointCountLabel
            // 
            this.pointCountLabel.AutoSize = true;
            this.pointCountLabel.Location = new System.Drawing.Point(6, 22);
            this.pointCountLabel.Name = "pointCountLabel";
            this.pointCountLabel.TabIndex = 15;
            this.pointCountLabel.Text = "Point Count";
            // 
            // pointCountTextBox
            // 
            this.pointCountTextBox.Location = new System.Drawing.Point(116, 19);
            this.pointCountTextBox.Name = "pointCountTextBox";
            this.pointCountTextBox.Size = new System.Drawing.Size(110, 20);
            this.pointCountTextBox.TabIndex = 16;
            this.pointCountTextBox.ReadOnly = true;
            // 
            // waypointDistanceLabel
            // 
            this.waypointDistanceLabel.AutoSize = true;
            this.waypointDistanceLabel.Location = new System.Drawing.Point(6, 48);
            this.waypointDistanceLabel.Name = "waypointDistanceLabel";
            this.waypointDistanceLabel.TabIndex = 17;
            this.waypointDistanceLabel.Text = "Waypoint Distance";
            // 
            // waypointDistanceTextBox
            // 
            this.waypointDistanceTextBox.Location = new System.Drawing.Point(116, 45);
            this.waypointDistanceTextBox.Name = "waypointDistanceTextBox";
            this.waypointDistanceTextBox.Size = new System.Drawing.Size(110, 20);
            this.waypointDistanceTextBox.TabIndex = 18;
            this.waypointDistanceTextBox.ReadOnly = true;
            // 
            // crossTrackErrorLabel
            // 
            this.crossTrackErrorLabel.AutoSize = true;
            this.crossTrackErrorLabel.Location = new System.Drawing.Point(6, 74);
            this.crossTrackErrorLabel.Name = "crossTrackErrorLabel";
            this.crossTrackErrorLabel.TabIndex = 19;
            this.crossTrackErrorLabel.Text = "Cross Track Error";
            // 
            // crossTrackErrorTextBox
            // 
            this.crossTrackErrorTextBox.Location = new System.Drawing.Point(116, 71);
            this.crossTrackErrorTextBox.Name = "crossTrackErrorTextBox";
            this.crossTrackErrorTextBox.Size = new System.Drawing.Size(110, 20);
            this.crossTrackErrorTextBox.TabIndex = 20;
            this.crossTrackErrorTextBox.ReadOnly = true;
            // 
            // turnDirectionLabel
            // 
            this.turnDirectionLabel.AutoSize = true;
            this.turnDirectionLabel.Location = new System.Drawing.Point(6, 100);
            this.turnDirectionLabel.Name = "turnDirectionLabel";
            this.turnDirectionLabel.TabIndex = 21;
            this.turnDirectionLabel.Text = "Turn Direction";
            // 
            // turnDirectionTextBox
            // 
            this.turnDirectionTextBox.Location = new System.Drawing.Point(116, 97);
            this.turnDirectionTextBox.Name = "turnDirectionTextBox";
            this.turnDirectionTextBox.Size = new System.Drawing.Size(110, 20);
            this.turnDirectionTextBox.TabIndex = 22;
            this.turnDirectionTextBox.ReadOnly = true;
            // 
            // thetaLabel
            // 
            this.thetaLabel.AutoSize = true;
            this.thetaLabel.Location = new System.Drawing.Point(6, 126);
            this.thetaLabel.Name = "thetaLabel";
            this.thetaLabel.TabIndex = 23;
            this.thetaLabel.Text = "Theta";
            // 
            // thetaTextBox
            // 
            this.thetaTextBox.Location = new System.Drawing.Point(116, 123);
            this.thetaTextBox.Name = "thetaTextBox";
            this.thetaTextBox.Size = new System.Drawing.Size(110, 20);
            this.thetaTextBox.TabIndex = 24;
            this.thetaTextBox.ReadOnly = true;
            // 
            // headingLabel
            // 
            this.headingLabel.AutoSize = true;
            this.headingLabel.Location = new System.Drawing.Point(6, 152);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.TabIndex = 25;
            this.headingLabel.Text = "Heading";
            // 
            // headingTextBox
            // 
            this.headingTextBox.Location = new System.Drawing.Point(116, 149);
            this.headingTextBox.Name = "headingTextBox";
            this.headingTextBox.Size = new System.Drawing.Size(110, 20);
            this.headingTextBox.TabIndex = 26;
            this.headingTextBox.ReadOnly = true;
            // 
            // lookingForConeLabel
            // 
            this.lookingForConeLabel.AutoSize = true;
            this.lookingForConeLabel.Location = new System.Drawing.Point(6, 178);
            this.lookingForConeLabel.Name = "lookingForConeLabel";
            this.lookingForConeLabel.TabIndex = 27;
            this.lookingForConeLabel.Text = "Looking for Cone";
            // 
            // lookingForConeTextBox
            // 
            this.lookingForConeTextBox.Location = new System.Drawing.Point(116, 175);
            this.lookingForConeTextBox.Name = "lookingForConeTextBox";
            this.lookingForConeTextBox.Size = new System.Drawing.Size(110, 20);
            this.lookingForConeTextBox.TabIndex = 28;
            this.lookingForConeTextBox.ReadOnly = true;
            // 
            // statusTextBox
            // 
            this.statusTextBox.Location = new System.Drawing.Point(0, 513);
            this.statusTextBox.Name = "statusTextBox";
            this.statusTextBox.Size = new System.Drawing.Size(882, 120);
            this.statusTextBox.TabIndex = 29;
            this.statusTextBox.Multiline = true;
            this.statusTextBox.ReadOnly = true;
            this.statusTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 638);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(890, 22);
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(20, 17);
            this.toolStripStatusLabel1.Text = "ok";
            // 
            // SystemControllerMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 660);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.statusTextBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mapPictureBox);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SystemControllerMainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SystemControllerMainForm_FormClosing);
            this.Text = "System Controller";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapPictureBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveWaypointsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertWaypointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem platformControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem navigationControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visionSystemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gpsModuleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utmConverterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startRaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopRaceToolStripMenuItem;
        private System.Windows.Forms.PictureBox mapPictureBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label pointCountLabel;
        private System.Windows.Forms.TextBox pointCountTextBox;
        private System.Windows.Forms.Label waypointDistanceLabel;
        private System.Windows.Forms.TextBox waypointDistanceTextBox;
        private System.Windows.Forms.Label crossTrackErrorLabel;
        private System.Windows.Forms.TextBox crossTrackErrorTextBox;
        private System.Windows.Forms.Label turnDirectionLabel;
        private System.Windows.Forms.TextBox turnDirectionTextBox;
        private System.Windows.Forms.Label thetaLabel;
        private System.Windows.Forms.TextBox thetaTextBox;
        private System.Windows.Forms.Label headingLabel;
        private System.Windows.Forms.TextBox headingTextBox;
        private System.Windows.Forms.Label lookingForConeLabel;
        private System.Windows.Forms.TextBox lookingForConeTextBox;
        private System.Windows.Forms.TextBox statusTextBox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
