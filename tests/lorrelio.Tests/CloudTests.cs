/*
 * Checks login, the history window and the JSON config helper against the cloud account and
 * reports these tests expect. LogIn sets the static credentials and runs before each HistoryForm
 * is created. TryLogin fills both text boxes of a new LoginForm, shows it and clicks login,
 * handing back the message texts. The history tests pick a day through the private selectDataTime
 * field and call refreshData themselves, while the config test edits config.json directly and
 * writes the original back afterwards.
 */
using lorrelio.history;
using lorrelio.Model.request;
using lorrelio.report;
using lorrelio.ViewForms;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace lorrelio.Tests
{
    /// <summary>Against the health-cloud stand-in, with the account and reports of stubs/reports.json.</summary>
    public class CloudTests
    {
        static void LogIn()
        {
            TJportInf.UserName = "13800000000";
            TJportInf.PassWord = "123456";
        }

        /// <summary>
        /// The text is filled in before Show and the click comes after it. said holds what the
        /// message boxes showed during the click, and is empty when none appeared.
        /// </summary>
        static LoginForm TryLogin(string phone, string password, out System.Collections.Generic.List<string> said)
        {
            LoginForm form = new LoginForm();
            Ui.Get<TextBox>(form, "textBox_phone").Text = phone;
            Ui.Get<TextBox>(form, "textBox_password").Text = password;
            form.Show();
            said = Ui.Dismissing(() => Ui.Click(form, "button_login_Click"), "MessageBoxForm");
            return form;
        }

        [Fact]
        public void LoginAcceptsTheCloudsAccountOnly()
        {
            // UserName is cleared first so the test can prove that failed logins leave it unset.
            TJportInf.UserName = null;
            // An empty password is enough to get the 请输入手机号和密码！ prompt.
            LoginForm empty = TryLogin("13800000000", "", out var saidEmpty);
            Assert.Equal(new[] { "请输入手机号和密码！" }, saidEmpty);
            LoginForm wrong = TryLogin("13800000000", "654321", out var saidWrong);
            Assert.Equal(new[] { "手机号或密码错误" }, saidWrong);
            Assert.False(wrong.ISLogIn);
            Assert.Null(TJportInf.UserName);

            // The matching password closes the form with DialogResult.OK and copies the phone
            // number into TJportInf.UserName.
            LoginForm right = TryLogin("13800000000", "123456", out var saidRight);
            Assert.Empty(saidRight);
            Assert.True(right.ISLogIn);
            Assert.Equal(DialogResult.OK, right.DialogResult);
            Assert.Equal("13800000000", TJportInf.UserName);
            empty.Dispose();
            wrong.Dispose();
        }

        [Fact]
        public void HistoryChartsADaysValuesAndOpensAReport()
        {
            LogIn();
            HistoryForm form = new HistoryForm();
            Ui.Dismissing(form.Show, "MessageBoxForm");
            Ui.Set(form, "selectDataTime", "2026-12-01 00:00:00");
            Chart chart = Ui.Get<Chart>(form, "charthistory");
            ComboBox type = Ui.Get<ComboBox>(form, "comboBox_type");

            // refreshData is called right after the day is set, and gives three heart-rate points
            // labelled by time of day.
            Ui.Call(form, "refreshData");
            Assert.Equal(new double[] { 63, 75, 104 }, chart.Series[0].Points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { "08:30", "12:10", "19:45" }, chart.Series[0].Points.Select(p => p.AxisLabel));
            // Switching to 血压 fills two series with three points each.
            type.SelectedIndex = type.Items.IndexOf("血压");
            Assert.Equal(3, chart.Series[0].Points.Count);
            Assert.Equal(3, chart.Series[1].Points.Count);

            type.SelectedIndex = type.Items.IndexOf("体检报告");
            ListBox reports = Ui.Get<ListBox>(form, "listBox_report");
            Assert.Equal(3, reports.Items.Count);
            // Index 1 is the middle report, whose detail shows a rate of 75, the second value on
            // the chart.
            reports.SelectedIndex = 1;
            Ui.Click(form, "listBox_report_Click");
            HistoryDetailForm detail = Ui.Open<HistoryDetailForm>();
            Assert.Contains("心率：75", Ui.Get<Label>(detail, "label_values").Text);
            reportState state = Ui.Get<reportState>(detail, "reportState1");
            Assert.Contains("心率正常", state.ReportString);
            Assert.Equal(detail.resultRequest.RRInterval.Length - 1, Ui.Get<HisPoint>(detail, "hisPoint1").noteNow);  //每对相邻的RR间期一点，含最后一对
            Image old = Ui.Get<PictureBox>(state, "picreportState").Image;
            // Redrawing the state chart must release its previous picture, because a disposed
            // Image throws ArgumentException on Width.
            state.ShowreportState();
            Assert.Throws<ArgumentException>(() => old.Width);
            detail.Close();

            //云端查不到这份报告的详情：说获取失败，不打开详情
            Ui.Get<BaseRequest>(form, "request").result[1].start_time = "2026-12-01 12:11:00";
            Assert.Equal(new[] { "获取失败" }, Ui.Dismissing(() => Ui.Click(form, "listBox_report_Click"), "MessageBoxForm"));
            Assert.Null(Ui.Open<HistoryDetailForm>());
            form.Close();
        }

        [Fact]
        public void ConfigWritesKeepTheFilesOtherSettings()
        {
            // The real config.json is read first and written back in finally, so a failed
            // assertion cannot leave the test file in place.
            string kept = File.ReadAllText("config.json");
            // JsonConfigHelper is reached through reflection by its full name. Its static
            // WriteConfig, ReadConfig and DeleteConfig take the key, and for writes also the
            // value.
            Type config = typeof(MainForm).Assembly.GetType("lorrelio.config.JsonConfigHelper");
            try
            {
                File.WriteAllText("config.json", "{\"server\":\"http://127.0.0.1:8601\",\"port\":\"COM3\",\"baud\":\"38400\"}");
                // Writing baud must replace only that value, so server and port read back
                // unchanged.
                config.GetMethod("WriteConfig").Invoke(null, new object[] { "baud", "115200" });
                Assert.Equal(new[] { "http://127.0.0.1:8601", "COM3", "115200" }, new[] { "server", "port", "baud" }.Select(k => (string)config.GetMethod("ReadConfig").Invoke(null, new object[] { k })));

                File.WriteAllText("config.json", "{\"server\":\"http://127.0.0.1:8601\",\"port\":\"COM4\"}");
                config.GetMethod("DeleteConfig").Invoke(null, new object[] { "port" });
                // DeleteConfig must drop the key and write the remaining object compactly, with no
                // spaces.
                Assert.Equal("{\"server\":\"http://127.0.0.1:8601\"}", File.ReadAllText("config.json"));
            }
            finally
            {
                File.WriteAllText("config.json", kept);
            }
        }

        [Fact]
        public void HistoryOfADayWithoutDataSaysSo()
        {
            LogIn();
            HistoryForm form = new HistoryForm();
            Ui.Dismissing(form.Show, "MessageBoxForm");
            Ui.Set(form, "selectDataTime", "2026-11-30 00:00:00");
            // A day with no records gives the 该日期没有htrate_ave数据！ message and leaves the chart
            // empty.
            var said = Ui.Dismissing(() => Ui.Call(form, "refreshData"), "MessageBoxForm");
            Assert.Equal(new[] { "该日期没有htrate_ave数据！" }, said);
            Assert.Empty(Ui.Get<Chart>(form, "charthistory").Series[0].Points);
            form.Close();
        }
    }
}
