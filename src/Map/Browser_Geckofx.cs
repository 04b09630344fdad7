using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Gecko;

namespace GPSPlayer.Map
{
    /// <summary>
    /// The map view on a Gecko web browser: each call runs the page's script function of that name.
    /// </summary>
    public class Browser_Geckofx : Browser
    {
        private readonly GeckoWebBrowser gecko = new GeckoWebBrowser { Dock = DockStyle.Fill };

        public Browser_Geckofx() {
            Controls.Add(gecko);
            gecko.DocumentCompleted += (s, e) => OnJSLoad();
        }

        public override void Navigate(string url) => gecko.Navigate(url);
        public override void LoadHtml(string html) => gecko.LoadHtml(html);
        public override void MoveAnFlyTo(GPoint point) => Run("moveAnFlyTo(" + Coordinates(point) + ")");
        public override void MoveAndCenter(GPoint point) => Run("moveAndCenter(" + Coordinates(point) + ")");
        public override void ClearPoints() => Run("clearPoints()");

        public override void AddPline(List<GPoint> points) {
            Run("addPline([" + string.Join(",", points.Select(p => "[" + Coordinates(p) + "]")) + "])");
        }

        private static string Coordinates(GPoint p) {
            return string.Format(CultureInfo.InvariantCulture, "{0:0.000000},{1:0.000000}", p.Lat, p.Lon);
        }

        private void Run(string script) {
            using (var context = new AutoJSContext(gecko.Window)) {
                string result;
                context.EvaluateScript(script, out result);
            }
        }
    }
}
