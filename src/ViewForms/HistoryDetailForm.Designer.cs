namespace lorrelio.ViewForms
{
    partial class HistoryDetailForm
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
            this.label_values = new System.Windows.Forms.Label();
            this.hisPoint1 = new lorrelio.HisPoint();
            this.reportState1 = new lorrelio.report.reportState();
            this.SuspendLayout();
            // 
            // label_values
            // 
            this.label_values.Font = new System.Drawing.Font("宋体", 12F);
            this.label_values.Location = new System.Drawing.Point(20, 20);
            this.label_values.Name = "label_values";
            this.label_values.Size = new System.Drawing.Size(300, 300);
            // 
            // hisPoint1
            // 
            this.hisPoint1.Location = new System.Drawing.Point(340, 20);
            this.hisPoint1.Name = "hisPoint1";
            this.hisPoint1.Size = new System.Drawing.Size(300, 300);
            this.hisPoint1.Title = "RR间期";
            // 
            // reportState1
            // 
            this.reportState1.Location = new System.Drawing.Point(20, 330);
            this.reportState1.Name = "reportState1";
            this.reportState1.Size = new System.Drawing.Size(620, 200);
            // 
            // HistoryDetailForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(660, 550);
            this.Controls.Add(this.label_values);
            this.Controls.Add(this.hisPoint1);
            this.Controls.Add(this.reportState1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "HistoryDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "体检报告";
            this.Load += new System.EventHandler(this.HistoryDetailForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_values;
        private lorrelio.HisPoint hisPoint1;
        private lorrelio.report.reportState reportState1;
    }
}
