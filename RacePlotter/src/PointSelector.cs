/*
 * Lists the given points so the user can pick one. Select and a double-click both raise
 * pointSelectEvent, Cancel raises pointSelectCancelEvent, and the form then closes in every case.
 */
using System;
using System.Windows.Forms;
using UtmConvert;
using System.Collections.Generic;


namespace RacePlotter {
  public partial class PointSelector : Form {
    public event pointSelectEventHandler pointSelectEvent;
    public event pointSelectEventHandler pointSelectCancelEvent;
    public delegate void pointSelectEventHandler();

    private List<UtmPoint> _points;

    public PointSelector(List<UtmPoint> pts) {
      InitializeComponent();

      _points = pts;

      foreach (UtmPoint p in _points)
        waypointListBox.Items.Add(
          "zone:" + p.Zone
          +", x:" + p.Point.X
          +", y:" + p.Point.Y
          +", note:" + p.Note
          +", handle:" + p.Handle
        );

      if (waypointListBox.Items.Count > 0)
        waypointListBox.SelectedIndex = 0;
    }

    private void selectButton_Click(object sender, EventArgs e) {
      selectPoint();
    }

    public UtmPoint getSelectedPoint() {
      // Items were added in list order, so the ListBox index is also the index into _points.
      return _points[waypointListBox.SelectedIndex];
    }

    private void canceBlutton_Click(object sender, EventArgs e) {
      if (pointSelectCancelEvent != null)
        pointSelectCancelEvent();
      this.Close();
    }

    private void waypointListBox_DoubleClick(object sender, EventArgs e) {
      selectPoint();
    }

    private void selectPoint() {
      // The event is raised before Close so handlers can still call getSelectedPoint.
      if (pointSelectEvent != null)
        pointSelectEvent();
      this.Close();
    }
  }
}
