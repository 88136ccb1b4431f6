namespace lorrelio.Model
{
    /// <summary>
    /// 历史基础健康数据查询
    /// </summary>
    public class HistoryResponse
    {
        /// <summary>
        /// 查询项目：htrate、spo、bk、sdbp、rr、hrv、arrhythmia、report
        /// </summary>
        public string server;
        public string account_name;
        public string account_password;
        /// <summary>
        /// 手机号
        /// </summary>
        public string phone;
        public string user_password;
        /// <summary>
        /// 查询时间 格式：2018-06-06 18:05:02
        /// </summary>
        public string time;
        /// <summary>
        /// 查询范围，如1d
        /// </summary>
        public string time_zone;

        public HistoryResponse(string server, string account_name, string account_password, string phone, string user_password, string time, string time_zone)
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
