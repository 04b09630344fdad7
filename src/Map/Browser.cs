using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GPSPlayer.Map
{
    /// <summary>
    /// The map view: a page with the script functions addPline, moveAnFlyTo, moveAndCenter and
    /// clearPoints, which each call below runs.
    /// </summary>
    public abstract class Browser : Control
    {
        /// <summary>Raised when the page's script has loaded.</summary>
        public event Action JSLoadEvent;

        protected void OnJSLoad() {
            JSLoadEvent?.Invoke();
        }

        public abstract void Navigate(string url);
        public abstract void LoadHtml(string html);
        public abstract void MoveAnFlyTo(GPoint point);
        public abstract void MoveAndCenter(GPoint point);
        public abstract void AddPline(List<GPoint> points);
        public abstract void ClearPoints();
    }
}
