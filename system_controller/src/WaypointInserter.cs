/*
 * Dialog that shows a UtmPoint in a property grid and lets the user pick the position to insert it
 * at. Insert raises waypointInsertEvent before the form closes, so handlers can still read
 * getInsertedWaypoint and getInsertedWaypointIndex from the live list selection; Cancel closes
 * without raising it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UtmConvert;

namespace system_controller
{
    public partial class WaypointInserter : Form
    {
        public delegate void waypointInsertEventHandler();
        public event waypointInsertEventHandler waypointInsertEvent;

        private int _pntCnt = 0;
        private UtmPoint _pt;

        public WaypointInserter(UtmPoint pt, int ptCnt)
        {
            InitializeComponent();
            _pt = pt;
            _pntCnt = ptCnt;
            this.utmPointPropertyGrid.SelectedObject = _pt;

            // Offers positions 1 to ptCnt - 1, so with ptCnt 4 the list holds 1, 2 and 3.
            for (int i = 1; i < _pntCnt; i++)
                this.pointIndexListBox.Items.Add(i);
            // a route of one waypoint or none takes the new one at its end
            if (this.pointIndexListBox.Items.Count == 0)
                this.pointIndexListBox.Items.Add(_pntCnt);

            this.pointIndexListBox.SelectedIndex = 0;
            this.Text = "Insert Waypoint: " + Math.Round(_pt.Point.X, 2) + ", " + Math.Round(_pt.Point.Y, 2);
        }

        private void insertButton_Click(object sender, EventArgs e)
        {
            if (waypointInsertEvent != null)
                waypointInsertEvent();

            Close();
        }

        private void canceBlutton_Click(object sender, EventArgs e)
        {
            Close();
        }

        public UtmPoint getInsertedWaypoint()
        {
            return _pt;
        }

        public int getInsertedWaypointIndex()
        {
            // The selected item is the int that was added to the list, read back through its text.
            return Int32.Parse(this.pointIndexListBox.SelectedItem.ToString());
        }
    }
}
