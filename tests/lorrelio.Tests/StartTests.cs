/*
 * Starts the program through its non-public static Main, found by reflection. A WinForms timer
 * firing on the running message loop reads the opened MainForm and then closes it. Any
 * MessageBoxForm dialogs are closed and their text is collected. A second test renders an enhanced
 * panel to a bitmap.
 */
using lorrelio.MyControl;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace lorrelio.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramOpensTheMainWindowWithItsPanelsAndButtons()
        {
            string title = null;
            int panels = 0;
            string[] buttons = null;
            Timer look = new Timer { Interval = 1500 };
            look.Tick += (s, e) =>
            {
                // Stopping first makes the inspection run only once.
                look.Stop();
                MainForm form = Ui.Open<MainForm>();
                title = form.Text;
                // Only visible panels with a nonzero width count, so a hidden or collapsed panel
                // is left out.
                panels = form.Controls.OfType<TitlePanel>().Count(p => p.Visible && p.Width > 0);
                buttons = form.Controls.OfType<MyButton>().Select(b => b.Text).OrderBy(t => t).ToArray();
                form.Close();
            };
            look.Start();
            // An empty result from Dismissing means no MessageBoxForm appeared while Main ran.
            var said = Ui.Dismissing(() => typeof(MainForm).Assembly.GetType("lorrelio.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null), "MessageBoxForm");

            Assert.Empty(said);
            Assert.Equal("安泰宝", title);
            Assert.Equal(4, panels);
            // Both sides are sorted, so the order of the buttons on the form does not matter.
            Assert.Equal(new[] { "体检", "历史数据", "开始采集", "登录" }.OrderBy(t => t), buttons);

            //资源里没有的程序集交回运行时，不在处理中抛出
            Ui.WithMainForm(form => Assert.Null(Ui.Call(form, "CurrentDomain_AssemblyResolve", null, new ResolveEventArgs("No.Such.Assembly, Version=1.0.0.0"))));
        }

        [Fact]
        public void PanelWithoutABackgroundImagePaintsItsColour()
        {
            using (Panel panel = (Panel)Activator.CreateInstance(typeof(MainForm).Assembly.GetType("lorrelio.PanelEnhanced")))
            using (Bitmap image = new Bitmap(40, 40))
            {
                panel.Size = image.Size;
                panel.BackColor = Color.Lime;
                panel.DrawToBitmap(image, new Rectangle(Point.Empty, image.Size));
                // The centre pixel, at 20,20 of the 40 by 40 image, must carry the back colour.
                Assert.Equal(Color.Lime.ToArgb(), image.GetPixel(20, 20).ToArgb());
            }
        }
    }
}
