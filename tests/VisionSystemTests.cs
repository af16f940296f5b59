/*
 * Runs VisionSystemMainForm over folders of generated PNG frames, which the camera reads through
 * CAMERA_FRAMES. Checks what updateDataEvent reports about an orange cone, what saveRawImage
 * writes, and how a missing folder is reported. look sets the folder, starts the camera, waits on
 * a condition for at most about two seconds, then stops the camera.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using VisionSystem;
using Xunit;

namespace Tests
{
    public class VisionSystemTests
    {
        /// <summary>
        /// The same colour is passed to each VisionSystemMainForm constructor, so the drawn cones
        /// match what it looks for.
        /// </summary>
        private static readonly Color CONE = Color.FromArgb(255, 102, 0);

        [Fact]
        public void coneIsFoundAndItsTurnFollowsItsPlace()
        {
            // Four frames: cone centres at x 25 and x 135, 55 pixels on either side of the middle
            // at 80, then one centred cone, then no cone.
            string folder = frames(10, 120, 65, -1);
            List<int[]> seen = new List<int[]>();
            using (VisionSystemMainForm vision = new VisionSystemMainForm(255, 102, 0))
            {
                // Each update records whether a cone is acquired and the turn. The asserts rely on
                // updates arriving in file order.
                vision.updateDataEvent += () => { lock (seen) seen.Add(new int[] { vision.Data.ConeAquired ? 1 : 0, vision.Data.TurnMagnitude }); };
                look(vision, folder, () => seen.Count >= 4);
            }

            // A cone left of centre gives +88, one right of centre gives −87, a centred cone gives
            // about 0, and no cone gives 0 for both values.
            Assert.Equal(new int[] { 1, 88 }, seen[0]);
            Assert.Equal(new int[] { 1, -87 }, seen[1]);
            Assert.Equal(1, seen[2][0]);
            Assert.InRange(seen[2][1], -1, 1);
            Assert.Equal(new int[] { 0, 0 }, seen[3]);
        }

        [Fact]
        public void saveRawImageWritesTheFrameItHolds()
        {
            string folder = frames(10);
            // The frame folder is made current so that the saved image lands there. "*-*.png" then
            // matches the saved image but not 0.png.
            Directory.SetCurrentDirectory(folder);
            int count = 0;
            using (VisionSystemMainForm vision = new VisionSystemMainForm(255, 102, 0))
            {
                vision.updateDataEvent += () => count++;
                look(vision, folder, () => count > 0);
                vision.saveRawImage();
            }

            string[] saved = Directory.GetFiles(folder, "*-*.png");
            Assert.Single(saved);
            using (Bitmap image = new Bitmap(saved[0]))
            {
                // The cone spans x 10 to 39, so (25, 60) has the cone colour and (100, 60) is
                // gray.
                Assert.Equal(CONE.ToArgb(), image.GetPixel(25, 60).ToArgb());
                Assert.Equal(Color.Gray.ToArgb(), image.GetPixel(100, 60).ToArgb());
            }
        }

        [Fact]
        public void missingFrameFolderIsReported()
        {
            Exception error = null;
            using (VisionSystemMainForm vision = new VisionSystemMainForm(255, 102, 0))
            {
                // The missing folder reaches updateErrorEvent as the exception.
                vision.updateErrorEvent += e => error = e;
                Environment.SetEnvironmentVariable("CAMERA_FRAMES", "/nonexistent/frames");
                vision.initializeCamera();
                vision.startCamera();
            }

            Assert.IsType<DirectoryNotFoundException>(error);
        }

        private static void look(VisionSystemMainForm vision, string folder, Func<bool> until)
        {
            Environment.SetEnvironmentVariable("CAMERA_FRAMES", folder);
            vision.initializeCamera();
            vision.startCamera();
            // Polls every 20 ms, at most 100 times.
            for (int i = 0; i < 100 && !until(); i++)
                Thread.Sleep(20);
            vision.stopCamera();
        }

        /*
         * a folder of 160 x 120 gray frames, each with a 30 x 40 cone whose left edge is at the
         * given x (none for a negative x)
         */
        private static string frames(params int[] coneLeftEdges)
        {
            // Frames are named 0.png, 1.png and so on, in argument order.
            string folder = Path.Combine(Path.GetTempPath(), "frames" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            for (int i = 0; i < coneLeftEdges.Length; i++)
            {
                using (Bitmap frame = new Bitmap(160, 120))
                using (Graphics g = Graphics.FromImage(frame))
                {
                    g.Clear(Color.Gray);
                    if (coneLeftEdges[i] >= 0)
                        g.FillRectangle(new SolidBrush(CONE), coneLeftEdges[i], 40, 30, 40);
                    frame.Save(Path.Combine(folder, i + ".png"), ImageFormat.Png);
                }
            }
            return folder;
        }
    }
}
