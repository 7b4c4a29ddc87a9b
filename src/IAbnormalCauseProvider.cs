namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// 不良原因提供者
/// </summary>
public interface IAbnormalCauseProvider
{
    /// <summary>
    /// 根据异常原因获取不良原因
    /// </summary>
    /// <param name="abnormalCause"></param>
    /// <returns></returns>
    public Task<string> GetAbnormalCauseAsync(string abnormalCause) => Task.FromResult<string>(null);
}
