/*
 * Reads NMEA text from a serial port through an RS232MainForm and routes each "$GP" sentence to a
 * GGA or RMC parser. Incoming text is appended to a buffer in GpsData; each complete sentence is
 * cut out and parsed, and a trailing partial line stays in the buffer for the next read. RMC
 * sentences are parsed only while the last GGA sentence reported a fix, so a GGA with a fix must
 * arrive first. Errors from the port, both parsers and the splitting all go to the base class's
 * updateError.
 */
using System;
using System.Collections.Generic;
using RS232Port;

namespace GpsModule
{
    public class GpsStrategy : SerialStrategy
    {
        private RmcStrategy _rmc;
        private GgaStrategy _gga;
        private GpsData _data;

        public RmcStrategy Rmc
        {
            get { return _rmc; }
        }

        public GgaStrategy Gga
        {
            get { return _gga; }
        }

        public GpsData Data
        {
            get { return _data; }
        }

        public GpsStrategy(string portName)
        {
            this.serialPortName = portName;
            _data = new GpsData();
            _rmc = new RmcStrategy();
            _rmc.updateErrorEvent += new RmcStrategy.updateErrorEventHandler(this.updateError);
            _gga = new GgaStrategy();
            _gga.updateErrorEvent+=new GgaStrategy.updateErrorEventHandler(this.updateError);
            // Port setup runs now and again on each openSerialPortEvent; each run builds a new
            // RS232MainForm and subscribes to it.
            openSerialPortEvent += new RS232Port.SerialStrategy.openSerialPortEventHandler(initializeGpsModulePort);
            initializeGpsModulePort();
        }

        private void initializeGpsModulePort()
        {
            _rs232 = new RS232Port.RS232MainForm();
            _rs232.updateErrorEvent += new RS232Port.RS232MainForm.updateErrorEventHandler(this.updateError);
            _rs232.Port.PortName = this.serialPortName;
            _rs232.Show();
            _rs232.Hide();
            _rs232.Port.BaudRate = 38400;
            _rs232.receiveDataEvent += new RS232Port.RS232MainForm.receiveDataEventHandler(this.receiveData);
            _rs232.setSilentModeEvent +=new RS232Port.RS232MainForm.updateStatusEventHandler(base.updateSilentMode);
            _rs232.updatePortSettings();
            _rs232.Text = "GPS Module Serial Port";
            _rs232.DebugMode = RS232Port.RS232MainForm.debugTerminalMode.silent;
            _rs232.Port.ReceivedBytesThreshold = 600;
            _status = _rs232.initializeComPort();
        }

        private void receiveData()
        {
            // a sentence split between two reads is joined with the part kept from the last one
            _data.setBuffer(_data.Buffer + _rs232.SerialData);
            
            String buf = _data.Buffer;
            try
            {

                // Loops while a "$GP" starts before the last line break, which means at least one
                // sentence is complete.
                while (buf.Contains("$GP") 
                    && buf.Contains("\r\n")
                    && buf.IndexOf("$GP") < buf.LastIndexOf("\r\n"))
                {
                    // Takes the text after "$GP" up to the first "\r\n" after it, so
                    // "...$GPGGA,123519,...*47\r\n" gives "GGA,123519,...*47".
                    string sentance = buf.Substring(buf.IndexOf("$GP")+3, buf.IndexOf("\r\n", buf.IndexOf("$GP")) - (buf.IndexOf("$GP")+3));

                    // Removes everything through that line break, including any text before "$GP".
                    buf = buf.Remove(0, buf.IndexOf("\r\n", buf.IndexOf("$GP"))+2);
                   
                    if (sentance.Contains("GGA"))
                        _gga.parseSentance(sentance);
                    else if (sentance.Contains("RMC") && _gga.Data.QualityIndicator>0)
                        _rmc.parseSentance(sentance);
                }
                // Keeps only text after the last "\n", the start of a sentence still arriving.
                _data.setBuffer(buf.Remove(0, buf.LastIndexOf("\n") + 1));
            } catch(Exception e) {
                // On failure the whole buffer is discarded, so a broken partial sentence is not
                // retried on the next read.
                base.updateError(e);
                _data.flushBuffer();
            }
            
             
            // Runs after every read, whether or not parsing succeeded.
            updateData();
            updateUi();
        }

        private int computeChecksum(string data)
        {
            byte csum;
            foreach (char c in data)
            {
                csum = (byte)c;
            }
            
            return 0;
        }

    }
}
