namespace VisionSystem
{
    partial class VisionSystemMainForm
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
            this.framePictureBox = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.coneAquiredLabel = new System.Windows.Forms.Label();
            this.coneAquiredTextBox = new System.Windows.Forms.TextBox();
            this.turnMagnitudeLabel = new System.Windows.Forms.Label();
            this.turnMagnitudeTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.startCameraButton = new System.Windows.Forms.Button();
            this.stopCameraButton = new System.Windows.Forms.Button();
            this.saveRawImageButton = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.framePictureBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // framePictureBox
            // 
            this.framePictureBox.Location = new System.Drawing.Point(12, 12);
            this.framePictureBox.Name = "framePictureBox";
            this.framePictureBox.Size = new System.Drawing.Size(320, 240);
            this.framePictureBox.TabIndex = 0;
            this.framePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.framePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.coneAquiredLabel);
            this.groupBox1.Controls.Add(this.coneAquiredTextBox);
            this.groupBox1.Controls.Add(this.turnMagnitudeLabel);
            this.groupBox1.Controls.Add(this.turnMagnitudeTextBox);
            this.groupBox1.Location = new System.Drawing.Point(338, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 80);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cone";
            // 
            // coneAquiredLabel
            // 
            this.coneAquiredLabel.AutoSize = true;
            this.coneAquiredLabel.Location = new System.Drawing.Point(6, 22);
            this.coneAquiredLabel.Name = "coneAquiredLabel";
            this.coneAquiredLabel.TabIndex = 2;
            this.coneAquiredLabel.Text = "Cone Acquired";
            // 
            // coneAquiredTextBox
            // 
            this.coneAquiredTextBox.Location = new System.Drawing.Point(110, 19);
            this.coneAquiredTextBox.Name = "coneAquiredTextBox";
            this.coneAquiredTextBox.Size = new System.Drawing.Size(80, 20);
            this.coneAquiredTextBox.TabIndex = 3;
            this.coneAquiredTextBox.ReadOnly = true;
            // 
            // turnMagnitudeLabel
            // 
            this.turnMagnitudeLabel.AutoSize = true;
            this.turnMagnitudeLabel.Location = new System.Drawing.Point(6, 48);
            this.turnMagnitudeLabel.Name = "turnMagnitudeLabel";
            this.turnMagnitudeLabel.TabIndex = 4;
            this.turnMagnitudeLabel.Text = "Turn Magnitude";
            // 
            // turnMagnitudeTextBox
            // 
            this.turnMagnitudeTextBox.Location = new System.Drawing.Point(110, 45);
            this.turnMagnitudeTextBox.Name = "turnMagnitudeTextBox";
            this.turnMagnitudeTextBox.Size = new System.Drawing.Size(80, 20);
            this.turnMagnitudeTextBox.TabIndex = 5;
            this.turnMagnitudeTextBox.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.startCameraButton);
            this.groupBox2.Controls.Add(this.stopCameraButton);
            this.groupBox2.Controls.Add(this.saveRawImageButton);
            this.groupBox2.Location = new System.Drawing.Point(338, 98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 110);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Camera";
            // 
            // startCameraButton
            // 
            this.startCameraButton.Location = new System.Drawing.Point(6, 19);
            this.startCameraButton.Name = "startCameraButton";
            this.startCameraButton.Size = new System.Drawing.Size(110, 23);
            this.startCameraButton.TabIndex = 7;
            this.startCameraButton.Text = "Start Camera";
            this.startCameraButton.UseVisualStyleBackColor = true;
            this.startCameraButton.Click += new System.EventHandler(this.startCameraButton_Click);
            // 
            // stopCameraButton
            // 
            this.stopCameraButton.Location = new System.Drawing.Point(6, 48);
            this.stopCameraButton.Name = "stopCameraButton";
            this.stopCameraButton.Size = new System.Drawing.Size(110, 23);
            this.stopCameraButton.TabIndex = 8;
            this.stopCameraButton.Text = "Stop Camera";
            this.stopCameraButton.UseVisualStyleBackColor = true;
            this.stopCameraButton.Click += new System.EventHandler(this.stopCameraButton_Click);
            // 
            // saveRawImageButton
            // 
            this.saveRawImageButton.Location = new System.Drawing.Point(6, 77);
            this.saveRawImageButton.Name = "saveRawImageButton";
            this.saveRawImageButton.Size = new System.Drawing.Size(110, 23);
            this.saveRawImageButton.TabIndex = 9;
            this.saveRawImageButton.Text = "Save Raw Image";
            this.saveRawImageButton.UseVisualStyleBackColor = true;
            this.saveRawImageButton.Click += new System.EventHandler(this.saveRawImageButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 262);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(550, 22);
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(90, 17);
            this.toolStripStatusLabel1.Text = "camera stopped";
            // 
            // VisionSystemMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 284);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.framePictureBox);
            this.MaximizeBox = false;
            this.Name = "VisionSystemMainForm";
            this.Text = "Vision System";
            ((System.ComponentModel.ISupportInitialize)(this.framePictureBox)).EndInit();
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

        private System.Windows.Forms.PictureBox framePictureBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label coneAquiredLabel;
        private System.Windows.Forms.TextBox coneAquiredTextBox;
        private System.Windows.Forms.Label turnMagnitudeLabel;
        private System.Windows.Forms.TextBox turnMagnitudeTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button startCameraButton;
        private System.Windows.Forms.Button stopCameraButton;
        private System.Windows.Forms.Button saveRawImageButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
