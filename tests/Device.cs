/*
 * A device at the end of a pseudo-terminal for the tests: the program opens PortName, the test
 * writes what the device sends and reads what the program sent. Needs the modem-line stand-in
 * (stubs/serial/modemlines.so) in LD_PRELOAD, as the README's test command sets it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class Device : IDisposable
    {
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int fcntl(int fd, int cmd, int arg);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        private const int O_RDWR = 2, O_NOCTTY = 0x100, F_SETFL = 4, O_NONBLOCK = 0x800;

        private int _master;

        public string PortName { get; private set; }

        public Device()
        {
            SerialDriver.Driver.patch();
            _master = posix_openpt(O_RDWR | O_NOCTTY);
            grantpt(_master);
            unlockpt(_master);
            fcntl(_master, F_SETFL, O_NONBLOCK);
            PortName = Marshal.PtrToStringAnsi(ptsname(_master));
        }

        public void send(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            write(_master, bytes, (IntPtr)bytes.Length);
        }

        /*
         * what the program sent, waiting a little for it to arrive
         */
        public byte[] received()
        {
            List<byte> all = new List<byte>();
            byte[] buffer = new byte[4096];
            for (int i = 0; i < 10; i++)
            {
                Thread.Sleep(20);
                int n = (int)read(_master, buffer, (IntPtr)buffer.Length);
                for (int j = 0; j < n; j++)
                    all.Add(buffer[j]);
            }
            return all.ToArray();
        }

        public string receivedText()
        {
            return Encoding.ASCII.GetString(received());
        }

        public void Dispose()
        {
            close(_master);
        }

        /*
         * lets the driver stand-in raise the port events of every open form, then runs the
         * window messages until the condition holds
         */
        public static void pump(Func<bool> until)
        {
            Thread.Sleep(50);
            SerialDriver.Driver.poll();
            for (int i = 0; i < 100 && !until(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static T lastOpen<T>() where T : Form
        {
            T last = null;
            foreach (Form form in Application.OpenForms)
                if (form is T) last = (T)form;
            return last;
        }
    }
}
