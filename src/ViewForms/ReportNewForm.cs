/*
 * When the form loads, copies the first entry of request.result into the metric labels and the
 * report text, and maps the fatigue code to a word. It then plots consecutive HttpReport.rra
 * values as point pairs in liuPoint21, and a rescaled HttpReport.pulseWave in oneWave1. request
 * has to be assigned before the form is shown, because only the Load handler reads it.
 */
using lorrelio.Model.request;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace lorrelio.ViewForms
{
    public partial class ReportNewForm : Form
    {
        /// <summary>
        /// A null value makes the Load handler write "null" into every label and leaves both charts
        /// unfilled.
        /// </summary>
        public BaseRequest request { get; set; }
        public ReportNewForm()
        {
            InitializeComponent();
        }

        private void ReportNewForm_Load(object sender, EventArgs e)
        {
            Console.WriteLine(request?.result[0].start_time);
            if (request != null)
            {
                #region 统计数据
                label_htrate.Text = Convert.ToString(request.result[0].htrate);
                label_spo.Text = Convert.ToString(request.result[0].spo);
                label_bk.Text = Convert.ToString(request.result[0].bk);
                label_sbp.Text = Convert.ToString(request.result[0].Sdbp.sbp);
                label_dbp.Text = Convert.ToString(request.result[0].Sdbp.dbp);
                label_rr.Text = Convert.ToString(request.result[0].rr);
                label_hrv.Text = Convert.ToString(request.result[0].hrv);
                label_arr.Text = Convert.ToString(request.result[0].arrhythmia);
                label_report.Text = Convert.ToString(request.result[0].report);
                int fatigue = request.result[0].fatigue;
                // Codes other than 1, 2 or 3 leave the label at its designer default text "正常".
                switch(fatigue)
                {
                    case 1:
                        label_fagitue.Text = "正常";
                        break;
                    case 2:
                        label_fagitue.Text = "轻度";
                        break;
                    case 3:
                        label_fagitue.Text = "重度";
                        break;
                }
                #endregion

                #region 心跳重期
                // Each chart gets a fresh 1000-slot buffer and its index set back to 0 before any
                // points are added.
                liuPoint21.noteNow = 0;
                liuPoint21.NoteMessages = new MyPoint.PointValue[1000];

                // Stopping one short of the end keeps i + 1 in range, so a series of 0 or 1 values
                // plots nothing. Each point pairs a value with the next one, both integer-divided
                // by 10: {800, 820, 790} gives (80, 82) and (82, 79).
                for (int i = 0; i < HttpReport.rra.Length-1; i++)
                {
                    liuPoint21.ShowAddValue(Convert.ToInt32(HttpReport.rra.GetValue(i).ToString()) / 10,
                        Convert.ToInt32(HttpReport.rra.GetValue(i + 1).ToString()) / 10);
                }
                #endregion

                #region 特征脉搏波形
                this.oneWave1.noteNow = 0;
                this.oneWave1.NoteMessages = new oneWave.PointValue[1000];
                List<int> buffList = new List<int>();
                for (int i = 0; i < HttpReport.pulseWave.Length; i++)
                {
                    // Samples below the first sample are dropped, and the survivors are renumbered
                    // from 0. The first sample always passes, so buffList is non-empty whenever
                    // pulseWave is.
                    if (Convert.ToInt32(HttpReport.pulseWave.GetValue(i).ToString()) >= Convert.ToInt32(HttpReport.pulseWave.GetValue(0).ToString()))
                        buffList.Add(Convert.ToInt32(HttpReport.pulseWave.GetValue(i).ToString()));
                }

                if(HttpReport.pulseWave.Length != 0)
                {
                    int max = buffList.Max();
                    int min = buffList.Min();
                    int diffence = max - min;
                    // This maps the kept range onto 0 to 200. For example, min 100 and max 500
                    // give compart 2, so a sample of 300 plots at 100.
                    float compart = diffence == 0 ? 1 : diffence / 200f;  //波形全平时按1缩放，画在底线上
                    for (int i = 0; i < buffList.Count; i++)
                    {
                        this.oneWave1.ShowAddValue(i, (buffList.ElementAt(i)- min)/compart);
                    }
                    // The wave is drawn only once, after every point has been added.
                    this.oneWave1.showWave();

                }



                #endregion
            }
            else 
            {
                this.label_htrate.Text = "null";
                this.label_spo.Text = "null";
                this.label_bk.Text = "null";
                this.label_sbp.Text = "null";
                this.label_dbp.Text = "null";
                this.label_rr.Text = "null";
                this.label_hrv.Text = "null";
                this.label_arr.Text = "null";
                this.label_report.Text = "null";
                this.label_fagitue.Text = "null";
            }
        }

    }
}
