/*
 * Draws a five-bar health readout into a docked picture box. Each ShowOtherNewImage call rebuilds
 * a fresh background bitmap through RefBackGround, which draws the fill, an optional legend box,
 * the baseline, the title and five labels. It then paints one vertical bar and its number per
 * value on top and swaps the bitmap into the picture box. changeColor only picks each bar's line
 * and number colors from fixed ranges and draws nothing, so it must run before ShowOtherNewImage
 * for those colors to appear in that frame. The last accepted values are kept in shownItems so
 * that a resize of the picture box can redraw them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
namespace lorrelio
{
	/// <summary>
	/// The control shows its output only through the bitmap assigned to picOtherNew.
	/// </summary>
	public class DrawOthers : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Docked to fill the control; its Image holds the current frame, and its size sets the
		/// bitmap size and the baseline height.
		/// </summary>
		private lorrelio.MyPictureBox picOtherNew;
		/// <summary>
		/// Null unless set through ItemFont1; RefBackGround then builds a temporary font from
		/// itemFontSize1 and disposes it, while a font set here is never disposed by this control.
		/// </summary>
		private System.Drawing.Font itemFont1;
		/// <summary>
		/// Starts as five zeros, so a resize before the first ShowOtherNewImage call draws
		/// zero-height bars labelled 0.
		/// </summary>
		private float[] shownItems = new float[5];  //最近显示的数值，改变大小时重画
		#region Private members
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Size of picOtherNew as last recorded by Load or ShowOtherNewImage; it is only compared
		/// and stored, and drawing reads the live size each time.
		/// </summary>
		private int lastTimeSystemWindowHeight=0;
		private int lastTimeSystemWindowWidth=0;
		private Color backGroundColor = Color.FromArgb(59, 46, 88);
		private Color backPenColor = Color.Gray;
		/// <summary>
		/// Pen width of the baseline drawn 25 pixels above the bottom of the picture box.
		/// </summary>
		private float backPenSize = 2f;
		private string title = "实时健康信息";
		private Font titleFont = new Font("宋体", 12f, FontStyle.Regular);
		private Color titleBrushColor = Color.Gray;
		private bool isShowTitle = true;
		private bool isShowTip = true;
		/// <summary>
		/// In each high/medium/low pair, changeColor copies the ...Color value into an
		/// ItemLineColor for the bar and the ...BrushColor value into an ItemvalueColor for the
		/// number; the BrushColor values also fill the legend dots and words.
		/// </summary>
		private Color highValueColor = Color.Red;
		private Color highValueBrushColor = Color.Red;
		private Color mediumValueColor = Color.Green;
		private Color mediumValueBrushColor = Color.Green;
		private Color lowValueColor = Color.Blue;
		private Color lowValueBrushColor = Color.Blue;
		private float itemFontSize1 = 16f;
		/// <summary>
		/// Labels drawn under the bars in order 1 to 5, matching item1 to item5 of
		/// ShowOtherNewImage and changeColor.
		/// </summary>
		private string itemString1 = "心率";
		private string itemString2 = "血氧";
		private string itemString3 = "收缩压";
		private string itemString4 = "舒张压";
		private string itemString5 = "微循环";
		private Color itemBrushColor = Color.Gray;
		/// <summary>
		/// Current bar colors; changeColor overwrites them and they keep their value until the next
		/// changeColor call touches them.
		/// </summary>
		private Color itemLineColor1 = Color.DarkGreen;
		private Color itemLineColor2 = Color.DarkGreen;
		private Color itemLineColor3 = Color.DarkGreen;
		private Color itemLineColor4 = Color.DarkGreen;
		private Color itemLineColor5 = Color.DarkGreen;
		/// <summary>
		/// Current number colors, set by changeColor alongside the matching ItemLineColor.
		/// </summary>
		private Color itemvalueColor1 = Color.DarkGreen;
		private Color itemvalueColor2 = Color.DarkGreen;
		private Color itemvalueColor3 = Color.DarkGreen;
		private Color itemvalueColor4 = Color.DarkGreen;
		private Color itemvalueColor5 = Color.DarkGreen;

		#endregion

        public DrawOthers()
        {
            InitializeComponent();
            // User painting, with all painting done in WM_PAINT and double buffering, cuts flicker
            // when the picture box image is replaced often.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Managed parts are released only when called through Dispose() rather than a
			// finalizer; the base call then handles the child picture box.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Resize is hooked before the box is added and docked, so layout here or later can raise
		/// picOtherNew_Redize and draw a frame from shownItems.
		/// </summary>
		private void InitializeComponent()
		{
            this.picOtherNew = new lorrelio.MyPictureBox();
            this.SuspendLayout();
            // 
            // picOtherNew
            // 
            this.picOtherNew.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picOtherNew.BackColor = System.Drawing.Color.Transparent;
            this.picOtherNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picOtherNew.Location = new System.Drawing.Point(0, 0);
            this.picOtherNew.Name = "picOtherNew";
            this.picOtherNew.Size = new System.Drawing.Size(410, 240);
            this.picOtherNew.TabIndex = 0;
            this.picOtherNew.TabStop = false;
            this.picOtherNew.Resize += new System.EventHandler(this.picOtherNew_Redize);
            // 
            // DrawOthers
            // 
            this.Controls.Add(this.picOtherNew);
            this.Name = "showOtherNew";
            this.Size = this.picOtherNew.Size;
            this.Load += new System.EventHandler(this.picOtherNew_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region Public properties
        /// <summary>
        /// None of these setters redraws; a changed color, font, text or flag shows up on the next
        /// ShowOtherNewImage call, including the one a resize triggers.
        /// </summary>
        [Browsable(true)]
		[Category("健康信息")]
		[Description("背景颜色")]
		public Color BackGroundColor
		{
			get{return backGroundColor;}
			set{backGroundColor = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("底分界线颜色")]
		public Color BackPenBottomLineColor
		{
			get{return backPenColor;}
			set{backPenColor = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("底分界线宽度")]
		public float BackPenSize
		{
			get{return backPenSize;}
			set{backPenSize = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("标题文字内容")]
		public string Title
		{
			get{return title;}
			set{title = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("标题文字格式")]
		public Font TitleFont
		{
			get{return titleFont;}
			set{titleFont = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("标题文字颜色")]
		public Color TitleBrushColor
		{
			get{return titleBrushColor;}
			set{titleBrushColor = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("是否显示标题")]
		public bool IsShowTitle
		{
			get{return isShowTitle;}
			set{isShowTitle = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("是否显示提示信息")]
		public bool IsShowTip
		{
			get{return isShowTip;}
			set{isShowTip = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("动态线高颜色")]
		public Color HighValueColor
		{
			get{return highValueColor;}
			set{highValueColor = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("动态线高文字颜色")]
		public Color HighValueBrushColor
		{
			get{return highValueBrushColor;}
			set{highValueBrushColor = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("动态线中颜色")]
		public Color MediumValueColor
		{
			get{return mediumValueColor;}
			set{mediumValueColor = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("动态线中文字颜色")]
		public Color MediumValueBrushColor
		{
			get{return mediumValueBrushColor;}
			set{mediumValueBrushColor = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("动态线低颜色")]
		public Color LowValueColor
		{
			get{return lowValueColor;}
			set{lowValueColor = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("动态线低文字颜色")]
		public Color LowValueBrushColor
		{
			get{return lowValueBrushColor;}
			set{lowValueBrushColor = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("背景item文字大小")]
		public float ItemFontSize1
		{
			get{return itemFontSize1;}
			set{itemFontSize1 = value;}
		}
        /// <summary>
        /// Leave null to have labels use a font built from ItemFontSize1; once it is set,
        /// ItemFontSize1 is ignored for labels.
        /// </summary>
        [Browsable(true)]
        [Category("健康信息")]
        [Description("背景item文字字体")]
        public Font ItemFont1
        {
            get { return itemFont1; }
            set { itemFont1 = value; }
        }
        [Browsable(true)]
		[Category("健康信息")]
		[Description("背景item文字颜色")]
		public Color ItemBrushColor
		{
			get{return itemBrushColor;}
			set{itemBrushColor = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("背景item动态线条初始颜色")]
		public Color ItemLineColor1
		{
			get{return itemLineColor1;}
			set{itemLineColor1 = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("背景item动态线条初始颜色")]
		public Color ItemLineColor2
		{
			get{return itemLineColor2;}
			set{itemLineColor2 = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("背景item动态线条初始颜色")]
		public Color ItemLineColor3
		{
			get{return itemLineColor3;}
			set{itemLineColor3 = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("背景item动态线条初始颜色")]
		public Color ItemLineColor4
		{
			get{return itemLineColor4;}
			set{itemLineColor4 = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("背景item动态线条初始颜色")]
		public Color ItemLineColor5
		{
			get{return itemLineColor5;}
			set{itemLineColor5 = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("背景item动态文字初始颜色")]
		public Color ItemvalueColor1
		{
			get{return itemvalueColor1;}
			set{itemvalueColor1 = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("背景item动态文字初始颜色")]
		public Color ItemvalueColor2
		{
			get{return itemvalueColor2;}
			set{itemvalueColor2 = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("背景item动态文字初始颜色")]
		public Color ItemvalueColor3
		{
			get{return itemvalueColor3;}
			set{itemvalueColor3 = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("背景item动态文字初始颜色")]
		public Color ItemvalueColor4
		{
			get{return itemvalueColor4;}
			set{itemvalueColor4 = value;}
		}
		[Browsable(true)]
		[Category("健康信息")]
		[Description("背景item动态文字初始颜色")]
		public Color ItemvalueColor5
		{
			get{return itemvalueColor5;}
			set{itemvalueColor5 = value;}
		}
		#endregion

		#region private mothed
		/// <summary>
		/// Builds a new bitmap the size of picOtherNew holding everything that does not depend on
		/// the values; the caller owns the result and must dispose it. The Graphics, pens, brushes,
		/// path and any font made here are released before returning.
		/// </summary>
		private Bitmap RefBackGround()
		{
            
            Bitmap NewB;
			NewB = new Bitmap(picOtherNew.Width, picOtherNew.Height);//创建画布

			Graphics g = Graphics.FromImage(NewB);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            g.Clear(backGroundColor); //用背景色清除整个Graphics

			int m = 5;
            // Legend box anchored 250 pixels from the left; with a 410x240 control it is 158 wide
            // and 30 high, so its shape follows the control size, not the values.
            Rectangle R = new Rectangle(250, 1, this.Width - 252, this.Height-210);
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			path.StartFigure();
			// m is the corner radius: each arc sits in a 2m by 2m square at a corner, and the
			// straight edges run between the arcs m in from each corner, closing one rounded
			// rectangle.
			path.AddArc(new System.Drawing.Rectangle(new System.Drawing.Point(R.X,R.Y),new System.Drawing.Size(2*m,2*m)),180,90);//制作四个圆角
			path.AddLine(new Point(R.X+m,R.Y),new Point(R.Right-m,R.Y));//上边
			path.AddArc(new System.Drawing.Rectangle(new System.Drawing.Point(R.Right-(2*m),R.Y),new System.Drawing.Size(2*m,2*m)),270,90);
			path.AddLine(new Point(R.Right,R.Y+m),new Point(R.Right,R.Bottom-m));
			path.AddArc(new System.Drawing.Rectangle(new Point(R.Right-2*m,R.Bottom-2*m),new System.Drawing.Size(2*m,2*m)),0,90);
			path.AddLine(new Point(R.Right-m,R.Bottom),new Point(R.X+m,R.Bottom));
			path.AddArc(new System.Drawing.Rectangle (new Point(R.X,R.Bottom-2*m),new System.Drawing.Size(2*m,2*m)),90,90);
			path.AddLine(new Point(R.X,R.Bottom-m),new Point(R.X,R.Y+m));
			path.CloseFigure();

            // The path is outlined only inside this branch, so hiding the tip removes both the box
            // and its legend.
            if (isShowTip)//如果要显示那三个点 则执行以下
            {
                Pen tipPen = new System.Drawing.Pen(Color.Gray, 1.0f);
                Font tipFont = new Font("Nirmala UI", 12f);
                SolidBrush mediumBrush = new SolidBrush(this.mediumValueBrushColor);
                SolidBrush lowBrush = new SolidBrush(this.lowValueBrushColor);
                SolidBrush highBrush = new SolidBrush(this.highValueBrushColor);
                g.DrawPath(tipPen, path);//绘制背景

                // Legend layout: 10-pixel dots at x 255, 305 and 355, y 11, in medium, low and
                // high colors. Each word starts 10 pixels right of its dot (13 for the last two),
                // with its top at y 6 (5 for the last).
                float offSet = 10;
                float offSet1 = 11;
                float offSet2 = 9;
                float offSet3 = 6;
                g.FillEllipse(mediumBrush, 255, offSet1, 10, 10);
                g.DrawString("正常", tipFont, mediumBrush, 255 + offSet, offSet3);
                g.FillEllipse(lowBrush, 255 + 50, offSet1, 10, 10);
                g.DrawString("注意", tipFont, lowBrush, 255 + 50 + offSet + 3, offSet3);
                g.FillEllipse(highBrush, 255 + 50 + 50, offSet1, 10, 10);
                g.DrawString("预警", tipFont, highBrush, 255 + 50 + 50 + offSet + 3, offSet3 - 1);
                tipPen.Dispose();
                tipFont.Dispose();
                mediumBrush.Dispose();
                lowBrush.Dispose();
                highBrush.Dispose();

            }

            Pen p;
			p=new Pen(backPenColor,backPenSize);//画线
            // Baseline 25 pixels above the bottom; the bars in ShowOtherNewImage rise from this
            // same height, and the labels start at Height-26, in the strip under it.
            g.DrawLine(p, new Point(0, picOtherNew.Height - 25), new Point(picOtherNew.Width, picOtherNew.Height - 25));
            if (isShowTitle)//如果要求显示标题文字 则执行以下
            {
                // Title x is a third of the width by integer division, less the font size divided
                // by 1.5 for each character: a 410-wide box and a 6-character, 12-point title give
                // 136 - 48 = 88.
                using (SolidBrush titleBrush = new SolidBrush(titleBrushColor))
                    g.DrawString(title, titleFont, titleBrush, new PointF(picOtherNew.Width/3 - title.Length * titleFont.Size / 1.5f, 10));
            }

            Font itemFont = itemFont1 ?? new Font("Nirmala UI", itemFontSize1, FontStyle.Regular);  //未设置ItemFont1时按ItemFontSize1
            SolidBrush itemBrush = new SolidBrush(itemBrushColor);

			float x;
			float y;
            float off_x = 13f;
            // x is one tenth of the width by integer division (410 gives 41); the five columns sit
            // at x, 3x, 5x, 7x and 9x, shared with the bars and the numbers.
            x = this.Width / 10;
            y = picOtherNew.Height - 26;
            // Each label shifts left by half its character count times the font size, plus off_x;
            // for 心率 at 16 points and x 41 that is 41 - 16 - 13 + 2 = 14, and only the first two
            // labels get the 2 pixels back.
            g.DrawString(itemString1,itemFont,itemBrush,new PointF(x*1-itemString1.Length*itemFont.Size/2-off_x + 2,y));
			g.DrawString(itemString2,itemFont,itemBrush,new PointF(x*3-itemString2.Length*itemFont.Size/2-off_x+2,y));
			g.DrawString(itemString3,itemFont,itemBrush,new PointF(x*5-itemString3.Length*itemFont.Size/2-off_x,y));
			g.DrawString(itemString4,itemFont,itemBrush,new PointF(x*7-itemString4.Length*itemFont.Size/2-off_x,y));
			g.DrawString(itemString5,itemFont,itemBrush,new PointF(x*9-itemString5.Length*itemFont.Size/2-off_x,y));	
            
            itemBrush.Dispose();
            // Only the font built here is disposed; a font taken from ItemFont1 is left alone.
            if (itemFont != itemFont1) itemFont.Dispose();
            p.Dispose();
            path.Dispose();
            g.Dispose();
            return NewB;
						
		}
		#endregion


		#region public methods
		/// <summary>
		/// Redraws the whole frame from scratch for five values in label order. Any negative value
		/// drops the call, keeping the previous image and shownItems. Bar heights are 0.99 pixels
		/// per unit and nothing scales them to the box, so in a 240-high box a value above about
		/// 217 reaches past the top.
		/// </summary>
		public void ShowOtherNewImage(float item1,float item2,float item3,float item4,float item5)
		{

            if (item1 < 0 || item2 < 0 || item3 < 0 || item4 < 0 || item5 < 0)
                return; 
            // Stored before drawing so picOtherNew_Redize can repaint these values at a new size.
            shownItems = new[] { item1, item2, item3, item4, item5 };
			// Only updates the recorded size; the frame is drawn the same way either way.
			if(picOtherNew.Height!=lastTimeSystemWindowHeight||picOtherNew.Width!=lastTimeSystemWindowWidth)
			{
				RefurbishArray();
			}
			// The background comes first so the bars and numbers paint over the baseline and
			// labels.
			Bitmap NewB = RefBackGround();//创建画布

			Graphics g = Graphics.FromImage(NewB);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            float x;
			x=this.Width/10;
            float lineOffset = 0;
            float hValue = 0.99f;
            float y;
            y = picOtherNew.Height - 25;
			// Bar pen width is Width/11 by integer division (410 gives 37); each line is centred
			// on its column x, so the bar spans about half that width on each side.
			float width=this.Width/11;
			// Worked example, 410x240 box: item1 = 72 gives a bar at x 41 from y 215 up to 215 -
			// 71.28 = 143.72.
			using (Pen linePen = new Pen(ItemLineColor1,width)) g.DrawLine(linePen,new PointF(x*1+lineOffset,y),new PointF(x*1+lineOffset,y-(item1*hValue)));
			using (Pen linePen = new Pen(ItemLineColor2,width)) g.DrawLine(linePen,new PointF(x*3+lineOffset,y),new PointF(x*3+lineOffset,y-(item2*hValue)));
			using (Pen linePen = new Pen(ItemLineColor3,width)) g.DrawLine(linePen,new PointF(x*5+lineOffset,y),new PointF(x*5+lineOffset,y-(item3*hValue)));
			using (Pen linePen = new Pen(ItemLineColor4,width)) g.DrawLine(linePen,new PointF(x*7+lineOffset,y),new PointF(x*7+lineOffset,y-(item4*hValue)));
			using (Pen linePen = new Pen(ItemLineColor5,width)) g.DrawLine(linePen,new PointF(x*9+lineOffset,y),new PointF(x*9+lineOffset,y-(item5*hValue)));


            // Numbers are placed by magnitude rather than measured text: 100 and up shift 34 left,
            // 10 and up 23, otherwise 13. The top of each number sits at Height-35 minus the bar
            // height minus 28, so it rides above the bar top.
            float locWidth = -12;
            float locWidthFor3Digits = -34;
            float locWidthFor2Digits = -23;
            float locWidthFor1Digits = -13;
            float locHeightOfCenter = picOtherNew.Height - 35;
            float locHeightOffset = 28;
            Font tmpFont = new Font("Nirmala UI", 25f, FontStyle.Regular);
            // Continuing item1 = 72: it has two digits, so the text goes at x 41 - 23 = 18, y 205
            // - 71.28 - 28 = 105.72. A value such as 72.5 prints as 72.5 but still gets the
            // two-digit shift.
            if (item1 >= 100)
            {
                locWidth = locWidthFor3Digits;
            }
            else if (item1 >= 10)
            {
                locWidth = locWidthFor2Digits;
            }
            else
            {
                locWidth = locWidthFor1Digits;
            }
            using (SolidBrush valueBrush = new SolidBrush(itemvalueColor1))
                g.DrawString(item1.ToString(), tmpFont, valueBrush, new PointF(x * 1 + locWidth, locHeightOfCenter - (item1 * hValue) - locHeightOffset));
            if (item2 >= 100)
            {
                locWidth = locWidthFor3Digits;
            }
            else if (item2 >= 10)
            {
                locWidth = locWidthFor2Digits;
            }
            else
            {
                locWidth = locWidthFor1Digits;
            }
            using (SolidBrush valueBrush = new SolidBrush(itemvalueColor2))
                g.DrawString(item2.ToString(), tmpFont, valueBrush, new PointF(x * 3 + locWidth, locHeightOfCenter - (item2 * hValue) - locHeightOffset));
            if (item3 >= 100)
            {
                locWidth = locWidthFor3Digits;
            }
            else if (item3 >= 10)
            {
                locWidth = locWidthFor2Digits;
            }
            else
            {
                locWidth = locWidthFor1Digits;
            }
            using (SolidBrush valueBrush = new SolidBrush(itemvalueColor3))
                g.DrawString(item3.ToString(), tmpFont, valueBrush, new PointF(x * 5 + locWidth, locHeightOfCenter - (item3 * hValue) - locHeightOffset));
            if (item4 >= 100)
            {
                locWidth = locWidthFor3Digits;
            }
            else if (item4 >= 10)
            {
                locWidth = locWidthFor2Digits;
            }
            else
            {
                locWidth = locWidthFor1Digits;
            }
            using (SolidBrush valueBrush = new SolidBrush(itemvalueColor4))
                g.DrawString(item4.ToString(), tmpFont, valueBrush, new PointF(x * 7 + locWidth, locHeightOfCenter - (item4 * hValue) - locHeightOffset));
            if (item5 >= 100)
            {
                locWidth = locWidthFor3Digits;
            }
            else if (item5 >= 10)
            {
                locWidth = locWidthFor2Digits;
            }
            else
            {
                locWidth = locWidthFor1Digits;
            }
            using (SolidBrush valueBrush = new SolidBrush(itemvalueColor5))
                g.DrawString(item5.ToString(), tmpFont, valueBrush, new PointF(x * 9 + locWidth, locHeightOfCenter - (item5 * hValue) - locHeightOffset));

            tmpFont.Dispose();
            g.Dispose();
            // The old image is read before the swap so it can be released once the picture box no
            // longer shows it.
            Image oldImage = picOtherNew.Image;
			picOtherNew.Image = NewB;
            // BeginInvoke needs a created handle; without one the old bitmap is not queued for
            // disposal here.
            if (oldImage != null && picOtherNew.IsHandleCreated) picOtherNew.BeginInvoke(new Action(oldImage.Dispose));  //由定时器线程调用：旧图在界面线程画完后再释放
			
		}
        //根据正常预警值设置基本参数颜色等 这个是核心不可修改
		public void changeColor(float item1,float item2,float item3,float item4,float item5)
		{
			//舒张压
			if(item4<90&&item4>=60)
			{
				// Item4: 60 up to but not including 90 is medium, 0 is also medium, and every
				// other value, including negatives and 90 or more, is high. Only colors change
				// here; nothing redraws until ShowOtherNewImage.
				ItemLineColor4=mediumValueColor;
				ItemvalueColor4=mediumValueBrushColor;
			}
			else if (item4==0)
			{
				ItemLineColor4=mediumValueColor;
				ItemvalueColor4=mediumValueBrushColor;		
			}
			else
			{
				ItemLineColor4=highValueColor;
				ItemvalueColor4=highValueBrushColor;
			}
			//收缩压
			if(item3<130&&item3>=90)
			{
				// Item3 has the same shape, with 90 up to but not including 130 as medium; for
				// example, 130 or 85 gives the high colors.
				ItemLineColor3=mediumValueColor;
				ItemvalueColor3=mediumValueBrushColor;
			}
			else if (item3==0)
			{
				ItemLineColor3=mediumValueColor;
				ItemvalueColor3=mediumValueBrushColor;
			}
			else
			{
				ItemLineColor3=highValueColor;
				ItemvalueColor3=highValueBrushColor;	
			}
			//心率 
			if(item1>0 && item1<60)
			{
				// Item1 has three bands: above 0 and under 60 is low, 60 to under 100 is medium,
				// and 100 and up is high; 0 is medium. A negative value matches no branch and
				// keeps the previous colors.
				ItemLineColor1=lowValueColor;
				ItemvalueColor1=lowValueBrushColor;
			}
			else if(item1>=60&&item1<100)
			{
				ItemLineColor1=mediumValueColor;
				ItemvalueColor1=mediumValueBrushColor;
			}
			else if(item1>=100)
			{
				ItemLineColor1=highValueColor;
				ItemvalueColor1=highValueBrushColor;		
			}
			else if (item1==0)
			{
				ItemLineColor1=mediumValueColor;
				ItemvalueColor1=mediumValueBrushColor;
			}
			
			//脉搏血氧
			if(item2>0 && item2<90)
			{
				// Item2 runs the other way: above 0 and under 90 is high, 90 to under 95 is low,
				// and 95 and up is medium; 0 is medium and negatives change nothing. For example,
				// 93 gives the low colors.
				ItemLineColor2=highValueColor;
				ItemvalueColor2=highValueBrushColor;
			}
			else if(item2>=90&&item2<95)
			{
				ItemLineColor2=lowValueColor;
				ItemvalueColor2=lowValueBrushColor;
			}
			else if(item2>=95)
			{
				ItemLineColor2=mediumValueColor;
				ItemvalueColor2=mediumValueBrushColor;
			}	
			else if (item2==0)
			{
			    ItemLineColor2=mediumValueColor;
				ItemvalueColor2=mediumValueBrushColor;		
			}
			
			//微循环
			if(item5>0 && item5<70)
			{
				// Item5 uses the same order as item2 with 70 and 80 as bounds: 65 gives high, 75
				// low and 85 medium.
				ItemLineColor5=highValueColor;
				ItemvalueColor5=highValueBrushColor;
			}
			else if(item5>=70&&item5<80)
			{
				ItemLineColor5=lowValueColor;
				ItemvalueColor5=lowValueBrushColor;
			}
			else if(item5>=80)
			{
				ItemLineColor5=mediumValueColor;
				ItemvalueColor5=mediumValueBrushColor;
			}
			else if (item5==0)
			{
				ItemLineColor5=mediumValueColor;
				ItemvalueColor5=mediumValueBrushColor;
			}
		}
		#endregion

		/// <summary>
		/// 刷新
		/// </summary>
		private void RefurbishArray()
		{
			// Records the current picture box size; ShowOtherNewImage calls this only when the
			// size differs from the last record.
			lastTimeSystemWindowHeight=picOtherNew.Height;
			lastTimeSystemWindowWidth=picOtherNew.Width;		
		}

		private void picOtherNew_Load(object sender, System.EventArgs e)
		{
			// Seeds the recorded size when the control loads, so the first ShowOtherNewImage at
			// that size finds no change.
			lastTimeSystemWindowHeight=picOtherNew.Height;
			lastTimeSystemWindowWidth=picOtherNew.Width;
		}

		private void picOtherNew_Redize(object sender, System.EventArgs e)
		{
			// Redraws the last accepted values at the new size; since ShowOtherNewImage sizes the
			// bitmap from picOtherNew, this keeps the picture matched to the box after a resize.
			ShowOtherNewImage(shownItems[0], shownItems[1], shownItems[2], shownItems[3], shownItems[4]);
		}
	}
}
