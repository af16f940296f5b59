using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Camera;

namespace VisionSystem
{
    /// <summary>
    /// Looks for the orange cone in each camera frame: the pixels near the cone's colour, their
    /// count and the horizontal offset of their centre. Shows the latest frame and what was found.
    /// </summary>
    public partial class VisionSystemMainForm : Form
    {
        /// <summary>
        /// How far each colour channel of a pixel may be from the cone's colour.
        /// </summary>
        private const int COLOR_TOLERANCE = 40;
        /// <summary>
        /// The cone is acquired when at least one pixel in this many is near its colour.
        /// </summary>
        private const int PIXELS_PER_CONE_PIXEL = 500;
        private const int MAX_TURN = 127;

        //Define an event handler with an Exception argument.
        public delegate void updateErrorEventHandler(Exception error);
        public event updateErrorEventHandler updateErrorEvent;

        //Define an event handler with no arguments, raised after each frame is looked at.
        public delegate void updateDataEventHandler();
        public event updateDataEventHandler updateDataEvent;

        private readonly int _red;
        private readonly int _green;
        private readonly int _blue;
        private VisionData _data = new VisionData();
        private CameraDevice _camera;
        private Bitmap _rawImage;
        private object _imageLock = new object();

        public VisionSystemMainForm(int red, int green, int blue)
        {
            InitializeComponent();
            _red = red;
            _green = green;
            _blue = blue;
        }

        public VisionData Data
        {
            get { return _data; }
        }

        public void initializeCamera()
        {
            if (_camera != null)
                _camera.stop();
            _camera = new CameraDevice();
            _camera.newFrameEvent += new CameraDevice.newFrameEventHandler(lookAtFrame);
        }

        public void startCamera()
        {
            try
            {
                _camera.start();
                showStatus("camera started");
            }
            catch (Exception e)
            {
                updateError(e);
            }
        }

        public void stopCamera()
        {
            _camera.stop();
            showStatus("camera stopped");
        }

        /// <summary>
        /// Writes the latest frame to a file named with the date and time.
        /// </summary>
        public void saveRawImage()
        {
            string fileName = DateTime.Now.ToString().Replace('/', '-').Replace(':', '-') + ".png";
            try
            {
                lock (_imageLock)
                    _rawImage.Save(fileName, ImageFormat.Png);
                showStatus("saved " + fileName);
            }
            catch (Exception e)
            {
                updateError(e);
            }
        }

        private void lookAtFrame(Bitmap frame)
        {
            int width = frame.Width;
            int height = frame.Height;
            BitmapData bits = frame.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] pixels = new byte[bits.Stride * height];
            Marshal.Copy(bits.Scan0, pixels, 0, pixels.Length);
            frame.UnlockBits(bits);

            int count = 0;
            long sumX = 0;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int i = y * bits.Stride + x * 4;
                    if (Math.Abs(pixels[i + 2] - _red) <= COLOR_TOLERANCE
                        && Math.Abs(pixels[i + 1] - _green) <= COLOR_TOLERANCE
                        && Math.Abs(pixels[i] - _blue) <= COLOR_TOLERANCE)
                    {
                        count++;
                        sumX += x;
                    }
                }
            }

            _data.ConeAquired = count > 0 && count * PIXELS_PER_CONE_PIXEL >= width * height;
            if (_data.ConeAquired)
            {
                double middle = width / 2.0;
                _data.TurnMagnitude = (int)Math.Round((middle - (double)sumX / count) / middle * MAX_TURN);
            }
            else
                _data.TurnMagnitude = 0;

            lock (_imageLock)
                _rawImage = frame;

            if (updateDataEvent != null)
                updateDataEvent();
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(updateUi));
        }

        private void updateUi()
        {
            lock (_imageLock)
                framePictureBox.Image = new Bitmap(_rawImage);
            coneAquiredTextBox.Text = _data.ConeAquired.ToString();
            turnMagnitudeTextBox.Text = _data.TurnMagnitude.ToString();
        }

        private void showStatus(string status)
        {
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(() => toolStripStatusLabel1.Text = status));
        }

        private void updateError(Exception e)
        {
            showStatus(e.Message);
            if (updateErrorEvent != null)
                updateErrorEvent(e);
        }

        private void startCameraButton_Click(object sender, EventArgs e)
        {
            initializeCamera();
            startCamera();
        }

        private void stopCameraButton_Click(object sender, EventArgs e)
        {
            if (_camera != null)
                stopCamera();
        }

        private void saveRawImageButton_Click(object sender, EventArgs e)
        {
            saveRawImage();
        }
    }
}
