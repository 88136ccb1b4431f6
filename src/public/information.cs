namespace lorrelio
{
    /// <summary>
    /// 当前模组信息，由收到的数据包长度判断
    /// </summary>
    public static class information
    {
        //是否三通道模组
        public static bool threePassageDevice = false;
        //是否HRV模组
        public static bool hrvDevice = false;
        //模组版本名称
        public static string version_name = "";
    }
}
