/*
 * Paints the progress bar itself: the control is cleared to BackColor and a ForeColor bar is drawn
 * from the left edge in proportion to Value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace lorrelio.MyControl
{
    /// <summary>
    /// 自绘进度条：BackColor为底色，ForeColor为进度
    /// </summary>
    public class MyProgressBar : ProgressBar
    {
        public MyProgressBar()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (Maximum > Minimum)
            {
                // Widening to long keeps the product from overflowing; Width 200 and Value 30 in
                // 0–120 gives 200*30/120 = 50 pixels.
                int width = (int)((long)Width * (Value - Minimum) / (Maximum - Minimum));
                using (SolidBrush brush = new SolidBrush(ForeColor))
                    e.Graphics.FillRectangle(brush, 0, 0, width, Height);
            }
        }
    }
}
