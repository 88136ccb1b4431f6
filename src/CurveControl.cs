/*
 * Draws a scrolling line chart of integer samples inside a docked picture box. Each ShowAddValue
 * call stores the value through AddNewValue, which shifts earlier points left by CarveCurveRemove
 * pixels and places the new one at the right edge, then calls ShowCurve to redraw. ShowCurve first
 * remaps stored points if the picture box size changed since the last mapping. It then asks
 * RefBackground for a fresh bitmap with the limit lines and title, draws the stored points on it
 * as a smooth curve and swaps it into the picture box. The point array is created in the Load
 * handler, so samples can only be added after the control has loaded.
 */
using Newtonsoft.Json;
using System;

using System.Drawing;
using System.Windows.Forms;

namespace lorrelio
{
    public class CurveControl : System.Windows.Forms.UserControl
    {
        /// <summary> Y轴正常值（上限）提示文本</summary>
        private string yUpperString = "150";
        [System.ComponentModel.Browsable(true)] //是否允属性再属性窗口中显示
        [System.ComponentModel.Category("波形图")] //属性在属性窗口的位置
        [System.ComponentModel.Description("定义曲线Y轴正常值（上限）提示文本")] //属性描述               
        public string YUpperString
        {
            get { return yUpperString; }
            set { yUpperString = value; }
        }
        /// <summary>Y轴正常值（下限）提示文本</summary>
        private string yLowerString = "-150";
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义曲线Y轴正常值（下限）提示文本")]
        public string YLowerString
        {
            get { return yLowerString; }
            set { yLowerString = value; }
        }
        /// <summary>曲线标题</summary>
        private string title = "脉搏波";
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义曲线窗体标题")]
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        /// <summary>标题文本字体</summary>
        private Font titleFont = new Font("Arial", 10);
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义曲线窗体标题字体")]
        public Font TitleFont
        {
            get { return titleFont; }
            set { titleFont = value; }
        }

