using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace GpsPlayer.Tests
{
    public class CaptureTests
    {
        private static double CapturedSeconds(string folder) {
            string file = null;
            Ui.Until(() => (file = Directory.GetFiles(folder, "*.mov").FirstOrDefault()) != null && Clips.Probe(file).Length > 0);
            return double.Parse(Clips.Probe(file), CultureInfo.InvariantCulture);
        }

        private static string NewSaveFolder() {
            string folder = Path.Combine(Clips.Dir, "capture-" + Guid.NewGuid().ToString("N"));
            ConfigManager.Instance.SavePath = folder;
            return folder;
        }

        [Fact]
        public void TwoClicksWriteThePartBetweenThemAsAMov() {
            string folder = NewSaveFolder();
            var f = Ui.Open();
            try {
                f.OpenClips(Clips.Make("long.mp4", 40));
                f.Press("ButtonPlay_Click");
                f.Player().Ctlcontrols.currentPosition = 2;
                f.Press("ButtonCapture_Click");
                Assert.True(f.Get<bool>("isSeeking"));
                f.Player().Ctlcontrols.currentPosition = 5;
                f.Press("ButtonCapture_Click");
                Assert.False(f.Get<bool>("isSeeking"));
                Assert.InRange(CapturedSeconds(folder), 2.5, 3.5);
            } finally { f.Shut(); ConfigManager.Instance.SavePath = ""; }
        }

        [Fact]
        public void ACaptureRunningAtTheClipsEndStopsThere() {
            string folder = NewSaveFolder();
            Directory.CreateDirectory(folder);
            var f = Ui.Open();
            try {
                f.OpenClips(Clips.Make("a.mp4", 4));
                f.Player().Ctlcontrols.currentPosition = 1;
                f.Press("ButtonCapture_Click");
                Assert.True(Ui.Until(() => !f.Get<bool>("isSeeking")));
                Assert.InRange(CapturedSeconds(folder), 2.5, 3.5);
            } finally { f.Shut(); ConfigManager.Instance.SavePath = ""; }
        }

        [Fact]
        public void TheFolderButtonCreatesTheSaveFolder() {
            string folder = NewSaveFolder();
            var f = Ui.Open();
            try {
                f.Press("ButtonDocument_Click");
                Assert.True(Directory.Exists(folder));
            } finally { f.Shut(); ConfigManager.Instance.SavePath = ""; }
        }
    }
}
