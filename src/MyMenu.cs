using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GpsPlayer
{
    /// <summary>
    /// The main menu strip: it draws its items white on the dark header, and its drop-downs dark.
    /// </summary>
    public class MyMenu : MenuStrip
    {
        private static readonly Color Dark = Color.FromArgb(43, 43, 43);

        public MyMenu(IContainer container) {
            container.Add(this);
            Renderer = new DarkRenderer();
        }

        private class DarkRenderer : ToolStripProfessionalRenderer
        {
            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e) {
                if (e.ToolStrip is ToolStripDropDown) e.Graphics.FillRectangle(new SolidBrush(Dark), e.AffectedBounds);
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) { }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e) {
                if (e.Item.Selected || e.Item.Pressed)
                    e.Graphics.FillRectangle(Brushes.DimGray, new Rectangle(Point.Empty, e.Item.Size));
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e) {
                e.TextColor = Color.White;
                base.OnRenderItemText(e);
            }
        }
    }
}
