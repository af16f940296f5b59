/*
 * xUnit tests of the race plotter form, each run on a new copy of the shipped race/default folder.
 * Calibration takes two map clicks, and each click is matched to a fiducial in a PointSelector
 * dialog. The result is written to map.ini, and a second form reads it back. Other tests check
 * that an edited waypoint is saved to waypoints.xml and that a map.ini with no final line break is
 * still read. Private members are reached by reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RacePlotter;
using Xunit;

namespace Tests
{
    public class RacePlotterTests
    {
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void calibrationWritesTheScaleThatTheNextStartReadsBackInEitherOrder(int first)
        {
            // first picks which of the two points is clicked first.
            System.Drawing.Point[] clicks = { new System.Drawing.Point(100, 80), new System.Drawing.Point(500, 380) };
            string folder = copyRaceFolder();
            using (RacePlotterForm form = new RacePlotterForm())
            {
                form.Show();
                ((ToolStripMenuItem)Device.control<MenuStrip>(form, "menuStrip1").Items[1]).PerformClick();

                // This opening click is cancelled through the button named canceBlutton, and it
                // must leave no trace in the saved scale.
                clickMap(form, 300, 300);
                chooseFiducial(0, "canceBlutton");
                clickMap(form, clicks[first].X, clicks[first].Y);
                chooseFiducial(first, "selectButton");
                clickMap(form, clicks[1 - first].X, clicks[1 - first].Y);
                chooseFiducial(1 - first, "selectButton");
            }

            // Both orders of clicking must produce this same file, built from the two clicks and
            // their chosen waypoints.
            Assert.Equal("scaleDeltaX=5\r\nscaleDeltaY=-3.75\r\nscaleX=" + (100.0 / 488780) + "\r\nscaleY=" + (80.0 / 4874860) + "\r\n",
                File.ReadAllText(Path.Combine(folder, "map.ini")));
            using (RacePlotterForm form = new RacePlotterForm())
            {
                // A new form reads map.ini at start. Click1 and Click2 come back in a fixed order,
                // whichever was clicked first.
                object strategy = typeof(RacePlotterForm).GetField("_strategy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal(new System.Drawing.Point(100, 80), strategy.GetType().GetProperty("Click1").GetValue(strategy));
                Assert.Equal(new System.Drawing.Point(500, 380), strategy.GetType().GetProperty("Click2").GetValue(strategy));
            }
        }

        [Fact]
        public void editedWaypointIsSavedToTheWaypointsFile()
        {
            string folder = copyRaceFolder();
            using (RacePlotterForm form = new RacePlotterForm())
            {
                form.Show();
                MenuStrip menu = Device.control<MenuStrip>(form, "menuStrip1");
                ((ToolStripMenuItem)menu.Items[2]).PerformClick();
                // lastOpen returns the selector that the menu click just opened.
                PointSelector selector = Device.lastOpen<PointSelector>();
                Device.control<ListBox>(selector, "waypointListBox").SelectedIndex = 2;
                Device.control<Button>(selector, "selectButton").PerformClick();
                PointEditor editor = Device.lastOpen<PointEditor>();
                // The point returned by getEditedPoint is changed in place before Edit is pressed.
                editor.getEditedPoint().Point.X = 488845.5;
                Device.control<Button>(editor, "editButton").PerformClick();
                ((ToolStripMenuItem)((ToolStripMenuItem)menu.Items[0]).DropDownItems[0]).PerformClick();
            }

            // The file is read after the form is disposed, once the save menu item has run.
            string saved = File.ReadAllText(Path.Combine(folder, "waypoints.xml"));
            // Only x of the cone waypoint changes, and its y stays the same.
            Assert.Contains("note=\"cone\" handle=\"cone\" x=\"488845.5\" y=\"4874805\"", saved);
        }

        [Fact]
        public void mapIniWithoutALineBreakAtItsEndIsReadWhole()
        {
            string ini = Path.Combine(copyRaceFolder(), "map.ini");
            // TrimEnd also strips the final line break.
            File.WriteAllText(ini, File.ReadAllText(ini).TrimEnd());
            using (RacePlotterForm form = new RacePlotterForm())
            {
                object strategy = typeof(RacePlotterForm).GetField("_strategy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Assert.Equal("ok", Device.control<StatusStrip>(form, "statusStrip1").Items[0].Text);
                // A Click2 other than the default Point shows that the last line was read.
                Assert.NotEqual(new System.Drawing.Point(), strategy.GetType().GetProperty("Click2").GetValue(strategy));
            }
        }

        /*
         * the shipped race folder in a new working folder
         */
        private static string copyRaceFolder()
        {
            // A Guid gives every call a separate folder under the temp path.
            string root = Path.Combine(Path.GetTempPath(), "race" + Guid.NewGuid());
            string folder = Path.Combine(Path.Combine(root, "race"), "default");
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "race", "default")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            // The forms are expected to find race/default under the current directory. This
            // setting is process-wide, and the tests do not restore it.
            Directory.SetCurrentDirectory(root);
            return folder;
        }

        private static void clickMap(RacePlotterForm form, int x, int y)
        {
            // The private click handler is called directly, with a null sender and a single left
            // click at x, y.
            typeof(RacePlotterForm).GetMethod("mapPictureBox_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        private static void chooseFiducial(int index, string button)
        {
            // The click has just opened this selector, and the waypoint at index is chosen in it.
            PointSelector selector = Device.lastOpen<PointSelector>();
            Device.control<ListBox>(selector, "waypointListBox").SelectedIndex = index;
            Device.control<Button>(selector, button).PerformClick();
        }
    }
}