        /// <summary>标题文本字体大小</summary>
        private float titleFontSize = 10;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义曲线窗体标题大小")]
        public float TitleFontSize
        {
            get { return titleFontSize; }
            set { titleFontSize = value; }
        }
        /// <summary>标题文本颜色</summary>
        private Color titleColor = Color.Gray;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义曲线标题颜色")]
        public Color CarveTitleColor
        {
            get { return titleColor; }
            set { titleColor = value; }
        }
        /// <summary>是否显示曲线标题</summary>
        private Boolean isShowTitle = true;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义是否显示曲线标题")]
        public Boolean IsShowTitle
        {
            get { return isShowTitle; }
            set { isShowTitle = value; }
        }
        /// <summary>背景颜色</summary>
        private Color backGroundColor = Color.Black;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("背景颜色")]
        public Color BackGroundColor
        {
            get { return backGroundColor; }
            set { backGroundColor = value; }
        }
        /// <summary>曲线坐标零点，即向右偏移量，像素</summary>
        private Single coordinate = 0;
        /// <summary>
        /// Shifts the background drawing right by this many pixels through TranslateTransform.
        /// ShowCurve also leaves out every stored point whose X is below this value, so raising it
        /// hides the left part of the curve.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义坐标零点向右偏移量")]
        public Single CarveCoordinate
        {
            get { return coordinate; }
            set { coordinate = value; }
        }
        /// <summary>曲线最大值</summary>
        private Single yMaxValue = 100f;
        /// <summary>
        /// Together with CarveYMinValue this gives the range that every Y mapping divides by, and
        /// only the difference max minus min is used. If the two are equal, the float division
        /// yields infinity or NaN rather than an exception.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义曲线Y轴最大值")]
        public Single CarveYMaxValue
        {
            get { return yMaxValue; }
            set { yMaxValue = value; }
        }
        /// <summary>曲线最小值</summary>
        private Single yMinValue = 0;
        public Single CarveYMinValue
        {
            get { return yMinValue; }
            set { yMinValue = value; }
        }
        /// <summary>曲线正常值上限</summary>
        private Single yUpper = 80f;
        /// <summary>
        /// RefBackground draws this as a dashed horizontal line only while it is above zero.
        /// </summary>
        public Single CarveYUpper
        {
            get { return yUpper; }
            set { yUpper = value; }
        }
        /// <summary>曲线正常值下限</summary>
        private Single yLower = 20f;
        public Single CarveYLower
        {
            get { return yLower; }
            set { yLower = value; }
        }
        /// <summary>曲线正常值线段颜色（上下限公用）</summary>
        private Color yUpperAndLowerColor = Color.Yellow;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义曲线正常值上下限线段颜色")]
        public Color CarveYUpperAndLowerColor
        {
            get { return yUpperAndLowerColor; }
            set { yUpperAndLowerColor = value; }
        }
        /// <summary>曲线正常值线段线段宽度（上下限公用）</summary>
        private Single yUpperAndLowerPenWidth = 1f;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义曲线正常值上下限线段宽度")]
        public Single CarveYUpperAndLowerPenWidth
        {
            get { return yUpperAndLowerPenWidth; }
            set { yUpperAndLowerPenWidth = value; }
        }
        /// <summary>移动背景，true为移动,默认不移动</summary>
        private Boolean removeGrid = false;
        /// <summary>
        /// When true, each redraw advances the gridRemoveX counter in RefAndRemoveBackground.
        /// </summary>
        public Boolean CarveRemoveGrid
        {
            get { return removeGrid; }
            set { removeGrid = value; }
        }
        /// <summary>背景网格颜色</summary>
        private Color gridForeColor = Color.Yellow;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义背景网格颜色")]
        public Color CarveGridForeColor
        {
            get { return gridForeColor; }
            set { gridForeColor = value; }
        }
        /// <summary>背景网格（分隔线）宽度</summary>
        private Single gridCompart = 2f;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义背景网格（分隔线）宽度")]
        public Single CarveGridCompart
        {
            get { return gridCompart; }
            set { gridCompart = value; }
        }
        /// <summary>是否显示背景分割线,默认是true</summary>
        private Boolean isShowGridCompart = true;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义是否显示背景垂直分割线")]
        public Boolean ISShowGridCompart
        {
            get { return isShowGridCompart; }
            set { isShowGridCompart = value; }
        }
        /// <summary>背景网格文字大小</summary>
        private Single gridFontSize = 10;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义背景网格文字大小")]
        public Single CarveGridFontSize
        {
            get { return gridFontSize; }

            set { gridFontSize = value; }
        }
        /// <summary>背景网格线画笔宽度</summary>
        private Single gridPenWidth = 1f;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义背景网格线画笔宽度")]
        public Single CarveGridPenWidth
        {
            get { return gridPenWidth; }
            set { gridPenWidth = value; }
        }
        /// <summary>背景网格线单元格宽度</summary>
        private Single gridWidth = 30;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义背景网格线单元格宽度")]
        public Single CarveGridWidth
        {
            get { return gridWidth; }
            set { gridWidth = value; }
        }
        /// <summary>曲线颜色</summary>
        private Color curveColor = Color.Cyan;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义曲线颜色")]
        public Color CarveCurveColor
        {
            get
            {
                return curveColor;
            }
            set
            {
                curveColor = value;
            }
        }
        /// <summary>曲线画笔宽度</summary>
        private Single curvePenWidth = 1f;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义曲线画笔宽度")]
        public Single CarveCurvePenWidth
        {
            get { return curvePenWidth; }
            set { curvePenWidth = value; }
        }
        /// <summary>曲线移动距离</summary>
        private Int32 curveRemove = 1;
        /// <summary>
        /// Pixels every stored point moves left each time a value is added. With the default of 1,
        /// a point entering at X 500 reaches 0 after 500 more additions and is dropped from drawing
        /// after one more, with the default coordinate of 0.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("定义曲线移动距离")]
        public Int32 CarveCurveRemove
        {
            get { return curveRemove; }
            set { curveRemove = value; }
        }
        /// <summary>曲线节点数据最大存储量</summary>
        private Int32 maxNote = 500;
        /// <summary>
        /// Sets the length of the point array allocated in CurveControl_Load, so a change after
        /// loading does not resize it. AddNewValue never fills more than maxNote - 1 slots before
        /// it starts dropping the oldest.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("波形图")]
        [System.ComponentModel.Description("曲线节点数据最大存储量")]
        public Int32 CarveMaxNote
        {
            get { return maxNote; }
            set { maxNote = value; }
        }

