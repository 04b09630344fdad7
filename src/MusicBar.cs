using System;
using System.Drawing;
using System.Windows.Forms;

namespace PlayBarEX
{
    /// <summary>
    /// A slider: a bar BarWidth thick, filled up to Value, with a thumb. A mouse click or drag sets
    /// Value within 0..MaxValue and raises OnValueChanged; setting Value from code only redraws.
    /// </summary>
    public class MusicBar : Control
    {
        public delegate void ValueChanged(MusicBar sender, double Value);

        public event ValueChanged OnValueChanged;

        private int barWidth = 4;
        private double maxValue = 100;
        private double value;

        public MusicBar() {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public int BarWidth {
            get { return barWidth; }
            set { barWidth = value; Invalidate(); }
        }

        public double MaxValue {
            get { return maxValue; }
            set { maxValue = value; Invalidate(); }
        }

        public double Value {
            get { return value; }
            set { this.value = Math.Max(0, Math.Min(maxValue, value)); Invalidate(); }
        }

        private int ThumbRadius => barWidth + 2;

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            int r = ThumbRadius, y = Height / 2, length = Width - 2 * r;
            int x = r + (maxValue > 0 ? (int)(length * value / maxValue) : 0);
            e.Graphics.FillRectangle(Brushes.DimGray, r, y - barWidth / 2, length, barWidth);
            e.Graphics.FillRectangle(Enabled ? Brushes.DeepSkyBlue : Brushes.Gray, r, y - barWidth / 2, x - r, barWidth);
            e.Graphics.FillEllipse(Enabled ? Brushes.White : Brushes.Silver, x - r, y - r, 2 * r, 2 * r);
        }

        private void SetFromMouse(int x) {
            int r = ThumbRadius, length = Width - 2 * r;
            Value = length > 0 ? (double)(x - r) * maxValue / length : 0;
            OnValueChanged?.Invoke(this, value);
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            if (Enabled && e.Button == MouseButtons.Left) SetFromMouse(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            if (Enabled && e.Button == MouseButtons.Left) SetFromMouse(e.X);
        }
    }
}
