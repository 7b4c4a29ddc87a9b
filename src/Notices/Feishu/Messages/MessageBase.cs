using Newtonsoft.Json;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Messages
{
    /// <summary>
    /// Feishu message base; the lower-case property names are the field names written to JSON.
    /// </summary>
    public class MessageBase
    {
        public MessageBase(string msg_type)
        {
            this.msg_type = msg_type;
        }

        /// <summary>
        /// 消息类型
        /// </summary>
        public string msg_type { get; set; }

        /// <summary>
        /// Unix time in seconds; set, with sign, only for a robot that has a secret.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string timestamp { get; set; }

        /// <summary>
        /// 签名
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string sign { get; set; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