        //右移变量
        private Single gridRemoveX = 1;
        //坐标数组
        private CoordinatesValue[] noteMessages;
        //当前节点数
        private int noteNow = 0;

        //上次窗体大小状态     
        private int lastTimeSystemWindowHeight = 0;
        /// <summary>
        /// Together with the height field above, holds the picture box size the stored points were
        /// last mapped for. ShowCurve compares these with the current size to decide whether
        /// RefurbishArray must remap.
        /// </summary>
        private int lastTimeSystemWindowWidth = 0;

        /// <summary>
        /// Fills the control; every bitmap is sized from it, and the chart is shown through its
        /// Image property.
        /// </summary>
        private MyPictureBox picCurveShow;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// 构造方法
        /// </summary>
        public CurveControl()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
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
        ///  设计器支持所需的方法 - 不要使用代码编辑器修改
        ///  此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.picCurveShow = new MyPictureBox();
            this.SuspendLayout();
            // 
            // picCurveShow
            // 
            this.picCurveShow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picCurveShow.BackColor = System.Drawing.Color.Transparent;
            this.picCurveShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCurveShow.Location = new System.Drawing.Point(0, 0);
            this.picCurveShow.Name = "picCurveShow";
            this.picCurveShow.Size = new System.Drawing.Size(500, 300);
            this.picCurveShow.TabIndex = 0;
            this.picCurveShow.TabStop = false;
            this.picCurveShow.Resize += new System.EventHandler(this.picCurveShow_Resize);
            this.picCurveShow.DoubleClick += new System.EventHandler(this.picCurveShow_DoubleClick);
            // 
            // CurveControl
            // 
            this.Controls.Add(this.picCurveShow);
            this.Name = "CurveControl";
            this.Size = new System.Drawing.Size(500, 300);
            this.Load += new System.EventHandler(this.CurveControl_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 画出波形背景
        /// </summary>
        /// <returns></returns>
        private Bitmap RefBackground()
        {
            // A zero-sized picture box cannot back a Bitmap, so null is returned and ShowCurve
            // stops there.
            if (this.picCurveShow.Height < 1 || this.picCurveShow.Width < 1) return null;
            Pen penForeColor = new Pen(this.gridForeColor, this.gridCompart);
            //allocate memory for the bitmap
            Bitmap bmp = new Bitmap(this.picCurveShow.Width, this.picCurveShow.Height);
            Graphics grMain = Graphics.FromImage(bmp);
            grMain.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            grMain.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            grMain.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grMain.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            grMain.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            //偏移坐标轴
            grMain.TranslateTransform(coordinate, 0);
            //将背景填充为黑色
            grMain.Clear(backGroundColor);

            Font f = new Font("Arial", gridFontSize);
            float gfntHeight = f.GetHeight();
            SolidBrush gfntBrush = new SolidBrush(gridForeColor);

            //绘制正常值上下限线段
            Pen penYUpperAndLower = new Pen(this.yUpperAndLowerColor, yUpperAndLowerPenWidth);
            penYUpperAndLower.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // Maps the limit to a pixel row as a share of the value range measured up from the
            // bottom. With height 300, range 0 to 100 and yLower 20 the row is 300 - 0.2 * 300 =
            // 240, and the upper limit of 80 below gives row 60.
            if (yLower > 0)
            {
                //正常下限 
                Single yLowerPosition = this.picCurveShow.Height - yLower / (yMaxValue - yMinValue) * this.picCurveShow.Height;
                grMain.DrawLine(penYUpperAndLower, 0, yLowerPosition, this.picCurveShow.Width, yLowerPosition);//正常值的下限
            }
            if (yUpper > 0)
            {
                //正常上限 
                Single yUpperPostion = this.picCurveShow.Height - yUpper / (yMaxValue - yMinValue) * this.picCurveShow.Height;
                grMain.DrawLine(penYUpperAndLower, 0, yUpperPostion, this.picCurveShow.Width, yUpperPostion);//正常值的上限
            }
            //绘制标题文字
            if (IsShowTitle)
            {
                // The grid brush is released and replaced so that the single Dispose call after
                // this block frees whichever brush is current.
                gfntBrush.Dispose();
                gfntBrush = new SolidBrush(titleColor);
                // The horizontal start is half the width, minus one grid font size per character,
                // minus 20, before the coordinate shift. A 500-pixel box with the three-character
                // default title and size 10 gives 250 - 30 - 20 = 200.
                grMain.DrawString(title, titleFont, gfntBrush,
                this.picCurveShow.Width / 2 - title.Length * gridFontSize - 20f, 20f);
            }
            penForeColor.Dispose();
            penYUpperAndLower.Dispose();
            gfntBrush.Dispose();
            f.Dispose();
            grMain.Dispose();
            //返回加工后的背景
            return bmp;
        }

        /// <summary>
        /// 刷新背景,移动
        /// </summary>
        /// <returns></returns>
        private Bitmap RefAndRemoveBackground()
        {
            //背景图片移动
            if (removeGrid)
            {
                // Counts up by curveRemove per redraw and wraps to 1 once it reaches gridWidth.
                // With the defaults 30 and 1 it runs 1, 2, up to 30, then 1 again.
                if (gridRemoveX >= gridWidth)
                    gridRemoveX = 1;
                else
                    gridRemoveX += curveRemove;
            }
            //刷新背景
            return RefBackground();
        }

        /// <summary>
        /// 绘制曲线
        /// </summary>
        public void ShowCurve()
        {
            //曲线范围比例调整
            if (picCurveShow.Height != lastTimeSystemWindowHeight || picCurveShow.Width != lastTimeSystemWindowWidth)
            {
                // Remaps stored points to the new size before anything is drawn.
                RefurbishArray();
            }

            Bitmap bmp = RefAndRemoveBackground();
            // A null bitmap means the box has no area; nothing is drawn and the previous image
            // stays.
            if (bmp == null) return;
            // This Graphics has no translation, so points are drawn at their stored pixel
            // positions while the background lines were shifted by coordinate.
            Graphics grMain = Graphics.FromImage(bmp);
            grMain.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            grMain.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            grMain.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grMain.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            grMain.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;


            //绘制波形       
            if (noteNow > 1)
            {
                // Points left of the coordinate offset are skipped and the rest are packed, in
                // order, to the front of this array; noteMax counts them.
                Point[] points = new Point[noteNow];
                Point[] PointName;
                int noteMax = 0;
                for (int i = 0; i <= noteNow - 1; ++i)
                {
                    //只处理位于坐标零点右侧的节点
                    if (noteMessages[i].X >= coordinate)
                    {
                        points[noteMax].X = noteMessages[i].X;
                        points[noteMax].Y = noteMessages[i].Y;
                        noteMax = noteMax + 1;
                    }
                }
                //记录断开的点曲线                           
                PointName = new Point[noteMax];
                // Only the packed entries are copied, because the unused tail of points still
                // holds default (0,0) values that DrawCurve would otherwise include.
                Array.Copy(points, 0, PointName, 0, noteMax);
                // A curve needs at least two points, so a single remaining point draws nothing.
                if (noteMax > 1)
                    using (Pen curvePen = new Pen(curveColor, curvePenWidth)) grMain.DrawCurve(curvePen, PointName);
            }
            try
            {
                // The new bitmap is assigned before the old one is disposed, so the picture box
                // never paints a disposed image. oldImage may be null on the first call, and any
                // failure here is shown in a message box instead of reaching the caller.
                Image oldImage = this.picCurveShow.Image;
                this.picCurveShow.Image = bmp;
                oldImage?.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            grMain.Dispose();
        }
        public void ShowAddValue(int Value)
        {
            // Storing comes first so the redraw includes the new value; every call rebuilds the
            // whole bitmap.
            AddNewValue(Value);
            ShowCurve();
        }
        /// <summary>
        /// 添加新值
        /// </summary>
        /// <param name="newValue"></param>
        private void AddNewValue(int newValue)
        {
            // Once maxNote - 1 points are stored the window scrolls. Every entry moves down one
            // slot and left by curveRemove, the oldest is dropped, and the new value overwrites
            // the last used slot, so noteNow stays fixed. With maxNote 500 this begins on the
            // first call after noteNow reaches 499.
            if (noteNow >= maxNote - 1)
            {
                //=======移动动画=======
                for (int i = 0; i < noteNow - 1; ++i)
                {
                    //数据跟移
                    noteMessages[i] = noteMessages[i + 1];
                    noteMessages[i].X -= curveRemove;
                }
                noteMessages[noteNow - 1].Value = newValue;
                noteMessages[noteNow - 1].X = picCurveShow.Width;
                noteMessages[noteNow - 1].Y = ValueToY(newValue);
            }
            else
            {
                // Until the array is full, existing points only shift left and the new one is
                // appended at the right edge, so the curve grows in from the right.
                for (int i = 0; i < noteNow; ++i)
                {
                    //数据跟移
                    noteMessages[i].X -= curveRemove;
                }
                noteMessages[noteNow].Value = newValue;
                noteMessages[noteNow].X = picCurveShow.Width;
                noteMessages[noteNow].Y = ValueToY(newValue);
                noteNow = noteNow + 1;
            }
        }
        /// <summary>数值在波形图中的纵坐标</summary>
        private int ValueToY(int value)
        {
            // Converts a sample to a pixel row. Its share of the value range is measured up from
            // the bottom, truncated to int, divided by 5 with integer division and offset by 90.
            // With height 300, range 0 to 100 and value 50: 300 - 150 = 150, 150 / 5 = 30, and 30
            // + 90 = 120.
            return (int)(picCurveShow.Height - value / (yMaxValue - yMinValue) * picCurveShow.Height) / 5 + 90;
        }
        /// <summary>坐标数据更新 </summary>
        private void RefurbishArray()
        {
            // With nothing stored it returns before recording the new size, so ShowCurve keeps
            // calling it until a point exists.
            if (noteNow <= 0) return;
            for (int i = 0; i <= noteNow; ++i)
            {
                // X moves by the change in width, so points stay anchored to the right edge where
                // new values enter; widening by 100 moves each point 100 pixels right. Y is
                // recomputed from the stored Value because ValueToY depends on the height.
                noteMessages[i].X = noteMessages[i].X + (picCurveShow.Width - lastTimeSystemWindowWidth);
                noteMessages[i].Y = ValueToY(noteMessages[i].Value);
            }
            lastTimeSystemWindowHeight = picCurveShow.Height;
            lastTimeSystemWindowWidth = picCurveShow.Width;
        }
        /// <summary>双击放大</summary>
        private void picCurveShow_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking toggles between filling the parent and being undocked; BringToFront
            // puts the filled chart above sibling controls.
            if (this.Dock == DockStyle.Fill)
            {
                this.Dock = DockStyle.None;
            }
            else
            {
                this.BringToFront();
                this.Dock = DockStyle.Fill;
            }
        }

        /// <summary>窗体大小变化时，完成窗体设置</summary>
        private void picCurveShow_Resize(object sender, System.EventArgs e)
        {
            // Redrawing on resize lets ShowCurve notice the size change and remap the stored
            // points.
            ShowCurve();
        }

        /// <summary>窗口加载完后初始化窗体属性</summary>
        private void CurveControl_Load(object sender, System.EventArgs e)
        {
            // Allocates storage once with the current CarveMaxNote. It also records the starting
            // size, so the first ShowCurve does not treat it as a resize.
            noteMessages = new CoordinatesValue[maxNote];
            lastTimeSystemWindowHeight = picCurveShow.Height;
            lastTimeSystemWindowWidth = picCurveShow.Width;
        }
        private void picCurveShow_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void picCurveShow_MouseLeave(object sender, EventArgs e)
        {
        }
    }
}
