/*
 * Holds text received from the serial port that has not yet been split into sentences, kept
 * between reads by GpsStrategy.
 */
using System;

namespace GpsModule
{
    public class GpsData
    {
        private string _buffer = "";

        public string Buffer
        {
            get { return _buffer; }
        }

        public void setBuffer(string buffer)
        {
            _buffer = buffer;
        }

        public void flushBuffer()
        {
            _buffer = "";
        }
    }

}
