/*
 * Drives 体检 (checkup) runs end to end through MainForm, against the serial sensor or against a pty
 * that the test plays as the module. Each run is then checked through the report window, the saved
 * binary file and the history list, and the report charts are also tested on their own. Prepare
 * sets the static port, account and packet-count settings, and StartCheckup must follow it. The
 * tests share those statics and the HttpReport fields, so each test resets what it relies on
 * before it starts.
 */
using lorrelio.history;
using lorrelio.report;
using lorrelio.ViewForms;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace lorrelio.Tests
{
    public class CheckupTests
    {
        /// <summary>
        /// packets goes into TJportInf.times, which the tests later match against the saved file
        /// length: 6 packets give 6 * 168 bytes from the sensor, and 4 give 4 * 196 from the
        /// three-channel module. Both flags are set false on every call, so a value left by one
        /// test does not carry into the next.
        /// </summary>
        static void Prepare(string port, uint packets)
        {
            serialportInf.PortName = port;
            serialportInf.baudrate = 38400;
            TJportInf.UserName = "13800000000";
            TJportInf.PassWord = "123456";
            TJportInf.times = packets;
            TJportInf.long_chackup = false;
            TJportInf.chackup_than_one = false;
        }

        /// <summary>体检 as a user starts it: the settings dialog closed without a choice.</summary>
        static void StartCheckup(MainForm form)
        {
            // Collection has to start before the checkup click. The refusal test shows that
            // button3_Click gives 请打开串口 until button1_Click has run, and 请登录！ while IsLogin is
            // false.
            form.IsLogin = true;
            Ui.Click(form, "button1_Click");
            Ui.Dismissing(() => Ui.Click(form, "button3_Click"), "TJSettingForm");
        }

        [Fact]
        public void CheckupUploadsTheSensorsPacketsAndShowsTheReport()
        {
            // The sensor's port and heart rate come from the environment, so LORRELIO_SENSOR_PORT
            // and LORRELIO_SENSOR_HR must be set, and int.Parse throws if the rate is missing.
            Prepare(Environment.GetEnvironmentVariable("LORRELIO_SENSOR_PORT"), 6);
            int hr = int.Parse(Environment.GetEnvironmentVariable("LORRELIO_SENSOR_HR"));
            Ui.WithMainForm(form =>
            {
                StartCheckup(form);
                // Allows up to 30 seconds for six packets from the sensor before the report window
                // must be open.
                Assert.True(Ui.PumpUntil(() => Ui.Open<ReportNewForm>() != null, 30000));
                ReportNewForm report = Ui.Open<ReportNewForm>();
                // The shown rate may differ from the sensor's by 4 either way, so a sensor rate of
                // 72 accepts 68 to 76.
                Assert.InRange(int.Parse(Ui.Get<Label>(report, "label_htrate").Text), hr - 4, hr + 4);
                Assert.Equal(HttpReport.rra.Length - 1, report.liuPoint21.noteNow);  //每对相邻的RR间期一点，含最后一对
                Assert.True(report.oneWave1.noteNow > 50);
                // Each of the 6 packets is stored as 168 bytes, so the binary file must be exactly
                // 1008 bytes.
                Assert.Equal(6 * 168, new FileInfo(TJportInf.now_bin_file_name).Length);
                // The start time is kept before the report closes so that the history list can be
                // searched for the same report below.
                string started = HttpReport.request.result[0].start_time;
                report.Close();
                //全平的特征波形画在底线上
                HttpReport.pulseWave = new[] { 7, 7, 7 };
                // Reusing the request from the finished run lets a report be built again without a
                // second checkup, with the pulse wave replaced by three equal values.
                ReportNewForm flat = new ReportNewForm { request = HttpReport.request };
                flat.Show();
                Assert.Equal(250, flat.oneWave1.NoteMessages[0].Y);
                flat.Close();

                HistoryForm history = new HistoryForm();
                // A message box raised while the history window is shown gets dismissed here, and
                // the report list only fills once 体检报告 is selected.
                Ui.Dismissing(history.Show, "MessageBoxForm");
                ComboBox type = Ui.Get<ComboBox>(history, "comboBox_type");
                type.SelectedIndex = type.Items.IndexOf("体检报告");
                // The report just made must be listed under its start time, followed by the fixed
                // 点击查看详情 -> suffix.
                Assert.Contains(started + " 点击查看详情 ->", Ui.Get<ListBox>(history, "listBox_report").Items.Cast<string>());
                history.Close();
            });
        }

        [Fact]
        public void ThreeChannelCheckupKeepsWholeBlocks()
        {
            // The app opens LORRELIO_APP_PORT while the test plays the module on
            // LORRELIO_FRAMES_PORT, and this checkup asks for four packets.
            Prepare(Environment.GetEnvironmentVariable("LORRELIO_APP_PORT"), 4);
            // Clearing the request makes the htrate check below read only what this run uploaded.
            HttpReport.request = null;
            using (FileStream module = new FileStream(Environment.GetEnvironmentVariable("LORRELIO_FRAMES_PORT"), FileMode.Open, FileAccess.ReadWrite))
            Ui.WithMainForm(form =>
            {
                StartCheckup(form);
                // The app must send this five-byte sequence to the module before any frame is
                // written.
                Assert.True(CollectionTests.Expect(module, 0x8A, 0x84, 0x00, 0x00, 0x8E));
                //90次/分：168Hz下每112个采样一拍
                for (int packet = 0; packet < 8 && Ui.Open<ReportNewForm>() == null; packet++)
                {
                    // Each 88-byte HRV frame carries a 0xFA block of 168 samples. The sample index
                    // runs on across packets (packet * 168 + i), so the 12-sample pulses stay 112
                    // apart over frame borders. For example, packet 1 starts at 168 % 112 = 56 and
                    // pulses at i = 56..67.
                    byte[] frame = CollectionTests.Frame(88, 70, 0xFA, i => (sbyte)((packet * 168 + i) % 112 < 12 ? 100 : -20));
                    module.Write(frame, 0, frame.Length);
                    module.Flush();
                    // At most 8 packets are sent, one per second, and sending stops early once the
                    // report appears, so the four-packet checkup gets spare frames.
                    Ui.Pump(1000);
                }
                Assert.True(Ui.PumpUntil(() => Ui.Open<ReportNewForm>() != null, 10000));
                // Only whole 196-byte blocks are kept, so 4 packets give exactly 784 bytes, with
                // nothing from the extra frames.
                Assert.Equal(4 * 196, new FileInfo(TJportInf.now_bin_file_name).Length);
                // A pulse every 112 samples at 168 Hz is 168 * 60 / 112 = 90 beats per minute, the
                // rate the upload must report.
                Assert.Equal(90, HttpReport.request.result[0].htrate);
                Ui.Open<ReportNewForm>().Close();
            });
        }

        [Fact]
        public void ReportChartsShowTheirLastValues()
        {
            // The form is shown so the chart controls get real sizes and pictures to draw into. No
            // port or cloud is involved.
            using (Form host = new Form { ClientSize = new Size(520, 680) })
            {
                oneWave wave = new oneWave();
                reportPrices prices = new reportPrices { Location = new Point(0, 340), Size = new Size(500, 330) };
                host.Controls.AddRange(new Control[] { wave, prices });
                host.Show();

                //特征波形：缓冲区满后最新的值在所画的最后一点
                for (int i = 0; i <= 1000; i++) wave.ShowAddValue(i % 100, i % 100);
                // 1001 values go in. The last one, i = 1000, is 0, so its point must sit at 250 -
                // 0 = 250, since values are drawn upward from a baseline of 250.
                Assert.Equal(250 - 1000 % 100, wave.NoteMessages[wave.noteNow - 1].Y);
                //原点左侧的点不画，也不连到角上；旧图被释放；显示前也能加点
                PictureBox wavePicture = Ui.Get<PictureBox>(wave, "picPoint");
                wave.showWave();
                Image old = wavePicture.Image;
                wave.noteNow = 0;
                // Resetting the count and buffer starts a fresh trace: two points left of the
                // origin (x = -10), then two points to its right.
                wave.NoteMessages = new oneWave.PointValue[1000];
                foreach (int x in new[] { -10, -10, 10, 20 }) wave.ShowAddValue(x, 100);
                wave.showWave();
                Bitmap drawn = (Bitmap)wavePicture.Image;
                // Scans the left 45 by 250 pixels for strongly red pixels. Any hit would mean a
                // line had been drawn from the points left of the origin.
                Assert.DoesNotContain(Enumerable.Range(0, 45 * 250).Select(i => drawn.GetPixel(i % 45, i / 45)), c => c.R - c.G > 100 && c.R - c.B > 50);
                // A disposed GDI+ Image throws ArgumentException on Width, so this proves the
                // redraw released the previous picture.
                Assert.Throws<ArgumentException>(() => old.Width);
                // Adding a value to a oneWave that was never shown must not throw.
                using (oneWave hidden = new oneWave()) hidden.ShowAddValue(1, 1);

                //历史散点图：一个点也画；缓冲区满后最新的值在所画的最后一点；标题用所设的文字和颜色；旧图被释放
                HisPoint history = new HisPoint { Location = new Point(310, 0), TitleColot = Color.Lime };
                host.Controls.Add(history);
                PictureBox historyPicture = Ui.Get<PictureBox>(history, "picPoint");
                history.showPoint();
                old = historyPicture.Image;
                history.ShowAddValue(100, 100);
                history.showPoint();
                Bitmap points = (Bitmap)historyPicture.Image;
                // The single point (100, 100) must be drawn in red at pixel (175, 125).
                Assert.Equal(Color.Red.ToArgb(), points.GetPixel(175, 125).ToArgb());
                // Looks for the title in rows 270 to 299 across 300 pixels, as any pixel that is
                // bright green and low in red and blue.
                Assert.Contains(Enumerable.Range(0, 300 * 30).Select(i => points.GetPixel(i % 300, 270 + i / 300)), c => c.G > 200 && c.R < 100 && c.B < 100);
                Assert.Throws<ArgumentException>(() => old.Width);
                // With the first point, the 59998 values added here and the one added below make
                // 60000 in all. The last of them must still be the last point drawn.
                for (int i = 1; i < 59999; i++) history.ShowAddValue(i % 100, 0);
                history.ShowAddValue(200, 0);  //200：最右边
                // An x of 200 maps to the right edge, pixel column 300.
                Assert.Equal(300, history.NoteMessages[history.noteNow - 1].X);

                //第6项为“不好”档：第二次显示仍只画到“不好”一栏
                prices.Item6LineState = 1;
                prices.ShowreportPrices();
                // Drawing twice checks that a repeated draw keeps the sixth item in its 不好 column,
                // so pixel (300, 195) stays white.
                prices.ShowreportPrices();
                Bitmap image = (Bitmap)Ui.Get<PictureBox>(prices, "picreportPrices").Image;
                Assert.Equal(Color.White.ToArgb(), image.GetPixel(300, 195).ToArgb());
                //改变宽度后第1-5项仍画到所在档的一栏；旧图被释放
                prices.setDataView(1, 1, 1, 1, 1);
                // Changing Width after setDataView checks that the columns are laid out again for
                // 400 pixels, so pixel (170, 45) must be white.
                prices.Width = 400;
                prices.ShowreportPrices();
                Assert.Equal(Color.White.ToArgb(), ((Bitmap)Ui.Get<PictureBox>(prices, "picreportPrices").Image).GetPixel(170, 45).ToArgb());
                Assert.Throws<ArgumentException>(() => image.Width);
            }
        }

        [Fact]
        public void CheckupIsRefusedUntilCollectingAndLoggedInAndStopsOnItsButton()
        {
            Prepare(Environment.GetEnvironmentVariable("LORRELIO_SENSOR_PORT"), 6);
            Ui.WithMainForm(form =>
            {
                // With collection not started, the checkup click is refused with the single
                // message 请打开串口.
                Assert.Equal(new[] { "请打开串口" }, Ui.Dismissing(() => Ui.Click(form, "button3_Click"), "MessageBoxForm"));
                Ui.Click(form, "button1_Click");
                // Collection is now running but IsLogin is still false, so the refusal becomes
                // 请登录！.
                Assert.Equal(new[] { "请登录！" }, Ui.Dismissing(() => Ui.Click(form, "button3_Click"), "MessageBoxForm"));
                Control button = Ui.Get<Control>(form, "button_test");
                Assert.Equal("体检", button.Text);

                //体检中按钮仍可点，点了即停止体检
                form.IsLogin = true;
                Ui.Dismissing(() => Ui.Click(form, "button3_Click"), "TJSettingForm");
                // While the checkup runs, the button text begins with 体检包, and the text gets up to
                // 10 seconds to change.
                Assert.True(Ui.PumpUntil(() => button.Text.StartsWith("体检包"), 10000));
                Assert.True(button.Enabled);
                Ui.Click(form, "button3_Click");
                // After the stop click, 2.5 seconds of pumping pass before the text must read 体检
                // again.
                Ui.Pump(2500);
                Assert.Equal("体检", button.Text);
            });
        }
    }
}
