using lorrelio.Model.request;
using System;
using System.Text;
using System.Windows.Forms;

namespace lorrelio.ViewForms
{
    /// <summary>
    /// 历史体检报告详情：数值、症状原因建议、RR间期散点
    /// </summary>
    public partial class HistoryDetailForm : Form
    {
        public ResultRequest resultRequest { get; set; }

        public HistoryDetailForm()
        {
            InitializeComponent();
        }

        private void HistoryDetailForm_Load(object sender, EventArgs e)
        {
            if (resultRequest == null) return;
            ResultRequest r = resultRequest;
            Text = "体检报告 " + r.start_time;
            label_values.Text = "心率：" + r.htrate + "\n血氧：" + r.spo + "\n微循环：" + r.bk
                + "\n收缩压：" + r.Sdbp.sbp + "\n舒张压：" + r.Sdbp.dbp + "\n呼吸率：" + r.rr
                + "\n心率变异性：" + r.hrv + "\n心律失常：" + r.arrhythmia + "\n疲劳：" + r.fatigue;

            string[][] items =
            {
                new[] { "心率", r.htratesymptom, r.htratereasons, r.htratesuggest },
                new[] { "血氧", r.sposymptom, r.sporeasons, r.sposuggest },
                new[] { "微循环", r.bksymptom, r.bkreasons, r.bksuggest },
                new[] { "血压", r.sdbpsymptom, r.sdbpreasons, r.sdbpsuggest },
                new[] { "呼吸率", r.rrsymptom, r.rrreasons, r.rrsuggest },
                new[] { "心率变异性", r.hrvsymptom, r.hrvreasons, r.hrvsuggest },
                new[] { "心律失常", r.arrhythmiasymptom, r.arrhythmiareasons, r.arrhythmiasuggest },
            };
            StringBuilder report = new StringBuilder();
            foreach (string[] item in items)
            {
                if (!string.IsNullOrEmpty(item[1]))
                    report.AppendLine(item[0] + "：" + item[1] + " " + item[2] + " " + item[3]);
            }
            reportState1.ReportString = report.ToString();
            reportState1.ShowreportState();

            //RR间期散点，与实时报告相同以10ms为单位
            hisPoint1.noteNow = 0;
            hisPoint1.NoteMessages = new HisPoint.PointValue[1000];
            if (r.RRInterval != null)
            {
                for (int i = 0; i < r.RRInterval.Length - 1; i++)
                {
                    hisPoint1.ShowAddValue((float)r.RRInterval[i] / 10, (float)r.RRInterval[i + 1] / 10);
                }
            }
            hisPoint1.showPoint();
        }
    }
}
