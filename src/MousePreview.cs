using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GpsPlayer
{
    /// <summary>
    /// Makes a left press and the mouse wheel anywhere over a panel, its rows included, reach the
    /// panel's own MouseDown and MouseWheel handlers, in the panel's coordinates. It watches the
    /// application's messages, so it needs no user32 call.
    /// </summary>
    public class MousePreview : IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_MOUSEWHEEL = 0x020A;
        private const BindingFlags Protected = BindingFlags.Instance | BindingFlags.NonPublic;
        private static readonly MethodInfo OnMouseDown = typeof(Control).GetMethod("OnMouseDown", Protected);
        private static readonly MethodInfo OnMouseWheel = typeof(Control).GetMethod("OnMouseWheel", Protected);

        private readonly Panel panel;

        public MousePreview(Panel panel) {
            this.panel = panel;
            Application.AddMessageFilter(this);
            panel.Disposed += (s, e) => Application.RemoveMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m) {
            if (m.Msg != WM_LBUTTONDOWN && m.Msg != WM_MOUSEWHEEL) return false;
            Control target = Control.FromHandle(m.HWnd);
            // The panel's own messages reach it without help.
            if (target == null || target == panel) return false;
            Point p = panel.PointToClient(Control.MousePosition);
            if (m.Msg == WM_LBUTTONDOWN) {
                if (!panel.Contains(target)) return false;
                // The row keeps its own press too, for its double-click.
                OnMouseDown.Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
                return false;
            }
            // The wheel goes to the control with the focus: it is the panel's while the cursor is
            // over the part of the panel that shows.
            if (target.FindForm() != panel.FindForm() || !VisibleBounds().Contains(Control.MousePosition)) return false;
            int delta = (short)((long)m.WParam >> 16);
            OnMouseWheel.Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y, delta) });
            return true;
        }

        // The panel's screen rectangle, clipped by its parents.
        private Rectangle VisibleBounds() {
            Rectangle r = panel.RectangleToScreen(panel.ClientRectangle);
            for (Control c = panel.Parent; c != null; c = c.Parent)
                r.Intersect(c.RectangleToScreen(c.ClientRectangle));
            return panel.Visible ? r : Rectangle.Empty;
        }
    }
}
