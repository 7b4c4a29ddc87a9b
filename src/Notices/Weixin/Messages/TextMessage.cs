namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Messages;

/// <summary>
/// 文本消息
/// </summary>
public class TextMessage : MessageBase
{
    /// <summary>
    /// 文本消息
    /// </summary>
    /// <param name="content"></param>
    public TextMessage(string content)
        : base("text")
    {
        // The limit counts UTF-8 bytes. A Chinese character takes 3 bytes, so at most 682 fit in
        // 2048.
        text = new Text
        {
            content = content
        };
    }

    /// <summary>
    /// 文本
    /// </summary>
    public Text text { get; set; }

    /// <summary>
    /// 文本
    /// </summary>
    public class Text
    {
        /// <summary>
        /// 文本内容，最长不超过2048个字节，必须是utf8编码
        /// </summary>
        public string content { get; set; }
    }
}
