/*
 * Edits the exam settings held in TJportInf. The chosen duration sets the packet count, and the
 * long-exam and repeated-exam flags are stored as checked.
 */
using System;
using System.Windows.Forms;

namespace lorrelio
{
    /// <summary>
    /// 体检设置：体检时长（每秒一包）、长体检、多次体检
    /// </summary>
    public partial class TJSettingForm : Form
    {
        //各体检时长对应的体检包数
        private readonly uint[] timesList = { 60, 180, 300 };

        public TJSettingForm()
        {
            InitializeComponent();
        }

        private void TJSettingForm_Load(object sender, EventArgs e)
        {
            // A saved TJtime not found in the list falls back to the first entry.
            comboBox_time.SelectedIndex = Math.Max(0, comboBox_time.Items.IndexOf(TJportInf.TJtime));
            checkBox_long.Checked = TJportInf.long_chackup;
            checkBox_more.Checked = TJportInf.chackup_than_one;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            // The combo index maps into timesList, so the item order must match it: index 1 gives
            // 180 packets.
            TJportInf.times = timesList[comboBox_time.SelectedIndex];
            TJportInf.TJtime = comboBox_time.Text;
            TJportInf.long_chackup = checkBox_long.Checked;
            TJportInf.chackup_than_one = checkBox_more.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
