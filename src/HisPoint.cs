/*
 * Draws a scatter plot of stored points on a labelled axis frame inside a docked picture box.
 * ShowAddValue maps each pair of values to a pixel position once, through AddNewValue, and only
 * stores it. ShowPoint, or its lowercase wrapper, then gets a new background bitmap from
 * RefBackGround, fills a small square at every stored position and swaps the bitmap in. Stored
 * positions are not remapped when the control is resized, so the resize handler repaints them
 * unchanged over a background rebuilt for the new size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Newtonsoft.Json;

namespace lorrelio
{
    public class HisPoint : System.Windows.Forms.UserControl
    {
        //******绘制背景
        private string title = "散点图";
        //绘制标题    
        private System.Drawing.Color titleColot = System.Drawing.Color.Yellow;
        //标题颜色 
        private System.Drawing.Font titleFont = new Font("宋体", 12, FontStyle.Regular);
        //绘制Title的字体  
        private float coorX = 50;
        //横坐标原点X
        private float coorY = 0;
        //横坐标原点Y

        private System.Drawing.Color gridColor = Color.SkyBlue;
        //背景网格（分隔线）颜色
        private float gridPenWidth = 1f;
        //背景网格线画笔宽度
        private System.Drawing.Color gridForeColor = System.Drawing.Color.Yellow;
        //背景网格颜色(坐标轴轴颜色)
        private float gridCompart = 2f;
        //背景网格（分隔线）宽度  (坐标轴轴颜色宽)
        private System.Drawing.Color backGroundColor = Color.FromArgb(80, Color.Black);
        //图表背景颜色
        private float markPenWidth = 2f;
        //标记线宽度
        private System.Drawing.Color markPenColor = Color.Yellow;
        //标记线颜色
        private float gridFondSize = 9f;
        //背景网格上文字大小
        private System.Drawing.Color markFontBrushColor = Color.Yellow;
        //标记数字颜色
        private float gridHeight = 55;
        //背景网格线单元格 横向 距离
        private float gridWidth = 55;
        //背景网格线单元格 竖直 距离 

        //上次窗体高度
        private int lastTimeSystemWindowHeight = 0;
        //上次窗体宽度
        private int lastTimeSystemWindowWidth = 0;
        /// <summary>
        /// 设置点颜色
        /// </summary>
        private System.Drawing.Color PointColor = Color.Red;
        /// <summary>
        /// 设定点宽度
        /// </summary>
        private float PointWidth = 2f;
        /// <summary>
        /// 绘制背景覆盖绘制图形
        /// </summary>
        private System.Drawing.Color PBKColor = Color.Black;
        /// <summary>
        /// 节点存储数组 设定散点的坐标，分布坐标
        /// </summary>
        MyPictureBox picPoint;
        /// <summary>
        /// Allocated with maxNote entries in the constructor; only the first noteNow are drawn.
        /// </summary>
        private PointValue[] noteMessages;
        /// <summary>
        /// Public, so outside code can change the count. It must stay within the array's length,
        /// including after NoteMessages is replaced.
        /// </summary>
        public int noteNow = 0;
        /// <summary>
        /// Fixed at 60000 with no setter; AddNewValue stores at most 59999 points before it starts
        /// dropping the oldest.
        /// </summary>
        private int maxNote = 60000;
        /// <summary>
        /// 存储点数x，y，和其相关连的值
        /// </summary>
        public struct PointValue
        {
            public float X;
            public float Y;
            public float Value;
        }
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// 构造方法
        /// </summary>
        public HisPoint()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
            // Storage is created here rather than in the Load handler, so values can be added
            // before the control is shown.
            noteMessages = new PointValue[maxNote];
            //重绘控件、清除重绘时背景闪烁问题
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
            this.picPoint.Name = "picPoint";
            this.picPoint.Size = new System.Drawing.Size(300, 300);
            this.picPoint.TabIndex = 0;
            this.picPoint.TabStop = false;
            this.picPoint.Resize += new System.EventHandler(this.picPoint_Resize);
            // 
            // HisPoint
            // 
            this.Controls.Add(this.picPoint);
            this.Name = "HisPoint";
            this.Size = picPoint.Size;
            this.Load += new System.EventHandler(this.picPoint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picPoint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region ====================接口定义====================
        public Color GridColor
        {
            get { return gridColor; }
            set { gridColor = value; }
        }
        public Single GridPenWidth
        {
            get { return gridPenWidth; }
            set { gridPenWidth = value; }
        }
        public Color GridForeColor
        {
            get { return gridForeColor; }
            set { gridForeColor = value; }
        }
        public Single GridCompart
        {
            get { return gridCompart; }
            set { gridCompart = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("背景颜色")]
        public Color BackGroundColor
        {
            get { return backGroundColor; }
            set { backGroundColor = value; }
        }
        public Single MarkPenWidth
        {
            get { return markPenWidth; }
            set { markPenWidth = value; }
        }
        public Color MarkPenColor
        {
            get { return markPenColor; }
            set { markPenColor = value; }
        }
        public Single GridFondSize
        {
            get { return gridFondSize; }
            set { gridFondSize = value; }
        }
        public Color MarkFontBrushColor
        {
            get { return markFontBrushColor; }
            set { markFontBrushColor = value; }
        }
        public Single GridHeight
        {
            get { return gridHeight; }
            set { gridHeight = value; }
        }
        public Single GridWidth
        {
            get { return gridWidth; }
            set { gridWidth = value; }
        }
        public Color PointColor1
        {
            get { return PointColor; }
            set { PointColor = value; }
        }
        public Single PointWidth1
        {
            get { return PointWidth; }
            set { PointWidth = value; }
        }
        public Color PBKColor1
        {
            get { return PBKColor; }
            set { PBKColor = value; }
        }
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        public Color TitleColot
        {
            get { return titleColot; }
            set { titleColot = value; }
        }

        /// <summary>
        /// Used both as the left shift of the background and as its bottom margin. RefBackGround
        /// puts the horizontal axis at Height - coorX, and AddNewValue adds it to every X and
        /// subtracts it from the usable height.
        /// </summary>
        public float CoorX
        {
            get { return coorX; }
            set { coorX = value; }
        }
        /// <summary>
        /// Only shifts the background vertically; point positions ignore it.
        /// </summary>
        public float CoorY
        {
            get { return coorY; }
            set { coorY = value; }
        }
        /// <summary>
        /// Returns the live array rather than a copy. A replacement array must hold at least
        /// noteNow entries, because noteNow is not changed with it.
        /// </summary>
        public PointValue[] NoteMessages
        {
            get { return noteMessages; }
            set { noteMessages = value; }
        }
        #endregion
        /// <summary>绘制波形背景图</summary>
        private Bitmap RefBackGround()
        {
            //如果picPoint为空，即未初始化，则返回空对象。
            if (this.picPoint.Height < 1 || this.picPoint.Width < 1) return null;

            Pen penGridColor = new Pen(this.gridColor, this.gridPenWidth);
            penGridColor.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            SolidBrush gPBKColor = new SolidBrush(this.PBKColor);
            Pen penForeColor = new Pen(this.gridForeColor, this.gridCompart);
            Pen penMarkColor = new Pen(this.markPenColor, this.markPenWidth);
            Font f = new Font("Arial", gridFondSize);
            float gfntHeight = f.GetHeight();
            SolidBrush gfntBrush = new SolidBrush(markFontBrushColor);
            //Bitmap 是从中生成图形图像的像素数据对象。
            Bitmap bmp = new Bitmap(this.picPoint.Width, this.picPoint.Height);
            Graphics grMain = Graphics.FromImage(bmp);
            grMain.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            grMain.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            grMain.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grMain.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            grMain.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            //偏移坐标轴
            grMain.TranslateTransform(coorX, coorY);
            //将背景填充为黑色 
            grMain.Clear(backGroundColor);
            //横坐标单位长度 名称 
            int hornum = 1;
            // Tick rows start at the axis, Height - coorX, and climb by gridHeight while they stay
            // at or above zero. Each row gets a short mark and a label of 500 times its index,
            // placed gridHeight plus 6 pixels above the mark. With height 300, coorX 50 and
            // gridHeight 55 the rows are 250, 195, 140, 85 and 30, labelled 500 to 2500.
            for (float scaly = this.picPoint.Height - this.coorX; scaly >= 0; scaly -= this.gridHeight)
            {
                PointF gridPointKD = new PointF(0, scaly);
                PointF gridPointKU = new PointF(this.picPoint.Width, scaly);
                gridPointKD = new PointF(0, scaly);
                gridPointKU = new PointF(5, scaly);
                //绘制单位刻度
                grMain.DrawLine(penMarkColor, gridPointKD, gridPointKU);
                //添加名称
                int m = hornum * 500;
                grMain.DrawString(m.ToString(), f, gfntBrush, -this.coorX + 10, scaly - this.gridHeight - 6);
                hornum = hornum + 1;
            }
            //纵坐标单位长度 名称 
            int vnum = 0;
            // Column ticks run along the axis from 0 to Width - coorX in gridWidth steps, labelled
            // 0, 500, 1000 and so on. A 300-pixel box with coorX 50 gets columns 0, 55, 110, 165
            // and 220.
            for (float scalx = 0; scalx <= this.picPoint.Width - this.coorX; scalx += this.gridWidth)
            {
                PointF gridPointLL = new PointF(scalx, 0);
                PointF gridPointLR = new PointF(scalx, picPoint.Height - coorX);
                //设置起始坐标
                gridPointLL = new PointF(scalx, picPoint.Height - coorX);
                gridPointLR = new PointF(scalx, picPoint.Height - coorX - 5);
                //绘制单位刻度
                grMain.DrawLine(penMarkColor, gridPointLL, gridPointLR);
                //添加名称
                grMain.DrawString((vnum * 500).ToString(), f, gfntBrush, scalx - 16, picPoint.Height - coorX);
                vnum = vnum + 1;
            }
            //绘制背景X、Y轴
            grMain.DrawLine(penForeColor, 0, 0, 0, picPoint.Height - coorX);
            grMain.DrawLine(penForeColor, 0, picPoint.Height - coorX, picPoint.Width, picPoint.Height - coorX);
            //绘制平行于X轴辅助线
            grMain.DrawLine(penForeColor, 0, 0, picPoint.Width, 0);
            //绘制平行于Y轴辅助线
            grMain.DrawLine(penForeColor, picPoint.Width - coorX - 0.5f, 0, picPoint.Width - coorX, picPoint.Height - coorX - 0.5f);
            //绘制网格线
            grMain.DrawLine(penGridColor, 0, picPoint.Height - coorX, picPoint.Width - coorX, 0);
            //绘制X轴名称 
            using (SolidBrush titleBrush = new SolidBrush(titleColot))
                grMain.DrawString(title, titleFont, titleBrush, new PointF((this.Width / 3) - title.Length * (titleFont.Size / 2), this.Height - 25));

            penGridColor.Dispose();
            gPBKColor.Dispose();
            penForeColor.Dispose();
            penMarkColor.Dispose();
            f.Dispose();
            gfntBrush.Dispose();
            grMain.Dispose();
            //返回创建的背景
            return bmp;
        }
        /// <summary>绘制散点图</summary>
        public void ShowPoint()
        {
            // RefurbishArray only records the new size; stored positions stay as they were
            // computed when added.
            if (picPoint.Height != lastTimeSystemWindowHeight || picPoint.Width != lastTimeSystemWindowWidth)
            {
                RefurbishArray();
            }
            //绘制背景
            Bitmap bmp = RefBackGround();
            if (bmp == null) return;
            // No translation is set here, so squares land at the stored pixel positions, which
            // already include coorX.
            Graphics grMain = Graphics.FromImage(bmp);
            grMain.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            grMain.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            grMain.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grMain.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            SolidBrush gPointColor = new SolidBrush(this.PointColor);
            //绘制波形       
            if (noteNow > 0)
            {
                // Points left of coorX are skipped, and the rest become PointWidth-sized squares
                // whose top-left corner is the stored position. They are packed to the front, and
                // only those noteMax entries are copied, so the empty trailing rectangles are not
                // filled.
                RectangleF[] points = new RectangleF[noteNow];
                RectangleF[] PointName;
                int noteMax = 0;
                for (int i = 0; i <= noteNow - 1; ++i)
                {
                    //只处理位于坐标原点右侧的点
                    if (noteMessages[i].X >= coorX)
                    {
                        points[noteMax].X = noteMessages[i].X;
                        points[noteMax].Y = noteMessages[i].Y;
                        points[noteMax].Width = this.PointWidth;
                        points[noteMax].Height = this.PointWidth;
                        noteMax = noteMax + 1;
                    }
                }
                //记录断开的点曲线                           
                PointName = new RectangleF[noteMax];
                Array.Copy(points, 0, PointName, 0, noteMax);
                grMain.FillRectangles(gPointColor, PointName);
            }
            // The new bitmap is assigned before the old one is freed, so the box never shows a
            // disposed image.
            Image oldImage = picPoint.Image;
            picPoint.Image = bmp;
            oldImage?.Dispose();
            grMain.Dispose();
            gPointColor.Dispose();
        }
        public void ShowAddValue(float ValueX, float ValueY)
        {
            // Only stores the point; nothing is redrawn until ShowPoint or showPoint is called.
            AddNewValue(ValueX, ValueY);
        }
        public void showPoint()
        {
            ShowPoint();
        }

        private void AddNewValue(float ValueX, float ValueY)
        {
            // When full, entries move down one slot, dropping the oldest, and the new point
            // overwrites the last used slot. Positions are copied unchanged, because the scatter
            // plot does not scroll.
            if (noteNow >= maxNote - 1)
            {
                for (int i = 0; i < noteNow - 1; ++i)
                {
                    //数据跟移
                    noteMessages[i] = noteMessages[i + 1];
                }
                // Values 0 to 200 span the frame on both axes: X = coorX + (Width - coorX) / 200 *
                // ValueX, and Y counts up from Height - coorX. With a 300 by 300 box and coorX 50
                // the scale is 1.25, so (100, 100) lands at X 175, Y 125, and (0, 0) lands at X
                // 50, Y 250.
                noteMessages[noteNow - 1].X = (picPoint.Width - coorX) / 200 * ValueX + coorX;
                noteMessages[noteNow - 1].Y = picPoint.Height - coorX - (picPoint.Height - coorX) / 200 * ValueY;
            }
            else
            {
                noteMessages[noteNow].X = (picPoint.Width - coorX) / 200 * ValueX + coorX;
                noteMessages[noteNow].Y = picPoint.Height - coorX - (picPoint.Height - coorX) / 200 * ValueY;
                noteNow = noteNow + 1;
            }
        }

        /// <summary>坐标数据更新 </summary>
        private void RefurbishArray()
        {
            lastTimeSystemWindowHeight = picPoint.Height;
            lastTimeSystemWindowWidth = picPoint.Width;
        }

        private void picPoint_Load(object sender, System.EventArgs e)
        {
            lastTimeSystemWindowHeight = picPoint.Height;
            lastTimeSystemWindowWidth = picPoint.Width;
        }

        /// <summary>
        /// Each resize rebuilds the background for the new size and repaints the stored points at
        /// their old positions.
        /// </summary>
        private void picPoint_Resize(object sender, System.EventArgs e)
        {
            //窗口大小变化后重新绘制图形
            ShowPoint();
        }
    }
}
