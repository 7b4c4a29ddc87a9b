namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// 出站结果获取器
/// </summary>
public interface IExitResultProvider
{
    /// <summary>
    /// 获取出站原因
    /// </summary>
    /// <returns></returns>
    public Task<int> GetExitResultAsync(string exitResult) => Task.FromResult(0);
}
