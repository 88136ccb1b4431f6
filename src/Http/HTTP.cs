using lorrelio.config;
using System;
using System.Net;
using System.Text;

namespace lorrelio
{
    /// <summary>
    /// 健康云接口请求，服务器地址取自config.json的"server"项
    /// </summary>
    public class HTTP
    {
        /// <summary>
        /// POST JSON，返回响应内容；请求失败返回空字符串
        /// </summary>
        public string DealPost(string url, string json)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    return client.UploadString(JsonConfigHelper.ReadConfig("server") + url, json);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("HTTP " + url + " : " + ex.Message);
                return "";
            }
        }
    }
}
