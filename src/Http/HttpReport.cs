using lorrelio.Model.request;

namespace lorrelio
{
    /// <summary>
    /// 最近一次体检上传后云端返回的报告
    /// </summary>
    public static class HttpReport
    {
        public static BaseRequest request;
        //RR间期，单位ms
        public static double[] rra;
        //特征脉搏波
        public static int[] pulseWave;
    }
}
