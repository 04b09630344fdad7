using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AxWMPLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GpsPlayer.Tests
{
    /// <summary>
    /// Runs the forms on one UI thread with its own message loop, as Program does, and reaches their
    /// handlers and fields by name.
    /// </summary>
    public static class Ui
    {
        private static readonly Control marshal;
        public static readonly StringWriter Out = new StringWriter();
        /// <summary>The working folder: the output folder, where the program is started from.</summary>
        public static readonly string Work = AppDomain.CurrentDomain.BaseDirectory;

        static Ui() {
            Environment.CurrentDirectory = Work;
            Console.SetOut(TextWriter.Synchronized(Out));
            var ready = new ManualResetEvent(false);
            Control c = null;
            var t = new Thread(() => {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                c = new Control();
                c.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            ready.WaitOne();
            marshal = c;
        }

        public static T Do<T>(Func<T> f) => (T)marshal.Invoke(f);
        public static void Do(Action a) => marshal.Invoke(a);

        /// <summary>Lets the UI thread run for that long.</summary>
        public static void Wait(int ms) => Thread.Sleep(ms);

        /// <summary>Waits up to 10 s for the condition, checked on the UI thread.</summary>
        public static bool Until(Func<bool> condition, int ms = 10000) {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms) {
                if (Do(condition)) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>A new FormMain, created and shown as Program does, in a fresh working folder.</summary>
        public static FormMain Open(params string[] playlist) {
            Do(() => { });
            File.WriteAllLines(Path.Combine(Work, "playlist.txt"), playlist);
            Out.GetStringBuilder().Clear();
            var f = Do(() => {
                typeof(FormMain).GetField("itemSelected", Flags).SetValue(null, -1);
                var form = new FormMain();
                form.Show();
                return form;
            });
            // the last playlist comes back half a second after the start
            Wait(1000);
            Until(() => f.Get<Panel>("panelList").Controls.Count == playlist.Length);
            return f;
        }

        public static void Shut(this FormMain f) {
            Do(() => {
                f.Get<Form>("map").Close();
                f.Close();
            });
        }

        public const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(this object o, string field) =>
            (T)o.GetType().GetField(field, Flags).GetValue(o);

        /// <summary>Calls a method of the object by name on the UI thread.</summary>
        public static object Call(this object o, string method, params object[] args) =>
            Do(() => FindMethod(o.GetType(), method).Invoke(o, args));

        private static MethodInfo FindMethod(Type t, string name) {
            for (; t != null; t = t.BaseType) {
                var m = t.GetMethod(name, Flags | BindingFlags.DeclaredOnly);
                if (m != null) return m;
            }
            throw new MissingMethodException(name);
        }

        public static void Press(this object form, string handler) => form.Call(handler, form, EventArgs.Empty);

        /// <summary>Runs xdotool, which moves, presses and drags the real pointer on the display.</summary>
        public static void Xdo(string args) {
            Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }).WaitForExit();
            Wait(300);
        }

        public static AxWindowsMediaPlayer Player(this FormMain f) => f.Get<AxWindowsMediaPlayer>("axWindowsMediaPlayer1");

        public static string TextOf(this FormMain f, string control) => Do(() => f.Get<Control>(control).Text);

        /// <summary>Plays the clips from the program's Open, and waits for the first one's GPS.</summary>
        public static void OpenClips(this FormMain f, params string[] clips) {
            f.Call("AppendFiles", new object[] { clips });
            Until(() => !f.Get<bool>("isGps") && f.Player().playState == WMPLib.WMPPlayState.wmppsPlaying);
        }
    }

    /// <summary>Clips made with ffmpeg, with NMEA lines in a top-level 'free' box.</summary>
    public static class Clips
    {
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "gpsplayer-clips");

        static Clips() { Directory.CreateDirectory(Dir); }

        public static string Make(string name, int seconds, bool south = false, bool gps = true) {
            string file = Path.Combine(Dir, name);
            if (File.Exists(file)) return file;
            var p = Process.Start(new ProcessStartInfo("ffmpeg",
                "-v error -y -f lavfi -i testsrc=size=160x120:rate=25:duration=" + seconds + " -g 25 -pix_fmt yuv420p \"" + file + "\"") { UseShellExecute = false });
            p.WaitForExit();
            if (gps) {
                var lines = new StringBuilder();
                for (int i = 0; i < seconds; i++) {
                    lines.AppendFormat("$GPRMC,1200{0:00}.00,A,{1}.3000,{2},11405.{3:0000},{4},{5:0.0},0.0,010126,,,A*00\r\n",
                        i, 2230 + i, south ? "S" : "N", i * 100, south ? "W" : "E", 10 + i * 5);
                    lines.AppendFormat("$GSENSOR,{0:0.00},{1:0.00},1.00\r\n", 0.1 * i, -0.05 * i);
                }
                AppendFree(file, Encoding.ASCII.GetBytes(lines.ToString()));
            }
            return file;
        }

        public static void AppendFree(string file, byte[] data) {
            using (var fs = new FileStream(file, FileMode.Append)) {
                int size = data.Length + 8;
                fs.Write(new[] { (byte)(size >> 24), (byte)(size >> 16), (byte)(size >> 8), (byte)size }, 0, 4);
                fs.Write(Encoding.ASCII.GetBytes("free"), 0, 4);
                fs.Write(data, 0, data.Length);
            }
        }

        public static string Probe(string file) {
            var p = Process.Start(new ProcessStartInfo("ffprobe", "-v error -show_entries format=duration -of csv=p=0 \"" + file + "\"") {
                UseShellExecute = false, RedirectStandardOutput = true });
            string s = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return s;
        }
    }
}
