using Newtonsoft.Json;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Messages
{
    /// <summary>
    /// DingTalk message base; the lower-case property names are the field names written to JSON.
    /// </summary>
    public class MessageBase
    {
        public MessageBase(string msgtype)
        {
            this.msgtype = msgtype;
        }

        /// <summary>
        /// 消息类型
        /// </summary>
        public string msgtype { get; set; }

        /// <summary>
        /// 消息标题
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// Serializes the runtime type, so a derived message's fields are written alongside msgtype.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
