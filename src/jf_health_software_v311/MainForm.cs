/*
 * Reads packets from a serial sensor module, decodes them, plots them, logs them to files and, in
 * TJ mode, hands each packet's payload to SavePorts. button1_Click opens serialport, writes
 * send8a, starts both timers and creates the txt/csv log pair. serialPort1_DataReceived gathers
 * bytes after a 0xFF head byte, and after 500 ms a worker thread picks a layout from the byte
 * count and calls MatchProtocol. MatchProtocol decodes into ssrecData through AnalysisProtocol
 * and, while TJstate is set, calls SaveTJPack, which posts on its own thread. sysTimer_Tick draws
 * one ADC sample per tick and TimerShowWave redraws the values and RR scatter each second;
 * ssrecData, adcDLen, TJstate, isreport and tjPacketCnt are shared across the serial, timer and
 * worker threads without locks.
 */
using MyControl;
using History = lorrelio.history;
using System;
using System.Threading;
using System.Drawing;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using testTXT;
using VEDIOSTRDLAB;
using lorrelio.MyControl;
using System.Xml.XPath;
using System.Media;
using System.Reflection;
using System.Resources;
using Newtonsoft.Json;
using lorrelio.Tools;

namespace lorrelio
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The handler reads from the serialport field whatever the sender is, so it is the port
        /// opened in button1_Click whose events drive decoding; serialPort1 from the designer is
        /// also wired to the same handler.
        /// </summary>
        public MainForm()
        {
            //解析DLL
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            InitializeComponent();
            // Corners use 15x15 ellipses and are computed from the size InitializeComponent set;
            // MainForm_Resize is empty, so the region keeps this size.
            Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, 15, 15));  //0,0为你窗体左上角为原始坐标,Width和Height是窗体宽和长

            //串口接收
            serialport.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);
            // The polling thread checks every 10 ms until the form is disposed, passes a null
            // event argument that the handler never reads, swallows every exception so the loop
            // keeps running, and is a background thread so it does not keep the process alive.
            if (Type.GetType("Mono.Runtime") != null)  //Mono不触发DataReceived，改由后台线程在有数据时调用
                new Thread(() => { while (!IsDisposed) { try { if (serialport.IsOpen && serialport.BytesToRead > 0) serialPort1_DataReceived(serialport, null); } catch (Exception) { } Thread.Sleep(10); } }) { IsBackground = true }.Start();

            //双缓冲实例化，以降低绘图闪烁，
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // Applies the style bits just set so the double buffering takes effect at once.
            this.UpdateStyles();

            // Replaces the instance created by the field initializer; Tick must be hooked on this
            // new object, since the old one is discarded.
            _sysTimer = new MillisecondTimer();
            _sysTimer.Tick += sysTimer_Tick;
            // At 20 ms a tick, the 63 samples queued per packet take about 1.26 s to draw.
            _sysTimer.Interval = 20;//设置为20ms
            // Elapsed runs on a thread-pool thread and repeats because AutoReset is true; it only
            // starts when button1_Click sets Enabled.
            newTimer = new System.Timers.Timer(1000); ;//设置为1000ms
            newTimer.Elapsed += TimerShowWave;
            newTimer.AutoReset = true;

        }

        /// <summary>
        /// Maps an assembly name to a resource key: "Foo.Bar, Version=..." is cut at the comma to
        /// "Foo.Bar" and then becomes "Foo_Bar"; a bare "Foo.dll" becomes "Foo". Names ending in
        /// "_resources" (satellite resource assemblies, which ResourceManager itself can request)
        /// return null at once, without a resource lookup.
        /// </summary>
        Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            string dllName = args.Name.Contains(",") ? args.Name.Substring(0, args.Name.IndexOf(',')) : args.Name.Replace(".dll", "");
            dllName = dllName.Replace(".", "_");
            if (dllName.EndsWith("_resources")) return null;
            // Looks in this assembly's Properties.Resources; a missing key yields null rather than
            // an exception, which the return below relies on.
            ResourceManager rm = new ResourceManager(GetType().Namespace + ".Properties.Resources", Assembly.GetExecutingAssembly());
            byte[] bytes = (byte[])rm.GetObject(dllName);
            return bytes == null ? null : Assembly.Load(bytes);  //资源里没有的程序集交回运行时处理
        }

        /// <summary>
        /// Called with -1 for both sizes, which asks Windows to trim the process working set.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern Int32 SetProcessWorkingSetSize(
            IntPtr process,
            int minimumWorkingSetSize,
            int maximumWorkingSetSize);

        /// <summary>
        /// The last two arguments are the width and height of the ellipse used for each rounded
        /// corner; the returned handle is wrapped by Region.FromHrgn.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        /// <summary>
        /// Runs once a second from TimerShowWave: a full collection, a wait for finalizers, then a
        /// working-set trim.
        /// </summary>
        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Guards the kernel32 call so it is only made on Windows NT platforms, not under Mono
            // on other systems.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// Helpers for appending to the txt/csv logs (fileUtils) and hex-formatting packets
        /// (bytesUtils).
        /// </summary>
        FileUtils fileUtils = new FileUtils();
        BytesUtils bytesUtils = new BytesUtils();
        /// <summary>
        /// Set by createCSVTitle; holds the txt path first, then the csv path.
        /// </summary>
        string nowFileName = "";
        /// <summary>
        /// Seventeen columns; each row AnalysisProtocol appends also has seventeen comma-separated
        /// fields, starting with a timestamp.
        /// </summary>
        private string csvTitle = "时间,心率,血氧,微循环,收缩压,舒张压,RR,SDNN,RMSSD,NN50,PNN50,RRA[0],RRA[1],RRA[2],RRA[3],RRA[4],RRA[5]";

        /// <summary>
        /// The port actually opened and written to; PortName and BaudRate come from serialportInf
        /// in button1_Click.
        /// </summary>
        SerialPort serialport = new SerialPort();
        MillisecondTimer _sysTimer = new MillisecondTimer();
        /// <summary>
        /// Number of bytes stored since the last accepted 0xFF head byte; the worker thread in the
        /// receive handler reads it as the packet length.
        /// </summary>
        int jfPackagebufIndex = 0;
        /// <summary>
        /// True during the 500 ms gathering window, so a 0xFF inside packet data does not restart
        /// the buffer.
        /// </summary>
        bool headflag = false;
        /// <summary>
        /// Bytes beyond index 511 are dropped by the bounds check in the receive loop.
        /// </summary>
        byte[] receivedPackageData = new byte[512];
        /// <summary>
        /// One-based count of packets saved in the current TJ run; MatchProtocol compares it with
        /// TJportInf.times.
        /// </summary>
        uint tjPacketCnt = 1;
        /// <summary>
        /// Set by the first decoded packet; the worker started in button3_Click waits for it before
        /// arming TJ mode.
        /// </summary>
        bool chackupSwitch = false;
        /// <summary>
        /// Counts saved TJ packets toward the 48-packet rollover in SaveTJPack.
        /// </summary>
        int save_TJpackage_count = 1;
        SavePorts savedata = new SavePorts();
        /// <summary>
        /// Struct fields hold the decoded packet; their arrays stay null until the first packet,
        /// which TimerShowWave uses as its "no data yet" test.
        /// </summary>
        private SSRecData ssrecData;
        private TJRecData tjrecData;
        /// <summary>
        /// Whole 196-byte TJ block, kept only for three-channel devices.
        /// </summary>
        byte[] tjrecData196 = new byte[196];
        /// <summary>
        /// Set by MatchProtocol on the last packet of a run; packsavepostThread reads it to decide
        /// whether to finish the run.
        /// </summary>
        bool isreport = false;
        /// <summary>
        /// ADC samples still to draw for the current packet, counted down by sysTimer_Tick.
        /// </summary>
        int adcDLen = 0;
        private System.Timers.Timer newTimer;
        /// <summary>
        /// How many (500,500) placeholder points remain to be plotted before real RR pairs exist;
        /// reset to 10 when collection stops.
        /// </summary>
        int xiuzheng = 10;
        /// <summary>
        /// Count of entries in rraLists; used to index its last two values.
        /// </summary>
        int lis = 0;
        List<uint> rraLists = new List<uint>();


        /**********on_off**********/
        //发送指令初始化
        bool CJState = false;
        /// <summary>
        /// Written to the port when collection starts; send88 is written when it stops.
        /// </summary>
        byte[] send8a = { 0x8a, 0x84, 0x00, 0x00, 0x8e };
        byte[] send88 = { 0x88 };
        /// <summary>
        /// Set from LoginForm; button3_Click and Button5_history_Click refuse to run without it.
        /// </summary>
        public bool IsLogin = false;
        /// <summary>
        /// Set true only by the worker in button3_Click after tjPackageData is sized; while true,
        /// every decoded packet is saved through SaveTJPack.
        /// </summary>
        private bool TJstate = false;
        /// <summary>
        /// Sized to times × 196 or times × 168 bytes and passed to PostPorts along with each
        /// payload.
        /// </summary>
        byte[] tjPackageData;

        /// <summary>
        /// Allocating a fresh buffer, instead of reusing the old one, leaves no bytes from a
        /// previous session to be decoded.
        /// </summary>
        private void initPackageIndex()
        {
            jfPackagebufIndex = 0;
            headflag = false;
            receivedPackageData = new byte[512];
        }

        /// <summary>
        /// Cursor offset inside the title panel at mouse-down, used to drag the borderless window.
        /// </summary>
        private System.Drawing.Point mousePoint = new System.Drawing.Point();

        /// <summary>
        /// Assembles packets by time rather than by length: a 0xFF seen while no window is open
        /// resets the index and starts a thread that classifies the buffer 500 ms later from
        /// jfPackagebufIndex. The 0xFF itself is stored at index 0, because storing happens after
        /// the head check. Counts other than 76, 88, 272 or 284 fall through and nothing is decoded
        /// for that window.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                byte receivedByte;
                // Sized from BytesToRead at entry; bytes arriving later wait for the next event or
                // poll.
                byte[] buf = new byte[serialport.BytesToRead];
                int r = buf.Length;
                serialport.Read(buf, 0, r);
                if (r > 0)
                {
                    for (int i = 0; i < r; i++)
                    {

                        receivedByte = buf[i];
                        //单通道版本:76长度；三通道版本：272长度
                        //HRV协议：88长度，三通道HRV：284
                        if (receivedByte == 0xFF && headflag == false)
                        {
                            headflag = true;
                            jfPackagebufIndex = 0;
                            // The worker reads receivedPackageData and jfPackagebufIndex while
                            // this handler may still be appending, and it calls MatchProtocol off
                            // the UI thread, which is why UI updates there go through Invoke.
                            Thread t = new Thread(new ThreadStart(() =>
                            {
                                Thread.Sleep(500);
                                headflag = false;
                                // Console diagnostics: the gathered length and the buffer in hex.
                                Console.WriteLine(jfPackagebufIndex);
                                Console.WriteLine(bytesUtils.hex2XXString(receivedPackageData));
                                if (jfPackagebufIndex == 272)  //三通道单通道
                                {
                                    // 272 is a 76-byte real-time part followed by a 196-byte
                                    // block, so byte 76 is the head of that block: 0xFF keeps the
                                    // single-channel layout, 0xFA marks three-channel; in both
                                    // cases 76 is passed as the offset where SaveTJPack finds the
                                    // block.
                                    information.threePassageDevice = false;

                                    if (receivedPackageData[76] == 0xff)
                                    {
                                        MatchProtocol(receivedPackageData, 76);
                                        information.hrvDevice = false;
                                        Console.WriteLine("模块版本：常规");
                                        information.version_name = "常规";
                                    }
                                    else if (receivedPackageData[76] == 0xfA)
                                    {
                                        information.threePassageDevice = true;
                                        MatchProtocol(receivedPackageData, 76);
                                        information.hrvDevice = false;
                                        information.version_name = "常规-->三通道";
                                        Console.WriteLine("模块版本：常规-->三光版本");
                                    }
                                }
                                else if (jfPackagebufIndex == 284)//三通道hrv
                                {
                                    // Same split with an 88-byte HRV part: 88 + 196 = 284, with
                                    // the deciding byte at index 88.
                                    information.threePassageDevice = false;

                                    if (receivedPackageData[88] == 0xff)
                                    {
                                        MatchProtocol(receivedPackageData, 88);
                                        information.hrvDevice = true;
                                        Console.WriteLine("模块版本：HRV");
                                        information.version_name = "HRV";
                                    }
                                    else if (receivedPackageData[88] == 0xfA)
                                    {
                                        information.threePassageDevice = true;
                                        MatchProtocol(receivedPackageData, 88);
                                        information.hrvDevice = true;
                                        information.version_name = "HRV-->三通道";
                                        Console.WriteLine("模块版本：HRV-->三光版本");
                                    }
                                }
                                else
                                {
                                    // A plain 76- or 88-byte window has no 196-byte block;
                                    // three-channel stays false, so SaveTJPack uses the split
                                    // single-channel layout.
                                    information.threePassageDevice = false;
                                    if (jfPackagebufIndex == 76)
                                    {
                                        MatchProtocol(receivedPackageData, 76);
                                        information.hrvDevice = false;
                                        Console.WriteLine("模块版本：常规");
                                        information.version_name = "常规";
                                    }
                                    else if (jfPackagebufIndex == 88)
                                    {
                                        MatchProtocol(receivedPackageData, 88);
                                        information.hrvDevice = true;
                                        Console.WriteLine("模块版本：HRV");
                                        information.version_name = "HRV";
                                    }
                                }
                            }));
                            t.Start();
                        }
                        // Keeps writes inside the 512-byte buffer; a window that gathers more just
                        // stops growing at 512, and its count then matches no layout.
                        if (jfPackagebufIndex < receivedPackageData.Length)
                        {
                            receivedPackageData[jfPackagebufIndex] = receivedByte;
                            jfPackagebufIndex++;
                        }
                    }
                }
            }
            catch (IOException ep)
            {
                // Only IOException is caught here; the message box opens on whatever thread raised
                // the event.
                MessageBox.Show("串口异常" + ep);
            }
        }

        /// <summary>
        /// len is both the size of the real-time part (76 or 88) and the offset where a TJ block
        /// starts. The packet is decoded and logged first, then, in TJ mode, saved and counted;
        /// e.g. with times = 3, packets one and two take the else branch (count goes 1→2→3) and the
        /// third reaches the limit, setting isreport and resetting the count to 1.
        /// </summary>
        private void MatchProtocol(byte[] data,int len)
        {
            MyUI.setLabel(device_type_label, "当前模组：" + information.version_name,true);
            // Releases the wait loop in button3_Click's worker.
            chackupSwitch = true;
            AnalysisProtocol(data);
            // Appends the first len bytes as hex to the txt log named by createCSVTitle.
            fileUtils.saveStringFile(TJportInf.now_ss_file_name, bytesUtils.hex2XXString(data, len));
            if (TJstate)
            {
                SaveTJPack(data, len);
                if (tjPacketCnt >= TJportInf.times)
                {
                    //发送完成未为获取报告
                    isreport = true;
                    TJstate = false;
                    tjPacketCnt = 1;
                    MyUI.setControl(button_test, "Loading...");
                }
                else
                {
                    isreport = false;
                    // Marshals onto the UI thread because this method runs on the receive worker
                    // thread.
                    button_test.Invoke((EventHandler)delegate
                    {
                        progressBar1.Visible = true;
                        progressBar1.Maximum = (int)TJportInf.times;
                        // This branch only runs while tjPacketCnt < times, so tjPacketCnt + 1
                        // never exceeds Maximum; e.g. times 3, count 2 gives value 3.
                        progressBar1.Value = (int)tjPacketCnt + 1;
                        button_test.Text = "体检包:" + tjPacketCnt.ToString();
                        tjstate_label.Visible = true;
                        if (TJportInf.long_chackup) tjstate_label.Text = "体检状态：长体检";
                        else tjstate_label.Text = "体检状态：" + TJportInf.TJtime + " 体检";
                    });

                    tjPacketCnt++;
                }
            }
        }

        /// <summary>
        /// Splits an 88-byte real-time layout at fixed offsets: header 0, ADC 1–64, heart rate 65,
        /// SpO2 66, Bk 67, Dc 68–69, Bbt 70, Dbp 71, Sbp 72, co 73, rp 74, rr 75, sdann 76, rmsdd
        /// 77, nn50 78, pnn50 79, rra 80–85, rsv 86–87. Offsets 0–87 are read for 76-byte packets
        /// too; the hrvDevice flag decides later whether the HRV fields are shown. Fresh arrays are
        /// allocated per packet.
        /// </summary>
        void AnalysisProtocol(byte[] prot)
        {
            ssrecData.Header = new byte[1];
            ssrecData.AdcData = new byte[64];
            ssrecData.HeartRate = new byte[1];
            ssrecData.SpO2 = new byte[1];
            ssrecData.Bk = new byte[1];
            ssrecData.Dc = new byte[2];
            ssrecData.Bbt = new byte[1];
            ssrecData.Dbp = new byte[1];
            ssrecData.Sbp = new byte[1];
            ssrecData.co = new byte[1];
            ssrecData.rp = new byte[1];
            ssrecData.rr = new byte[1];
            ssrecData.sdann = new byte[1];
            ssrecData.rmsdd = new byte[1];
            ssrecData.nn50 = new byte[1];
            ssrecData.pnn50 = new byte[1];
            ssrecData.rra = new byte[6];
            ssrecData.rsv = new byte[2];

            Array.Copy(prot, 0, ssrecData.Header, 0, 1);
            Array.Copy(prot, 1, ssrecData.AdcData, 0, 64);
            Array.Copy(prot, 65, ssrecData.HeartRate, 0, 1);
            Array.Copy(prot, 66, ssrecData.SpO2, 0, 1);
            Array.Copy(prot, 67, ssrecData.Bk, 0, 1);
            Array.Copy(prot, 68, ssrecData.Dc, 0, 2);
            Array.Copy(prot, 70, ssrecData.Bbt, 0, 1);
            Array.Copy(prot, 71, ssrecData.Dbp, 0, 1);
            Array.Copy(prot, 72, ssrecData.Sbp, 0, 1);
            Array.Copy(prot, 73, ssrecData.co, 0, 1);
            Array.Copy(prot, 74, ssrecData.rp, 0, 1);
            Array.Copy(prot, 75, ssrecData.rr, 0, 1);
            Array.Copy(prot, 76, ssrecData.sdann, 0, 1);
            Array.Copy(prot, 77, ssrecData.rmsdd, 0, 1);
            Array.Copy(prot, 78, ssrecData.nn50, 0, 1);
            Array.Copy(prot, 79, ssrecData.pnn50, 0, 1);
            Array.Copy(prot, 80, ssrecData.rra, 0, 6);
            Array.Copy(prot, 86, ssrecData.rsv, 0, 2);
            // sizeof(byte) is 1, so this is 63: it restarts sysTimer_Tick's countdown for the new
            // ADC block.
            adcDLen = (sizeof(byte) * (64 - 1));

            //保存数据到文件
            string data = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss:fff")+","
                + ssrecData.HeartRate[0].ToString()+","
                + ssrecData.SpO2[0].ToString()+","
                + ssrecData.Bk[0].ToString()+","
                + ssrecData.Dbp[0].ToString()+","
                + ssrecData.Sbp[0].ToString()+","
                + ssrecData.rr[0].ToString()+","
                + ssrecData.sdann[0].ToString()+","
                + ssrecData.rmsdd[0].ToString()+","
                + ssrecData.nn50[0].ToString()+","
                + ssrecData.pnn50[0].ToString()+","
                + ssrecData.rra[0].ToString()+","
                + ssrecData.rra[1].ToString()+","
                + ssrecData.rra[2].ToString()+","
                + ssrecData.rra[3].ToString()+","
                + ssrecData.rra[4].ToString()+","
                + ssrecData.rra[5].ToString();
            // One row per packet, appended to the csv created by createCSVTitle; its header was
            // written there first.
            fileUtils.saveCSV(TJportInf.now_csv_file_name, data);
        }


        /// <summary>
        /// count is the offset of the 196-byte TJ block. The single-channel split is header 2 +
        /// sequence 2 + id 16 + data 168 + rsv1 6 + CRC16 2 = 196 bytes; with count 88 that spans
        /// 88–283, ending exactly at the 284-byte window. Three-channel devices keep the whole
        /// block in tjrecData196 and take only the 168 data bytes at offset 20.
        /// </summary>
        void SaveTJPack(byte[] prot, int count)
        {
            if (information.threePassageDevice)  //三通道协议长度
            {
                tjrecData.data = new byte[168];
                Array.Copy(prot, count, tjrecData196, 0, 196);
                Array.Copy(prot, count+20, tjrecData.data, 0, 168);
            }
            else    //单通道协议长度
            {
                tjrecData.header = new byte[2];
                tjrecData.sequence = new byte[2];
                tjrecData.id = new byte[16];
                tjrecData.data = new byte[168];
                tjrecData.rsv1 = new byte[6];
                tjrecData.CRC16 = new byte[2];

                Array.Copy(prot, count, tjrecData.header, 0, 2);
                Array.Copy(prot, count+ 2, tjrecData.sequence, 0, 2);
                Array.Copy(prot, count + 4, tjrecData.id, 0, 16);
                Array.Copy(prot, count + 20, tjrecData.data,0 , 168);
                Array.Copy(prot, count + 188, tjrecData.rsv1, 0, 6);
                Array.Copy(prot, count + 194, tjrecData.CRC16, 0, 2);
            }

            // The counter starts at 1 and is reset to 0 just before the increment, so a new bin
            // file name is made on the 48th packet and every 48 after that (96, 144, …), but only
            // when chackup_than_one is set.
            if(save_TJpackage_count == 48 && TJportInf.chackup_than_one)
            {
                save_TJpackage_count = 0;
                createBINFile();
            }
            save_TJpackage_count++;
            // Each packet is posted on its own new thread, so posts of consecutive packets can
            // overlap.
            Thread t = new Thread(new ThreadStart(packsavepostThread));
            t.Start();
        }

        /// <summary>
        /// Posts the payload and the run buffer, then, if this packet ended the run, resets the TJ
        /// controls on the UI thread. With a successful post it either opens the report (short run)
        /// or, for a long checkup, waits 1 s and re-arms TJ mode with a new bin file, so long runs
        /// repeat until stopped; a failed post shows an error instead.
        /// </summary>
        private void packsavepostThread()
        {
            bool flag;
            if (!information.threePassageDevice)
            {
                flag = savedata.PostPorts(tjrecData.data, tjPackageData);
            }
            else
            {
                flag = savedata.PostPorts(tjrecData196, tjPackageData);
            }
            if (isreport)
            {
                button_test.Invoke((EventHandler)delegate
                {
                    progressBar1.Visible = false;
                    button_test.Text = "体检";
                    button_test.Enabled = true;
                    progressBar1.Value = 0; 
                    tjstate_label.Visible = false;
                    tjstate_label.Text = "体检状态：";
                });
                if (flag)
                {
                    if (!TJportInf.long_chackup)
                    {
                        // BeginInvoke queues ShowReport on the UI thread without blocking this
                        // worker.
                        MethodInvoker method = new MethodInvoker(ShowReport);
                        BeginInvoke(method);
                    }
                    else
                    {
                        Thread.Sleep(1000);
                        tjPacketCnt = 1;
                        TJstate = true;
                        createBINFile();
                    }
                }
                else
                {
                    MessageBox.Show("报告获取失败！");
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread; clears isreport and opens the report form modelessly, owned by
        /// this form, using HttpReport.request.
        /// </summary>
        void ShowReport()
        {
            isreport = false;
            ViewForms.ReportNewForm form1 = new ViewForms.ReportNewForm();
            form1.request = HttpReport.request;
            form1.Owner = this;
            form1.Show();
        }

        /// <summary>
        /// Draws ADC samples in order, one per tick: right after a packet adcDLen is 63, giving
        /// index 0, and when it is 1 the index is 62, after which drawing stops until the next
        /// packet. The (sbyte) cast plots bytes 128–255 as -128 to -1, e.g. 0xF0 as -16.
        /// </summary>
        void sysTimer_Tick(object sender, EventArgs e)
        {
            if (adcDLen != 0 && ssrecData.AdcData != null)
            {
                try
                {
                    // adcDLen is tested outside the Invoke but decremented inside it, on the
                    // control's thread.
                    curveControl1.Invoke((EventHandler)delegate
                    {
                        curveControl1.ShowAddValue((sbyte)ssrecData.AdcData[(64 - adcDLen) - 1]);
                        adcDLen--;
                    });
                }
                catch (Exception ep)
                {
                    Console.WriteLine(ep.Message);
                }

            }
        }

        /// <summary>
        /// Runs once a second on a thread-pool thread and redraws from whatever the last packet
        /// left in ssrecData; with no new packet, the same values are drawn again. Non-HRV modules
        /// get zeros in the HRV panel.
        /// </summary>
        private void TimerShowWave(object sender, ElapsedEventArgs e)
        {
            //单通道版本
            if (ssrecData.HeartRate != null)
            {
                drawOthers1.changeColor(ssrecData.HeartRate[0], ssrecData.SpO2[0], ssrecData.Dbp[0], ssrecData.Sbp[0], ssrecData.Bk[0]);
                drawOthers1.ShowOtherNewImage(ssrecData.HeartRate[0], ssrecData.SpO2[0], ssrecData.Dbp[0], ssrecData.Sbp[0], ssrecData.Bk[0]);
                if (information.hrvDevice)
                {
                    showRRNew1.changeColor(ssrecData.rmsdd[0]);
                    showRRNew1.ShowRRNewImage(ssrecData.rr[0], ssrecData.sdann[0], ssrecData.rmsdd[0], ssrecData.nn50[0], ssrecData.pnn50[0]);
                }
                else 
                {
                    showRRNew1.changeColor(ssrecData.rmsdd[0]);
                    showRRNew1.ShowRRNewImage(0,0,0,0,0);
                }
            }
            // Nonzero RR bytes are appended each tick, even repeats from an unchanged packet.
            // Example: rra {80,0,82,0,0,0} adds 80 and 82, so lis = 2 and a placeholder is drawn;
            // a later tick adding 81 makes lis = 3 and plots the pair (81, 82).
            if (ssrecData.rra != null && information.hrvDevice)
            {
                byte temp;
                for (int i = 0; i < 6; i++)
                {
                    temp = ssrecData.rra[i];
                    if (temp != 0)
                    {
                        rraLists.Add(temp);
                        lis++;
                    }
                }
                if (lis > 2)
                {
                    myPoint1.Invoke(new Action(() =>
                    {
                        if (lis >= 2)
                            myPoint1.ShowAddValue(rraLists[lis - 1], rraLists[lis - 2]);
                    }));

                }
                else
                {
                    // Until three RR values exist, up to ten (500,500) points are drawn; xiuzheng
                    // counts them down and then stays at 0.
                    if (xiuzheng > 0)
                    {
                        myPoint1.ShowAddValue(500, 500);
                        xiuzheng--;
                    }
                    else xiuzheng = 0;
                }

            }
            // Forces a collection and working-set trim after every redraw.
            ClearMemory();
        }

        /// <summary>
        /// Starts a new log pair per collection session under data/&lt;UserName&gt;, or
        /// data/unknownuser when no name is set, relative to the working directory, e.g.
        /// data/unknownuser/&lt;yyyyMMdd_HHmmss&gt;.txt with a .csv of the same name beside it. The
        /// txt gets hex packets and the csv gets the header row now and a data row per packet.
        /// DateTime.Now is already local, so ToLocalTime leaves it unchanged.
        /// </summary>
        private void createCSVTitle()
        {
            DateTime dt = DateTime.Now;
            dt = dt.ToLocalTime();
            nowFileName = dt.ToString("yyyyMMdd_HHmmss");
            string path1;
            if(TJportInf.UserName != null)
            {
                path1 = "data/" + TJportInf.UserName;
            }
            else
            {
                path1 = "data/" + "unknownuser";
            }
            
            if (!Directory.Exists(path1))
            {
                Directory.CreateDirectory(path1);
            }
            //createFile
            nowFileName = path1 +"/" +nowFileName + ".txt";
            TJportInf.now_ss_file_name = nowFileName;
            fileUtils.createFile(TJportInf.now_ss_file_name);

            nowFileName = nowFileName.Replace(".txt", ".csv");
            TJportInf.now_csv_file_name = nowFileName;
            fileUtils.saveCSV(TJportInf.now_csv_file_name, csvTitle);
        }

        /// <summary>
        /// Only builds and stores the bin path,
        /// data/&lt;UserName&gt;/&lt;yyyyMMdd_HHmmss&gt;bin.bin, in TJportInf.now_bin_file_name,
        /// creating the folder if needed; the file itself is not written here.
        /// </summary>
        private void createBINFile()
        {
            string binFileName;
            string path1;
            DateTime dt = DateTime.Now;
            dt = dt.ToLocalTime();
            binFileName = dt.ToString("yyyyMMdd_HHmmss");
            path1 = "data/" + TJportInf.UserName;
            if (!Directory.Exists(path1)) Directory.CreateDirectory(path1);
            path1 = path1 + "/" + binFileName + "bin" + ".bin";
            TJportInf.now_bin_file_name = path1;
        }

        /// <summary>
        /// The button caption doubles as the start/stop state. With the port closed it opens and
        /// starts collection, first showing the settings dialog if no port or baud rate is saved,
        /// or, if opening with saved settings fails, showing it once and retrying. With the port
        /// already open it either restarts collection without reopening or stops it. Packet and TJ
        /// state are reset on every click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            initPackageIndex();
            initTJState();

            if (!serialport.IsOpen)
            {
                if (serialportInf.PortName == "" || serialportInf.baudrate == 0)
                {
                    SerialPortSettingForm form = new SerialPortSettingForm();
                    form.Owner = this;
                    form.ShowDialog();
                    // Rechecks the caption after the modal dialog, so collection starts only if it
                    // is still the start caption.
                    if (button_start_collect.Text == "开始采集")
                    {
                        serialport.PortName = serialportInf.PortName;
                        serialport.BaudRate = serialportInf.baudrate;
                        try
                        {
                            // Clears the scatter plot storage to 1000 empty points before new data
                            // arrives.
                            myPoint1.noteNow = 0;
                            myPoint1.NoteMessages = new MyPoint.PointValue[1000];
                            serialport.Open();
                            button_start_collect.Text = "结束";
                            serialport.Write(send8a, 0, send8a.Length);
                            CJState = true;
                            _sysTimer.Start();
                            newTimer.Enabled = true;
                            // Called after the port opens, so each session gets its own txt/csv
                            // pair.
                            createCSVTitle();
                        }
                        catch (Exception ep)
                        {
                            MessageBox.Show("串口打开失败！" + ep.Message);
                            button_start_collect.Text = "开始采集";
                            CJState = false;
                        }
                    }

                }
                else
                {
                    if (button_start_collect.Text == "开始采集")
                    {
                        serialport.PortName = serialportInf.PortName;
                        serialport.BaudRate = serialportInf.baudrate;
                        try
                        {
                            myPoint1.noteNow = 0;
                            myPoint1.NoteMessages = new MyPoint.PointValue[1000];
                            serialport.Open();
                            button_start_collect.Text = "结束";
                            serialport.Write(send8a, 0, send8a.Length);
                            CJState = true;
                            _sysTimer.Start();
                            newTimer.Enabled = true;
                            createCSVTitle();
                        }
                        catch (Exception)  //重选串口后再试，失败时报再试的异常
                        {
                            SerialPortSettingForm form = new SerialPortSettingForm();
                            form.ShowDialog();
                            if (button_start_collect.Text == "开始采集")
                            {
                                serialport.PortName = serialportInf.PortName;
                                serialport.BaudRate = serialportInf.baudrate;
                                try
                                {
                                    myPoint1.noteNow = 0;
                                    myPoint1.NoteMessages = new MyPoint.PointValue[1000];
                                    serialport.Open();
                                    button_start_collect.Text = "结束";
                                    serialport.Write(send8a, 0, send8a.Length);
                                    CJState = true;
                                    _sysTimer.Start();
                                    newTimer.Enabled = true;
                                    createCSVTitle();
                                }
                                catch (Exception ep)
                                {
                                    MessageBox.Show("串口打开失败！" + ep);
                                    button_start_collect.Text = "开始采集";
                                    CJState = false;
                                }
                            }

                        }
                    }

                }

            }
            else
            {

                if (button_start_collect.Text == "开始采集")
                {
                    try
                    {
                        myPoint1.noteNow = 0;
                        myPoint1.NoteMessages = new MyPoint.PointValue[1000];
                        button_start_collect.Text = "结束";
                        serialport.Write(send8a, 0, send8a.Length);
                        CJState = true;
                        _sysTimer.Start();
                        newTimer.Enabled = true;
                        createCSVTitle();
                    }
                    catch (IOException ep)
                    {
                        MessageBox.Show("串口打开失败！" + ep);

                        button_start_collect.Text = "开始采集";
                        CJState = false;
                    }

                }
                else
                {

                    try
                    {
                        xiuzheng = 10;
                        // The display timer stops before send88 is written and the port closed, so
                        // TimerShowWave gets no further ticks after stop.
                        newTimer.Enabled = false;
                        serialport.Write(send88, 0, send88.Length);
                        CJState = false;
                        button_start_collect.Text = "开始采集";
                        serialport.Close();
                        // A partly drawn ADC block leaves _sysTimer running; its ticks do nothing
                        // once adcDLen reaches 0.
                        if (adcDLen == 0)
                        {
                            _sysTimer.Stop();
                        }
                        // Clears the RR history so the next session starts with placeholders
                        // again.
                        rraLists.Clear();
                        lis = 0;
                        myPoint1.NoteMessages = new MyPoint.PointValue[1000];
                    }
                    catch (IOException ep)
                    {
                        MessageBox.Show("串口关闭失败！" + ep);
                        button_start_collect.Text = "结束";
                    }
                }

            }
            // Runs on every path so the panels repaint after start, stop or failure.
            myPoint1.Refresh();
            drawOthers1.Refresh();
            showRRNew1.Refresh();

        }

        /// <summary>
        /// IsLogin and the caption change only when the dialog returns OK; an empty UserName
        /// restores the login caption either way.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            LoginForm form = new LoginForm();
            form.Owner = this;
            if (form.ShowDialog() == DialogResult.OK)
            {
                IsLogin = form.ISLogIn;
                button_login.Text = TJportInf.UserName;
            }
            if (TJportInf.UserName == "")
            {
                button_login.Text = "登录";
            }
        }

        /// <summary>
        /// Cancels any TJ run and hides the status labels; button1_Click calls it on every start or
        /// stop.
        /// </summary>
        private void initTJState()
        {
            TJstate = false;
            button_test.Text = "体检";
            button_test.Enabled = true;
            tjPacketCnt = 1;
            progressBar1.Visible = false;
            progressBar1.Value = 0;
            TJportInf.now_times = 0;
            chackupSwitch = false;
            save_TJpackage_count = 1;
            tjstate_label.Visible=false;
            tjstate_label.Text = "体检状态：";
            device_type_label.Visible=false;
            device_type_label.Text = "当前模组：";
        }

        /// <summary>
        /// Needs collection running and a login. Starting shows the settings dialog modally, then a
        /// worker waits for the first decoded packet (chackupSwitch), sizes tjPackageData to times
        /// × 196 for three-channel devices or times × 168 otherwise (times 10 gives 1960 or 1680
        /// bytes), and only then sets TJstate. Clicking again while running stops the run and
        /// resets the counters.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            if (!CJState)
            {
                MessageBox.Show("请打开串口");
                return;
            }
            else if (!IsLogin)
            {
                MessageBox.Show("请登录！");
                return;
            }
            else
            {
                if (!TJstate)
                {
                    TJSettingForm form = new TJSettingForm();
                    form.Owner = this;
                    form.ShowDialog();
                    button_test.Text = "请稍等...";
                    // The wait loop spins without sleeping until MatchProtocol sets chackupSwitch.
                    new Thread(new ThreadStart(() =>
                    {
                        while (!chackupSwitch) ;
                        button_test.Invoke((EventHandler)delegate
                        {
                            button_test.Text = "停止体检";
                        });
                        if (information.threePassageDevice)
                        {
                            tjPackageData = new byte[196 * TJportInf.times];
                        }
                        else
                        {
                            tjPackageData = new byte[168 * TJportInf.times];
                        }
                        TJstate = true;
                    })).Start();
                    // Runs on the UI thread at once, before the worker has armed TJ mode.
                    createBINFile();
                }
                else
                {
                    TJstate = false;
                    button_test.Text = "体检";
                    tjPacketCnt = 1;
                    TJportInf.now_times = 0;
                }
            }
        }

        /// <summary>
        /// When collecting, the prompt is shown but the application exits anyway; both paths exit
        /// and then dispose the millisecond timer.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (CJState)
            {
                MessageBox.Show("请结束采集！");
                Application.Exit();
                _sysTimer.Dispose();
            }
            else
            {
                Application.Exit();
                _sysTimer.Dispose();
            }

        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }        

        /// <summary>
        /// History needs a login; the form opens modelessly, owned by this form.
        /// </summary>
        private void Button5_history_Click(object sender, EventArgs e)
        {
            if(!IsLogin)
            {
                MessageBox.Show("请登录先");
                return;
            }
            History.HistoryForm form = new History.HistoryForm();
            form.Owner = this;
            form.Show();
        }

        /// <summary>
        /// Allocates the same array sizes as AnalysisProtocol and the single-channel branch of
        /// SaveTJPack.
        /// </summary>
        private void InitRecData()
        {
            ssrecData.Header = new byte[1];
            ssrecData.AdcData = new byte[64];
            ssrecData.HeartRate = new byte[1];
            ssrecData.SpO2 = new byte[1];
            ssrecData.Bk = new byte[1];
            ssrecData.Dc = new byte[2];
            ssrecData.Bbt = new byte[1];
            ssrecData.Dbp = new byte[1];
            ssrecData.Sbp = new byte[1];
            ssrecData.co = new byte[1];
            ssrecData.rp = new byte[1];
            ssrecData.rr = new byte[1];
            ssrecData.sdann = new byte[1];
            ssrecData.rmsdd = new byte[1];
            ssrecData.nn50 = new byte[1];
            ssrecData.pnn50 = new byte[1];
            ssrecData.rra = new byte[6];
            ssrecData.rsv = new byte[2];

            tjrecData.header = new byte[2];
            tjrecData.sequence = new byte[2];
            tjrecData.id = new byte[16];
            tjrecData.data = new byte[168];
            tjrecData.rsv1 = new byte[6];
            tjrecData.CRC16 = new byte[2];
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            IntPtr labelHandle = device_type_label.Handle;  //在界面线程创建隐藏标签的句柄：Mono对无句柄控件的Invoke会在调用线程上创建它
        }

        /// <summary>
        /// sender must be a Button; the border appears while hovered and is removed by
        /// btn_MouseLeave.
        /// </summary>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            var a = sender as Button;
            a.FlatAppearance.BorderSize = 1;
        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            var a = sender as Button;
            a.FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// Empty: the rounded region set in the constructor is not recomputed on resize.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The title panel sits at the form's origin and the form has no border, so the panel
        /// coordinates stored here are also offsets from the window's top-left corner.
        /// </summary>
        private void panel1_title_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mousePoint.X = e.X;
            mousePoint.Y = e.Y;
        }

        /// <summary>
        /// Keeps the grab point under the cursor: pressed at (100, 20) with the cursor now at
        /// screen (600, 300) gives Left 500 and Top 280.
        /// </summary>
        private void panel1_title_MouseMove(object sender, MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                this.Top = Control.MousePosition.Y - mousePoint.Y;
                this.Left = Control.MousePosition.X - mousePoint.X;
            }
        }

        /// <summary>
        /// Opens the fixed web address with the system's default handler.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.vendor.example/");
        }

        /// <summary>
        /// Shows a hand cursor over the logo panel; panel2_MouseLeave restores the default.
        /// </summary>
        private void panel2_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void panel2_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// One decoded real-time packet; each field is a byte array filled from the fixed offsets
        /// listed in AnalysisProtocol.
        /// </summary>
        private struct SSRecData
        {
            public byte[] Header;
            public byte[] AdcData;
            public byte[] HeartRate;
            public byte[] SpO2;
            public byte[] Bk;
            public byte[] Dc;
            public byte[] Bbt;
            public byte[] Dbp;
            public byte[] Sbp;
            public byte[] co;
            public byte[] rp;
            public byte[] rr;
            public byte[] sdann;
            public byte[] rmsdd;
            public byte[] nn50;
            public byte[] pnn50;
            public byte[] rra;
            public byte[] rsv;
        }

        /// <summary>
        /// The 196-byte TJ block in its single-channel split; three-channel devices fill only data.
        /// </summary>
        private struct TJRecData
        {
            public byte[] header;
            public byte[] sequence;
            public byte[] id;
            public byte[] data;
            public byte[] rsv1;
            public byte[] CRC16;
        }
    }
}
