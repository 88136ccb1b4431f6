/*
 * Lets the user pick a serial port and baud rate, loading the current values from serialportInf
 * and writing them back on OK.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace lorrelio
{
    /// <summary>
    /// 串口设置：选择或输入串口号，选择波特率
    /// </summary>
    public partial class SerialPortSettingForm : Form
    {
        public SerialPortSettingForm()
        {
            InitializeComponent();
        }

        private void SerialPortSettingForm_Load(object sender, EventArgs e)
        {
            comboBox_port.Items.AddRange(SerialPort.GetPortNames());
            comboBox_port.Text = serialportInf.PortName;
            // A stored baud rate of 0 counts as unset and shows 38400.
            comboBox_baud.Text = serialportInf.baudrate == 0 ? "38400" : serialportInf.baudrate.ToString();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            if (comboBox_port.Text.Trim() == "")
            {
                MessageBox.Show("请选择串口！");
                return;
            }
            serialportInf.PortName = comboBox_port.Text.Trim();
            // The port name is only checked for being blank; the baud text must parse as an
            // integer.
            serialportInf.baudrate = Convert.ToInt32(comboBox_baud.Text);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
