/*
 * Checks the main window's own header and buttons: dragging and double-clicking the header,
 * minimizing, and the rounding of its corners and the map's corners, which depends on whether the
 * map is docked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GpsPlayer.Tests
{
    public class WindowTests
    {
        [Fact]
        public void DraggingTheHeaderMovesTheWindowAndTheDockedMap() {
            var f = Ui.Open();
            try {
                var map = f.Get<Form>("map");
                Point start = Ui.Do(() => f.Location);
                Point p = Ui.Do(() => f.Get<Control>("panelHead").PointToScreen(new Point(500, 15)));
                Ui.Xdo("mousemove " + p.X + " " + p.Y + " mousedown 1");
                Ui.Xdo("mousemove " + (p.X + 60) + " " + (p.Y + 40));
                Ui.Xdo("mouseup 1");
                // Dragging 60 pixels right and 40 down from point (500, 15) on the header must
                // move the window by exactly that, while the map stays at its right edge and top.
                Assert.True(Ui.Until(() => f.Location == new Point(start.X + 60, start.Y + 40) && map.Left == f.Right && map.Top == f.Top));
            } finally { f.Shut(); }
        }

        [Fact]
        public void TheMinimizeButtonMinimizes() {
            var f = Ui.Open();
            try {
                f.Press("BtMin_Click");
                Assert.True(Ui.Until(() => f.WindowState == FormWindowState.Minimized, 3000));
                Ui.Do(() => f.WindowState = FormWindowState.Normal);
            } finally { f.Shut(); }
        }

        [Fact]
        public void TheHeaderDoubleClickMaximizes() {
            var f = Ui.Open();
            try {
                f.Call("panelHead_DoubleClick", f, EventArgs.Empty);
                // Maximized here means the window fills the primary screen's full bounds.
                Assert.True(Ui.Until(() => f.Size == Screen.PrimaryScreen.Bounds.Size, 3000));
            } finally { f.Shut(); }
        }

        [Fact]
        public void TheCornersFollowDocking() {
            var f = Ui.Open();
            try {
                var map = f.Get<Form>("map");
                // Region.IsVisible tests a single point, so a corner pixel outside the region
                // means that corner is rounded off.
                Func<Form, int, int, bool> shows = (form, x, y) => Ui.Do(() => form.Region.IsVisible(x, y));
                int w = Ui.Do(() => f.Width), mw = Ui.Do(() => map.Width);
                // docked: the main window's left corners and the map's right corners are round
                Assert.False(shows(f, 0, 0));
                Assert.True(shows(f, w - 1, 0));
                Assert.True(shows(map, 0, 0));
                Assert.False(shows(map, mw - 1, 0));
                // Moving the map 100 pixels away undocks it, and both inner corners must then
                // become round: the main window's top-right corner and the map's top-left corner.
                Ui.Do(() => map.Left += 100);
                Assert.False(shows(f, w - 1, 0));
                Assert.False(shows(map, 0, 0));
            } finally { f.Shut(); }
        }
    }
}
