namespace lorrelio.Model.request
{
    /// <summary>
    /// Unset int fields stay 0, so a zero reading cannot be told apart from one never filled in.
    /// This class has its own errcode, separate from the one on BaseRequest.
    /// </summary>
    public class ResultRequest
    {
        /// <summary>
        /// 体检开始时间
        /// </summary>
        public string start_time;

        /// <summary>
        /// 设备信息
        /// </summary>
        public string name;

        /// <summary>
        /// 心率值
        /// </summary>
        public int htrate;

        /// <summary>
        /// 血氧值
        /// </summary>
        public int spo;

        /// <summary>
        /// 常温下空腹的血糖值
        /// </summary>
        public int bk;

        /// <summary>
        /// sbp 收缩压,dbp 舒张压 单位mmHg
        /// </summary>
        public Sdbp Sdbp;

        /// <summary>
        /// 呼吸率，单位RPM
        /// </summary>
        public int rr;

        /// <summary>
        /// 心率变异性值
        /// </summary>
        public int hrv;

        /// <summary>
        /// 疲劳值
        /// </summary>
        public int fatigue;

        /// <summary>
        /// 不为0则显示
        /// </summary>
        public int arrhythmia;

        /// <summary>
        /// 心率症状
        /// </summary>
        public string htratesymptom;

        /// <summary>
        /// 血氧症状
        /// </summary>
        public string sposymptom;

        /// <summary>
        /// 血糖症状
        /// </summary>
        public string bksymptom;

        /// <summary>
        /// 血压症状
        /// </summary>
        public string sdbpsymptom;

        /// <summary>
        /// 呼吸率症状
        /// </summary>
        public string rrsymptom;

        /// <summary>
        /// 心率变异性症状
        /// </summary>
        public string hrvsymptom;

        /// <summary>
        /// 心律不齐症状
        /// </summary>
        public string arrhythmiasymptom;

        /// <summary>
        /// 心率原因
        /// </summary>
        public string htratereasons;

        /// <summary>
        /// 血氧原因
        /// </summary>
        public string sporeasons;

        /// <summary>
        /// 血糖原因
        /// </summary>
        public string bkreasons;

        /// <summary>
        /// 血压原因
        /// </summary>
        public string sdbpreasons;

        /// <summary>
        /// 呼吸率原因
        /// </summary>
        public string rrreasons;

        /// <summary>
        /// 心率变异性原因
        /// </summary>
        public string hrvreasons;

        /// <summary>
        /// 心律不齐原因
        /// </summary>
        public string arrhythmiareasons;

        /// <summary>
        /// 心率建议
        /// </summary>
        public string htratesuggest;

        /// <summary>
        /// 血氧建议
        /// </summary>
        public string sposuggest;

        /// <summary>
        /// 血糖建议
        /// </summary>
        public string bksuggest;

        /// <summary>
        /// 血压建议
        /// </summary>
        public string sdbpsuggest;

        /// <summary>
        /// 呼吸率建议
        /// </summary>
        public string rrsuggest;

        /// <summary>
        /// 心率变异性建议
        /// </summary>
        public string hrvsuggest;

        /// <summary>
        /// 心律不齐建议
        /// </summary>
        public string arrhythmiasuggest;

        /// <summary>
        /// 33,34  优化算法分析中心拍提取
        /// </summary>
        public string errmessage;

        /// <summary>
        /// 33,34 优化算法分析中心拍提取
        /// </summary>
        public int errcode;

        /// <summary>
        /// 报告单时间
        /// </summary>
        public string report;

        /// <summary>
        /// Both arrays are null until assigned, so check before reading Length or indexing; no
        /// length link between them is kept here.
        /// </summary>
        public double[] RRInterval;

        public int[] PulseWave;


    }

    /// <summary>
    /// A reference type: ResultRequest.Sdbp is null until set, so reading sbp or dbp through it
    /// needs a null check. The field shares this type's name, which C# allows.
    /// </summary>
    public class Sdbp
    {
        public int sbp;

        public int dbp;
    }
}
