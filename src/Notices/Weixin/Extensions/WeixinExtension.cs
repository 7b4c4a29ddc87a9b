/*
 * Adds WeChat as a notice channel by wrapping the caller's settings callback in an extension that
 * is registered on the notice options.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Options;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Extensions;

/// <summary>
/// 拓展消息扩展
/// </summary>
public static class WeixinExtension
{
    /// <summary>
    /// 使用微信
    /// </summary>
    /// <param name="options"></param>
    /// <param name="configure"></param>
    /// <returns></returns>
    public static EasyNoticeOptions UseWeixin(this EasyNoticeOptions options, Action<WeixinOptions> configure)
    {
        // A null callback is rejected before anything is registered.
        if (configure == null)
            throw new ArgumentNullException(nameof(configure));

        options.RegisterExtension(new WeixinOptionsExtension(configure));
        // Returns the options for chaining.
        return options;
    }
}
