using System.Drawing;
using System.Windows.Forms;

namespace GpsPlayer
{
    /// <summary>
    /// Moves a borderless form with the mouse: a left press starts the move, which follows the
    /// cursor until the button is released. It polls the cursor, so it needs no user32 call.
    /// </summary>
    public class MoveForm
    {
        private readonly Form form;
        private readonly Timer timer = new Timer { Interval = 15 };
        private Point startCursor;
        private Point startLocation;

        public MoveForm(Form form) {
            this.form = form;
            timer.Tick += (s, e) => Follow();
        }

        public void moveForm(MouseEventArgs e) {
            if (e.Button != MouseButtons.Left || form.WindowState != FormWindowState.Normal) return;
            startCursor = Control.MousePosition;
            startLocation = form.Location;
            timer.Start();
        }

        private void Follow() {
            Point p = Control.MousePosition;
            form.Location = new Point(startLocation.X + p.X - startCursor.X, startLocation.Y + p.Y - startCursor.Y);
            if ((Control.MouseButtons & MouseButtons.Left) == 0) timer.Stop();
        }
    }
}
