namespace lorrelio.Model.response
{
    /// <summary>
    /// Every value is held as a string and is not parsed or checked here. That includes numeric
    /// ones like age, height and weight, and the sex and fisnished flags.
    /// </summary>
    public class CheckupInfoNoDeviceIDResponse
    {

        /// <summary>
        /// 体检通道ID
        /// </summary>
        public string channel_id;

        /// <summary>
        /// 体检通道密钥
        /// </summary>
        public string channel_secret;

        /// <summary>
        /// 体检编号
        /// </summary>
        public string session_id;

        /// <summary>
        /// 姓名
        /// </summary>
        public string name;

        /// <summary>
        /// 手机号
        /// </summary>
        public string secret;

        /// <summary>
        /// 年龄
        /// </summary>
        public string age;

        /// <summary>
        /// 性别 0 女 1男
        /// </summary>
        public string sex;

        /// <summary>
        /// 身高
        /// </summary>
        public string height;

        /// <summary>
        /// 体重
        /// </summary>
        public string weight;

        /// <summary>
        /// 拍摄部位
        /// </summary>
        public string part;

        /// <summary>
        /// 留空即可
        /// </summary>
        public string data;

        /// <summary>
        /// 是否已经结束 0 正在体检 1 结束体检
        /// </summary>
        public string fisnished;

        /// <summary>
        /// 设备型号
        /// </summary>
        public string model_no;

        /// <summary>
        /// 客户端ID
        /// </summary>
        public string client_id;

        /// <summary>
        /// 数据格式	Json
        /// </summary>
        public string format;

        /// <summary>
        /// 体检开始时间	精确到秒	格式：2018-06-06 18:05:02
        /// </summary>
        public string start_time;

        /// <summary>
        /// 设备信息
        /// </summary>
        public SpecResponse spec;

        /// <summary>
        /// All parameters but spec are strings, so swapping two arguments still compiles; keep
        /// calls in this parameter order. Values are assigned as passed, null included, with no
        /// validation.
        /// </summary>
        public CheckupInfoNoDeviceIDResponse(string channel_id, string channel_secret, string session_id, string name, string secret, string age, string sex, string height, string weight, string part, string data, string fisnished, string model_no, string client_id, string format, string start_time, SpecResponse spec)
        {
            this.channel_id = channel_id;
            this.channel_secret = channel_secret;
            this.session_id = session_id;
            this.name = name;
            this.secret = secret;
            this.age = age;
            this.sex = sex;
            this.height = height;
            this.weight = weight;
            this.part = part;
            this.data = data;
            this.fisnished = fisnished;
            this.model_no = model_no;
            this.client_id = client_id;
            this.format = format;
            this.start_time = start_time;
            this.spec = spec;
        }
    }
}
