/*
 * Tests the map window that sits beside the main window: which page its gecko view loads for the
 * configured map, the route and position calls that a playing clip sends it, and how it hides,
 * shows, snaps into place and resizes. Page checks search the text in Ui.Out, and window checks
 * compare the bounds of the map and the main window.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace GpsPlayer.Tests
{
    public class MapTests
    {
        [Fact]
        public void TheMapLoadsTheConfiguredPage() {
            var f = Ui.Open();
            f.Shut();
            Assert.Contains("gecko: load html", Ui.Out.ToString());
            // Switching Map to Baidu must turn a direct HTML load into navigation to a local
            // BaiduMap.html file, and the finally block puts Google back so later tests start from
            // the default map.
            ConfigManager.Instance.Map = "Baidu";
            try {
                f = Ui.Open();
                f.Shut();
                Assert.Contains("gecko: navigate file://", Ui.Out.ToString());
                Assert.Contains("/BaiduMap.html", Ui.Out.ToString());
            } finally { ConfigManager.Instance.Map = "Google"; }
        }

        [Fact]
        public void PlayingDrawsTheWholeRouteThenFollowsThePosition() {
            var f = Ui.Open();
            try {
                f.OpenClips(Clips.Make("g.mp4", 6));
                string route = "addPline([[22.505000,114.083333],[22.521667,114.083500],[22.538333,114.083667],[22.555000,114.083833],[22.571667,114.084000],[22.588333,114.084167]])";
                Assert.True(Ui.Until(() => Ui.Out.ToString().Contains("moveAndCenter(22.521667,114.083500)")));
                string output = Ui.Out.ToString();
                // The lower bound of 0 also fails when the route is missing, because IndexOf then
                // returns -1. The upper bound requires the whole polyline to be sent before the
                // first moveAndCenter, and the awaited moveAndCenter uses the route's second
                // point.
                Assert.InRange(output.IndexOf(route), 0, output.IndexOf("moveAndCenter("));
            } finally { f.Shut(); }
        }

        [Fact]
        public void TheMapButtonHidesAndShowsTheDockedMap() {
            var f = Ui.Open();
            try {
                var map = f.Get<FormMap>("map");
                f.Press("ButtonMap_Click");
                Assert.False(Ui.Do(() => map.Visible || f.Get<ToolStripMenuItem>("menuMap").Checked));
                Ui.Do(() => f.Get<ToolStripMenuItem>("menuMap").PerformClick());
                Assert.True(Ui.Do(() => map.Visible && map.IsNeighor && map.Left == f.Right && f.Get<ToolStripMenuItem>("menuMap").Checked));
            } finally { f.Shut(); }
        }

        [Fact]
        public void TheMapDocksWithinFivePixelsOfTheMainWindow() {
            var f = Ui.Open();
            try {
                var map = f.Get<FormMap>("map");
                // Six pixels past the main window's right edge is outside the snap distance, so
                // the map stays put. At five pixels it is pulled to exactly f.Right and reports
                // IsNeighor.
                Ui.Do(() => map.Left = f.Right + 6);
                Assert.False(map.IsNeighor);
                Ui.Do(() => map.Left = f.Right + 5);
                Assert.True(Ui.Do(() => map.IsNeighor && map.Left == f.Right));
            } finally { f.Shut(); }
        }

        [Fact]
        public void TheMapsMaximizeMinimizeAndCloseButtons() {
            var f = Ui.Open();
            try {
                var map = f.Get<FormMap>("map");
                // the window system maximizes it (Mono still reports Normal, so a second click does not restore)
                map.Press("btMax_Click");
                Assert.True(Ui.Until(() => map.Size == Screen.PrimaryScreen.Bounds.Size, 3000));
                Ui.Do(() => map.WindowState = FormWindowState.Normal);
                map.Press("btMin_Click");
                Assert.True(Ui.Until(() => map.WindowState == FormWindowState.Minimized, 3000));
                map.Press("btMax_Click");
                map.Press("BtClose_Click");
                Assert.False(Ui.Do(() => map.Visible));
            } finally { f.Shut(); }
        }
    }
}
