/*
 * Reads key=value pairs from a race folder's map.ini, or the working folder's, into a static
 * dictionary that every caller shares. Errors are caught, reported through updateErrorEvent and
 * kept as the Status text.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace RacePlotter {
  class InitializationParameters {
    #region Fields
    /// <summary>
    /// Stays null until the first read. A failed read keeps whatever pairs were added before the
    /// exception.
    /// </summary>
    static private Dictionary<string, string> _iniFileParameters;
    static private string _status;

    public delegate void updateErrorEventHandler(Exception error);
    public static event updateErrorEventHandler updateErrorEvent;
    #endregion Fields

    #region Properties
    public static Dictionary<string, string> IniFileParameters {
      get { return _iniFileParameters; }
    }

    public static string Status {
      get { return _status; }
    }
    #endregion Properties

    #region Constructors
    static InitializationParameters() {
      // Stays "ok" until a read fails, and a later successful read does not reset it.
      _status = "ok";
    }
    #endregion Constructors

    #region Method Definitions
    /// <summary>
    /// Reads map.ini of the working folder.
    /// </summary>
    public static void readIniParameters() {
      readIniParameters("");
    }

    public static void readIniParameters(string iniPath) {
      StreamReader reader;

      try {
        reader = new StreamReader(iniPath + ".\\map.ini");

        // the last line may end without a line break
        string data = reader.ReadToEnd() + "\r\n";
        reader.Close();

        //Parameter values
        _iniFileParameters = new Dictionary<string, string>();

        // Lines that end before the next "=" hold no pair and are dropped.
        while (data.Contains("=")) {
          //Remove comments
          while (data.IndexOf("\r\n") < data.IndexOf("="))
            data = data.Remove(0, data.IndexOf("\r\n") + 2);

          //Split config into key-value pairs
          _iniFileParameters.Add(
            data.Substring(0, data.IndexOf("=")).Trim(),
            data.Substring(
              data.IndexOf("=") + 1,
              data.IndexOf("\r\n") - (data.IndexOf("=") + 1)
            ).Trim()
          );

          //Move to next line
          data = data.Remove(0, data.IndexOf("\r\n") + 2);
        }
      } catch (Exception ex) {
        if (updateErrorEvent != null)
          updateErrorEvent(ex);
        InitializationParameters._status = ex.Message;
      }
    }
    #endregion Method Definitions
  }
}
