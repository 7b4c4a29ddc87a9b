using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Models;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Messages;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Provider;

/// <summary>
/// DingTalk provider that adds text, markdown and action card messages on top of the common alert
/// sending. btnOrientation is passed as the string "0" or "1", not as a number.
/// </summary>
public interface IDingtalkProvider : Core.IEasyNotice
{
    /// <summary>
    /// 发送文本消息
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    Task<EasyNoticeSendResponse> SendTextAsync(string text);

    /// <summary>
    /// 发送文本消息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    Task<EasyNoticeSendResponse> SendTextAsync(TextMessage message);

    /// <summary>
    /// 发送富文本消息
    /// </summary>
    /// <param name="title"></param>
    /// <param name="text"></param>
    /// <returns></returns>
    Task<EasyNoticeSendResponse> SendMarkdownAsync(string title, string text);

    /// <summary>
    /// 发送富文本消息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    Task<EasyNoticeSendResponse> SendMarkdownAsync(MarkdownMessage message);

    /// <summary>
    /// 发送卡片消息
    /// </summary>
    /// <param name="title"></param>
    /// <param name="text"></param>
    /// <param name="singleTitle"></param>
    /// <param name="singleURL"></param>
    /// <param name="btnOrientation">按钮竖直排列或者横向排列 0-竖直排列，1-横向排列</param>
    /// <returns></returns>
    Task<EasyNoticeSendResponse> SendActionCardAsync(string title, string text, string singleTitle, string singleURL, string btnOrientation = "0");

    /// <summary>
    /// 发送卡片消息
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    Task<EasyNoticeSendResponse> SendActionCardAsync(ActionCardMessage message);
}
