using System.Diagnostics;
using System.IO;
using System.Globalization;

namespace GpsPlayer
{
    /// <summary>
    /// Writes a part of a clip to a file of its own. Start remembers the clip, the target and the
    /// start; Stop creates the target's folder and has ffmpeg copy the streams between the start and the stop into the target.
    /// </summary>
    public static class Mp4Seeking
    {
        private static string source;
        private static string target;
        private static int startMs;

        public static void Start(string readFile, string writeFile, int positionMs) {
            source = readFile;
            target = writeFile;
            startMs = positionMs;
        }

        /// <summary>
        /// Starts the cut in the background; nothing when no capture was started.
        /// </summary>
        public static void Stop(int positionMs) {
            if (source == null || positionMs <= startMs) return;
            string args = string.Format(CultureInfo.InvariantCulture,
                "-v error -y -ss {0:0.000} -i \"{1}\" -t {2:0.000} -c copy \"{3}\"",
                startMs / 1000.0, source, (positionMs - startMs) / 1000.0, target);
            source = null;
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            Process.Start(new ProcessStartInfo("ffmpeg", args) { UseShellExecute = false, CreateNoWindow = true });
        }
    }
}
