// Stand-in for Windows Media Player's ActiveX control (AxWMPLib.AxWindowsMediaPlayer and the WMPLib
// types), which these machines lack. It keeps the playlist and the play state, advances the position
// with the clock at settings.rate, reads each clip's duration from its MP4 header and raises the
// control's events. It draws no video: a dark surface with the clip's name and position.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0, wmppsStopped = 1, wmppsPaused = 2, wmppsPlaying = 3, wmppsScanForward = 4,
        wmppsScanReverse = 5, wmppsBuffering = 6, wmppsWaiting = 7, wmppsMediaEnded = 8,
        wmppsTransitioning = 9, wmppsReady = 10, wmppsReconnecting = 11, wmppsLast = 12
    }

    public interface IWMPMedia
    {
        string sourceURL { get; }
        double duration { get; }
    }

    public interface IWMPPlaylist
    {
        int count { get; }
        IWMPMedia this[int lIndex] { get; }
        void appendItem(IWMPMedia pIWMPMedia);
        void removeItem(IWMPMedia pIWMPMedia);
        void clear();
    }

    public interface IWMPControls
    {
        double currentPosition { get; set; }
        void play();
        void pause();
        void stop();
        void next();
        void previous();
        void playItem(IWMPMedia pIWMPMedia);
    }

    public interface IWMPSettings
    {
        double rate { get; set; }
        bool mute { get; set; }
        int volume { get; set; }
    }

    internal class Media : IWMPMedia
    {
        public Media(string url) {
            sourceURL = url;
            duration = ReadDuration(url);
        }

        public string sourceURL { get; }
        public double duration { get; }

        /// <summary>
        /// Seconds from the movie header (moov/mvhd) of an MP4 or QuickTime file; 0 when there is none.
        /// </summary>
        internal static double ReadDuration(string file) {
            try {
                using (var r = new BinaryReader(File.OpenRead(file))) {
                    long end = r.BaseStream.Length;
                    long moov = FindBox(r, 0, end, "moov");
                    if (moov < 0) return 0;
                    long mvhd = FindBox(r, moov + 8, moov + BoxSize(r, moov), "mvhd");
                    if (mvhd < 0) return 0;
                    r.BaseStream.Position = mvhd + 8;
                    int version = r.ReadByte();
                    r.BaseStream.Position += 3 + (version == 1 ? 16 : 8);
                    double scale = ReadUInt(r, 4);
                    double length = ReadUInt(r, version == 1 ? 8 : 4);
                    return scale > 0 ? length / scale : 0;
                }
            } catch (IOException) {
                return 0;
            } catch (UnauthorizedAccessException) {
                return 0;
            }
        }

        // Offset of the first box of that type among the boxes from pos to end, or -1.
        private static long FindBox(BinaryReader r, long pos, long end, string type) {
            while (pos + 8 <= end) {
                long size = BoxSize(r, pos);
                r.BaseStream.Position = pos + 4;
                if (new string(r.ReadChars(4)) == type) return pos;
                if (size < 8) return -1;
                pos += size;
            }
            return -1;
        }

        private static long BoxSize(BinaryReader r, long pos) {
            r.BaseStream.Position = pos;
            long size = ReadUInt(r, 4);
            if (size == 1) {
                r.BaseStream.Position = pos + 8;
                size = ReadUInt(r, 8);
            } else if (size == 0) {
                size = r.BaseStream.Length - pos;
            }
            return size;
        }

        private static long ReadUInt(BinaryReader r, int bytes) {
            long v = 0;
            for (int i = 0; i < bytes; i++) v = (v << 8) | r.ReadByte();
            return v;
        }
    }
}

