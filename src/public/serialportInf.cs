namespace lorrelio
{
    /// <summary>
    /// 串口设置，未设置时为空
    /// </summary>
    public static class serialportInf
    {
        public static string PortName = "";
        public static int baudrate = 0;
    }
}
