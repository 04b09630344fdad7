/*
 * Hosts a borderless WinForms map window that embeds a browser map, snaps against the right edge
 * of a main form and draws a GPS track line. A WndProc override supplies edge-resize hit-testing
 * and click-to-drag because the form has no standard frame. Callers build a track with FirstPoint
 * and AddPoint, render it with DrawGpsLine, and reset it with ClearGPSPoint. MoveAndCenter only
 * works after the page's script reports that it has loaded. Window shape and header visibility
 * follow IsNeighor, which FormMap_Move recomputes whenever the window moves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WMPLib;
using System.Runtime.InteropServices;
using GpsPlayer.Properties;
using GPSPlayer.Map;

namespace GpsPlayer
{
    [ComVisible(true)]
    public class FormMap : Form
    {
        /// <summary>
        /// These helpers are static, so they are shared by every FormMap instance; FormMap_Load
        /// replaces them each time a form loads.
        /// </summary>
        private static MoveForm moveForm = null;
        private static PaintWindowsRegion paintForm = null;
        /// <summary>
        /// This is set by each constructor call; FormMap_Move reads it as the window to snap
        /// against and casts it to IMainDraw.
        /// </summary>
        private static Form mainFormInstance = null;

        /// <summary>
        /// Hit-test codes returned from WM_NCHITTEST so that Windows treats the outer 5 px band as
        /// resize borders and corners.
        /// </summary>
        private const int KH_HTLEFT = 10; //左
        private const int KH_HTRIGHT = 11;//右
        private const int KH_HTTOP = 12;  //上
        private const int KH_HTTOPLEFT = 13; //左上
        private const int KH_HTTOPRIGHT = 14; //右上
        private const int KH_HTBOTTOM = 15;   //下
        private const int KH_HTBOTTOMLEFT = 16;//左下
        private const int KH_HTBOTTOMRIGHT = 17;//右下

        /// <summary>
        /// True while this window sits against the main form's right edge; it chooses the window
        /// region and whether the logo and title show.
        /// </summary>
        public bool IsNeighor { get; set; } = true;

        /// <summary>
        /// Set once by onJSLoaded when the browser raises JSLoadEvent; until then MoveAndCenter
        /// drops its input.
        /// </summary>
        public bool JSLoad { get; private set; } = false;

        /// <summary>
        /// The track is collected here by FirstPoint and AddPoint, sent by DrawGpsLine, and emptied
        /// by ClearGPSPoint.
        /// </summary>
        private GPoint firstPoint = null;
        private List<GPoint> lineArray = new List<GPoint>();

        /// <summary>
        /// Design UI
        /// </summary>
        private TableLayoutPanel tlpMap;
        private Panel panelHead;
        private Label labelProgram;
        private PictureBox pictureBox6;
        private Panel panelTitle;
        private Button btClose;
        private Button btMax;
        private Button btMin;
        private Panel panelMap;

        private Browser browser = new Browser_Geckofx();

        public FormMap(Form f)
        {
            InitializeComponent();

            mainFormInstance = f;
        }

        /// <summary>
        /// 重写这个方法也可实现窗体拖动
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // WM_NCHITTEST: base runs first to get the default result, which is replaced only
                // within 5 px of an edge. For example, a cursor at client (3, 200) on a 400x600
                // form returns HTLEFT, while an interior point keeps the base result.
                case 0x0084:
                    base.WndProc(ref m);
                    Point vPoint = new Point((int)m.LParam & 0xFFFF,
                        (int)m.LParam >> 16 & 0xFFFF);
                    vPoint = PointToClient(vPoint);

                    if (vPoint.X <= 5)
                        if (vPoint.Y <= 5)
                            m.Result = (IntPtr)KH_HTTOPLEFT;
                        else if (vPoint.Y >= ClientSize.Height - 5)
                            m.Result = (IntPtr)KH_HTBOTTOMLEFT;
                        else m.Result = (IntPtr)KH_HTLEFT;
                    else if (vPoint.X >= ClientSize.Width - 5)
                        if (vPoint.Y <= 5)
                            m.Result = (IntPtr)KH_HTTOPRIGHT;
                        else if (vPoint.Y >= ClientSize.Height - 5)
                            m.Result = (IntPtr)KH_HTBOTTOMRIGHT;
                        else m.Result = (IntPtr)KH_HTRIGHT;
                    else if (vPoint.Y <= 5)
                        m.Result = (IntPtr)KH_HTTOP;
                    else if (vPoint.Y >= ClientSize.Height - 5)
                        m.Result = (IntPtr)KH_HTBOTTOM;
                    break;
                case 0x0201://鼠标左键按下的消息
                    m.Msg = 0x00A1;//更改消息为非客户区按下鼠标
                    m.LParam = IntPtr.Zero;//默认值
                    m.WParam = new IntPtr(2);//鼠标放在标题栏内
                    // Any left press on the form's own surface therefore starts a title-bar drag.
                    base.WndProc(ref m);
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        //重载CreateParams属性
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the 0x00020000 style bit, which is WS_MINIMIZEBOX on a top-level window, to
                // the borderless form.
                cp.Style |= 0x00020000;
                return cp;
            }
        }

        /// <summary>
        /// Insets the layout table to leave a 1 px frame at the sides, 2 px at the top and 4 px at
        /// the bottom. A 450x600 form gives a 448x594 table at (1,2).
        /// </summary>
        public void ResetForm()
        {
            tlpMap.Width = this.Width - 2;
            tlpMap.Height = this.Height - 6;
            tlpMap.Left = 1;
            tlpMap.Top = 2;

        }
        /// <summary>
        /// Makes the table narrower by left pixels and sets it flush at x=0; its height and top are
        /// left unchanged.
        /// </summary>
        public void ResetForm(int left)
        {
            tlpMap.Width = this.Width - left;
            tlpMap.Left = 0;
        }

        /// <summary>
        /// Only the values "Baidu" and "Google" load a map. Baidu navigates to BaiduMap.html
        /// resolved against the working directory, and Google injects a generated HTML string.
        /// </summary>
        private void InitializeMap()
        {
            if (ConfigManager.Instance.Map== "Baidu")
            {
                browser.Navigate(new Uri(System.IO.Path.GetFullPath("BaiduMap.html"), UriKind.Absolute).AbsoluteUri);     
            }
            else if (ConfigManager.Instance.Map == "Google")
            {
               browser.LoadHtml(new Map_Google().GetHtmlDocument());
            }
        }

        private void FormMap_Load(object sender, EventArgs e)
        {
            paintForm = new PaintWindowsRegion(this); //传入要绘制region窗体Form对象
            moveForm = new MoveForm(this);            //传入要拖动的界面
            panelHead.Dock = DockStyle.Fill;

            browser.Dock = DockStyle.Fill;
            browser.Parent = panelMap;
            // Subscribing here, before InitializeMap navigates, keeps the load event from being
            // missed.
            browser.JSLoadEvent += onJSLoaded;

            // The width depends on the primary screen's working area. Up to 1024 gives 270, up to
            // 1280 gives 400, and wider gives 450, so a 1366-wide screen gets 450.
            if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width <= 1024)
            {
                this.Width = 270;
            }
            else if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width <= 1280)
            {
                this.Width = 400;
            }
            else {
                this.Width = 450;
            }

            this.BackColor = Color.Black;
            tlpMap.BackColor = Color.DimGray;

            ResetForm();
            paintForm.SetWindowRegion(2);

            InitializeMap();
        }

        /// <summary>
        /// Resize can fire before Load while paintForm is still null; DrawRoundMapWindows skips
        /// region work in that case.
        /// </summary>
        private void FormMap_Resize(object sender, EventArgs e)
        {
            ResetForm();
            DrawRoundMapWindows();
        }

        /// <summary>
        /// When docked, the form gets region mode 2 and the logo and title are hidden; when
        /// floating, it gets mode 0 and they are shown. Exceptions only go to the console.
        /// </summary>
        public void DrawRoundMapWindows()
        {
            try
            {
                if (paintForm != null)
                {
                    if (IsNeighor)
                    {
                        paintForm.SetWindowRegion(2);
                        pictureBox6.Visible = false;
                        labelProgram.Visible = false;
                    }
                    else
                    {
                        paintForm.SetWindowRegion(0);
                        pictureBox6.Visible = true;
                        labelProgram.Visible = true;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

        }

        private void btMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// This toggle is also bound to double-clicks on the title label and logo, and it swaps the
        /// button image to match the state.
        /// </summary>
        private void btMax_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
                btMax.Image = Resources.maximize_28px;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                btMax.Image = Resources.maximize_24px;
            }
        }
      

        /// <summary>
        /// Hides rather than closes, so the browser, the track and JSLoad survive until the form is
        /// shown again.
        /// </summary>
        private void BtClose_Click(object sender, EventArgs e) => this.Hide();

        /// <summary>
        /// Shared MouseDown handler for the header panel, title label, logo and button strip;
        /// dragging is delegated to the static MoveForm.
        /// </summary>
        private void PanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            if (moveForm != null) moveForm.moveForm(e);
        }

        /// <summary>
        /// Lets the main form forward its own drag so that this window is moved along with it.
        /// </summary>
        public void MoveWithMainForm(MouseEventArgs e)
        {
            PanelHead_MouseDown(this, e);
        }

        public void onJSLoaded()
        {
            JSLoad = true;
        }

        /// <summary>
        /// Does nothing until FirstPoint has been called, or after ClearGPSPoint has reset it.
        /// </summary>
        public void MoveAnFlyTo()
        {
            if (firstPoint != null)
            {
                browser.MoveAnFlyTo(firstPoint);
            }
        }
    
        public void MoveAndCenter(GPSPoint point)
        {
            if (JSLoad)
                browser.MoveAndCenter(new GPoint(point.lat, point.lon));
        }
  

        /// <summary>
        /// Snaps when the left edge is within 5 px of the main form's right edge. With a main form
        /// at Left 100 and Width 800, leftDis is 900, so Left 903 snaps to 900 and the top and
        /// height are copied. Setting Left raises Move again, but the difference is then 0.
        /// </summary>
        private void FormMap_Move(object sender, EventArgs e)
        {
            int leftDis = mainFormInstance.Left + mainFormInstance.Width;
            if (Math.Abs(this.Left - leftDis) <= 5)
            {
                IsNeighor = true;
                this.Left = leftDis;
                this.Top = mainFormInstance.Top;
                this.Height = mainFormInstance.Height;
            }
            else
            {
                IsNeighor = false;
            }

            // Both windows are redrawn so their shapes match the new docking state; the main form
            // is expected to implement IMainDraw.
            DrawRoundMapWindows();
            (mainFormInstance as IMainDraw).DrawRoundMainWindows();


        }




        public void AddPoint(double x, double y)
        {
            lineArray.Add(new GPoint(x, y));
        }

        public void FirstPoint(double x, double y)
        {
            firstPoint = new GPoint(x, y);
        }

       


        /// <summary>
        /// Sends the whole accumulated list without clearing it, so repeated calls resend every
        /// point, and then flies to the first point.
        /// </summary>
        public void DrawGpsLine()
        {
            browser.AddPline(lineArray);

            MoveAnFlyTo();
        }

        /// <summary>
        /// Clears the map and the local track together so the next track starts empty.
        /// </summary>
        public void ClearGPSPoint()
        {
            browser.ClearPoints();

            lineArray.Clear();
            firstPoint = null;
        }

        #region Design 

        /// <summary>
        /// Paints the header with two vertical gradients. The first covers the whole panel from
        /// dark to light, and the second, built over the full height but filled from the midpoint
        /// down, reverses the colours on the lower half.
        /// </summary>
        private void panelHead_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                Color backColor1 = Color.FromArgb(43, 43, 43);
                Color backColor2 = Color.FromArgb(82, 82, 82);
                Rectangle rect = new Rectangle(0, 0, panelHead.Width, panelHead.Height);
                Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, backColor1, backColor2, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                g.FillRectangle(brush, rect);
                brush.Dispose();
                Rectangle rectBottom = new Rectangle(0, panelHead.Height / 2, panelHead.Width, panelHead.Height);
                Brush brush1 = new System.Drawing.Drawing2D.LinearGradientBrush(rect, backColor2, backColor1, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                g.FillRectangle(brush1, rectBottom);
                brush1.Dispose();
            }
            catch (SystemException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: layouts come from the resource file, the frame is removed (hence the
        /// WndProc handling), and the Load, Move and Resize handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMap));
            this.tlpMap = new System.Windows.Forms.TableLayoutPanel();
            this.panelHead = new System.Windows.Forms.Panel();
            this.labelProgram = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.btMax = new System.Windows.Forms.Button();
            this.btMin = new System.Windows.Forms.Button();
            this.panelMap = new System.Windows.Forms.Panel();
            this.tlpMap.SuspendLayout();
            this.panelHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMap
            // 
            resources.ApplyResources(this.tlpMap, "tlpMap");
            this.tlpMap.Controls.Add(this.panelHead, 0, 0);
            this.tlpMap.Controls.Add(this.panelMap, 0, 1);
            this.tlpMap.Name = "tlpMap";
            // 
            // panelHead
            // 
            this.panelHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.panelHead.Controls.Add(this.labelProgram);
            this.panelHead.Controls.Add(this.pictureBox6);
            this.panelHead.Controls.Add(this.panelTitle);
            resources.ApplyResources(this.panelHead, "panelHead");
            this.panelHead.Name = "panelHead";
            this.panelHead.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHead_Paint);
            this.panelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelHead_MouseDown);
            // 
            // labelProgram
            // 
            resources.ApplyResources(this.labelProgram, "labelProgram");
            this.labelProgram.BackColor = System.Drawing.Color.Transparent;
            this.labelProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelProgram.ForeColor = System.Drawing.Color.White;
            this.labelProgram.Name = "labelProgram";
            this.labelProgram.DoubleClick += new System.EventHandler(this.btMax_Click);
            this.labelProgram.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelHead_MouseDown);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::GpsPlayer.Properties.Resources.logo_31px;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            this.pictureBox6.DoubleClick += new System.EventHandler(this.btMax_Click);
            this.pictureBox6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelHead_MouseDown);
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.Transparent;
            this.panelTitle.Controls.Add(this.btClose);
            this.panelTitle.Controls.Add(this.btMax);
            this.panelTitle.Controls.Add(this.btMin);
            resources.ApplyResources(this.panelTitle, "panelTitle");
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelHead_MouseDown);
            // 
            // btClose
            // 
            this.btClose.FlatAppearance.BorderSize = 0;
            this.btClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btClose, "btClose");
            this.btClose.Image = global::GpsPlayer.Properties.Resources.close_24px;
            this.btClose.Name = "btClose";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.BtClose_Click);
            // 
            // btMax
            // 
            this.btMax.FlatAppearance.BorderSize = 0;
            this.btMax.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btMax.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btMax, "btMax");
            this.btMax.Image = global::GpsPlayer.Properties.Resources.maximize_24px;
            this.btMax.Name = "btMax";
            this.btMax.UseVisualStyleBackColor = true;
            this.btMax.Click += new System.EventHandler(this.btMax_Click);
            // 
            // btMin
            // 
            this.btMin.FlatAppearance.BorderSize = 0;
            this.btMin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btMin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.btMin, "btMin");
            this.btMin.Image = global::GpsPlayer.Properties.Resources.minimize_24px;
            this.btMin.Name = "btMin";
            this.btMin.UseVisualStyleBackColor = true;
            this.btMin.Click += new System.EventHandler(this.btMin_Click);
            // 
            // panelMap
            // 
            resources.ApplyResources(this.panelMap, "panelMap");
            this.panelMap.Name = "panelMap";
            // 
            // FormMap
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpMap);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormMap";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormMap_Load);
            this.Move += new System.EventHandler(this.FormMap_Move);
            this.Resize += new System.EventHandler(this.FormMap_Resize);
            this.tlpMap.ResumeLayout(false);
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panelTitle.ResumeLayout(false);
            this.ResumeLayout(false);


        }
        #endregion
    }
}
