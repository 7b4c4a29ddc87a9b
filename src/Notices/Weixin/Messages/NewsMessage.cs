namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Messages;

/// <summary>
/// Serialized as {"msgtype":"news","news":{"articles":[...]}} with the lower-case names as keys.
/// </summary>
public class NewsMessage : MessageBase
{
    /// <summary>
    /// 图文
    /// </summary>
    /// <param name="newsCotent"></param>
    public NewsMessage(List<NewsContent> newsCotent)
        : base("news")
    {
        // The caller's list is assigned as is, and no article count limit is applied here.
        news = new News
        {
            articles = newsCotent
        };
    }

    /// <summary>
    /// 图文
    /// </summary>
    public News news { get; set; }
}

/// <summary>
/// 内容
/// </summary>
public class News
{
    /// <summary>
    /// 最多支持8条
    /// </summary>
    public List<NewsContent> articles { get; set; }
}

/// <summary>
/// 内容
/// </summary>
public class NewsContent
{
    /// <summary>
    /// 标题，不超过128个字节，超过会自动截断
    /// </summary>
    public string title { get; set; }

    /// <summary>
    ///  描述，不超过512个字节，超过会自动截断
    /// </summary>
    public string description { get; set; }

    /// <summary>
    /// 点击后跳转的链接。最长2048字节，请确保包含了协议头(http/https)
    /// </summary>
    public string url { get; set; }

    /// <summary>
    /// 图文消息的图片链接，支持JPG、PNG格式，较好的效果为大图 1068*455，小图150*150
    /// </summary>
    public string picurl { get; set; }
}
