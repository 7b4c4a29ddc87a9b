/*
 * Builds the instant-messaging notice setup from one configuration section. It binds the section
 * to NoticeOptions and lets the caller adjust the bound values. It then registers the notice
 * service with a DingTalk, Feishu or WeChat channel for each of those subsections that binds,
 * followed by any extensions the caller added.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Extensions;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Extensions;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Extensions;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Extensions;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Options;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices;

/// <summary>
/// 注册IM消息服务
/// </summary>
public static class NoticeExtensions
{
    /// <summary>
    /// 注册IM消息服务
    /// </summary>
    /// <param name="services"></param>
    /// <param name="configuration"></param>
    /// <param name="configure"></param>
    /// <param name="sectionName">配置节名称</param>
    /// <returns></returns>
    public static IServiceCollection AddNotice(this IServiceCollection services, IConfiguration configuration, Action<NoticeOptions>? configure = null, string? sectionName = null)
    {
        // Without an explicit name, the section name comes from NoticeOptions.SectionName.
        if (sectionName == null) sectionName = NoticeOptions.SectionName;
        NoticeOptions? noticeOptions = null;
        var baseConfiguration = configuration.GetSection(sectionName);
        if (baseConfiguration != null)
        {
            // A section with no values binds to null, so a fresh NoticeOptions is used; configure
            // runs after binding and therefore overrides configured values.
            noticeOptions = baseConfiguration.Get<NoticeOptions>() ?? new NoticeOptions();

            if (configure != null) configure(noticeOptions);
        }

        // Guarantees that the callback below never sees a null noticeOptions.
        noticeOptions ??= new NoticeOptions();
        services.AddEasyNotice(config =>
        {
            // IntervalSeconds and the channels that configure registered are copied from
            // noticeOptions; those channels come after the ones read from configuration.
            config.IntervalSeconds = noticeOptions.IntervalSeconds;
            ////钉钉
            var dingtalkOptions = baseConfiguration?.GetSection(DingtalkOptions.SectionName).Get<DingtalkOptions>();
            // A channel is enabled only when its subsection binds to a non-null object; the secret
            // and webhook are copied as read, without checks.
            if (dingtalkOptions != null)
            {
                config.UseDingTalk(x =>
                {
                    x.Secret = dingtalkOptions.Secret;
                    x.WebHook = dingtalkOptions.WebHook;
                });
            }
            ////飞书
            var feishuOptions = baseConfiguration?.GetSection(FeishuOptions.SectionName).Get<FeishuOptions>();
            if (feishuOptions != null)
            {
                config.UseFeishu(x =>
                {
                    x.Secret = feishuOptions.Secret;
                    x.WebHook = feishuOptions.WebHook;
                });
            }
            ////微信
            var weixinOptions = baseConfiguration?.GetSection(WeixinOptions.SectionName).Get<WeixinOptions>();
            // The WeChat channel carries only a webhook, with no secret.
            if (weixinOptions != null)
                config.UseWeixin(x =>
                {
                    x.WebHook = weixinOptions.WebHook;
                });
            foreach (var extension in noticeOptions.Extensions) config.RegisterExtension(extension);
        });
        // Returns the same collection so calls can be chained.
        return services;
    }
}
