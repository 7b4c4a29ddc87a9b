using TALDAREN.Plugin.MesSuite.Abstractions.Enums;

namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// 返回业务文本
/// </summary>
public interface IBusinessTextProvider
{
    /// <summary>
    /// 获取业务文本
    /// </summary>
    /// <returns></returns>
    public Task<List<BusinessText>> GetBusinessTextsAsync() => Task.FromResult(new List<BusinessText>());

    /// <summary>
    /// 获取业务文本
    /// </summary>
    /// <returns></returns>
    public Task<string?> GetBusinessTextAsync(string name) => Task.FromResult<string?>(null);
}
