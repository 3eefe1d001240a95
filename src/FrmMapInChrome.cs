/*
 * Hosts a web map in a docked browser control and pushes track data into it once the page is
 * ready. On load the form localizes itself, picks a Chinese or a default map page by the program
 * language, and wraps the control in a map object. It then subscribes to DocumentReady, so callers
 * set TrackerInfoAL, LineAL, _tooltype and StrPoints before the form loads for them to be drawn.
 * On a ready page, history points, the drawing tool and the track line are sent in that order.
 * Closing the form that is the program's geo-fence window only hides it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DataStructure;
using GPSLog.Map;
using System.Drawing;
using System.Runtime.InteropServices;
using Awesomium.Core;
using Awesomium.Windows.Forms;

namespace GPSLog
{
	public class FrmMapInChrome : Form
	{
		/// <summary>
		/// Assigned in the Load handler, so changeTool and the menu handlers must not run before
		/// the form has loaded.
		/// </summary>
		private IMLGMap _gmap = null;
		private WebControl webControl1;

		[DllImport("gdi32.dll")]
		static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest,
			int nWidth, int nHeight, IntPtr hdcSrc,
			int nXSrc, int nYSrc, int dwRop);

		/// <summary>
		/// History points sent on each ready event; null skips them.
		/// </summary>
		public List<ClsLocationInfo> TrackerInfoAL { get; set; }
        public List<ClsLocationInfo> LineAL { get; set; }

		/// <summary>
		/// Any value other than Pan makes DocumentReady set the HTTP port and then this tool,
		/// together with StrPoints.
		/// </summary>
		public EnumToolType _tooltype = EnumToolType.Pan;
		/// <summary>
		/// Replaces the localized caption in Load whenever it is not null, which includes the empty
		/// default.
		/// </summary>
		public string _text = "";
		public string StrPoints = "";

		private IContainer components = null;

		public FrmMapInChrome()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Stores the point string before the controls exist; it is only passed to the map once the
		/// page is ready and a non-Pan tool is set.
		/// </summary>
		public FrmMapInChrome(string p)
		{
			StrPoints = p;
			InitializeComponent();
		}

		private void FrmMapInChrome_Load(object sender, EventArgs e)
		{
			WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmMapInChrome));
			if (_text != null)
				this.Text = _text;
			if (Program.g_strLanguage == "zh-CN")
				_gmap = new ClsGoogleMapInChrome(webControl1, Application.StartupPath + "\\html\\map_cn.htm", false);
			else
				_gmap = new ClsGoogleMapInChrome(webControl1, Application.StartupPath + "\\html\\map.htm", false);
			// Subscribed only after _gmap is assigned, so the handler always finds a map object.
			webControl1.DocumentReady += DocumentReady;
		}

		public void DocumentReady(object obj, DocumentReadyEventArgs e)
		{
			// Other ready states are ignored; each Ready event pushes all of the data again.
			if (e.ReadyState == DocumentReadyState.Ready)
			{
				if (TrackerInfoAL != null)
					_gmap.showHistoryPoint(TrackerInfoAL);
				if (!_tooltype.Equals(EnumToolType.Pan))
				{
					// The port is set before the tool is changed.
					_gmap.changePort(Program.g_intHttpPort);
					_gmap.changeTool(_tooltype,StrPoints);
				}
				if (LineAL != null)
					_gmap.showTrackLine(LineAL,false);
			}
		}

		public void changeTool (EnumToolType tooltype)
		{
			_gmap.changeTool(tooltype);
		}

        private void FrmMapInChrome_FormClosed (object sender, FormClosedEventArgs e)
        {
        }

		private void mnuPan_Click (object sender, EventArgs e)
		{
			_gmap.changeTool(EnumToolType.Pan);
		}

        private void mnuDrawCircle_Click (object sender, EventArgs e)
        {
			_gmap.changeTool(EnumToolType.GeoFence_InAlarm);
        }

		/// <summary>
		/// Copies the form's device context from its origin into a bitmap the size of the browser
		/// control; this matches the map only because the control is docked to fill the form at
		/// (0,0). The caller owns the returned image.
		/// </summary>
		private Image getImageFromMap()
		{
			Rectangle formRectangle;
			formRectangle = new Rectangle();
			formRectangle = webControl1.ClientRectangle;

			Graphics g1 = this.CreateGraphics();
			Image MyImage = new Bitmap(formRectangle.Width, formRectangle.Height, g1);

			Graphics g2 = Graphics.FromImage(MyImage);

			IntPtr dc1 = g1.GetHdc();
			IntPtr dc2 = g2.GetHdc();

			BitBlt(dc2, 0, 0, formRectangle.Width, formRectangle.Height, dc1, 0, 0, 13369376);

			g1.ReleaseHdc(dc1);
			g2.ReleaseHdc(dc2);

			return MyImage;
		}

		/// <summary>
		/// Other instances of this form close normally.
		/// </summary>
		private void FrmMapInChrome_FormClosing (object sender, FormClosingEventArgs e)
		{
			// 永远只显示一个实例, 按X只隐藏, 用主菜单才Dispose/显示
			if (this == Program.g_frmGeoFence)
			{
				e.Cancel = true;
				this.Hide();
			}
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The container owns webControl1, so Dispose releases the browser through components.
		/// </summary>
		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container();
			this.webControl1 = new Awesomium.Windows.Forms.WebControl(this.components);
			this.SuspendLayout();
			// 
			// webControl1
			// 
			this.webControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webControl1.Location = new System.Drawing.Point(0, 0);
			this.webControl1.Size = new System.Drawing.Size(978, 622);
			this.webControl1.TabIndex = 0;
			// 
			// FrmMapInChrome
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(978, 622);
			this.Controls.Add(this.webControl1);
			this.Name = "FrmMapInChrome";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMapInChrome_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMapInChrome_FormClosed);
			this.Load += new System.EventHandler(this.FrmMapInChrome_Load);
			this.ResumeLayout(false);

		}
	}
}
