/*
 * Stand-in for the serial port driver that Mono lacks. Mono's SerialPort never raises DataReceived
 * or PinChanged and does not take a ReceivedBytesThreshold. start() keeps the threshold that the
 * program sets, and starts a background thread that looks at every open form's SerialPort fields
 * every few tens of milliseconds: it raises DataReceived once BytesToRead reaches the threshold,
 * and PinChanged when CtsHolding or DsrHolding changed. Main runs a program through it:
 * mono SerialDriver.exe PROGRAM.exe (see stubs/serial/run).
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using HarmonyLib;

namespace SerialDriver
{
    public static class Driver
    {
        private const int POLL_MS = 30;

        private static ConditionalWeakTable<SerialPort, int[]> _thresholds = new ConditionalWeakTable<SerialPort, int[]>();
        private static Dictionary<SerialPort, bool[]> _pins = new Dictionary<SerialPort, bool[]>();
        private static bool _patched = false;

        [STAThread]
        static void Main(string[] args)
        {
            start();
            MethodInfo main = Assembly.LoadFrom(args[0]).EntryPoint;
            main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] });
        }

        /*
         * keeps the thresholds and starts the polling thread
         */
        public static void start()
        {
            patch();

            Thread pollThread = new Thread(new ThreadStart(run));
            pollThread.IsBackground = true;
            pollThread.Start();
        }

        /*
         * makes SerialPort keep the threshold it is given, once
         */
        public static void patch()
        {
            if (_patched)
                return;
            _patched = true;

            Harmony harmony = new Harmony("SerialDriver");
            PropertyInfo threshold = typeof(SerialPort).GetProperty("ReceivedBytesThreshold");
            harmony.Patch(threshold.GetSetMethod(), new HarmonyMethod(typeof(Driver).GetMethod("setThreshold", BindingFlags.NonPublic | BindingFlags.Static)));
            harmony.Patch(threshold.GetGetMethod(), new HarmonyMethod(typeof(Driver).GetMethod("getThreshold", BindingFlags.NonPublic | BindingFlags.Static)));
        }

        private static bool setThreshold(SerialPort __instance, int value)
        {
            _thresholds.GetValue(__instance, k => new int[1])[0] = value;
            return false;
        }

        private static bool getThreshold(SerialPort __instance, ref int __result)
        {
            int[] value;
            __result = _thresholds.TryGetValue(__instance, out value) ? value[0] : 1;
            return false;
        }

        private static void run()
        {
            while (true)
            {
                Thread.Sleep(POLL_MS);
                poll();
            }
        }

        /*
         * raises the port events of every open form once
         */
        public static void poll()
        {
            List<Form> forms = new List<Form>();
            try
            {
                foreach (Form form in Application.OpenForms)
                    forms.Add(form);
            }
            catch (InvalidOperationException)
            {
                return; // the list changed while it was read: next time
            }

            foreach (Form form in forms)
            {
                foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (field.FieldType == typeof(SerialPort))
                        raiseEvents((SerialPort)field.GetValue(form));
                }
            }
        }

        private static void raiseEvents(SerialPort port)
        {
            try
            {
                if (port == null || !port.IsOpen)
                    return;

                if (port.BytesToRead > 0 && port.BytesToRead >= port.ReceivedBytesThreshold)
                    raise(port, typeof(SerialDataReceivedEventArgs), SerialData.Chars);

                bool[] pins;
                if (!_pins.TryGetValue(port, out pins))
                    _pins[port] = pins = new bool[] { port.CtsHolding, port.DsrHolding };
                if (pins[0] != port.CtsHolding)
                {
                    pins[0] = port.CtsHolding;
                    raise(port, typeof(SerialPinChangedEventArgs), SerialPinChange.CtsChanged);
                }
                if (pins[1] != port.DsrHolding)
                {
                    pins[1] = port.DsrHolding;
                    raise(port, typeof(SerialPinChangedEventArgs), SerialPinChange.DsrChanged);
                }
            }
            catch (Exception e)
            {
                // a port closed or a form disposed between two looks
                Console.Error.WriteLine("SerialDriver: " + e.Message);
            }
        }

        private static void raise(SerialPort port, Type argsType, object change)
        {
            // both event argument types have only an internal constructor
            object args = Activator.CreateInstance(argsType, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { change }, null);
            typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { argsType }, null)
                .Invoke(port, new object[] { args });
        }
    }
}
