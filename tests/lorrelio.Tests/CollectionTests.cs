/*
 * Tests live collection from the serial sensor, or from a pty whose other end the test plays as
 * the module, and also tests the live chart controls on their own. The shared helpers are also
 * used by CheckupTests. Frame builds the bytes the module would send, Expect waits for the bytes
 * the app sends back, and ReadLines reads the CSV and ss files the app is still writing. Each test
 * sets the static serialportInf and TJportInf values before MainForm is created. The chart test
 * hosts all four chart controls in one form and inspects their private pictures and buffers.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace lorrelio.Tests
{
    public class CollectionTests
    {
        /// <summary>
        /// FileShare.ReadWrite lets the read succeed while the app still has the file open for
        /// writing. Splitting on newline with RemoveEmptyEntries drops the empty piece after the
        /// last line break, so Length counts the written lines.
        /// </summary>
        public static string[] ReadLines(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(stream))
                return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>Reads the module side of the pty until the bytes come, or gives up.</summary>
        public static bool Expect(Stream module, params byte[] wanted)
        {
            // Reads one byte at a time, each with its own 3-second limit, so a silent module fails
            // the test after 3 seconds instead of hanging. A read returning 0 bytes means the
            // stream ended.
            byte[] seen = new byte[0];
            while (true)
            {
                byte[] one = new byte[1];
                Task<int> read = module.ReadAsync(one, 0, 1);
                if (!read.Wait(3000) || read.Result == 0) return false;
                seen = seen.Concat(one).ToArray();
                // Only the tail is compared, so bytes sent before the wanted sequence are skipped:
                // seen = 01 8A 84 00 00 8E matches 8A 84 00 00 8E.
                if (seen.Length >= wanted.Length && seen.Skip(seen.Length - wanted.Length).SequenceEqual(wanted)) return true;
            }
        }

        /// <summary>A module frame: 76 regular or 88 HRV, with a checkup block when header is not 0.</summary>
        public static byte[] Frame(int baseLength, byte hr, byte header = 0, Func<int, sbyte> checkupSample = null)
        {
            // A checkup block adds 196 bytes. Frame(88, 70, 0xFA, f) is 284 bytes, while Frame(76,
            // hr) is 76.
            byte[] frame = new byte[baseLength + (header == 0 ? 0 : 196)];
            frame[0] = 0xFF;
            // Bytes 1 to 64 hold a sine of amplitude 40. Going through sbyte keeps negative
            // samples as two's complement, so -20 becomes 236.
            for (int i = 1; i <= 64; i++) frame[i] = (byte)(sbyte)(40 * Math.Sin(i / 5.0));
            // hr is placed at byte 65, and the tests read it back from column 1 of the CSV.
            frame[65] = hr;
            frame[66] = 97;
            frame[67] = 82;
            frame[71] = 120;
            frame[72] = 80;
            frame[75] = 15;
            // Bytes 76 to 87 exist only in the 88-byte frame, so they are set only for it.
            if (baseLength == 88)
            {
                frame[76] = 42;
                frame[77] = 35;
                frame[80] = 80;
            }
            if (header != 0)
            {
                // The header byte opens the block, and the 168 samples fill offsets 20 to 187 of
                // it. checkupSample is only called here, so it may be null when header is 0.
                frame[baseLength] = header;
                for (int i = 0; i < 168; i++) frame[baseLength + 20 + i] = (byte)checkupSample(i);
            }
            return frame;
        }

        [Fact]
        public void CollectingFromTheSensorShowsAndSavesItsValues()
        {
            // UserName becomes the data/collector/ folder that the CSV file is checked against
            // below.
            serialportInf.PortName = Environment.GetEnvironmentVariable("LORRELIO_SENSOR_PORT");
            serialportInf.baudrate = 38400;
            TJportInf.UserName = "collector";
            string hr = Environment.GetEnvironmentVariable("LORRELIO_SENSOR_HR");
            Ui.WithMainForm(form =>
            {
                Ui.Click(form, "button1_Click");
                // The collect button reads 结束 while collecting and 开始采集 after the second click.
                Assert.Equal("结束", Ui.Get<Control>(form, "button_start_collect").Text);
                Assert.StartsWith("data/collector/", TJportInf.now_csv_file_name);

                Assert.True(Ui.PumpUntil(() => ReadLines(TJportInf.now_csv_file_name).Length >= 4, 10000));
                string[] values = ReadLines(TJportInf.now_csv_file_name)[2].Split(',');
                Assert.Equal(hr, values[1]);
                // The first line of the ss file starts with the frame's first byte, 0xFF, written
                // as hex.
                Assert.StartsWith("FF ", ReadLines(TJportInf.now_ss_file_name)[0]);
                Assert.Equal("当前模组：HRV", Ui.Get<Label>(form, "device_type_label").Text);
                Assert.True(Ui.Get<int>(Ui.Get<CurveControl>(form, "curveControl1"), "noteNow") > 0);
                Assert.True(Ui.Get<MyPoint>(form, "myPoint1").noteNow > 0);

                Ui.Click(form, "button1_Click");
                Assert.Equal("开始采集", Ui.Get<Control>(form, "button_start_collect").Text);
                // Stopping collection must also close the serial port.
                Assert.False(Ui.Get<SerialPort>(form, "serialport").IsOpen);
            });
        }

        [Fact]
        public void FrameLengthsTellTheModuleKind()
        {
            // The app opens LORRELIO_APP_PORT while the test writes module frames to
            // LORRELIO_FRAMES_PORT, the other end of the pty.
            serialportInf.PortName = Environment.GetEnvironmentVariable("LORRELIO_APP_PORT");
            serialportInf.baudrate = 38400;
            TJportInf.UserName = "frames";
            // Pairs each frame length with no block, a 0xFF block and a 0xFA block. In these cases
            // only 0xFA turns a name into a three-channel one, and the length alone decides HRV.
            var cases = new[]
            {
                new { length = 76, header = (byte)0, name = "常规", hrv = false, three = false },
                new { length = 88, header = (byte)0, name = "HRV", hrv = true, three = false },
                new { length = 76, header = (byte)0xFF, name = "常规", hrv = false, three = false },
                new { length = 76, header = (byte)0xFA, name = "常规-->三通道", hrv = false, three = true },
                new { length = 88, header = (byte)0xFF, name = "HRV", hrv = true, three = false },
                new { length = 88, header = (byte)0xFA, name = "HRV-->三通道", hrv = true, three = true },
            };
            using (FileStream module = new FileStream(Environment.GetEnvironmentVariable("LORRELIO_FRAMES_PORT"), FileMode.Open, FileAccess.ReadWrite))
            Ui.WithMainForm(form =>
            {
                Ui.Click(form, "button1_Click");
                Assert.True(Expect(module, 0x8A, 0x84, 0x00, 0x00, 0x8E));
                // hr is bumped before each frame (61, 62, ...) so the last CSV line can be tied to
                // the frame just sent.
                byte hr = 60;
                foreach (var c in cases)
                {
                    // version_name is cleared so the wait below ends only after this frame has set
                    // it again.
                    information.version_name = "";
                    // The write length matches Frame's size: 76 or 88, plus 196 when there is a
                    // block.
                    module.Write(Frame(c.length, ++hr, c.header, i => 0), 0, c.length + (c.header == 0 ? 0 : 196));
                    module.Flush();
                    Assert.True(Ui.PumpUntil(() => information.version_name != "", 3000), c.name);
                    Assert.Equal(c.name, information.version_name);
                    Assert.Equal(c.hrv, information.hrvDevice);
                    Assert.Equal(c.three, information.threePassageDevice);
                    Assert.Equal(hr.ToString(), ReadLines(TJportInf.now_csv_file_name).Last().Split(',')[1]);
                    Ui.Pump(300);
                }
                Ui.Click(form, "button1_Click");
                // Stopping collection must send 0x88 to the module.
                Assert.True(Expect(module, 0x88));
            });
        }

        [Fact]
        public void AnEmptyOrMissingPortIsRefused()
        {
            serialportInf.PortName = "";
            serialportInf.baudrate = 0;
            SerialPortSettingForm settings = new SerialPortSettingForm();
            settings.Show();
            // With no port chosen, OK is refused with 请选择串口！ and PortName stays empty.
            Assert.Equal(new[] { "请选择串口！" }, Ui.Dismissing(() => Ui.Click(settings, "button_ok_Click"), "MessageBoxForm"));
            Assert.Equal("", serialportInf.PortName);
            settings.Close();

            serialportInf.PortName = "/dev/no-such-port";
            serialportInf.baudrate = 38400;
            Ui.WithMainForm(form =>
            {
                // Starting with a missing port brings up SerialPortSettingForm and then a message.
                // Both are dismissed, and the last text must begin with 串口打开失败！.
                var said = Ui.Dismissing(() => Ui.Click(form, "button1_Click"), "SerialPortSettingForm", "MessageBoxForm");
                Assert.StartsWith("串口打开失败！", said.Last());
                Assert.Equal("开始采集", Ui.Get<Control>(form, "button_start_collect").Text);

                //设置里另选的串口也打不开：报的是这次的错误
                Timer choose = new Timer { Interval = 200 };
                choose.Tick += (s, e) =>
                {
                    SerialPortSettingForm dialog = Ui.Open<SerialPortSettingForm>();
                    if (dialog == null || !dialog.Visible) return;
                    // /dev/null exists but is not a terminal, so opening it as a serial port fails
                    // with ENOTTY. The assertion below expects that error's text rather than the
                    // earlier one.
                    Ui.Get<ComboBox>(dialog, "comboBox_port").Text = "/dev/null";
                    Ui.Click(dialog, "button_ok_Click");
                };
                choose.Start();
                said = Ui.Dismissing(() => Ui.Click(form, "button1_Click"), "MessageBoxForm");
                choose.Dispose();
                Assert.Contains("Inappropriate ioctl for device", said.Last());
            });
        }

        static int CurveY(CurveControl curve, int slot)
        {
            // noteMessages is a private array. Each element is boxed here, and its public Y field
            // is read through reflection.
            object value = Ui.Get<Array>(curve, "noteMessages").GetValue(slot);
            return (int)value.GetType().GetField("Y").GetValue(value);
        }

        /// <summary>Draws with each of two settings; whether the label row at the bottom differs.</summary>
        static bool LabelsDiffer(Control chart, string picture, Action first, Action second, Action show)
        {
            first();
            show();
            // The first picture is copied into a new Bitmap so it survives when the control
            // releases its image on the next draw.
            using (Bitmap before = new Bitmap(Ui.Get<PictureBox>(chart, picture).Image))
            {
                second();
                show();
                Bitmap after = (Bitmap)Ui.Get<PictureBox>(chart, picture).Image;
                // Compares only the row 10 pixels above the bottom, where the item labels are
                // drawn, and any differing pixel counts.
                return Enumerable.Range(0, after.Width).Any(x => after.GetPixel(x, after.Height - 10) != before.GetPixel(x, after.Height - 10));
            }
        }

        [Fact]
        public void LiveChartsDrawTheNewestValuesAndReleaseOldImages()
        {
            // All four live chart controls share one shown form, and no port is used.
            using (Form host = new Form { ClientSize = new Size(820, 620) })
            {
                CurveControl curve = new CurveControl();
                MyPoint scatter = new MyPoint { Location = new Point(510, 0), Size = new Size(300, 300) };
                DrawRRNew hrv = new DrawRRNew { Location = new Point(0, 310), Size = new Size(411, 240) };
                host.Controls.AddRange(new Control[] { curve, scatter, hrv });
                host.Show();
                PictureBox curvePicture = Ui.Get<PictureBox>(curve, "picCurveShow");

                //脉搏波：新值的纵坐标在宽度改变后不变，旧图被释放
                curve.ShowAddValue(50);
                curve.ShowAddValue(50);
                int y = CurveY(curve, 0);
                Image old = curvePicture.Image;
                curve.Width = 480;
                // Slot 0 still holds the first value, and its Y must stay the same after the width
                // changes.
                Assert.Equal(y, CurveY(curve, 0));
                curve.ShowAddValue(50);
                Assert.Throws<ArgumentException>(() => old.Width);
                //坐标零点右侧不足两点时不画曲线
                curve.CarveCoordinate = 600;
                // Moving the zero point to x = 600 on a 480-pixel-wide curve leaves no points to
                // its right, and the add must still not throw.
                curve.ShowAddValue(50);
                //双击放大
                Ui.Call(curvePicture, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(DockStyle.Fill, curve.Dock);

                //散点图：每个点加入后即显示，第一个点也画，旧图被释放
                PictureBox scatterPicture = Ui.Get<PictureBox>(scatter, "picPoint");
                scatter.ShowAddValue(100, 60);
                // Point (100, 60) lands on pixel (176, 176) of the 300 by 300 scatter, and must
                // already be red after this single add.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)scatterPicture.Image).GetPixel(176, 176).ToArgb());
                old = scatterPicture.Image;
                scatter.ShowAddValue(100, 60);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)scatterPicture.Image).GetPixel(176, 176).ToArgb());
                // The disposal check follows 200 ms of pumping, which gives the control time to
                // release the old scatter image.
                Ui.Pump(200);
                Assert.Throws<ArgumentException>(() => old.Width);

                //HRV：定时器刷新后旧图被释放
                hrv.ShowRRNewImage(16, 18, 20, 1, 3);
                old = Ui.Get<PictureBox>(hrv, "picRRNew").Image;
                // One value differs from the previous call, so a new picture is made.
                hrv.ShowRRNewImage(16, 18, 21, 1, 3);
                Ui.Pump(200);
                Assert.Throws<ArgumentException>(() => old.Width);
                //改变大小后仍画着最近的数值
                hrv.Width = 380;
                // After narrowing to 380 pixels, pixel (54, 206) must still be DarkGreen, drawn
                // from the values of the last call.
                Assert.Equal(Color.DarkGreen.ToArgb(), ((Bitmap)Ui.Get<PictureBox>(hrv, "picRRNew").Image).GetPixel(54, 206).ToArgb());
                //所设的项目字体用于画图
                Assert.True(LabelsDiffer(hrv, "picRRNew", () => hrv.ItemFont1 = new Font("Nirmala UI", 8), () => hrv.ItemFont1 = new Font("Nirmala UI", 30), () => hrv.ShowRRNewImage(16, 18, 21, 1, 3)));

                //基础信息：同样在改变大小后仍画着数值；项目字体按所设的字号，或所设的字体且不被换掉
                DrawOthers others = new DrawOthers { Location = new Point(0, 310), Size = new Size(411, 240) };
                host.Controls.Add(others);
                // The HRV chart is hidden because DrawOthers sits in the same place.
                hrv.Visible = false;
                Assert.True(LabelsDiffer(others, "picOtherNew", () => others.ItemFontSize1 = 8, () => others.ItemFontSize1 = 30, () => others.ShowOtherNewImage(75, 98, 120, 80, 85)));
                Font chosen = new Font("Nirmala UI", 12);
                others.ItemFont1 = chosen;
                others.Width = 380;
                // Resizing must keep the chosen Font. Assert.Same checks that it is the very same
                // instance.
                Assert.Same(chosen, others.ItemFont1);
                // Pixel (48, 180) must be DarkGreen after narrowing, as with the HRV chart.
                Assert.Equal(Color.DarkGreen.ToArgb(), ((Bitmap)Ui.Get<PictureBox>(others, "picOtherNew").Image).GetPixel(48, 180).ToArgb());
            }
        }
    }
}
