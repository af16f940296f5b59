namespace RacePlotter {
  partial class PointEditor {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent() {
      this.doneBlutton = new System.Windows.Forms.Button();
      this.editButton = new System.Windows.Forms.Button();
      this.utmPointPropertyGrid = new System.Windows.Forms.PropertyGrid();
      this.pointPropertyGrid = new System.Windows.Forms.PropertyGrid();
      this.SuspendLayout();
      // 
      // doneBlutton
      // 
      this.doneBlutton.Location = new System.Drawing.Point(94, 362);
      this.doneBlutton.Name = "doneBlutton";
      this.doneBlutton.Size = new System.Drawing.Size(75, 23);
      this.doneBlutton.TabIndex = 4;
      this.doneBlutton.Text = "Done";
      this.doneBlutton.UseVisualStyleBackColor = true;
      this.doneBlutton.Click += new System.EventHandler(this.doneBlutton_Click);
      // 
      // editButton
      // 
      this.editButton.Location = new System.Drawing.Point(12, 362);
      this.editButton.Name = "editButton";
      this.editButton.Size = new System.Drawing.Size(75, 23);
      this.editButton.TabIndex = 3;
      this.editButton.Text = "Edit";
      this.editButton.UseVisualStyleBackColor = true;
      this.editButton.Click += new System.EventHandler(this.editButton_Click);
      // 
      // utmPointPropertyGrid
      // 
      this.utmPointPropertyGrid.Location = new System.Drawing.Point(12, 12);
      this.utmPointPropertyGrid.Name = "utmPointPropertyGrid";
      this.utmPointPropertyGrid.Size = new System.Drawing.Size(268, 197);
      this.utmPointPropertyGrid.TabIndex = 5;
      // 
      // pointPropertyGrid
      // 
      this.pointPropertyGrid.Location = new System.Drawing.Point(12, 215);
      this.pointPropertyGrid.Name = "pointPropertyGrid";
      this.pointPropertyGrid.Size = new System.Drawing.Size(268, 141);
      this.pointPropertyGrid.TabIndex = 6;
      // 
      // PointEditor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(292, 397);
      this.ControlBox = false;
      this.Controls.Add(this.pointPropertyGrid);
      this.Controls.Add(this.utmPointPropertyGrid);
      this.Controls.Add(this.doneBlutton);
      this.Controls.Add(this.editButton);
      this.Name = "PointEditor";
      this.Text = "Inserter Waypoint";
      this.ResumeLayout(false);
    }
    #endregion

    private System.Windows.Forms.Button doneBlutton;
    private System.Windows.Forms.Button editButton;
    private System.Windows.Forms.PropertyGrid utmPointPropertyGrid;
    private System.Windows.Forms.PropertyGrid pointPropertyGrid;
  }
}
