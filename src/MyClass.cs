using System.IO;

namespace GpsPlayer
{
    public static class MyClass
    {
        /// <summary>The playlist file, in the program's working folder.</summary>
        private const string ListFile = "playlist.txt";

        /// <summary>Saves the playlist, one path a line.</summary>
        public static void SaveListFile(string[] files) {
            File.WriteAllLines(ListFile, files);
        }

        /// <summary>The saved playlist; no file reads as no clips.</summary>
        public static string[] ReadListFile() {
            return File.Exists(ListFile) ? File.ReadAllLines(ListFile) : new string[0];
        }
    }
}
