using System;
using System.Configuration;
using System.IO;

namespace GpsPlayer
{
    /// <summary>
    /// The program's settings, kept in the appSettings of its config file (GpsPlayer.exe.config).
    /// Each value is saved there when it is set, so it holds at the next start.
    /// </summary>
    public class ConfigManager
    {
        public static ConfigManager Instance { get; } = new ConfigManager();

        private readonly Configuration config =
            ConfigurationManager.OpenExeConfiguration(typeof(ConfigManager).Assembly.Location);

        private string Get(string key, string fallback) {
            var setting = config.AppSettings.Settings[key];
            return setting == null ? fallback : setting.Value;
        }

        private void Set(string key, string value) {
            if (config.AppSettings.Settings[key] == null) {
                config.AppSettings.Settings.Add(key, value);
            } else {
                config.AppSettings.Settings[key].Value = value;
            }
            config.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>The UI culture: en-US or zh-CN.</summary>
        public string Language {
            get { return Get("Language", "en-US"); }
            set { Set("Language", value); }
        }

        /// <summary>The map page: Baidu or Google.</summary>
        public string Map {
            get { return Get("Map", "Google"); }
            set { Set("Map", value); }
        }

        /// <summary>
        /// The capture folder. It always ends with a separator, since a file name is joined to it
        /// directly. Left empty in the config file, it is a folder in the user's documents.
        /// </summary>
        public string SavePath {
            get {
                string path = Get("SavePath", "");
                if (path.Length == 0)
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "GpsPlayer Capture");
                return path.EndsWith("\\") || path.EndsWith("/") ? path : path + Path.DirectorySeparatorChar;
            }
            set { Set("SavePath", value); }
        }

        /// <summary>Speed in km/h when true, else in mph.</summary>
        public bool KM {
            get { return Get("KM", "true") != "false"; }
            set { Set("KM", value ? "true" : "false"); }
        }

        public bool Mute {
            get { return Get("Mute", "false") == "true"; }
            set { Set("Mute", value ? "true" : "false"); }
        }

        public int Vol {
            get { int v; return int.TryParse(Get("Vol", "50"), out v) ? v : 50; }
            set { Set("Vol", value.ToString()); }
        }
    }
}
