using System.Collections.Generic;
using System.Threading.Tasks;

namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// The default members never reach a printer. Templates and preview come back empty, while
/// CheckAsync and PrintAsync report success with an empty message. Timeouts are in seconds: 60 for
/// printing and 30 for the other calls.
/// </summary>
public interface IPrintService
{
    /// <summary>
    /// 打印插件退出
    /// </summary>
    /// <returns></returns>
    public Task QuitAsync() => Task.CompletedTask;

    /// <summary>
    /// 获取模板
    /// </summary>
    /// <param name="requestTimeOut">超时时间（单位/秒）</param>
    /// <returns></returns>
    public Task<List<string>> GetTemplatesAsync(string printAgentIp, string templateDirectory,
        int requestTimeOut = 30)
        => Task.FromResult<List<string>>(new List<string>());

    /// <summary>
    /// 预览模板
    /// </summary>
    /// <param name="requestTimeOut">超时时间（单位/秒）</param>
    public Task<byte[]> PreviewTemplateAsync(string printAgentIp, string templatePath,
        int requestTimeOut = 30)
        => Task.FromResult(Array.Empty<byte>());

    /// <summary>
    /// 检查打印机版本
    /// </summary>
    /// <param name="printerName">打印机名字</param>
    /// <param name="requestTimeOut">超时时间（单位/秒）</param>
    /// <returns></returns>
    public Task<(bool success, string message)> CheckAsync(string printAgentIp, string printerName,
        int requestTimeOut = 30)
        => Task.FromResult((true, string.Empty));

    /// <summary>
    /// 打印
    /// </summary>
    /// <param name="printJobName">打印任务名称</param>
    /// <param name="printerName">打印机名称</param>
    /// <param name="requestTimeOut">超时时间（单位/秒）</param>
    /// <returns></returns>
    public Task<(bool success, string message)> PrintAsync(string printJobName, string printAgentIp,
        string printerName, string printTemplate, Dictionary<string, string> printData,
        int printNumber = 1, int numberSerializedLabels = 1, int requestTimeOut = 60)
        => Task.FromResult((true, string.Empty));
}