namespace AxWMPLib
{
    using WMPLib;

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;
        public _WMPOCXEvents_PlayStateChangeEvent(int newState) { this.newState = newState; }
    }

    public class _WMPOCXEvents_KeyDownEvent
    {
        public short nKeyCode;
        public short nShiftState;
        public _WMPOCXEvents_KeyDownEvent(short nKeyCode, short nShiftState) {
            this.nKeyCode = nKeyCode;
            this.nShiftState = nShiftState;
        }
    }

    public class _WMPOCXEvents_MouseMoveEvent
    {
        public short nButton;
        public short nShiftState;
        public int fX;
        public int fY;
        public _WMPOCXEvents_MouseMoveEvent(short nButton, short nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);
    public delegate void _WMPOCXEvents_KeyDownEventHandler(object sender, _WMPOCXEvents_KeyDownEvent e);
    public delegate void _WMPOCXEvents_MouseMoveEventHandler(object sender, _WMPOCXEvents_MouseMoveEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize, IWMPControls, IWMPSettings, IWMPPlaylist
    {
        private readonly List<IWMPMedia> items = new List<IWMPMedia>();
        private readonly Timer clock = new Timer { Interval = 100 };
        private readonly Stopwatch watch = new Stopwatch();
        private int index = -1;
        private double position;
        private double speed = 1;
        private bool muted;
        private int vol = 50;

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
        public event _WMPOCXEvents_KeyDownEventHandler KeyDownEvent;
        public event _WMPOCXEvents_MouseMoveEventHandler MouseMoveEvent;

        public AxWindowsMediaPlayer() {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.FromArgb(16, 16, 16);
            clock.Tick += (s, e) => Advance();
        }

        public AxHost.State OcxState { get; set; }
        public WMPPlayState playState { get; private set; } = WMPPlayState.wmppsUndefined;
        public IWMPControls Ctlcontrols => this;
        public IWMPSettings settings => this;
        public IWMPPlaylist currentPlaylist => this;
        public IWMPMedia currentMedia { get; private set; }

        public IWMPMedia newMedia(string bstrURL) => new Media(bstrURL);

        public void BeginInit() { }
        public void EndInit() { }

        // Calls may come from a worker thread; the work is done on the UI thread.
        private void OnUi(Action a) {
            if (InvokeRequired) Invoke(a); else a();
        }

        private void SetState(WMPPlayState s) {
            playState = s;
            if (s == WMPPlayState.wmppsPlaying) { watch.Restart(); clock.Start(); } else clock.Stop();
            Invalidate();
            PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent((int)s));
        }

        private void StartItem(int i) {
            if (i < 0 || i >= items.Count) return;
            index = i;
            currentMedia = items[i];
            position = 0;
            SetState(WMPPlayState.wmppsTransitioning);
            SetState(WMPPlayState.wmppsPlaying);
        }

        private void Advance() {
            position += watch.Elapsed.TotalSeconds * speed;
            watch.Restart();
            Invalidate();
            if (currentMedia == null || position < currentMedia.duration) return;
            position = currentMedia.duration;
            SetState(WMPPlayState.wmppsMediaEnded);
            if (playState != WMPPlayState.wmppsMediaEnded) return;
            if (index + 1 < items.Count) {
                StartItem(index + 1);
            } else {
                position = 0;
                SetState(WMPPlayState.wmppsStopped);
            }
        }

        double IWMPControls.currentPosition {
            get { return position; }
            set { OnUi(() => { position = Math.Max(0, Math.Min(value, currentMedia?.duration ?? 0)); Invalidate(); }); }
        }

        void IWMPControls.play() => OnUi(() => {
            if (playState == WMPPlayState.wmppsPaused) SetState(WMPPlayState.wmppsPlaying);
            else if (playState != WMPPlayState.wmppsPlaying) StartItem(Math.Max(index, 0));
        });

        void IWMPControls.pause() => OnUi(() => {
            if (playState == WMPPlayState.wmppsPlaying) SetState(WMPPlayState.wmppsPaused);
        });

        void IWMPControls.stop() => OnUi(() => {
            if (currentMedia == null) return;
            position = 0;
            SetState(WMPPlayState.wmppsStopped);
        });

        void IWMPControls.next() => OnUi(() => StartItem(index + 1));
        void IWMPControls.previous() => OnUi(() => StartItem(index - 1));
        void IWMPControls.playItem(IWMPMedia pIWMPMedia) => OnUi(() => StartItem(items.IndexOf(pIWMPMedia)));

        double IWMPSettings.rate { get { return speed; } set { speed = value; } }
        bool IWMPSettings.mute { get { return muted; } set { muted = value; } }
        int IWMPSettings.volume { get { return vol; } set { vol = Math.Max(0, Math.Min(100, value)); } }

        int IWMPPlaylist.count => items.Count;
        IWMPMedia IWMPPlaylist.this[int lIndex] => items[lIndex];
        void IWMPPlaylist.appendItem(IWMPMedia pIWMPMedia) => OnUi(() => items.Add(pIWMPMedia));

        void IWMPPlaylist.removeItem(IWMPMedia pIWMPMedia) => OnUi(() => {
            int i = items.IndexOf(pIWMPMedia);
            if (i < 0) return;
            items.RemoveAt(i);
            if (i < index) {
                index--;
            } else if (i == index) {
                index = Math.Min(index, items.Count - 1);
                currentMedia = index >= 0 ? items[index] : null;
                position = 0;
                SetState(WMPPlayState.wmppsStopped);
            }
        });

        void IWMPPlaylist.clear() => OnUi(() => {
            items.Clear();
            index = -1;
            currentMedia = null;
            position = 0;
            if (playState != WMPPlayState.wmppsUndefined && playState != WMPPlayState.wmppsStopped)
                SetState(WMPPlayState.wmppsStopped);
        });

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            if (currentMedia == null) return;
            string text = Path.GetFileName(currentMedia.sourceURL) + "  " +
                TimeSpan.FromSeconds((int)position) + " / " + TimeSpan.FromSeconds((int)currentMedia.duration);
            TextRenderer.DrawText(e.Graphics, text, Font, new Point(10, 10), Color.Gray);
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            MouseMoveEvent?.Invoke(this, new _WMPOCXEvents_MouseMoveEvent((short)((int)e.Button >> 20), (short)((int)ModifierKeys >> 16), e.X, e.Y));
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            KeyDownEvent?.Invoke(this, new _WMPOCXEvents_KeyDownEvent((short)e.KeyValue, (short)((int)e.Modifiers >> 16)));
        }

        protected override void Dispose(bool disposing) {
            if (disposing) clock.Dispose();
            base.Dispose(disposing);
        }
    }
}
