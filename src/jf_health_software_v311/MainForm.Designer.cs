namespace lorrelio
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.panel1_title = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.titlePanel1 = new lorrelio.MyControl.TitlePanel();
            this.label4 = new System.Windows.Forms.Label();
            this.drawOthers1 = new DrawOthers();
            this.titlePanel4 = new lorrelio.MyControl.TitlePanel();
            this.label5 = new System.Windows.Forms.Label();
            this.showRRNew1 = new DrawRRNew();
            this.titlePanel3 = new lorrelio.MyControl.TitlePanel();
            this.label2 = new System.Windows.Forms.Label();
            this.curveControl1 = new CurveControl();
            this.titlePanel5 = new lorrelio.MyControl.TitlePanel();
            this.label3 = new System.Windows.Forms.Label();
            this.myPoint1 = new MyPoint();
            this.noTitlePanel2 = new lorrelio.MyControl.NoTitlePanel();
            this.tjstate_label = new System.Windows.Forms.Label();
            this.device_type_label = new System.Windows.Forms.Label();
            this.progressBar1 = new lorrelio.MyControl.MyProgressBar();
            this.noTitlePanel3 = new lorrelio.MyControl.NoTitlePanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button_history = new lorrelio.MyControl.MyButton();
            this.button_start_collect = new lorrelio.MyControl.MyButton();
            this.button_login = new lorrelio.MyControl.MyButton();
            this.button_test = new lorrelio.MyControl.MyButton();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1_title.SuspendLayout();
            this.titlePanel1.SuspendLayout();
            this.titlePanel4.SuspendLayout();
            this.titlePanel3.SuspendLayout();
            this.titlePanel5.SuspendLayout();
            this.noTitlePanel2.SuspendLayout();
            this.noTitlePanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 38400;
            this.serialPort1.PortName = "COM3";
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // panel1_title
            // 
            this.panel1_title.BackColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.panel1_title.Controls.Add(this.button6);
            this.panel1_title.Controls.Add(this.button4);
            this.panel1_title.Controls.Add(this.label1);
            this.panel1_title.Location = new System.Drawing.Point(0, 0);
            this.panel1_title.Name = "panel1_title";
            this.panel1_title.Size = new System.Drawing.Size(1180, 60);
            this.panel1_title.TabIndex = 19;
            this.panel1_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_title_MouseDown);
            this.panel1_title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_title_MouseMove);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Transparent;
            this.button6.BackgroundImage = lorrelio.Properties.Resources.关闭;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(1140, 15);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(30, 30);
            this.button6.TabIndex = 18;
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.BackgroundImage = lorrelio.Properties.Resources.small1;
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(1102, 15);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(30, 30);
            this.button4.TabIndex = 16;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Nirmala UI", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(158, 161, 176);
            this.label1.Location = new System.Drawing.Point(64, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 40);
            this.label1.TabIndex = 19;
            this.label1.Text = "安泰宝";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.panel2.BackgroundImage = lorrelio.Properties.Resources.jf_logo3_nobg;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(12, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(48, 48);
            this.panel2.TabIndex = 20;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            this.panel2.MouseLeave += new System.EventHandler(this.panel2_MouseLeave);
            this.panel2.MouseHover += new System.EventHandler(this.panel2_MouseHover);
            // 
            // titlePanel1
            // 
            this.titlePanel1.BackGroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.titlePanel1.BackGroundTitleColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.titlePanel1.Controls.Add(this.label4);
            this.titlePanel1.Controls.Add(this.drawOthers1);
            this.titlePanel1.Location = new System.Drawing.Point(12, 437);
            this.titlePanel1.MatrixRound = 5;
            this.titlePanel1.Name = "titlePanel1";
            this.titlePanel1.Size = new System.Drawing.Size(427, 285);
            this.titlePanel1.TabIndex = 50;
            this.titlePanel1.TitleHeight = 40;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.label4.Font = new System.Drawing.Font("Nirmala UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(158, 161, 176);
            this.label4.Location = new System.Drawing.Point(10, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 32);
            this.label4.TabIndex = 35;
            this.label4.Text = "基础信息";
            // 
            // drawOthers1
            // 
            this.drawOthers1.BackColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.drawOthers1.BackGroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.drawOthers1.BackPenBottomLineColor = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.BackPenSize = 2F;
            this.drawOthers1.HighValueBrushColor = System.Drawing.Color.Red;
            this.drawOthers1.HighValueColor = System.Drawing.Color.Red;
            this.drawOthers1.IsShowTip = true;
            this.drawOthers1.IsShowTitle = false;
            this.drawOthers1.ItemBrushColor = System.Drawing.Color.FromArgb(158, 161, 176);
            this.drawOthers1.ItemFont1 = new System.Drawing.Font("Nirmala UI", 16F);
            this.drawOthers1.ItemFontSize1 = 16F;
            this.drawOthers1.ItemLineColor1 = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.ItemLineColor2 = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.ItemLineColor3 = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.ItemLineColor4 = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.ItemLineColor5 = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.ItemvalueColor1 = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.ItemvalueColor2 = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.ItemvalueColor3 = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.ItemvalueColor4 = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.ItemvalueColor5 = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.Location = new System.Drawing.Point(8, 41);
            this.drawOthers1.LowValueBrushColor = System.Drawing.Color.Yellow;
            this.drawOthers1.LowValueColor = System.Drawing.Color.Yellow;
            this.drawOthers1.MediumValueBrushColor = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.MediumValueColor = System.Drawing.Color.MediumSeaGreen;
            this.drawOthers1.Name = "drawOthers1";
            this.drawOthers1.Size = new System.Drawing.Size(411, 240);
            this.drawOthers1.TabIndex = 34;
            this.drawOthers1.Title = "实时健康信息";
            this.drawOthers1.TitleBrushColor = System.Drawing.Color.White;
            this.drawOthers1.TitleFont = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // titlePanel4
            // 
            this.titlePanel4.BackGroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.titlePanel4.BackGroundTitleColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.titlePanel4.Controls.Add(this.label5);
            this.titlePanel4.Controls.Add(this.showRRNew1);
            this.titlePanel4.Location = new System.Drawing.Point(742, 437);
            this.titlePanel4.MatrixRound = 5;
            this.titlePanel4.Name = "titlePanel4";
            this.titlePanel4.Size = new System.Drawing.Size(427, 285);
            this.titlePanel4.TabIndex = 49;
            this.titlePanel4.TitleHeight = 40;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.label5.Font = new System.Drawing.Font("Nirmala UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(158, 161, 176);
            this.label5.Location = new System.Drawing.Point(10, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 32);
            this.label5.TabIndex = 23;
            this.label5.Text = "HRV";
            // 
            // showRRNew1
            // 
            this.showRRNew1.BackBottomLineColor = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.BackColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.showRRNew1.BackGroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.showRRNew1.BackPenSize = 2F;
            this.showRRNew1.HighValueBrushColor = System.Drawing.Color.Red;
            this.showRRNew1.HighValueColor = System.Drawing.Color.Red;
            this.showRRNew1.IsShowTip = true;
            this.showRRNew1.IsShowTitle = false;
            this.showRRNew1.ItemBrushColor = System.Drawing.Color.FromArgb(158, 161, 176);
            this.showRRNew1.ItemFont1 = new System.Drawing.Font("Nirmala UI", 17F);
            this.showRRNew1.ItemFontSize1 = 10F;
            this.showRRNew1.ItemLineColor1 = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.ItemLineColor2 = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.ItemLineColor3 = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.ItemLineColor4 = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.ItemLineColor5 = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.ItemvalueColor1 = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.ItemvalueColor2 = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.ItemvalueColor3 = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.ItemvalueColor4 = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.ItemvalueColor5 = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.Location = new System.Drawing.Point(8, 41);
            this.showRRNew1.LowValueBrushColor = System.Drawing.Color.Yellow;
            this.showRRNew1.LowValueColor = System.Drawing.Color.Yellow;
            this.showRRNew1.MediumValueBrushColor = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.MediumValueColor = System.Drawing.Color.MediumSeaGreen;
            this.showRRNew1.Name = "showRRNew1";
            this.showRRNew1.Size = new System.Drawing.Size(411, 240);
            this.showRRNew1.TabIndex = 22;
            this.showRRNew1.Title = "HRV";
            this.showRRNew1.TitleBtushColor = System.Drawing.Color.White;
            this.showRRNew1.TitleFont = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // titlePanel3
            // 
            this.titlePanel3.BackGroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.titlePanel3.BackGroundTitleColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.titlePanel3.Controls.Add(this.label2);
            this.titlePanel3.Controls.Add(this.curveControl1);
            this.titlePanel3.Location = new System.Drawing.Point(12, 77);
            this.titlePanel3.MatrixRound = 5;
            this.titlePanel3.Name = "titlePanel3";
            this.titlePanel3.Size = new System.Drawing.Size(530, 344);
            this.titlePanel3.TabIndex = 48;
            this.titlePanel3.TitleHeight = 40;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.label2.Font = new System.Drawing.Font("Nirmala UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(158, 161, 176);
            this.label2.Location = new System.Drawing.Point(10, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 32);
            this.label2.TabIndex = 26;
            this.label2.Text = "脉搏波";
            // 
            // curveControl1
            // 
            this.curveControl1.BackColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.curveControl1.BackGroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.curveControl1.CarveCoordinate = 0F;
            this.curveControl1.CarveCurveColor = System.Drawing.Color.FromArgb(49, 200, 129);
            this.curveControl1.CarveCurvePenWidth = 1F;
            this.curveControl1.CarveCurveRemove = 1;
            this.curveControl1.CarveGridCompart = 2F;
            this.curveControl1.CarveGridFontSize = 10F;
            this.curveControl1.CarveGridForeColor = System.Drawing.Color.Gray;
            this.curveControl1.CarveGridPenWidth = 1F;
            this.curveControl1.CarveGridWidth = 30F;
            this.curveControl1.CarveMaxNote = 500;
            this.curveControl1.CarveRemoveGrid = false;
            this.curveControl1.CarveTitleColor = System.Drawing.Color.White;
            this.curveControl1.CarveYLower = 20F;
            this.curveControl1.CarveYMaxValue = 100F;
            this.curveControl1.CarveYMinValue = 0F;
            this.curveControl1.CarveYUpper = 80F;
            this.curveControl1.CarveYUpperAndLowerColor = System.Drawing.Color.Gray;
            this.curveControl1.CarveYUpperAndLowerPenWidth = 1F;
            this.curveControl1.ISShowGridCompart = true;
            this.curveControl1.IsShowTitle = false;
            this.curveControl1.Location = new System.Drawing.Point(14, 41);
            this.curveControl1.Name = "curveControl1";
            this.curveControl1.Size = new System.Drawing.Size(501, 300);
            this.curveControl1.TabIndex = 25;
            this.curveControl1.Title = "脉搏波";
            this.curveControl1.TitleFont = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.curveControl1.TitleFontSize = 10F;
            this.curveControl1.YLowerString = "-150";
            this.curveControl1.YUpperString = "150";
            // 
            // titlePanel5
            // 
            this.titlePanel5.BackGroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.titlePanel5.BackGroundTitleColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.titlePanel5.Controls.Add(this.label3);
            this.titlePanel5.Controls.Add(this.myPoint1);
            this.titlePanel5.Location = new System.Drawing.Point(560, 77);
            this.titlePanel5.MatrixRound = 5;
            this.titlePanel5.Name = "titlePanel5";
            this.titlePanel5.Size = new System.Drawing.Size(310, 344);
            this.titlePanel5.TabIndex = 47;
            this.titlePanel5.TitleHeight = 40;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.label3.Font = new System.Drawing.Font("Nirmala UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(158, 161, 176);
            this.label3.Location = new System.Drawing.Point(10, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 32);
            this.label3.TabIndex = 29;
            this.label3.Text = "RR间期";
            // 
            // myPoint1
            // 
            this.myPoint1.BackColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.myPoint1.BackGroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.myPoint1.CoorX = 50F;
            this.myPoint1.CoorY = 0F;
            this.myPoint1.GridColor = System.Drawing.Color.Gray;
            this.myPoint1.GridCompart = 1.5F;
            this.myPoint1.GridFondSize = 10F;
            this.myPoint1.GridForeColor = System.Drawing.Color.Gray;
            this.myPoint1.GridHeight = 55F;
            this.myPoint1.GridPenWidth = 0.5F;
            this.myPoint1.GridWidth = 55F;
            this.myPoint1.IsShowTitle = false;
            this.myPoint1.Location = new System.Drawing.Point(5, 42);
            this.myPoint1.MarkFontBrushColor = System.Drawing.Color.Gray;
            this.myPoint1.MarkPenColor = System.Drawing.Color.Gray;
            this.myPoint1.MarkPenWidth = 2F;
            this.myPoint1.Name = "myPoint1";
            this.myPoint1.PointColor1 = System.Drawing.Color.Cyan;
            this.myPoint1.PointWidth1 = 2F;
            this.myPoint1.Size = new System.Drawing.Size(301, 300);
            this.myPoint1.TabIndex = 28;
            this.myPoint1.Title = "散点图";
            this.myPoint1.TitleColor = System.Drawing.Color.White;
            this.myPoint1.TitleFont = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // noTitlePanel2
            // 
            this.noTitlePanel2.BackColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.noTitlePanel2.BackGroundColor = System.Drawing.Color.Empty;
            this.noTitlePanel2.Controls.Add(this.label8);
            this.noTitlePanel2.Controls.Add(this.tjstate_label);
            this.noTitlePanel2.Controls.Add(this.device_type_label);
            this.noTitlePanel2.Controls.Add(this.progressBar1);
            this.noTitlePanel2.ForeGroundColor = System.Drawing.Color.Empty;
            this.noTitlePanel2.ForeGroundLineWidth = 1;
            this.noTitlePanel2.Location = new System.Drawing.Point(0, 735);
            this.noTitlePanel2.MatrixRound = 5;
            this.noTitlePanel2.Name = "noTitlePanel2";
            this.noTitlePanel2.Size = new System.Drawing.Size(1180, 25);
            this.noTitlePanel2.TabIndex = 46;
            // 
            // tjstate_label
            // 
            this.tjstate_label.AutoSize = true;
            this.tjstate_label.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tjstate_label.ForeColor = System.Drawing.Color.FromArgb(158, 161, 176);
            this.tjstate_label.Location = new System.Drawing.Point(200, 5);
            this.tjstate_label.Name = "tjstate_label";
            this.tjstate_label.Size = new System.Drawing.Size(72, 15);
            this.tjstate_label.TabIndex = 30;
            this.tjstate_label.Text = "体检状态：";
            this.tjstate_label.Visible = false;
            // 
            // device_type_label
            // 
            this.device_type_label.AutoSize = true;
            this.device_type_label.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.device_type_label.ForeColor = System.Drawing.Color.FromArgb(158, 161, 176);
            this.device_type_label.Location = new System.Drawing.Point(20, 5);
            this.device_type_label.Name = "device_type_label";
            this.device_type_label.Size = new System.Drawing.Size(77, 15);
            this.device_type_label.TabIndex = 28;
            this.device_type_label.Text = "当前模组：-";
            this.device_type_label.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.progressBar1.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1180, 3);
            this.progressBar1.TabIndex = 27;
            this.progressBar1.Visible = false;
            // 
            // noTitlePanel3
            // 
            this.noTitlePanel3.BackGroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.noTitlePanel3.Controls.Add(this.label7);
            this.noTitlePanel3.Controls.Add(this.label6);
            this.noTitlePanel3.ForeGroundColor = System.Drawing.Color.Empty;
            this.noTitlePanel3.ForeGroundLineWidth = 1;
            this.noTitlePanel3.Location = new System.Drawing.Point(892, 77);
            this.noTitlePanel3.MatrixRound = 5;
            this.noTitlePanel3.Name = "noTitlePanel3";
            this.noTitlePanel3.Size = new System.Drawing.Size(270, 344);
            this.noTitlePanel3.TabIndex = 45;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.label7.Font = new System.Drawing.Font("Nirmala UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(158, 161, 176);
            this.label7.Location = new System.Drawing.Point(21, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(223, 119);
            this.label7.TabIndex = 1;
            this.label7.Text = "1：测试时请保持静默。\r\n\r\n2：测试者手指轻搭在传感器表\r\n面，不要用力压迫。\r\n\r\n3：测试者请保证指肚完全覆盖\r\n传感器，不要漏光。\r\n";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.label6.Font = new System.Drawing.Font("Nirmala UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(19, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 30);
            this.label6.TabIndex = 0;
            this.label6.Text = "注意";
            // 
            // button_history
            // 
            this.button_history.BackColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.button_history.BackgroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.button_history.BorderColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.button_history.BorderRadius = 5;
            this.button_history.BorderSize = 1;
            this.button_history.FlatAppearance.BorderSize = 0;
            this.button_history.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_history.Font = new System.Drawing.Font("Nirmala UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_history.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button_history.Location = new System.Drawing.Point(453, 655);
            this.button_history.Name = "button_history";
            this.button_history.Size = new System.Drawing.Size(275, 60);
            this.button_history.TabIndex = 38;
            this.button_history.Text = "历史数据";
            this.button_history.TextColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button_history.UseVisualStyleBackColor = false;
            this.button_history.Click += new System.EventHandler(this.Button5_history_Click);
            // 
            // button_start_collect
            // 
            this.button_start_collect.BackColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.button_start_collect.BackgroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.button_start_collect.BorderColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.button_start_collect.BorderRadius = 5;
            this.button_start_collect.BorderSize = 1;
            this.button_start_collect.FlatAppearance.BorderSize = 0;
            this.button_start_collect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_start_collect.Font = new System.Drawing.Font("Nirmala UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_start_collect.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button_start_collect.Location = new System.Drawing.Point(453, 514);
            this.button_start_collect.Name = "button_start_collect";
            this.button_start_collect.Size = new System.Drawing.Size(275, 60);
            this.button_start_collect.TabIndex = 36;
            this.button_start_collect.Text = "开始采集";
            this.button_start_collect.TextColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button_start_collect.UseVisualStyleBackColor = false;
            this.button_start_collect.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_login
            // 
            this.button_login.BackColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.button_login.BackgroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.button_login.BorderColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.button_login.BorderRadius = 5;
            this.button_login.BorderSize = 1;
            this.button_login.FlatAppearance.BorderSize = 0;
            this.button_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_login.Font = new System.Drawing.Font("Nirmala UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_login.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button_login.Location = new System.Drawing.Point(453, 444);
            this.button_login.Name = "button_login";
            this.button_login.Size = new System.Drawing.Size(275, 60);
            this.button_login.TabIndex = 35;
            this.button_login.Text = "登录";
            this.button_login.TextColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button_login.UseVisualStyleBackColor = false;
            this.button_login.Click += new System.EventHandler(this.button2_Click);
            // 
            // button_test
            // 
            this.button_test.BackColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.button_test.BackgroundColor = System.Drawing.Color.FromArgb(30, 30, 53);
            this.button_test.BorderColor = System.Drawing.Color.FromArgb(59, 46, 88);
            this.button_test.BorderRadius = 5;
            this.button_test.BorderSize = 1;
            this.button_test.FlatAppearance.BorderSize = 0;
            this.button_test.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_test.Font = new System.Drawing.Font("Nirmala UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_test.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button_test.Location = new System.Drawing.Point(453, 585);
            this.button_test.Name = "button_test";
            this.button_test.Size = new System.Drawing.Size(275, 60);
            this.button_test.TabIndex = 37;
            this.button_test.Text = "体检";
            this.button_test.TextColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button_test.UseVisualStyleBackColor = false;
            this.button_test.Click += new System.EventHandler(this.button3_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(158, 161, 176);
            this.label8.Location = new System.Drawing.Point(1120, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 15);
            this.label8.TabIndex = 20;
            this.label8.Text = "V3.1.1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(43, 43, 69);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1180, 760);
            this.Controls.Add(this.titlePanel1);
            this.Controls.Add(this.titlePanel4);
            this.Controls.Add(this.titlePanel3);
            this.Controls.Add(this.titlePanel5);
            this.Controls.Add(this.noTitlePanel2);
            this.Controls.Add(this.noTitlePanel3);
            this.Controls.Add(this.button_history);
            this.Controls.Add(this.button_start_collect);
            this.Controls.Add(this.button_login);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1_title);
            this.Controls.Add(this.button_test);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Opacity = 0.98D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "安泰宝";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.panel1_title.ResumeLayout(false);
            this.panel1_title.PerformLayout();
            this.titlePanel1.ResumeLayout(false);
            this.titlePanel1.PerformLayout();
            this.titlePanel4.ResumeLayout(false);
            this.titlePanel4.PerformLayout();
            this.titlePanel3.ResumeLayout(false);
            this.titlePanel3.PerformLayout();
            this.titlePanel5.ResumeLayout(false);
            this.titlePanel5.PerformLayout();
            this.noTitlePanel2.ResumeLayout(false);
            this.noTitlePanel2.PerformLayout();
            this.noTitlePanel3.ResumeLayout(false);
            this.noTitlePanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer timer1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Panel panel1_title;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private DrawRRNew showRRNew1;
        private CurveControl curveControl1;
        private lorrelio.MyControl.MyProgressBar progressBar1;
        private MyPoint myPoint1;
        private DrawOthers drawOthers1;
        private lorrelio.MyControl.MyButton button_login;
        private lorrelio.MyControl.MyButton button_start_collect;
        private lorrelio.MyControl.MyButton button_test;
        private lorrelio.MyControl.MyButton button_history;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label tjstate_label;
        private System.Windows.Forms.Label device_type_label;
        private lorrelio.MyControl.NoTitlePanel noTitlePanel3;
        private lorrelio.MyControl.NoTitlePanel noTitlePanel2;
        private lorrelio.MyControl.TitlePanel titlePanel5;
        private lorrelio.MyControl.TitlePanel titlePanel3;
        private lorrelio.MyControl.TitlePanel titlePanel4;
        private lorrelio.MyControl.TitlePanel titlePanel1;
        private System.Windows.Forms.Label label8;
    }
}
