/*
 * Waveform chart control. Incoming (x, y) values are converted to pixels at a fixed scale and kept
 * in a sliding buffer. ShowPoint renders them as a connected line over a new background bitmap
 * from RefBackGround and sets the result on picPoint. Unlike MyPoint, ShowAddValue only stores the
 * value; callers redraw by calling showWave, and resizing picPoint also redraws. Property setters
 * just store values for the next repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace lorrelio
{
    /// <summary>
    /// 定义波形图控件
    /// </summary>
    public class oneWave : UserControl
    {
        /// <summary>
        /// 定义X坐标原点偏移量
        /// </summary>
        private float coorX = 50;

        /// <summary>
        /// 定义Y坐标原点偏移量
        /// </summary>
        private float coorY = 0;

        //定义横坐标与纵坐标的颜色
        private Color gridForeColor = Color.Yellow;

        /// <summary>
        /// 设置XY坐标线尺寸
        /// </summary>
        private float gridCompart = 2.0f;

        /// <summary>
        /// 设置背景颜色
        /// </summary>
        private Color backGroundColor = Color.FromArgb(59, 46, 88);

        /// <summary>
        /// 设置刻度线的粗细大小
        /// </summary>
        private float markPenWidth = 2.0f;

        /// <summary>
        /// 刻度线颜色
        /// </summary>
        private Color markPenColor = Color.Yellow;

        /// <summary>
        /// Point size of the Arial tick-label font.
        /// </summary>
        private float gridFondSize = 9f;

        /// <summary>
        /// Brush color for the tick-label text.
        /// </summary>
        private Color markFontBrushColor = Color.Yellow;

        //设置背景矩形框的高度
        private float gridHeight = 55.0f;

        //设置背景矩形框的宽度
        private float gridWidth = 55.0f;

        //上一次系统窗口的高度
        private int lastTimeSystemWindowHeight = 0;

        //上一次系统窗口的宽度
        private int lastTimeSystemWindowWidth = 0;

        //设置线的颜色和宽度大小
        private Color PointColor = Color.Red;

        /// <summary>
        /// 设置点的宽度
        /// </summary>
        private float pointWidth = 2f;

        /// <summary>
        /// Count of valid entries at the front of noteMessages; ShowPoint connects only these.
        /// </summary>
        public int noteNow = 0;//纪录书写的笔记总数
        /// <summary>
        /// Capacity of noteMessages; the count stops at maxNote - 1 (999), after which further
        /// values shift out the oldest.
        /// </summary>
        private int maxNote = 1000;//最多可以录入的数量
        //设计开放式数据测试结构提供给用户
        public struct PointValue
        {
            /// <summary>
            /// X and Y are pixel positions produced by AddNewValue, not the raw input values.
            /// </summary>
            public float X;
            public float Y;
            public float Value;
        }
        private PointValue[] noteMessages;
        /// <summary>
        /// Docked child picture box that shows the rendered bitmap and supplies the drawing size.
        /// </summary>
        private MyPictureBox picPoint;
        
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        //标题文字变量
        private string titleString = "波形图";

        private Font titleFont = new Font("宋体", 12, FontStyle.Regular);//标题文字的字体
        private Color titleColor = Color.Yellow;//标题文字颜色

        //构造函数
        public oneWave()
        {
            // The buffer is allocated after InitializeComponent. ShowPoint reads noteMessages only
            // when noteNow > 1, so a resize redraw during setup does not touch it.
            InitializeComponent();
            noteMessages = new PointValue[maxNote];
            // These styles make the control paint itself double-buffered and skip the separate
            // background-erase pass.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);  //禁止“擦除背景”
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.picPoint = new MyPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picPoint)).BeginInit();
            this.SuspendLayout();
            // 
            // picPoint
            // 
            this.picPoint.BackColor = System.Drawing.Color.Transparent;
            this.picPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPoint.Location = new System.Drawing.Point(0, 0);
            this.picPoint.Name = "oneWave";
            this.picPoint.Size = new System.Drawing.Size(300, 300);
            this.picPoint.TabIndex = 0;
            this.picPoint.TabStop = false;
            this.picPoint.Resize += new System.EventHandler(this.picPoint_Resize);
            this.Controls.Add(this.picPoint);
            // 
            // oneWave
            // 
            this.Name = "oneWave";
            this.Size = this.picPoint.Size;
            this.Load += new System.EventHandler(this.picPoint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picPoint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #region 用户设置可视属性



        [Browsable(true)]
        [Description("XY坐标线颜色")]
        public Color GridForeColor
        {
            get
            {
                return gridForeColor;
            }
            set
            {
                // Setters only store values; the change shows on the next showWave call or resize.
                gridForeColor = value;
            }
        }

        [Browsable(true)]
        [Description("XY坐标线宽度")]
        public float GridCompart
        {
            get
            {
                return gridCompart;
            }
            set
            {
                gridCompart = value;
            }
        }

        [Browsable(true)]
        [Description("画布背景颜色")]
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

      
        [Browsable(true)]
        [Description("刻度线宽度")]
        public float MarkPenWidth
        {
            get
            {
                return markPenWidth;
            }
            set
            {
                markPenWidth = value;
            }
        }

        [Browsable(true)]
        [Description("刻度线颜色")]
        public Color MarkPenColor
        {
            get
            {
                return markPenColor;
            }
            set
            {
                markPenColor = value;
            }
        }

        [Browsable(true)]
        [Description("背景刻度值文字大小")]
        public float GridFondSize
        {
            get
            {
                return gridFondSize;
            }
            set
            {
                gridFondSize = value;
            }
        }

        [Browsable(true)]
        [Description("背景刻度值文字颜色")]
        public Color MarkFontBrushColor
        {
            get
            {
                return markFontBrushColor;
            }
            set
            {
                markFontBrushColor = value;
            }
        }

        [Browsable(true)]
        [Description("栅格之间高度")]
        public float GridHeight
        {
            get
            {
                return gridHeight;
            }
            set
            {
                gridHeight = value;
            }
        }

        [Browsable(true)]
        [Description("栅格之间宽度")]
        public float GridWidth
        {
            get
            {
                return gridWidth;
            }
            set
            {
                gridWidth = value;
            }
        }


        [Browsable(true)]
        [Description("线的颜色")]
        public Color PointColor1
        {
            get
            {
                return PointColor;
            }
            set
            {
                PointColor = value;
            }
        }

      
        [Browsable(true)]
        [Description("线的宽度")]
        public float PointWidth1
        {
            get
            {
                return pointWidth;
            }
            set
            {
                pointWidth = value;
            }
        }



        /// <summary>
        /// coorX is both the left and the bottom margin in RefBackGround and is added to every X in
        /// AddNewValue; points already stored keep the old offset.
        /// </summary>
        public float CoorX
        {
            get
            {
                return coorX;
            }
            set
            {
                coorX = value;
            }
        }

        /// <summary>
        /// coorY shifts only the background drawing; the line is drawn without it.
        /// </summary>
        public float CoorY
        {
            get
            {
                return coorY;
            }
            set
            {
                coorY = value;
            }
        }



        /// <summary>
        /// A replacement array needs at least maxNote - 1 entries and leaves noteNow unchanged.
        /// </summary>
        [Browsable(false)]
        public PointValue[] NoteMessages
        {
            get
            {
                return noteMessages;
            }
            set
            {
                noteMessages = value;
            }
        }

        /// <summary>
        /// 标题文字属性内容
        /// </summary>
        [Browsable(true)]
        [Description("标题文字")]
        public string TitleString
        {
            get
            {
                return titleString;
            }
            set
            {
                titleString = value;
            }
        }

        [Browsable(true)]
        [Description("标题文字字体")]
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

        [Browsable(true)]
        [Description("标题文字颜色")]
        public Color TitleColor
        {
            get
            {
                return titleColor;
            }
            set
            {
                titleColor = value;
            }
        }

        #endregion


        #region 自定义函数

        #region 刷新背景栅格
        /// <summary>
        /// Returns null for a zero-sized picture box. Otherwise it returns a new bitmap, owned by
        /// the caller, with ticks, labels, frame and title drawn with the origin shifted by (coorX,
        /// coorY); unlike MyPoint there is no diagonal.
        /// </summary>
        private System.Drawing.Bitmap RefBackGround()
        {
            if (picPoint.Height < 1 || picPoint.Width < 1)
            {
                return null;
            }

            Pen penGrid = new Pen(gridForeColor, gridCompart);
            Pen penMark = new Pen(markPenColor, markPenWidth);

            Font MarkFont = new Font("Arial", gridFondSize);
            float markfontheight = MarkFont.GetHeight();
            SolidBrush brushMark = new SolidBrush(markFontBrushColor);


            #region //定义一张空白图片，分配新的空间
            System.Drawing.Bitmap backBmp = new Bitmap(picPoint.Width, picPoint.Height);
            System.Drawing.Graphics backGraphics = System.Drawing.Graphics.FromImage(backBmp);
            #endregion
            #region //Graphics对象的初始化设置
            backGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            backGraphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            backGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            backGraphics.CompositingQuality = CompositingQuality.HighQuality;
            backGraphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            #endregion


            //根据用户设置纠正原点坐标
            backGraphics.TranslateTransform(coorX, coorY);

            //设置底板颜色
            backGraphics.Clear(backGroundColor);



            // Left ticks start at the baseline y = Height - coorX and step up by gridHeight. With
            // Height 300, coorX 50 and gridHeight 55 that gives five ticks labelled 1550, 3100,
            // 4650, 6200 and 7750, each label drawn gridHeight + 6 above its tick.
            int n = 1;

            //画刻度线
            for (float y = this.picPoint.Height - coorX; y >= 0; y = y - gridHeight)
            {
                PointF[] startAndEndPoints = { new PointF(0, y), new PointF(this.picPoint.Width, y) };
                startAndEndPoints[0] = new PointF(0, y);
                startAndEndPoints[1] = new PointF(5, y);
                backGraphics.DrawLine(penMark, startAndEndPoints[0], startAndEndPoints[1]);

                int markIndex = n*1550;//文字的刻度标示
                
                backGraphics.DrawString(markIndex.ToString(), MarkFont, brushMark, -coorX + 10, y - gridHeight - 6);
                n++;
            }
            //画刻度线
            int m = 0;
            // For width 300 the bottom ticks fall at 0, 55, 110, 165 and 220, labelled in steps of
            // 45 from 0 to 180.
            for (float x = 0; x <= picPoint.Width - coorX; x = x + gridWidth)
            {
                PointF[] startAndEndPoints = { new PointF(x, 0), new PointF(x, picPoint.Height - coorX) };
                startAndEndPoints[0] = new PointF(x, picPoint.Height - coorX);
                startAndEndPoints[1] = new PointF(x, picPoint.Height - coorX - 5);
                backGraphics.DrawLine(penMark, startAndEndPoints[0], startAndEndPoints[1]);

                backGraphics.DrawString((m * 45).ToString(), MarkFont, brushMark, x - 16, picPoint.Height - coorX);

                m++;

            }


            //坐标线
            backGraphics.DrawLine(penGrid, 0, 0, 0, picPoint.Height - coorX);  //竖线
            // Baseline, top edge and a right edge at Width - coorX - 1, which after the shift is
            // the bitmap's last pixel column.
            backGraphics.DrawLine(penGrid, 0, picPoint.Height - coorX,picPoint.Width, picPoint.Height - coorX); //底线
            backGraphics.DrawLine(penGrid, 0, 0, picPoint.Width, 0);  //横线
            backGraphics.DrawLine(penGrid, picPoint.Width - coorX-1, 0, picPoint.Width - coorX-1, picPoint.Height - coorX);  //竖线


            // The title is drawn unconditionally at x = Width / 3 (integer division) minus
            // characters × font size / 2, and 25 px above the bottom, plus the translation. E.g.
            // width 300, three characters and size 12 give 100 - 18 = 82.
            using (SolidBrush titleBrush = new SolidBrush(titleColor))
                backGraphics.DrawString(titleString, titleFont, titleBrush, new PointF(this.Width / 3 - titleString.Length * titleFont.Size / 2, this.Height-25));

            //释放

            penGrid.Dispose();
            // Drawing resources are released; the bitmap is returned to ShowPoint.
            penMark.Dispose();
            MarkFont.Dispose();
            brushMark.Dispose();
            backGraphics.Dispose();

            return backBmp;
        }
        #endregion//刷新背景栅格 

        #region 显示原频谱图点

        /// <summary>
        /// 刷新界面函数
        /// </summary>
        public void ShowPoint()
        {
            //如果用户变化了分辨率图像大小
            if (picPoint.Height != lastTimeSystemWindowHeight || picPoint.Width != lastTimeSystemWindowWidth)
            {
                // Only records the new size; the recorded values are read by this comparison
                // alone.
                RefurbishArray();
            }

            //开始画图
            System.Drawing.Bitmap backBmp = RefBackGround();
            // With no bitmap, nothing is drawn and the current image stays.
            if (backBmp == null)
            {
                return;
            }

            #region //Graphics对象的初始化设置
            // Untranslated Graphics, so the line uses the stored pixel positions directly.
            System.Drawing.Graphics backGraphics = System.Drawing.Graphics.FromImage(backBmp);
            backGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            backGraphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            backGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            backGraphics.CompositingQuality = CompositingQuality.HighQuality;
            #endregion

            System.Drawing.Pen penPoint  = new Pen (PointColor);

            // At least two stored points are needed before any line can be drawn.
            if (noteNow > 1)
            {
                RectangleF[] backRectangleF = new RectangleF[noteNow];

                RectangleF[] PointRectangleF;

                PointF[] _points = new PointF[noteNow];



                // Entries with X >= coorX, i.e. those from non-negative ValueX, are packed to the
                // front of _points and backRectangleF, and minCount counts them. E.g. coorX 50
                // with stored X values 40, 60 and 80 keeps two points.
                int minCount = 0;
                for (int i = 0; i <= noteNow - 1; i++)
                {
                    
                    if (noteMessages[i].X >= coorX)
                    {
                        backRectangleF[minCount].X = noteMessages[i].X;
                        backRectangleF[minCount].Y = noteMessages[i].Y;

                        _points[minCount].X = noteMessages[i].X;
                        _points[minCount].Y = noteMessages[i].Y;

                        backRectangleF[minCount].Width = pointWidth;
                        backRectangleF[minCount].Height = pointWidth;
                        minCount++;
                    }
                }

                PointRectangleF = new RectangleF[minCount];//定义长度
                Array.Copy(backRectangleF, 0, PointRectangleF, 0, minCount);
                Array.Resize(ref _points, minCount);  //只画原点右侧的点

                // DrawLines needs at least two points, so a single surviving point draws nothing.
                if (minCount > 1)
                    backGraphics.DrawLines(penPoint, _points);


            }

            //显示画的图    
            Image oldImage = picPoint.Image;
            picPoint.Image = backBmp;
            // The previous bitmap is disposed right after the swap, on the calling thread.
            oldImage?.Dispose();


            penPoint.Dispose();
            backGraphics.Dispose();
        }

        #endregion//谱图显示

        #region 增加额外数据显示
        /// <summary>
        /// 方便调用的函数
        /// </summary>
        public void ShowAddValue(float ValueX, float ValueY)
        {
            // Only stores the value; the chart is not repainted until showWave or a resize.
            AddNewValue(ValueX, ValueY);
            
        }

        /// <summary>
        /// Public repaint entry, so a caller can add several values and draw once.
        /// </summary>
        public void showWave()
        {
            ShowPoint();
        }
        #region 往线队列增加新节点
        /// <summary>
        /// Uses a fixed scale independent of control size: X = ValueX × 2 + coorX and Y = 250 -
        /// ValueY. E.g. (10, 100) with coorX 50 becomes (70, 150). A larger ValueY moves the point
        /// up, and ValueY above 250 lands above the bitmap's top edge.
        /// </summary>
        private void AddNewValue(float ValueX, float ValueY)
        {
            //到达节点溢出
            
            if (noteNow < (maxNote - 1))
            {
                //增加新节点尾标
                noteMessages[noteNow].X = ValueX*2 + coorX;
                noteMessages[noteNow].Y = 250 - ValueY;

                noteNow++;
            }
            else
            {
                // When the buffer is full, entries shift down one slot, dropping the oldest, and
                // the new point overwrites index 998, keeping the count at 999.
                for (int i = 0; i < noteNow - 1; i++)
                {
                    noteMessages[i] = noteMessages[i + 1];
                }
                //增加新节点
                noteMessages[noteNow - 1].X = ValueX * 2 + coorX;
                noteMessages[noteNow - 1].Y = 250 - ValueY;
            }
        }
        #endregion
        #endregion
        #region 显示系统窗口大小数组
        /// <summary>
        /// Stores picPoint's current size as the reference for ShowPoint's size check.
        /// </summary>
        private void RefurbishArray()
        {
            lastTimeSystemWindowHeight = picPoint.Height;
            lastTimeSystemWindowWidth = picPoint.Width;
        }
        #endregion//显示系统当前窗口的大小

        #region 系统自自定义事件
        /// <summary>
        /// Seeds the stored size on Load, so the first ShowPoint sees no change unless picPoint was
        /// resized since.
        /// </summary>
        private void picPoint_Load(object sender, System.EventArgs e)
        {
            lastTimeSystemWindowHeight = picPoint.Height;
            lastTimeSystemWindowWidth = picPoint.Width;

          
        }
        #endregion//系统加载初始化自定义大小

        #region Reseize系统大小自定义事件
        /// <summary>
        /// Each resize repaints at the new size; stored points keep their fixed pixel positions.
        /// </summary>
        private void picPoint_Resize(object sender, EventArgs e)
        {
            ShowPoint();
        }
        #endregion//系统窗口改变大小自定义事件
        #endregion//自定义函数

    }
}
