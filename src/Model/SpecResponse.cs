/*
 * Pairs two string values, origin and channel_len, which the constructor sets together with no
 * parsing or checks.
 */
namespace lorrelio.Model
{
    public class SpecResponse
    {
        /// <summary>
        /// 设备ID
        /// </summary>
        public string origin;

        /// <summary>
        /// 通道个数
        /// </summary>
        public string channel_len;

        /// <summary>
        /// Stores both arguments exactly as passed, so null, empty or non-numeric values go through
        /// unchanged.
        /// </summary>
        public SpecResponse(string origin, string channel_len)
        {
            this.origin = origin;
            this.channel_len = channel_len;
        }
    }
}
