/*
 * Shows one day of a signed-in user's health history, either as a chart or as a list of exam
 * reports. Choosing a type or a date runs refreshData, which posts a request for that type and
 * date and parses the reply into an array of values plus the shared timeList. It then draws the
 * chart, so parsing must come before showChart. For reports, the parsed reply is kept in request.
 * Clicking a row then fetches that report's RRInterval and PulseWave data and opens
 * HistoryDetailForm with the merged entry.
 */
using lorrelio.config;
using lorrelio.Model;
using lorrelio.Model.request;
using lorrelio.ViewForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace lorrelio.history
{
    public partial class HistoryForm : Form
    {
        /// <summary>
        /// Null means no date has been picked; the request helpers then substitute today at
        /// 00:00:00.
        /// </summary>
        private string selectDataTime = null;

        private ArrayList xList = new ArrayList();
        private ArrayList yList = new ArrayList();

        private HTTP HTTP = new HTTP();
        /// <summary>
        /// X-axis labels in HH:mm form, one per parsed value. Each parse clears and refills this
        /// list, and showChart reads it by position.
        /// </summary>
        private List<string> timeList = new List<string>();
        /// <summary>
        /// Last report reply. refreshData resets it to null on every switch, so row clicks are
        /// checked against the list currently shown.
        /// </summary>
        private BaseRequest request;


        public HistoryForm()
        {
            InitializeComponent();
        }


        private void HistoryForm_Load(object sender, EventArgs e)
        {
            listBox_report.Visible = false;
            // Moving from no selection to index 0 raises SelectedIndexChanged, which calls
            // refreshData, so the first type's chart loads as the form opens.
            comboBox_type.SelectedIndex = 0;
            // DropDownList prevents free typing; refreshData switches on the combo text, so only
            // listed entries lead to a fetch.
            comboBox_type.DropDownStyle = ComboBoxStyle.DropDownList;
            // The label shows today until a calendar date replaces it.
            string dateTime = DateTime.Now.ToString("yyyy年MM月dd日");
            label1.Text = dateTime;
        }

        /// <summary>
        ///  选择日期按钮操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button1_Click(object sender, EventArgs e)
        {
            // Toggles the calendar. Picking a date hides it again in MonthCalendar1_DateChanged.
            if (monthCalendar1.Visible == false)
            {
                monthCalendar1.Visible = true;
            }
            else
            {
                monthCalendar1.Visible = false;
            }
        }

        /// <summary>
        /// 请求数据
        /// </summary>
        /// <param name="service"></param>
        /// <param name="phone"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private string getHistoryData(string service, string phone, string password,string time,string url)
        {
            // Defaults to midnight today in the same "yyyy-MM-dd HH:mm:ss" form that the calendar
            // handler produces.
            if (time == null)
            {
                time =  DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
            }

            // The body carries one service name, the fixed account fields, the user's phone and
            // password, the start time and a fixed time_zone value. It is serialized to JSON and
            // posted, and the raw reply text is returned unparsed.
            HistoryResponse response = new HistoryResponse(
                    server: service,
                    account_name: "<ACCOUNT_NAME>",
                    account_password: "<ACCOUNT_PASSWORD>",
                    phone: phone,
                    user_password: password,
                    time: time,
                    time_zone: "1d");
            string jsonstr = JsonConvert.SerializeObject(response);

            return HTTP.DealPost(url, jsonstr);
        }

        /// <summary>
        /// Works like getHistoryData, but the service field is an array, so one reply carries both
        /// the RRInterval and PulseWave data for the given time.
        /// </summary>
        private string getrrAData(string phone, string password, string time, string url)
        {
            if (time == null)
            {
                time = DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
            }

            var arrayserver = new string[] { "RRInterval", "PulseWave" };
            RRAResponse response = new RRAResponse(
                    server: arrayserver,
                    account_name: "<ACCOUNT_NAME>",
                    account_password: "<ACCOUNT_PASSWORD>",
                    phone: phone,
                    user_password: password,
                    time: time,
                    time_zone: "1d");
            string jsonstr = JsonConvert.SerializeObject(response);

            return HTTP.DealPost(url, jsonstr);
        }

        private void showChart(string title, string services1, string services2, double[] points1, double[] points2)
        {
            // Copies the first points1.Length labels, so timeList must hold at least that many.
            // This holds when points1 came from the most recent parse, which adds one label per
            // value.
            string[] timeLabels = new string[points1.Length];
            for (int i = 0; i < points1.Length; i++)
            {
                timeLabels[i] = timeList[i];
            }


            //初始化数据
            charthistory.Titles[0].Text = title;
            // Series names appear as legend entries. Single-metric callers pass an empty second
            // name.
            charthistory.Series[0].Name = services1;
            charthistory.Series[1].Name = services2;
            charthistory.Series[0].BorderWidth = 2;
            charthistory.Series[1].BorderWidth = 2;

            charthistory.Series[0].XValueType = ChartValueType.String;
            charthistory.Series[1].XValueType = ChartValueType.String;
            charthistory.Series[0].Points.DataBindXY(timeLabels, points1);
            // The second series gets the shared labels only when its length matches the first. For
            // heart rate with 5 values, callers pass "" and an empty array: 0 differs from 5, so
            // the empty array goes through the Y-only bind.
            if (services2 !=null && points2.Length == points1.Length)
            {
                charthistory.Series[1].Points.DataBindXY(timeLabels, points2);
            }
            else
            {
                charthistory.Series[1].Points.DataBindY(points2);
            }
            charthistory.Series[0].MarkerStyle = MarkerStyle.Circle;
            charthistory.Series[1].MarkerStyle = MarkerStyle.Circle;
            charthistory.Series[0].MarkerSize = 6;
            charthistory.Series[1].MarkerSize = 6;

            // 生成图表区域
            charthistory.ChartAreas.Clear(); //清除原来的图表区域
            // The chart area is rebuilt on every call, so the cursor settings from the designer
            // are applied again just below.
            ChartArea chartarea = new ChartArea();
            charthistory.ChartAreas.Add(chartarea);


            //Y轴限制  X轴不限制
            charthistory.ChartAreas[0].CursorX.IsUserEnabled = true;
            charthistory.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            // The Y maximum is fixed at 200 for every metric, and the minimum is left automatic.
            charthistory.ChartAreas[0].AxisY.Maximum = 200;  //设置纵坐标最大值



            // 轴线箭头
            charthistory.ChartAreas[0].AxisX.ArrowStyle = AxisArrowStyle.Lines;

            // Alpha 135 makes the light sky-blue background partly transparent.
            charthistory.ChartAreas[0].BackColor = Color.FromArgb(135, 204, 255, 255);         //淡蓝天
            charthistory.ChartAreas[0].BackGradientStyle = GradientStyle.TopBottom;    //设置背景色渐变方式 

            charthistory.ChartAreas[0].ShadowColor = Color.Gainsboro;
            charthistory.ChartAreas[0].ShadowOffset = 5;                        //设置绘图区偏移

            //// 显示 背景线
            charthistory.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;      //横线颜色 
            charthistory.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.LightGray;             //数值线颜色

            charthistory.ChartAreas[0].AxisX.MajorGrid.IntervalOffset = 1;                                         //横线偏移 
            charthistory.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;

            // With string X values, an interval of 1 draws one vertical grid line per time label.
            charthistory.ChartAreas[0].AxisX.MajorGrid.Interval = 1;                                            //横线间隔   
            // Horizontal lines every 10 units give 20 bands up to the fixed maximum of 200.
            charthistory.ChartAreas[0].AxisY.MajorGrid.Interval = 10;                                              //数值线间隔

            charthistory.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;                     //横线类型 
            charthistory.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.DashDot;                     //数值线类型
        }

        /// <summary>
        /// Parses a reply in which jo[service] is an object keyed "1", "2", … in order. Each
        /// entry's valueName field becomes a value, and its start_time becomes an HH:mm label. The
        /// loop assumes the keys run consecutively from 1 up to the entry count.
        /// </summary>
        private double[] makeData(string strjson, string service, string valueName)
        {
            JObject jo = (JObject)JsonConvert.DeserializeObject(strjson);
            double[] resultJson = { };
            timeList.Clear();
            try
            {
                string jsonListStr = jo[service].ToString();
                JObject keyvalue = (JObject)JsonConvert.DeserializeObject(jsonListStr);
                resultJson = new double[keyvalue.Count];
                for (int i = 0; i < keyvalue.Count; i++)
                {
                    resultJson[i] = Convert.ToDouble(keyvalue[(i + 1).ToString()][valueName].ToString());
                    // For a start_time like "yyyy-MM-dd 08:30:00", Substring(11) gives "08:30:00"
                    // and the first five characters give "08:30".
                    timeList.Add(keyvalue[(i + 1).ToString()]["start_time"].ToString().Substring(11).Substring(0, 5));
                }
            }
            catch (Exception)
            {
                // Any parse failure ends up here. A reply message equal to the no-data marker gets
                // a "no data for this date" notice naming valueName; anything else gets a generic
                // failure notice.
                if (jo["message"].ToString() == "physical_exam_time:err")
                {
                    MessageBox.Show("该日期没有" + valueName + "数据！");
                }
                else
                {
                    MessageBox.Show("获取失败");
                }
            }

            return resultJson;
        }

        /// <summary>
        /// Parses a reply whose "result" is an array of records. For most services, each record's
        /// value sits directly under the service name. For "sdbp", it is a nested object, and
        /// valueName picks "dbp" or "sbp". Example:
        /// {"result":[{"htrate":72,"start_time":"yyyy-MM-dd 08:30:00"}]} gives [72], and timeList
        /// becomes ["08:30"].
        /// </summary>
        private double[] makeDataV2(string strjson, string service, string valueName)
        {
            JObject jo = (JObject)JsonConvert.DeserializeObject(strjson);
            // An empty or null reply returns an empty array before timeList is cleared, so the
            // previous labels stay in place.
            if (jo == null) return new double[] { };

            double[] resultJson = { };
            timeList.Clear();
            try
            {
                // Outside the sdbp case, valueName only appears in the no-data message.
                var jsonListStr = jo["result"].ToArray();
                resultJson = new double[jsonListStr.Length];
                if (service != "sdbp")
                {
                    for (int i = 0; i < jsonListStr.Length; i++)
                    {
                        resultJson[i] = Convert.ToDouble(((JObject)jsonListStr.GetValue(i))[service].ToString());
                        timeList.Add(((JObject)jsonListStr.GetValue(i))["start_time"].ToString().Substring(11).Substring(0, 5));
                    }
                }
                else
                {
                    for (int i = 0; i < jsonListStr.Length; i++)
                    {
                        resultJson[i] = Convert.ToDouble(((JObject)jsonListStr.GetValue(i))[service][valueName].ToString());
                        timeList.Add(((JObject)jsonListStr.GetValue(i))["start_time"].ToString().Substring(11).Substring(0, 5));
                    }
                }
            }
            catch (Exception)
            {
                if (jo["message"].ToString() == "physical_exam_time:err")
                {
                    MessageBox.Show("该日期没有" + valueName + "数据！");
                }
                else
                {
                    MessageBox.Show("获取失败");
                }
            }

            return resultJson;
        }

        private void Button2_refresh_Click(object sender, EventArgs e)
        {
            refreshData();
        }

        private void refreshData()
        {
            // The selected text, not the index, decides the branch. Each chart branch shows the
            // chart, hides both report controls, fetches for selectDataTime and draws.
            string selectType = comboBox_type.Text;
            request = null;
            switch (selectType)
            {
                case "心率":
                    {
                        charthistory.Visible = true;
                        textBox1_report.Visible = false;
                        listBox_report.Visible = false;

                        string htrateUrl = "/V2.0/physical_exam/basehealthy";
                        string result = getHistoryData("htrate", TJportInf.UserName, TJportInf.PassWord, selectDataTime, htrateUrl);
                        double[] json_htrate = makeDataV2(result, "htrate", "htrate_ave");

                        double[] json_htrate_ave = { };
                        showChart("历史心率", "心率", "", json_htrate, json_htrate_ave);
                        break;
                    }

                case "血氧":
                    {
                        charthistory.Visible = true;
                        textBox1_report.Visible = false;
                        listBox_report.Visible = false;

                        string spoUrl = "/V2.0/physical_exam/basehealthy";
                        string result = getHistoryData("spo", TJportInf.UserName, TJportInf.PassWord, selectDataTime, spoUrl);
                        double[] json_spo = makeDataV2(result, "spo", "spo_ave");

                        double[] json_spo_ave = { };
                        showChart("历史血氧", "血氧", "", json_spo, json_spo_ave);
                        break;
                    }

                case "血压":
                    {
                        charthistory.Visible = true;
                        textBox1_report.Visible = false;
                        listBox_report.Visible = false;

                        string sdbpUrl = "/V2.0/physical_exam/basehealthy";
                        string result = getHistoryData("sdbp", TJportInf.UserName, TJportInf.PassWord, selectDataTime, sdbpUrl);
                        // One reply is parsed twice, once per pressure. The second call rebuilds
                        // timeList with the same labels, so both series line up.
                        double[] json_sdbp_dbp = makeDataV2(result, "sdbp", "dbp");
                        double[] json_sdbp_sbp = makeDataV2(result, "sdbp", "sbp");

                        // Diastolic goes in series 0 and systolic in series 1, and both lengths
                        // come from the same records, so the second series also gets the time
                        // labels.
                        showChart("历史血压", "舒张压", "收缩压", json_sdbp_dbp, json_sdbp_sbp);
                        break;
                    }
                case "微循环":
                    {
                        charthistory.Visible = true;
                        textBox1_report.Visible = false;
                        listBox_report.Visible = false;

                        string bkUrl = "/V2.0/physical_exam/basehealthy";
                        string result = getHistoryData("bk", TJportInf.UserName, TJportInf.PassWord, selectDataTime, bkUrl);
                        double[] json_bk = makeDataV2(result, "bk", "bk_ave");

                        double[] json_bk_ave = { };
                        showChart("历史微循环", "微循环", "", json_bk, json_bk_ave);
                        break;
                    }
                case "呼吸率":
                    {
                        charthistory.Visible = true;
                        textBox1_report.Visible = false;
                        listBox_report.Visible = false;

                        string rrUrl = "/V2.0/physical_exam/basehealthy";
                        string result = getHistoryData("rr", TJportInf.UserName, TJportInf.PassWord, selectDataTime, rrUrl);
                        double[] json_rr = makeDataV2(result, "rr", "rr_ave");

                        double[] json_rr_ave = { };
                        showChart("历史呼吸率", "呼吸率", "", json_rr, json_rr_ave);
                        break;
                    }
                case "心律失常":
                    {
                        charthistory.Visible = true;
                        textBox1_report.Visible = false;
                        listBox_report.Visible = false;

                        string arrhythmiaUrl = "/V2.0/physical_exam/basehealthy";
                        string result = getHistoryData("arrhythmia", TJportInf.UserName, TJportInf.PassWord, selectDataTime, arrhythmiaUrl);
                        double[] json_arrhythmia_ave = makeDataV2(result, "arrhythmia", "arrhythmia_ave");

                        double[] json_arrhythmia = { };
                        showChart("历史心律失常", "心律失常", "", json_arrhythmia_ave, json_arrhythmia);
                        break;
                    }

                case "心率变异性":
                    {
                        charthistory.Visible = true;
                        textBox1_report.Visible = false;
                        listBox_report.Visible = false;

                        string hrvUrl = "/V2.0/physical_exam/basehealthy";
                        string result = getHistoryData("hrv", TJportInf.UserName, TJportInf.PassWord, selectDataTime, hrvUrl);
                        double[] json_hrv_ave = makeDataV2(result, "hrv", "hrv_ave");

                        double[] json_hrv = { };
                        showChart("历史心率变异性", "心率变异性", "", json_hrv_ave, json_hrv);
                        break;
                    }

                case "体检报告":
                    {
                        charthistory.Visible = false;
                        textBox1_report.Visible = false;
                        listBox_report.Visible = true;

                        string reportUrl = "/V2.0/physical_exam/basehealthy";
                        string result = getHistoryData("report", TJportInf.UserName, TJportInf.PassWord, selectDataTime, reportUrl);
                        // The parsed reply is kept in request, and row i of the list stands for
                        // request.result[i]. The click handler relies on this mapping.
                        request = JsonConvert.DeserializeObject<BaseRequest>(result);
                        if (request != null && request.result != null)
                        {
                            listBox_report.Items.Clear();
                            for (int i = 0; i < request.result.Length; i++)
                            {
                                listBox_report.Items.Add(request.result[i].start_time + " 点击查看详情 ->");
                            }
                        }
                        else
                        {
                            listBox_report.Items.Clear();
                            // This placeholder row leaves request without results, so clicking it
                            // is rejected by the click handler.
                            listBox_report.Items.Add("当前日期无数据！");
                        }
                        break;
                    }
                case "离线数据":
                    {
                        charthistory.Visible = false;
                        textBox1_report.Visible = true;
                        // Swaps the chart for the text box showing a notice; no request is sent.
                        textBox1_report.Text = "此功能暂未启用";
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// 日期选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MonthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            // SelectionStart has no time part, so this gives the same "yyyy-MM-dd 00:00:00" form
            // as the default. The calendar is hidden, and the current type is reloaded for that
            // day.
            selectDataTime = monthCalendar1.SelectionStart.ToString("yyyy-MM-dd HH:mm:ss");
            label1.Text = monthCalendar1.SelectionStart.ToLongDateString();
            monthCalendar1.Visible = false;
            refreshData();
        }

        /// <summary>
        ///  为图像添加数值提示框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Charthistory_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            // Over a data point, this shows a cross cursor and a tooltip.
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                Cursor = Cursors.Cross;
                int i = e.HitTestResult.PointIndex;
                DataPoint dp = e.HitTestResult.Series.Points[i];
                // Argument 1, the Y value, prints rounded to a whole number by F0. Argument 0 is
                // the time label string.
                e.Text = string.Format("数值:{1:F0}\n时间:{0:F0}", dp.AxisLabel, dp.YValues[0]);
            }
            else
            {
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// 为图像添加数值提示框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Charthistory_MouseMove(object sender, MouseEventArgs e)
        {
            // Hit-tests the mouse position only to switch between the cross and default cursors.
            HitTestResult result = charthistory.HitTest(e.X, e.Y);
            if (result.ChartElementType == ChartElementType.DataPoint)
            {
                Cursor = Cursors.Cross;
                int i = result.PointIndex;
                DataPoint dp = result.Series.Points[i];
                double posX = dp.XValue;
                double posY = dp.YValues[0];

            }
            else
            {
                Cursor = Cursors.Default;
            }
        }



        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every new selection fetches and redraws straight away.
            refreshData();
        }

        private void listBox_report_Click(object sender, EventArgs e)
        {
            // Rejects the click when no report reply is loaded, when the click lands below the
            // items with nothing selected, or when the selected row has no matching result entry.
            if (request == null || request.result == null || listBox_report.SelectedIndex >= request.result.Length || listBox_report.SelectedItem == null)
            {
                MessageBox.Show("请选择有效数据");
            }
            else
            {
                Console.WriteLine("Click select item:" + listBox_report.SelectedItem.ToString());
                Console.WriteLine("click select index:" + listBox_report.SelectedIndex.ToString());

                string rrAUrl = "/V2.0/physical_exam/specialhealthy";
                // The selected report's start_time is used as the query time for the detail
                // endpoint.
                string result = getrrAData(TJportInf.UserName, TJportInf.PassWord, request.result[listBox_report.SelectedIndex].start_time, rrAUrl);
                BaseRequest rrA = JsonConvert.DeserializeObject<BaseRequest>(result);
                if (rrA == null || rrA.result == null || rrA.result.Length == 0)
                {
                    MessageBox.Show("获取失败");
                    return;
                }
                // Only the first result of the detail reply is used. Its two arrays are copied
                // onto the cached report entry, which is then handed to the detail form.
                request.result[listBox_report.SelectedIndex].RRInterval = rrA.result[0].RRInterval;
                request.result[listBox_report.SelectedIndex].PulseWave = rrA.result[0].PulseWave;

                // The detail form opens without blocking and is owned by this form, so several
                // detail windows can be open at once.
                HistoryDetailForm historyDetailForm = new HistoryDetailForm();
                historyDetailForm.resultRequest = request.result[listBox_report.SelectedIndex];
                historyDetailForm.Owner = this;
                historyDetailForm.Show();

            }
        }
    }
}
