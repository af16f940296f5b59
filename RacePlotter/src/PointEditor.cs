/*
 * Shows one waypoint in two property grids, the UtmPoint itself and its Point. The Edit button
 * raises pointEditEvent so the owner can read the point back through getEditedPoint.
 */
using System;
using System.Windows.Forms;
using UtmConvert;

namespace RacePlotter {
  public partial class PointEditor : Form {
    public event pointEditEventHandler pointEditEvent;
    private UtmPoint _pt;

    public PointEditor(UtmPoint pt) {
      InitializeComponent();
      _pt = pt;

      utmPointPropertyGrid.SelectedObject = _pt;
      pointPropertyGrid.SelectedObject = _pt.Point;
      
      // The title rounds each coordinate to two decimals, so 488816.658 shows as 488816.66.
      Text = "Edit Point: "
        + Math.Round(_pt.Point.X, 2) + ", " 
        + Math.Round(_pt.Point.Y, 2);
    }

    public delegate void pointEditEventHandler();

    private void editButton_Click(object sender, EventArgs e) {
      if (pointEditEvent != null)
        pointEditEvent();
    }

    private void doneBlutton_Click(object sender, EventArgs e) {
      this.Close();
    }
    
    public UtmPoint getEditedPoint() {
      return _pt;
    }
  }
}
