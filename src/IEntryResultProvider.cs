namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// 进站结果获取器
/// </summary>
public interface IEntryResultProvider
{
    /// <summary>
    /// 获取进站原因
    /// </summary>
    /// <returns></returns>
    public Task<int> GetEntryResultAsync(string entryResult) => Task.FromResult(0);
}
