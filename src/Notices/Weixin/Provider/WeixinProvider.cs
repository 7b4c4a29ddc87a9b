/*
 * Sends WeCom robot messages by posting each message's JSON straight to the configured webhook,
 * with no signing step. Alerts from NoticeProviderBase go out as text. Markdown, image and news
 * sends each pass their own title to IntervalAsync, so a repeat of that title within
 * NoticeOptions.IntervalSeconds gets the empty response instead of a post.
 */
using Microsoft.Extensions.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Models;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Options;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Messages;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Options;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Provider;

/// <summary>
/// Sends to the WeCom robot's webhook; every message is held back per title like the alerts.
/// </summary>
public class WeixinProvider : NoticeProviderBase, IWeixinProvider
{
    private readonly WeixinOptions options;

    public WeixinProvider(IOptions<WeixinOptions> options, IOptions<NoticeOptions> noticeOptions) : base(noticeOptions.Value)
    {
        this.options = options.Value;
    }

    protected override Task<EasyNoticeSendResponse> SendAlertAsync(string text) => SendMessageAsync(new TextMessage(text));

    /// <summary>
    /// The title only keys the hold-back and is not part of the posted markdown. For example, the
    /// "Line PLC" title does not appear in what the robot receives.
    /// </summary>
    public Task<EasyNoticeSendResponse> SendMarkdownMessageAsync(string title, string message)
        => IntervalAsync(title, () => SendMessageAsync(new MarkdownMessage(message)));

    /// <summary>
    /// The base64 and md5 are passed through unchecked. RobotServer refuses the image unless md5 is
    /// the hex MD5 of the decoded bytes, compared case-insensitively.
    /// </summary>
    public Task<EasyNoticeSendResponse> SendImageMessageAsync(string title, string base64, string md5)
        => IntervalAsync(title, () => SendMessageAsync(new ImageMessage(base64, md5)));

    /// <summary>
    /// A single article is wrapped in a one-item list, so it shares the list overload's hold-back
    /// under the same title.
    /// </summary>
    public Task<EasyNoticeSendResponse> SendNewsMessageAsync(string title, string newstitle, string description, string url, string picurl)
        => SendNewsMessageAsync(title, [new NewsContent { title = newstitle, description = description, url = url, picurl = picurl }]);

    public Task<EasyNoticeSendResponse> SendNewsMessageAsync(string title, List<NewsContent> news)
        => IntervalAsync(title, () => SendMessageAsync(new NewsMessage(news)));

    private Task<EasyNoticeSendResponse> SendMessageAsync(MessageBase message) => PostAsync(options.WebHook, message.ToString());
}
