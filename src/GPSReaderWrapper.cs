using System;
using System.Runtime.InteropServices;

namespace GpsPlayer
{
    /// <summary>
    /// One GPS reading of a clip, as the native reader fills it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ES_GR_GPSInfo
    {
        /// <summary>Latitude in degrees, north positive.</summary>
        public double lat;
        /// <summary>Longitude in degrees, east positive.</summary>
        public double log;
        /// <summary>Speed in km/h.</summary>
        public double speed;
        /// <summary>G-sensor axes, in g.</summary>
        public float x;
        public float y;
        public float z;
    }

    /// <summary>
    /// The readings of one clip: an hour of them at one a second.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ES_GR_GPSInfos
    {
        public const int MaxInfos = 3600;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxInfos)]
        public ES_GR_GPSInfo[] infos;
    }

    /// <summary>
    /// The entry of the camera maker's GPS reader library.
    /// </summary>
    public static class GPSReaderWrapper
    {
        /// <summary>
        /// Fills infos (one ES_GR_GPSInfos) with the clip's readings; count gets the number filled.
        /// </summary>
        [DllImport("GPSReader.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ES_GR_GetGPSInfos(string file, IntPtr infos, ref int count);
    }
}
