/*
 * Turns one RMC sentence, without its leading "$GP", into values on a single RmcData that each
 * call overwrites. Like GgaStrategy it reads comma fields in a fixed order, trimming each consumed
 * field off the front, and reports any exception through updateErrorEvent instead of throwing.
 * Fields are stored as they are read, so a failing sentence leaves the earlier fields updated and
 * the later ones, including Time, as before.
 */
using System;
using System.Globalization;

namespace GpsModule
{
    public class RmcStrategy
    {
        private RmcData _data;
        public RmcData Data
        {
            get { return _data; }
        }

        public delegate void updateErrorEventHandler(Exception error); 
        public event updateErrorEventHandler updateErrorEvent;
     
        
        
        public RmcStrategy()
        {
            _data = new RmcData();
        }

        public void parseSentance(string sentence)
        {
            try
            {
                _data.setSentance(sentence);
                // Drops the message type, leaving the hhmmss time field first.
                sentence = sentence.Substring(sentence.IndexOf(",") + 1, sentence.Length - sentence.IndexOf(",") - 1);

                string timeString;
                int Hours, Minutes, Seconds;
                timeString = sentence.Substring(0, sentence.IndexOf(","));
                // "123519" gives 12, 35 and 19; a non-numeric pair leaves 0 through TryParse.
                Int32.TryParse(timeString.Substring(0, 2), out Hours);
                Int32.TryParse(timeString.Substring(2, 2), out Minutes);
                Int32.TryParse(timeString.Substring(4, 2), out Seconds);
                
               
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);
                // Indexing [0] throws on an empty status field, which stops the sentence there.
                _data.setStatus(sentence.Substring(0, sentence.IndexOf(","))[0]);
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);
                _data.setLatitude(sentence.Substring(0, sentence.IndexOf(",")));
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);
                _data.setNorthOrSouth(sentence.Substring(0,sentence.IndexOf(","))[0]);
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);
                _data.setLongitude(sentence.Substring(0, sentence.IndexOf(",")));
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);
                _data.setEastOrWest(sentence.Substring(0,sentence.IndexOf(","))[0]);
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);
                // Speed and track use double.Parse, so an empty field throws and the date and
                // variation after it are not read.
                _data.setSpeedOverGround(double.Parse(sentence.Substring(0,sentence.IndexOf(",")), CultureInfo.InvariantCulture));
                sentence = sentence.Substring(sentence.IndexOf(",")+1, sentence.Length - sentence.IndexOf(",")-1);
                _data.setTrackMadeGood(double.Parse(sentence.Substring(0,sentence.IndexOf(",")), CultureInfo.InvariantCulture));


                sentence = sentence.Substring(sentence.IndexOf(",") + 1, sentence.Length - sentence.IndexOf(",") - 1);

                string dateString;
                int D, M, Y;
                dateString = sentence.Substring(0, sentence.IndexOf(","));
                // Date is ddmmyy; a pair that fails TryParse stays 0, and a day or month of 0 then
                // makes the DateTime below throw.
                Int32.TryParse(dateString.Substring(0, 2), out D);
                Int32.TryParse(dateString.Substring(2, 2), out M);
                Int32.TryParse(dateString.Substring(4, 2), out Y);
                // Two-digit years map to 2000 through 2099.
                Y += 2000;

                sentence = sentence.Substring(sentence.IndexOf(",") + 1, sentence.Length - sentence.IndexOf(",") - 1);
                double MagneticVariation;
                // TryParse leaves 0 when the variation field is empty.
                Double.TryParse(sentence.Substring(0, sentence.IndexOf(",")), NumberStyles.Float, CultureInfo.InvariantCulture, out MagneticVariation);
                _data.setMagneticVariation(MagneticVariation);
                sentence = sentence.Substring(sentence.IndexOf(",") + 1, sentence.Length - sentence.IndexOf(",") - 1);
                // an empty variation has an empty letter too, read as a space
                _data.setEastOrWestM(sentence.Substring(0, sentence.IndexOf("*")).PadRight(1)[0]);
                sentence = sentence.Substring(sentence.IndexOf("*") + 1, sentence.Length - sentence.IndexOf("*") - 1);


                // Uses the sentence's own date and time, unlike GGA, which takes the date from the
                // clock.
                _data.setTime(new DateTime(Y, M, D, Hours, Minutes, Seconds, DateTimeKind.Utc));
            } catch (Exception e) {
                if (updateErrorEvent != null)
                    this.updateErrorEvent(e);
            }
        }
    }

}
