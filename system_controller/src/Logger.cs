/*
 * Appends text to a log file named after the time it was opened. The folder and extension come
 * from the three subclasses, each of which reads its folder from the ini parameters and creates it
 * when it is absent. openFile must run before write or closeLogFile, because both use the writer
 * it creates, and every write is flushed at once.
 */
using System;
using System.IO;
using RacePlotter;

namespace system_controller
{
    public class Logger
    {
        public delegate void updateStatusEventHandler();
        public event updateStatusEventHandler updateStatusEvent;
        protected string _filePath;
        protected string _extension;
        private string _dataString;
        private StreamWriter _sWrite;

        public string DataString
        {
            get { return _dataString; }
            set { _dataString = value; }
        }

        public Logger()
        {
        }
        
        public void closeLogFile()
        {
            _sWrite.Flush();
            _sWrite.Close();
        }

        public void openFile()
        {
            // DateTime.Now text follows the machine culture; slashes and colons are replaced
            // because Windows forbids them in file names, and the folder path is joined by plain
            // concatenation.
            string tempDate = DateTime.Now.ToString();
            tempDate = tempDate.Replace('/', '-');
            tempDate = tempDate.Replace(':', '-');
            _sWrite = new StreamWriter(_filePath + tempDate + _extension);
        }

        public void write(string data)
        {
            // DataString is updated only when a listener is attached, just before the event fires,
            // so handlers read the text being written from it.
            if (updateStatusEvent != null)
            {
                this._dataString = data;
                updateStatusEvent();
            }

            // Exceptions from writing, including those from an unopened writer, are discarded.
            try
            {
                _sWrite.Write(data);
                _sWrite.Flush();
            }
            catch (Exception)
            {
            }
        }
    }
    
    public class DataLogger : Logger
    {
        public DataLogger()
        {
            _filePath = InitializationParameters.IniFileParameters["path_data_log"];
            _extension = ".data";

            if (!Directory.Exists(_filePath))
                Directory.CreateDirectory(_filePath);
        }
    }

    public class ErrorLogger : Logger
    {
        public ErrorLogger()
        {
            _filePath = InitializationParameters.IniFileParameters["path_error_log"];
            _extension = ".error";

            if (!Directory.Exists(_filePath))
                Directory.CreateDirectory(_filePath);
        }
    }

    public class EventLogger : Logger
    {
        public EventLogger()
        {
            _filePath = InitializationParameters.IniFileParameters["path_event_log"];
            _extension = ".event";

            if (!Directory.Exists(_filePath))
                Directory.CreateDirectory(_filePath);
        }
    }
}
