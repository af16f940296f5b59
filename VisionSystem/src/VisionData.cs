namespace VisionSystem
{
    /// <summary>
    /// What the last frame showed: whether the cone is in sight, and how far to turn to face it
    /// (-127..127, positive when the cone is left of the middle).
    /// </summary>
    public class VisionData
    {
        private bool _coneAquired = false;
        private int _turnMagnitude = 0;

        public bool ConeAquired
        {
            get { return _coneAquired; }
            set { _coneAquired = value; }
        }

        public int TurnMagnitude
        {
            get { return _turnMagnitude; }
            set { _turnMagnitude = value; }
        }
    }
}
