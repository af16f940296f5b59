/*
 * Stand-in for the robot's camera and its library (the camera is not on this machine): gives the
 * picture files of a folder as frames, one after another at a steady pace, looping, from start
 * until stop. The folder is the environment variable CAMERA_FRAMES, or camera/ in the working
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;

namespace Camera
{
    public class CameraDevice
    {
        private const int FRAME_MS = 100;

        public delegate void newFrameEventHandler(Bitmap frame);
        public event newFrameEventHandler newFrameEvent;

        private string _folder;
        private volatile bool _running = false;

        public CameraDevice()
        {
            _folder = Environment.GetEnvironmentVariable("CAMERA_FRAMES") ?? "camera";
        }

        /*
         * throws when the folder does not exist or holds no pictures
         */
        public void start()
        {
            List<string> files = new List<string>();
            foreach (string file in Directory.GetFiles(_folder))
            {
                string extension = Path.GetExtension(file).ToLowerInvariant();
                if (extension == ".png" || extension == ".jpg" || extension == ".bmp")
                    files.Add(file);
            }
            if (files.Count == 0)
                throw new FileNotFoundException("no pictures in " + _folder);
            files.Sort();

            _running = true;
            Thread frameThread = new Thread(() => run(files));
            frameThread.IsBackground = true;
            frameThread.Start();
        }

        public void stop()
        {
            _running = false;
        }

        private void run(List<string> files)
        {
            for (int i = 0; _running; i = (i + 1) % files.Count)
            {
                Bitmap frame;
                using (Bitmap picture = new Bitmap(files[i]))
                    frame = new Bitmap(picture);

                if (newFrameEvent != null)
                    newFrameEvent(frame);
                Thread.Sleep(FRAME_MS);
            }
        }
    }
}
