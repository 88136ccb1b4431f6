/*
 * Renders a ten-row rating chart into a bitmap and shows it in a picture box that fills the
 * control. RefBackGround draws a rounded white card with four columns, a header row and ten
 * labelled rows. ShowreportPrices then paints one thick horizontal bar per row, whose right end
 * LineStateChange picks from that row's level (1, 2 or 3), and swaps the finished bitmap into the
 * picture box. setDataView sets levels for rows 1 to 5; rows 6 to 10 keep their field defaults
 * unless their properties are set. The Load and Resize handlers are empty, so a new chart appears
 * only when ShowreportPrices is called.
 */
namespace lorrelio.report
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public class reportPrices : UserControl
    {
        private MyPictureBox picreportPrices;
        /// <summary>
        /// Bar end positions for levels 1, 2 and 3. They are recomputed from the current width on
        /// every LineStateChange call, so a stale value from an earlier size is never used.
        /// </summary>
        private float LineState1;
        private float LineState2;
        private float LineState3;
        /// <summary>
        /// Levels for rows 1 to 5 start at 0, which LineStateChange treats like level 3 until
        /// setDataView or a property sets them.
        /// </summary>
        private float item1LineState;
        private float item2LineState;
        private float item3LineState;
        private float item4LineState;
        private float item5LineState;
        private Container components = null;
        /// <summary>
        /// Used for both the 5-pixel card border and the 1-pixel grid lines.
        /// </summary>
        private Color lineColor = Color.HotPink;
        private Font titleFont = new Font("Arial", 10f, FontStyle.Bold);
        private Brush titleColor = Brushes.Black;
        private string titleString1 = "项目";
        private string titleString2 = "不好";
        private string titleString3 = "一般";
        private string titleString4 = " 好 ";
        private Font itemFont = new Font("Arial", 10f);
        /// <summary>
        /// Font for the labels of rows 6 to 10; rows 1 to 5 use itemFont.
        /// </summary>
        private Font itemFontABC = new Font("Arial", 10f);
        private Brush itemColor = Brushes.Black;
        private string itemString1 = "心 率:";
        private string itemString2 = "血 氧:";
        private string itemString3 = "微循环:";
        private string itemString4 = "收缩压:";
        private string itemString5 = "舒张压:";
        private string itemString6 = "RR:";
        private string itemString7 = "SDNN:";
        private string itemString8 = "RMSSD:";
        private string itemString9 = "NN50:";
        private string itemString10 = "PNN50";
        /// <summary>
        /// Bar colour for each of the ten rows, in row order.
        /// </summary>
        private Color itemLineColor1 = Color.SkyBlue;
        private Color itemLineColor2 = Color.SkyBlue;
        private Color itemLineColor3 = Color.SkyBlue;
        private Color itemLineColor4 = Color.SkyBlue;
        private Color itemLineColor5 = Color.SkyBlue;
        private Color itemLineColor6 = Color.SkyBlue;
        private Color itemLineColor7 = Color.SkyBlue;
        private Color itemLineColor8 = Color.SkyBlue;
        private Color itemLineColor9 = Color.SkyBlue;
        private Color itemLineColor10 = Color.SkyBlue;
        /// <summary>
        /// Default levels for rows 6 to 10. setDataView does not touch these rows, so they keep
        /// these values unless their properties are set.
        /// </summary>
        private float item6LineState = 3f;
        private float item7LineState = 2f;
        private float item8LineState = 3f;
        private float item9LineState = 2f;
        private float item10LineState = 3f;

        public reportPrices()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The three fonts are created in field initializers and belong to this control, so they
        /// are released here together with the base resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing)
            {
                this.titleFont.Dispose();
                this.itemFont.Dispose();
                this.itemFontABC.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control takes its initial 500x330 size from the picture box. Dock.Fill then keeps
        /// the picture box the same size as the control, whose Width and Height the drawing code
        /// uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.picreportPrices = new MyPictureBox();
            base.SuspendLayout();
            this.picreportPrices.Anchor = AnchorStyles.Right;
            this.picreportPrices.BackColor = Color.Transparent;
            this.picreportPrices.Dock = DockStyle.Fill;
            this.picreportPrices.Location = new Point(0, 0);
            this.picreportPrices.Name = "picBloodstate";
            this.picreportPrices.Size = new Size(500, 330);
            this.picreportPrices.TabIndex = 0;
            this.picreportPrices.TabStop = false;
            this.picreportPrices.Resize += new EventHandler(this.picreportPrices_Resize);
            base.Controls.Add(this.picreportPrices);
            base.Name = "Bloodstate";
            base.Size = this.picreportPrices.Size;
            base.Load += new EventHandler(this.picreportPrices_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Stores the level for row 1 without validation. Only 1, 2 and 3 pick distinct bar
        /// lengths; any other value draws the bar as level 3.
        /// </summary>
        public float Item1LineState
        {
            get => 
                this.item1LineState;
            set => 
                this.item1LineState = value;
        }

        public float Item2LineState
        {
            get => 
                this.item2LineState;
            set => 
                this.item2LineState = value;
        }

        public float Item3LineState
        {
            get => 
                this.item3LineState;
            set => 
                this.item3LineState = value;
        }

        public float Item4LineState
        {
            get => 
                this.item4LineState;
            set => 
                this.item4LineState = value;
        }

        public float Item5LineState
        {
            get => 
                this.item5LineState;
            set => 
                this.item5LineState = value;
        }

        public float Item6LineState
        {
            get => 
                this.item6LineState;
            set => 
                this.item6LineState = value;
        }

        public float Item7LineState
        {
            get => 
                this.item7LineState;
            set => 
                this.item7LineState = value;
        }

        public float Item8LineState
        {
            get => 
                this.item8LineState;
            set => 
                this.item8LineState = value;
        }

        public float Item9LineState
        {
            get => 
                this.item9LineState;
            set => 
                this.item9LineState = value;
        }

        public float Item10LineState
        {
            get => 
                this.item10LineState;
            set => 
                this.item10LineState = value;
        }

        /// <summary>
        /// Builds a new bitmap the size of the picture box and draws the static parts: the border,
        /// the grid, the header titles and the row labels. The caller owns the returned bitmap, and
        /// ShowreportPrices draws the bars onto it.
        /// </summary>
        private Bitmap RefBackGround()
        {
            Bitmap image = new Bitmap(this.picreportPrices.Width, this.picreportPrices.Height);
            Graphics graphics = Graphics.FromImage(image);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            int radius = 10;
            // Inset by 1 pixel and shrunk by 3 so that part of the thick border stroke stays
            // inside the bitmap.
            Rectangle rect = new Rectangle(1, 1, this.picreportPrices.Width - 3, this.picreportPrices.Height - 3);
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            // Four 90-degree corner arcs joined by straight edges, traced clockwise from the
            // top-left corner, form a closed rounded rectangle.
            path.AddArc(new Rectangle(rect.Location, new Size(2 * radius, 2 * radius)), 180f, 90f);
            path.AddLine(new Point(rect.X + radius, rect.Y), new Point(rect.Right - radius, rect.Y));
            path.AddArc(new Rectangle(new Point(rect.Right - (2 * radius), rect.Y), new Size(2 * radius, 2 * radius)), 270f, 90f);
            path.AddLine(new Point(rect.Right, rect.Y + radius), new Point(rect.Right, rect.Bottom - radius));
            path.AddArc(new Rectangle(new Point(rect.Right - (2 * radius), rect.Bottom - (2 * radius)), new Size(2 * radius, 2 * radius)), 0f, 90f);
            path.AddLine(new Point(rect.Right - radius, rect.Bottom), new Point(rect.X + radius, rect.Bottom));
            path.AddArc(new Rectangle(new Point(rect.X, rect.Bottom - (2 * radius)), new Size(2 * radius, 2 * radius)), 90f, 90f);
            path.AddLine(new Point(rect.X, rect.Bottom - radius), new Point(rect.X, rect.Y + radius));
            path.CloseFigure();
            using (Pen borderPen = new Pen(this.lineColor, 5f)) graphics.DrawPath(borderPen, path);
            // The white fill comes after the border stroke and paints over its inner half, so only
            // the outer part of the 5-pixel stroke stays visible.
            graphics.FillPath(Brushes.White, path);
            Pen pen = new Pen(this.lineColor, 1f);
            // Column dividers sit at quarter widths, computed with integer division. For example,
            // Width 500 gives lines at x = 125, 250 and 375.
            graphics.DrawLine(pen, base.Width / 4, 0, base.Width / 4, base.Height);
            graphics.DrawLine(pen, (base.Width / 4) * 2, 0, (base.Width / 4) * 2, base.Height);
            graphics.DrawLine(pen, (base.Width / 4) * 3, 0, (base.Width / 4) * 3, base.Height);
            // The header is centred vertically in the first of eleven rows. For example, Height
            // 330 gives (30 / 2) - 5 = 10.
            float y = (base.Height / 11) / 2;
            y -= this.titleFont.Size / 2f;
            // Each title is placed at its column centre (0.5, 1.5, 2.5 or 3.5 quarters) and moved
            // left by an offset from titleString1's length and the title font size. For example,
            // 62 - 2 * 6.67 ≈ 48.7 at Width 500.
            graphics.DrawString(this.titleString1, this.titleFont, this.titleColor, (float) (((base.Width / 4) / 2) - (this.titleString1.Length * (this.titleFont.Size / 1.5))), y);
            graphics.DrawString(this.titleString2, this.titleFont, this.titleColor, (float) (((base.Width / 4) * 1.5) - (this.titleString1.Length * (this.titleFont.Size / 1.5))), y);
            graphics.DrawString(this.titleString3, this.titleFont, this.titleColor, (float) (((base.Width / 4) * 2.5) - (this.titleString1.Length * (this.titleFont.Size / 1.5))), y);
            graphics.DrawString(this.titleString4, this.titleFont, this.titleColor, (float) (((base.Width / 4) * 3.5) - (this.titleString1.Length * (this.titleFont.Size / 1.5))), y);
            // The integer division makes rows whole pixels. For example, Height 330 gives 30 per
            // row, and nine leftover pixels below the last row would remain for a height such as
            // 339.
            float rowHeight = base.Height / 11;
            graphics.DrawLine(pen, 0f, rowHeight * 1f, base.Width, rowHeight * 1f);
            graphics.DrawLine(pen, 0f, rowHeight * 2f, base.Width, rowHeight * 2f);
            graphics.DrawLine(pen, 0f, rowHeight * 3f, base.Width, rowHeight * 3f);
            graphics.DrawLine(pen, 0f, rowHeight * 4f, base.Width, rowHeight * 4f);
            graphics.DrawLine(pen, 0f, rowHeight * 5f, base.Width, rowHeight * 5f);
            graphics.DrawLine(pen, 0f, rowHeight * 6f, base.Width, rowHeight * 6f);
            graphics.DrawLine(pen, 0f, rowHeight * 7f, base.Width, rowHeight * 7f);
            graphics.DrawLine(pen, 0f, rowHeight * 8f, base.Width, rowHeight * 8f);
            graphics.DrawLine(pen, 0f, rowHeight * 9f, base.Width, rowHeight * 9f);
            graphics.DrawLine(pen, 0f, rowHeight * 10f, base.Width, rowHeight * 10f);
            // Labels share the header's first-column x, so they line up under the first title.
            float x = (float) (((base.Width / 4) / 2) - (this.titleString1.Length * (this.titleFont.Size / 1.5)));
            // Each label is centred in its row by taking half the title font size off the row
            // midpoint. For example, row 1 at rowHeight 30 gives 45 - 5 = 40.
            graphics.DrawString(this.itemString1, this.itemFont, this.itemColor, x, (rowHeight * 1.5f) - (this.titleFont.Size / 2f));
            graphics.DrawString(this.itemString2, this.itemFont, this.itemColor, x, (rowHeight * 2.5f) - (this.titleFont.Size / 2f));
            graphics.DrawString(this.itemString3, this.itemFont, this.itemColor, x, (rowHeight * 3.5f) - (this.titleFont.Size / 2f));
            graphics.DrawString(this.itemString4, this.itemFont, this.itemColor, x, (rowHeight * 4.5f) - (this.titleFont.Size / 2f));
            graphics.DrawString(this.itemString5, this.itemFont, this.itemColor, x, (rowHeight * 5.5f) - (this.titleFont.Size / 2f));
            graphics.DrawString(this.itemString6, this.itemFontABC, this.itemColor, x, (rowHeight * 6.5f) - (this.titleFont.Size / 2f));
            graphics.DrawString(this.itemString7, this.itemFontABC, this.itemColor, x, (rowHeight * 7.5f) - (this.titleFont.Size / 2f));
            graphics.DrawString(this.itemString8, this.itemFontABC, this.itemColor, x, (rowHeight * 8.5f) - (this.titleFont.Size / 2f));
            graphics.DrawString(this.itemString9, this.itemFontABC, this.itemColor, x, (rowHeight * 9.5f) - (this.titleFont.Size / 2f));
            graphics.DrawString(this.itemString10, this.itemFontABC, this.itemColor, x, (rowHeight * 10.5f) - (this.titleFont.Size / 2f));
            // Only the drawing objects are released here. The bitmap is returned undisposed
            // because the caller draws on it and hands it to the picture box.
            pen.Dispose();
            path.Dispose();
            graphics.Dispose();

            return image;
        }

        /// <summary>
        /// Rebuilds the whole chart from scratch on each call, so it also serves as the redraw
        /// after a resize or level change. Each bar starts at the first column divider and ends
        /// where LineStateChange puts that row's level.
        /// </summary>
        public void ShowreportPrices()
        {
            Bitmap backGround = this.RefBackGround();
            Graphics graphics = Graphics.FromImage(backGround);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            float rowHeight = base.Height / 11;
            // The bar thickness comes from the control height. For example, Height 330 gives 23
            // pixels, since the integer division happens before the conversion to float.
            float width = (base.Height / 14);
            // The bar for row n is centred width/1.5 above the grid line that closes that row. For
            // example, row 1 at Height 330 is drawn at y = 60 - 15.33 ≈ 44.7.
            using (Pen linePen = new Pen(this.itemLineColor1, width)) graphics.DrawLine(linePen, base.Width / 4, (rowHeight * 2f) - (width / 1.5f), this.LineStateChange(this.Item1LineState), (rowHeight * 2f) - (width / 1.5f));
            using (Pen linePen = new Pen(this.itemLineColor2, width)) graphics.DrawLine(linePen, base.Width / 4, (rowHeight * 3f) - (width / 1.5f), this.LineStateChange(this.Item2LineState), (rowHeight * 3f) - (width / 1.5f));
            using (Pen linePen = new Pen(this.itemLineColor3, width)) graphics.DrawLine(linePen, base.Width / 4, (rowHeight * 4f) - (width / 1.5f), this.LineStateChange(this.Item3LineState), (rowHeight * 4f) - (width / 1.5f));
            using (Pen linePen = new Pen(this.itemLineColor4, width)) graphics.DrawLine(linePen, base.Width / 4, (rowHeight * 5f) - (width / 1.5f), this.LineStateChange(this.Item4LineState), (rowHeight * 5f) - (width / 1.5f));
            using (Pen linePen = new Pen(this.itemLineColor5, width)) graphics.DrawLine(linePen, base.Width / 4, (rowHeight * 6f) - (width / 1.5f), this.LineStateChange(this.Item5LineState), (rowHeight * 6f) - (width / 1.5f));
            float item6X = this.LineStateChange(this.Item6LineState);  //1/2/3档换算为横坐标，不写回属性
            using (Pen linePen = new Pen(this.itemLineColor6, width)) graphics.DrawLine(linePen, base.Width / 4, (rowHeight * 7f) - (width / 1.5f), item6X, (rowHeight * 7f) - (width / 1.5f));
            float item7X = this.LineStateChange(this.Item7LineState);
            using (Pen linePen = new Pen(this.itemLineColor7, width)) graphics.DrawLine(linePen, base.Width / 4, (rowHeight * 8f) - (width / 1.5f), item7X, (rowHeight * 8f) - (width / 1.5f));
            float item8X = this.LineStateChange(this.Item8LineState);
            using (Pen linePen = new Pen(this.itemLineColor8, width)) graphics.DrawLine(linePen, base.Width / 4, (rowHeight * 9f) - (width / 1.5f), item8X, (rowHeight * 9f) - (width / 1.5f));
            float item9X = this.LineStateChange(this.Item9LineState);
            using (Pen linePen = new Pen(this.itemLineColor9, width)) graphics.DrawLine(linePen, base.Width / 4, (rowHeight * 10f) - (width / 1.5f), item9X, (rowHeight * 10f) - (width / 1.5f));
            float item10X = this.LineStateChange(this.Item10LineState);
            using (Pen linePen = new Pen(this.itemLineColor10, width)) graphics.DrawLine(linePen, base.Width / 4, (rowHeight * 11f) - (width / 1.5f), item10X, (rowHeight * 11f) - (width / 1.5f));
            // The Graphics is released before the bitmap is handed over. The old image is disposed
            // only after the picture box holds the new one, so it never shows a disposed bitmap.
            graphics.Dispose();
            Image oldImage = this.picreportPrices.Image;
            this.picreportPrices.Image = backGround;
            oldImage?.Dispose();
        }

        /// <summary>
        /// Sets levels for rows 1 to 5 only and does not redraw, so ShowreportPrices must follow.
        /// </summary>
        public void setDataView(float item1, float item2, float item3, float item4, float item5)
        {
            this.Item1LineState = item1;  //存1/2/3档，画时按当前宽度换算
            this.Item2LineState = item2;
            this.Item3LineState = item3;
            this.Item4LineState = item4;
            this.Item5LineState = item5;
        }

        /// <summary>
        /// Maps a level to the x where a bar ends: the centre of the column for that level. For
        /// example, Width 500 gives 125 * 1.5 = 187.5 for level 1, 312.5 for level 2 and 437.5 for
        /// level 3.
        /// </summary>
        private float LineStateChange(float LineState)
        {
            this.LineState1 = (float) ((base.Width / 4) * 1.5);
            this.LineState2 = (float) ((base.Width / 4) * 2.5);
            this.LineState3 = (float) ((base.Width / 4) * 3.5);
            // The match is exact float equality, so only whole values 1, 2 and 3 hit a case. A
            // value such as 1.5 falls through to the default.
            switch (LineState)
            {
                case 1f:
                    return this.LineState1;

                case 2f:
                    return this.LineState2;

                case 3f:
                    return this.LineState3;
            }
            // Levels outside 1 to 3, including the initial 0, draw a full-length bar, the same as
            // level 3.
            return this.LineState3;
        }

        private void picreportPrices_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty, so resizing shows the old bitmap stretched or clipped by the picture box until
        /// ShowreportPrices is called again.
        /// </summary>
        private void picreportPrices_Resize(object sender, EventArgs e)
        {
        }
    }
}
