namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Messages;

/// <summary>
/// Markdown消息
/// </summary>
public class MarkdownMessage : MessageBase
{
    /// <summary>
    /// Markdown消息
    /// </summary>
    /// <param name="content"></param>
    public MarkdownMessage(string content)
        : base("markdown")
    {
        // Lower-case member names become the JSON keys as written, giving
        // {"msgtype":"markdown","markdown":{"content":...}}.
        markdown = new Markdown
        {
            content = content
        };
    }

    /// <summary>
    /// markdown
    /// </summary>
    public Markdown markdown { get; set; }

    /// <summary>
    /// markdown
    /// </summary>
    public class Markdown
    {
        /// <summary>
        /// Markdown内容，最长不超过4096个字节，必须是utf8编码
        /// </summary>
        public string content { get; set; }
    }
}
