/*
 * Covers the main window's playlist: adding clips by drop, open and append, then highlighting,
 * playing, deleting and clearing rows, plus the slide-in list and its own scroll controls. Each
 * change is checked against the rows in panelList, the player's current playlist and media, and
 * the playlist.txt file in the working directory. Row picks a row by its ItemIndex rather than by
 * its place in the control collection.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GpsPlayer.Tests
{
    public class PlaylistTests
    {
        /// <summary>
        /// First throws InvalidOperationException when no row has the index.
        /// </summary>
        private static Control Row(FormMain f, int index) =>
            Ui.Do(() => f.Get<Panel>("panelList").Controls.Cast<UserControlItem>().First(r => r.ItemIndex == index));

        [Fact]
        public void DroppingAFolderAddsItsClipsAndIgnoresOtherFiles() {
            string dir = Path.Combine(Clips.Dir, "drop");
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.Copy(Clips.Make("a.mp4", 4), Path.Combine(dir, "a.mp4"), true);
            // The second clip sits in a subfolder with an upper-case .MOV extension, with
            // notes.txt beside the clips. A count of 2 therefore shows that the drop walks into
            // subfolders, matches the extension regardless of case and skips the text file.
            File.Copy(Clips.Make("b.mp4", 4), Path.Combine(dir, "sub", "b.MOV"), true);
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "");
            var f = Ui.Open();
            try {
                var data = new DataObject(DataFormats.FileDrop, new[] { dir });
                f.Call("FormMain_DragDrop", f, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.Link));
                Assert.Equal(2, Ui.Do(() => f.Player().currentPlaylist.count));
                Assert.True(Ui.Until(() => f.Player().currentMedia.sourceURL == Path.Combine(dir, "a.mp4")));
            } finally { f.Shut(); }
        }

        [Fact]
        public void TheListButtonOpensAndClosesTheListWhichHidesWhenIdle() {
            var f = Ui.Open(Clips.Make("a.mp4", 4));
            try {
                var list = f.Get<Control>("tpFileView");
                var video = f.Get<Control>("panelVideo");
                var button = f.Get<Control>("pbList");
                f.Press("pbList_Click");
                Assert.True(Ui.Until(() => f.Get<bool>("displayListView")));
                // When the list is open, its right edge lines up with the video panel's right
                // edge. When closed, it has slid out to at least video.Width.
                Assert.Equal(Ui.Do(() => video.Width - list.Width), Ui.Do(() => list.Left));
                f.Press("pbList_Click");
                Assert.True(Ui.Until(() => !f.Get<bool>("displayListView") && list.Left >= video.Width));
                Assert.True(Ui.Until(() => !button.Visible));
                var player = f.Player();
                // A mouse move 10 pixels from the player's right edge must bring the hidden list
                // button back.
                player.Call("OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, Ui.Do(() => player.Width) - 10, 100, 0));
                Assert.True(Ui.Do(() => button.Visible));
            } finally { f.Shut(); }
        }

        [Fact]
        public void AddKeepsThePlayingClip() {
            var f = Ui.Open();
            try {
                string a = Clips.Make("a.mp4", 4);
                f.OpenClips(a);
                f.Call("AppendRecNames", new object[] { new[] { Clips.Make("b.mp4", 4) } });
                Assert.Equal(2, Ui.Do(() => f.Player().currentPlaylist.count));
                Assert.Equal(a, Ui.Do(() => f.Player().currentMedia.sourceURL));
            } finally { f.Shut(); }
        }

        [Fact]
        public void AClickHighlightsADoubleClickPlaysAndDeleteRemovesTheSelectedClip() {
            string a = Clips.Make("a.mp4", 4), b = Clips.Make("b.mp4", 4), c = Clips.Make("c.mp4", 4);
            var f = Ui.Open(a, b, c);
            try {
                Control row1 = Row(f, 1);
                Assert.Equal(Color.White, Ui.Do(() => Row(f, 0).ForeColor));
                // a press on a row reaches the list through MousePreview
                f.Get<Form>("map").Call("Hide");
                f.Press("pbList_Click");
                Assert.True(Ui.Until(() => f.Get<bool>("displayListView")));
                Point p = Ui.Do(() => row1.PointToScreen(new Point(20, 20)));
                // The command moves the real pointer to the row's screen point (20, 20) and clicks
                // button 1, instead of calling a handler directly.
                Ui.Xdo("mousemove " + p.X + " " + p.Y + " click 1");
                Assert.True(Ui.Until(() => row1.ForeColor == Color.White && Row(f, 0).ForeColor == Color.Gray));
                row1.Call("OnDoubleClick", EventArgs.Empty);
                Assert.True(Ui.Until(() => f.Player().currentMedia.sourceURL == b));
                f.Press("BtDeleteFile_Click");
                // Deleting the playing clip b leaves a and c, in order, in listOfFile, in the
                // player and in playlist.txt. The remaining rows are laid out again, with index 1
                // at Top 72.
                Assert.Equal(new[] { a, c }, Ui.Do(() => f.Get<ArrayList>("listOfFile").Cast<string>().ToArray()));
                Assert.Equal(2, Ui.Do(() => f.Player().currentPlaylist.count));
                Assert.Equal(new[] { a, c }, File.ReadAllLines("playlist.txt"));
                Assert.Equal(72, Ui.Do(() => Row(f, 1).Top));
            } finally { f.Shut(); }
        }

        [Fact]
        public void ClearEmptiesTheListThePlayerAndTheMap() {
            var f = Ui.Open(Clips.Make("a.mp4", 4), Clips.Make("b.mp4", 4));
            try {
                Ui.Out.GetStringBuilder().Clear();
                f.Press("BtCleanFile_Click");
                // Adding the row count to the playlist count checks that both are zero with a
                // single comparison.
                Assert.Equal(0, Ui.Do(() => f.Get<Panel>("panelList").Controls.Count + f.Player().currentPlaylist.count));
                Assert.Empty(File.ReadAllLines("playlist.txt"));
                Assert.Contains("clearPoints()", Ui.Out.ToString());
            } finally { f.Shut(); }
        }

        [Fact]
        public void ButtonsThumbTrackAndWheelScrollALongList() {
            var clips = Enumerable.Range(0, 12).Select(i => Clips.Make("list" + i + ".mp4", 2, gps: false)).ToArray();
            var f = Ui.Open(clips);
            try {
                var panel = f.Get<Panel>("panelList");
                var bar = f.Get<VScrollBar>("vScrollBar1");
                f.Press("pbList_Click");
                Assert.True(Ui.Until(() => f.Get<bool>("displayListView")));
                f.Press("pbVscrollDown_Click");
                // One step of the down button scrolls 36 pixels, and the top button brings that
                // back to 0.
                Assert.Equal(36, Ui.Do(() => panel.VerticalScroll.Value));
                f.Press("pbVscrollTop_Click");
                Assert.Equal(0, Ui.Do(() => panel.VerticalScroll.Value));

                var track = f.Get<Control>("panelVscroll");
                // A click 25 pixels above the bottom of the track must scroll further than one
                // button step. The fifteen top presses afterwards return the panel to 0 however
                // far that click went.
                f.Call("panelVscroll_MouseClick", track, new MouseEventArgs(MouseButtons.Left, 1, 5, Ui.Do(() => track.Height) - 25, 0));
                Assert.True(Ui.Do(() => panel.VerticalScroll.Value > 36));
                for (int i = 0; i < 15; i++) f.Press("pbVscrollTop_Click");
                Assert.Equal(0, Ui.Do(() => panel.VerticalScroll.Value));

                var thumb = f.Get<Control>("pbScrollBar");
                f.Call("pbScrollBar_MouseDown", thumb, new MouseEventArgs(MouseButtons.Left, 1, 5, 0, 0));
                // The thumb is pressed at y 0 and moved to y 40 fourteen times. Afterwards the
                // scroll bar and the panel must agree on a value above 0.
                for (int i = 0; i < 14; i++)
                    f.Call("pbScrollBar_MouseMove", thumb, new MouseEventArgs(MouseButtons.Left, 0, 5, 40, 0));
                f.Call("pbScrollBar_MouseUp", thumb, new MouseEventArgs(MouseButtons.Left, 1, 5, 40, 0));
                Assert.True(Ui.Do(() => bar.Value > 0 && panel.VerticalScroll.Value == bar.Value));

                int before = Ui.Do(() => panel.VerticalScroll.Value);
                Point p = Ui.Do(() => panel.PointToScreen(new Point(20, 100)));
                // In X11, button 4 is wheel-up, so the panel must scroll back up from its dragged
                // position and the bar must follow.
                Ui.Xdo("mousemove " + p.X + " " + p.Y + " click 4");
                Assert.True(Ui.Until(() => panel.VerticalScroll.Value < before && bar.Value == panel.VerticalScroll.Value));
            } finally { f.Shut(); }
        }
    }
}
