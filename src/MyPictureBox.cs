using System.Windows.Forms;

namespace lorrelio
{
    /// <summary>
    /// 各绘图控件用来显示所画位图的图片框
    /// </summary>
    public class MyPictureBox : PictureBox
    {
    }
}
