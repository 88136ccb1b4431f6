namespace lorrelio.Model.request
{
    /// <summary>
    /// errcode here describes the whole call; each ResultRequest in result carries its own errcode
    /// and errmessage.
    /// </summary>
    public class BaseRequest
    {
        /// <summary>
        ///调用状态原因
        /// </summary>
        public string message;

        /// <summary>
        /// 调用状态
        ///200:数据正常
        ///201:数据正在有效二级分析中
        ///-1:场景无效
        ///-2:上传参数错误
        ///-4:未知扫描仪类型
        ///-5:数据返款失败
        ///-10:查询失败
        ///-11:该通道ID不存在
        ///-12:计数有误
        ///-13:未知错误
        ///-8:请升级程序版本
        /// </summary>
        public int errcode;

        /// <summary>
        /// 若具体指标数据未成功获得则为-1
        /// </summary>
        public ResultRequest[] result;
    }
}
