/*
 * Checks the settings and about dialogs. OK writes the chosen language, map and save folder to the
 * configuration file, a blank folder is refused, Cancel writes nothing, and the about box shows
 * the name and version. Saved reads appSettings from the exe configuration of FormMain's assembly,
 * so the assertions see what was written to disk.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GpsPlayer.Tests
{
    public class SettingsTests
    {
        private static string Saved(string key) =>
            ConfigurationManager.OpenExeConfiguration(typeof(FormMain).Assembly.Location).AppSettings.Settings[key].Value;

        private static FormSetting OpenSettings() => Ui.Do(() => { var s = new FormSetting(); s.Show(); return s; });

        [Fact]
        public void OkSavesLanguageMapAndFolderWhichTakeEffectAtTheNextStart() {
            var s = OpenSettings();
            try {
                Assert.Equal(ConfigManager.Instance.SavePath, Ui.Do(() => s.Get<TextBox>("textSavePath").Text));
                Ui.Do(() => {
                    s.Get<ComboBox>("comboLanguage").SelectedIndex = 1;
                    s.Get<ComboBox>("comboMap").SelectedIndex = 0;
                    // Index 1 of comboLanguage and index 0 of comboMap are expected to be saved as
                    // zh-CN and Baidu.
                    s.Get<TextBox>("textSavePath").Text = "/tmp/gpsplayer-captures";
                });
                s.Press("ButtonOK_Click");
                Assert.Equal(DialogResult.OK, Ui.Do(() => s.DialogResult));
                Assert.Equal(new[] { "zh-CN", "Baidu", "/tmp/gpsplayer-captures" }, new[] { Saved("Language"), Saved("Map"), Saved("SavePath") });
                var f = Ui.Open();
                f.Shut();
                // A main window opened afterwards must show the new language in its first menu
                // caption and load the Baidu page. The finally block resets all three settings.
                Assert.Equal("文件", Ui.Do(() => f.Get<ToolStripMenuItem>("MenuItem1").Text));
                Assert.Contains("/BaiduMap.html", Ui.Out.ToString());
            } finally {
                Ui.Do(() => s.Close());
                ConfigManager.Instance.Language = "en-US";
                ConfigManager.Instance.Map = "Google";
                ConfigManager.Instance.SavePath = "";
            }
        }

        [Fact]
        public void AnEmptyFolderIsRefusedAndCancelKeepsEverything() {
            var s = OpenSettings();
            try {
                // closes the message box that refuses the empty folder
                var timer = Ui.Do(() => {
                    // Every 300 ms the timer closes any modal form that is open, so the OK press
                    // can return. It is stopped right after the press.
                    var t = new Timer { Interval = 300 };
                    t.Tick += (o, e) => {
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToArray()) form.Close();
                    };
                    t.Start();
                    return t;
                });
                Ui.Do(() => {
                    s.Get<ComboBox>("comboMap").SelectedIndex = 0;
                    s.Get<TextBox>("textSavePath").Text = " ";
                });
                s.Press("ButtonOK_Click");
                Ui.Do(() => timer.Stop());
                // A whitespace-only path keeps the dialog open with DialogResult None. After
                // Cancel the file still holds Google and an empty path, so neither the refused OK
                // nor Cancel saved the Baidu choice.
                Assert.Equal(DialogResult.None, Ui.Do(() => s.DialogResult));
                Ui.Do(() => s.Get<Button>("buttonCancel").PerformClick());
                Assert.Equal(DialogResult.Cancel, Ui.Do(() => s.DialogResult));
                Assert.Equal(new[] { "Google", "" }, new[] { Saved("Map"), Saved("SavePath") });
            } finally { Ui.Do(() => s.Close()); }
        }

        [Fact]
        public void AboutShowsTheNameAndVersion() {
            var about = Ui.Do(() => new FormAbout());
            Assert.Equal("GpsPlayer", Ui.Do(() => about.Get<Label>("labelName").Text));
            Assert.EndsWith("1.0.0", Ui.Do(() => about.Get<Label>("labelVersion").Text));
            Ui.Do(() => about.Dispose());
        }
    }
}
