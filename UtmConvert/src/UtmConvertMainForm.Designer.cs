namespace UtmConvert
{
    partial class UtmConvertMainForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.latitudeLabel = new System.Windows.Forms.Label();
            this.latitudeTextBox = new System.Windows.Forms.TextBox();
            this.longitudeLabel = new System.Windows.Forms.Label();
            this.longitudeTextBox = new System.Windows.Forms.TextBox();
            this.convertButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.zoneLabel = new System.Windows.Forms.Label();
            this.zoneTextBox = new System.Windows.Forms.TextBox();
            this.eastingLabel = new System.Windows.Forms.Label();
            this.eastingTextBox = new System.Windows.Forms.TextBox();
            this.northingLabel = new System.Windows.Forms.Label();
            this.northingTextBox = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.latitudeLabel);
            this.groupBox1.Controls.Add(this.latitudeTextBox);
            this.groupBox1.Controls.Add(this.longitudeLabel);
            this.groupBox1.Controls.Add(this.longitudeTextBox);
            this.groupBox1.Controls.Add(this.convertButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Latitude and Longitude (decimal degrees)";
            // 
            // latitudeLabel
            // 
            this.latitudeLabel.AutoSize = true;
            this.latitudeLabel.Location = new System.Drawing.Point(6, 22);
            this.latitudeLabel.Name = "latitudeLabel";
            this.latitudeLabel.TabIndex = 1;
            this.latitudeLabel.Text = "Latitude";
            // 
            // latitudeTextBox
            // 
            this.latitudeTextBox.Location = new System.Drawing.Point(120, 19);
            this.latitudeTextBox.Name = "latitudeTextBox";
            this.latitudeTextBox.Size = new System.Drawing.Size(130, 20);
            this.latitudeTextBox.TabIndex = 2;
            // 
            // longitudeLabel
            // 
            this.longitudeLabel.AutoSize = true;
            this.longitudeLabel.Location = new System.Drawing.Point(6, 48);
            this.longitudeLabel.Name = "longitudeLabel";
            this.longitudeLabel.TabIndex = 3;
            this.longitudeLabel.Text = "Longitude";
            // 
            // longitudeTextBox
            // 
            this.longitudeTextBox.Location = new System.Drawing.Point(120, 45);
            this.longitudeTextBox.Name = "longitudeTextBox";
            this.longitudeTextBox.Size = new System.Drawing.Size(130, 20);
            this.longitudeTextBox.TabIndex = 4;
            // 
            // convertButton
            // 
            this.convertButton.Location = new System.Drawing.Point(175, 74);
            this.convertButton.Name = "convertButton";
            this.convertButton.Size = new System.Drawing.Size(75, 23);
            this.convertButton.TabIndex = 5;
            this.convertButton.Text = "Convert";
            this.convertButton.UseVisualStyleBackColor = true;
            this.convertButton.Click += new System.EventHandler(this.convertButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.zoneLabel);
            this.groupBox2.Controls.Add(this.zoneTextBox);
            this.groupBox2.Controls.Add(this.eastingLabel);
            this.groupBox2.Controls.Add(this.eastingTextBox);
            this.groupBox2.Controls.Add(this.northingLabel);
            this.groupBox2.Controls.Add(this.northingTextBox);
            this.groupBox2.Location = new System.Drawing.Point(12, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 100);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "UTM";
            // 
            // zoneLabel
            // 
            this.zoneLabel.AutoSize = true;
            this.zoneLabel.Location = new System.Drawing.Point(6, 22);
            this.zoneLabel.Name = "zoneLabel";
            this.zoneLabel.TabIndex = 7;
            this.zoneLabel.Text = "Zone";
            // 
            // zoneTextBox
            // 
            this.zoneTextBox.Location = new System.Drawing.Point(120, 19);
            this.zoneTextBox.Name = "zoneTextBox";
            this.zoneTextBox.Size = new System.Drawing.Size(130, 20);
            this.zoneTextBox.TabIndex = 8;
            this.zoneTextBox.ReadOnly = true;
            // 
            // eastingLabel
            // 
            this.eastingLabel.AutoSize = true;
            this.eastingLabel.Location = new System.Drawing.Point(6, 48);
            this.eastingLabel.Name = "eastingLabel";
            this.eastingLabel.TabIndex = 9;
            this.eastingLabel.Text = "Easting";
            // 
            // eastingTextBox
            // 
            this.eastingTextBox.Location = new System.Drawing.Point(120, 45);
            this.eastingTextBox.Name = "eastingTextBox";
            this.eastingTextBox.Size = new System.Drawing.Size(130, 20);
            this.eastingTextBox.TabIndex = 10;
            this.eastingTextBox.ReadOnly = true;
            // 
            // northingLabel
            // 
            this.northingLabel.AutoSize = true;
            this.northingLabel.Location = new System.Drawing.Point(6, 74);
            this.northingLabel.Name = "northingLabel";
            this.northingLabel.TabIndex = 11;
            this.northingLabel.Text = "Northing";
            // 
            // northingTextBox
            // 
            this.northingTextBox.Location = new System.Drawing.Point(120, 71);
            this.northingTextBox.Name = "northingTextBox";
            this.northingTextBox.Size = new System.Drawing.Size(130, 20);
            this.northingTextBox.TabIndex = 12;
            this.northingTextBox.ReadOnly = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 236);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(284, 22);
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(20, 17);
            this.toolStripStatusLabel1.Text = "ok";
            // 
            // UtmConvertMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 258);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "UtmConvertMainForm";
            this.Text = "UTM Converter";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label latitudeLabel;
        private System.Windows.Forms.TextBox latitudeTextBox;
        private System.Windows.Forms.Label longitudeLabel;
        private System.Windows.Forms.TextBox longitudeTextBox;
        private System.Windows.Forms.Button convertButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label zoneLabel;
        private System.Windows.Forms.TextBox zoneTextBox;
        private System.Windows.Forms.Label eastingLabel;
        private System.Windows.Forms.TextBox eastingTextBox;
        private System.Windows.Forms.Label northingLabel;
        private System.Windows.Forms.TextBox northingTextBox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
