/*
 * Runs the system controller's main form end to end against Device objects whose port names are
 * written into the settings for the platform, navigation and GPS ports, then checks what the form
 * logs, draws, saves and sends back. Each test first calls workingFolder, which builds a fresh
 * folder of settings and makes it the current directory, so the relative logs, waypoints.xml and
 * saved images of one test never mix with another's. Tests feed frames to the devices, let the
 * form handle them through Device.pump, and read the event, error and data logs through log and
 * occurrences. drive keeps the encoder count rising across calls by taking and returning it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using system_controller;
using Xunit;

namespace Tests
{
    public class SystemControllerTests
    {
        /// <summary>
        /// An NMEA GGA sentence with fix quality 1, sent by the GPS device to give the form a
        /// position.
        /// </summary>
        private const string GGA = "$GPGGA,183000.00,4401.5930,N,12308.4132,W,1,08,0.9,130.4,M,-21.3,M,,*5C\r\n";
        /// <summary>
        /// A GGA sentence with fix quality 0 and empty position fields, used to take the fix away.
        /// </summary>
        private const string NO_FIX = "$GPGGA,183001.00,,,,,0,00,99.9,,,,,,*5F\r\n";

        /// <summary>
        /// Points the waypoint file and the camera frame folder at missing paths and feeds the
        /// platform and navigation devices malformed frames, then checks that each failure reached
        /// the error log.
        /// </summary>
        [Fact]
        public void settingsAreReadAndErrorsOfEveryPartAreLogged()
        {
            using (Device platform = new Device())
            using (Device navigation = new Device())
            {
                // With waypoints=nowhere.xml the form cannot load a route, and the missing file
                // name has to show up in the error log.
                workingFolder(platform, navigation, "waypoints=nowhere.xml");
                Environment.SetEnvironmentVariable("CAMERA_FRAMES", "/nonexistent/frames");
                using (SystemControllerMainForm form = new SystemControllerMainForm())
                {
                    form.Show();
                    click(form, "platformControllerToolStripMenuItem");
                    click(form, "navigationControllerToolStripMenuItem");
                    click(form, "visionSystemToolStripMenuItem");
                    // Starting the camera on the missing frame folder is what logs the
                    // "/nonexistent/frames" error, which also reaches the status text box.
                    Device.control<Button>(Device.lastOpen<VisionSystem.VisionSystemMainForm>(), "startCameraButton").PerformClick();
                    // workingFolder sends COM1 to a missing path, so there is no fix and the
                    // insert is refused with a status message.
                    click(form, "insertWaypointToolStripMenuItem");
                    Assert.Equal("No GPS fix: no waypoint to insert", Device.control<StatusStrip>(form, "statusStrip1").Items[0].Text);
                    // Frames the two parsers cannot read, each of which has to log an error naming
                    // its parsSerialData method.
                    platform.send(":1;");
                    navigation.send("bad;");
                    // The navigation frame was sent last, so the test waits for its error before
                    // reading the log once.
                    Device.pump(() => log("error").Contains("NavigationStrategy.parsSerialData"));

                    string errors = log("error");
                    Assert.Contains("nowhere.xml", errors);
                    Assert.Contains("/nonexistent/frames", errors);
                    Assert.Contains("PlatformStrategy.parsSerialData", errors);
                    Assert.Contains("NavigationStrategy.parsSerialData", errors);
                    Assert.Contains("/nonexistent/frames", Device.control<TextBox>(form, "statusTextBox").Text);
                }
            }
        }

        /// <summary>
        /// Calibrates the map with two picked waypoints, checks the drawn route, then inserts a
        /// waypoint at the GPS position and checks the saved file.
        /// </summary>
        [Fact]
        public void calibrationDrawsTheRouteAndAnInsertedWaypointIsSaved()
        {
            using (Device gps = new Device())
            using (Device platform = new Device())
            using (Device navigation = new Device())
            {
                workingFolder(platform, navigation, "gps_module_port_name=" + gps.PortName);
                using (SystemControllerMainForm form = new SystemControllerMainForm())
                {
                    form.Show();
                    PictureBox map = Device.control<PictureBox>(form, "mapPictureBox");
                    // Each map click opens a PointPickerForm; the first and third clicks pick
                    // waypoints 0 and 3, and the middle one is cancelled.
                    clickMap(form, 100, 380);
                    pickWaypoint(0, "selectButton");
                    clickMap(form, 300, 300);
                    pickWaypoint(1, "canceBlutton");
                    clickMap(form, 500, 80);
                    pickWaypoint(3, "selectButton");
                    // (300, 230) lies on the straight line from the click at (100, 380) to the one
                    // at (500, 80): y = 380 − 0.75 × 200 = 230. Red is expected there, and no
                    // green at the cancelled click.
                    Assert.Equal(Color.Red.ToArgb(), ((Bitmap)map.Image).GetPixel(300, 230).ToArgb());
                    Assert.NotEqual(Color.Green.ToArgb(), ((Bitmap)map.Image).GetPixel(300, 300).ToArgb());

                    // Nine identical fixed sentences. Pump is given a condition that is never met,
                    // so it runs to its own limit before the insert is tried.
                    gps.send(GGA + GGA + GGA + GGA + GGA + GGA + GGA + GGA + GGA);
                    Device.pump(() => false);
                    click(form, "insertWaypointToolStripMenuItem");
                    WaypointInserter inserter = Device.lastOpen<WaypointInserter>();
                    // Selecting index 1 places the new waypoint after it, which is why the reread
                    // file shows it at index 2 of five.
                    Device.control<ListBox>(inserter, "pointIndexListBox").SelectedIndex = 1;
                    Device.control<Button>(inserter, "insertButton").PerformClick();
                    click(form, "saveWaypointsToolStripMenuItem");
                }
            }

            // Reading the saved file back shows the insert reached disk: five points after one was
            // added.
            UtmConvert.XmlParser parser = new UtmConvert.XmlParser();
            parser.readFile("waypoints.xml");
            parser.Parse("ddd_dd");
            UtmConvert.UtmPoint inserted = parser.UtmPointSetList[0].Points[2];
            Assert.Equal(5, parser.UtmPointSetList[0].Points.Count);
            Assert.Equal("dummy", inserted.Note);
            Assert.Equal("10T", inserted.Zone);
            // Precision 0 compares the values after rounding to whole metres.
            Assert.Equal(488763.0, inserted.Point.X, 0);
            Assert.Equal(4874831.3, inserted.Point.Y, 0);
        }

        /// <summary>
        /// Runs a full race with a cone visible in every camera frame and checks the ordered event
        /// log, the data log, a saved image and the frames sent to both devices.
        /// </summary>
        [Fact]
        public void raceFollowsTheWaypointsAndTouchesTheCone()
        {
            using (Device platform = new Device())
            using (Device navigation = new Device())
            {
                workingFolder(platform, navigation);
                Environment.SetEnvironmentVariable("CAMERA_FRAMES", frames(true));
                using (SystemControllerMainForm form = new SystemControllerMainForm())
                {
                    form.Show();
                    startRace(form, platform, navigation);

                    // drive returns the last encoder count, so the next drive continues from it
                    // and the counts never go backwards.
                    int counts = drive(navigation, 0, "prepairing to look for cone");
                    Device.pump(() => log("event").Contains("see cone"));
                    // Platform frame sent once the cone is seen, after which the event log is
                    // expected to record the cone as touched.
                    platform.send("h:1;");
                    Device.pump(() => true);
                    counts = drive(navigation, counts, "finished race");

                    Assert.Contains("finished race", Device.control<TextBox>(form, "statusTextBox").Text);
                }
                string events = log("event");
                // Each event line is cut after its first ": ", and any line starting with
                // "prepairing" is reduced to that fixed text, so the comparison ignores the prefix
                // and whatever follows that one event.
                Assert.Equal(new string[] { "race started", "arrived at waypoint 0, start, ", "arrived at waypoint 1, turn, dummy",
                    "prepairing to look for cone", "see cone, saving image", "touched cone", "saving image of touched cone",
                    "arrived at waypoint 2, cone, cone", "finished race" },
                    events.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Substring(l.IndexOf(": ") + 2)).Select(l => l.StartsWith("prepairing") ? "prepairing to look for cone" : l).ToArray());
                // The data log needs more than ten lines, the race has to leave a PNG in the
                // working folder, and the navigation device has to receive three fixed frames
                // first.
                Assert.True(File.ReadAllLines(Directory.GetFiles("logs/data")[0]).Length > 10);
                Assert.NotEmpty(Directory.GetFiles(".", "*.png"));
                string toNavigation = Encoding.ASCII.GetString(navigation.received());
                Assert.StartsWith("k:\0;n:\u0002;m:<;", toNavigation);
                Assert.Contains("m:\u0014;", toNavigation);
                Assert.Contains("l:", toNavigation);
                Assert.Contains("l:\u0001;", Encoding.ASCII.GetString(platform.received()));
            }
        }

        /// <summary>
        /// With no cone in any frame, both the first cone and the finish cone are searched for and
        /// given up, and the race still finishes.
        /// </summary>
        [Fact]
        public void raceSearchesForAConeItCannotSee()
        {
            using (Device platform = new Device())
            using (Device navigation = new Device())
            {
                // search_distance=1 replaces that whole line in the copied map.ini.
                workingFolder(platform, navigation, "search_distance=1");
                // the finish is a cone too, looked for after the first one was given up
                File.WriteAllText("waypoints.xml", File.ReadAllText("waypoints.xml").Replace("note=\"\" handle=\"finish\"", "note=\"cone\" handle=\"finish\""));
                Environment.SetEnvironmentVariable("CAMERA_FRAMES", frames(false));
                using (SystemControllerMainForm form = new SystemControllerMainForm())
                {
                    form.Show();
                    startRace(form, platform, navigation);

                    int counts = 0;
                    // Two rounds, one per cone; times tells drive which occurrence of each event
                    // to wait for.
                    for (int times = 1; times <= 2; times++)
                    {
                        counts = drive(navigation, counts, "prepairing to look for cone", times);
                        Device.pump(() => false);
                        // Right after preparing and one pump, the search count still equals the
                        // number of earlier rounds, so the search only starts on later pumps,
                        // which are tried at most five times here.
                        Assert.Equal(times - 1, occurrences("executing search pattern"));
                        for (int i = 0; i < 5 && occurrences("executing search pattern") < times; i++)
                            Device.pump(() => occurrences("executing search pattern") == times);
                        // Waits for the times-th "giving up", not just any.
                        counts = drive(navigation, counts, "giving up", times);
                    }
                    counts = drive(navigation, counts, "finished race");
                }
                string events = log("event");
                Assert.Contains("can't see cone, executing search pattern", events);
                Assert.Contains("can't see cone, giving up", events);
                Assert.Contains("finished race", events);
            }
        }

        /// <summary>
        /// Stops the race while the vehicle is steering toward a seen cone, then checks that
        /// neither device gets another frame and the camera reports no more updates.
        /// </summary>
        [Fact]
        public void stopRaceWhileDrivingToTheConeSendsNothingMoreAndStopsTheCamera()
        {
            using (Device platform = new Device())
            using (Device navigation = new Device())
            {
                workingFolder(platform, navigation);
                Environment.SetEnvironmentVariable("CAMERA_FRAMES", frames(true));
                using (SystemControllerMainForm form = new SystemControllerMainForm())
                {
                    form.Show();
                    startRace(form, platform, navigation);
                    int counts = drive(navigation, 0, "prepairing to look for cone");
                    Device.pump(() => log("event").Contains("see cone"));
                    // received() is called here only to empty what the device has got so far, so
                    // that the loop below sees only new frames.
                    navigation.received();
                    // the drive to the cone has begun once touchCone steers on a navigation frame
                    for (int i = 0; i < 60 && !navigation.receivedText().Contains("l:"); i++)
                        counts = drive(navigation, counts, "never", 1, 1);

                    // After the stop both devices are emptied and 60 more navigation frames are
                    // sent, none of which may cause a reply.
                    click(form, "stopRaceToolStripMenuItem");
                    navigation.received();
                    platform.received();
                    drive(navigation, counts, "never");
                    // Reaches the vision form through the private _data field and its Vision
                    // property by reflection, so that camera updates after the stop can be
                    // counted.
                    object data = typeof(SystemControllerMainForm).GetField("_data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    int frames = 0;
                    ((VisionSystem.VisionSystemMainForm)data.GetType().GetProperty("Vision").GetValue(data)).updateDataEvent += () => frames++;
                    // 300 ms gives any late camera update or reply time to arrive before the three
                    // emptiness checks.
                    Thread.Sleep(300);

                    Assert.Empty(navigation.received());
                    Assert.Empty(platform.received());
                    Assert.Equal(0, frames);
                }
            }
        }

        /// <summary>
        /// Swaps the cone frame for an empty one while the cone is being approached, and checks
        /// that the cone is looked for again and the search pattern does not run.
        /// </summary>
        [Fact]
        public void coneLostWhileApproachingIsLookedForAgainBeforeTheSearch()
        {
            using (Device platform = new Device())
            using (Device navigation = new Device())
            {
                workingFolder(platform, navigation);
                // cone is the folder the camera reads, and its frame is replaced later.
                string cone = frames(true);
                Environment.SetEnvironmentVariable("CAMERA_FRAMES", cone);
                using (SystemControllerMainForm form = new SystemControllerMainForm())
                {
                    form.Show();
                    startRace(form, platform, navigation);
                    int counts = drive(navigation, 0, "prepairing to look for cone");
                    Device.pump(() => log("event").Contains("see cone"));

                    // File.Replace moves the cone-less frame over the cone frame, so the camera's
                    // next read shows no cone; the 300 ms sleep gives it time to read.
                    File.Replace(Path.Combine(frames(false), "1.png"), Path.Combine(cone, "1.png"), null);
                    Thread.Sleep(300);
                    drive(navigation, counts, "lost sight of cone");
                    Device.pump(() => false);
                    click(form, "stopRaceToolStripMenuItem");
                }
                Assert.Contains("lost sight of cone, resuming looking", log("event"));
                Assert.DoesNotContain("executing search pattern", log("event"));
            }
        }

        /// <summary>
        /// Compares two data rows, one taken while the GPS fix holds and one taken after the fix is
        /// lost.
        /// </summary>
        [Fact]
        public void lostGpsFixIsNoLongerBlendedIntoTheLocation()
        {
            using (Device gps = new Device())
            using (Device platform = new Device())
            using (Device navigation = new Device())
            {
                workingFolder(platform, navigation, "gps_module_port_name=" + gps.PortName);
                using (SystemControllerMainForm form = new SystemControllerMainForm())
                {
                    form.Show();
                    startRace(form, platform, navigation);
                    // Nine fixed sentences, then one navigation frame at count 250, which logs the
                    // first data row.
                    gps.send(string.Concat(Enumerable.Repeat(GGA, 9)));
                    Device.pump(() => true);
                    drive(navigation, 0, "never", 1, 1);
                    // Fifteen no-fix sentences, then a frame at count 500, which logs the second
                    // row.
                    gps.send(string.Concat(Enumerable.Repeat(NO_FIX, 15)));
                    Device.pump(() => true);
                    drive(navigation, 250, "never", 1, 1);
                    click(form, "stopRaceToolStripMenuItem");
                }
                // Skip(1) drops the header row, and each row is split into tab-separated columns.
                string[][] lines = File.ReadAllLines(Directory.GetFiles("logs/data")[0]).Skip(1).Select(l => l.Split('\t')).ToArray();
                // While the fix holds, columns 2 and 6 differ. After the fix is lost, they must be
                // equal.
                Assert.NotEqual(lines[0][2], lines[0][6]);
                Assert.Equal(lines[1][2], lines[1][6]);
            }
        }

        /// <summary>
        /// With a route of one waypoint, the inserter still reports index 1.
        /// </summary>
        [Fact]
        public void waypointInsertsIntoARouteOfOneWaypoint()
        {
            using (WaypointInserter inserter = new WaypointInserter(new UtmConvert.UtmPoint(), 1))
                Assert.Equal(1, inserter.getInsertedWaypointIndex());
        }

        /// <summary>
        /// Drives nine steps with compass frames alternating around the wrap and checks where the
        /// last logged position ends up.
        /// </summary>
        [Fact]
        public void deadReckoningHeadsEastWithTheCompassEitherSideOfTheWrap()
        {
            using (Device platform = new Device())
            using (Device navigation = new Device())
            {
                workingFolder(platform, navigation);
                using (SystemControllerMainForm form = new SystemControllerMainForm())
                {
                    form.Show();
                    // The race is started without startRace, so the only platform frames are the
                    // alternating ones below.
                    click(form, "startRaceToolStripMenuItem");
                    for (int i = 1; i <= 9; i++)
                    {
                        // Odd steps send q:7370 and even steps send q:7570, the two values that
                        // the test name places on either side of the compass wrap.
                        platform.send(i % 2 == 0 ? "q:7570;" : "q:7370;");
                        Device.pump(() => true);
                        // The encoder count rises by 250 per step and reaches 2250 after nine
                        // steps.
                        navigation.send("a:32934;d:" + (i * 250) + ";");
                        Device.pump(() => true);
                    }
                    click(form, "stopRaceToolStripMenuItem");
                }
                string[] last = File.ReadAllLines(Directory.GetFiles("logs/data")[0]).Last().Split('\t');
                // Column 2 of the last data row has to end between 488763.5 and 488765.
                Assert.InRange(double.Parse(last[2]), 488763.5, 488765);
            }
        }

        /// <summary>
        /// In race mode, the platform's j:0 frame starts the race only once, and closing the form
        /// sends the shutdown frames.
        /// </summary>
        [Fact]
        public void resetSwitchStartsTheRaceOnceAndClosingShutsDown()
        {
            using (Device platform = new Device())
            using (Device navigation = new Device())
            {
                workingFolder(platform, navigation, "race_mode=yes");
                // The form is not in a using block, because closing it is part of the test.
                SystemControllerMainForm form = new SystemControllerMainForm();
                form.Show();
                // The first j:0 creates logs/event. The second one must not start another race, so
                // only one event log file may exist.
                platform.send("j:0;");
                Device.pump(() => Directory.Exists("logs/event"));
                platform.send("j:0;");
                Device.pump(() => false);
                Assert.Single(Directory.GetFiles("logs/event"));
                Assert.Contains("race started", log("event"));
                // Empties what navigation got during the race, so that only the frames caused by
                // closing remain.
                navigation.received();

                form.Close();

                // Closing has to send navigation exactly these two frames and leave m:\0; as the
                // platform's last frame.
                string toNavigation = Encoding.ASCII.GetString(navigation.received());
                Assert.Equal("m:\0;n:\0;", toNavigation);
                Assert.EndsWith("m:\0;", Encoding.ASCII.GetString(platform.received()));
            }
        }

        /// <summary>
        /// Starts the race and sends one platform frame, pumping so that it is handled before any
        /// navigation frames.
        /// </summary>
        private static void startRace(SystemControllerMainForm form, Device platform, Device navigation)
        {
            click(form, "startRaceToolStripMenuItem");
            platform.send("q:2970;");
            Device.pump(() => true);
        }

        /*
         * navigation frames whose encoder counts grow by half a metre each, until the event log
         * holds the given text the given times, or the given number of frames was sent
         */
        private static int drive(Device navigation, int counts, string until, int times = 1, int frames = 60)
        {
            // Stops early once the event log holds until at least times times. With text that
            // never appears, such as "never", exactly frames frames are sent. For example,
            // drive(navigation, 0, "never", 1, 1) sends d:250 once and returns 250.
            for (int i = 0; i < frames && occurrences(until) < times; i++)
            {
                counts += 250;
                navigation.send("a:32934;d:" + counts + ";");
                Device.pump(() => true);
            }
            return counts;
        }

        /// <summary>
        /// Counts non-overlapping occurrences in the event log. Splitting "a x b x" on "x" gives
        /// three parts, so two.
        /// </summary>
        private static int occurrences(string text)
        {
            return log("event").Split(new[] { text }, StringSplitOptions.None).Length - 1;
        }

        /// <summary>
        /// Returns the text of the first file in logs/kind, or "" while that folder does not exist
        /// yet.
        /// </summary>
        private static string log(string kind)
        {
            string folder = Path.Combine("logs", kind);
            if (!Directory.Exists(folder))
                return "";
            // FileShare.ReadWrite lets this open succeed while the form still holds the log open
            // for writing.
            using (FileStream stream = new FileStream(Directory.GetFiles(folder)[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(stream).ReadToEnd();
        }

        /*
         * a new working folder with the shipped settings, the ports set to the devices
         */
        private static void workingFolder(Device platform, Device navigation, params string[] settings)
        {
            // The Guid gives each test its own folder.
            string root = Path.Combine(Path.GetTempPath(), "controller" + Guid.NewGuid());
            Directory.CreateDirectory(root);
            string shipped = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(shipped, "map.jpg"), Path.Combine(root, "map.jpg"));
            File.Copy(Path.Combine(shipped, "waypoints.xml"), Path.Combine(root, "waypoints.xml"));
            // COM1 is sent to a missing path, and COM3 and COM5 become the platform and navigation
            // devices' ports.
            string ini = File.ReadAllText(Path.Combine(shipped, "map.ini"))
                .Replace("=COM1\r\n", "=/nonexistent/COM1\r\n").Replace("=COM3\r\n", "=" + platform.PortName + "\r\n").Replace("=COM5\r\n", "=" + navigation.PortName + "\r\n");
            foreach (string setting in settings)
            {
                // The key keeps its '=', as in "search_distance=" for "search_distance=1". It must
                // start a line other than the first, because the search includes the preceding
                // "\r\n". The rest of that line is then replaced by the setting.
                string key = setting.Substring(0, setting.IndexOf('=') + 1);
                int start = ini.IndexOf("\r\n" + key) + 2;
                ini = ini.Remove(start, ini.IndexOf("\r\n", start) - start).Insert(start, setting);
            }
            File.WriteAllText(Path.Combine(root, "map.ini"), ini);
            // Making root the current directory lets the form and the tests share relative paths
            // such as logs and waypoints.xml.
            Directory.SetCurrentDirectory(root);
        }

        private static string frames(bool cone)
        {
            string folder = Path.Combine(Path.GetTempPath(), "frames" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            // One 160 × 120 gray frame named 1.png. The 30 × 40 cone spans x 65 to 94, so it is
            // centred on x 80, the middle of the frame.
            using (Bitmap frame = new Bitmap(160, 120))
            using (Graphics g = Graphics.FromImage(frame))
            {
                g.Clear(Color.Gray);
                if (cone)
                    g.FillRectangle(new SolidBrush(Color.FromArgb(255, 102, 0)), 65, 40, 30, 40);
                frame.Save(Path.Combine(folder, "1.png"), System.Drawing.Imaging.ImageFormat.Png);
            }
            return folder;
        }

        /// <summary>
        /// Looks only one level into each top menu and clicks every item with that name. An unknown
        /// name clicks nothing.
        /// </summary>
        private static void click(Form form, string menuItem)
        {
            foreach (ToolStripMenuItem top in Device.control<MenuStrip>(form, "menuStrip1").Items)
                foreach (ToolStripItem item in top.DropDownItems)
                    if (item.Name == menuItem)
                        item.PerformClick();
        }

        private static void clickMap(SystemControllerMainForm form, int x, int y)
        {
            // Calls the private map click handler by reflection with a null sender and a left
            // click at (x, y), as if the map had been clicked there.
            typeof(SystemControllerMainForm).GetMethod("mapPictureBox_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        private static void pickWaypoint(int index, string button)
        {
            // Uses the last opened picker, selects the index in its first ListBox and finds the
            // button by name.
            PointPickerForm picker = Device.lastOpen<PointPickerForm>();
            picker.Controls.OfType<ListBox>().First().SelectedIndex = index;
            picker.Controls.OfType<Button>().First(b => b.Name == button).PerformClick();
        }
    }
}
