/*
 * Provides a base for serial-port strategies that wraps an RS232MainForm held in _rs232 and
 * forwards port opening, closing, command sending and silent-mode changes to it. Derived code
 * raises the parameterless events and the error event through the protected helpers, and each
 * helper does nothing when no handler is subscribed. _rs232 must be assigned before any of the
 * forwarding members is called.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using System.Diagnostics;

namespace RS232Port
{
    public class SerialStrategy
    {
        //Define an event handler with no arguments.
        public delegate void updateStatusEventHandler();
        public event updateStatusEventHandler updateStatusEvent;

        public event updateStatusEventHandler setSilentModeEvent;

        //Define an event handler with no arguments.
        public delegate void updateDataEventHandler();
        public event updateDataEventHandler updateDataEvent;

        //Define an event handler with no arguments.
        public delegate void updateUiEventHandler();
        public event updateUiEventHandler updateUiEvent;

        //Define an event handler with an Exception argument.
        public delegate void updateErrorEventHandler(Exception error);
        public event updateErrorEventHandler updateErrorEvent;

        //Define an event handler with no parameters
        protected delegate void openSerialPortEventHandler();
        protected event openSerialPortEventHandler openSerialPortEvent;

        protected BitArray _dataAtom;
        protected string serialPortName;
        
        /// <summary>
        /// Assigned by derived code; the port methods below dereference it without a null check.
        /// </summary>
        protected RS232MainForm _rs232;

        protected string _status;
        protected string _error;

        protected double _outDouble = 0.0;
        protected long _outLong = 0;
        protected int _outInt = 0;
        protected bool _outBool = false;

        /// <summary>
        /// Cached copy of the form's Silent flag. It starts as true and changes only when
        /// updateSilentMode copies the value from the form.
        /// </summary>
        protected bool _silent = true;

        /// <summary>
        /// Created once per instance and returned by WatchdogTimer, so every caller gets the same
        /// Stopwatch.
        /// </summary>
        protected Stopwatch _watchdogTimer;

        public SerialStrategy()
        {
            _watchdogTimer = new Stopwatch();
        }

        protected void updateData()
        {
            if (updateDataEvent != null)
                updateDataEvent();
        }

        protected void updateStatus()
        {
            if (updateStatusEvent != null)
                updateStatusEvent();
        }

        /// <summary>
        /// Refreshes the cache before notifying subscribers, so handlers that read Silent see the
        /// new value.
        /// </summary>
        protected void updateSilentMode()
        {
            _silent = _rs232.Silent;

            if (setSilentModeEvent != null)
                setSilentModeEvent();
        }

        protected void updateUi()
        {
            if (updateUiEvent != null)
                updateUiEvent();
        }
        protected void updateError(Exception e)
        {
            if (updateErrorEvent != null)
                updateErrorEvent(e);
        }
        public string Status
        {
            get { return _status; }
        }

        public string Error
        {
            get { return _error; }
        }

        public string openPort()
        {
            return _rs232.initializeComPort();
        }

        public string closePort()
        {
            return _rs232.closePort();
        }

        /// <summary>
        /// Writes only to the form. The Silent property keeps returning the cached value until
        /// updateSilentMode runs.
        /// </summary>
        public void setSilentMode(Boolean silent)
        {
            _rs232.Silent = silent;
        }

        public bool Silent
        {
            get { return _silent; }
        }

        /// <summary>
        /// If the form has been disposed, openSerialPortEvent is raised first so a subscriber can
        /// prepare the form before Show is called.
        /// </summary>
        public void showSerialPort()
        {
            if (!_rs232.IsDisposed)
                _rs232.Show();
            else
            {
                if(openSerialPortEvent != null)
                    openSerialPortEvent();
                _rs232.Show();
            }
        }

        public void sendSerialCommand(Char headder, byte command)
        {
            _rs232.sendSerialCommand(headder, command);
        }

        public Stopwatch WatchdogTimer
        {
            get { return _watchdogTimer; }
        }
    }
}
