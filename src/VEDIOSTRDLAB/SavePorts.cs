/*
 * Collects exam packets one call at a time and, once the configured count is reached, uploads them
 * together and stores the returned report. Each call copies its packet into the caller's combined
 * buffer at its slot and appends it to the current binary file. The shared counter
 * TJportInf.now_times tracks progress across calls and is reset before the upload. All of this
 * runs under a lock, so concurrent callers cannot interleave slots.
 */
using lorrelio;
using lorrelio.Model;
using lorrelio.Model.request;
using lorrelio.Model.response;
using Newtonsoft.Json;
using System;
using System.IO;

namespace VEDIOSTRDLAB
{
    /// <summary>
    /// 保存体检包，满TJportInf.times包后上传健康云并取回报告
    /// </summary>
    public class SavePorts
    {
        private const string checkupUrl = "/V2.0/physical_exam/checkup";
        private readonly object locker = new object();
        private HTTP http = new HTTP();
        private string start_time;

        /// <summary>
        /// 保存一个体检包；最后一包上传全部数据，报告获取成功返回true
        /// </summary>
        public bool PostPorts(byte[] data, byte[] tjPackageData)
        {
            lock (locker)
            {
                // The first packet of a batch fixes the start_time sent with the upload.
                if (TJportInf.now_times == 0)
                {
                    start_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                // The slot offset assumes packets of equal length: the third 100-byte packet
                // (now_times 2) lands at byte 200.
                Array.Copy(data, 0, tjPackageData, TJportInf.now_times * data.Length, data.Length);
                using (FileStream fs = new FileStream(TJportInf.now_bin_file_name, FileMode.Append))
                {
                    fs.Write(data, 0, data.Length);
                }
                TJportInf.now_times++;
                if (TJportInf.now_times < TJportInf.times)
                {
                    return false;
                }
                // Reset before the request, so a failed upload still starts a new batch on the
                // next call.
                TJportInf.now_times = 0;

                CheckupInfoNoDeviceIDResponse checkup = new CheckupInfoNoDeviceIDResponse(
                    channel_id: "<CHANNEL_ID>",
                    channel_secret: "<CHANNEL_SECRET>",
                    session_id: DateTime.Now.Ticks.ToString(),
                    name: TJportInf.UserName,
                    secret: TJportInf.UserName,
                    age: "",
                    sex: "",
                    height: "",
                    weight: "",
                    part: "finger",
                    data: Convert.ToBase64String(tjPackageData),
                    fisnished: "1",
                    model_no: information.version_name,
                    client_id: "<CLIENT_ID>",
                    format: "Json",
                    start_time: start_time,
                    spec: new SpecResponse("", information.threePassageDevice ? "3" : "1"));
                BaseRequest request = JsonConvert.DeserializeObject<BaseRequest>(http.DealPost(checkupUrl, JsonConvert.SerializeObject(checkup)));
                // A missing or non-200 reply, or an empty result list, returns false and leaves
                // HttpReport unchanged.
                if (request == null || request.errcode != 200 || request.result == null || request.result.Length == 0)
                {
                    return false;
                }
                HttpReport.request = request;
                HttpReport.rra = request.result[0].RRInterval;
                HttpReport.pulseWave = request.result[0].PulseWave;
                return true;
            }
        }
    }
}
