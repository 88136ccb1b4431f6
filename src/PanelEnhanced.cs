/*
 * Panel that, when a BackgroundImage is set, skips the default background painting and instead
 * stretches the whole image over the panel in OnPaint before normal painting.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace lorrelio
{
    class PanelEnhanced : System.Windows.Forms.Panel
    {
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //不让默认的panel在背景中绘制图片了
            if (this.BackgroundImage == null) base.OnPaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            //设置双缓冲
            this.DoubleBuffered = true;
            if (this.BackgroundImage != null)
            {
                //绘制背景图片,WinForm写的该方法
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                // The source rectangle is the entire image and the destination is the panel size,
                // so the aspect ratio is not kept.
                e.Graphics.DrawImage(this.BackgroundImage,
                    new Rectangle(0, 0, Width, Height), 0, 0,
                    BackgroundImage.Width, BackgroundImage.Height, GraphicsUnit.Pixel);
            }
            base.OnPaint(e);
        }
    }
}
