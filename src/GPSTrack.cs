using System.Collections.Generic;

namespace GpsPlayer
{
    public class GPSPoint
    {
        public double lat;
        public double lon;
        public double speed;
        /// <summary>G-sensor values times 100.</summary>
        public short gsX;
        public short gsY;
        public short gsZ;
    }

    /// <summary>
    /// The readings of the playing clip. They come one a second, so reading i stands for second i.
    /// </summary>
    public class GPSTrack
    {
        private readonly List<GPSPoint> points = new List<GPSPoint>();

        public void AddPoint(double lat, double lon, short x, short y, short z, double speed) {
            points.Add(new GPSPoint { lat = lat, lon = lon, gsX = x, gsY = y, gsZ = z, speed = speed });
        }

        public void ClearPoint() {
            points.Clear();
        }

        /// <summary>
        /// The reading for that second of the clip; false when there is none.
        /// </summary>
        public bool GetPoint(double seconds, out GPSPoint point) {
            int i = (int)seconds;
            point = i >= 0 && i < points.Count ? points[i] : null;
            return point != null;
        }
    }
}
