/*
 * Drives the main window's player through its buttons, keys, seek bar and volume bar, and checks
 * the resulting Windows Media Player state and labelVideo text. Clips come from Clips.Make, except
 * one built by hand to give a known long duration. Volume and mute are expected to survive a
 * restart, so that test puts them back in its finally block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PlayBarEX;
using WMPLib;
using Xunit;

namespace GpsPlayer.Tests
{
    public class PlaybackTests
    {
        [Fact]
        public void StartsWithTheMapDockedAtItsRightAndTheLastPlaylist() {
            string clip = Clips.Make("start.mp4", 4);
            var f = Ui.Open(clip);
            try {
                var map = f.Get<Form>("map");
                // A fresh start must give a 900 by 750 main window with the map docked along its
                // whole right edge: same top, same height, and its left edge at f.Right.
                Assert.Equal(new Size(900, 750), Ui.Do(() => f.Size));
                Assert.True(Ui.Do(() => map.Visible && map.Left == f.Right && map.Top == f.Top && map.Height == f.Height));
                Assert.Equal(1, Ui.Do(() => f.Player().currentPlaylist.count));
            } finally { f.Shut(); }
        }

        [Fact]
        public void OpenPlaysTheFirstNewClipAndPlayPauseFollowsButtonAndSpace() {
            string a = Clips.Make("a.mp4", 4), b = Clips.Make("b.mp4", 4);
            var f = Ui.Open(a);
            try {
                var player = f.Player();
                // The text file is passed along with the second clip, so the expected count of 2
                // (a and b) shows that only the clip joins the playlist. The first newly opened
                // clip must become the current media, and its row at index 1 must be highlighted
                // in white.
                f.OpenClips(b, Clips.Dir + "/none.txt");
                Assert.Equal(2, Ui.Do(() => player.currentPlaylist.count));
                Assert.Equal(b, Ui.Do(() => player.currentMedia.sourceURL));
                Assert.Equal(Color.White, Ui.Do(() => f.Get<Panel>("panelList").Controls[1].ForeColor));
                f.Press("ButtonPlay_Click");
                // The press is expected to pause the clip that opening started, and Space to
                // resume it.
                Assert.Equal(WMPPlayState.wmppsPaused, player.playState);
                player.Call("OnKeyDown", new KeyEventArgs(Keys.Space));
                Assert.Equal(WMPPlayState.wmppsPlaying, player.playState);
            } finally { f.Shut(); }
        }

        [Fact]
        public void StopRewindsClearsTheRouteAndTheTime() {
            var f = Ui.Open();
            try {
                f.OpenClips(Clips.Make("a.mp4", 4));
                // Emptying the StringBuilder first means that any clearPoints() found afterwards
                // can only have come from the stop.
                Ui.Out.GetStringBuilder().Clear();
                f.Press("ButtonStop_Click");
                Assert.Equal(0, f.Player().Ctlcontrols.currentPosition);
                Assert.Contains("clearPoints()", Ui.Out.ToString());
                Assert.True(Ui.Until(() => f.TextOf("labelVideo") == "00:00/00:00"));
            } finally { f.Shut(); }
        }

        [Fact]
        public void PreviousAndNextNeedTwoClips() {
            var f = Ui.Open();
            try {
                string a = Clips.Make("a.mp4", 4), b = Clips.Make("b.mp4", 4);
                f.OpenClips(a);
                // With a single clip both buttons stay disabled, and appending a second clip must
                // enable both.
                Assert.False(Ui.Do(() => f.Get<Control>("buttonNext").Enabled || f.Get<Control>("buttonPrevious").Enabled));
                f.Call("AppendRecNames", new object[] { new[] { b } });
                Assert.True(Ui.Do(() => f.Get<Control>("buttonNext").Enabled && f.Get<Control>("buttonPrevious").Enabled));
                f.Press("ButtonNext_Click");
                Assert.True(Ui.Until(() => f.Player().currentMedia.sourceURL == b && !f.Get<bool>("isGps")));
                f.Press("ButtonPrevious_Click");
                Assert.True(Ui.Until(() => f.Player().currentMedia.sourceURL == a));
            } finally { f.Shut(); }
        }

        [Fact]
        public void SlowerAndFasterStepTheRateShownInTheTimeLabel() {
            var f = Ui.Open();
            try {
                f.OpenClips(Clips.Make("a.mp4", 4));
                f.Press("ButtonForward_Click");
                Assert.True(Ui.Until(() => f.TextOf("labelVideo").EndsWith("x2")));
                f.Press("ButtonReverse_Click");
                f.Press("ButtonReverse_Click");
                Assert.Equal(0.5, f.Player().settings.rate);
                Assert.True(Ui.Until(() => f.TextOf("labelVideo").EndsWith("x0.5")));
                for (int i = 0; i < 10; i++) f.Press("ButtonForward_Click");
                // One Forward press shows x2, and two Reverse presses then give 0.5. Ten Forward
                // presses are more than enough to double 0.5 up to 16, so the last check is that
                // the rate stops at 16.
                Assert.Equal(16, f.Player().settings.rate);
            } finally { f.Shut(); }
        }

        [Fact]
        public void AClickOnTheSeekBarSeeksAndTheTimeLabelFollows() {
            var f = Ui.Open();
            try {
                f.OpenClips(Clips.Make("long.mp4", 40));
                f.Press("ButtonPlay_Click");
                var bar = f.Get<MusicBar>("barVideo");
                int r = bar.BarWidth + 2;
                // The click lands a quarter of the way along the track, which lies between margins
                // of BarWidth + 2 at each end. For example, with Width 420 and BarWidth 8, r is 10
                // and x is 10 + 400 / 4 = 110; on a 40-second clip that should seek to about 10 s.
                bar.Call("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r + (Ui.Do(() => bar.Width) - 2 * r) / 4, 5, 0));
                double position = f.Player().Ctlcontrols.currentPosition;
                Assert.InRange(position, 9.5, 10.5);
                // The label pads seconds to two digits and ends with a space, for example
                // "00:10/00:40 ".
                Assert.Equal(string.Format("00:{0:00}/00:40 ", (int)position), f.TextOf("labelVideo"));
            } finally { f.Shut(); }
        }

        [Fact]
        public void TheTimeLabelShowsHoursFromAnHour() {
            // a movie header alone: moov { mvhd, timescale 1, duration 3725 }
            string file = System.IO.Path.Combine(Clips.Dir, "hour.mp4");
            byte[] box = new byte[116];
            new byte[] { 0, 0, 0, 116, (byte)'m', (byte)'o', (byte)'o', (byte)'v', 0, 0, 0, 108, (byte)'m', (byte)'v', (byte)'h', (byte)'d' }.CopyTo(box, 0);
            box[31] = 1;
            // The duration 3725 is stored as two big-endian bytes, 14 and 141. With timescale 1
            // this is 3725 s, which shows as 01:02:05, and seeking to 3600 s must switch the
            // position to the hour form.
            box[34] = 3725 >> 8;
            box[35] = 3725 & 0xff;
            System.IO.File.WriteAllBytes(file, box);
            var f = Ui.Open();
            try {
                f.OpenClips(file);
                f.Player().Ctlcontrols.currentPosition = 3600;
                Assert.True(Ui.Until(() => f.TextOf("labelVideo").StartsWith("01:00:0")));
                Assert.EndsWith("/01:02:05 ", f.TextOf("labelVideo"));
            } finally { f.Shut(); }
        }

        [Fact]
        public void VolumeBarMuteAndKeysSetThePlayerAndComeBackAtTheNextStart() {
            var f = Ui.Open();
            var player = f.Player();
            var voice = f.Get<MusicBar>("barVoice");
            int changes = 0;
            Ui.Do(() => voice.OnValueChanged += (s, v) => changes++);
            voice.Value = 30;
            // Setting Value in code raises no OnValueChanged. Only the mouse press does, exactly
            // once, and a press at the right edge gives the full volume of 100.
            Assert.Equal(0, changes);
            voice.Call("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, Ui.Do(() => voice.Width) - 1, 5, 0));
            Assert.Equal(1, changes);
            Assert.Equal(100, player.settings.volume);
            player.Call("OnKeyDown", new KeyEventArgs(Keys.Subtract));
            Assert.Equal(99, player.settings.volume);
            f.Press("ButtonVoice_Click");
            Assert.True(player.settings.mute);
            f.Shut();
            f = Ui.Open();
            try {
                // The volume of 99 and the mute must come back after reopening. The finally block
                // therefore unmutes and sets 50, so the stored state seen by other tests is
                // changed back.
                Assert.Equal(99, Ui.Do(() => f.Get<MusicBar>("barVoice").Value));
                Assert.True(f.Player().settings.mute);
            } finally {
                f.Press("ButtonVoice_Click");
                Ui.Do(() => f.Get<MusicBar>("barVoice").Value = 50);
                f.Shut();
            }
        }
    }
}
