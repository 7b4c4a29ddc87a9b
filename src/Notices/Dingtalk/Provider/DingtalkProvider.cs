/*
 * Sends DingTalk robot messages. Alerts from NoticeProviderBase end in SendTextAsync. Every text,
 * markdown and action-card overload builds its message and funnels into SendMessageAsync, which
 * posts the JSON to the URL built from the webhook and secret. Only the inherited SendAsync alerts
 * pass through the per-title hold-back; the public Send overloads here post on every call.
 */
using Microsoft.Extensions.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Models;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Helpers;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Messages;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Options;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Provider;

/// <summary>
/// Sends to the DingTalk robot's webhook, signed with its secret through DingTalkHelper.
/// </summary>
public class DingtalkProvider : NoticeProviderBase, IDingtalkProvider
{
    private readonly DingtalkOptions options;

    /// <summary>
    /// The hold-back interval goes to the base class from NoticeOptions, while the webhook and
    /// secret are kept from DingtalkOptions.
    /// </summary>
    public DingtalkProvider(IOptions<DingtalkOptions> options, IOptions<NoticeOptions> noticeOptions) : base(noticeOptions.Value)
    {
        this.options = options.Value;
    }

    /// <summary>
    /// The alert text, title and message joined by the base, goes out as a plain text message.
    /// </summary>
    protected override Task<EasyNoticeSendResponse> SendAlertAsync(string text) => SendTextAsync(text);

    public Task<EasyNoticeSendResponse> SendTextAsync(string text) => SendTextAsync(new TextMessage(text));

    public Task<EasyNoticeSendResponse> SendTextAsync(TextMessage message) => SendMessageAsync(message);

    public Task<EasyNoticeSendResponse> SendMarkdownAsync(string title, string text) => SendMarkdownAsync(new MarkdownMessage(title, text));

    public Task<EasyNoticeSendResponse> SendMarkdownAsync(MarkdownMessage message) => SendMessageAsync(message);

    public Task<EasyNoticeSendResponse> SendActionCardAsync(string title, string text, string singleTitle, string singleURL, string btnOrientation = "0")
        => SendActionCardAsync(new ActionCardMessage(title, text, singleTitle, singleURL, btnOrientation));

    public Task<EasyNoticeSendResponse> SendActionCardAsync(ActionCardMessage message) => SendMessageAsync(message);

    /// <summary>
    /// The request URL is recomputed from the webhook and secret on each send, so it is never
    /// reused between messages.
    /// </summary>
    private Task<EasyNoticeSendResponse> SendMessageAsync(MessageBase message)
        => PostAsync(DingTalkHelper.GetRequestUrl(options.WebHook, options.Secret), message.ToString());
}
