using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.Timers;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace GpsPlayer
{
    public partial class FormMain : Form, IMainDraw
    {
        /// <summary>
        /// Hit-test results that WndProc returns for points within 5 px of an edge or corner, so
        /// the borderless window can still be resized by dragging its frame.
        /// </summary>
        private const int KH_HTLEFT = 10;
        private const int KH_HTRIGHT = 11;
        private const int KH_HTTOP = 12;
        private const int KH_HTTOPLEFT = 13;
        private const int KH_HTTOPRIGHT = 14;
        private const int KH_HTBOTTOM = 15;
        private const int KH_HTBOTTOMLEFT = 16;
        private const int KH_HTBOTTOMRIGHT = 17;
        private const int KH_LBUTTONDBLCLK = 515;
        /// <summary>
        /// Created in FormMain_Load; PanelHead_MouseDown checks it for null, so a press before Load
        /// does nothing.
        /// </summary>
        private static MoveForm moveMainForm = null;

        /// <summary>
        /// Created in FormMain_Load; DrawRoundMainWindows checks it for null, so resize events
        /// raised before Load skip the region update.
        /// </summary>
        private static PaintWindowsRegion paintRoundForm = null;
        /// <summary>
        /// Built over panelList in FormMain_Load.
        /// </summary>
        private MousePreview m_MousePreview;
        /// <summary>
        /// A System.Timers.Timer, so Elapsed runs on a thread-pool thread; MoveListFileView hands
        /// every step to the UI thread with BeginInvoke. pbList_Click creates a new one unless the
        /// previous one is still enabled.
        /// </summary>
        private System.Timers.Timer timerMove;
        /// <summary>
        /// Created in FormMain_Load after the helpers; several handlers call it without a null
        /// check, so they assume Load has already run.
        /// </summary>
        private FormMap map = null;
        private CultureInfo cultureInfo = new CultureInfo("en-US");

        /// <summary>
        /// Delegate types used to marshal list updates and slide steps from other threads back onto
        /// the UI thread.
        /// </summary>
        private delegate void ListAddFileCallBack(UserControlItem uci, int location);

        private delegate void ListAddRangeCallBack(UserControlItem[] uci);

        private delegate void DisplayListCallBack();
        private delegate void HideListCallBack();
        /// <summary>
        /// Written by GetGpsPointThread on a worker thread and read by SetGpsBackground on the UI
        /// thread after the Post; only the first gpsCount entries of infos hold data.
        /// </summary>
        private ES_GR_GPSInfos gpsInfor;

        /// <summary>
        /// Time-indexed points for the current clip, filled in SetGpsBackground, cleared in
        /// LoadMapTrackAmba and queried every timer tick by SetGPSPositionIcon.
        /// </summary>
        private GPSTrack track = new GPSTrack();

        /// <summary>
        /// displayListView is true only once the list has fully slid in; dispListCount counts
        /// groups of 10 timer ticks without the pointer over pbList, and above 3 the closed list's
        /// button hides.
        /// </summary>
        private bool displayListView = false;
        private int dispListCount = 0;
        /// <summary>
        /// Pointer position inside the thumb at the press; yPos is the reference for how far a drag
        /// moves it.
        /// </summary>
        private int xPos;
        private int yPos;
        /// <summary>
        /// Set only around the play/pause pair in BarVideo_OnValueChanged, so the state changes
        /// that pair causes do not reload GPS data.
        /// </summary>
        private bool dragBar = false;
        /// <summary>
        /// Mirrors the player's mute; ResetVoiceStates reads it to choose between mute and volume.
        /// </summary>
        private bool isMute = false;
        /// <summary>
        /// True while GPS loading runs. It blocks switching clips and position updates until
        /// SetGpsBackground clears it, or GetGpsPointThread when it finds no clip to read.
        /// </summary>
        private bool isGps = false;
        /// <summary>
        /// Set only by ChangePlayStatus.
        /// </summary>
        private bool isPlay = false;
        /// <summary>
        /// Loaded from ConfigManager by SettingMile; true shows km/h, false makes SetSpeed convert
        /// to mph.
        /// </summary>
        private bool isKM = true;
        /// <summary>
        /// True between a press and release on pbScrollBar; pbScrollBar_MouseMove moves the thumb
        /// only while it is set.
        /// </summary>
        private bool MoveFlag = false;

        // 2X/4X/16X ..... Speed
        List<double> rateList = new List<double>() {
            0.0625,0.125,0.25,0.5,1,2,4,8,16};

        // Is file recording
        bool isSeeking = false;

        // Items of right listview
        ArrayList listOfFile = new ArrayList();
        // Selected item
        static int itemSelected = -1;

        /// <summary>
        /// Number of valid ES_GR_GPSInfo entries in gpsInfor, set by GetGpsPointThread and used as
        /// the loop bound in SetGpsBackground.
        /// </summary>
        static int gpsCount = 0;

        /// <summary>
        /// The single GPS loading worker; LoadMapTrackAmba starts a new one only when this is null
        /// or has stopped.
        /// </summary>
        static Thread threadGPS = null;

        /// <summary>
        /// The UI culture is set before InitializeComponent so every ApplyResources call there
        /// picks the resources for the configured language.
        /// </summary>
        public FormMain() {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(ConfigManager.Instance.Language);
            InitializeComponent();
        }

        /// <summary>
        /// Default background color of the panels
        /// </summary>
        private static Color GetColorDefault() {
            // Same dark grey as the designer's panel colors, so code-set backgrounds match them.
            return Color.FromArgb(43, 43, 43);
        }

        /// <summary>
        /// Draw roundcorner corners for Main Window.
        /// </summary>
        public void DrawRoundMainWindows() {
            // Passes 1 to the region helper when the map is visible and docked beside the window,
            // else 0; what each value draws is decided by PaintWindowsRegion. Failures are written
            // to the console and swallowed.
            try {
                if (paintRoundForm != null) {
                    if (map != null && map.Visible && map.IsNeighor) {
                        paintRoundForm.SetWindowRegion(1);
                    }
                    else {
                        paintRoundForm.SetWindowRegion(0);
                    }
                }
            }
            catch (Exception ex) { System.Console.WriteLine(ex.Message); }
        }
        /// <summary>
        /// Started on a new thread from WndProc and BtMin_Click. Minimized while playing pauses;
        /// any non-minimized state with isPlay set resumes; every other combination does nothing.
        /// </summary>
        private void ChangePlayStatus()
        {
            if (this.WindowState == FormWindowState.Minimized && axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {
                // This runs on a worker thread, so the player is driven, and isPlay set, on the UI
                // thread. isPlay records that this method did the pausing. Restoring the window
                // resumes only that pause, and a pause made by the user stays paused.
                Invoke(new Action(() => {
                    axWindowsMediaPlayer1.Ctlcontrols.pause();
                    isPlay = true;
                }));
            }
            else if (this.WindowState != FormWindowState.Minimized && isPlay)
            {
                // The wait runs on the worker thread, so resuming lags the restore by 400 ms
                // without blocking the message loop.
                Thread.Sleep(400);
                Invoke(new Action(() => {
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                    isPlay = false;
                }));
            }
        }
        /// <summary>
        /// Dropping the background-erase message leaves all drawing to paint handlers and double
        /// buffering. The hit-test case turns the outer 5 px into resize areas, one case reruns
        /// ChangePlayStatus after default handling, and presses on the form itself are passed on
        /// rewritten.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x14) return; //WM_ERASEBKGND
            Point p;
            switch (m.Msg)
            {

                //支持拖动窗口大小功能
                case 0x0084:
                    // Default handling runs first so m.Result holds the normal answer; only points
                    // within 5 px of an edge overwrite it, every other point keeps it.
                    base.WndProc(ref m);
                    // LParam holds screen coordinates, X in the low 16 bits and Y in the next 16,
                    // each signed, as a monitor left of or above the primary one gives negative
                    // ones. They are made client-relative before the edge tests.
                    p = new Point((short)(long)m.LParam, (short)((long)m.LParam >> 16));
                    p = PointToClient(p);
             
                    // Corners are tested inside the left and right branches, so a point in a 5 by
                    // 5 corner square gets the diagonal code. With a 900 by 750 client, (3, 748)
                    // has X <= 5 and Y >= 745 and returns KH_HTBOTTOMLEFT.
                    if (p.X <= 5)
                    {
                        if (p.Y <= 5)
                        {
                            m.Result = (IntPtr)KH_HTTOPLEFT;
                        }
                        else if (p.Y >= ClientSize.Height - 5)
                        {
                            m.Result = (IntPtr)KH_HTBOTTOMLEFT;
                        }
                        else
                        {
                            m.Result = (IntPtr)KH_HTLEFT;
                        }
                    }
                    else if (p.X >= ClientSize.Width - 5)
                    {
                        if (p.Y <= 5)
                        {
                            m.Result = (IntPtr)KH_HTTOPRIGHT;
                        }
                        else if (p.Y >= ClientSize.Height - 5)
                        {
                            m.Result = (IntPtr)KH_HTBOTTOMRIGHT;
                        }
                        else
                        {
                            m.Result = (IntPtr)KH_HTRIGHT;
                        }
                    }
                    else if (p.Y <= 5)
                    {
                        m.Result = (IntPtr)KH_HTTOP;
                    }
                    else if (p.Y >= ClientSize.Height - 5)
                    {
                        m.Result = (IntPtr)KH_HTBOTTOM;
                    }
                    break;
                // ChangePlayStatus runs on a new thread after default handling, so its 400 ms
                // sleep and Invoke calls do not stall this message.
                case 0x112:
                    base.WndProc(ref m);
                    new Thread(ChangePlayStatus).Start();
                    break;
                // A press that reaches the form itself, not a child control, is passed on as
                // message 161 with WParam 2 and a zero LParam.
                case 0x201:
                    m.Msg = 161;
                    m.LParam = IntPtr.Zero;
                    m.WParam = new IntPtr(2);
                    base.WndProc(ref m);
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// The style bit is ORed in on every read, so it is part of each window handle the form
        /// creates, including a recreated one.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= 0x00020000;
                return cp;
            }
        }

        /// <summary>
        /// Every size change re-lays out the panels and docked map, then reapplies the window
        /// region.
        /// </summary>
        private void FormMain_Resize(object sender, EventArgs e)
        {
            ResetMainScreen();
            DrawRoundMainWindows();
        }


        /// <summary>
        /// Order matters: InitializeForm sets the window size first, the map must exist before
        /// SetScreenLocation reads its width, and the saved list is loaded last on a delayed
        /// thread, after Load returns.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            InitializeForm();
            m_MousePreview = new MousePreview(this.panelList);
            paintRoundForm = new PaintWindowsRegion(this);
            moveMainForm = new MoveForm(this);
            ResetMainScreen();
            paintRoundForm.SetWindowRegion(1);
            // SetScreenLocation reads map.Width without a null check, so the map is created just
            // before it.
            map = new FormMap(this);
            // Draws a single 0 digit with the hundreds and tens places blank.
            this.SetSpeed(0);
            this.SetScreenLocation();
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();

            // Volume and mute come from ConfigManager before the first clip can play.
            this.SettingVolumne();
            this.SettingMile();
            buttonPlay.Focus();
            // Restores the last playlist.
            new Thread(GetFileThread).Start(SynchronizationContext.Current);
        }

        /// <summary>
        /// menuMile is checked when the unit is MPH. label4_DoubleClick flips the config value and
        /// then calls this method to read it back.
        /// </summary>
        private void SettingMile() {
            isKM = ConfigManager.Instance.KM;
            if (isKM) {
                label4.Text = "KM/H";
                menuMile.Checked = false;
            } else {
                label4.Text = "MPH";
                menuMile.Checked = true;
            }
        }

        /// <summary>
        /// Runs on its own thread: waits 500 ms, then posts SetOpenFileBackground to the UI context
        /// captured in FormMain_Load, so the saved list is read and added on the UI thread.
        /// </summary>
        private void GetFileThread(object o) {
            Thread.Sleep(500);

            SynchronizationContext ctx = o as SynchronizationContext;
            ctx.Post(SetOpenFileBackground, null);
        }

        /// <summary>
        /// The saved names go through the same extension filter and duplicate check as any other
        /// addition, and names whose file no longer exists are dropped.
        /// </summary>
        private void SetOpenFileBackground(object o) {
            // Load the last played list
            this.AppendRecNames(MyClass.ReadListFile());

        }
        /// <summary>
        /// Caches a clip's raw GPS block in a file named "&lt;clip name&gt;.&lt;MD5&gt;" under the
        /// gps folder, so a.mp4 with hash H becomes gps\a.mp4.H. GetGpsPointThread builds the same
        /// path, so both naming schemes must stay equal. Missing clips and already cached clips
        /// return at once.
        /// </summary>
        private void SaveGPSInfos(string file) {
            if (!File.Exists(file))
                return;
            // Relative to the process's current directory, not to the executable's folder.
            var d = Environment.CurrentDirectory + "\\gps\\";
            Directory.CreateDirectory(d);
            var fileName = new FileInfo(file).Name;
            // Hashing the content means a changed clip under the same name gets a new cache entry
            // rather than reusing the old one.
            var fileMd5 = MD5Wrapper.GetMD5(file);
            var filePath = d + fileName + "." + fileMd5;
            if (File.Exists(filePath))
                return;
            // The native read and the file write run on a new thread so adding many clips does not
            // hold the UI; each thread has its own j and buffer.
            new Thread(() => {
                int j = 0;
                // The unmanaged buffer holds one whole ES_GR_GPSInfos; the native call fills it
                // and reports the entry count in j.
                IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(new ES_GR_GPSInfos()));
                GPSReaderWrapper.ES_GR_GetGPSInfos(file, intPtr, ref j);

                // Only the filled entries are written, capped at the struct size: with j = 3 and
                // entry size S the file holds 3S bytes, unless 3S exceeds the size of
                // ES_GR_GPSInfos.
                int size = Math.Min(j * Marshal.SizeOf(new ES_GR_GPSInfo()), Marshal.SizeOf(new ES_GR_GPSInfos()));
                byte[] buffer = new byte[size];
                Marshal.Copy(intPtr, buffer, 0, size);
                Marshal.FreeHGlobal(intPtr);
                using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) {
                    fs.Write(buffer, 0, size);
                }

            }).Start();
        }

        private EventHandler doubleClickHandler;

        /// <summary>
        /// Called after every list change. The handler is created once and stored in
        /// doubleClickHandler, so removing it before adding leaves each control with exactly one
        /// subscription however often this runs.
        /// </summary>
        private void SetDoubleClickListen() {
            //订阅双击装备
            // One handler serves every call, so a control that has it already is not given it twice.
            var handler = doubleClickHandler = doubleClickHandler ?? new EventHandler((o, e1) => {
                // 文件正在读取
                if (isGps) return;

                WMPLib.WMPPlayState PlayState = axWindowsMediaPlayer1.playState;
                // 视频正在跳转
                if (PlayState == WMPLib.WMPPlayState.wmppsTransitioning //视频正在播放跳转中
                    || PlayState == WMPLib.WMPPlayState.wmppsBuffering //视频正在缓冲
                    ) { return; }

                // An exact type match, so a double-click raised by a child control inside a row is
                // ignored; only the row itself starts playback.
                if (o.GetType() == typeof(UserControlItem)) {
                    int index = ((UserControlItem)o).ItemIndex;

                    // Stops, then sleeps 100 ms on the UI thread before switching items.
                    axWindowsMediaPlayer1.Ctlcontrols.stop();
                    System.Threading.Thread.Sleep(100);
                    // ItemIndex is used as the playlist position; BtDeleteFile and
                    // AppendToListView keep the two numbers in step.
                    WMPLib.IWMPMedia iwplMedia = axWindowsMediaPlayer1.currentPlaylist[index];
                    axWindowsMediaPlayer1.Ctlcontrols.playItem(iwplMedia);
                    BrightSelectedItem(index);
                }
            });
            //递归窗体中包含的所有控件，当控件存在子控件时再递归子控件，直到遍历完所有控件。
            Action<Control.ControlCollection> addListener = null;
            // Walks the whole control tree from the form down, so every control, not only rows,
            // gets the handler.
            addListener = cs => {
                foreach (Control c in cs) {
                    c.DoubleClick -= handler;
                    c.DoubleClick += handler;
                    addListener(c.Controls);
                }
            };
            addListener(this.Controls);
        }

        /// <summary>
        /// Centers the pair of main window and map horizontally on the primary working area: width
        /// 1920, window 900 and map 400 give Left = (1920 - 1300) / 2 = 310.
        /// </summary>
        private void SetScreenLocation() {
            Left = (Screen.PrimaryScreen.WorkingArea.Width - (this.Width + map.Width)) / 2;
            Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;

            // The map is placed at the main window's right before it is first shown.
            if (map != null && map.IsNeighor) {
                map.Height = this.Height;
                map.Left = this.Left + this.Width;
                map.Top = this.Top;
            }
        }

        /// <summary>
        /// Initialize video list windows
        /// </summary>
        private void InitializeForm() {
            // Sets colors and docking that the designer leaves out, sizes the window by the
            // primary screen, prepares the G-sensor scales and builds the picture-box scroll bar.
            Color bakColor = GetColorDefault();

            panelHead.Dock = DockStyle.Fill;
            tlpBar.Dock = DockStyle.Fill;
            panelVideo.Dock = DockStyle.Fill;
            tlpMain.BackColor = Color.DimGray;
            // Window size follows the working-area width: up to 1024 gives 750 by 670, up to 1280
            // gives 800 by 700, wider gives 900 by 750.
            if (Screen.PrimaryScreen.WorkingArea.Width <= 1024) {
                this.Width = 750;
                this.Height = 670;
            } else if (Screen.PrimaryScreen.WorkingArea.Width <= 1280) {
                this.Width = 800;
                this.Height = 700;
            } else {
                this.Width = 900;
                this.Height = 750;
            }
            this.BackColor = Color.Black;
            this.axWindowsMediaPlayer1.Parent = panelVideo;
            //调整menu的背景和字体颜色
            menuStripMain.BackColor = Color.Transparent;
            menuStripMain.ForeColor = Color.White;
            //menuStrip菜单的back...需要重新构造，否则“查看”菜单的back会出现问题
            viewToolStripMenuItem.BackColor = Color.Transparent;
            viewToolStripMenuItem.ForeColor = Color.White;
            menuMap.Checked = true;

            panel5.BackColor = Color.Transparent;
            tlpBar.BackColor = bakColor;
            tlpControl.Dock = DockStyle.Fill;
            tlpControl.BackColor = bakColor;
            panelCtrol.BackColor = bakColor;
            panelFourButton.Dock = DockStyle.Right;
            panelFourButton.BackColor = bakColor;

            //gps panel
            this.tlbBottom.Dock = DockStyle.Fill;
            this.panel1.Dock = DockStyle.Left;
            this.panel2.Dock = DockStyle.Fill;
            this.panel3.Dock = DockStyle.Fill;
            this.panel1.BackColor = bakColor;
            this.panel2.BackColor = bakColor;
            this.panel3.BackColor = bakColor;
            this.panel1.Width = 1920;

            //调整gsensor
            this.DrawGsensorXYZ(pbGsensorTextX);
            this.DrawGsensorXYZ(pbGsensorTextY);
            this.DrawGsensorXYZ(pbGsensorTextZ);
            // A value just above zero puts each marker at mid-scale; with text top 10 and height
            // 100 the top is 10 + 50 - 0.005, truncated to 59.
            this.DrawGsensorPoint(pbPointX, 0.0001f);
            this.DrawGsensorPoint(pbPointY, 0.0001f);
            this.DrawGsensorPoint(pbPointZ, 0.0001f);

            //video list
            tlpListBack.Dock = DockStyle.Fill;
            tpFileView.Height = panelVideo.Height;
            tpFileView.Top = 0;
            // Round corner of the pictureBox
            GraphicsPath FormPath = CreateRoundedRectanglePath(pbList.ClientRectangle, 15);
            pbList.Region = new Region(FormPath);
            FormPath.Dispose();

            panelListBack.BackColor = GetColorDefault();
            panelVideo.BackColor = bakColor;
            tlpListBack.BackColor = bakColor;
            tpFileView.BackColor = Color.Black;
            panelList.BackColor = Color.Black;

            //Set vscroll bar
            panelVscroll.Dock = DockStyle.Fill;
            panelVscroll.BackColor = bakColor;
            // This picture fills the track under the thumb and arrows; its clicks go to
            // panelVscroll_MouseClick so clicking the track still pages the list.
            PictureBox vscroll_back = new PictureBox();
            vscroll_back.Parent = panelVscroll;
            vscroll_back.Dock = DockStyle.Fill;
            vscroll_back.SizeMode = PictureBoxSizeMode.StretchImage;
            vscroll_back.Image = Properties.Resources.scroll_bar_back;
            panelVscroll.BackgroundImage = vscroll_back.Image;
            vscroll_back.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelVscroll_MouseClick);

            // Hidden: it only holds the value, range and step sizes, while the picture boxes are
            // what the user sees and drags.
            vScrollBar1.Visible = false;
        }

        /// <summary>
        /// Uses Invoke when called off the UI thread. Each row's Top is ItemIndex * (Height + 2)
        /// minus the scroll value, so a 70 px row at index 3 with value 36 lands at 216 - 36 = 180.
        /// Null slots are skipped, which AppendToListView relies on.
        /// </summary>
        private void ListAddRange(UserControlItem[] uci) {
            if (panelList.InvokeRequired) {
                try {
                    ListAddRangeCallBack d = new ListAddRangeCallBack(this.ListAddRange);

                    this.Invoke(d, new object[] { uci });
                } catch (Exception ex) { System.Console.WriteLine(ex.Message); }
            } else {
                try {
                    for (int i = 0; i < uci.Length; i++) {
                        if (uci[i] != null) {
                            panelList.Controls.Add(uci[i]);
                            uci[i].Parent = panelList;
                            uci[i].Top = uci[i].ItemIndex * (uci[i].Height + 2) - vScrollBar1.Value;
                            uci[i].Left = 0;
                        }
                    }
                }catch(Exception ex) { Console.WriteLine(ex.Message); }
            }
        }

        /// <summary>
        /// Sizes panelList first: 100 px and the default color when empty, Count * 72 when the rows
        /// fit (3 rows in a 400 px back panel give 216), else the full back panel. Then sets the
        /// hidden scroll range, sizes and redraws the thumb and moves it to the current value.
        /// </summary>
        private void SetVscrollBar() {
            //根据视频文件数量设置参数
            panelList.BackColor = Color.Black;
            if (panelList.Controls.Count == 0) {
                panelList.Height = 100;
                panelList.BackColor = GetColorDefault();
            } else if (panelList.Controls.Count * 72 < panelListBack.Height) {
                panelList.Height = (panelList.Controls.Count) * 72;
            } else {
                panelList.Height = panelListBack.Height;
            }

            panelList.HorizontalScroll.Visible = false;
            panelListBack.HorizontalScroll.Visible = false;
            // Above 20 files the range comes from the fixed 72 px row pitch, so 25 files give
            // 25 * 72 - 2 = 1798. Otherwise it comes from the panel's display rectangle.
            if (listOfFile.Count > 20) {
                vScrollBar1.Minimum = 0;
                vScrollBar1.Maximum = listOfFile.Count * 72 - 2;
                vScrollBar1.LargeChange = vScrollBar1.Maximum / vScrollBar1.Height + panelList.Height;
                vScrollBar1.SmallChange = 36;
                vScrollBar1.Value = Math.Abs(panelList.AutoScrollPosition.Y);
            } else {
                vScrollBar1.Minimum = 0;
                vScrollBar1.Maximum = panelList.DisplayRectangle.Height - 2;
                vScrollBar1.LargeChange = vScrollBar1.Maximum / vScrollBar1.Height + panelList.Height;
                vScrollBar1.SmallChange = 36;
                vScrollBar1.Value = Math.Abs(panelList.AutoScrollPosition.Y);
            }

            // When the range does not exceed LargeChange the thumb fills the whole track;
            // otherwise it is 2000 * track / (range + 2000), so a 300 px track with Maximum 1798
            // and Minimum 0 gives 600000 / 3798 = 157 px.
            if (vScrollBar1.Maximum <= vScrollBar1.LargeChange) {
                pbScrollBar.Height = panelVscroll.Height - pbVscrollTop.Height - pbVscrollDown.Height;
            } else {
                int trackHeight = panelVscroll.Height - pbVscrollTop.Height - pbVscrollDown.Height;
                pbScrollBar.Height = 2000 * trackHeight / (vScrollBar1.Maximum - vScrollBar1.Minimum + 2000);
            }
            // The panel's own scroll range is kept equal to the hidden bar's, so the arrow and
            // track handlers can copy values between them.
            if (panelList.VerticalScroll.Maximum != vScrollBar1.Maximum) {
                panelList.VerticalScroll.Maximum = vScrollBar1.Maximum;
            }
            SetMyVscrollBarValue(vScrollBar1.Value);
            ResetScrollBarBlock();
        }

        /// <summary>
        /// Rebuilds the thumb image at its current size. Thumbs taller than 20 px get the end caps
        /// with a 16 px wide fill between them; shorter ones are a flat grey fill. The old image is
        /// disposed only after the new one is assigned.
        /// </summary>
        private void ResetScrollBarBlock() {

            try {
                pbScrollBar.BackColor = Color.Transparent;
                if (pbScrollBar.Height > 20) {
                    Bitmap b = new Bitmap(pbScrollBar.Width, pbScrollBar.Height);
                    Image old = pbScrollBar.Image;
                    pbScrollBar.Image = b;
                    old?.Dispose();

                    Graphics g = Graphics.FromImage(pbScrollBar.Image);
                    g.DrawImage(Properties.Resources.block_up, new Point(0, 0));
                    SolidBrush fillBrush = new SolidBrush(Color.FromArgb(145, 145, 145));
                    // The fill runs between the 7 px caps: a 157 px thumb gets a fill from y 7
                    // with height 143 and the bottom cap at y 150.
                    Rectangle fillRect = new Rectangle(0, 7, 16, b.Height - 14);
                    g.FillRectangle(fillBrush, fillRect);
                    fillBrush.Dispose();
                    g.DrawImage(Properties.Resources.block_down, new Point(0, b.Height - 7));
                    g.Dispose();
                } else {
                    Bitmap b = new Bitmap(pbScrollBar.Width, pbScrollBar.Height);
                    Image old = pbScrollBar.Image;
                    pbScrollBar.Image = b;
                    old?.Dispose();
                    Graphics g = Graphics.FromImage(pbScrollBar.Image);
                    g.Clear(Color.FromArgb(145, 145, 145));
                    g.Dispose();
                }
            }
            catch (Exception ex) { System.Console.WriteLine(ex.Message); }
        }

        /// <summary>
        /// The argument is km/h; in mph mode it is divided by 1.609344 and truncated, so 100
        /// becomes 62 and shows blank, 6, 2. Leading zeros are blanked with -1, and values outside
        /// 0 to 999 leave the digits unchanged.
        /// </summary>
        private void SetSpeed(int kilometer) {
            int speed;
            if (isKM) {
                speed = kilometer;
            } else {
                speed = (int)(kilometer / 1.609344f);
            }
            if (speed >= 0 && speed < 1000) {
                int h1 = speed / 100;
                int h2 = (speed % 100) / 10;
                int h3 = (speed % 10);
                if (speed < 10) {
                    SetNumber(this.pbHundred, -1);
                    SetNumber(this.pbTen, -1);
                    SetNumber(this.pbOne, h3);
                } else if (speed < 100) {
                    SetNumber(this.pbHundred, -1);
                    SetNumber(this.pbTen, h2);
                    SetNumber(this.pbOne, h3);
                } else {
                    SetNumber(this.pbHundred, h1);
                    SetNumber(this.pbTen, h2);
                    SetNumber(this.pbOne, h3);
                }
            }
        }

        /// <summary>
        /// Digits 0 to 9 get their digit image; any other value, as the -1 from SetSpeed, clears
        /// the box.
        /// </summary>
        private void SetNumber(PictureBox pb, int num) {
            switch (num) {
                case 0:
                    pb.Image = Properties.Resources.number_0;
                    break;
                case 1:
                    pb.Image = Properties.Resources.number_1;
                    break;
                case 2:
                    pb.Image = Properties.Resources.number_2;
                    break;
                case 3:
                    pb.Image = Properties.Resources.number_3;
                    break;
                case 4:
                    pb.Image = Properties.Resources.number_4;
                    break;
                case 5:
                    pb.Image = Properties.Resources.number_5;
                    break;
                case 6:
                    pb.Image = Properties.Resources.number_6;
                    break;
                case 7:
                    pb.Image = Properties.Resources.number_7;
                    break;
                case 8:
                    pb.Image = Properties.Resources.number_8;
                    break;
                case 9:
                    pb.Image = Properties.Resources.number_9;
                    break;
                default:
                    pb.Image = null;
                    break;
            }
        }
        /// <summary>
        /// Resize main window need call it function
        /// </summary>
        private void ResetMainScreen() {
            // Keeps tlpMain 1 px in from the sides, 2 px from the top and 4 px from the bottom so
            // the region's edge stays visible.
            tlpMain.Width = this.Width - 2;
            tlpMain.Height = this.Height - 6;
            tlpMain.Left = 1;
            tlpMain.Top = 2;

            // The player is made 65 px taller than panelVideo, so its bottom 65 px fall outside
            // the panel and are clipped.
            axWindowsMediaPlayer1.Height = panelVideo.Height+65;
            axWindowsMediaPlayer1.Width = panelVideo.Width;
            axWindowsMediaPlayer1.Top = 0;
            axWindowsMediaPlayer1.Left = 0;

            //Set menuStripMain position
            menuStripMain.Left = labelProgram.Left + labelProgram.Width;

            //Set list of video position
            if (displayListView) {
                tpFileView.Height = panelVideo.Height;
                tpFileView.Left = panelVideo.Width - tpFileView.Width;
                panelList.Height = panelListBack.Height;
                //reset button position
                pbList.Left = tpFileView.Left - pbList.Width;
                pbList.Top = (panelVideo.Height - pbList.Height) / 2;
            } else {
                tpFileView.Height = panelVideo.Height;
                tpFileView.Left = panelVideo.Width;
                panelList.Height = panelListBack.Height;
                //reset button position
                pbList.Left = panelVideo.Width - pbList.Width;
                pbList.Top = (panelVideo.Height - pbList.Height) / 2;
            }

            // Invoke from the UI thread runs the delegate at once; it needs the window handle to
            // exist.
            this.Invoke(new EventHandler(
                delegate (Object a, System.EventArgs c) {
                    SetMapSize();
                }
            ));
        }

        /// <summary>
        /// Be invoked in Form_Move/Form_Resize
        /// </summary>
        private void SetMapSize() {
            // Only a visible map docked beside the window is moved; a detached map keeps its place
            // and size.
            try {
                if (map != null && map.Visible && map.IsNeighor) {
                    map.Left = this.Left + this.Width;
                    map.Top = this.Top;
                    map.Height = this.Height;

                }
            }
            catch (Exception ex) { System.Console.WriteLine(ex.Message); }
        }

        private void PanelHead_MouseDown(object sender, MouseEventArgs e) {
            if (moveMainForm != null) moveMainForm.moveForm(e);
        }


        /// <summary>
        /// The minimize is followed by a ChangePlayStatus thread, which pauses playback and records
        /// that pause in isPlay.
        /// </summary>
        private void BtMin_Click(object sender, EventArgs e) {
            this.WindowState = FormWindowState.Minimized;

            new Thread(ChangePlayStatus).Start();
        }

        /// <summary>
        /// The map stops being an owned form before maximizing and is owned again on restore;
        /// FormMain_Activated also re-adds it on every activation.
        /// </summary>
        private void BtMax_Click(object sender, EventArgs e) {
            if (this.WindowState == FormWindowState.Normal) {
                RemoveOwnedForm(this.map);
                WindowState = FormWindowState.Maximized;
                this.btMax.Image = Properties.Resources.maximize_28px;
            } else {
                WindowState = FormWindowState.Normal;
                this.btMax.Image = Properties.Resources.maximize_24px;
                this.AddOwnedForm(this.map);
            }
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /****************************************************
        * 绘制X,Y,Z轴上的数字(1,0,-1)
        * ***************************************************/
        private void DrawGsensorXYZ(PictureBox pb) {
            // Draws 1, 0 and -1 onto pb.Image at the top, just above the middle and 25 px above
            // the bottom, using pbGsensorTextX's height for all three axes. A box without an image
            // throws, which is caught and logged.
            try {
                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(pb.Image);
                System.Drawing.Point p1 = new System.Drawing.Point(2, 0);
                System.Drawing.Point p2 = new System.Drawing.Point(2, pbGsensorTextX.Height / 2 - 12);
                System.Drawing.Point p3 = new System.Drawing.Point(0, pbGsensorTextX.Height - 25);
                g.DrawString("1", new System.Drawing.Font("Malgun_Gothic", 9), System.Drawing.Brushes.White, p1);
                g.DrawString("0", new System.Drawing.Font("Malgun_Gothic", 9), System.Drawing.Brushes.White, p2);
                g.DrawString("-1", new System.Drawing.Font("Malgun_Gothic", 9), System.Drawing.Brushes.White, p3);
                g.Flush();
            }
            catch (Exception ex) { System.Console.WriteLine(ex.Message); }
        }

        /// <summary>
        /// Maps a value to a marker Top: +1 at the text box's top, 0 at its middle, -1 at its
        /// bottom; with top 20 and height 100, 0.5 gives 20 + 50 - 25 = 45. Only values above 1 are
        /// clamped, and all axes use pbGsensorX and pbGsensorTextX for geometry.
        /// </summary>
        private void DrawGsensorPoint(PictureBox axis, float value) {
            if (value > 1) value = 1;

            int height = pbGsensorX.Height;
            int top_textbox = pbGsensorTextX.Top;
            axis.Top = (int)(top_textbox + height / 2 - (height / 2) * value);
        }

        /// <summary>
        /// The track is kept, so the readouts are cleared later by SetGPSPositionIcon seeing the
        /// stopped state.
        /// </summary>
        private void ButtonStop_Click(object sender, EventArgs e) {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            barVideo.Value = 0;
            map.ClearGPSPoint();
        }

        private void ButtonPrevious_Click(object sender, EventArgs e) {
            // Clip changes are refused while a GPS load runs, so the load always matches the clip
            // that was current when it started.
            if (isGps) return;
            barVideo.Value = 0;
            axWindowsMediaPlayer1.Ctlcontrols.previous();
        }

        /// <summary>
        /// From a scan state, play then pause leaves the scan and ends paused rather than resuming
        /// normal playback.
        /// </summary>
        private void ButtonPlay_Click(object sender, EventArgs e) {
            WMPLib.WMPPlayState ws = axWindowsMediaPlayer1.playState;
            if (ws == WMPLib.WMPPlayState.wmppsPlaying) { axWindowsMediaPlayer1.Ctlcontrols.pause(); }
            else if (ws == WMPLib.WMPPlayState.wmppsScanForward || ws == WMPLib.WMPPlayState.wmppsScanReverse) {
                axWindowsMediaPlayer1.Ctlcontrols.play();
                axWindowsMediaPlayer1.Ctlcontrols.pause();
            }
            else { axWindowsMediaPlayer1.Ctlcontrols.play(); }
        }

        private void ButtonNext_Click(object sender, EventArgs e) {
            if (isGps) return;
            barVideo.Value = 0;
            axWindowsMediaPlayer1.Ctlcontrols.next();
        }

        /// <summary>
        /// Steps down rateList by one; the current rate must match an entry exactly. From rate 1
        /// (index 4) this gives 0.5; at 0.0625 or a rate missing from the list, nothing changes.
        /// </summary>
        private void ButtonReverse_Click(object sender, EventArgs e) {
            WMPLib.WMPPlayState ws = axWindowsMediaPlayer1.playState;
            if (ws == WMPLib.WMPPlayState.wmppsPlaying || ws == WMPLib.WMPPlayState.wmppsPaused ||
                ws == WMPLib.WMPPlayState.wmppsScanForward || ws == WMPLib.WMPPlayState.wmppsScanReverse)
            {
                int index = rateList.IndexOf(axWindowsMediaPlayer1.settings.rate);
                if (index > 0)
                    axWindowsMediaPlayer1.settings.rate = rateList[index - 1];
            }
        }

        /// <summary>
        /// Steps up rateList: rate 1 becomes 2 and 16 stays 16. A rate missing from the list gives
        /// index -1, so the first press sets 0.0625.
        /// </summary>
        private void ButtonForward_Click(object sender, EventArgs e) {
            WMPLib.WMPPlayState ws = axWindowsMediaPlayer1.playState;
            if (ws == WMPLib.WMPPlayState.wmppsPlaying || ws == WMPLib.WMPPlayState.wmppsPaused ||
                ws == WMPLib.WMPPlayState.wmppsScanForward || ws == WMPLib.WMPPlayState.wmppsScanReverse)
            {
                int index = rateList.IndexOf(axWindowsMediaPlayer1.settings.rate);
                if (index < rateList.Count - 1)
                    axWindowsMediaPlayer1.settings.rate = rateList[index + 1];
            }
        }

        /// <summary>
        /// Folders in the selection are expanded by AppendFiles, which then starts the first newly
        /// added clip.
        /// </summary>
        private void ButtonOpen_Click(object sender, EventArgs e) {
            OpenFileDialog dlg = new OpenFileDialog {
                Filter = "MP4 file(*.mp4;*.mov)|*.mp4;*.mov|All files (*.*)|*.*",
                FilterIndex = 1,
                Multiselect = true,
                RestoreDirectory = true
            };
            if (dlg.ShowDialog() == DialogResult.OK) {
                AppendFiles(dlg.FileNames);
            }
        }

        /// <summary>
        /// Unmuting restores the bar's volume, so the level kept before muting is not lost.
        /// </summary>
        private void ButtonVoice_Click(object sender, EventArgs e) {
            isMute = !isMute;
            if (isMute) {
                ResetVoiceStates(0);
            } else {
                ResetVoiceStates((int)barVoice.Value);
            }
        }

        private void ButtonCapture_Click(object sender, EventArgs e) {
            MediaSeeking();

        }
        /// <summary>
        /// Toggles clip capture: the first call starts Mp4Seeking from the current position into a
        /// new .mov named with the yyyy-MM-dd-HH-mm-ss time, and the next call stops it at the
        /// current position. Positions are milliseconds, so 12.345 s becomes 12345, and an ended
        /// clip uses its full duration.
        /// </summary>
        private void MediaSeeking() {
            WMPLib.WMPPlayState ws = axWindowsMediaPlayer1.playState;

            // 视频没有播放
            if (!(ws == WMPLib.WMPPlayState.wmppsPlaying
                    || ws == WMPLib.WMPPlayState.wmppsPaused
                    || ws == WMPLib.WMPPlayState.wmppsScanForward
                    || ws == WMPLib.WMPPlayState.wmppsScanReverse
                    || ws == WMPLib.WMPPlayState.wmppsMediaEnded
                    || ws == WMPLib.WMPPlayState.wmppsTransitioning)) {
                return;
            }
            // 位置应该用视频的时间而不是窗口的时间
            int position = (int)(axWindowsMediaPlayer1.Ctlcontrols.currentPosition * 1000); //视频位置
            if (ws == WMPLib.WMPPlayState.wmppsMediaEnded) position = (int)(axWindowsMediaPlayer1.currentMedia.duration * 1000); //视频位置
            string readFile = axWindowsMediaPlayer1.currentMedia.sourceURL;
            // No separator is inserted, so SavePath's own trailing character decides which folder
            // receives the file.
            string writeFile = ConfigManager.Instance.SavePath + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".mov";
            if (isSeeking) {
                Mp4Seeking.Stop(position);
                buttonCapture.Image = Properties.Resources.bt_capture_default;
            } else {
                Mp4Seeking.Start(readFile, writeFile, position);
                buttonCapture.Image = Properties.Resources.bt_capture_hover;

            }
            // PlayStateChange calls this again when a clip ends or transitions while capturing,
            // which closes the open capture.
            isSeeking = !isSeeking;

        }
        /// <summary>
        /// The folder is created first so Explorer always has something to open.
        /// </summary>
        private void ButtonDocument_Click(object sender, EventArgs e) {
            string path = ConfigManager.Instance.SavePath;
            Directory.CreateDirectory(path);
            Process.Start("explorer.exe", path);
        }

        private void ButtonSetting_Click(object sender, EventArgs e) {
            new FormSetting().ShowDialog();
        }

        /// <summary>
        /// Showing the map also re-docks it, and ResetMainScreen moves it to the main window's
        /// right edge.
        /// </summary>
        private void ButtonMap_Click(object sender, EventArgs e) {
            if (map.Visible) {
                map.Visible = false;
                menuMap.Checked = false;
            } else {
                map.Visible = true;
                map.IsNeighor = true;
                menuMap.Checked = true;
                ResetMainScreen();
            }
            DrawRoundMainWindows();
        }

        /// <summary>
        /// Value is a percentage: 25 on a 200 s clip seeks to 50 s. When paused, a play/pause pair
        /// shows the new frame and refreshes the time label, with dragBar set so that pair does not
        /// reload GPS data.
        /// </summary>
        private void BarVideo_OnValueChanged(PlayBarEX.MusicBar sender, double Value) {
            if (axWindowsMediaPlayer1.playState != WMPLib.WMPPlayState.wmppsUndefined) {
                axWindowsMediaPlayer1.Ctlcontrols.currentPosition = Value * axWindowsMediaPlayer1.currentMedia.duration / 100;
                if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPaused) {
                    dragBar = true;
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                    axWindowsMediaPlayer1.Ctlcontrols.pause();
                    DisplayDuration();
                    dragBar = false;
                }
            }
        }

        /// <summary>
        /// Any move of the volume bar unmutes.
        /// </summary>
        private void BarVoice_OnValueChanged(PlayBarEX.MusicBar sender, double Value) {
            isMute = false;
            ResetVoiceStates((int)Value);
        }

        /// <summary>
        /// Icon tiers: 0, 1 to 25, 26 to 75 and above 75. While muted only the mute flag is set, so
        /// the stored volume stays as it was.
        /// </summary>
        private void ResetVoiceStates(int vol) {
            if (isMute) {
                buttonVoice.Image = Properties.Resources.bt_voice_0_default;
                axWindowsMediaPlayer1.settings.mute = true;
            } else {
                axWindowsMediaPlayer1.settings.mute = false;
                if (vol == 0) {
                    buttonVoice.Image = Properties.Resources.bt_voice_1_default;
                } else if (vol <= 25) {
                    buttonVoice.Image = Properties.Resources.bt_voice_2_default;
                } else if (vol <= 75) {
                    buttonVoice.Image = Properties.Resources.bt_voice_3_default;
                } else {
                    buttonVoice.Image = Properties.Resources.bt_voice_4_default;
                }
                axWindowsMediaPlayer1.settings.volume = vol;
            }
        }

        /// <summary>
        /// Replaces the whole list: clears it, waits 4 ms per old entry (10 entries give 40 ms),
        /// keeps only existing .mov and .mp4 files without duplicates, rebuilds all rows and
        /// restarts playback from the first clip.
        /// </summary>
        private void SaveRecNames(string[] FileNames) {
            // 调整播放列表匹配VS
            int time = 4 * listOfFile.Count;
            this.BtCleanFile_Click(this, null);
            Thread.Sleep(time);
            listOfFile = new ArrayList();
            foreach (string file in FileNames) {
                // The extension test ignores case, while the duplicate test compares path strings
                // exactly.
                if (file.ToLower().EndsWith(".mov") || file.ToLower().EndsWith(".mp4")) {
                    // Duplicate removal
                    if (listOfFile.LastIndexOf(file) >= 0) { continue; }

                    SaveGPSInfos(file);
                    if (File.Exists(file)) { listOfFile.Add(file); }
                }
            }
            AddToListView();
            StartPlayVideo();
        }

        /// <summary>
        /// A file path returns itself, a folder returns every file below it at any depth, and a
        /// missing path returns an empty array; the extension filter is applied later by
        /// AppendRecNames.
        /// </summary>
        private string[] GetMediaFiles(string file) {
            List<string> l = new List<string>();

            if (File.Exists(file))
                l.Add(file);
            else if (Directory.Exists(file)) {
                foreach (string f in Directory.GetFiles(file))
                    l.AddRange(GetMediaFiles(f));
                foreach (string dir in Directory.GetDirectories(file))
                    l.AddRange(GetMediaFiles(dir));
            }
            return l.ToArray();
        }
        /// <summary>
        /// Append file in play list of video windows
        /// </summary>
        private void AppendFiles(string[] files) {
            // The playlist count is taken before appending, so when the list grows the first new
            // clip is at that index: 3 clips plus 2 new start playback at index 3.
            List<string> l = new List<string>();

            foreach (string file in files)
                l.AddRange(GetMediaFiles(file));

            var count = axWindowsMediaPlayer1.currentPlaylist.count;
            this.AppendRecNames(l.ToArray());
            if (axWindowsMediaPlayer1.currentPlaylist.count > count) {
                axWindowsMediaPlayer1.Ctlcontrols.stop();
                System.Threading.Thread.Sleep(100);
                WMPLib.IWMPMedia iwplMedia = axWindowsMediaPlayer1.currentPlaylist[count];
                axWindowsMediaPlayer1.Ctlcontrols.playItem(iwplMedia);
            }
        }

        /// <summary>
        /// Append file in play list of video windows
        /// </summary>
        private void AppendRecNames(string[] FileNames) {
            // Duplicates are checked against listOfFile, which grows inside the loop, so a repeat
            // within the same batch is dropped as well. The GPS cache is written before the
            // existence test, which SaveGPSInfos makes harmless for missing files.
            ArrayList myList = new ArrayList();
            foreach (string file in FileNames) {
                if (file.ToLower().EndsWith(".mov") || file.ToLower().EndsWith(".mp4")) {
                    // Duplicate removal
                    if (listOfFile.LastIndexOf(file) >= 0) { continue; }
                    SaveGPSInfos(file);
                    // 如果是文件添加进去
                    if (File.Exists(file)) {
                        listOfFile.Add(file);
                        myList.Add(file);
                    }
                }
            }
            // 添加文件到播放零售中
            if (myList != null && myList.Count > 0) AppendToListView(myList);
        }

        /// <summary>
        /// Add file to listView
        /// </summary>
        private void AddToListView() {
            // Rebuilds every row with indexes 0 to n-1 and saves the list. The playlist is left
            // alone; callers rebuild it through StartPlayVideo.
            panelList.Controls.Clear();
            int count = listOfFile.Count;
            UserControlItem[] uci = new UserControlItem[count];
            int n = 0;

            foreach (string file in listOfFile) {
                uci[n] = new UserControlItem(file, n);
                n++;
            }
            //save file names
            string[] names = (string[])listOfFile.ToArray(typeof(string));
            MyClass.SaveListFile(names);

            ListAddRange(uci);
            // Cleared so BrightSelectedItem(0) below does not return early when row 0 was already
            // the selection.
            itemSelected = -1;
            //上一首下一首按钮根据文件个数决定是否可点
            ModifyPNButtonStatus();
            SetDoubleClickListen();
            SetVscrollBar();
            BrightSelectedItem(0);
        }
        /// <summary>
        /// Append file to ListView
        /// </summary>
        private void AppendToListView(ArrayList list) {
            // New rows continue numbering from the current row count, and their files are appended
            // to the playlist in the same order, so row index stays equal to playlist position.
            // The array has one slot per file in the whole list; unused slots stay null and are
            // skipped.
            int index = panelList.Controls.Count;
            int count = listOfFile.Count;
            UserControlItem[] uci = new UserControlItem[count];
            int g = 0;

            foreach (string file in list) {
                axWindowsMediaPlayer1.currentPlaylist.appendItem(axWindowsMediaPlayer1.newMedia(file));
                uci[g++] = new UserControlItem(file, index++);
            }

            ListAddRange(uci);
            //save file names
            string[] names = (string[])listOfFile.ToArray(typeof(string));
            MyClass.SaveListFile(names);
            ModifyPNButtonStatus();
            SetDoubleClickListen();
            SetVscrollBar();
            // Only the first addition to an empty selection highlights row 0; later additions keep
            // the current highlight.
            if (itemSelected < 0 && listOfFile.Count > 0) {
                BrightSelectedItem(0);
            }
        }

        /// <summary>
        /// 播放视频
        /// </summary>
        private void StartPlayVideo() {
            // Rebuilds the playlist in listOfFile order and starts from its first item.
            axWindowsMediaPlayer1.currentPlaylist.clear();
            foreach (string file in listOfFile) {
                axWindowsMediaPlayer1.currentPlaylist.appendItem(axWindowsMediaPlayer1.newMedia(file));
            }
            ModifyPNButtonStatus();
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }

        /// <summary>
        /// Previous and next are enabled only when the playlist holds two or more items.
        /// </summary>
        private void ModifyPNButtonStatus()
        {
            if (axWindowsMediaPlayer1.currentPlaylist.count > 1)
            {
                buttonNext.Enabled = true;
                buttonPrevious.Enabled = true;
            }
            else
            {
                buttonNext.Enabled = false;
                buttonPrevious.Enabled = false;
            }
        }

        /// <summary>
        /// Does nothing without a current clip; otherwise resets the readouts before starting the
        /// load.
        /// </summary>
        private void LoadGPSPoint() {
            if (axWindowsMediaPlayer1.currentMedia == null) return;
            ClearGPSText();
            LoadMapTrackAmba();
        }

        /// <summary>
        /// Runs on threadGPS. The cache file is copied into a zero-filled buffer of one whole
        /// ES_GR_GPSInfos, at most that many bytes, so a cache of 3 entries of size S gives
        /// gpsCount = 3S / S = 3 and the rest reads as zeros. Without a cache, the native reader
        /// fills the struct and count directly.
        /// </summary>
        private void GetGpsPointThread(object o) {

            // 全部文件搜索完成
            if (itemSelected < 0) { isGps = false; return; }

            string file = listOfFile[itemSelected].ToString();
            if (!File.Exists(file)) { isGps = false; return; }
            var d = Environment.CurrentDirectory + "\\gps\\";
            var fileName = new FileInfo(file).Name;
            var fileMd5 = MD5Wrapper.GetMD5(file);
            var filePath = d + fileName + "." + fileMd5;
            if (File.Exists(filePath)) {
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    byte[] buffer = new byte[fs.Length];

                    fs.Read(buffer, 0, buffer.Length);

                    gpsInfor = new ES_GR_GPSInfos();
                    int structSize = Marshal.SizeOf(gpsInfor);
                    int length = Math.Min(buffer.Length, structSize);
                    byte[] block = new byte[structSize];
                    Array.Copy(buffer, block, length);
                    IntPtr intPtr = Marshal.AllocHGlobal(structSize);
                    Marshal.Copy(block, 0, intPtr, structSize);
                    gpsInfor = (ES_GR_GPSInfos)Marshal.PtrToStructure(intPtr, gpsInfor.GetType());
                    Marshal.FreeHGlobal(intPtr);

                    gpsCount = length / Marshal.SizeOf(new ES_GR_GPSInfo());
                }
            } else {
                gpsInfor = new ES_GR_GPSInfos();
                IntPtr intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(gpsInfor));

                gpsCount = 0;
                GPSReaderWrapper.ES_GR_GetGPSInfos(file, intPtr, ref gpsCount);
                gpsInfor = (ES_GR_GPSInfos)Marshal.PtrToStructure(intPtr, gpsInfor.GetType());
                Marshal.FreeHGlobal(intPtr);
            }

            // o must be the UI SynchronizationContext captured in LoadMapTrackAmba. Map and track
            // updates are posted back to it so they never run on this worker thread, with the file
            // that was read.
            SynchronizationContext ctx = o as SynchronizationContext;
            ctx.Post(SetGpsBackground, file);
        }

        /// <summary>
        /// o is the path the worker read. If the current clip changed meanwhile, the worker is
        /// joined, the flag cleared and a fresh load started. Otherwise every entry goes to the map
        /// and the track; G-sensor values are scaled to hundredths, so 0.57 is stored as 57 and
        /// later shown as 0.57.
        /// </summary>
        private void SetGpsBackground(object o) {
            // A clip that became current while this load ran is loaded now in its place.
            if (itemSelected >= 0 && !listOfFile[itemSelected].Equals(o)) {
                threadGPS.Join();
                isGps = false;
                LoadMapTrackAmba();
                return;
            }
            // 文件读取失败则跳过
            if (gpsInfor.infos == null) {
                isGps = false;
                return;
            }
            // Cleared again here because the map may have gained points between the start of the
            // load and this post.
            map.ClearGPSPoint();
            for (var i = 0; i < gpsCount; i++) {
                ES_GR_GPSInfo imp = gpsInfor.infos[i];
                map.AddPoint(imp.lat, imp.log);
                map.FirstPoint(imp.lat, imp.log);
                track.AddPoint(imp.lat, imp.log, (short)(imp.x * 100), (short)(imp.y * 100), (short)(imp.z * 100), imp.speed);
            }
            map.DrawGpsLine();
            isGps = false;
            System.Console.WriteLine("{0} -------:finished load gps point", DateTime.Now.ToLongTimeString());
        }

        /// <summary>
        /// The map and track are cleared even when a load is already running. When that load ends,
        /// SetGpsBackground loads the clip that is current then.
        /// </summary>
        private void LoadMapTrackAmba() {
            // Must run on the UI thread, because SynchronizationContext.Current is handed to the
            // worker for its Post back.
            map.ClearGPSPoint();
            track.ClearPoint();
            if (isGps) return;

            if (threadGPS != null && !threadGPS.ThreadState.Equals(System.Threading.ThreadState.Stopped)) {
                threadGPS.Abort();
                System.Console.WriteLine("---- thread is abort....");
            }

            System.Console.WriteLine("{0} ----: begin new thread: Load GPS", DateTime.Now.ToLongTimeString());
            isGps = true;
            // A new worker starts only when there is none or the last one has stopped.
            if (threadGPS == null || threadGPS.ThreadState.Equals(System.Threading.ThreadState.Stopped)) {
                threadGPS = new Thread(new ParameterizedThreadStart(GetGpsPointThread));
                threadGPS.Start(SynchronizationContext.Current);
            }
        }

        /// <summary>
        /// countHover counts timer ticks, isMouseHove is true while the pointer is over pbList, and
        /// moveEventCount thins out thumb drag events.
        /// </summary>
        private static int countHover = 0;
        private bool isMouseHove = false;
        private static int moveEventCount = 0;
        /// <summary>
        /// Over an hour uses h:m:s for both times: 3725 of 4000 s shows "01:02:05/01:06:40 ".
        /// Shorter clips use m:s, so 75 of 200 s shows "01:15/03:20 ", and a non-normal rate
        /// appends it, as "x2". The progress bar gets the position as a percentage of the duration.
        /// </summary>
        private void DisplayDuration() {
            int current = (int)this.axWindowsMediaPlayer1.Ctlcontrols.currentPosition;
            int total = (int)axWindowsMediaPlayer1.currentMedia.duration;
            double speed = axWindowsMediaPlayer1.settings.rate;

            if (total >= 3600) {
                labelVideo.Text = string.Format("{0:00}:{1:00}:{2:00}/{3:00}:{4:00}:{5:00} ", current / 3600,
                    current / 60 % 60,
                    current % 60,
                    total / 3600,
                    total / 60 % 60,
                    total % 60);
            } else if (total > 0) {
                labelVideo.Text = string.Format("{0:00}:{1:00}/{2:00}:{3:00} ",
                    current / 60 % 60,
                    current % 60,
                    total / 60 % 60,
                    total % 60);
            } else {
                labelVideo.Text = "00:00/00:00";
            }
            if (speed != 1) {
                labelVideo.Text += "x" + speed;
            }
            barVideo.Value = axWindowsMediaPlayer1.Ctlcontrols.currentPosition / axWindowsMediaPlayer1.currentMedia.duration * 100; //滚动条位置
        }

        /// <summary>
        /// Playing or scanning shows the pause art and highlights the row whose stored path equals
        /// the media URL. GPS is reloaded only below 5 percent progress and outside a bar seek, so
        /// resuming mid-clip keeps the loaded track.
        /// </summary>
        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e) {
            WMPLib.WMPPlayState ws = axWindowsMediaPlayer1.playState;
            if (ws.Equals(WMPLib.WMPPlayState.wmppsPlaying) || ws.Equals(WMPLib.WMPPlayState.wmppsScanForward) || ws.Equals(WMPLib.WMPPlayState.wmppsScanReverse)) {
                buttonPlay.Image = Properties.Resources.bt_pause_default;
                BrightSelectedItem(listOfFile.IndexOf(axWindowsMediaPlayer1.currentMedia.sourceURL));
                if (!dragBar && barVideo.Value < 5) {
                    // 当播放进度小于5的时候才计算GPS坐标(file exchange)
                    this.LoadGPSPoint();
                }
            }
            else if (ws.Equals(WMPLib.WMPPlayState.wmppsMediaEnded) || ws.Equals(WMPLib.WMPPlayState.wmppsTransitioning)) {
                // A capture still open when a clip ends or changes is closed at this point.
                if (isSeeking) MediaSeeking();
                barVideo.Value = 0;
            } else {
                buttonPlay.Image = Properties.Resources.bt_play_default;
                if (ws.Equals(WMPLib.WMPPlayState.wmppsStopped) || ws.Equals(WMPLib.WMPPlayState.wmppsReady)) {
                    barVideo.Value = 0;
                    map.onJSLoaded();
                }
            }
        }

        /// <summary>
        /// The designer sets no Interval, so the WinForms default of 100 ms applies: every 10 ticks
        /// is about one second, and the list button hides after about four seconds with no hover
        /// while the list is closed.
        /// </summary>
        private void timerDisplay_Tick(object sender, EventArgs e) {
            if (listOfFile.Count <= 0) return;
            WMPLib.WMPPlayState ws = axWindowsMediaPlayer1.playState;
            if (axWindowsMediaPlayer1.currentMedia != null &&
                (ws == WMPLib.WMPPlayState.wmppsPlaying || ws == WMPLib.WMPPlayState.wmppsPaused || ws == WMPLib.WMPPlayState.wmppsScanForward || ws == WMPLib.WMPPlayState.wmppsScanReverse)) {
                DisplayDuration();//刷新显示播放时间
                barVideo.Enabled = true;
            } else if ((axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsStopped || axWindowsMediaPlayer1.playState
                == WMPLib.WMPPlayState.wmppsUndefined) || axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsReady) {
                labelVideo.Text = "00:00/00:00";
                barVideo.Enabled = false;
            }
            countHover++;
            if (countHover >= 10) {
                countHover = 0;
                dispListCount++;
                if (isMouseHove) dispListCount = 0;
                if (!displayListView && dispListCount > 3) {
                    pbList.Visible = false;
                } else {
                    pbList.Visible = true;
                }
            }

            // Position readouts are skipped while a load refills the track.
            if (!isGps) {
                SetGPSPositionIcon();
            }
            //再附加检查区
            if (map.Visible && !map.IsNeighor) {
                if (map.WindowState != FormWindowState.Maximized && this.WindowState != FormWindowState.Maximized) {
                    if (map.WindowState != this.WindowState) map.WindowState = this.WindowState;
                }
            }

        }
        /// <summary>
        /// Looks up the point at the current second; with none found nothing changes. The
        /// hemisphere letter decides the pop picture and the label shows the absolute value, so a
        /// latitude of -33.9 shows 33.9 with the S picture.
        /// </summary>
        private void SetGPSPositionIcon()
        {
            double seconds = axWindowsMediaPlayer1.Ctlcontrols.currentPosition;

            GPSPoint gpsPoint;
            if (!track.GetPoint(seconds, out gpsPoint)) return;

            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsStopped) {
                ClearGPSText();
            } else {

                map.MoveAndCenter(gpsPoint);
                SetSpeed((int)gpsPoint.speed);

                if (gpsPoint.lat >= 0) {
                    this.labelLatitude.Text = GetGPSString('N', gpsPoint.lat);
                    this.pictureBox7.Image = Properties.Resources.pop_N;
                } else {
                    this.labelLatitude.Text = GetGPSString('S', -gpsPoint.lat);
                    this.pictureBox7.Image = Properties.Resources.pop_S;
                }

                if (gpsPoint.lon >= 0) {
                    this.labelLongitude.Text = GetGPSString('E', gpsPoint.lon);
                    this.pictureBox8.Image = Properties.Resources.pop_E;
                } else {
                    this.labelLongitude.Text = GetGPSString('W', -gpsPoint.lon);
                    this.pictureBox8.Image = Properties.Resources.pop_W;
                }

                this.DrawGsensorPoint(this.pbPointX, gpsPoint.gsX / 100.0f);
                this.DrawGsensorPoint(this.pbPointY, gpsPoint.gsY / 100.0f);
                this.DrawGsensorPoint(this.pbPointZ, gpsPoint.gsZ / 100.0f);
                this.SetGsensorLabel(gpsPoint.gsX, gpsPoint.gsY, gpsPoint.gsZ);

            }
        }

        /// <summary>
        /// Values are hundredths: 57 shows "X:0.57" and -123 shows "Y:-1.23".
        /// </summary>
        public void SetGsensorLabel(short x, short y, short z) {
            SetValeOfGsensor(this.labelGsensorX, 'X', x);
            SetValeOfGsensor(this.labelGsensorY, 'Y', y);
            SetValeOfGsensor(this.labelGsensorZ, 'Z', z);
        }

        private void SetValeOfGsensor(Label lableDest, char axis, short value) {
            string s = "";
            s += axis;
            s += ":";
            s += String.Format("{0:0.00}", value / 100.0);
            lableDest.Text = s;
        }


        /// <summary>
        /// The letter is not part of the text; the caller shows the hemisphere through its picture.
        /// All three formats print six decimals, so 121.5 gives "121.500000°" and 22.3 gives
        /// "22.300000°".
        /// </summary>
        private string GetGPSString(char c, double value) {
            if (value > 100)
                return String.Format("{0:###.000000}{1}", value, "°");
            else if (value > 10)
                return String.Format("{0:##.000000}{1}", value, "°");
            else
                return String.Format("{0:#.000000}{1}", value, "°");
        }

        /// <summary>
        /// Resets every GPS and G-sensor readout to its zero state, with the markers back at
        /// mid-scale.
        /// </summary>
        private void ClearGPSText() {
            labelLatitude.Text = "00.000000°";
            labelLongitude.Text = "00.000000°";
            pictureBox7.Image = Properties.Resources.pop_N;
            pictureBox8.Image = Properties.Resources.pop_E;
            SetSpeed(0);
            SetGsensorLabel(0, 0, 0);
            this.DrawGsensorPoint(pbPointX, 0.0001f);
            this.DrawGsensorPoint(pbPointY, 0.0001f);
            this.DrawGsensorPoint(pbPointZ, 0.0001f);
        }

        /// <summary>
        /// A docked map follows the window. A detached map becomes docked when its left edge comes
        /// within 5 px of the window's right edge: right edge 1210 and map.Left 1213 differ by 3,
        /// so it docks.
        /// </summary>
        private void FormMain_Move(object sender, EventArgs e) {
            try {
                if (map.Visible && map.IsNeighor) {
                    map.Left = this.Left + this.Width;
                    map.Top = this.Top;
                } else if (map.Visible && !map.IsNeighor) {
                    int l = this.Left + this.Width;
                    if (Math.Abs(map.Left - l) <= 5) {
                        map.IsNeighor = true;
                    } else {
                        map.IsNeighor = false;
                    }
                }

                DrawRoundMainWindows();
                map.DrawRoundMapWindows();
            }
            catch (Exception ex) { System.Console.WriteLine(ex.Message); }

        }

        /// <summary>
        /// The map is owned again on every activation, which undoes the removal done by maximizing
        /// once the window is active.
        /// </summary>
        private void FormMain_Activated(object sender, EventArgs e) {
            AddOwnedForm(map);
        }

        /// <summary>
        /// The map is shown only after the main window, and ResetMainScreen then runs SetMapSize,
        /// which moves only a visible map.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e) {
            map.Show();
            ResetMainScreen();
        }

        private void FormMain_Deactivate(object sender, EventArgs e) {

        }

        /// <summary>
        /// Paints a dark-to-light vertical gradient over the whole header, then repaints the lower
        /// half with the reversed brush spanning the full height. With a 40 px header the top half
        /// runs dark to mid grey and the bottom half mid grey back to dark.
        /// </summary>
        private void panelHead_Paint(object sender, PaintEventArgs e) {
            try {
                Graphics g = e.Graphics;
                Color startColor = Color.FromArgb(43, 43, 43);
                Color stopColor = Color.FromArgb(82, 82, 82);
                Rectangle ra = new Rectangle(0, 0, this.panelHead.Width, this.panelHead.Height);
                Brush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(ra, startColor, stopColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                g.FillRectangle(linearGradientBrush, ra);
                linearGradientBrush.Dispose();
                Rectangle rb = new Rectangle(0, this.panelHead.Height / 2, this.panelHead.Width, this.panelHead.Height);
                Brush linearGradientBrush2 = new System.Drawing.Drawing2D.LinearGradientBrush(ra, stopColor, startColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                g.FillRectangle(linearGradientBrush2, rb);
                linearGradientBrush2.Dispose();
            }
            catch (SystemException ex) { MessageBox.Show(ex.Message); }

        }

        private void panelHead_DoubleClick(object sender, EventArgs e) {
            this.BtMax_Click(sender, e);
        }

        /// <summary>
        /// The path is disposed as soon as it has been drawn.
        /// </summary>
        public static void DrawRoundRectangle(Graphics g, Pen pen, Rectangle rect, int cornerRadius) {
            using (GraphicsPath path = CreateRoundedRectanglePath(rect, cornerRadius)) {
                g.DrawPath(pen, path);
            }
        }

        public static void FillRoundRectangle(Graphics g, Brush brush, Rectangle rect, int cornerRadius) {
            using (GraphicsPath path = CreateRoundedRectanglePath(rect, cornerRadius)) {
                g.FillPath(brush, path);
            }
        }

        /// <summary>
        /// Only the left-hand corners are arcs; the right-hand ones are square. pbList sits on the
        /// list's left edge and uses this for its clip region.
        /// </summary>
        internal static GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int cornerRadius) {
            GraphicsPath path = new GraphicsPath();

            // top left arc  
            path.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);

            // top and right edges
            path.AddLine(rect.X + cornerRadius, rect.Y + 1, rect.Right - cornerRadius, rect.Y + 1);
            path.AddLine(rect.Right - 1, rect.Y + 1, rect.Right - 1, rect.Y + rect.Height - 1);

            // bottom edge and bottom left arc
            path.AddLine(rect.Right - 1, rect.Bottom - 1, rect.X + cornerRadius, rect.Bottom - 1);
            path.AddArc(rect.X, rect.Bottom - cornerRadius * 2 - 1, cornerRadius * 2, cornerRadius * 2, 90, 90);

            // left edge
            path.AddLine(rect.X, rect.Bottom - cornerRadius * 2 - 1, rect.X, rect.Y + cornerRadius * 2 - 1);
            path.CloseFigure();

            return path;
        }
        /// <summary>
        /// AutoScrollPosition is set with a positive offset but reads back negative, which is why
        /// SetVscrollBar takes Math.Abs of it.
        /// </summary>
        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e) {
            panelList.AutoScrollPosition = new Point(0, vScrollBar1.Value);
            Application.DoEvents();
        }

        /// <summary>
        /// The panel has already scrolled on its own, so its value is copied into the hidden bar
        /// and the thumb is moved to match.
        /// </summary>
        private void Panel_MouseWheel(object sender, MouseEventArgs e) {
            try {
                vScrollBar1.Value = panelList.VerticalScroll.Value;
                SetMyVscrollBarValue(vScrollBar1.Value);
            }
            catch (Exception ex) { System.Console.WriteLine(ex.Message); }
        }
        /// <summary>
        /// 鼠标单击时用于前面选中条使选中的白色显示
        /// </summary>
        private void panelList_MouseDown(object sender, MouseEventArgs e) {
            // Selecting a row is refused while GPS data loads. The hit test compares the press's Y
            // with each row's Top and bottom edge.
            if (isGps) return;
            if (e.X > panelListBack.Width)
            {
                return;
            }
            foreach (Control cl in panelList.Controls) {
                if (cl.Top < e.Y && cl.Top + cl.Height > e.Y && e.X < panelListBack.Width) {
                    UserControlItem uci = (UserControlItem)cl;
                    BrightSelectedItem(uci.ItemIndex);
                    break;
                }
            }
        }

        /// <summary>
        /// Clicks are ignored while a slide runs. Each 5 ms tick queues one step, and the scroll
        /// bar is refreshed as the slide begins.
        /// </summary>
        private void pbList_Click(object sender, EventArgs e) {
            if (timerMove != null && timerMove.Enabled) return;
            timerMove = new System.Timers.Timer();
            timerMove.Elapsed += new ElapsedEventHandler(MoveListFileView);
            timerMove.Interval = 5; //move speed
            timerMove.AutoReset = true;
            timerMove.Enabled = true;
            SetVscrollBar();//refresh scrollbar
        }
        /// <summary>
        /// 展开列表视频窗
        /// </summary>
        private void DisplayList() {
            // A step still queued by the timer when the slide ended is dropped.
            if (!timerMove.Enabled) return;

            // for display list of video file       
            int fileLeft = tpFileView.Left;
            // pD is the Left at which the list's right edge meets panelVideo's right edge. Steps
            // are 15 px while more than 15 px remain, then 1 px, so a 40 px gap takes 15, 15 and
            // ten 1 px steps.
            int pD = panelVideo.Width - tpFileView.Width;
            int delta = fileLeft - pD;
            if (fileLeft > pD) {
                if (delta > 15) {
                    tpFileView.Left -= 15;
                    pbList.Left -= 15;
                } else {
                    tpFileView.Left -= 1;
                    pbList.Left -= 1;
                }
            } else {
                pbList.Image = Properties.Resources.bt_closelist_default;
                timerMove.AutoReset = false;
                timerMove.Enabled = false;
                displayListView = true;
            }
        }

        /// <summary>
        /// 隐藏列表视频窗
        /// </summary>
        private void HideList() {
            // Steps are 15 px while more than 15 px remain, then 2 px, and the slide ends as soon
            // as Left reaches or passes panelVideo.Width.
            if (!timerMove.Enabled) return;
            int fileLeft = tpFileView.Left;
            int pD = panelVideo.Width;
            int delta = pD - fileLeft;

            if (tpFileView.Left < panelVideo.Width) {
                if (delta > 15) {
                    tpFileView.Left += 15;
                    pbList.Left += 15;
                } else {
                    tpFileView.Left += 2;
                    pbList.Left += 2;
                }
            } else {
                pbList.Image = Properties.Resources.bt_openlist_default;
                timerMove.AutoReset = false;
                timerMove.Enabled = false;
                displayListView = false;
                dispListCount = 0; //视频控件停顿三秒后防止再次回退
            }
        }

        /// <summary>
        /// Runs on the timer's thread; the direction is decided by displayListView on each tick and
        /// flips only when a slide finishes.
        /// </summary>
        private void MoveListFileView(Object source, ElapsedEventArgs e) {
            if (displayListView) {
                HideListCallBack d = new HideListCallBack(this.HideList);
                this.BeginInvoke(d);
            } else {
                DisplayListCallBack d2 = new DisplayListCallBack(this.DisplayList);
                this.BeginInvoke(d2);
            }
        }

        /// <summary>
        /// The right fifth of the video shows the list button and restarts the hide countdown: on
        /// an 800 px player that is fX &gt;= 640.
        /// </summary>
        private void axWindowsMediaPlayer1_MouseMoveEvent(object sender, AxWMPLib._WMPOCXEvents_MouseMoveEvent e) {
            if (e.fX >= axWindowsMediaPlayer1.Width * 4 / 5) {
                pbList.Visible = true;
                dispListCount = 0; //显示后翻转之后至少显示5秒
            }
        }

        /// <summary>
        /// Returns at once when index is already selected; a negative index changes nothing. The
        /// new row turns white and the old one grey, and itemSelected changes only if a row with
        /// that index exists.
        /// </summary>
        private void BrightSelectedItem(int index) {
            int i = itemSelected;
            if (i == index) return;
            if (index >= 0 && panelList.Controls.Count > 0) {
                foreach (UserControlItem uci in panelList.Controls) {
                    if (uci.ItemIndex == index) {
                        uci.ForeColor = Color.White;
                        uci.ResetImage();
                        itemSelected = index;
                    } else if (i >= 0 && uci.ItemIndex == i) {
                        uci.ForeColor = Color.Gray;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike AppendFiles, this neither expands folders nor starts playback.
        /// </summary>
        private void BtAddFile_Click(object sender, EventArgs e) {
            OpenFileDialog dlg = new OpenFileDialog {
                Filter = "MP4 file(*.mp4;*.mov)|*.mp4;*.mov|All files (*.*)|*.*",
                FilterIndex = 1,
                Multiselect = true,
                RestoreDirectory = true
            };

            if (dlg.ShowDialog() == DialogResult.OK) {
                this.AppendRecNames(dlg.FileNames);
            }
        }

        /// <summary>
        /// Stops playback and empties the playlist, the file list and the rows, then resets the
        /// scroll bar and saves the empty list.
        /// </summary>
        private void BtCleanFile_Click(object sender, EventArgs e) {
            //stop playing
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            axWindowsMediaPlayer1.currentPlaylist.clear();
            //clear file names
            listOfFile.Clear();
            //remove controls
            for (int i = panelList.Controls.Count - 1; i >= 0; i--)
                panelList.Controls[i].Dispose();
            itemSelected = -1;
            //繁忙关系播放时清数据
            map.ClearGPSPoint();
            //vscrollbar reset
            vScrollBar1.Value = 0;
            vScrollBar1.Maximum = 0;
            //save file names
            var names = (string[])listOfFile.ToArray(typeof(string));
            MyClass.SaveListFile(names);
            SetVscrollBar();
        }

        /// <summary>
        /// Removes the selected clip at the same position from the playlist and the file list.
        /// Later rows move up one row pitch and drop their ItemIndex by one, so rows and playlist
        /// stay in step.
        /// </summary>
        private void BtDeleteFile_Click(object sender, EventArgs e) {
            int count = this.panelList.Controls.Count;
            if (count == 0) return;
            int i = itemSelected;
            if (i < 0) return;

            try {
                axWindowsMediaPlayer1.currentPlaylist.removeItem(axWindowsMediaPlayer1.currentPlaylist[i]);
                listOfFile.Remove(listOfFile[i]);
            }
            catch (Exception exp) { System.Console.WriteLine(exp.Message); }

            UserControlItem removed = null;
            // Panel controls are kept in ItemIndex order, so the selected item is met before any
            // item with a higher index. removed is therefore set before removed.Height is read.
            foreach (Control cl in panelList.Controls) {
                UserControlItem uci = (UserControlItem)cl;
                if (uci.ItemIndex == i) {
                    removed = uci;
                } else if (uci.ItemIndex > i) {
                    uci.ItemIndex--;
                    uci.Top -= removed.Height + 2;
                }
            }
            if (count == 1) itemSelected = -1;
            panelList.Controls.Remove(removed);
            // Cleared so the calls below do not return early when they pick the same index again.
            itemSelected = -1;

            // A middle clip passes the highlight to the one that moved into its place, the last
            // clip to the one before it (count 5, i = 4 selects 3), and the first clip to the new
            // first row.
            if (i > 0 && i + 1 < count) {
                BrightSelectedItem(i);
            } else if (i > 0 && !(i + 1 < count)) {
                BrightSelectedItem(i - 1);
            } else if (i == 0 && count > 1) {
                BrightSelectedItem(i);
            }

            SetVscrollBar();
            ModifyPNButtonStatus();
            //save file names
            string[] names = (string[])listOfFile.ToArray(typeof(string));
            MyClass.SaveListFile(names);
            // Disposed only after the list, scroll bar and saved names are up to date.
            removed.Dispose();
        }

        private void MenuAbout_Click(object sender, EventArgs e) {
            new FormAbout().ShowDialog();
        }

        /// <summary>
        /// Any pointer movement over the strip or its top items activates the form and gives the
        /// strip focus.
        /// </summary>
        private void menuStripMain_MouseMove(object sender, MouseEventArgs e) {
            this.Activate();
            this.menuStripMain.Focus();
        }

        /// <summary>
        /// Uses the same four tiers as ResetVoiceStates, picking the pressed art.
        /// </summary>
        private void buttonVoice_MouseDown(object sender, MouseEventArgs e) {
            int val = (int)barVoice.Value;
            if (isMute) {
                buttonVoice.Image = Properties.Resources.bt_voice_0_down;
            } else {
                if (val == 0) {
                    buttonVoice.Image = Properties.Resources.bt_voice_1_down;
                } else if (val <= 25) {
                    buttonVoice.Image = Properties.Resources.bt_voice_2_down;
                } else if (val <= 75) {
                    buttonVoice.Image = Properties.Resources.bt_voice_3_down;
                } else {
                    buttonVoice.Image = Properties.Resources.bt_voice_4_down;
                }
            }
        }

        /// <summary>
        /// Same tiers as ResetVoiceStates, picking the hover art.
        /// </summary>
        private void buttonVoice_MouseHover(object sender, EventArgs e) {
            int val = (int)barVoice.Value;
            if (isMute) {
                buttonVoice.Image = Properties.Resources.bt_voice_0_hover;
            } else {
                if (val == 0) {
                    buttonVoice.Image = Properties.Resources.bt_voice_1_hover;
                } else if (val <= 25) {
                    buttonVoice.Image = Properties.Resources.bt_voice_2_hover;
                } else if (val <= 75) {
                    buttonVoice.Image = Properties.Resources.bt_voice_3_hover;
                } else {
                    buttonVoice.Image = Properties.Resources.bt_voice_4_hover;
                }
            }
        }

        /// <summary>
        /// Same tiers as ResetVoiceStates, back to the default art.
        /// </summary>
        private void buttonVoice_MouseLeave(object sender, EventArgs e) {
            int val = (int)barVoice.Value;
            if (isMute) {
                buttonVoice.Image = Properties.Resources.bt_voice_0_default;
            } else {
                if (val == 0) {
                    buttonVoice.Image = Properties.Resources.bt_voice_1_default;
                } else if (val <= 25) {
                    buttonVoice.Image = Properties.Resources.bt_voice_2_default;
                } else if (val <= 75) {
                    buttonVoice.Image = Properties.Resources.bt_voice_3_default;
                } else {
                    buttonVoice.Image = Properties.Resources.bt_voice_4_default;
                }
            }
        }

        /// <summary>
        /// Same tiers as ResetVoiceStates; release shows the default art, not the hover art.
        /// </summary>
        private void buttonVoice_MouseUp(object sender, MouseEventArgs e) {
            int val = (int)barVoice.Value;
            if (isMute) {
                buttonVoice.Image = Properties.Resources.bt_voice_0_default;
            } else {
                if (val == 0) {
                    buttonVoice.Image = Properties.Resources.bt_voice_1_default;
                } else if (val <= 25) {
                    buttonVoice.Image = Properties.Resources.bt_voice_2_default;
                } else if (val <= 75) {
                    buttonVoice.Image = Properties.Resources.bt_voice_3_default;
                } else {
                    buttonVoice.Image = Properties.Resources.bt_voice_4_default;
                }
            }
        }

        //页面按钮点击事件，包含了按下、滑入滑出、抬起4个状态
        private void pb_MouseDown(object sender, MouseEventArgs e) {
            // Shared by the picture buttons and told apart by reference; a sender matching none of
            // them keeps its image. The play button shows pause art while playing or scanning.
            PictureBox pb = (PictureBox)sender;
            if (pb.Equals(this.buttonPlay)) {
                if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying || axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsScanForward || axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsScanReverse) {
                    buttonPlay.Image = Properties.Resources.bt_pause_down;
                } else {
                    pb.Image = Properties.Resources.bt_play_down;
                }
            } else if (pb.Equals(buttonStop)) {
                pb.Image = Properties.Resources.bt_stop_down;
            } else if (pb.Equals(buttonPrevious)) {
                pb.Image = Properties.Resources.bt_previous_down;
            } else if (pb.Equals(buttonNext)) {
                pb.Image = Properties.Resources.bt_next_down;
            } else if (pb.Equals(buttonOpen)) {
                pb.Image = Properties.Resources.bt_open_down;
            } else if (pb.Equals(buttonDocument)) {
                pb.Image = Properties.Resources.bt_piclib_down;
            } else if (pb.Equals(buttonSetting)) {
                pb.Image = Properties.Resources.bt_setting_down;
            } else if (pb.Equals(buttonMap)) {
                pb.Image = Properties.Resources.bt_map_down;
            } else if (pb.Equals(buttonReverse))
            {
                pb.Image = Properties.Resources.bt_reverse_down;
            }else if (pb.Equals(buttonForward))
            {
                pb.Image = Properties.Resources.bt_forward_down;
            } else if (pb.Equals(pbVscrollTop)) {
                pb.Image = Properties.Resources.bt_scroll_up_down;
            } else if (pb.Equals(pbVscrollDown)) {
                pb.Image = Properties.Resources.bt_scroll_down_down;
            }

        }

        /// <summary>
        /// Hover art follows the same rules as the pressed art above.
        /// </summary>
        private void pb_MouseHover(object sender, EventArgs e) {
            PictureBox pb = (PictureBox)sender;
            if (pb.Equals(this.buttonPlay)) {
                if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying || axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsScanForward || axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsScanReverse) {
                    buttonPlay.Image = Properties.Resources.bt_pause_hover;
                } else {
                    pb.Image = Properties.Resources.bt_play_hover;
                }
            } else if (pb.Equals(buttonStop)) {
                pb.Image = Properties.Resources.bt_stop_hover;
            } else if (pb.Equals(buttonPrevious)) {
                pb.Image = Properties.Resources.bt_previous_hover;
            } else if (pb.Equals(buttonNext)) {
                pb.Image = Properties.Resources.bt_next_hover;
            } else if (pb.Equals(buttonOpen)) {
                pb.Image = Properties.Resources.bt_open_hover;
            } else if (pb.Equals(buttonDocument)) {
                pb.Image = Properties.Resources.bt_piclib_hover;
            } else if (pb.Equals(buttonSetting)) {
                pb.Image = Properties.Resources.bt_setting_hover;
            } else if (pb.Equals(buttonMap)) {
                pb.Image = Properties.Resources.bt_map_hover;
            } else if (pb.Equals(buttonReverse))
            {
                pb.Image = Properties.Resources.bt_reverse_hover;
            }else if (pb.Equals(buttonForward))
            {
                pb.Image = Properties.Resources.bt_forward_hover;
            } else if (pb.Equals(pbVscrollTop)) {
                pb.Image = Properties.Resources.bt_scroll_up_hover;
            } else if (pb.Equals(pbVscrollDown)) {
                pb.Image = Properties.Resources.bt_scroll_down_hover;
            }

        }

        /// <summary>
        /// Default art follows the same rules as the pressed art above.
        /// </summary>
        private void pb_MouseLeave(object sender, EventArgs e) {
            PictureBox pb = (PictureBox)sender;
            if (pb.Equals(this.buttonPlay)) {
                if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying || axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsScanForward || axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsScanReverse) {
                    buttonPlay.Image = Properties.Resources.bt_pause_default;
                } else {
                    pb.Image = Properties.Resources.bt_play_default;
                }
            } else if (pb.Equals(buttonStop)) {
                pb.Image = Properties.Resources.bt_stop_default;
            } else if (pb.Equals(buttonPrevious)) {
                pb.Image = Properties.Resources.bt_previous_default;
            } else if (pb.Equals(buttonNext)) {
                pb.Image = Properties.Resources.bt_next_default;
            } else if (pb.Equals(buttonOpen)) {
                pb.Image = Properties.Resources.bt_open_default;
            } else if (pb.Equals(buttonDocument)) {
                pb.Image = Properties.Resources.bt_piclib_default;
            } else if (pb.Equals(buttonSetting)) {
                pb.Image = Properties.Resources.bt_setting_default;
            } else if (pb.Equals(buttonMap)) {
                pb.Image = Properties.Resources.bt_map_default;
            } else if (pb.Equals(buttonReverse))
            {
                pb.Image = Properties.Resources.bt_reverse_default;
            }else if (pb.Equals(buttonForward))
            {
                pb.Image = Properties.Resources.bt_forward_default;
            } else if (pb.Equals(pbVscrollTop)) {
                pb.Image = Properties.Resources.bt_scroll_up_default;
            } else if (pb.Equals(pbVscrollDown)) {
                pb.Image = Properties.Resources.bt_scroll_down_default;
            }
        }

        /// <summary>
        /// Open and setting go back to default art, the rest to hover art; play shows pause art
        /// only in the playing state, not while scanning.
        /// </summary>
        private void pb_MouseUp(object sender, MouseEventArgs e) {
            PictureBox pb = (PictureBox)sender;
            if (pb.Equals(this.buttonPlay)) {
                if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying) {
                    buttonPlay.Image = Properties.Resources.bt_pause_hover;
                } else {
                    pb.Image = Properties.Resources.bt_play_hover;
                }
            } else if (pb.Equals(buttonStop)) {
                pb.Image = Properties.Resources.bt_stop_hover;
            } else if (pb.Equals(buttonPrevious)) {
                pb.Image = Properties.Resources.bt_previous_hover;
            } else if (pb.Equals(buttonNext)) {
                pb.Image = Properties.Resources.bt_next_hover;
            } else if (pb.Equals(buttonOpen)) {
                pb.Image = Properties.Resources.bt_open_default;
            } else if (pb.Equals(buttonDocument)) {
                pb.Image = Properties.Resources.bt_piclib_hover;
            } else if (pb.Equals(buttonSetting)) {
                pb.Image = Properties.Resources.bt_setting_default;
            } else if (pb.Equals(buttonMap)) {
                pb.Image = Properties.Resources.bt_map_hover;
            } else if (pb.Equals(buttonReverse))
            {
                pb.Image = Properties.Resources.bt_reverse_hover;
            }else if (pb.Equals(buttonForward))
            {
                pb.Image = Properties.Resources.bt_forward_hover;
            } else if (pb.Equals(pbVscrollTop)) {
                pb.Image = Properties.Resources.bt_scroll_up_hover;
            } else if (pb.Equals(pbVscrollDown)) {
                pb.Image = Properties.Resources.bt_scroll_down_hover;
            }
        }

        /// <summary>
        /// The mute flag is read from the player, so it matches what was actually applied.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e) {
            ConfigManager.Instance.Vol = (int)this.barVoice.Value;
            ConfigManager.Instance.Mute = this.axWindowsMediaPlayer1.settings.mute;
        }

        /// <summary>
        /// isMute is set before ResetVoiceStates, so a saved mute is applied at startup.
        /// </summary>
        private void SettingVolumne() {
            isMute = ConfigManager.Instance.Mute;
            int vol = ConfigManager.Instance.Vol;
            barVoice.Value = vol;
            this.ResetVoiceStates(vol);
        }

        /// <summary>
        /// Art choice follows displayListView, open or close art.
        /// </summary>
        private void pbList_MouseDown(object sender, MouseEventArgs e) {
            if (!displayListView) {
                pbList.Image = Properties.Resources.bt_openlist_down;
            } else {
                pbList.Image = Properties.Resources.bt_closelist_down;
            }
        }

        /// <summary>
        /// isMouseHove set here makes the timer hold the list button visible.
        /// </summary>
        private void pbList_MouseHover(object sender, EventArgs e) {
            isMouseHove = true;
            if (!displayListView) {
                pbList.Image = Properties.Resources.bt_openlist_hover;
            } else {
                pbList.Image = Properties.Resources.bt_closelist_hover;
            }
        }

        /// <summary>
        /// Clears the hover flag, restarting the hide countdown from the next group of ticks.
        /// </summary>
        private void pbList_MouseLeave(object sender, EventArgs e) {
            isMouseHove = false;
            if (!displayListView) {
                pbList.Image = Properties.Resources.bt_openlist_default;
            } else {
                pbList.Image = Properties.Resources.bt_closelist_default;
            }
            pbList.Refresh();
        }

        private void pbList_MouseUp(object sender, MouseEventArgs e) {
            if (!displayListView) {
                pbList.Image = Properties.Resources.bt_openlist_default;
            } else {
                pbList.Image = Properties.Resources.bt_closelist_default;
            }
        }

        /// <summary>
        /// Dropped folders are expanded by AppendFiles, which then starts the first new clip.
        /// </summary>
        private void FormMain_DragDrop(object sender, DragEventArgs e) {
            String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);
            if (files == null || files.Length == 0) return;
            this.AppendFiles(files);
        }

        private void FormMain_DragEnter(object sender, DragEventArgs e) {
            // Every drag gets the link effect, whatever data it carries.
            e.Effect = DragDropEffects.Link;
        }

        /// <summary>
        /// Code 32 toggles between playing and paused; codes 107 and 109 move the volume by one
        /// within 0 to 100 and unmute.
        /// </summary>
        private void axWindowsMediaPlayer1_KeyDownEvent(object sender, AxWMPLib._WMPOCXEvents_KeyDownEvent e) {
            if (e.nKeyCode.Equals(32)) {
                if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying) {
                    axWindowsMediaPlayer1.Ctlcontrols.pause();
                } else if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPaused) {
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
            } else if (e.nKeyCode.Equals(107)) {
                if (barVoice.Value < 100) {
                    barVoice.Value++;
                }
                isMute = false;
                ResetVoiceStates((int)barVoice.Value);
            } else if (e.nKeyCode.Equals(109)) {
                if (barVoice.Value > 0) {
                    barVoice.Value--;
                }
                isMute = false;
                ResetVoiceStates((int)barVoice.Value);
            }
        }

        #region ScrollBar
        /// <summary>
        /// Records where inside the thumb the press happened.
        /// </summary>
        private void pbScrollBar_MouseDown(object sender, MouseEventArgs e) {
            //判断鼠标左键是否按下
            MoveFlag = true;
            xPos = e.X;
            yPos = e.Y;
        }

        /// <summary>
        /// Clamps the thumb between the bottom of the up arrow and the top of the down arrow.
        /// </summary>
        private void pbScrollBar_MouseUp(object sender, MouseEventArgs e) {
            //鼠标左键弹起，则标志位置为false
            MoveFlag = false;
            //鼠标位置计算
            int itop = pbVscrollTop.Top + pbVscrollTop.Height;
            int idown = pbVscrollDown.Top - pbScrollBar.Height;
            if (pbScrollBar.Top < itop) {
                pbScrollBar.Top = itop;
            } else if (pbScrollBar.Top > idown) {
                pbScrollBar.Top = idown;
            }
        }

        //鼠标移动事件
        private void pbScrollBar_MouseMove(object sender, MouseEventArgs e) {
            int itop = pbVscrollTop.Top + pbVscrollTop.Height;
            int idown = pbVscrollDown.Top - pbScrollBar.Height;

            // Drag moves are thinned out using the shared static counter moveEventCount. Events
            // with moveEventCount from 10 to 14 are handled and the rest return, so 5 of every 14
            // move events move the thumb.
            moveEventCount++;
            if (moveEventCount < 10) {
                return;
            }
            if (moveEventCount > 13) {
                moveEventCount = 0;
            }
            //如果鼠标左键按下，则改变按钮位置
            if (MoveFlag) {
                // updown is the pointer's offset from the press point; the thumb moves by it
                // within the same limits, and the hidden value and panel scroll follow.
                int updown = e.Y - yPos;
                pbScrollBar.Visible = false;
                if (pbScrollBar.Top + updown < itop) {
                    pbScrollBar.Top = itop;
                } else if (pbScrollBar.Top + updown > idown) {
                    pbScrollBar.Top = idown;
                } else {
                    pbScrollBar.Top = pbScrollBar.Top + updown;
                }
                pbScrollBar.Visible = true;
                vScrollBar1.Value = GetMyVscrollBarValue();
                panelList.AutoScrollPosition = new Point(0, vScrollBar1.Value);
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Maps the thumb's travel linearly onto 0 to Maximum - panelVscroll.Height: track 16 to
        /// 300, thumb at 158, Maximum 1798 and panel height 320 give 1478 * 142 / 284 = 739. With
        /// no travel room it returns 0.
        /// </summary>
        private int GetMyVscrollBarValue() {
            int itop = pbVscrollTop.Top + pbVscrollTop.Height;
            int idown = pbVscrollDown.Top - pbScrollBar.Height;
            int allRang = idown - itop;
            int myRang = pbScrollBar.Top - itop;
            int value = 0;

            if (allRang > 0) {
                value = (vScrollBar1.Maximum - panelVscroll.Height) * myRang / allRang;
                if (value < 0) value = 0;
            }

            return value;
        }

        /// <summary>
        /// The inverse of GetMyVscrollBarValue, with the track starting at the up arrow's height:
        /// 739 with the figures above gives 739 * 284 / 1478 = 142, so Top 158.
        /// </summary>
        private void SetMyVscrollBarValue(int scrollValue) {
            int itop = pbVscrollTop.Height;
            int idown = pbVscrollDown.Top - pbScrollBar.Height;
            int allRang = idown - itop;
            int m1 = scrollValue * allRang / (vScrollBar1.Maximum - panelVscroll.Height);

            pbScrollBar.Top = m1 + itop;
            pbScrollBar.Visible = false;
            if (pbScrollBar.Top > itop + allRang) {
                pbScrollBar.Top = itop + allRang;
            } else if (pbScrollBar.Top < itop) {
                pbScrollBar.Top = 0;
            }
            pbScrollBar.Visible = true;
        }

        /// <summary>
        /// A value near the end is first pulled back to Maximum - panelVscroll.Height, then one
        /// SmallChange of 36 is taken off, or down to 0: 100 becomes 64.
        /// </summary>
        private void pbVscrollTop_Click(object sender, EventArgs e) {
            if (vScrollBar1.Value > 0) {
                if (vScrollBar1.Value + panelVscroll.Height >= vScrollBar1.Maximum) {
                    vScrollBar1.Value = vScrollBar1.Maximum - panelVscroll.Height;
                }
                if (vScrollBar1.Value > vScrollBar1.SmallChange) {
                    vScrollBar1.Value = vScrollBar1.Value - vScrollBar1.SmallChange;
                } else {
                    vScrollBar1.Value = 0;
                }
                panelList.VerticalScroll.Value = vScrollBar1.Value;
                SetMyVscrollBarValue(vScrollBar1.Value);
            }
        }

        /// <summary>
        /// Works only while the thumb is clear of the down arrow. It adds 36 while that keeps value
        /// plus panel height below Maximum, otherwise jumps both the bar and the panel to their
        /// ends.
        /// </summary>
        private void pbVscrollDown_Click(object sender, EventArgs e) {
            if (vScrollBar1.Value < vScrollBar1.Maximum && (pbScrollBar.Top + pbScrollBar.Height) < pbVscrollDown.Top) {
                if (vScrollBar1.Value + vScrollBar1.SmallChange + panelVscroll.Height < vScrollBar1.Maximum) {
                    vScrollBar1.Value = vScrollBar1.Value + vScrollBar1.SmallChange;
                    panelList.VerticalScroll.Value = vScrollBar1.Value;
                } else {
                    vScrollBar1.Value = vScrollBar1.Maximum;
                    panelList.VerticalScroll.Value = panelList.VerticalScroll.Maximum;
                }
                SetMyVscrollBarValue(vScrollBar1.Value);
            }
        }

        /// <summary>
        /// A click above or below the thumb pages by LargeChange within 0 and Maximum; a click on
        /// the thumb's height changes nothing but still resyncs panel and thumb.
        /// </summary>
        private void panelVscroll_MouseClick(object sender, MouseEventArgs e) {
            //判断鼠标单击事件发生在滚动条的哪部分
            if (e.Y < pbScrollBar.Top)//如果单击发生在滚动按钮上面
            {
                if (vScrollBar1.Value - vScrollBar1.LargeChange > 0) {
                    vScrollBar1.Value = vScrollBar1.Value - vScrollBar1.LargeChange;
                } else {
                    vScrollBar1.Value = 0;
                }
            } else if (e.Y > pbScrollBar.Top + pbScrollBar.Height)//如果单击发生在滚动按钮下面
              {
                if (vScrollBar1.Value + vScrollBar1.LargeChange < vScrollBar1.Maximum) {
                    vScrollBar1.Value = vScrollBar1.Value + vScrollBar1.LargeChange;
                } else {
                    vScrollBar1.Value = vScrollBar1.Maximum;
                }
            }
            panelList.VerticalScroll.Value = vScrollBar1.Value;
            SetMyVscrollBarValue(vScrollBar1.Value);
        }

        #endregion

        /// <summary>
        /// The scroll range and thumb are recomputed once the user finishes resizing, not on each
        /// intermediate size.
        /// </summary>
        private void FormMain_ResizeEnd(object sender, EventArgs e) {
            SetVscrollBar();
        }

        /// <summary>
        /// Shared with menuMile: flips the stored unit and reads it back through SettingMile; the
        /// digits switch unit on the next SetSpeed call.
        /// </summary>
        private void label4_DoubleClick(object sender, EventArgs e) {
            if (isKM) {
                ConfigManager.Instance.KM = false;
                menuMile.Checked = true;
            } else {
                ConfigManager.Instance.KM = true;
                menuMile.Checked = false;
            }
            this.SettingMile();
        }
    }
}
