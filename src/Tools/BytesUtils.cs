using System.Text;

namespace lorrelio.Tools
{
    public class BytesUtils
    {
        /// <summary>
        /// 字节数组转十六进制字符串，如"FF 01 0A"
        /// </summary>
        public string hex2XXString(byte[] data)
        {
            return hex2XXString(data, data.Length);
        }

        public string hex2XXString(byte[] data, int length)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < length && i < data.Length; i++)
            {
                if (i > 0) sb.Append(' ');
                sb.Append(data[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
