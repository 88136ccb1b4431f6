namespace lorrelio
{
    partial class TJSettingForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_time = new System.Windows.Forms.ComboBox();
            this.checkBox_long = new System.Windows.Forms.CheckBox();
            this.checkBox_more = new System.Windows.Forms.CheckBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "体检时长：";
            // 
            // comboBox_time
            // 
            this.comboBox_time.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_time.Items.AddRange(new object[] {
            "1分钟",
            "3分钟",
            "5分钟"});
            this.comboBox_time.Location = new System.Drawing.Point(100, 20);
            this.comboBox_time.Name = "comboBox_time";
            this.comboBox_time.Size = new System.Drawing.Size(170, 20);
            this.comboBox_time.TabIndex = 0;
            // 
            // checkBox_long
            // 
            this.checkBox_long.AutoSize = true;
            this.checkBox_long.Location = new System.Drawing.Point(22, 58);
            this.checkBox_long.Name = "checkBox_long";
            this.checkBox_long.TabIndex = 1;
            this.checkBox_long.Text = "长体检";
            // 
            // checkBox_more
            // 
            this.checkBox_more.AutoSize = true;
            this.checkBox_more.Location = new System.Drawing.Point(140, 58);
            this.checkBox_more.Name = "checkBox_more";
            this.checkBox_more.TabIndex = 2;
            this.checkBox_more.Text = "多次体检";
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(195, 95);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 25);
            this.button_ok.TabIndex = 3;
            this.button_ok.Text = "确定";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // TJSettingForm
            // 
            this.AcceptButton = this.button_ok;
            this.ClientSize = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_time);
            this.Controls.Add(this.checkBox_long);
            this.Controls.Add(this.checkBox_more);
            this.Controls.Add(this.button_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TJSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "体检设置";
            this.Load += new System.EventHandler(this.TJSettingForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_time;
        private System.Windows.Forms.CheckBox checkBox_long;
        private System.Windows.Forms.CheckBox checkBox_more;
        private System.Windows.Forms.Button button_ok;
    }
}
