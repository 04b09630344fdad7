using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GpsPlayer
{
    /// <summary>
    /// Gives a borderless form rounded corners through its Region.
    /// </summary>
    public class PaintWindowsRegion
    {
        private const int Radius = 8;
        private readonly Form form;

        public PaintWindowsRegion(Form form) {
            this.form = form;
        }

        /// <summary>
        /// Mode 0 rounds all four corners; mode 1 the left two only (the main window with the map
        /// docked at its right); mode 2 the right two only (the map docked at the main window's right).
        /// </summary>
        public void SetWindowRegion(int mode) {
            bool left = mode != 2, right = mode != 1;
            int w = form.Width, h = form.Height, d = Radius * 2;
            using (GraphicsPath path = new GraphicsPath()) {
                if (left) path.AddArc(0, 0, d, d, 180, 90); else path.AddLine(0, 0, 0, 0);
                if (right) path.AddArc(w - d, 0, d, d, 270, 90); else path.AddLine(w, 0, w, 0);
                if (right) path.AddArc(w - d, h - d, d, d, 0, 90); else path.AddLine(w, h, w, h);
                if (left) path.AddArc(0, h - d, d, d, 90, 90); else path.AddLine(0, h, 0, h);
                path.CloseFigure();
                form.Region = new Region(path);
            }
        }
    }
}
