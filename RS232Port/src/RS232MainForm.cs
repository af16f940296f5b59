using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RS232Port
{
    public partial class RS232MainForm : Form
    {
        #region members

        /**
         * an array of serial port names
         */
        private string[] _portNames;

        /**
         * Serial port data as a string
         */
        private string _serialData;

        /**
         * Serial port data as a byte array
         */
        private byte[] _serialBytes;

        /**
         * Holding pen for cts and dsr states
         */
        private bool[] _ctsDsrStates = new bool[2];

        /**
         * keeps track of whether or not the system is using the serial port in silent mode
         */
        private bool _silent = true;
        
        /**
         * keeps track of the cts state
         */
        private bool _ctsState = false;

        /**
         * keeps track of the dsr state
         */
        private bool _dsrState = false;

        /**
         * amount of milliseconds to delay before notifying the program of new messages
         * 
         * --> do not use ms to pause this thread for any of the hardware I use, but do
         * use it for interfacing with the I8C-RS232 device
         */
        private int _recieveDelayMs = 0;

        #region Thread references
        /**
         * a reference to a recieveData thread
         */
        private Thread receiveDataThread;

        /**
         * a reference to the ctsStateChanged thread
         */
        private Thread ctsStateChangedThread;

        /**
         * a reference to the dsrStateChanged
         */
        private Thread dsrStateChangedThread;
        #endregion

        /*
         * to shorten code
         */
        private byte[] _byteArray = new byte[] { 0x00, 0x3A, 0x00, 0x3B }; //first element, header for 'a' is 0x00, second element must be chr(58), third element is command byte, thier initial value is non-issue and will not actually be set to this value
        private System.Text.Encoding _enc = System.Text.Encoding.ASCII; //the encoding of the serial port
        #endregion

        #region properties
        /**
         * a copy of the most recent serial byte array
         * changes when serial data is received
         */
        public byte[] SerialBytes
        {
            get { return _serialBytes; }
            set { _serialBytes = value; }
        }

        #region Exposed Events
        /**
         * ----RECIEVEDATAEVENT HANDLER----
         * the event handler def
         */
        public delegate void receiveDataEventHandler();
        public event receiveDataEventHandler receiveDataEvent;
        #endregion
        
        #region Exposed EventHandlers (Pin Changed etc...)
        /**
         * ----PINCHANGED EVENT HANDLER----
         * the event handler def
         */
        public delegate void pinChangedEventHandler();
        public event pinChangedEventHandler ctsChangedEvent;
        public event pinChangedEventHandler dsrChangedEvent;
        #endregion
        
        #region Other Events
        /**
         * ----UPDATEERRORSTATEVENT HANDLER----
         * the event handler def
         */
        public delegate void updateErrorEventHandler(Exception error);
        public event updateErrorEventHandler updateErrorEvent;
        #endregion
        
        #region Status Update Events

        /**
         * ----UPDATESTATUSEVENT HANDLER----
         * the event handler def
         */
        public delegate void updateStatusEventHandler();
        public event updateStatusEventHandler setSilentModeEvent;

        /**
         * silent mode unbinds the debug terminal handlers, otherwise they are bound
         */
        public bool Silent
        {
            set
            {
                _silent = value;

                //clean out the event de delegates, so each is added at most once
                this.receiveDataEvent -= new receiveDataEventHandler(this.onReceiveData);
                this.ctsChangedEvent -= new pinChangedEventHandler(this.onCtsChanged);
                this.dsrChangedEvent -= new pinChangedEventHandler(this.onDsrChanged);
                //must add the delegates
                if (!_silent)
                {
                    this.receiveDataEvent += new receiveDataEventHandler(this.onReceiveData);
                    this.ctsChangedEvent += new pinChangedEventHandler(this.onCtsChanged);
                    this.dsrChangedEvent += new pinChangedEventHandler(this.onDsrChanged);
                }

                // Listeners are told about every assignment, even when the value is the same as
                // before.
                if (setSilentModeEvent != null)
                    setSilentModeEvent();
            }
            get { return _silent; }
        }
        #endregion

        /**
         * returns the current mode of the application
         */
        public debugTerminalMode DebugMode
        {
            set { _debugMode = value; }
            get { return _debugMode; }
        }

        #region Primitive Data Type Wrappers
        /**
         * returns the current mode of the application
         */
        private debugTerminalMode _debugMode;
        #endregion

        /**
         * the most recent status message
         */
        private string _status;

        /**
         * status!
         * 
         * @returns String:_status
         */
        public string Status
        {
            get { return _status; }
        }

        /*
         * The port
         * 
         * @returns SerialPort:_port
         */
        public SerialPort Port
        {
            get { return _port; }
        }
        
        /*
         * gets the string array of names gathered after program initialization
         * @returns String[]:_portNames
         */
        public string[] PortNames
        {
            get { return _portNames; }
        }
        
        /*
         * serialData is the data that has been recieved by this computer
         */
        public string SerialData
        {
            get { return _serialData; }
        }
        
        /*
         * returns the current state of the Clear to Send Pin
         * @returns Bool:_ctsState
         */
        public bool CtsState
        {
            get { return _ctsState; }
        }
        
        /*
         * returns the current state of the Data Send Ready Pin
         * @returns Bool:_dsrState
         */
        public bool DsrState
        {
            get { return _dsrState; }
        }
        
        /*
         * gets/sets the amount of milliseconds to delay before notifying the program of new messages
         * 
         * --> do not use ms to pause this thread for any of the hardware I use, but do
         * use it for interfacing with the I8C-RS232 device
         * 
         * Note: Some devices admit data faster than your hardware reads it, so don't set this too high
         */
        public int RecieveDelayMs
        {
            get { return _recieveDelayMs; }
            set { _recieveDelayMs = value; }
        }
        #endregion

        public RS232MainForm()
        {
            InitializeComponent();

            /*
             * Initialize the names of the ports and use it to populate the
             * combo box
             */
            comPortSelectionComboBox.Items.AddRange(SerialPort.GetPortNames());
            // _portNames comes from a second GetPortNames call, so it can differ from the combo
            // items if a port appears or disappears between the two calls.
            _portNames = SerialPort.GetPortNames();

            // _debugMode still has its default value (silent, the first enum member) here, so this
            // message is not echoed to the debug terminal.
            updateStatusMessage("Open a serial port from the drop down menu.");

            /*
             * set to silent
             */
            _debugMode = debugTerminalMode.silent;
        }

        #region RS232Port methods
        #region Control Events
        /**
        * to update the comPortSelectionComboBox during open port methods
        */
        private void comPortSelectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name can only be changed while the port is closed, since toggleControlls
            // disables this combo when the port opens. SerialPort throws if PortName is set on an
            // open port.
            _port.PortName = comPortSelectionComboBox.SelectedItem.ToString();
            openPortButton.Enabled = true;
            openPortButton.Text = "Open Port";

            updateButtons();

        }

        /*
         * an optional settor method to set the port name
         */
        public void setPortName(string name)
        {
            _port.PortName = name;
        }
        
        /*
         * FEED :: Guts of the form button that handles port activity
         */
        private void openPortButton_Click(object sender, EventArgs e)
        {
            /*
             * if the port is closed then open it
             */
            //I have a central error handler for open port and close port so that the method
            //may work without interfering with any GUI
            if (_port.IsOpen == false)
                updateStatusMessage(initializeComPort());
            /*
             * if the port is open then close it
             */
            else
                updateStatusMessage(closePort());

            // The button shows the state the port really has after the try.
            openPortButton.BackColor = _port.IsOpen ? Color.Lime : SystemColors.Control;
            openPortButton.Text = _port.IsOpen ? "Close Port" : "Open Port";
            updateButtons();
        }
        #endregion
        #region Serial Port Settings
        /*
         * create the serial port initialize it to the appropriate buttons and combo boxes (if they contain stuff) and open it
         */
        public string initializeComPort()
        {
            string message = "";

            /*
             * attaempt to open the serial port
             */
            try
            {
                openPort();
                message = "opened " + _port.PortName;
            }
            /*
             * port in use is controlled for by a message with the appropriate information
             */
            catch (UnauthorizedAccessException e)
            {
                // updateErrorEvent is optional. The message string is returned whether or not a
                // listener is attached.
                if (updateErrorEvent != null)
                    updateErrorEvent(e);

                message = "opening " + _port.PortName + " failed, unauthorized access!";
            }
            catch (InvalidOperationException e)
            {
                if (updateErrorEvent != null)
                    updateErrorEvent(e);

                message = _port.PortName + " is allready open, invalid operation!";
            }
            catch (System.IO.IOException e)
            {
                if (updateErrorEvent != null)
                    updateErrorEvent(e);

                // Every IOException is reported as a missing port, whatever the real cause was.
                message = _port.PortName + " does not exist!";
            }
            return message;
        }

        /**
         * method to open the port if it has not been opened already
         */
        private void openPort()
        {
            if (!_port.IsOpen)
            {
                //configure the serial port
                _port.Open();
                // Runs after Open, so the combo boxes pick up the settings the port really has.
                // Each SelectedIndex change writes the same value back through its own handler.
                updatePortSettings();
                // Must come after Open, because it disables the setting combos based on IsOpen.
                toggleControlls();
            }
        }

        /**
         * method to close the port if it has not been closed already
         */
        public string closePort()
        {
            string message = "";
            if (_port.IsOpen)
            {
                //clean the buffer and close the port
                this._port.DiscardOutBuffer();
                this._port.DiscardInBuffer();
                this._port.Close();

                toggleControlls();
            
                message = "closed " + _port.PortName;
            }
            else
                message = _port.PortName + " is allready closed";

            return message;
        }

        /**
         * method to toggle the target set of controls - at an appropriate period
         */
        private void toggleControlls()
        {
            comPortSelectionComboBox.Enabled = !_port.IsOpen;
            bitsPerSecondComboBox.Enabled = !_port.IsOpen;
            dataBitsComboBox.Enabled = !_port.IsOpen;
            parityComboBox.Enabled = !_port.IsOpen;
            stopBitsComboBox.Enabled = !_port.IsOpen;
            flowControlComboBox.Enabled = !_port.IsOpen;
        }

        /**
         * method to update the pin indicator and pin toggle buttons
         */
        private void updateButtons()
        {
            if (_port.IsOpen)
            {
                if (_port.CtsHolding)
                    ctsHoldingButton.BackColor = Color.Lime;
                else
                    ctsHoldingButton.BackColor = SystemColors.Control;

                if (_port.DsrHolding)
                    dsrHoldingButton.BackColor = Color.Lime;
                else
                    dsrHoldingButton.BackColor = SystemColors.Control;
            }
            else
            {
                ctsHoldingButton.BackColor = SystemColors.Control;
                dsrHoldingButton.BackColor = SystemColors.Control;
            }

            dtrEnableButton.Enabled = _port.IsOpen;  //disable this button if the port is closed
            // With RTS-based handshaking the port drives RTS itself. The button then keeps its
            // last enabled state, because it is neither enabled nor disabled here.
            if (!(_port.Handshake == Handshake.RequestToSendXOnXOff || _port.Handshake == Handshake.RequestToSend))  //RTS is driven by the handshake in these modes
                rtsEnableButton.Enabled = _port.IsOpen;
        }
        #endregion
        #region Port Pins and Indicator Events
        /*
         * FEED :: port.DTR feed graphical information
         * when the button is pressed.
         */
        private void dtrEnableButton_Click(object sender, EventArgs e)
        {
            // Works only while the port is open; updateButtons enables this button only then.
            _port.DtrEnable = !_port.DtrEnable;
            updateStatusMessage("DTR Enabled: " + _port.DtrEnable.ToString());

            if (_port.DtrEnable)
                dtrEnableButton.BackColor = Color.Lime;
            else
                dtrEnableButton.BackColor = SystemColors.Control;
        }
        
        /*
         * FEED :: port.RTS feed graphical information
         * when the button is pressed.
         */
        private void rtsEnableButton_Click(object sender, EventArgs e)
        {
            _port.RtsEnable = !_port.RtsEnable;
            updateStatusMessage("RTS Enabled: " + _port.RtsEnable.ToString());

            if (_port.RtsEnable)
                rtsEnableButton.BackColor = Color.Lime;
            else
                rtsEnableButton.BackColor = SystemColors.Control;
        }

        /*
         * FEED :: port.CtsHolding and port.DsrHolding
         */
        private void _port_PinChanged(object sender, SerialPinChangedEventArgs e)
        {
            // _ctsState caches the last CTS level seen, so an event is raised only on a real
            // change. Pin events for other lines (ring, break, carrier) read the same cached
            // values and raise nothing.
            if (_ctsState != _port.CtsHolding)
            {
                _ctsState = _port.CtsHolding;

                //pulse the event
                if (_silent && ctsChangedEvent != null)
                    ctsChangedEvent();
                else if (ctsChangedEvent != null) 
                {
                    // In verbose mode the handler runs on a new worker thread, whose Invoke then
                    // waits for the UI thread to write the line. The port's event thread is never
                    // held up by the debug text box this way.
                    ctsStateChangedThread = new Thread(new ThreadStart(onCtsChanged));
                    ctsStateChangedThread.Start();
                }
            }

            if (_dsrState != _port.DsrHolding)
            {
                _dsrState = _port.DsrHolding;
                //pulse the event
                if (_silent && dsrChangedEvent != null)
                    dsrChangedEvent();
                else if (dsrChangedEvent != null) 
                {
                    dsrStateChangedThread = new Thread(new ThreadStart(onDsrChanged));
                    dsrStateChangedThread.Start();
                }
            }

            //repaint the CTS and DSR indicators on the window's thread
            this.BeginInvoke(new MethodInvoker(this.updateButtons));
        }
        #endregion
        #region Serial Port Event Handlers
        /*
         * FEED :: port.CtsHolding and port.DsrHolding
         */
        private void onCtsChanged()
        {
            /*
             * if we have an invoke requirement then we are particpating
             * in a multithreaded application - (this must only be the debug
             * text box though
             */
            if (debugTextBox.InvokeRequired)
            {
                // Invoking the event itself, not onCtsChanged directly, calls every handler in the
                // list on the UI thread, outside handlers included. With InvokeRequired false on
                // that second pass, each then takes the else branch.
                this.Invoke(this.ctsChangedEvent);
            }
            else
            {
                if (DebugMode == debugTerminalMode.verbose)
                    updateDebugTextBox("CTS changed to: " + _port.CtsHolding.ToString());
            }
        }
        
        /*
         * FEED :: port.CtsHolding and port.DsrHolding
         */
        private void onDsrChanged()
        {
            /*
             * if we have an invoke requirement then we are particpating
             * in a multithreaded application - (this must only be the debug
             * text box though
             */
            if (debugTextBox.InvokeRequired)
            {
                // Same pattern as for CTS: the whole dsrChangedEvent list is replayed on the UI
                // thread, and the text box is written only there.
                this.Invoke(this.dsrChangedEvent);
            }
            else
            {
                if (DebugMode == debugTerminalMode.verbose)
                    updateDebugTextBox("DSR changed to: " + _port.DsrHolding.ToString());
            }
        }
        
        /*
         * FEED :: port.DataReceived information
         */
        private void _port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            //pause only for a positive delay
            if (_recieveDelayMs > 0)
                Thread.Sleep(_recieveDelayMs);

            // DataReceived can still be raised on the port's event thread just after Close, so the
            // port is checked before BytesToRead is read.
            if (_port.IsOpen)
            {
                string data;
                try
                {
                    //parse the data
                    _serialBytes = new byte[_port.BytesToRead];
                    // Only the bytes counted in BytesToRead when the array was made are read.
                    // Bytes arriving later raise another DataReceived.
                    _port.Read(_serialBytes, 0, _serialBytes.Length);

                    //now convert the data to an ordinary string
                    data = Encoding.ASCII.GetString(_serialBytes);
                }
                catch (Exception)
                {
                    //whatever is left over in the buffer will corrupt the next
                    //series fo incoming data
                    _port.DiscardInBuffer();
                    // the burst is lost: no event is raised with the one before
                    return;
                }

                //pulse the event
                if (_silent && receiveDataEvent != null)
                {
                    _serialData = data;
                    receiveDataEvent();
                }
                else if (receiveDataEvent != null) 
                {
                    // One new thread per received burst in non-silent mode. It hands its own burst
                    // to the handlers on the UI thread, and ends once its Invoke has returned.
                    receiveDataThread = new Thread(new ThreadStart(delegate { this.Invoke(new MethodInvoker(delegate { _serialData = data; receiveDataEvent(); })); }));
                    receiveDataThread.Start();
                }
            }
        }
        
        /*
         * A helper method for _port.DataReceived
         */
        private void onReceiveData()
        {
            /*
             * if we have an invoke requirement then we are particpating
             * in a multithreaded application - (this must only be the debug
             * text box though
             */
            if (debugTextBox.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run the handlers.
                this.Invoke(this.receiveDataEvent);
            }
            else
            {
                // Quiet mode echoes the raw text and flashes RX. Verbose mode writes the same text
                // a second time with a "Received: " prefix.
                if (DebugMode != debugTerminalMode.silent)
                {
                    rxToolStripStatusLabel.BackColor = Color.Lime;
                    resetRXImageTimer.Enabled = true;

                    updateDebugTextBox(_serialData);

                    if (DebugMode == debugTerminalMode.verbose)
                        updateDebugTextBox("Received: " + _serialData);
                }
            }
        }
        #endregion
        #region Primary Debug and Status Terminal Methods
        /*
         * FEED :: Toggles the DebugMode setting
         */
        private void silentRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control ctrl in debugTerminalModeGroupBox.Controls)
            {
                if (ctrl is RadioButton)
                {
                    // All three radio buttons share this handler, and each check fires it twice
                    // (once for the button losing the check, once for the one gaining it). The
                    // loop reads whichever button is checked now, not the sender, so running it
                    // twice gives the same result.
                    if (((RadioButton)ctrl).Checked)
                    {
                        // The match is on the visible Text, so renaming a radio button's caption
                        // breaks the mode switch without any error.
                        switch (((RadioButton)ctrl).Text)
                        {
                            case "Silent":
                                _debugMode = debugTerminalMode.silent;
                                // Changing the check box raises silentCheckBox_CheckedChanged,
                                // which sets the Silent property and so adds or removes the debug
                                // handlers to match the mode.
                                silentCheckBox.Checked = true;

                                break;
                            case "Quiet":
                                _debugMode = debugTerminalMode.quiet;
                                silentCheckBox.Checked = false;

                                break;
                            case "Verbose":
                                _debugMode = debugTerminalMode.verbose;
                                silentCheckBox.Checked = false;

                                break;
                            default:
                                break;
                        }
                    }
                }   
            }

            updateStatusMessage("Terminal mode set to: " + _debugMode);
        }
        
        /*
         * perform updates to the debugTextBox
         */
        private void updateDebugTextBox(string message)
        {
            //clear the text out once it grows past 500,000 characters
            if (debugTextBox.Text.Length > 500000)
                debugTextBox.Clear();

            debugTextBox.AppendText(message);
        }
        
        /*
         * to clear out the debugTerminal text
         */
        public void clearDebugTextBox()
        {
            debugTextBox.Clear();

            updateStatusMessage("Cleared debug text box");
        }
        
        /*
         * set the status to the current message status
         */
        public void updateStatusMessage(string update)
        {
            _status = update;
            toolStripStatusLabel.Text = update;

            // Verbose mode copies each status message into the debug terminal as well. No newline
            // is added, so it runs straight on from the text before it.
            if (_debugMode == debugTerminalMode.verbose)
                updateDebugTextBox(update);
        }
        #endregion
        #region Port Settings Configuration Control Events
        /**
         * to set the combo boxes and serial port to a target adustment when
         * a com port is selected, anything else would have been in error
         */
        public void updatePortSettings()
        {
            //str port name
            for (int i = 0; i < comPortSelectionComboBox.Items.Count; i++)
            {
                if (comPortSelectionComboBox.Items[i].ToString() == _port.PortName)
                    comPortSelectionComboBox.SelectedIndex = i;
            }

            //bperSec
            for (int i = 0; i < bitsPerSecondComboBox.Items.Count; i++)
            {
                if (bitsPerSecondComboBox.Items[i].ToString() == _port.BaudRate.ToString())
                    bitsPerSecondComboBox.SelectedIndex = i;
            }

            //data bit
            for (int i = 0; i < dataBitsComboBox.Items.Count; i++)
            {
                if (dataBitsComboBox.Items[i].ToString() == _port.DataBits.ToString())
                    dataBitsComboBox.SelectedIndex = i;
            }

            //parity
            for (int i = 0; i < parityComboBox.Items.Count; i++)
            {
                if (parityComboBox.Items[i].ToString() == _port.Parity.ToString())
                    parityComboBox.SelectedIndex = i;
            }

            //stopbit
            for (int i = 0; i < stopBitsComboBox.Items.Count; i++)
            {
                if (stopBitsComboBox.Items[i].ToString() == _port.StopBits.ToString())
                    stopBitsComboBox.SelectedIndex = i;
            }
           
            //handshake
            for (int i = 0; i < flowControlComboBox.Items.Count; i++)
            {
                if (flowControlComboBox.Items[i].ToString() == _port.Handshake.ToString())
                    flowControlComboBox.SelectedIndex = i;
            }
        }
        
        /**
         * combobox handlers that take care of updating any new port settings the user selects
         */
        private void bitsPerSecondComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change to the selected item sets the baud rate right away. If the port is open,
            // SerialPort applies the new rate to the open port.
            _port.BaudRate = Int32.Parse(bitsPerSecondComboBox.SelectedItem.ToString());
        }

        private void dataBitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _port.DataBits = Int32.Parse(dataBitsComboBox.SelectedItem.ToString());
        }

        private void parityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the five item texts are handled. Any other text leaves Parity unchanged.
            switch (parityComboBox.SelectedItem.ToString())  //there is a direct 1:1 correlation from the combo text and the SerialPort.Parity type
            {
                case "Even":
                   _port.Parity = Parity.Even;
                    break;
                case "Mark":
                    _port.Parity = Parity.Mark;
                    break;
                case "None":
                    _port.Parity = Parity.None;
                    break;
                case "Odd":
                    _port.Parity = Parity.Odd;
                    break;
                case "Space":
                    _port.Parity = Parity.Space;
                    break;
            }
        }

        private void stopBitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (stopBitsComboBox.SelectedItem.ToString())  //there is a direct 1:1 correlation from the combo text and the SerialPort.StopBits type
            {
                case "One":
                    _port.StopBits = StopBits.One;
                    break;
                case "OnePointFive":
                    _port.StopBits = StopBits.OnePointFive;
                    break;
                case "Two":
                    _port.StopBits = StopBits.Two;
                    break;
            }
        }

        private void flowControlComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (flowControlComboBox.SelectedItem.ToString())  //there is a direct 1:1 correlation from the combo text and the SerialPort.Handshake type
            {
                case "None":
                    _port.Handshake = Handshake.None;
                    break;
                case "RequestToSend":
                    _port.Handshake = Handshake.RequestToSend;
                    break;
                case "RequestToSendXOnXOff":
                    _port.Handshake = Handshake.RequestToSendXOnXOff;
                    break;
                case "XOnXOff":
                    _port.Handshake = Handshake.XOnXOff;
                    break;
            }
        }        
        #endregion
        #region GUI External Control Events
        /*
         * FEED :: what to do when the send data button is pressed
         */
        private void sendDataButton_Click(object sender, EventArgs e)
        {
            transmit(clipboardTextBox.Text);
        }

        /*
         * writes the given text to the port
         */
        public void transmit(string data)
        {
            //this test evalutes to no-execute if the port is not open
            if (_port.IsOpen)
            {
                //if the mode is not silent then we can use debug echos on the debug terminal
                if (_debugMode != debugTerminalMode.silent)
                {
                    //just 'for show' controls
                    txToolStripStatusLabel.BackColor = Color.Lime;

                    //verbose includes data sent
                    if (_debugMode == debugTerminalMode.verbose)
                        updateDebugTextBox("Sent: " + data);

                    // The timer turns TX back to red after 200 ms. When the timer is already
                    // running, setting Enabled again does not restart the count.
                    resetTXImageTimer.Enabled = true;
                }

                // Write(string) encodes the text with the port's Encoding. It sends no line ending
                // unless the text already holds one.
                _port.Write(data);
            }
        }
        
        /*
         * FEED :: Shuts down the flashing light
         */
        private void resetTXImageTimer_Tick(object sender, EventArgs e)
        {
            txToolStripStatusLabel.BackColor = Color.Red;
            // One-shot: the timer turns itself off after its first tick.
            resetTXImageTimer.Enabled = false;
        }
        
        /*
         * FEED :: Shuts down the flashing light
         */
        private void resetRXImageTimer_Tick(object sender, EventArgs e)
        {
            rxToolStripStatusLabel.BackColor = Color.Red;
            resetRXImageTimer.Enabled = false;
        }
        
        /*
         * FEED :: Clears the debug terminal
         */
        private void clearDebugTerminalButton_Click(object sender, EventArgs e)
        {
            debugTextBox.Clear();
        }
        
        /*
         * FEED :: Checks the clipboardTextBox for a carraige return and sends it to the 
         * transmit method when one is detected
         */
        private void clipboardTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            /*
             * if the event is a carriage return then we have found a newline and may transmit
             */
            if (e.KeyCode == Keys.Return)
                transmit(clipboardTextBox.Text);
        }
        #endregion
        #region MenuStrip Events
        /*
         * FEED :: closs the program down entirely
         */
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exitGracefully();
        }

        /*
         * Graceful exit method
         */
        public void exitGracefully()
        {
            if (_port.IsOpen)
            {
                this._port.DiscardOutBuffer();
                this._port.DiscardInBuffer();

                this._port.Close();
            }

            // The half-second wait gives the port's event threads time to finish before the form
            // is disposed.
            Thread.Sleep(500);

            // Exit disposes the form without closing it, so FormClosing does not run and
            // exitGracefully runs only once.
            this.Dispose();
        }

        /*
         * FEED :: what to do when a user closes the form
         */
        private void RS232MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is never cancelled, and Dispose is called from inside the FormClosing
            // event.
            exitGracefully();
        }

        /*
         * FEED :: remove the form
         */
        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
        
        /*
         * quick way of toggling the radiobutton group up top
         */
        private void silentCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box returns to silent mode; unchecking it leaves silent mode for quiet,
            // unless another mode is already checked.
            Silent = this.silentCheckBox.Checked;
            if (this.silentCheckBox.Checked)
                this.silentRadioButton.Checked = true;
            else if (this.silentRadioButton.Checked)
                this.quietRadioButton.Checked = true;
        }
        #endregion
        #endregion

        #region Modular RS232 Serial Port Methods
        /*
         * an extra method that makes it rather simple to send command bytes
         */
        #region SendByteButton Events
        /*
         * btnSendByte Event Handler
         * 
         * this method does everything needed to make it -so- that you can enter any value via user interaction
         * and it should be valid.  It also makes it so that the header is included.
         */
        private void sendByteButton_Click(object sender, EventArgs e)
        {
            //the idea behind these parse methods are so that if you use a dash (negative) then it will still work.  In most
            //cases it will work and the various devices will convert it to a positive by subtracting it from 256.
            Int16 tmp = 0; //use an int to test for overflow before using casting a cast
            // Text that is not a number sends nothing. The cast to byte keeps the low 8 bits: -1
            // becomes 255, -128 becomes 128, and 300 becomes 44.
            // The command combo has no default selection, so SelectedItem is null and nothing is
            // sent until the user picks a letter. Only the first character of the item is sent as
            // the header byte.
            if (!Int16.TryParse(sendByteTextBox.Text, out tmp) || commandComboBox.SelectedItem == null)
            {
                updateStatusMessage("choose a command and enter a number");
                return;
            }
            
            sendSerialCommand(commandComboBox.SelectedItem.ToString()[0], (byte)tmp);
        }

        /*
         * this method is the - I told you so - method.  It is actually the bread and butter of whatever you are doing with a colony.  Here you
         * may send any valid command along to a colony via the serial port (we are useing the 5V standard for this one).  Since it will always
         * reference the COM port and expects the command to be a a non-null string that is a valid serial ascii prefix combinaton.
         * 
         * For example, you would call this method as follows if you wished to launch the application at the mailbox using the 0x00 prefix with the
         * even parity command sum bit appending (built in way for assembly to determine how many rotations it will take for it to calculate the even
         * parity bit...by counting 1 bits...pretty clever actually)
         * 
         * ...and that method call would look like the following to ask the mailbox to launch it's command number zero, ie command A
         * sendSerialCommand('a', 0x00);
         */
        public void sendSerialCommand(char headder, byte command)
        {
            // _byteArray is a shared field. Bytes 1 and 3 are never written here and keep the
            // values set in their initializer.
            _byteArray[0] = (byte)headder;
            _byteArray[2] = command;

            //test that the port is open before using it
            if (_port.IsOpen)
            {
                //if the mode is not silent then we can use debug echos on the debug terminal
                if (_debugMode != debugTerminalMode.silent)
                {
                    //just 'for show' controls
                    txToolStripStatusLabel.BackColor = Color.Lime;

                    //verbose includes data sent
                    if (_debugMode == debugTerminalMode.verbose)
                        updateDebugTextBox("Sent: " + new String(_enc.GetChars(_byteArray)));

                    resetTXImageTimer.Enabled = true;
                }

                // All four bytes go out as one frame: header, 0x3A, command, 0x3B. For example,
                // 'a' with command 5 sends 0x61 0x3A 0x05 0x3B.
                _port.Write(_byteArray, 0, _byteArray.Length);
            }
        }
        #endregion

        /*
         * this enumeration is used to determine what level of information is pumped in the target debug terminal
         */
        public enum debugTerminalMode
        {
            silent, quiet, verbose
        }
        #endregion
    }
}
