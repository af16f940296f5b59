namespace RacePlotter {
  partial class PointSelector {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent() {
      this.waypointListBox = new System.Windows.Forms.ListBox();
      this.selectButton = new System.Windows.Forms.Button();
      this.canceBlutton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // waypointListBox
      // 
      this.waypointListBox.FormattingEnabled = true;
      this.waypointListBox.Location = new System.Drawing.Point(12, 12);
      this.waypointListBox.Name = "waypointListBox";
      this.waypointListBox.Size = new System.Drawing.Size(468, 212);
      this.waypointListBox.TabIndex = 0;
      this.waypointListBox.DoubleClick += new System.EventHandler(this.waypointListBox_DoubleClick);
      // 
      // selectButton
      // 
      this.selectButton.Location = new System.Drawing.Point(13, 231);
      this.selectButton.Name = "selectButton";
      this.selectButton.Size = new System.Drawing.Size(75, 23);
      this.selectButton.TabIndex = 1;
      this.selectButton.Text = "Select";
      this.selectButton.UseVisualStyleBackColor = true;
      this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
      // 
      // canceBlutton
      // 
      this.canceBlutton.Location = new System.Drawing.Point(95, 231);
      this.canceBlutton.Name = "canceBlutton";
      this.canceBlutton.Size = new System.Drawing.Size(75, 23);
      this.canceBlutton.TabIndex = 2;
      this.canceBlutton.Text = "Cancel";
      this.canceBlutton.UseVisualStyleBackColor = true;
      this.canceBlutton.Click += new System.EventHandler(this.canceBlutton_Click);
      // 
      // PointSelector
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(492, 266);
      this.ControlBox = false;
      this.Controls.Add(this.canceBlutton);
      this.Controls.Add(this.selectButton);
      this.Controls.Add(this.waypointListBox);
      this.Name = "WaypointSelectorForm";
      this.Text = "Select Waypoint";
      this.ResumeLayout(false);
    }
    #endregion

    private System.Windows.Forms.ListBox waypointListBox;
    private System.Windows.Forms.Button selectButton;
    private System.Windows.Forms.Button canceBlutton;
  }
}
