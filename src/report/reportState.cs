/*
 * Shows a block of report text on a rounded white card inside a picture box that fills the
 * control. RefBackGround builds the card bitmap at the picture box's current size. ShowreportState
 * draws ReportString onto it, wrapped within an inset rectangle, then swaps it into the picture
 * box and disposes the previous image. Setting ReportString does not redraw, and the Load and
 * Resize handlers are empty, so ShowreportState must be called after any text or size change.
 */
namespace lorrelio.report
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public class reportState : UserControl
    {
        private MyPictureBox picreportState;
        private Container components = null;
        private Color lineColor = Color.HotPink;
        private string reportString = "体检报告";
        private Font reportFont = new Font("Arial", 10f, FontStyle.Regular);
        private Brush reportColor = Brushes.Black;

        public reportState()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// reportFont is created in a field initializer and owned by this control, so it is
        /// released along with the base resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing)
            {
                this.reportFont.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picreportState = new MyPictureBox();
            base.SuspendLayout();
            this.picreportState.Anchor = AnchorStyles.Right;
            this.picreportState.BackColor = Color.Transparent;
            this.picreportState.Dock = DockStyle.Fill;
            this.picreportState.Location = new Point(0, 0);
            this.picreportState.Name = "picBloodstate";
            this.picreportState.Size = new Size(550, 300);
            this.picreportState.TabIndex = 0;
            this.picreportState.TabStop = false;
            this.picreportState.Resize += new EventHandler(this.picreportState_Resize);
            base.Controls.Add(this.picreportState);
            base.Name = "Bloodstate";
            base.Size = this.picreportState.Size;
            base.Load += new EventHandler(this.picreportState_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// A new value is stored only; it appears after the next ShowreportState call.
        /// </summary>
        public string ReportString
        {
            get => 
                this.reportString;
            set => 
                this.reportString = value;
        }

        /// <summary>
        /// Builds a fresh card bitmap for each call. The caller owns it.
        /// </summary>
        private Bitmap RefBackGround()
        {
            Bitmap image = new Bitmap(this.picreportState.Width, this.picreportState.Height);
            Graphics graphics = Graphics.FromImage(image);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            int radius = 5;
            // Inset by 3 and shrunk by 9 so the 5-pixel border stays within the bitmap. For
            // example, Width 550 gives a right edge at 544, and the stroke reaches about 546.5.
            Rectangle rect = new Rectangle(3, 3, this.picreportState.Width - 9, this.picreportState.Height - 9);
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            path.AddArc(new Rectangle(rect.Location, new Size(2 * radius, 2 * radius)), 180f, 90f);
            path.AddLine(new Point(rect.X + radius, rect.Y), new Point(rect.Right - radius, rect.Y));
            path.AddArc(new Rectangle(new Point(rect.Right - (2 * radius), rect.Y), new Size(2 * radius, 2 * radius)), 270f, 90f);
            path.AddLine(new Point(rect.Right, rect.Y + radius), new Point(rect.Right, rect.Bottom - radius));
            path.AddArc(new Rectangle(new Point(rect.Right - (2 * radius), rect.Bottom - (2 * radius)), new Size(2 * radius, 2 * radius)), 0f, 90f);
            path.AddLine(new Point(rect.Right - radius, rect.Bottom), new Point(rect.X + radius, rect.Bottom));
            path.AddArc(new Rectangle(new Point(rect.X, rect.Bottom - (2 * radius)), new Size(2 * radius, 2 * radius)), 90f, 90f);
            path.AddLine(new Point(rect.X, rect.Bottom - radius), new Point(rect.X, rect.Y + radius));
            path.CloseFigure();
            using (Pen pen = new Pen(this.lineColor, 5f)) graphics.DrawPath(pen, path);
            // The fill follows the stroke and covers its inner half, leaving the border visible
            // only outside the card.
            graphics.FillPath(Brushes.White, path);
            path.Dispose();
            graphics.Dispose();
            return image;
        }

        public void ShowreportState()
        {
            Bitmap backGround = this.RefBackGround();
            Graphics graphics = Graphics.FromImage(backGround);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            // Text starts 10 pixels in from the top-left and wraps at 10 pixels from the right
            // edge. Lines that run past the bottom are clipped.
            RectangleF layoutRectangle = new RectangleF(10f, 10f, backGround.Width - 20, backGround.Height - 10);
            graphics.DrawString(this.ReportString, this.reportFont, this.reportColor, layoutRectangle);
            graphics.ScaleTransform(1.5f, 1.5f);
            graphics.Dispose();
            // The new image is assigned before the old one is disposed, so the picture box never
            // holds a disposed bitmap.
            Image oldImage = this.picreportState.Image;
            this.picreportState.Image = backGround;
            oldImage?.Dispose();
        }

        private void picreportState_Load(object sender, EventArgs e)
        {
        }

        private void picreportState_Resize(object sender, EventArgs e)
        {
        }
    }
}
