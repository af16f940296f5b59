namespace RacePlotter {
  partial class RacePlotterForm {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveWaypointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.calibrateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.editWaypointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.mapPictureBox = new System.Windows.Forms.PictureBox();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.menuStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mapPictureBox)).BeginInit();
      this.statusStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.fileToolStripMenuItem,
      this.calibrateToolStripMenuItem,
      this.editWaypointToolStripMenuItem});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(640, 24);
      this.menuStrip1.Text = "menuStrip1";
      // 
      // fileToolStripMenuItem
      // 
      this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.saveWaypointsToolStripMenuItem});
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
      // calibrateToolStripMenuItem
      // 
      this.calibrateToolStripMenuItem.Name = "calibrateToolStripMenuItem";
      this.calibrateToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
      this.calibrateToolStripMenuItem.Text = "Calibrate";
      this.calibrateToolStripMenuItem.Click += new System.EventHandler(this.calibrateToolStripMenuItem_Click);
      // 
      // editWaypointToolStripMenuItem
      // 
      this.editWaypointToolStripMenuItem.Name = "editWaypointToolStripMenuItem";
      this.editWaypointToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
      this.editWaypointToolStripMenuItem.Text = "Edit Waypoint";
      this.editWaypointToolStripMenuItem.Click += new System.EventHandler(this.editWaypointToolStripMenuItem_Click);
      // 
      // mapPictureBox
      // 
      this.mapPictureBox.Location = new System.Drawing.Point(0, 24);
      this.mapPictureBox.Name = "mapPictureBox";
      this.mapPictureBox.Size = new System.Drawing.Size(640, 480);
      this.mapPictureBox.TabIndex = 5;
      this.mapPictureBox.TabStop = false;
      this.mapPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mapPictureBox_MouseClick);
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.toolStripStatusLabel1});
      this.statusStrip1.Location = new System.Drawing.Point(0, 504);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(640, 22);
      this.statusStrip1.Text = "statusStrip1";
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(20, 17);
      this.toolStripStatusLabel1.Text = "ok";
      // 
      // RacePlotterForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(640, 526);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.mapPictureBox);
      this.Controls.Add(this.menuStrip1);
      this.MainMenuStrip = this.menuStrip1;
      this.MaximizeBox = false;
      this.Name = "RacePlotterForm";
      this.Text = "Race Plotter";
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mapPictureBox)).EndInit();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem saveWaypointsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem calibrateToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem editWaypointToolStripMenuItem;
    private System.Windows.Forms.PictureBox mapPictureBox;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
  }
}
