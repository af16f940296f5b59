namespace system_controller
{
    partial class WaypointInserter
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
            this.canceBlutton = new System.Windows.Forms.Button();
            this.insertButton = new System.Windows.Forms.Button();
            this.utmPointPropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.pointIndexListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // canceBlutton
            // 
            this.canceBlutton.Location = new System.Drawing.Point(94, 231);
            this.canceBlutton.Name = "canceBlutton";
            this.canceBlutton.Size = new System.Drawing.Size(75, 23);
            this.canceBlutton.TabIndex = 4;
            this.canceBlutton.Text = "Cancel";
            this.canceBlutton.UseVisualStyleBackColor = true;
            this.canceBlutton.Click += new System.EventHandler(this.canceBlutton_Click);
            // 
            // insertButton
            // 
            this.insertButton.Location = new System.Drawing.Point(12, 231);
            this.insertButton.Name = "insertButton";
            this.insertButton.Size = new System.Drawing.Size(75, 23);
            this.insertButton.TabIndex = 3;
            this.insertButton.Text = "Insert";
            this.insertButton.UseVisualStyleBackColor = true;
            this.insertButton.Click += new System.EventHandler(this.insertButton_Click);
            // 
            // utmPointPropertyGrid
            // 
            this.utmPointPropertyGrid.Location = new System.Drawing.Point(12, 12);
            this.utmPointPropertyGrid.Name = "utmPointPropertyGrid";
            this.utmPointPropertyGrid.Size = new System.Drawing.Size(268, 213);
            this.utmPointPropertyGrid.TabIndex = 5;
            // 
            // pointIndexListBox
            // 
            this.pointIndexListBox.FormattingEnabled = true;
            this.pointIndexListBox.Location = new System.Drawing.Point(175, 231);
            this.pointIndexListBox.Name = "pointIndexListBox";
            this.pointIndexListBox.Size = new System.Drawing.Size(105, 30);
            this.pointIndexListBox.TabIndex = 6;
            // 
            // WaypointInserter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.ControlBox = false;
            this.Controls.Add(this.pointIndexListBox);
            this.Controls.Add(this.utmPointPropertyGrid);
            this.Controls.Add(this.canceBlutton);
            this.Controls.Add(this.insertButton);
            this.Name = "WaypointInserter";
            this.Text = "Inserter Waypoint";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button canceBlutton;
        private System.Windows.Forms.Button insertButton;
        private System.Windows.Forms.PropertyGrid utmPointPropertyGrid;
        private System.Windows.Forms.ListBox pointIndexListBox;
    }
}
