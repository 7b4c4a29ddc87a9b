using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Models;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Messages;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Provider;

/// <summary>
/// WeChat Work provider that adds markdown, image and news messages to the common alert sending.
/// For an image, the base64 and md5 arguments must describe the same image bytes.
/// </summary>
public interface IWeixinProvider : Core.IEasyNotice
{
    /// <summary>
    /// 发送文本消息
    /// </summary>
    /// <param name="title"></param>
    /// <param name="message"></param>
    /// <returns></returns>
    Task<EasyNoticeSendResponse> SendMarkdownMessageAsync(string title, string message);

    /// <summary>
    /// 发送图片消息
    /// </summary>
    /// <param name="title"></param>
    /// <param name="base64"></param>
    /// <param name="md5"></param>
    /// <returns></returns>
    Task<EasyNoticeSendResponse> SendImageMessageAsync(string title, string base64, string md5);

    /// <summary>
    /// 发送图文消息
    /// </summary>
    /// <param name="title"></param>
    /// <param name="newstitle"></param>
    /// <param name="description"></param>
    /// <param name="url"></param>
    /// <param name="picurl"></param>
    /// <returns></returns>
    Task<EasyNoticeSendResponse> SendNewsMessageAsync(string title, string newstitle, string description, string url, string picurl);

    /// <summary>
    /// 发送图文消息
    /// </summary>
    /// <param name="title"></param>
    /// <param name="news"></param>
    /// <returns></returns>
    Task<EasyNoticeSendResponse> SendNewsMessageAsync(string title, List<NewsContent> news);
}
