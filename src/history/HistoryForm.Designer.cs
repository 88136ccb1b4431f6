namespace lorrelio.history
{
    partial class HistoryForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryForm));
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox_type = new System.Windows.Forms.ComboBox();
            this.charthistory = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.button2_refresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1_report = new System.Windows.Forms.TextBox();
            this.listBox_report = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.charthistory)).BeginInit();
            this.SuspendLayout();
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(568, 41);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 0;
            this.monthCalendar1.Visible = false;
            this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.MonthCalendar1_DateChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(719, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(69, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "修改日期";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // comboBox_type
            // 
            this.comboBox_type.FormattingEnabled = true;
            this.comboBox_type.Items.AddRange(new object[] {
            "心率",
            "血氧",
            "微循环",
            "血压",
            "呼吸率",
            "心率变异性",
            "心律失常",
            "体检报告"});
            this.comboBox_type.Location = new System.Drawing.Point(12, 12);
            this.comboBox_type.Name = "comboBox_type";
            this.comboBox_type.Size = new System.Drawing.Size(121, 20);
            this.comboBox_type.TabIndex = 2;
            this.comboBox_type.Text = "心率数据";
            this.comboBox_type.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            // 
            // charthistory
            // 
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.charthistory.ChartAreas.Add(chartArea1);
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Name = "Legend1";
            this.charthistory.Legends.Add(legend1);
            this.charthistory.Location = new System.Drawing.Point(12, 41);
            this.charthistory.Name = "charthistory";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            this.charthistory.Series.Add(series1);
            this.charthistory.Series.Add(series2);
            this.charthistory.Size = new System.Drawing.Size(776, 397);
            this.charthistory.TabIndex = 3;
            this.charthistory.Text = "chart1";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            title1.ForeColor = System.Drawing.Color.Red;
            title1.Name = "Title1";
            this.charthistory.Titles.Add(title1);
            this.charthistory.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.Charthistory_GetToolTipText);
            this.charthistory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Charthistory_MouseMove);
            // 
            // button2_refresh
            // 
            this.button2_refresh.Location = new System.Drawing.Point(139, 11);
            this.button2_refresh.Name = "button2_refresh";
            this.button2_refresh.Size = new System.Drawing.Size(75, 23);
            this.button2_refresh.TabIndex = 4;
            this.button2_refresh.Text = "刷新";
            this.button2_refresh.UseVisualStyleBackColor = true;
            this.button2_refresh.Click += new System.EventHandler(this.Button2_refresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(610, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "日期按钮--->";
            // 
            // textBox1_report
            // 
            this.textBox1_report.Location = new System.Drawing.Point(51, 80);
            this.textBox1_report.Multiline = true;
            this.textBox1_report.Name = "textBox1_report";
            this.textBox1_report.Size = new System.Drawing.Size(679, 333);
            this.textBox1_report.TabIndex = 6;
            this.textBox1_report.Visible = false;
            // 
            // listBox_report
            // 
            this.listBox_report.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox_report.Font = new System.Drawing.Font("新宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_report.FormattingEnabled = true;
            this.listBox_report.ItemHeight = 19;
            this.listBox_report.Items.AddRange(new object[] {
            "123",
            "321"});
            this.listBox_report.Location = new System.Drawing.Point(74, 71);
            this.listBox_report.Name = "listBox_report";
            this.listBox_report.Size = new System.Drawing.Size(656, 306);
            this.listBox_report.TabIndex = 7;
            this.listBox_report.Click += new System.EventHandler(this.listBox_report_Click);
            // 
            // HistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.listBox_report);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2_refresh);
            this.Controls.Add(this.charthistory);
            this.Controls.Add(this.comboBox_type);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1_report);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HistoryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "历史数据";
            this.Load += new System.EventHandler(this.HistoryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.charthistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox_type;
        private System.Windows.Forms.DataVisualization.Charting.Chart charthistory;
        private System.Windows.Forms.Button button2_refresh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1_report;
        private System.Windows.Forms.ListBox listBox_report;
    }
}
