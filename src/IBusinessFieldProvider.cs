using TALDAREN.Plugin.MesSuite.Abstractions.Models;

namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// 获取业务字段
/// </summary>
public interface IBusinessFieldProvider
{
    /// <summary>
    /// 获取业务字段
    /// </summary>
    /// <returns></returns>
    public Task<List<BusinessFieldModel>> GetBusinessFieldsAsync() => Task.FromResult(new List<BusinessFieldModel>());

    /// <summary>
    /// 获取业务变量值
    /// </summary>
    /// <returns></returns>
    public Task<object?> GetBusinessVariableAsync(string fieldCode, Guid? segmentId = null) =>
        Task.FromResult<object?>(null);
}
