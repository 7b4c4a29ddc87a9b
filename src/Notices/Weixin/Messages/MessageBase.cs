using Newtonsoft.Json;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Messages;

/// <summary>
/// 消息基类
/// </summary>
public class MessageBase
{
    /// <summary>
    /// 消息基类
    /// </summary>
    /// <param name="msgtype"></param>
    public MessageBase(string msgtype)
    {
        this.msgtype = msgtype;
    }

    /// <summary>
    /// 消息类型
    /// </summary>
    public string msgtype { get; set; }

    public override string ToString()
    {
        // Serializes the runtime type, so a derived message's fields are written alongside
        // msgtype.
        return JsonConvert.SerializeObject(this);
    }
}
