using Microsoft.Extensions.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Helpers;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Models;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Messages;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Helpers;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Provider;

/// <summary>
/// Sends text to the Feishu robot's webhook; with a secret the body carries timestamp and sign.
/// </summary>
public class FeishuProvider : NoticeProviderBase, IFeishuProvider
{
    private readonly FeishuOptions options;

    public FeishuProvider(IOptions<FeishuOptions> options, IOptions<NoticeOptions> noticeOptions) : base(noticeOptions.Value)
    {
        this.options = options.Value;
    }

    protected override Task<EasyNoticeSendResponse> SendAlertAsync(string text)
    {
        var message = new TextMessage(text);
        if (!string.IsNullOrEmpty(options.Secret))
        {
            // Feishu signs "timestamp\nsecret" the same way as WeixinHelper, with seconds.
            message.timestamp = DateTimeHelper.GetTimestamp.ToString();
            message.sign = WeixinHelper.GetSign(message.timestamp, options.Secret);
        }

        return PostAsync(options.WebHook, message.ToString());
    }
}
