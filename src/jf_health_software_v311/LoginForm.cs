/*
 * Logs the user in with phone and password. On success it records the credentials in TJportInf,
 * sets ISLogIn and closes with DialogResult.OK. On any failure the form stays open and shows a
 * message.
 */
using lorrelio.Model.request;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace lorrelio
{
    /// <summary>
    /// 登录健康云：手机号和密码
    /// </summary>
    public partial class LoginForm : Form
    {
        private const string loginUrl = "/V2.0/user/login";
        private HTTP HTTP = new HTTP();

        public bool ISLogIn { get; private set; } = false;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void button_login_Click(object sender, EventArgs e)
        {
            string phone = textBox_phone.Text.Trim();
            string password = textBox_password.Text;
            // Phone is trimmed but password is not, so a password made only of spaces passes this
            // check.
            if (phone == "" || password == "")
            {
                MessageBox.Show("请输入手机号和密码！");
                return;
            }
            string jsonstr = JsonConvert.SerializeObject(new
            {
                account_name = "<ACCOUNT_NAME>",
                account_password = "<ACCOUNT_PASSWORD>",
                phone = phone,
                user_password = password
            });
            BaseRequest response = JsonConvert.DeserializeObject<BaseRequest>(HTTP.DealPost(loginUrl, jsonstr));
            // A null result from deserializing the reply is shown as a connection failure.
            if (response == null)
            {
                MessageBox.Show("无法连接服务器！");
                return;
            }
            // Any other non-200 code shows the server's own message.
            if (response.errcode != 200)
            {
                MessageBox.Show(response.message);
                return;
            }
            TJportInf.UserName = phone;
            TJportInf.PassWord = password;
            ISLogIn = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
