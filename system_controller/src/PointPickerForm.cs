/*
 * Shows the points of the first set in a list, one formatted line per point, and preselects the
 * first line. Select or a double-click raises waypointSelectEvent, and Cancel raises
 * waypointSelectCancelEvent; in both cases the handlers run before the form closes. A listener to
 * the select event reads the choice through getSelectedPoint, which maps the list box index back
 * into the stored point list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using UtmConvert;

namespace system_controller
{
    public class PointPickerForm : Form
    {

        // Delegate for define type of event handler
        public delegate void waypointSelectEventHandler();
        // Observer Pattern: event declarations for "waypoint selected" and "selection cancelled"
        public event waypointSelectEventHandler waypointSelectEvent;
        public event waypointSelectEventHandler waypointSelectCancelEvent;

        /// <summary>
        /// Nothing is added to this container here, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the points in the same order as the list box lines, so a list box index is also an
        /// index into this list.
        /// </summary>
        private List<UtmPoint> _pointSet;

        /// <summary>
        /// createa form for point selection from UTM Point Set
        /// </summary>
        /// <param name="pts">UtmPointSet class</param>
        public PointPickerForm(List<UtmPointSet> pts)
        {
            InitializeComponent();

            // Only the first set is shown, and an empty pts list throws here.
            _pointSet = pts[0].Points;
            foreach (UtmPoint p in _pointSet)
            {
                waypointListBox.Items.Add("zone:" + p.Zone + ", x:" + p.Point.X + ", y:" + p.Point.Y + ", note:"+ p.Note + ", handle:"+p.Handle);
            }
            // Preselecting the first line means a plain Select click always has a selection; with
            // no points the index stays -1.
            if (waypointListBox.Items.Count > 0)
                waypointListBox.SelectedIndex = 0;

        }

        //
        // handle events from UI
        //
        #region UI event handler

        private void selectButton_Click(object sender, EventArgs e)
        {
            // fire event
            selectWaypoint();
        }

        public UtmPoint getSelectedPoint()
        {
            // This works only while a line is selected, because an index of -1 makes the indexer
            // throw.
            return _pointSet[waypointListBox.SelectedIndex];
        }

        /// <summary>
        /// fired when cancel clicked. will close form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void canceBlutton_Click(object sender, EventArgs e)
        {
            // fire event
            if (waypointSelectCancelEvent != null)
                waypointSelectCancelEvent();

            // Close runs after the handlers, so they can still read the form's state.
            Close();
        }

        /// <summary>
        /// enable list box double click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void waypointListBox_DoubleClick(object sender, EventArgs e)
        {
            selectWaypoint();
        }

        /// <summary>
        /// fired when select waypoint
        /// </summary>
        private void selectWaypoint()
        {
            // fire event
            if (waypointSelectEvent != null)
                waypointSelectEvent();

            // Handlers run first, so they can call getSelectedPoint before the form closes.
            Close();
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the controls added to the form.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            // WaypointSelectorForm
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
