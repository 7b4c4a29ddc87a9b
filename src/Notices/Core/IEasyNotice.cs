using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Models;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core;

/// <summary>
/// Common alert-sending contract that every group chat provider implements, so callers can send
/// alerts without knowing the target service.
/// </summary>
public interface IEasyNotice
{
    /// <summary>
    /// 发送预警信息
    /// </summary>
    /// <param name="title"></param>
    /// <param name="ex"></param>
    /// <returns></returns>
    Task<EasyNoticeSendResponse> SendAsync(string title, Exception ex);

    /// <summary>
    /// 发送预警信息
    /// </summary>
    /// <param name="title"></param>
    /// <param name="message"></param>
    /// <returns></returns>
    Task<EasyNoticeSendResponse> SendAsync(string title, string message);
}
