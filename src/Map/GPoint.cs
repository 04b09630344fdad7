namespace GPSPlayer.Map
{
    /// <summary>A point of the map, in degrees.</summary>
    public class GPoint
    {
        public GPoint(double lat, double lon) {
            Lat = lat;
            Lon = lon;
        }

        public double Lat { get; }
        public double Lon { get; }
    }
}
