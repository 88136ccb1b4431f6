namespace lorrelio
{
    /// <summary>
    /// 登录用户和体检设置
    /// </summary>
    public static class TJportInf
    {
        //登录手机号
        public static string UserName;
        //登录密码
        public static string PassWord;
        //体检包总数，每秒一包
        public static uint times = 60;
        //已保存的体检包数
        public static uint now_times = 0;
        //体检时长
        public static string TJtime = "1分钟";
        //长体检：报告后自动开始下一次
        public static bool long_chackup = false;
        //多次体检：每48包另存一个文件
        public static bool chackup_than_one = false;
        //当前数据文件
        public static string now_ss_file_name;
        public static string now_csv_file_name;
        public static string now_bin_file_name;
    }
}
