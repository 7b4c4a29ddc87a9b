using System.Text;
using Newtonsoft.Json.Linq;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Helpers;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Models;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Options;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core;

/// <summary>
/// What the robot providers share: alerts held back per title for NoticeOptions.IntervalSeconds,
/// and the POST of a message's JSON to a webhook with the robot's answer read back.
/// </summary>
public abstract class NoticeProviderBase : IEasyNotice
{
    private static readonly HttpClient HttpClient = new HttpClient();

    private readonly int intervalSeconds;

    protected NoticeProviderBase(NoticeOptions noticeOptions) => intervalSeconds = noticeOptions.IntervalSeconds;

    /// <summary>
    /// 发送预警信息，内容为异常信息与堆栈
    /// </summary>
    public Task<EasyNoticeSendResponse> SendAsync(string title, Exception ex)
        => SendAsync(title, $"{ex.Message}\n{ex.StackTrace}");

    /// <summary>
    /// 发送预警信息，同一标题在间隔时间内只发送一次
    /// </summary>
    public Task<EasyNoticeSendResponse> SendAsync(string title, string message)
        => IntervalAsync(title, () => SendAlertAsync($"{title}\n{message}"));

    /// <summary>
    /// Sends the alert text as the robot's plain text message.
    /// </summary>
    protected abstract Task<EasyNoticeSendResponse> SendAlertAsync(string text);

    /// <summary>
    /// Runs send unless the same title was sent within the interval; a held-back call returns an
    /// empty response.
    /// </summary>
    protected Task<EasyNoticeSendResponse> IntervalAsync(string title, Func<Task<EasyNoticeSendResponse>> send)
        => IntervalHelper.IntervalExcuteAsync(send, title, intervalSeconds);

    /// <summary>
    /// Reads errcode/errmsg (DingTalk, WeCom) or code/msg (Feishu); code 0 is a success. A request
    /// that gets no usable answer comes back with the reason in ErrMsg instead of throwing.
    /// </summary>
    protected static async Task<EasyNoticeSendResponse> PostAsync(string webHook, string json)
    {
        try
        {
            using var content = new StringContent(json, Encoding.UTF8, "application/json");
            using var response = await HttpClient.PostAsync(webHook, content).ConfigureAwait(false);
            var body = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(false);
            var answer = JObject.Parse(body);
            var code = (int?)(answer["errcode"] ?? answer["code"]);
            if (code == 0)
            {
                return new EasyNoticeSendResponse();
            }

            return new EasyNoticeSendResponse
            {
                ErrCode = code ?? -1,
                ErrMsg = (string)(answer["errmsg"] ?? answer["msg"]) ?? body
            };
        }
        catch (Exception ex)
        {
            return new EasyNoticeSendResponse { ErrCode = -1, ErrMsg = ex.Message };
        }
    }
}
