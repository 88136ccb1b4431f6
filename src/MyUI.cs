/*
 * Styles buttons as borderless popups with translucent gray hover and press colors, and offers
 * static helpers that set a control's text, or a label's text with optional color and visibility,
 * by passing the change through Invoke to the control's owning thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace lorrelio
{
    public class MyUI
    {
        public void SetBtnStyle(Button btn)
        {
            btn.FlatStyle = FlatStyle.Popup;
            btn.ForeColor = Color.SkyBlue;
            btn.FlatAppearance.BorderSize = 0;

            // FromArgb(200, Gray) keeps Gray's RGB and sets alpha to 200 of 255, so hover is
            // mostly opaque; the press color at alpha 120 shows more of the background.
            btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(200, Color.Gray);
            btn.FlatAppearance.MouseDownBackColor = Color.FromArgb(120, Color.DarkGray);

        }
        public static void setControl(Control control, string text)
        {
            // Invoke blocks the caller until the owning thread has run the delegate.
            control.Invoke(new Action(() =>
            {
                control.Text = text;



            }));
        }
        public static void setLabel(Label lable, string text)
        {
            lable.Invoke(new Action(() =>
            {
                lable.Text = text;
            }));
        }
        public static void setLabel(Label label, string text, Color color)
        {
            label.Invoke(new Action(() =>
            {
                label.Text = text;
                label.ForeColor = color;
            })); 
        }
        public static void setLabel(Label label, string text, Color color,Boolean visible)
        {
            label.Invoke(new Action(() =>
            {
                label.Text = text;
                label.ForeColor = color;
                label.Visible = visible;
            })); 
        }
        public static void setLabel(Label label, string text,  Boolean visible)
        {
            label.Invoke(new Action(() =>
            {
                label.Text = text;
                label.Visible = visible;
            }));
        }
    }
}
