namespace GpsPlayer
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelHead = new System.Windows.Forms.Panel();
            this.labelProgram = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.btMax = new System.Windows.Forms.Button();
            this.btMin = new System.Windows.Forms.Button();
            this.menuStripMain = new MyMenu(this.components);
            this.MenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMap = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpBar = new System.Windows.Forms.TableLayoutPanel();
            this.buttonReverse = new System.Windows.Forms.PictureBox();
            this.buttonForward = new System.Windows.Forms.PictureBox();
            this.barVideo = new PlayBarEX.MusicBar();
            this.panelVideo = new System.Windows.Forms.Panel();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.pbList = new System.Windows.Forms.PictureBox();
            this.tpFileView = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btCleanFile = new System.Windows.Forms.Button();
            this.btDeleteFile = new System.Windows.Forms.Button();
            this.btAddFile = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelPlayList = new System.Windows.Forms.Label();
            this.tlpListBack = new System.Windows.Forms.TableLayoutPanel();
            this.panelListBack = new System.Windows.Forms.Panel();
            this.panelList = new System.Windows.Forms.Panel();
            this.panelVscroll = new System.Windows.Forms.Panel();
            this.pbScrollBar = new System.Windows.Forms.PictureBox();
            this.pbVscrollDown = new System.Windows.Forms.PictureBox();
            this.pbVscrollTop = new System.Windows.Forms.PictureBox();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.panelCtrol = new System.Windows.Forms.Panel();
            this.buttonVoice = new System.Windows.Forms.PictureBox();
            this.barVoice = new PlayBarEX.MusicBar();
            this.buttonOpen = new System.Windows.Forms.PictureBox();
            this.buttonNext = new System.Windows.Forms.PictureBox();
            this.buttonPrevious = new System.Windows.Forms.PictureBox();
            this.buttonPlay = new System.Windows.Forms.PictureBox();
            this.buttonStop = new System.Windows.Forms.PictureBox();
            this.labelVideo = new System.Windows.Forms.Label();
            this.panelFourButton = new System.Windows.Forms.Panel();
            this.buttonMap = new System.Windows.Forms.PictureBox();
            this.buttonSetting = new System.Windows.Forms.PictureBox();
            this.buttonDocument = new System.Windows.Forms.PictureBox();
            this.buttonCapture = new System.Windows.Forms.PictureBox();
            this.tlbBottom = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.labelLatitude = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pbOne = new System.Windows.Forms.PictureBox();
            this.pbTen = new System.Windows.Forms.PictureBox();
            this.pbHundred = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbPan = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbGsensorTextZ = new System.Windows.Forms.PictureBox();
            this.pbGsensorTextY = new System.Windows.Forms.PictureBox();
            this.labelGsensorX = new System.Windows.Forms.Label();
            this.pbGsensorTextX = new System.Windows.Forms.PictureBox();
            this.pbPointZ = new System.Windows.Forms.PictureBox();
            this.pbPointY = new System.Windows.Forms.PictureBox();
            this.pbPointX = new System.Windows.Forms.PictureBox();
            this.labelGsensorZ = new System.Windows.Forms.Label();
            this.labelGsensorY = new System.Windows.Forms.Label();
            this.pbGsensorZ = new System.Windows.Forms.PictureBox();
            this.pbGsensorY = new System.Windows.Forms.PictureBox();
            this.pbGsensorX = new System.Windows.Forms.PictureBox();
            this.timerDisplay = new System.Windows.Forms.Timer(this.components);
            this.timerScroll = new System.Windows.Forms.Timer(this.components);
            this.tlpMain.SuspendLayout();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel5.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.tlpBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonReverse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonForward)).BeginInit();
            this.panelVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbList)).BeginInit();
            this.tpFileView.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpListBack.SuspendLayout();
            this.panelListBack.SuspendLayout();
            this.panelVscroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScrollBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVscrollDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVscrollTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.tlpControl.SuspendLayout();
            this.panelCtrol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonVoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonStop)).BeginInit();
            this.panelFourButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCapture)).BeginInit();
            this.tlbBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHundred)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPan)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGsensorTextZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGsensorTextY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGsensorTextX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPointZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPointY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPointX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGsensorZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGsensorY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGsensorX)).BeginInit();
            this.SuspendLayout();
            // viewToolStripMenuItem
            this.viewToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            this.viewToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            // helpToolStripMenuItem
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // tlpMain
            this.tlpMain.BackColor = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.panelHead, 0, 0);
            this.tlpMain.Controls.Add(this.tlpBar, 0, 2);
            this.tlpMain.Controls.Add(this.panelVideo, 0, 1);
            this.tlpMain.Controls.Add(this.tlpControl, 0, 3);
            this.tlpMain.Controls.Add(this.tlbBottom, 0, 4);
            this.tlpMain.Name = "tlpMain";
            // panelHead
            this.panelHead.BackColor = System.Drawing.Color.FromArgb(43, 43, 43);
            this.panelHead.Controls.Add(this.labelProgram);
            this.panelHead.Controls.Add(this.pictureBox6);
            this.panelHead.Controls.Add(this.panel5);
            this.panelHead.Controls.Add(this.menuStripMain);
            resources.ApplyResources(this.panelHead, "panelHead");
            this.panelHead.Name = "panelHead";
            this.panelHead.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHead_Paint);
            this.panelHead.DoubleClick += new System.EventHandler(this.panelHead_DoubleClick);
            this.panelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelHead_MouseDown);
            // labelProgram
            resources.ApplyResources(this.labelProgram, "labelProgram");
            this.labelProgram.BackColor = System.Drawing.Color.Transparent;
            this.labelProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelProgram.ForeColor = System.Drawing.Color.White;
            this.labelProgram.Name = "labelProgram";
            this.labelProgram.DoubleClick += new System.EventHandler(this.BtMax_Click);
            this.labelProgram.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelHead_MouseDown);
            // pictureBox6
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::GpsPlayer.Properties.Resources.logo_31px;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            this.pictureBox6.DoubleClick += new System.EventHandler(this.BtMax_Click);
            this.pictureBox6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelHead_MouseDown);
            // panel5
            this.panel5.BackColor = System.Drawing.Color.FromArgb(43, 43, 43);
            this.panel5.Controls.Add(this.btClose);
            this.panel5.Controls.Add(this.btMax);
            this.panel5.Controls.Add(this.btMin);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // btClose
            this.btClose.BackColor = System.Drawing.Color.Transparent;
            this.btClose.FlatAppearance.BorderSize = 0;
            this.btClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btClose, "btClose");
            this.btClose.Image = global::GpsPlayer.Properties.Resources.close_24px;
            this.btClose.Name = "btClose";
            this.btClose.UseVisualStyleBackColor = false;
            this.btClose.Click += new System.EventHandler(this.BtClose_Click);
            // btMax
            this.btMax.BackColor = System.Drawing.Color.Transparent;
            this.btMax.FlatAppearance.BorderSize = 0;
            this.btMax.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btMax.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btMax, "btMax");
            this.btMax.Image = global::GpsPlayer.Properties.Resources.maximize_24px;
            this.btMax.Name = "btMax";
            this.btMax.UseVisualStyleBackColor = false;
            this.btMax.Click += new System.EventHandler(this.BtMax_Click);
            // btMin
            this.btMin.BackColor = System.Drawing.Color.Transparent;
            this.btMin.FlatAppearance.BorderSize = 0;
            this.btMin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btMin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btMin, "btMin");
            this.btMin.Image = global::GpsPlayer.Properties.Resources.minimize_24px;
            this.btMin.Name = "btMin";
            this.btMin.UseVisualStyleBackColor = false;
            this.btMin.Click += new System.EventHandler(this.BtMin_Click);
            // menuStripMain
            resources.ApplyResources(this.menuStripMain, "menuStripMain");
            this.menuStripMain.ForeColor = System.Drawing.Color.White;
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem1,
            this.MenuItem2,
            this.MenuItem3});
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menuStripMain_MouseMove);
            // MenuItem1
            this.MenuItem1.BackColor = System.Drawing.Color.Transparent;
            this.MenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpen,
            this.menuSetting,
            this.toolStripSeparator2,
            this.menuExit});
            resources.ApplyResources(this.MenuItem1, "MenuItem1");
            this.MenuItem1.Name = "MenuItem1";
            this.MenuItem1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menuStripMain_MouseMove);
            // menuOpen
            this.menuOpen.Name = "menuOpen";
            resources.ApplyResources(this.menuOpen, "menuOpen");
            this.menuOpen.Click += new System.EventHandler(this.ButtonOpen_Click);
            // menuSetting
            this.menuSetting.Name = "menuSetting";
            resources.ApplyResources(this.menuSetting, "menuSetting");
            this.menuSetting.Click += new System.EventHandler(this.ButtonSetting_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // menuExit
            this.menuExit.Name = "menuExit";
            resources.ApplyResources(this.menuExit, "menuExit");
            this.menuExit.Click += new System.EventHandler(this.BtClose_Click);
            // MenuItem2
            this.MenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuMap,
            this.menuMile});
            resources.ApplyResources(this.MenuItem2, "MenuItem2");
            this.MenuItem2.Name = "MenuItem2";
            this.MenuItem2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menuStripMain_MouseMove);
            // menuMap
            this.menuMap.Name = "menuMap";
            resources.ApplyResources(this.menuMap, "menuMap");
            this.menuMap.Click += new System.EventHandler(this.ButtonMap_Click);
            // menuMile
            this.menuMile.Name = "menuMile";
            resources.ApplyResources(this.menuMile, "menuMile");
            this.menuMile.Click += new System.EventHandler(this.label4_DoubleClick);
            // MenuItem3
            this.MenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAbout});
            resources.ApplyResources(this.MenuItem3, "MenuItem3");
            this.MenuItem3.Name = "MenuItem3";
            this.MenuItem3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menuStripMain_MouseMove);
            // menuAbout
            this.menuAbout.Name = "menuAbout";
            resources.ApplyResources(this.menuAbout, "menuAbout");
            this.menuAbout.Click += new System.EventHandler(this.MenuAbout_Click);
            // tlpBar
            this.tlpBar.BackColor = System.Drawing.Color.MediumSlateBlue;
            resources.ApplyResources(this.tlpBar, "tlpBar");
            this.tlpBar.Controls.Add(this.buttonReverse, 0, 0);
            this.tlpBar.Controls.Add(this.buttonForward, 2, 0);
            this.tlpBar.Controls.Add(this.barVideo, 1, 0);
            this.tlpBar.Name = "tlpBar";
            // buttonReverse
            this.buttonReverse.Image = global::GpsPlayer.Properties.Resources.bt_reverse_default;
            resources.ApplyResources(this.buttonReverse, "buttonReverse");
            this.buttonReverse.Name = "buttonReverse";
            this.buttonReverse.TabStop = false;
            this.buttonReverse.Click += new System.EventHandler(this.ButtonReverse_Click);
            this.buttonReverse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.buttonReverse.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.buttonReverse.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.buttonReverse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // buttonForward
            this.buttonForward.Image = global::GpsPlayer.Properties.Resources.bt_forward_default;
            resources.ApplyResources(this.buttonForward, "buttonForward");
            this.buttonForward.InitialImage = global::GpsPlayer.Properties.Resources.forward_18px;
            this.buttonForward.Name = "buttonForward";
            this.buttonForward.TabStop = false;
            this.buttonForward.Click += new System.EventHandler(this.ButtonForward_Click);
            this.buttonForward.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.buttonForward.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.buttonForward.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.buttonForward.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // barVideo
            this.barVideo.BackColor = System.Drawing.Color.Transparent;
            this.barVideo.BarWidth = 4;
            resources.ApplyResources(this.barVideo, "barVideo");
            this.barVideo.MaxValue = 100D;
            this.barVideo.Name = "barVideo";
            this.barVideo.Value = 0D;
            this.barVideo.OnValueChanged += new PlayBarEX.MusicBar.ValueChanged(this.BarVideo_OnValueChanged);
            // panelVideo
            this.panelVideo.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelVideo.Controls.Add(this.vScrollBar1);
            this.panelVideo.Controls.Add(this.pbList);
            this.panelVideo.Controls.Add(this.tpFileView);
            this.panelVideo.Controls.Add(this.axWindowsMediaPlayer1);
            resources.ApplyResources(this.panelVideo, "panelVideo");
            this.panelVideo.Name = "panelVideo";
            // vScrollBar1
            resources.ApplyResources(this.vScrollBar1, "vScrollBar1");
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // pbList
            this.pbList.BackColor = System.Drawing.Color.DimGray;
            this.pbList.Image = global::GpsPlayer.Properties.Resources.bt_openlist_default;
            resources.ApplyResources(this.pbList, "pbList");
            this.pbList.Name = "pbList";
            this.pbList.TabStop = false;
            this.pbList.Click += new System.EventHandler(this.pbList_Click);
            this.pbList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbList_MouseDown);
            this.pbList.MouseLeave += new System.EventHandler(this.pbList_MouseLeave);
            this.pbList.MouseHover += new System.EventHandler(this.pbList_MouseHover);
            this.pbList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbList_MouseUp);
            // tpFileView
            this.tpFileView.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tpFileView, "tpFileView");
            this.tpFileView.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tpFileView.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tpFileView.Controls.Add(this.tlpListBack, 0, 1);
            this.tpFileView.Name = "tpFileView";
            // tableLayoutPanel2
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(43, 43, 43);
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btCleanFile, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btDeleteFile, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btAddFile, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // btCleanFile
            this.btCleanFile.BackColor = System.Drawing.Color.FromArgb(43, 43, 43);
            this.btCleanFile.FlatAppearance.BorderSize = 0;
            this.btCleanFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btCleanFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btCleanFile, "btCleanFile");
            this.btCleanFile.Image = global::GpsPlayer.Properties.Resources.bt_clear;
            this.btCleanFile.Name = "btCleanFile";
            this.btCleanFile.UseVisualStyleBackColor = false;
            this.btCleanFile.Click += new System.EventHandler(this.BtCleanFile_Click);
            // btDeleteFile
            this.btDeleteFile.BackColor = System.Drawing.Color.FromArgb(43, 43, 43);
            this.btDeleteFile.FlatAppearance.BorderSize = 0;
            this.btDeleteFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btDeleteFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btDeleteFile, "btDeleteFile");
            this.btDeleteFile.Image = global::GpsPlayer.Properties.Resources.bt_delete;
            this.btDeleteFile.Name = "btDeleteFile";
            this.btDeleteFile.UseVisualStyleBackColor = false;
            this.btDeleteFile.Click += new System.EventHandler(this.BtDeleteFile_Click);
            // btAddFile
            this.btAddFile.BackColor = System.Drawing.Color.FromArgb(43, 43, 43);
            this.btAddFile.FlatAppearance.BorderSize = 0;
            this.btAddFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btAddFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btAddFile, "btAddFile");
            this.btAddFile.Image = global::GpsPlayer.Properties.Resources.bt_add;
            this.btAddFile.Name = "btAddFile";
            this.btAddFile.UseVisualStyleBackColor = false;
            this.btAddFile.Click += new System.EventHandler(this.BtAddFile_Click);
            // tableLayoutPanel1
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(43, 43, 43);
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelPlayList, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // labelPlayList
            resources.ApplyResources(this.labelPlayList, "labelPlayList");
            this.labelPlayList.BackColor = System.Drawing.Color.Transparent;
            this.labelPlayList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelPlayList.ForeColor = System.Drawing.Color.White;
            this.labelPlayList.Name = "labelPlayList";
            // tlpListBack
            this.tlpListBack.BackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.tlpListBack, "tlpListBack");
            this.tlpListBack.Controls.Add(this.panelListBack, 0, 0);
            this.tlpListBack.Controls.Add(this.panelVscroll, 1, 0);
            this.tlpListBack.Name = "tlpListBack";
            // panelListBack
            this.panelListBack.BackColor = System.Drawing.Color.Gray;
            this.panelListBack.Controls.Add(this.panelList);
            resources.ApplyResources(this.panelListBack, "panelListBack");
            this.panelListBack.Name = "panelListBack";
            // panelList
            resources.ApplyResources(this.panelList, "panelList");
            this.panelList.BackColor = System.Drawing.Color.FromArgb(43, 43, 43);
            this.panelList.Name = "panelList";
            this.panelList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelList_MouseDown);
            this.panelList.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseWheel);
            // panelVscroll
            this.panelVscroll.BackColor = System.Drawing.Color.Lime;
            this.panelVscroll.Controls.Add(this.pbScrollBar);
            this.panelVscroll.Controls.Add(this.pbVscrollDown);
            this.panelVscroll.Controls.Add(this.pbVscrollTop);
            resources.ApplyResources(this.panelVscroll, "panelVscroll");
            this.panelVscroll.Name = "panelVscroll";
            this.panelVscroll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelVscroll_MouseClick);
            // pbScrollBar
            this.pbScrollBar.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.pbScrollBar, "pbScrollBar");
            this.pbScrollBar.Name = "pbScrollBar";
            this.pbScrollBar.TabStop = false;
            this.pbScrollBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbScrollBar_MouseDown);
            this.pbScrollBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbScrollBar_MouseMove);
            this.pbScrollBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbScrollBar_MouseUp);
            // pbVscrollDown
            this.pbVscrollDown.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbVscrollDown, "pbVscrollDown");
            this.pbVscrollDown.Image = global::GpsPlayer.Properties.Resources.bt_scroll_down_default;
            this.pbVscrollDown.Name = "pbVscrollDown";
            this.pbVscrollDown.TabStop = false;
            this.pbVscrollDown.Click += new System.EventHandler(this.pbVscrollDown_Click);
            this.pbVscrollDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.pbVscrollDown.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.pbVscrollDown.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.pbVscrollDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // pbVscrollTop
            this.pbVscrollTop.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbVscrollTop, "pbVscrollTop");
            this.pbVscrollTop.Image = global::GpsPlayer.Properties.Resources.bt_scroll_up_default;
            this.pbVscrollTop.Name = "pbVscrollTop";
            this.pbVscrollTop.TabStop = false;
            this.pbVscrollTop.Click += new System.EventHandler(this.pbVscrollTop_Click);
            this.pbVscrollTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.pbVscrollTop.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.pbVscrollTop.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.pbVscrollTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // axWindowsMediaPlayer1
            resources.ApplyResources(this.axWindowsMediaPlayer1, "axWindowsMediaPlayer1");
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.KeyDownEvent += new AxWMPLib._WMPOCXEvents_KeyDownEventHandler(this.axWindowsMediaPlayer1_KeyDownEvent);
            this.axWindowsMediaPlayer1.MouseMoveEvent += new AxWMPLib._WMPOCXEvents_MouseMoveEventHandler(this.axWindowsMediaPlayer1_MouseMoveEvent);
            this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
            // tlpControl
            this.tlpControl.BackColor = System.Drawing.Color.DarkGoldenrod;
            resources.ApplyResources(this.tlpControl, "tlpControl");
            this.tlpControl.Controls.Add(this.panelCtrol, 1, 0);
            this.tlpControl.Controls.Add(this.labelVideo, 0, 0);
            this.tlpControl.Controls.Add(this.panelFourButton, 2, 0);
            this.tlpControl.Name = "tlpControl";
            // panelCtrol
            this.panelCtrol.BackColor = System.Drawing.Color.Gray;
            this.panelCtrol.Controls.Add(this.buttonVoice);
            this.panelCtrol.Controls.Add(this.barVoice);
            this.panelCtrol.Controls.Add(this.buttonOpen);
            this.panelCtrol.Controls.Add(this.buttonNext);
            this.panelCtrol.Controls.Add(this.buttonPrevious);
            this.panelCtrol.Controls.Add(this.buttonPlay);
            this.panelCtrol.Controls.Add(this.buttonStop);
            resources.ApplyResources(this.panelCtrol, "panelCtrol");
            this.panelCtrol.Name = "panelCtrol";
            // buttonVoice
            resources.ApplyResources(this.buttonVoice, "buttonVoice");
            this.buttonVoice.Image = global::GpsPlayer.Properties.Resources.bt_voice_4_default;
            this.buttonVoice.Name = "buttonVoice";
            this.buttonVoice.TabStop = false;
            this.buttonVoice.Click += new System.EventHandler(this.ButtonVoice_Click);
            this.buttonVoice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonVoice_MouseDown);
            this.buttonVoice.MouseLeave += new System.EventHandler(this.buttonVoice_MouseLeave);
            this.buttonVoice.MouseHover += new System.EventHandler(this.buttonVoice_MouseHover);
            this.buttonVoice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonVoice_MouseUp);
            // barVoice
            this.barVoice.BackColor = System.Drawing.Color.Transparent;
            this.barVoice.BarWidth = 4;
            resources.ApplyResources(this.barVoice, "barVoice");
            this.barVoice.MaxValue = 100D;
            this.barVoice.Name = "barVoice";
            this.barVoice.Value = 50D;
            this.barVoice.OnValueChanged += new PlayBarEX.MusicBar.ValueChanged(this.BarVoice_OnValueChanged);
            // buttonOpen
            resources.ApplyResources(this.buttonOpen, "buttonOpen");
            this.buttonOpen.Image = global::GpsPlayer.Properties.Resources.bt_open_default;
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.TabStop = false;
            this.buttonOpen.Click += new System.EventHandler(this.ButtonOpen_Click);
            this.buttonOpen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.buttonOpen.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.buttonOpen.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.buttonOpen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // buttonNext
            resources.ApplyResources(this.buttonNext, "buttonNext");
            this.buttonNext.Image = global::GpsPlayer.Properties.Resources.bt_next_default;
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.TabStop = false;
            this.buttonNext.Click += new System.EventHandler(this.ButtonNext_Click);
            this.buttonNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.buttonNext.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.buttonNext.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.buttonNext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // buttonPrevious
            resources.ApplyResources(this.buttonPrevious, "buttonPrevious");
            this.buttonPrevious.Image = global::GpsPlayer.Properties.Resources.bt_previous_default;
            this.buttonPrevious.Name = "buttonPrevious";
            this.buttonPrevious.TabStop = false;
            this.buttonPrevious.Click += new System.EventHandler(this.ButtonPrevious_Click);
            this.buttonPrevious.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.buttonPrevious.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.buttonPrevious.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.buttonPrevious.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // buttonPlay
            resources.ApplyResources(this.buttonPlay, "buttonPlay");
            this.buttonPlay.Image = global::GpsPlayer.Properties.Resources.bt_play_default;
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.TabStop = false;
            this.buttonPlay.Click += new System.EventHandler(this.ButtonPlay_Click);
            this.buttonPlay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.buttonPlay.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.buttonPlay.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.buttonPlay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // buttonStop
            resources.ApplyResources(this.buttonStop, "buttonStop");
            this.buttonStop.Image = global::GpsPlayer.Properties.Resources.bt_stop_default;
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.TabStop = false;
            this.buttonStop.Click += new System.EventHandler(this.ButtonStop_Click);
            this.buttonStop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.buttonStop.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.buttonStop.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.buttonStop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // labelVideo
            resources.ApplyResources(this.labelVideo, "labelVideo");
            this.labelVideo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelVideo.ForeColor = System.Drawing.Color.White;
            this.labelVideo.Name = "labelVideo";
            // panelFourButton
            this.panelFourButton.BackColor = System.Drawing.Color.Gray;
            this.panelFourButton.Controls.Add(this.buttonMap);
            this.panelFourButton.Controls.Add(this.buttonSetting);
            this.panelFourButton.Controls.Add(this.buttonDocument);
            this.panelFourButton.Controls.Add(this.buttonCapture);
            resources.ApplyResources(this.panelFourButton, "panelFourButton");
            this.panelFourButton.Name = "panelFourButton";
            // buttonMap
            this.buttonMap.Image = global::GpsPlayer.Properties.Resources.bt_map_default;
            resources.ApplyResources(this.buttonMap, "buttonMap");
            this.buttonMap.InitialImage = global::GpsPlayer.Properties.Resources.bt_capture_default;
            this.buttonMap.Name = "buttonMap";
            this.buttonMap.TabStop = false;
            this.buttonMap.Click += new System.EventHandler(this.ButtonMap_Click);
            this.buttonMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.buttonMap.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.buttonMap.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.buttonMap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // buttonSetting
            this.buttonSetting.Image = global::GpsPlayer.Properties.Resources.bt_setting_default;
            resources.ApplyResources(this.buttonSetting, "buttonSetting");
            this.buttonSetting.InitialImage = global::GpsPlayer.Properties.Resources.bt_capture_default;
            this.buttonSetting.Name = "buttonSetting";
            this.buttonSetting.TabStop = false;
            this.buttonSetting.Click += new System.EventHandler(this.ButtonSetting_Click);
            this.buttonSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.buttonSetting.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.buttonSetting.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.buttonSetting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // buttonDocument
            this.buttonDocument.Image = global::GpsPlayer.Properties.Resources.bt_piclib_default;
            resources.ApplyResources(this.buttonDocument, "buttonDocument");
            this.buttonDocument.InitialImage = global::GpsPlayer.Properties.Resources.bt_capture_default;
            this.buttonDocument.Name = "buttonDocument";
            this.buttonDocument.TabStop = false;
            this.buttonDocument.Click += new System.EventHandler(this.ButtonDocument_Click);
            this.buttonDocument.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.buttonDocument.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.buttonDocument.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.buttonDocument.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // buttonCapture
            this.buttonCapture.Image = global::GpsPlayer.Properties.Resources.bt_capture_default;
            resources.ApplyResources(this.buttonCapture, "buttonCapture");
            this.buttonCapture.InitialImage = global::GpsPlayer.Properties.Resources.bt_capture_default;
            this.buttonCapture.Name = "buttonCapture";
            this.buttonCapture.TabStop = false;
            this.buttonCapture.Click += new System.EventHandler(this.ButtonCapture_Click);
            this.buttonCapture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_MouseDown);
            this.buttonCapture.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.buttonCapture.MouseHover += new System.EventHandler(this.pb_MouseHover);
            this.buttonCapture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_MouseUp);
            // tlbBottom
            resources.ApplyResources(this.tlbBottom, "tlbBottom");
            this.tlbBottom.Controls.Add(this.panel1, 0, 0);
            this.tlbBottom.Controls.Add(this.panel2, 1, 0);
            this.tlbBottom.Controls.Add(this.panel3, 2, 0);
            this.tlbBottom.Name = "tlbBottom";
            // panel1
            this.panel1.Controls.Add(this.pictureBox8);
            this.panel1.Controls.Add(this.labelLongitude);
            this.panel1.Controls.Add(this.labelLatitude);
            this.panel1.Controls.Add(this.pictureBox7);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // pictureBox8
            this.pictureBox8.Image = global::GpsPlayer.Properties.Resources.pop_E;
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // labelLongitude
            resources.ApplyResources(this.labelLongitude, "labelLongitude");
            this.labelLongitude.ForeColor = System.Drawing.Color.White;
            this.labelLongitude.Name = "labelLongitude";
            // labelLatitude
            resources.ApplyResources(this.labelLatitude, "labelLatitude");
            this.labelLatitude.ForeColor = System.Drawing.Color.White;
            this.labelLatitude.Name = "labelLatitude";
            // pictureBox7
            this.pictureBox7.Image = global::GpsPlayer.Properties.Resources.pop_N;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // panel2
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.pbOne);
            this.panel2.Controls.Add(this.pbTen);
            this.panel2.Controls.Add(this.pbHundred);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.pbPan);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // label9
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Silver;
            this.label9.Name = "label9";
            // label8
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Silver;
            this.label8.Name = "label8";
            // pbOne
            this.pbOne.Image = global::GpsPlayer.Properties.Resources.number_0;
            resources.ApplyResources(this.pbOne, "pbOne");
            this.pbOne.Name = "pbOne";
            this.pbOne.TabStop = false;
            // pbTen
            this.pbTen.Image = global::GpsPlayer.Properties.Resources.number_0;
            resources.ApplyResources(this.pbTen, "pbTen");
            this.pbTen.Name = "pbTen";
            this.pbTen.TabStop = false;
            // pbHundred
            this.pbHundred.Image = global::GpsPlayer.Properties.Resources.number_0;
            resources.ApplyResources(this.pbHundred, "pbHundred");
            this.pbHundred.Name = "pbHundred";
            this.pbHundred.TabStop = false;
            // label4
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Silver;
            this.label4.Name = "label4";
            this.label4.DoubleClick += new System.EventHandler(this.label4_DoubleClick);
            // pbPan
            this.pbPan.BackColor = System.Drawing.Color.Transparent;
            this.pbPan.Image = global::GpsPlayer.Properties.Resources.panel;
            resources.ApplyResources(this.pbPan, "pbPan");
            this.pbPan.Name = "pbPan";
            this.pbPan.TabStop = false;
            // panel3
            this.panel3.Controls.Add(this.pbGsensorTextZ);
            this.panel3.Controls.Add(this.pbGsensorTextY);
            this.panel3.Controls.Add(this.labelGsensorX);
            this.panel3.Controls.Add(this.pbGsensorTextX);
            this.panel3.Controls.Add(this.pbPointZ);
            this.panel3.Controls.Add(this.pbPointY);
            this.panel3.Controls.Add(this.pbPointX);
            this.panel3.Controls.Add(this.labelGsensorZ);
            this.panel3.Controls.Add(this.labelGsensorY);
            this.panel3.Controls.Add(this.pbGsensorZ);
            this.panel3.Controls.Add(this.pbGsensorY);
            this.panel3.Controls.Add(this.pbGsensorX);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // pbGsensorTextZ
            resources.ApplyResources(this.pbGsensorTextZ, "pbGsensorTextZ");
            this.pbGsensorTextZ.BackColor = System.Drawing.Color.Transparent;
            this.pbGsensorTextZ.Image = global::GpsPlayer.Properties.Resources.nothing;
            this.pbGsensorTextZ.Name = "pbGsensorTextZ";
            this.pbGsensorTextZ.TabStop = false;
            // pbGsensorTextY
            resources.ApplyResources(this.pbGsensorTextY, "pbGsensorTextY");
            this.pbGsensorTextY.BackColor = System.Drawing.Color.Transparent;
            this.pbGsensorTextY.Image = global::GpsPlayer.Properties.Resources.nothing;
            this.pbGsensorTextY.Name = "pbGsensorTextY";
            this.pbGsensorTextY.TabStop = false;
            // labelGsensorX
            resources.ApplyResources(this.labelGsensorX, "labelGsensorX");
            this.labelGsensorX.ForeColor = System.Drawing.Color.White;
            this.labelGsensorX.Name = "labelGsensorX";
            // pbGsensorTextX
            resources.ApplyResources(this.pbGsensorTextX, "pbGsensorTextX");
            this.pbGsensorTextX.BackColor = System.Drawing.Color.Transparent;
            this.pbGsensorTextX.Image = global::GpsPlayer.Properties.Resources.nothing;
            this.pbGsensorTextX.Name = "pbGsensorTextX";
            this.pbGsensorTextX.TabStop = false;
            // pbPointZ
            resources.ApplyResources(this.pbPointZ, "pbPointZ");
            this.pbPointZ.BackColor = System.Drawing.Color.Transparent;
            this.pbPointZ.Image = global::GpsPlayer.Properties.Resources.point_17px;
            this.pbPointZ.Name = "pbPointZ";
            this.pbPointZ.TabStop = false;
            // pbPointY
            resources.ApplyResources(this.pbPointY, "pbPointY");
            this.pbPointY.BackColor = System.Drawing.Color.Transparent;
            this.pbPointY.Image = global::GpsPlayer.Properties.Resources.point_17px;
            this.pbPointY.Name = "pbPointY";
            this.pbPointY.TabStop = false;
            // pbPointX
            resources.ApplyResources(this.pbPointX, "pbPointX");
            this.pbPointX.BackColor = System.Drawing.Color.Transparent;
            this.pbPointX.Image = global::GpsPlayer.Properties.Resources.point_17px;
            this.pbPointX.Name = "pbPointX";
            this.pbPointX.TabStop = false;
            // labelGsensorZ
            resources.ApplyResources(this.labelGsensorZ, "labelGsensorZ");
            this.labelGsensorZ.ForeColor = System.Drawing.Color.White;
            this.labelGsensorZ.Name = "labelGsensorZ";
            // labelGsensorY
            resources.ApplyResources(this.labelGsensorY, "labelGsensorY");
            this.labelGsensorY.ForeColor = System.Drawing.Color.White;
            this.labelGsensorY.Name = "labelGsensorY";
            // pbGsensorZ
            resources.ApplyResources(this.pbGsensorZ, "pbGsensorZ");
            this.pbGsensorZ.Image = global::GpsPlayer.Properties.Resources.rectangle;
            this.pbGsensorZ.Name = "pbGsensorZ";
            this.pbGsensorZ.TabStop = false;
            // pbGsensorY
            resources.ApplyResources(this.pbGsensorY, "pbGsensorY");
            this.pbGsensorY.Image = global::GpsPlayer.Properties.Resources.rectangle;
            this.pbGsensorY.Name = "pbGsensorY";
            this.pbGsensorY.TabStop = false;
            // pbGsensorX
            resources.ApplyResources(this.pbGsensorX, "pbGsensorX");
            this.pbGsensorX.Image = global::GpsPlayer.Properties.Resources.rectangle;
            this.pbGsensorX.Name = "pbGsensorX";
            this.pbGsensorX.TabStop = false;
            // timerDisplay
            this.timerDisplay.Enabled = true;
            this.timerDisplay.Tick += new System.EventHandler(this.timerDisplay_Tick);
            // FormMain
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpMain);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormMain";
            this.Activated += new System.EventHandler(this.FormMain_Activated);
            this.Deactivate += new System.EventHandler(this.FormMain_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.ResizeEnd += new System.EventHandler(this.FormMain_ResizeEnd);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
            this.Move += new System.EventHandler(this.FormMain_Move);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.tlpMain.ResumeLayout(false);
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel5.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.tlpBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonReverse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonForward)).EndInit();
            this.panelVideo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbList)).EndInit();
            this.tpFileView.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tlpListBack.ResumeLayout(false);
            this.panelListBack.ResumeLayout(false);
            this.panelVscroll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbScrollBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVscrollDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVscrollTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.tlpControl.ResumeLayout(false);
            this.tlpControl.PerformLayout();
            this.panelCtrol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonVoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonStop)).EndInit();
            this.panelFourButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonCapture)).EndInit();
            this.tlbBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHundred)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPan)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGsensorTextZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGsensorTextY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGsensorTextX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPointZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPointY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPointX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGsensorZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGsensorY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGsensorX)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Panel panelHead;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btMax;
        private System.Windows.Forms.Button btMin;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label labelProgram;
        private System.Windows.Forms.TableLayoutPanel tlpBar;
        private System.Windows.Forms.PictureBox buttonForward;
        private System.Windows.Forms.PictureBox buttonReverse;
        private PlayBarEX.MusicBar barVideo;
        private System.Windows.Forms.Panel panelVideo;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.TableLayoutPanel tlpControl;
        private System.Windows.Forms.Label labelVideo;
        private System.Windows.Forms.Panel panelFourButton;
        private System.Windows.Forms.PictureBox buttonCapture;
        private System.Windows.Forms.PictureBox buttonMap;
        private System.Windows.Forms.PictureBox buttonSetting;
        private System.Windows.Forms.PictureBox buttonDocument;
        private System.Windows.Forms.Panel panelCtrol;
        private PlayBarEX.MusicBar barVoice;
        private System.Windows.Forms.PictureBox buttonVoice;
        private System.Windows.Forms.PictureBox buttonOpen;
        private System.Windows.Forms.PictureBox buttonNext;
        private System.Windows.Forms.PictureBox buttonPrevious;
        private System.Windows.Forms.PictureBox buttonPlay;
        private System.Windows.Forms.PictureBox buttonStop;
        private System.Windows.Forms.TableLayoutPanel tlbBottom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelLongitude;
        private System.Windows.Forms.Label labelLatitude;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbPan;
        private System.Windows.Forms.PictureBox pbHundred;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pbGsensorX;
        private System.Windows.Forms.PictureBox pbGsensorZ;
        private System.Windows.Forms.PictureBox pbGsensorY;
        private System.Windows.Forms.PictureBox pbOne;
        private System.Windows.Forms.PictureBox pbTen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelGsensorZ;
        private System.Windows.Forms.Label labelGsensorY;
        private System.Windows.Forms.Label labelGsensorX;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbPointX;
        private System.Windows.Forms.PictureBox pbPointZ;
        private System.Windows.Forms.PictureBox pbPointY;
        private System.Windows.Forms.PictureBox pbGsensorTextX;
        private System.Windows.Forms.PictureBox pbGsensorTextZ;
        private System.Windows.Forms.PictureBox pbGsensorTextY;
        private System.Windows.Forms.Timer timerDisplay;
        private System.Windows.Forms.TableLayoutPanel tpFileView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btCleanFile;
        private System.Windows.Forms.Button btDeleteFile;
        private System.Windows.Forms.Button btAddFile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pbList;
        private System.Windows.Forms.TableLayoutPanel tlpListBack;
        private System.Windows.Forms.Panel panelListBack;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.Panel panelList;
        private MyMenu menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem MenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripMenuItem menuSetting;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem MenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuMap;
        private System.Windows.Forms.ToolStripMenuItem MenuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label labelPlayList;
        private System.Windows.Forms.Panel panelVscroll;
        private System.Windows.Forms.PictureBox pbVscrollTop;
        private System.Windows.Forms.PictureBox pbVscrollDown;
        private System.Windows.Forms.PictureBox pbScrollBar;
        private System.Windows.Forms.Timer timerScroll;
        private System.Windows.Forms.ToolStripMenuItem menuMile;
    }
}
