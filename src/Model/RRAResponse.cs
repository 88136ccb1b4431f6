namespace lorrelio.Model
{
    /// <summary>
    /// 某次体检的RR间期和特征波形查询
    /// </summary>
    public class RRAResponse
    {
        /// <summary>
        /// 查询项目，如RRInterval、PulseWave
        /// </summary>
        public string[] server;
        public string account_name;
        public string account_password;
        public string phone;
        public string user_password;
        /// <summary>
        /// 体检开始时间
        /// </summary>
        public string time;
        public string time_zone;

        public RRAResponse(string[] server, string account_name, string account_password, string phone, string user_password, string time, string time_zone)
        {
            this.server = server;
            this.account_name = account_name;
            this.account_password = account_password;
            this.phone = phone;
            this.user_password = user_password;
            this.time = time;
            this.time_zone = time_zone;
        }
    }
}
