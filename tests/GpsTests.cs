using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace GpsPlayer.Tests
{
    public class GpsTests
    {
        [Fact]
        public void AddingAClipWritesItsReadingsToTheCache() {
            string clip = Clips.Make("g.mp4", 6);
            string cache = Path.Combine(Ui.Work, "gps", "g.mp4." + MD5Wrapper.GetMD5(clip));
            File.Delete(cache);
            var f = Ui.Open();
            try {
                f.Call("AppendRecNames", new object[] { new[] { clip } });
                Assert.True(Ui.Until(() => File.Exists(cache) && new FileInfo(cache).Length == 6 * Marshal.SizeOf(typeof(ES_GR_GPSInfo))));
            } finally { f.Shut(); }
        }

        [Fact]
        public void PlayingShowsTheReadingOfEachSecondAndStopClearsIt() {
            var f = Ui.Open();
            try {
                f.OpenClips(Clips.Make("g.mp4", 6));
                f.Press("ButtonPlay_Click");
                f.Player().Ctlcontrols.currentPosition = 2.5;
                Assert.True(Ui.Until(() => f.TextOf("labelLatitude") == "22.538333°"));
                Assert.Equal("114.083667°", f.TextOf("labelLongitude"));
                Assert.Equal("X:0.20 Y:-0.10 Z:1.00", f.TextOf("labelGsensorX") + " " + f.TextOf("labelGsensorY") + " " + f.TextOf("labelGsensorZ"));
                // 20 knots: 37 km/h, with the leading zero blank
                Assert.True(Ui.Do(() => f.Get<PictureBox>("pbHundred").Image == null && f.Get<PictureBox>("pbTen").Image != null));
                f.Press("ButtonStop_Click");
                Assert.True(Ui.Until(() => f.TextOf("labelLatitude") == "00.000000°" && f.TextOf("labelGsensorX") == "X:0.00"));
            } finally { f.Shut(); }
        }

        [Fact]
        public void AClipSouthAndWestGoesToTheMapWithItsSigns() {
            var f = Ui.Open();
            try {
                f.OpenClips(Clips.Make("south.mp4", 4, south: true));
                Assert.True(Ui.Until(() => Ui.Out.ToString().Contains("moveAndCenter(-22.505000,-114.083333)")));
                Assert.Equal("22.505000°", f.TextOf("labelLatitude"));
                // a clip that starts while the last one's readings still load gets its own
                string north = Clips.Make("g.mp4", 6);
                Ui.Do(() => {
                    f.Call("AppendFiles", new object[] { new[] { north } });
                    f.Player().Ctlcontrols.previous();
                    Ui.Out.GetStringBuilder().Clear();
                });
                Assert.True(Ui.Until(() => !f.Get<bool>("isGps") && Ui.Out.ToString().Contains("moveAndCenter(-22.505000,-114.083333)")));
            } finally { f.Shut(); }
        }

        [Fact]
        public void AClipWithoutReadingsPlaysAndShowsNothing() {
            var f = Ui.Open();
            try {
                f.OpenClips(Clips.Make("nogps.mp4", 3, gps: false));
                Ui.Wait(1200);
                Assert.Equal("00.000000°", f.TextOf("labelLatitude"));
                Assert.False(f.Get<bool>("isGps"));
                // nor does a clip whose file has gone, and the clips still change
                string gone = Clips.Make("gone.mp4", 2, gps: false);
                f.Call("AppendRecNames", new object[] { new[] { gone } });
                File.Delete(gone);
                f.Press("ButtonNext_Click");
                Assert.True(Ui.Until(() => !f.Get<bool>("isGps") && f.Player().playState == WMPLib.WMPPlayState.wmppsStopped));
                f.Press("ButtonPrevious_Click");
                Assert.True(Ui.Until(() => f.Player().currentMedia.sourceURL.EndsWith("nogps.mp4")));
            } finally { f.Shut(); }
        }

        [Fact]
        public void TheKmhLabelAndViewMileSwitchTheUnitWhichIsKept() {
            var f = Ui.Open();
            try {
                f.Press("label4_DoubleClick");
                Assert.Equal("MPH", f.TextOf("label4"));
                Assert.True(Ui.Do(() => f.Get<ToolStripMenuItem>("menuMile").Checked));
                f.Shut();
                f = Ui.Open();
                Assert.Equal("MPH", f.TextOf("label4"));
                Ui.Do(() => f.Get<ToolStripMenuItem>("menuMile").PerformClick());
                Assert.Equal("KM/H", f.TextOf("label4"));
                Assert.True(ConfigManager.Instance.KM);
            } finally { f.Shut(); }
        }

        [Fact]
        public void TheTrackHoldsOneReadingASecond() {
            var track = new GPSTrack();
            GPSPoint p;
            Assert.False(track.GetPoint(0, out p));
            track.AddPoint(1, 2, 3, 4, 5, 6);
            track.AddPoint(7, 8, 9, 10, 11, 12);
            Assert.True(track.GetPoint(1.9, out p));
            Assert.Equal(7, p.lat);
            Assert.False(track.GetPoint(2, out p));
            track.ClearPoint();
            Assert.False(track.GetPoint(0, out p));
        }
    }
}
