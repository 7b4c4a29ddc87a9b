namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Options;

/// <summary>
/// 微信配置
/// </summary>
public class WeixinOptions
{
    /// <summary>
    /// 配置节名称
    /// </summary>
    public const string SectionName = "Weixin";

    /// <summary>
    /// Webhook地址
    /// </summary>
    public string WebHook { set; get; }
}
