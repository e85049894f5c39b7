/*
 * A PictureBox-derived control that lets the user press on it and drag the mouse over other
 * windows to pick one, exposing the last window found as TargetWindowHandle and its window class
 * through ClassName. OnMouseDown swaps in the drag cursor and BackImage and captures the mouse.
 * Each captured OnMouseMove calls FrameTargetWnd, which resolves the window under the cursor with
 * FindTargetWindow and draws two nested reversible frames around it. OnMouseUp erases the last
 * frames and restores the cursor and image. The previous rectangles and frame color are kept
 * between calls so that each frame can be drawn a second time to erase it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

namespace synotro.Windows.Forms
{
	/// <summary>
	/// Sample derived from PictureBox.
	/// </summary>
	[ToolboxBitmap (typeof(FinderTool), "ico16.bmp")]
	public class FinderTool : System.Windows.Forms.PictureBox
	{
		#region Local enumerator, structure and API Functions decalaration.

		[DllImport ("gdi32.dll")]
		static extern int GetBkColor(IntPtr hdc);
		[DllImport ("user32.dll")]
		static extern bool GetWindowRect(IntPtr hWnd,out RECT rect);
		[DllImport ("user32.dll")]
		static extern System.IntPtr WindowFromPoint(POINT pt); 
		[DllImport ("user32.dll")]
		static extern bool ScreenToClient(System.IntPtr hWnd, ref POINT pt);
		[DllImport ("user32.dll")]
		static extern System.IntPtr GetParent(System.IntPtr hWnd);
		[DllImport ("user32.dll")]
		static extern System.IntPtr RealChildWindowFromPoint(System.IntPtr hWndParent, POINT Point);
		[DllImport("user32.dll")]
		static extern int GetClassName(System.IntPtr hWnd, System.Text.StringBuilder lpClassName, int nMaxCount);
		[DllImport("user32.dll")]
		static extern System.IntPtr SetCursor(System.IntPtr cursorHandle);				 
		[DllImport( "user32.dll" )]  
		static extern uint DestroyCursor( IntPtr cursorHandle );

		#endregion

		/// <summary>
		/// Holds the cursor from before the drag, which OnMouseUp puts back.
		/// </summary>
		private Cursor			cursorCurrent;
		/// <summary>
		/// Icon handle made from CursolImage on mouse down and passed to DestroyCursor on mouse up;
		/// it is zero when no drag image is set.
		/// </summary>
		private IntPtr			cursorHandle=IntPtr.Zero;

		/// <summary>
		/// Screen rectangle of the outer frame now on screen; a zero size means no frame is drawn.
		/// previousRect2 is the inner frame, one pixel inside it.
		/// </summary>
		private Rectangle		previousRect;
		private Rectangle		previousRect2;
		private FrameStyle		lineStyle = FrameStyle.Dashed;
		private Color			drawFrameBkColor;
		/// <summary>
		/// Color of the frames now on screen, so that erasing them uses the same color they were
		/// drawn with.
		/// </summary>
		private Color			drawFrameBkColorPrev;

		private Bitmap			_CursolImage;
		private Bitmap			_BackImage;
		/// <summary>
		/// Image shown before the drag, restored on mouse up.
		/// </summary>
		private Image			_prevImage;

		private IntPtr			_TargetWindowHandle;
		private string			_ClassName;
		private Color			_RectColor;
		private System.ComponentModel.Container components = null;

		#region Constructor and Initialization

		public FinderTool()
		{
			InitializeComponent();
			_TargetWindowHandle=IntPtr.Zero;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		#endregion

		#region Property

		/// <summary>
		/// マウスダウン直下のウィンドウハンドルを取得します。  
		/// </summary>
		[Description("指定されたウィンドウのハンドルを取得します。")]
		[Browsable(true)]
		[Category("Enhanced Behavior")]
		[Bindable(false)]
		public IntPtr TargetWindowHandle{
			get{
				return _TargetWindowHandle;
			}
		}

		/// <summary>
		/// マウスダウン直下ウィンドウが属しているクラスの名前を取得します。  
		/// </summary>
		[Description("指定されたウィンドウが属するクラスの名前を取得します。")]
		[Browsable(true)]
		[Category("Enhanced Behavior")]
		[Bindable(false)]
		public string ClassName{
			get{
				// The name is read again on every get from the current handle, so it follows the
				// latest target.
				StringBuilder sb=new StringBuilder(256);
				GetClassName(_TargetWindowHandle,sb,sb.Capacity+1);
				_ClassName=sb.ToString();
				return _ClassName;
			}
		}

		/// <summary>
		/// マウスダウン中のカーソルイメージを取得/設定します  
		/// </summary>
		[Description("マウス ダウン中のカーソルイメージを取得または設定します。")]
		[Browsable(true)]
		[Category("Enhanced Behavior")]
		[Bindable(false)]
		public Bitmap CursolImage{
			get{
				return _CursolImage;
			}
			set{
				_CursolImage = value;
			}
		}

		/// <summary>
		/// マウスダウン中の背景画像を取得/設定します。  
		/// 16x16の透明なビットマップにして描画を透過するとターゲットウィンドウを浮き上がらせることができます。  
		/// </summary>
		[Description("マウス ダウン中の背景画像を取得または設定します。")]
		[Browsable(true)]
		[Category("Enhanced Behavior")]
		[Bindable(false)]
		public Bitmap BackImage{
			get{
				return _BackImage;
			}
			set{
				_BackImage = value;
			}
		}

		/// <summary>
		/// マウスダウン中のターゲットウィンドウを囲む四角の色を指定します。  
		/// ウィンドウの再描画は行わないので、ターゲットと再描画が連動して動いているウィンドウを指定するとフリーズしたように見えます。  
		/// </summary>
		[Description("マウス ダウン中のターゲットウィンドウがを囲む四角の色を指定します。")]
		[Browsable(true)]
		[Category("Enhanced Behavior")]
		[Bindable(false)]
		public Color RectColor{
			get{
				return _RectColor;
			}
			set{
				_RectColor = value;
			}
		}

		#endregion

		#region HIDE
		#region Hide

		/// <summary>
		/// These hide base members from the designer; BackColor and Cursor become read-only through
		/// this type.
		/// </summary>
		[Bindable(false)]
		[Browsable(false)]
		public new Color BackColor{
			get{
				return base.BackColor;
			}
		}

		[Bindable(false)]
		[Browsable(false)]
		public new Image BackgroundImage{
			get{
				return base.BackgroundImage;
			}
			set{
				base.BackgroundImage = value;
			}
		}

		[Bindable(false)]
		[Browsable(false)]
		public new Cursor Cursor{
			get{
				return base.Cursor;
			}
		}

		#endregion
		#endregion

		#region Capture coordinate acquisition and extraction and Drag operation processing

		protected override void OnMouseDown (MouseEventArgs e)
		{
			cursorCurrent	= this.Cursor;
			if(_CursolImage!=null){
				// GetHicon creates a new icon handle, which OnMouseUp releases.
				cursorHandle = _CursolImage.GetHicon();
				SetCursor(cursorHandle);	
			}
			_prevImage		= base.Image;
			base.Image		= _BackImage;
			// Capture sends mouse moves outside the control to this control; OnMouseMove ignores
			// moves without it.
			Capture			= true;
			base.OnMouseDown (e);
		}

		protected override void OnMouseMove (MouseEventArgs e)
		{
			if(!Capture){
				return;
			}
			FrameTargetWnd();
			base.OnMouseMove (e);
		}

		protected override void OnMouseUp (MouseEventArgs e)
		{
			Capture			= false;
			DestroyCursor(cursorHandle);
			cursorHandle	= IntPtr.Zero;
			base.Cursor = cursorCurrent;
			base.Image		= _prevImage;
			
			// Drawing a reversible frame again at the same place with the same color inverts it
			// back, which erases both frames. Resetting the size marks that no frame is drawn.
			if(previousRect.Height>0||previousRect.Width>0){
				ControlPaint.DrawReversibleFrame(previousRect,drawFrameBkColorPrev,lineStyle);
				ControlPaint.DrawReversibleFrame(previousRect2,drawFrameBkColorPrev,lineStyle);
			previousRect.Size =new System.Drawing.Size(0,0);
			}
			base.OnMouseUp (e);
		}

		#endregion

		#region Screen create and redraw processing

		private void FrameTargetWnd()
		{	
			System.Drawing.Point p = Cursor.Position;
			FindTargetWindow(p);
			RECT rctWnd;
			if(_TargetWindowHandle != IntPtr.Zero){
				if(GetWindowRect(_TargetWindowHandle,out rctWnd)){
					// Width is right minus left, for example left 100 and right 400 give 300.
					Rectangle rctCurWindow = new Rectangle (rctWnd.left,rctWnd.top,rctWnd.right-rctWnd.left,rctWnd.bottom-rctWnd.top);
					// An unchanged rectangle is skipped, because drawing it again would erase the
					// frame already shown.
					if(rctCurWindow!=previousRect){
						Graphics gdiTargetWindow = Graphics.FromHwnd(_TargetWindowHandle);
						IntPtr hdc  = gdiTargetWindow.GetHdc();
						if(hdc != IntPtr.Zero){
							try{
								if(previousRect.Height>0||previousRect.Width>0){
									ControlPaint.DrawReversibleFrame(previousRect,drawFrameBkColorPrev,lineStyle);
									ControlPaint.DrawReversibleFrame(previousRect2,drawFrameBkColorPrev,lineStyle);
								}
								// When the cursor is over the finder itself, no new frame is drawn
								// and the size reset records that the old frames are gone.
								if(_TargetWindowHandle!=base.Handle){
									// XOR with 16777215 flips the RGB bits and keeps alpha, so red
									// FF0000 becomes 00FFFF.
									drawFrameBkColor =Color.FromArgb(_RectColor.ToArgb()^16777215);
									ControlPaint.DrawReversibleFrame(rctCurWindow,drawFrameBkColor,lineStyle);
									previousRect=rctCurWindow;
									
									// Offset by one and shrunk by two gives a frame one pixel
									// inside each edge, for example 300x200 at (100,50) becomes
									// 298x198 at (101,51).
									rctCurWindow.Offset(1,1);
									rctCurWindow.Height-=2;
									rctCurWindow.Width-=2;
									ControlPaint.DrawReversibleFrame(rctCurWindow,drawFrameBkColor,lineStyle);
									previousRect2=rctCurWindow;
									drawFrameBkColorPrev=drawFrameBkColor;
								}else{
									previousRect.Size =new System.Drawing.Size(0,0);
								}
							}finally{
								gdiTargetWindow.ReleaseHdc(hdc);
								gdiTargetWindow.Dispose();
							}
						}
					}
				}
			}
		}

		private void FindTargetWindow (System.Drawing.Point pt)
		{
			POINT sptPoint=new POINT();
			sptPoint.x=pt.X;
			sptPoint.y=pt.Y;
			
			System.IntPtr hwdCursorPt=WindowFromPoint(sptPoint);
			
			// Bounds is in parent client coordinates while pt is in screen coordinates, so the
			// finder's rectangle is taken to the screen before the test.
			if(this.Parent.RectangleToScreen(this.Bounds).Contains(pt)){
				// The finder's own handle is what FrameTargetWnd compares with base.Handle to skip
				// framing.
				_TargetWindowHandle=this.Handle;
				return;
			}

			// The parent of the window under the cursor is asked which child really lies at the
			// point, after ScreenToClient converts sptPoint in place to that parent's client
			// coordinates. If any step fails, the WindowFromPoint result is kept.
			if(hwdCursorPt!=IntPtr.Zero){
				System.IntPtr hwdCursorParentPt=GetParent(hwdCursorPt);
				if(hwdCursorParentPt!=IntPtr.Zero){
					if(ScreenToClient(hwdCursorParentPt,ref sptPoint)){
						hwdCursorParentPt=RealChildWindowFromPoint(hwdCursorParentPt,sptPoint);
						if(hwdCursorParentPt!=IntPtr.Zero){
							hwdCursorPt=hwdCursorParentPt;
						}
					}				
				}
			}
			_TargetWindowHandle=hwdCursorPt;
		}

		#endregion 
	}

	/// <summary>
	/// These Int32 fields follow the field order of the Win32 POINT and RECT structures that the
	/// imported functions take.
	/// </summary>
	internal struct POINT{
		internal Int32 x;
		internal Int32 y;
	}
	internal struct RECT{
		internal Int32 left;
		internal Int32 top;
		internal Int32 right;
		internal Int32 bottom;
	}
}
