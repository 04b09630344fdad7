// Stand-in for the Geckofx browser engine (namespace Gecko), a renderer these machines lack. It keeps
// the loaded page, raises DocumentCompleted after each load, and writes each script it is asked to
// run to standard output, so that what the page was told can be read. It renders nothing.
using System;
using System.Windows.Forms;

namespace Gecko
{
    public class GeckoDocumentCompletedEventArgs : EventArgs
    {
        public GeckoDocumentCompletedEventArgs(Uri uri) { Uri = uri; }
        public Uri Uri { get; }
    }

    public class GeckoWindow
    {
        internal GeckoWindow(GeckoWebBrowser browser) { Browser = browser; }
        internal GeckoWebBrowser Browser { get; }
    }

    public class GeckoWebBrowser : Control
    {
        public event EventHandler<GeckoDocumentCompletedEventArgs> DocumentCompleted;

        public GeckoWebBrowser() { Window = new GeckoWindow(this); }

        public GeckoWindow Window { get; }

        /// <summary>The page last loaded: its address, or the HTML text given to LoadHtml.</summary>
        public string Page { get; private set; }

        public void Navigate(string url) {
            Page = url;
            Console.WriteLine("gecko: navigate " + url);
            DocumentCompleted?.Invoke(this, new GeckoDocumentCompletedEventArgs(new Uri(url)));
        }

        public void LoadHtml(string content) {
            Page = content;
            Console.WriteLine("gecko: load html, " + content.Length + " characters");
            DocumentCompleted?.Invoke(this, new GeckoDocumentCompletedEventArgs(new Uri("about:blank")));
        }
    }

    /// <summary>The script context of a page's window.</summary>
    public class AutoJSContext : IDisposable
    {
        private readonly GeckoWindow window;

        public AutoJSContext(GeckoWindow window) { this.window = window; }

        public bool EvaluateScript(string javaScript, out string result) {
            result = "";
            if (window.Browser.Page == null) return false;
            Console.WriteLine("gecko: script " + javaScript);
            return true;
        }

        public void Dispose() { }
    }
}
