/*
 * Renders five non-negative readings as vertical bars labelled RR, SDNN, RMSSD, NN50 and PNN50 in
 * a Windows Forms user control. Each accepted call to ShowRRNewImage stores the values and has
 * RefBackGround build a new bitmap with the background, an optional legend box, a baseline, an
 * optional title and the axis labels. It then draws the bars and their numbers onto that bitmap
 * and swaps it into the docked picture box. changeColor recolors only the third bar and its
 * number, and the change shows at the next draw. The picture box's Resize event replays the last
 * stored values so the chart is rebuilt at the new size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace lorrelio
{
    public class DrawRRNew : UserControl
    {
        //由于闪烁如下刷新方法：
        public DrawRRNew()
        {
            // Creates and docks the picture box and hooks the Resize and Load handlers before the
            // paint styles are set. The styles affect this control's own painting, while the chart
            // itself is shown as the picture box's Image.
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }
        /// <summary>
        /// The only child control. It fills this control and displays each bitmap built by
        /// ShowRRNewImage, and its size sets the bitmap size, the baseline and the label heights.
        /// </summary>
        private MyPictureBox picRRNew;

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Builds the layout in code: the picture box is docked to fill the control at a starting
        /// size of 410 by 240, which the control copies as its own size. Layout stays suspended
        /// until both handlers are attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.picRRNew = new MyPictureBox();
            this.SuspendLayout();
            // 
            // picOther
            // 
            this.picRRNew.Anchor = (System.Windows.Forms.AnchorStyles.Right);
            this.picRRNew.BackColor = System.Drawing.Color.Transparent;
            this.picRRNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRRNew.Location = new System.Drawing.Point(0, 0);
            this.picRRNew.Name = "picOtherNew";
            this.picRRNew.Size = new System.Drawing.Size(410, 240);
            this.picRRNew.TabIndex = 0;
            this.picRRNew.TabStop = false;
            this.picRRNew.Resize += new System.EventHandler(this.picRRNew_Redize);
            // 
            // showOther
            // 
            this.Controls.Add(this.picRRNew);
            this.Name = "showOtherNew";
            this.Size = this.picRRNew.Size;
            this.Load += new System.EventHandler(this.picRRNew_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose; the base call runs in
            // both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// None of these setters triggers a redraw. New colors, fonts and flags are read only the
        /// next time ShowRRNewImage or a resize rebuilds the bitmap.
        /// </summary>
        [Browsable(true), Category("RR设置"), Description("背景颜色")]
        //背景颜色
        public Color BackGroundColor
        {
            get
            {
                return backGroundColor;
            }
            set
            {
                backGroundColor = value;
            }
        }
        [Browsable(true), Category("RR设置"), Description("底部分界线条颜色")]
        //底部分界线条颜色
        public Color BackBottomLineColor
        {
            get
            {
                return backPenColor;
            }
            set
            {
                backPenColor = value;
            }

        }
        [Browsable(true), Category("RR设置"), Description("底部分界线条宽度")]
        //底部分界线条宽度
        public float BackPenSize
        {
            get
            {
                return backPenSize;
            }
            set
            {
                backPenSize = value;
            }
        }

        [Browsable(true), Category("RR设置"), Description("标题文字内容")]
        //标题文字内容
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }
        [Browsable(true), Category("RR设置"), Description("标题文字字体格式")]
        //标题文字字体格式
        public Font TitleFont
        {
            get
            {
                return titleFont;
            }
            set
            {
                titleFont = value;
            }
        }
        [Browsable(true), Category("RR设置"), Description("标题文字颜色")]
        //标题文字颜色
        public Color TitleBtushColor
        {
            get
            {
                return titleBrushColor;
            }
            set
            {
                titleBrushColor = value;
            }
        }

        [Browsable(true), Category("RR设置"), Description("设置是否显示标题")]
        //设置是否显示标题 
        public bool IsShowTitle
        {
            get { return isShowTitle; }
            set { isShowTitle = value; }
        }
        /// <summary>
        /// When false, RefBackGround skips both the rounded outline and the three colored legend
        /// dots with their words.
        /// </summary>
        [Browsable(true), Category("RR设置"), Description("设置是否显示提示信息")]
        public bool IsShowTip
        {
            get { return isShowTip; }
            set { isShowTip = value; }
        }

        /// <summary>
        /// The high, medium and low pairs feed both the legend drawn by RefBackGround and the
        /// recoloring done by changeColor. The plain color paints a bar and the Brush color paints
        /// its number.
        /// </summary>
        [Browsable(true), Category("RR设置"), Description("动态线高颜色")]
        public Color HighValueColor
        {
            get
            {
                return highValueColor;
            }
            set
            {
                highValueColor = value;
            }
        }
        [Browsable(true), Category("RR设置"), Description("动态线高文字颜色")]
        public Color HighValueBrushColor
        {
            get
            {
                return highValueBrushColor;
            }
            set
            {
                highValueBrushColor = value;
            }
        }
        [Browsable(true), Category("RR设置"), Description("动态线中颜色")]
        public Color MediumValueColor
        {
            get
            {
                return mediumValueColor;
            }
            set
            {
                mediumValueColor = value;
            }
        }
        [Browsable(true), Category("RR设置"), Description("动态线中文字颜色")]
        public Color MediumValueBrushColor
        {
            get
            {
                return mediumValueBrushColor;
            }
            set
            {
                mediumValueBrushColor = value;
            }
        }

        [Browsable(true), Category("RR设置"), Description("动态线低颜色")]
        public Color LowValueColor
        {
            get
            {
                return lowValueColor;
            }
            set
            {
                lowValueColor = value;
            }
        }
        [Browsable(true), Category("RR设置"), Description("动态线低文字颜色")]
        public Color LowValueBrushColor
        {
            get
            {
                return lowValueBrushColor;
            }
            set
            {
                lowValueBrushColor = value;
            }
        }

        [Browsable(true), Category("RR设置"), Description("背景item文字字体大小")]
        //背景item文字字体大小
        public float ItemFontSize1
        {
            get
            {
                return itemFontSize1;
            }
            set
            {
                itemFontSize1 = value;
            }
        }
        [Browsable(true), Category("RR设置"), Description("背景item文字字体格式")]
        //背景item文字字体格式
        public Font ItemFont1
        {
            get
            {
                return itemFont1;
            }
            set
            {
                itemFont1 = value;
            }
        }
        [Browsable(true), Category("RR设置"), Description("背景item文字字体颜色")]
        //背景item文字字体颜色
        public Color ItemBrushColor
        {
            get
            {
                return itemBrushColor;
            }
            set
            {
                itemBrushColor = value;

            }
        }
        /// <summary>
        /// Bar colors for the five positions, left to right. changeColor overwrites ItemLineColor3
        /// and ItemvalueColor3, so a value set here for position three lasts only until changeColor
        /// next matches one of its ranges.
        /// </summary>
        [Browsable(true), Category("RR设置"), Description("背景item动态线条初始颜色")]
        public Color ItemLineColor1
        {
            get { return itemLineColor1; }
            set { itemLineColor1 = value; }
        }
        [Browsable(true), Category("RR设置"), Description("背景item动态线条初始颜色")]
        public Color ItemLineColor2
        {
            get { return itemLineColor2; }
            set { itemLineColor2 = value; }
        }
        [Browsable(true), Category("RR设置"), Description("背景item动态线条初始颜色")]
        public Color ItemLineColor3
        {
            get { return itemLineColor3; }
            set { itemLineColor3 = value; }
        }
        [Browsable(true), Category("RR设置"), Description("背景item动态线条初始颜色")]
        public Color ItemLineColor4
        {
            get { return itemLineColor4; }
            set { itemLineColor4 = value; }
        }
        [Browsable(true), Category("RR设置"), Description("背景item动态线条初始颜色")]
        public Color ItemLineColor5
        {
            get { return itemLineColor5; }
            set { itemLineColor5 = value; }
        }
        /// <summary>
        /// Number colors, paired by position with the ItemLineColor properties.
        /// </summary>
        [Browsable(true), Category("RR设置"), Description("背景item动态文字初始颜色")]
        public Color ItemvalueColor1
        {
            get { return itemvalueColor1; }
            set { itemvalueColor1 = value; }
        }
        [Browsable(true), Category("RR设置"), Description("背景item动态文字初始颜色")]
        public Color ItemvalueColor2
        {
            get { return itemvalueColor2; }
            set { itemvalueColor2 = value; }
        }
        [Browsable(true), Category("RR设置"), Description("背景item动态文字初始颜色")]
        public Color ItemvalueColor3
        {
            get { return itemvalueColor3; }
            set { itemvalueColor3 = value; }
        }
        [Browsable(true), Category("RR设置"), Description("背景item动态文字初始颜色")]
        public Color ItemvalueColor4
        {
            get { return itemvalueColor4; }
            set { itemvalueColor4 = value; }
        }
        [Browsable(true), Category("RR设置"), Description("背景item动态文字初始颜色")]
        public Color ItemvalueColor5
        {
            get { return itemvalueColor5; }
            set { itemvalueColor5 = value; }
        }

        /// <summary>
        /// Picture box size recorded at Load, and refreshed through RefurbishArray when
        /// ShowRRNewImage finds the size has changed.
        /// </summary>
        private int lastTimeSystemWindowHeight = 0;
        private int lastTimeSystemWindowWidth = 0;
        /// <summary>
        /// Replaced with a new array on every accepted call, never changed in place.
        /// </summary>
        private float[] shownItems = new float[5];  //最近显示的数值，改变大小时重画
        //背景参数
        //背景图
        Color backGroundColor = Color.FromArgb(59, 46, 88);
        Color backPenColor = Color.Gray;
        float backPenSize = 2f;

        //标题
        string title = "HRV";
        Font titleFont = new Font("宋体", 12, FontStyle.Regular);
        Color titleBrushColor = Color.Gray;
        bool isShowTitle = true;
        bool isShowTip = true;
        //高
        Color highValueColor = Color.Red;
        Color highValueBrushColor = Color.Red;
        //中
        Color mediumValueColor = Color.Green;
        Color mediumValueBrushColor = Color.Green;

        //低
        Color lowValueColor = Color.Blue;
        Color lowValueBrushColor = Color.Blue;

        //其它图像的参数
        //横坐标字符串

        string itemString1 = "RR";
        /// <summary>
        /// The five axis labels in bar order. Each label's length times the item font size is used
        /// to center it under its bar.
        /// </summary>
        string itemString2 = "SDNN";
        string itemString3 = "RMSSD";
        string itemString4 = "NN50";
        string itemString5 = "PNN50";
        private static float itemFontSize1 = 10;
        /// <summary>
        /// Its Size, 17, serves as the per-character width estimate when the axis labels are
        /// centered.
        /// </summary>
        Font itemFont1 = new Font("Nirmala UI", 17, FontStyle.Regular);
        Color itemBrushColor = Color.Gray;
        Color itemLineColor1 = Color.DarkGreen;
        Color itemLineColor2 = Color.DarkGreen;
        Color itemLineColor3 = Color.DarkGreen;
        Color itemLineColor4 = Color.DarkGreen;
        Color itemLineColor5 = Color.DarkGreen;
        Color itemvalueColor1 = Color.DarkGreen;
        Color itemvalueColor2 = Color.DarkGreen;
        Color itemvalueColor3 = Color.DarkGreen;
        Color itemvalueColor4 = Color.DarkGreen;
        Color itemvalueColor5 = Color.DarkGreen;
        /// <summary>
        /// 绘制背景图
        /// </summary>
        /// <returns></returns>
        private Bitmap RefBackGround()
        {
            // A new bitmap the size of the picture box is made on every call, and the caller owns
            // it.
            Bitmap RRNewImag = new Bitmap(picRRNew.Width, picRRNew.Height);
            Graphics g = Graphics.FromImage(RRNewImag);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic; //使绘图质量最高，即消除锯齿
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;  //绘制文本的时候也消除锯齿
            // Clearing fills the whole bitmap, so nothing from earlier frames shows through.
            g.Clear(backGroundColor);
            int m = 5;
            // Legend box: the left edge is fixed at 250, the width is Width minus 252 and the
            // height is Height minus 210. At the default 410 by 240 this gives a box of 158 by 30
            // at (250, 1).
            Rectangle r = new Rectangle(250, 1, this.Width - 252, this.Height - 210);
            // A rounded rectangle with a corner radius of 5. Each side line runs between quarter
            // arcs drawn in 10-pixel squares at the corners, going clockwise from the top-left.
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            path.AddArc(new Rectangle(new Point(r.X, r.Y), new Size(2 * m, 2 * m)), 180, 90);
            path.AddLine(new Point(r.X + m, r.Y), new Point(r.Right - m, r.Y));
            path.AddArc(new Rectangle(new Point(r.Right - 2 * m, r.Y), new Size(2 * m, 2 * m)), 270, 90);
            path.AddLine(new Point(r.Right, r.Y + m), new Point(r.Right, r.Bottom - m));
            path.AddArc(new Rectangle(new Point(r.Right - 2 * m, r.Bottom - 2 * m), new Size(2 * m, 2 * m)), 0, 90);
            path.AddLine(new Point(r.Right - m, r.Bottom), new Point(r.X + m, r.Bottom));
            path.AddArc(new Rectangle(new Point(r.X, r.Bottom - 2 * m), new Size(2 * m, 2 * m)), 90, 90);
            path.AddLine(new Point(r.X, r.Bottom - m), new Point(r.X, r.Y + m));
            path.CloseFigure();
            if (isShowTip == true)
            {
                Pen tipPen = new Pen(Color.Gray, 1);
                Font tipFont = new Font("Nirmala UI", 12);
                SolidBrush mediumBrush = new SolidBrush(mediumValueBrushColor);
                SolidBrush lowBrush = new SolidBrush(lowValueBrushColor);
                SolidBrush highBrush = new SolidBrush(highValueBrushColor);
                g.DrawPath(tipPen, path);
                // WidthLocation is passed as the y of each 10-pixel dot and HeightLocation as the
                // y of its word, which places the legend inside the top of the box. The x
                // positions are fixed, so the legend does not move when the width changes.
                float WidthLocation = 11;
                float HeightLocation = 6;
                g.FillEllipse(mediumBrush, 255, WidthLocation, 10, 10);
                g.DrawString("正常", tipFont, mediumBrush, 265, HeightLocation);
                g.FillEllipse(lowBrush, 305, WidthLocation, 10, 10);
                g.DrawString("注意", tipFont, lowBrush, 318, HeightLocation);
                g.FillEllipse(highBrush, 358, WidthLocation, 10, 10);
                g.DrawString("预警", tipFont, highBrush, 370, HeightLocation - 1);
                tipPen.Dispose();
                tipFont.Dispose();
                mediumBrush.Dispose();
                lowBrush.Dispose();
                highBrush.Dispose();
            }
            Pen penLine = new Pen(backPenColor, backPenSize);
            // Baseline 25 pixels above the bottom edge, across the full width; the bars grow
            // upward from this height.
            g.DrawLine(penLine, 0, picRRNew.Height - 25, picRRNew.Width, picRRNew.Height - 25);
            // The title's x is one third of the width minus the title length times the font size
            // over 1.5. At width 410 with "HRV" in size 12 this is 136 minus 24, which gives 112,
            // and the y is 10.
            if (isShowTitle == true)
            {
                using (SolidBrush titleBrush = new SolidBrush(titleBrushColor))
                    g.DrawString(title, titleFont, titleBrush, new PointF((float)(picRRNew.Width / 3 - title.Length * titleFont.Size / 1.5), 10));
            }
            float stepWidth, locHeight, locWidth;
            // Integer division happens before conversion: a width of 410 gives 41. The labels and
            // bars sit at the odd multiples 41, 123, 205, 287 and 369.
            stepWidth = this.Width / 10;
            locHeight = picRRNew.Height - 28;
            // Subtracting -1 moves every label one pixel right; labels three, four and five get
            // extra offsets of 1, 0 and 3.
            locWidth = -1;
            SolidBrush itemBrush = new SolidBrush(itemBrushColor);
            // For "RR" at size 17 and step 41: 41 minus 2 times 17 over 2, plus 1, gives an x of
            // 25, at a y of Height minus 28.
            g.DrawString(itemString1, itemFont1, itemBrush, new PointF(stepWidth * 1 - itemString1.Length * itemFont1.Size / 2 - locWidth, locHeight));
            g.DrawString(itemString2, itemFont1, itemBrush, new PointF(stepWidth * 3 - itemString2.Length * itemFont1.Size / 2 - locWidth, locHeight));
            g.DrawString(itemString3, itemFont1, itemBrush, new PointF(stepWidth * 5 - itemString3.Length * itemFont1.Size / 2 - locWidth + 1, locHeight));
            g.DrawString(itemString4, itemFont1, itemBrush, new PointF(stepWidth * 7 - itemString4.Length * itemFont1.Size / 2 - locWidth + 0, locHeight));
            g.DrawString(itemString5, itemFont1, itemBrush, new PointF(stepWidth * 9 - itemString5.Length * itemFont1.Size / 2 - locWidth + 3, locHeight));

            // Brushes, pen, path and graphics are released here, but the bitmap is returned still
            // in use.
            itemBrush.Dispose();
            penLine.Dispose();
            path.Dispose();
            g.Dispose();
            return RRNewImag;
        }

        /// <summary>
        /// Draws one frame from five values. A single negative value drops the whole call, so the
        /// previous image and stored values stay as they were. Otherwise the values are kept for
        /// redraws on resize, a fresh background is built, the bars and numbers are drawn on it,
        /// and it replaces the shown image.
        /// </summary>
        public void ShowRRNewImage(float item1, float item2, float item3, float item4, float item5)
        {
            if (item1 < 0 || item2 < 0 || item3 < 0 || item4 < 0 || item5 < 0)
                return;
            shownItems = new[] { item1, item2, item3, item4, item5 };
            // This only records the new size; the frame is rebuilt in full either way.
            if (picRRNew.Height != lastTimeSystemWindowHeight || picRRNew.Width != lastTimeSystemWindowWidth)
            {
                RefurbishArray();
            }
            //背景图
            Bitmap RRNewImag = RefBackGround();
            Graphics g = Graphics.FromImage(RRNewImag);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic; //使绘图质量最高，即消除锯齿
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;  //绘制文本的时候也消除锯齿

            // Uses the same integer-division step as the background so the bars sit on the label
            // centers. The bar width is Width over 11, also integer division, which gives 37 at
            // width 410.
            float stepWidth = this.Width / 10;
            float lineOffset = 0;// 线条偏移 
            // Bars are 0.9 pixels tall per unit, rising from the baseline at Height minus 25. A
            // value of 50 at height 240 runs from y 215 up to y 170.
            float hValue = 0.9f;
            float locHeight = picRRNew.Height - 25;
            float lineWidth = this.Width / 11; //设置指示线宽;
            //线条
            using (Pen linePen = new Pen(ItemLineColor1, lineWidth)) g.DrawLine(linePen, new PointF(stepWidth * 1 + lineOffset + 2.5f, locHeight), new PointF(stepWidth * 1 + lineOffset + 2.5f, locHeight - item1 * hValue));
            using (Pen linePen = new Pen(ItemLineColor2, lineWidth)) g.DrawLine(linePen, new PointF(stepWidth * 3 + lineOffset, locHeight), new PointF(stepWidth * 3 + lineOffset, locHeight - item2 * hValue));
            using (Pen linePen = new Pen(ItemLineColor3, lineWidth)) g.DrawLine(linePen, new PointF(stepWidth * 5 + lineOffset, locHeight), new PointF(stepWidth * 5 + lineOffset, locHeight - item3 * hValue));
            using (Pen linePen = new Pen(ItemLineColor4, lineWidth)) g.DrawLine(linePen, new PointF(stepWidth * 7 + lineOffset, locHeight), new PointF(stepWidth * 7 + lineOffset, locHeight - item4 * hValue));
            using (Pen linePen = new Pen(ItemLineColor5, lineWidth)) g.DrawLine(linePen, new PointF(stepWidth * 9 + lineOffset, locHeight), new PointF(stepWidth * 9 + lineOffset, locHeight - item5 * hValue));
            //绘制数值

            float locWidth = -12;
            // The number's x offset is chosen by size: at least 100 uses -34, at least 10 uses
            // -23, and anything smaller uses -13. For example, item2 of 45 takes -23, so at step
            // 41 its text starts at x 100.
            float locWidthFor3Digits = -34;
            float locWidthFor2Digits = -23;
            float locWidthFor1Digits = -13;
            // The number's y is 35 plus 28 pixels above the bottom, raised by the bar height. A
            // value of 50 at height 240 gives 205 minus 45 minus 28, which is 132.
            float locHeightOfCenter = picRRNew.Height - 35;
            float locHeightOffset = 28f;
            // One font is shared by all five numbers and disposed after the last one is drawn.
            Font font = new Font("Nirmala UI", 25, FontStyle.Regular);

            if (item1 >= 100)
                locWidth = locWidthFor3Digits;
            else if (item1 >= 10)
                locWidth = locWidthFor2Digits;
            else
                locWidth = locWidthFor1Digits;
            using (SolidBrush valueBrush = new SolidBrush(itemvalueColor1))
                g.DrawString(item1.ToString(), font, valueBrush, new PointF(stepWidth * 1 + locWidth, locHeightOfCenter - item1 * hValue - locHeightOffset));
            if (item2 >= 100)
                locWidth = locWidthFor3Digits;
            else if (item2 >= 10)
                locWidth = locWidthFor2Digits;
            else
                locWidth = locWidthFor1Digits;
            using (SolidBrush valueBrush = new SolidBrush(itemvalueColor2))
                g.DrawString(item2.ToString(), font, valueBrush, new PointF(stepWidth * 3 + locWidth, locHeightOfCenter - item2 * hValue - locHeightOffset));
            if (item3 >= 100)
                locWidth = locWidthFor3Digits;
            else if (item3 >= 10)
                locWidth = locWidthFor2Digits;
            else
                locWidth = locWidthFor1Digits;
            using (SolidBrush valueBrush = new SolidBrush(itemvalueColor3))
                g.DrawString(item3.ToString(), font, valueBrush, new PointF(stepWidth * 5 + locWidth, locHeightOfCenter - item3 * hValue - locHeightOffset));
            if (item4 >= 100)
                locWidth = locWidthFor3Digits;
            else if (item4 >= 10)
                locWidth = locWidthFor2Digits;
            else
                locWidth = locWidthFor1Digits;
            using (SolidBrush valueBrush = new SolidBrush(itemvalueColor4))
                g.DrawString(item4.ToString(), font, valueBrush, new PointF(stepWidth * 7 + locWidth, locHeightOfCenter - item4 * hValue - locHeightOffset));
            if (item5 >= 100)
                locWidth = locWidthFor3Digits;
            else if (item5 >= 10)
                locWidth = locWidthFor2Digits;
            else
                locWidth = locWidthFor1Digits;
            using (SolidBrush valueBrush = new SolidBrush(itemvalueColor5))
                g.DrawString(item5.ToString(), font, valueBrush, new PointF(stepWidth * 9 + locWidth, locHeightOfCenter - item5 * hValue - locHeightOffset));
            font.Dispose();
            g.Dispose();
            // The old image is read before the assignment, so it can still be released after the
            // picture box has switched to the new bitmap.
            Image oldImage = picRRNew.Image;
            picRRNew.Image = RRNewImag;
            if (oldImage != null && picRRNew.IsHandleCreated) picRRNew.BeginInvoke(new Action(oldImage.Dispose));  //由定时器线程调用：旧图在界面线程画完后再释放
        }

        /// <summary>
        /// Picks colors for the third bar and its number from a value. Above 0 and below 20 takes
        /// the high pair, 20 up to 30 takes the low pair, and 30 or above, or exactly 0, takes the
        /// medium pair; for example, 25 gives the low pair. A negative value changes nothing, and
        /// nothing is redrawn until ShowRRNewImage runs again.
        /// </summary>
        public void changeColor( float item3)
        {
            if (item3 > 0 && item3 < 20)
            {
                ItemLineColor3 = highValueColor;
                ItemvalueColor3 = highValueBrushColor;
            }
            else if (item3 >= 20 && item3 < 30)
            {
                ItemLineColor3 = lowValueColor;
                ItemvalueColor3 = lowValueBrushColor;
            }
            else if (item3 >= 30)
            {
                ItemLineColor3 = mediumValueColor;
                ItemvalueColor3 = mediumValueBrushColor;
            }
            else if (item3 == 0)
            {
                ItemLineColor3 = mediumValueColor;
                ItemvalueColor3 = mediumValueBrushColor;
            }
          
        }


        /// <summary>
        /// Stores the current picture box size as the last seen size; Load makes the same two
        /// assignments.
        /// </summary>
        private void RefurbishArray()
        {
            lastTimeSystemWindowHeight = picRRNew.Height;
            lastTimeSystemWindowWidth = picRRNew.Width;
        }
        private void picRRNew_Load(object sender, System.EventArgs e)
        {
            lastTimeSystemWindowHeight = picRRNew.Height;
            lastTimeSystemWindowWidth = picRRNew.Width;
        }
        //自适应
        private void picRRNew_Redize(object sender, System.EventArgs e)
        {
            // Replays the last accepted values so the chart is rebuilt at the new picture box
            // size. Before any data arrives these are five zeros, which draw zero-height bars
            // labelled 0.
            ShowRRNewImage(shownItems[0], shownItems[1], shownItems[2], shownItems[3], shownItems[4]);
        }



    }
}
