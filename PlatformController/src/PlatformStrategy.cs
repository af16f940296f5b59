/*
 * Drives the platform controller over a serial port. It builds and configures the RS232 form,
 * pulses DTR after opening the port, sends single-letter commands followed by a numeric argument,
 * and decodes incoming text into a PlatformData instance. Incoming data passes from the form's
 * receive event to receiveData, which hands the text to parsSerialData, then refreshes the UI and
 * data and restarts the watchdog timer. Each field in the text takes the form letter, colon,
 * value, semicolon, and the letter selects which PlatformData property is set.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics;
using RS232Port;

namespace PlatformController
{
    public class PlatformStrategy : SerialStrategy
    {
        private int _manualThrottle = 0;
        private int _manualSteering = 0;

        private PlatformData _data;


        /// <summary>
        /// Raised from the parser each time a 'j' field reports the reset switch as active, meaning
        /// a value of "0".
        /// </summary>
        public event updateStatusEventHandler updateResetEvent;

        public PlatformData Data
        {
            get { return _data; }
            set { _data = value; }

        }

 
        /// <summary>
        /// ManualThrottle and ManualSteering are only stored here and are not sent by any method in
        /// this class.
        /// </summary>
        public int ManualThrottle
        {
            get { return _manualThrottle; }
            set
            {
                _manualThrottle = value;
            }
        }

        public int ManualSteering
        {
            get { return _manualSteering; }
            set
            {
                _manualSteering = value;
            }
        }



        public PlatformStrategy(String platformControllerPortName, double magneticDeclination)
        {
            serialPortName = platformControllerPortName;
            _data = new PlatformData(magneticDeclination);
            // Subscribing before the direct call lets a later open-port request rebuild the form
            // if it has been closed or disposed.
            openSerialPortEvent += new openSerialPortEventHandler(initializePort);
            initializePort();
            // The reset must come after initializePort, because it reads _rs232.Port from the form
            // that initializePort creates.
            resetPlatformController();
        }




        public void initializePort()
        {
            // Guarding on null or disposed means repeated calls leave a live form and its event
            // subscriptions untouched.
            if (_rs232 == null || _rs232.IsDisposed)
            {
                _rs232 = new RS232MainForm();
                _rs232.updateErrorEvent += new RS232MainForm.updateErrorEventHandler(updateError);
                _rs232.receiveDataEvent += new RS232MainForm.receiveDataEventHandler(receiveData);
                _rs232.setSilentModeEvent += new RS232MainForm.updateStatusEventHandler(updateSilentMode);
                // Show followed by Hide loads the form without leaving it visible.
                _rs232.Show();
                _rs232.Hide();

                _rs232.Port.ReceivedBytesThreshold = 1;
                _rs232.DebugMode = RS232MainForm.debugTerminalMode.silent;
                _rs232.Port.BaudRate = 19200;
                _rs232.Text = "Platform Controller Serial Port";
                _rs232.Port.PortName = serialPortName;
                // All port settings are assigned before updatePortSettings and openPort, so the
                // port opens with them applied.
                _rs232.updatePortSettings();
                _rs232.RecieveDelayMs = 65;

                // The result of openPort becomes this strategy's status text.
                _status = openPort();
            }
        }


        public void resetPlatformController()
        {
            // Nothing is sent if the port failed to open. Otherwise DTR is held high for 100 ms,
            // which blocks the calling thread for that time.
            if (_rs232.Port.IsOpen)
            {
                _rs232.Port.DtrEnable = true;
                System.Threading.Thread.Sleep(100);
                _rs232.Port.DtrEnable = false;
            }
        }

        public void writeToPlatformController(PlatformCommand command, Byte argument)
        {
            // The command letter is followed by the argument's decimal text with no separator or
            // terminator. For example, cmdArray[0] with 90 sends "y90".
            _rs232.transmit(command.command.ToString() + argument.ToString());
        }



        /*
         * This method is an event handler that gets called everytime the platform controller
         * receives new data from the microprocessor.  It parses the data calling
         * the function corresponding to recevied serial command.
         */
        private void receiveData()
        {
            // Empty reads are ignored. The watchdog is restarted only after non-empty data has
            // been parsed and the UI and data updated, in that order.
            if (_rs232.SerialData.Length > 0)
            {

                parsSerialData(_rs232.SerialData);

                updateUi();

                updateData();

                _watchdogTimer.Reset();
                _watchdogTimer.Start();

            }
        }


        /* 
         * This method process serial data from the arduino
         * 
         * example: a:123456;b:12345;c:1234;
         */
        public void parsSerialData(String buffer)
        {
            try
            {
                _data.setBuffer(buffer);

                String serialBuffer = "";
                char serailFunctionCode = '0';

                //remove any trailing unfinished serial buffer
                buffer = buffer.Remove(buffer.LastIndexOf(";") + 1, buffer.Length - (buffer.LastIndexOf(";") + 1));

                // The text now ends at its last ';'. For example, "a:12;b:3" has been cut to
                // "a:12;". Text with no ';' has been emptied, because LastIndexOf returns -1, so
                // the loop does not run.
                while (buffer.Contains(":") && buffer.Contains(";"))
                {
                    // the field runs from the code before the first ":" to the ";" after it, past
                    // any partial field ahead of it
                    serialBuffer = buffer.Substring(buffer.IndexOf(":") - 1, buffer.IndexOf(";", buffer.IndexOf(":")) - buffer.IndexOf(":") + 1);
                    // For "a:12;", the slice is "a:12", the code is 'a', and removing the first
                    // two characters leaves "12". A ':' at the very start gives a start index of
                    // -1, so Substring throws and the remaining fields are dropped via the catch.
                    serailFunctionCode = serialBuffer[0];
                    serialBuffer = serialBuffer.Remove(0, 2);

                    switch (serailFunctionCode)
                    {
                        case '0':
                            // Every '0' field discards the port's input buffer, but only the value
                            // plat_init turns the red LED off and updates the status.
                            if (serialBuffer == "plat_init")
                            {
                                redLedOff();
                                _data.setStatus(serialBuffer);
                                updateStatus();
                            }
                            _rs232.Port.DiscardInBuffer();
                            break;
                        // When TryParse fails on a numeric field, the property keeps its previous
                        // value. The same applies to every numeric code below.
                        case 'a': if (Int32.TryParse(serialBuffer, out _outInt))
                                _data.SystemBatteryRaw = _outInt;
                            break;
                        case 'b': if (Int32.TryParse(serialBuffer, out _outInt))
                                _data.MicroBatteryRaw = _outInt;
                            break;
                        case 'c': if (Int32.TryParse(serialBuffer, out _outInt))
                                _data.InfraredLeftRaw = _outInt;
                            break;
                        case 'd': if (Int32.TryParse(serialBuffer, out _outInt))
                                _data.InfraredRightRaw = _outInt;
                            break;
                        case 'e': if (Int32.TryParse(serialBuffer, out _outInt))
                                _data.SonarRangefinderLeft = _outInt;
                            break;
                        case 'f': if (Int32.TryParse(serialBuffer, out _outInt))
                                _data.SonarRangefinderCenter = _outInt;
                            break;
                        case 'g': if (Int32.TryParse(serialBuffer, out _outInt))
                                _data.SonarRangefinderRight = _outInt;
                            break;
                        case 'h': _data.BumperLeft = (serialBuffer == "1");
                            break;
                        case 'i': _data.BumperRight = (serialBuffer == "1");
                            break;
                        case 'j':
                            // The reset switch is treated as active when its field is "0", and the
                            // event fires only in that case.
                            _data.ResetSwitch = (serialBuffer == "0");
                            if (updateResetEvent != null && _data.ResetSwitch)
                                updateResetEvent();
                            break;
                        // Any value other than "0", including an empty one, counts as
                        // radio-control mode.
                        case 'k': _data.RadioControlModeSwitch = (serialBuffer != "0");
                            break;
                        case 'l': _data.RedLedValue = (serialBuffer == "0");
                            break;
                        case 'm': _data.GreenLedValue = (serialBuffer == "0");
                            break;
                        case 'n': if (Int32.TryParse(serialBuffer, out _outInt))
                                _data.SteeringCalculatedValue = _outInt;
                            break;
                        case 'o': if (Int32.TryParse(serialBuffer, out _outInt))
                                _data.ThrottleCalculatedValue = _outInt;
                            break;
                        case 'p': _data.AutoAvoiding = (serialBuffer == "1");
                            break;
                        case 'q': 
                            if (Int32.TryParse(serialBuffer, out _outInt))
                            {
                                // Headings arrive in hundredths of a degree. Values outside 0 to
                                // 35990 are dropped, leaving the previous heading in place.
                                if (_outInt <= 35990 && _outInt >= 0)
                                    _data.CompassHeading = _outInt;
                            }
                            break;
                        // Unknown codes are skipped, and parsing continues with the next field.
                        default: break;
                    }

                    // Parsing resumes after the ';' that closed the field just handled.
                    buffer = buffer.Substring(buffer.IndexOf(";", buffer.IndexOf(":")) + 1);

                }
            }
            catch (Exception ex)
            {
                // Fields parsed before the exception remain applied. The message and stack trace
                // are kept in _error.
                updateError(ex);
                _error = ex.Message + "\r\n" + ex.StackTrace;
            }
        }

        public void redLedOn()   //set Red LED flag
        {
            // These use the same letters, 'l' and 'm', that the controller uses when reporting LED
            // state to parsSerialData. The argument 1 sets the flag and 0 clears it.
            sendSerialCommand('l', 1);
        }

        public void redLedOff() //reset Red LED flag
        {
            sendSerialCommand('l', 0);
        }

        public void greenLedOn() //set Green LED flag
        {
            sendSerialCommand('m', 1);
        }

        public void greenLedOff() //reset Green LED flag
        {
            sendSerialCommand('m', 0);
        }
    }
}
