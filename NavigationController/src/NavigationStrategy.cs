/*
 * Runs a navigation controller over a serial port through an RS232MainForm. It opens the port,
 * resets the controller by pulsing DTR, parses incoming code:value; fields into a NavigationData,
 * and sends one-byte setpoint commands. Because openSerialPortEvent is hooked to initializePort,
 * each port open builds a fresh form. Each received message is parsed before the UI and data
 * updates run, and then the watchdog timer is reset and started.
 */
using System;
using RS232Port;


namespace NavigationController {

    public class NavigationStrategy : SerialStrategy {

        public event updateStatusEventHandler updateResetEvent;

        NavigationData _data;

        public NavigationData Data {
            get {
                return _data;
            }
        }

        public NavigationStrategy(string portName,double countsPerMeter) {

            _data = new NavigationData(countsPerMeter);
            serialPortName = portName;
            openSerialPortEvent += new openSerialPortEventHandler(initializePort);
            // Called directly as well, so the port is set up and the controller reset before the
            // watchdog starts.
            initializePort();
            _watchdogTimer.Start();



        }

        private void initializePort() {

            _rs232 = new RS232MainForm();
            _rs232.updateErrorEvent += new RS232Port.RS232MainForm.updateErrorEventHandler(updateError);
            _rs232.receiveDataEvent += new RS232Port.RS232MainForm.receiveDataEventHandler(receiveData);
            _rs232.setSilentModeEvent += new RS232MainForm.updateStatusEventHandler(updateSilentMode);


            _rs232.Show();
            _rs232.Hide();
            _rs232.Port.ReceivedBytesThreshold = 1;

            //turn off debug text for comtroller
            _rs232.DebugMode = RS232MainForm.debugTerminalMode.quiet;

            //primary port settings
            _rs232.Port.BaudRate = 19200;

            _rs232.Text = "Navigation Controller Serial Port";
            _rs232.Port.PortName = serialPortName;
            // Port name and baud rate are set before updatePortSettings and openPort. The reset
            // comes after the open because it only pulses DTR on an open port.
            _rs232.updatePortSettings();
            _rs232.RecieveDelayMs = 60;
            _status = openPort();

            resetNavigationController();
            

        }

        public void resetNavigationController() {

            // Holds DTR high for 100 ms, blocking the calling thread, then drops it. When the port
            // is closed no pulse is sent, but the reset event is still raised.
            if (_rs232.Port.IsOpen) {
                _rs232.Port.DtrEnable = true;
                System.Threading.Thread.Sleep(100);
                _rs232.Port.DtrEnable = false;
            }


            if (updateResetEvent != null)
                updateResetEvent();

        }

        public void writeToNavigationController(NavigationCommand command) {
            // Sends the command character as a one-character string, so cmdArray[2] transmits "c".
            _rs232.transmit(command.command.ToString());
        }



       private void receiveData(){

            //update the UI
            parsSerialData(_rs232.SerialData);
            updateUi();
            updateData();

            _watchdogTimer.Reset();

            _watchdogTimer.Start();
        }

       

       public void parsSerialData(string buffer) {

           try {


               _data.NavigationBuffer = buffer;


               string strData = "";
               char cmd = '0';

               // Drops everything after the last ';', so "a:512;b:5" becomes "a:512;". With no ';'
               // at all, LastIndexOf gives -1, the whole buffer is removed and nothing is parsed.
               buffer = buffer.Remove(buffer.LastIndexOf(";") + 1, buffer.Length - (buffer.LastIndexOf(";") + 1));

               while (buffer.Length > 0) {

                   // the field runs from the code before the first ":" to the ";" after it, past
                   // any partial field ahead of it
                   strData = buffer.Substring(buffer.IndexOf(":") - 1, buffer.IndexOf(";", buffer.IndexOf(":")) - buffer.IndexOf(":") + 1);

                   // For "a:512;" the field is "a:512", the code is 'a', and removing two
                   // characters leaves "512".
                   cmd = strData[0];

                   strData = strData.Remove(0, 2);

                   switch (cmd) {


                       case 'a':
                           // A value that fails to parse leaves the previous reading unchanged.
                           if (int.TryParse(strData, out _outInt))
                               _data.XAcc = _outInt;
                           break;
                       case 'b':
                           if (int.TryParse(strData, out _outInt))
                               _data.YAcc = _outInt;
                           break;
                       case 'c':
                           if (int.TryParse(strData, out _outInt))
                               _data.ZAcc = _outInt;
                           break;


                       case 'd':
                           if (long.TryParse(strData, out _outLong)) {
                               // The delta is taken before EncoderCounts is overwritten, so it
                               // uses the previous total: 1000 then 1250 gives 250, and Meters
                               // becomes 1.25 at 1000 counts per meter.
                               _data.DeltaEncoderCounts = (short)(_outLong - _data.EncoderCounts);
                               _data.EncoderCounts = _outLong;
                           }
                           break;
                       case 'e':
                           if (int.TryParse(strData, out _outInt))
                               _data.SteeringPulseDuration = _outInt;
                           break;
                       case 'f':
                           if (int.TryParse(strData, out _outInt))
                               _data.ThrottlePulseDuration = _outInt;
                           break;
                       case 'n':
                           if (int.TryParse(strData, out _outInt))
                               _data.RunMode = _outInt;
                           break;

                       case 'o':
                           // Only the exact text "1" sets the flag; any other value clears it.
                           _data.DeadMan = strData == "1";
                           break;

                       // Codes g through m are accepted and ignored, and codes with no case pass
                       // through the switch with no effect.
                       case 'g':
                           break;
                       case 'h':
                           break;
                       case 'i':
                           break;
                       case 'j':
                           break;
                       case 'k':
                           break;
                       case 'l':
                           break;
                       case 'm':
                           break;

                       // Status changes only for nav_init, but the port's input buffer is
                       // discarded for every '0' field.
                       case '0':
                           if (strData == "nav_init") {
                               _data.setStatus(strData);
                               updateStatus();
                           }
                           _rs232.Port.DiscardInBuffer();
                           break;


                           

                   }

                   // Moves past the ';' that ends the current field, so the next pass starts at
                   // the following field.
                   buffer = buffer.Substring(buffer.IndexOf(";", buffer.IndexOf(":")) + 1);
               }




           }
           catch (Exception ex) {
               updateError(ex);
               _error = ex.Message + "\r\n" + ex.StackTrace;

           }

       }


       public void setSteeringSetpoint(int steering) {

           // Clamped to -127..127 and then cast to byte, so in an unchecked context -20 is sent as
           // 236 while the stored setpoint stays -20.
           if (steering > 127)
               steering = 127;
           else if (steering < -127)
               steering = -127;
           sendSerialCommand('l', (byte)steering);
           _data.SteeringSetpoint = steering ;
       }

       public void setThrottleSetpoint(int throttle) {
           // Not clamped, so only the low eight bits are sent: 300 goes out as 44, though 300 is
           // stored.
           sendSerialCommand('m', (byte)throttle);
           _data.ThrottleSetpoint = throttle;
       }

       public void setEncoderCounts(int counts) {
           sendSerialCommand('k', (byte)counts);
       }

       public void clearEncoderCounts(){
           sendSerialCommand('k', 0);
       }

       public void setRunMode(int mode) {
           sendSerialCommand('n', (byte)mode);
       }

       public void setDeadMan(int flag) {
           sendSerialCommand('o', (byte)flag);
       }

    }
}
