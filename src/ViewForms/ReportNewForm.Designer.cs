using lorrelio.MyControl;

namespace lorrelio.ViewForms
{
    partial class ReportNewForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportNewForm));
            this.titlePanel10 = new lorrelio.MyControl.TitlePanel();
            this.label_report = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.myPanel2 = new NoTitlePanel();
            this.oneWave1 = new oneWave();
            this.myPanel1 = new NoTitlePanel();
            this.liuPoint21 = new LiuPoint2();
            this.titlePanel9 = new lorrelio.MyControl.TitlePanel();
            this.label_sbp = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.titlePanel8 = new lorrelio.MyControl.TitlePanel();
            this.label_dbp = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.titlePanel7 = new lorrelio.MyControl.TitlePanel();
            this.label_arr = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.titlePanel6 = new lorrelio.MyControl.TitlePanel();
            this.label_hrv = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.titlePanel5 = new lorrelio.MyControl.TitlePanel();
            this.label_rr = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.titlePanel4 = new lorrelio.MyControl.TitlePanel();
            this.label_fagitue = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.titlePanel3 = new lorrelio.MyControl.TitlePanel();
            this.label_bk = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.titlePanel2 = new lorrelio.MyControl.TitlePanel();
            this.label_spo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.titlePanel1 = new lorrelio.MyControl.TitlePanel();
            this.label_htrate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.titlePanel10.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.titlePanel9.SuspendLayout();
            this.titlePanel8.SuspendLayout();
            this.titlePanel7.SuspendLayout();
            this.titlePanel6.SuspendLayout();
            this.titlePanel5.SuspendLayout();
            this.titlePanel4.SuspendLayout();
            this.titlePanel3.SuspendLayout();
            this.titlePanel2.SuspendLayout();
            this.titlePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel10
            // 
            this.titlePanel10.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.titlePanel10.BackGroundTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(83)))), ((int)(((byte)(215)))));
            this.titlePanel10.Controls.Add(this.label_report);
            this.titlePanel10.Controls.Add(this.label20);
            this.titlePanel10.Location = new System.Drawing.Point(21, 572);
            this.titlePanel10.MatrixRound = 10;
            this.titlePanel10.Name = "titlePanel10";
            this.titlePanel10.Size = new System.Drawing.Size(646, 254);
            this.titlePanel10.TabIndex = 11;
            this.titlePanel10.TitleHeight = 30;
            // 
            // label_report
            // 
            this.label_report.BackColor = System.Drawing.Color.Transparent;
            this.label_report.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_report.ForeColor = System.Drawing.Color.White;
            this.label_report.Location = new System.Drawing.Point(5, 35);
            this.label_report.Name = "label_report";
            this.label_report.Size = new System.Drawing.Size(637, 215);
            this.label_report.TabIndex = 1;
            this.label_report.Text = "123";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(19, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(40, 17);
            this.label20.TabIndex = 0;
            this.label20.Text = "报告";
            // 
            // myPanel2
            // 
            this.myPanel2.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.myPanel2.Controls.Add(this.oneWave1);
            this.myPanel2.ForeGroundColor = System.Drawing.Color.Transparent;
            this.myPanel2.ForeGroundLineWidth = 1;
            this.myPanel2.Location = new System.Drawing.Point(347, 249);
            this.myPanel2.MatrixRound = 20;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(320, 307);
            this.myPanel2.TabIndex = 10;
            // 
            // oneWave1
            // 
            this.oneWave1.BackColor = System.Drawing.Color.Transparent;
            this.oneWave1.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.oneWave1.CoorX = 50F;
            this.oneWave1.CoorY = 0F;
            this.oneWave1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.oneWave1.GridCompart = 1.5F;
            this.oneWave1.GridFondSize = 9F;
            this.oneWave1.GridForeColor = System.Drawing.Color.DarkGray;
            this.oneWave1.GridHeight = 55F;
            this.oneWave1.GridWidth = 55F;
            this.oneWave1.Location = new System.Drawing.Point(10, 10);
            this.oneWave1.Margin = new System.Windows.Forms.Padding(2);
            this.oneWave1.MarkFontBrushColor = System.Drawing.Color.DarkGray;
            this.oneWave1.MarkPenColor = System.Drawing.Color.DarkGray;
            this.oneWave1.MarkPenWidth = 2F;
            this.oneWave1.Name = "oneWave1";
            this.oneWave1.PointColor1 = System.Drawing.Color.GreenYellow;
            this.oneWave1.PointWidth1 = 2F;
            this.oneWave1.Size = new System.Drawing.Size(300, 294);
            this.oneWave1.TabIndex = 7;
            this.oneWave1.TitleColor = System.Drawing.Color.Silver;
            this.oneWave1.TitleFont = new System.Drawing.Font("宋体", 12F);
            this.oneWave1.TitleString = "特征波形";
            // 
            // myPanel1
            // 
            this.myPanel1.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.myPanel1.Controls.Add(this.liuPoint21);
            this.myPanel1.ForeGroundColor = System.Drawing.Color.Transparent;
            this.myPanel1.ForeGroundLineWidth = 1;
            this.myPanel1.Location = new System.Drawing.Point(21, 249);
            this.myPanel1.MatrixRound = 20;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(320, 307);
            this.myPanel1.TabIndex = 9;
            // 
            // liuPoint21
            // 
            this.liuPoint21.BackColor = System.Drawing.Color.Transparent;
            this.liuPoint21.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.liuPoint21.CoorX = 50F;
            this.liuPoint21.CoorY = 0F;
            this.liuPoint21.GridColor = System.Drawing.Color.DarkGray;
            this.liuPoint21.GridCompart = 1.5F;
            this.liuPoint21.GridFondSize = 9F;
            this.liuPoint21.GridForeColor = System.Drawing.Color.DarkGray;
            this.liuPoint21.GridHeight = 55F;
            this.liuPoint21.GridPenWidth = 0.5F;
            this.liuPoint21.GridWidth = 55F;
            this.liuPoint21.IsShowTitle = true;
            this.liuPoint21.Location = new System.Drawing.Point(10, 10);
            this.liuPoint21.Margin = new System.Windows.Forms.Padding(2);
            this.liuPoint21.MarkFontBrushColor = System.Drawing.Color.DarkGray;
            this.liuPoint21.MarkPenColor = System.Drawing.Color.DarkGray;
            this.liuPoint21.MarkPenWidth = 2F;
            this.liuPoint21.Name = "liuPoint21";
            this.liuPoint21.PointColor1 = System.Drawing.Color.Red;
            this.liuPoint21.PointWidth1 = 2F;
            this.liuPoint21.Size = new System.Drawing.Size(300, 294);
            this.liuPoint21.TabIndex = 6;
            this.liuPoint21.Title = "RR间期";
            this.liuPoint21.TitleColor = System.Drawing.Color.Silver;
            this.liuPoint21.TitleFont = new System.Drawing.Font("宋体", 12F);
            // 
            // titlePanel9
            // 
            this.titlePanel9.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.titlePanel9.BackGroundTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(83)))), ((int)(((byte)(215)))));
            this.titlePanel9.Controls.Add(this.label_sbp);
            this.titlePanel9.Controls.Add(this.label18);
            this.titlePanel9.Location = new System.Drawing.Point(415, 22);
            this.titlePanel9.MatrixRound = 10;
            this.titlePanel9.Name = "titlePanel9";
            this.titlePanel9.Size = new System.Drawing.Size(115, 97);
            this.titlePanel9.TabIndex = 3;
            this.titlePanel9.TitleHeight = 30;
            // 
            // label_sbp
            // 
            this.label_sbp.AutoSize = true;
            this.label_sbp.BackColor = System.Drawing.Color.Transparent;
            this.label_sbp.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_sbp.ForeColor = System.Drawing.Color.White;
            this.label_sbp.Location = new System.Drawing.Point(37, 51);
            this.label_sbp.Name = "label_sbp";
            this.label_sbp.Size = new System.Drawing.Size(24, 27);
            this.label_sbp.TabIndex = 1;
            this.label_sbp.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(30, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 17);
            this.label18.TabIndex = 0;
            this.label18.Text = "收缩压";
            // 
            // titlePanel8
            // 
            this.titlePanel8.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.titlePanel8.BackGroundTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(83)))), ((int)(((byte)(215)))));
            this.titlePanel8.Controls.Add(this.label_dbp);
            this.titlePanel8.Controls.Add(this.label16);
            this.titlePanel8.Location = new System.Drawing.Point(549, 22);
            this.titlePanel8.MatrixRound = 10;
            this.titlePanel8.Name = "titlePanel8";
            this.titlePanel8.Size = new System.Drawing.Size(115, 97);
            this.titlePanel8.TabIndex = 2;
            this.titlePanel8.TitleHeight = 30;
            // 
            // label_dbp
            // 
            this.label_dbp.AutoSize = true;
            this.label_dbp.BackColor = System.Drawing.Color.Transparent;
            this.label_dbp.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_dbp.ForeColor = System.Drawing.Color.White;
            this.label_dbp.Location = new System.Drawing.Point(39, 51);
            this.label_dbp.Name = "label_dbp";
            this.label_dbp.Size = new System.Drawing.Size(24, 27);
            this.label_dbp.TabIndex = 1;
            this.label_dbp.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(28, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 17);
            this.label16.TabIndex = 0;
            this.label16.Text = "舒张压";
            // 
            // titlePanel7
            // 
            this.titlePanel7.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.titlePanel7.BackGroundTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(83)))), ((int)(((byte)(215)))));
            this.titlePanel7.Controls.Add(this.label_arr);
            this.titlePanel7.Controls.Add(this.label14);
            this.titlePanel7.Location = new System.Drawing.Point(283, 134);
            this.titlePanel7.MatrixRound = 10;
            this.titlePanel7.Name = "titlePanel7";
            this.titlePanel7.Size = new System.Drawing.Size(115, 97);
            this.titlePanel7.TabIndex = 2;
            this.titlePanel7.TitleHeight = 30;
            // 
            // label_arr
            // 
            this.label_arr.AutoSize = true;
            this.label_arr.BackColor = System.Drawing.Color.Transparent;
            this.label_arr.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_arr.ForeColor = System.Drawing.Color.White;
            this.label_arr.Location = new System.Drawing.Point(44, 51);
            this.label_arr.Name = "label_arr";
            this.label_arr.Size = new System.Drawing.Size(24, 27);
            this.label_arr.TabIndex = 1;
            this.label_arr.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(21, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 17);
            this.label14.TabIndex = 0;
            this.label14.Text = "心律失常";
            // 
            // titlePanel6
            // 
            this.titlePanel6.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.titlePanel6.BackGroundTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(83)))), ((int)(((byte)(215)))));
            this.titlePanel6.Controls.Add(this.label_hrv);
            this.titlePanel6.Controls.Add(this.label12);
            this.titlePanel6.Location = new System.Drawing.Point(152, 134);
            this.titlePanel6.MatrixRound = 10;
            this.titlePanel6.Name = "titlePanel6";
            this.titlePanel6.Size = new System.Drawing.Size(115, 97);
            this.titlePanel6.TabIndex = 2;
            this.titlePanel6.TitleHeight = 30;
            // 
            // label_hrv
            // 
            this.label_hrv.AutoSize = true;
            this.label_hrv.BackColor = System.Drawing.Color.Transparent;
            this.label_hrv.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_hrv.ForeColor = System.Drawing.Color.White;
            this.label_hrv.Location = new System.Drawing.Point(42, 51);
            this.label_hrv.Name = "label_hrv";
            this.label_hrv.Size = new System.Drawing.Size(24, 27);
            this.label_hrv.TabIndex = 1;
            this.label_hrv.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(12, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "心率变异性";
            // 
            // titlePanel5
            // 
            this.titlePanel5.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.titlePanel5.BackGroundTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(83)))), ((int)(((byte)(215)))));
            this.titlePanel5.Controls.Add(this.label_rr);
            this.titlePanel5.Controls.Add(this.label10);
            this.titlePanel5.Location = new System.Drawing.Point(21, 134);
            this.titlePanel5.MatrixRound = 10;
            this.titlePanel5.Name = "titlePanel5";
            this.titlePanel5.Size = new System.Drawing.Size(115, 97);
            this.titlePanel5.TabIndex = 2;
            this.titlePanel5.TitleHeight = 30;
            // 
            // label_rr
            // 
            this.label_rr.AutoSize = true;
            this.label_rr.BackColor = System.Drawing.Color.Transparent;
            this.label_rr.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_rr.ForeColor = System.Drawing.Color.White;
            this.label_rr.Location = new System.Drawing.Point(41, 51);
            this.label_rr.Name = "label_rr";
            this.label_rr.Size = new System.Drawing.Size(24, 27);
            this.label_rr.TabIndex = 1;
            this.label_rr.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(29, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "呼吸率";
            // 
            // titlePanel4
            // 
            this.titlePanel4.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.titlePanel4.BackGroundTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(83)))), ((int)(((byte)(215)))));
            this.titlePanel4.Controls.Add(this.label_fagitue);
            this.titlePanel4.Controls.Add(this.label8);
            this.titlePanel4.Location = new System.Drawing.Point(415, 134);
            this.titlePanel4.MatrixRound = 10;
            this.titlePanel4.Name = "titlePanel4";
            this.titlePanel4.Size = new System.Drawing.Size(115, 97);
            this.titlePanel4.TabIndex = 2;
            this.titlePanel4.TitleHeight = 30;
            // 
            // label_fagitue
            // 
            this.label_fagitue.AutoSize = true;
            this.label_fagitue.BackColor = System.Drawing.Color.Transparent;
            this.label_fagitue.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_fagitue.ForeColor = System.Drawing.Color.White;
            this.label_fagitue.Location = new System.Drawing.Point(28, 51);
            this.label_fagitue.Name = "label_fagitue";
            this.label_fagitue.Size = new System.Drawing.Size(60, 27);
            this.label_fagitue.TabIndex = 1;
            this.label_fagitue.Text = "正常";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(22, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "疲劳指数";
            // 
            // titlePanel3
            // 
            this.titlePanel3.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.titlePanel3.BackGroundTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(83)))), ((int)(((byte)(215)))));
            this.titlePanel3.Controls.Add(this.label_bk);
            this.titlePanel3.Controls.Add(this.label6);
            this.titlePanel3.Location = new System.Drawing.Point(283, 22);
            this.titlePanel3.MatrixRound = 10;
            this.titlePanel3.Name = "titlePanel3";
            this.titlePanel3.Size = new System.Drawing.Size(115, 97);
            this.titlePanel3.TabIndex = 2;
            this.titlePanel3.TitleHeight = 30;
            // 
            // label_bk
            // 
            this.label_bk.AutoSize = true;
            this.label_bk.BackColor = System.Drawing.Color.Transparent;
            this.label_bk.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_bk.ForeColor = System.Drawing.Color.White;
            this.label_bk.Location = new System.Drawing.Point(41, 51);
            this.label_bk.Name = "label_bk";
            this.label_bk.Size = new System.Drawing.Size(24, 27);
            this.label_bk.TabIndex = 1;
            this.label_bk.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(30, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "微循环";
            // 
            // titlePanel2
            // 
            this.titlePanel2.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.titlePanel2.BackGroundTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(83)))), ((int)(((byte)(215)))));
            this.titlePanel2.Controls.Add(this.label_spo);
            this.titlePanel2.Controls.Add(this.label4);
            this.titlePanel2.Location = new System.Drawing.Point(152, 22);
            this.titlePanel2.MatrixRound = 10;
            this.titlePanel2.Name = "titlePanel2";
            this.titlePanel2.Size = new System.Drawing.Size(115, 97);
            this.titlePanel2.TabIndex = 1;
            this.titlePanel2.TitleHeight = 30;
            // 
            // label_spo
            // 
            this.label_spo.AutoSize = true;
            this.label_spo.BackColor = System.Drawing.Color.Transparent;
            this.label_spo.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_spo.ForeColor = System.Drawing.Color.White;
            this.label_spo.Location = new System.Drawing.Point(41, 51);
            this.label_spo.Name = "label_spo";
            this.label_spo.Size = new System.Drawing.Size(24, 27);
            this.label_spo.TabIndex = 1;
            this.label_spo.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(38, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "血氧";
            // 
            // titlePanel1
            // 
            this.titlePanel1.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(53)))));
            this.titlePanel1.BackGroundTitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(83)))), ((int)(((byte)(215)))));
            this.titlePanel1.Controls.Add(this.label_htrate);
            this.titlePanel1.Controls.Add(this.label1);
            this.titlePanel1.Location = new System.Drawing.Point(21, 22);
            this.titlePanel1.MatrixRound = 10;
            this.titlePanel1.Name = "titlePanel1";
            this.titlePanel1.Size = new System.Drawing.Size(115, 97);
            this.titlePanel1.TabIndex = 0;
            this.titlePanel1.TitleHeight = 30;
            // 
            // label_htrate
            // 
            this.label_htrate.AutoSize = true;
            this.label_htrate.BackColor = System.Drawing.Color.Transparent;
            this.label_htrate.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_htrate.ForeColor = System.Drawing.Color.White;
            this.label_htrate.Location = new System.Drawing.Point(41, 51);
            this.label_htrate.Name = "label_htrate";
            this.label_htrate.Size = new System.Drawing.Size(24, 27);
            this.label_htrate.TabIndex = 1;
            this.label_htrate.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("等线", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(38, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "心率";
            // 
            // ReportNewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(69)))));
            this.ClientSize = new System.Drawing.Size(690, 848);
            this.Controls.Add(this.titlePanel10);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.titlePanel9);
            this.Controls.Add(this.titlePanel8);
            this.Controls.Add(this.titlePanel7);
            this.Controls.Add(this.titlePanel6);
            this.Controls.Add(this.titlePanel5);
            this.Controls.Add(this.titlePanel4);
            this.Controls.Add(this.titlePanel3);
            this.Controls.Add(this.titlePanel2);
            this.Controls.Add(this.titlePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportNewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "实时体检报告";
            this.Load += new System.EventHandler(this.ReportNewForm_Load);
            this.titlePanel10.ResumeLayout(false);
            this.titlePanel10.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.titlePanel9.ResumeLayout(false);
            this.titlePanel9.PerformLayout();
            this.titlePanel8.ResumeLayout(false);
            this.titlePanel8.PerformLayout();
            this.titlePanel7.ResumeLayout(false);
            this.titlePanel7.PerformLayout();
            this.titlePanel6.ResumeLayout(false);
            this.titlePanel6.PerformLayout();
            this.titlePanel5.ResumeLayout(false);
            this.titlePanel5.PerformLayout();
            this.titlePanel4.ResumeLayout(false);
            this.titlePanel4.PerformLayout();
            this.titlePanel3.ResumeLayout(false);
            this.titlePanel3.PerformLayout();
            this.titlePanel2.ResumeLayout(false);
            this.titlePanel2.PerformLayout();
            this.titlePanel1.ResumeLayout(false);
            this.titlePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TitlePanel titlePanel1;
        private System.Windows.Forms.Label label_htrate;
        private System.Windows.Forms.Label label1;
        private TitlePanel titlePanel2;
        private System.Windows.Forms.Label label_spo;
        private System.Windows.Forms.Label label4;
        private TitlePanel titlePanel3;
        private System.Windows.Forms.Label label_bk;
        private System.Windows.Forms.Label label6;
        private TitlePanel titlePanel4;
        private System.Windows.Forms.Label label_fagitue;
        private System.Windows.Forms.Label label8;
        private TitlePanel titlePanel5;
        private System.Windows.Forms.Label label_rr;
        private System.Windows.Forms.Label label10;
        private TitlePanel titlePanel6;
        private System.Windows.Forms.Label label_hrv;
        private System.Windows.Forms.Label label12;
        private TitlePanel titlePanel7;
        private System.Windows.Forms.Label label_arr;
        private System.Windows.Forms.Label label14;
        private TitlePanel titlePanel8;
        private System.Windows.Forms.Label label_dbp;
        private System.Windows.Forms.Label label16;
        private TitlePanel titlePanel9;
        private System.Windows.Forms.Label label_sbp;
        private System.Windows.Forms.Label label18;
        private NoTitlePanel myPanel1;
        public LiuPoint2 liuPoint21;
        private NoTitlePanel myPanel2;
        public oneWave oneWave1;
        private TitlePanel titlePanel10;
        private System.Windows.Forms.Label label_report;
        private System.Windows.Forms.Label label20;
    }
}
