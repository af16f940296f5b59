/*
 * Holds the fields that only RMC sentences carry, on top of the position and time fields in
 * SharedGpsData; RmcStrategy fills it through the set methods. Until a sentence is parsed, status
 * is 'V', the numbers are 0 and the variation letter is 'E'.
 */
namespace GpsModule
{
    public class RmcData : SharedGpsData
    {
        /// <summary>
        /// RmcStrategy stores whatever first character the status field has, with no check of its
        /// value.
        /// </summary>
        private char _status = 'V';
        private double _speedOverGround = 0;
        private double _trackMadeGood = 0;
        private double _magneticVariation = 0;
        private char _eastOrWestM = 'E';

        public char Status
        {
            get { return _status; }
        }

        public void setStatus(char status)
        {
            _status = status;
        }        

        public double SpeedOverGround
        {
            get { return _speedOverGround; }
        }

        public void setSpeedOverGround(double speedOverGround)
        {
            _speedOverGround = speedOverGround;
        }

        public double TrackMadeGood
        {
            get { return _trackMadeGood; }
        }

        public void setTrackMadeGood(double trackMadeGood)
        {
            _trackMadeGood = trackMadeGood;
        }

        public double MagneticVariation
        {
            get { return _magneticVariation; }
        }

        public void setMagneticVariation(double magneticVariation)
        {
            _magneticVariation = magneticVariation;
        }

        public char EastOrWestM
        {
            get { return _eastOrWestM; }
        }

        public void setEastOrWestM(char eastOrWestM)
        {
            _eastOrWestM = eastOrWestM;
        }
    }

}
