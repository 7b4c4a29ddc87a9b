using Volo.Abp.Data;
using Volo.Abp.ObjectExtending;

namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// 灵活字段过滤器
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IExtensibleObjectDataFilter<T> where T : IHasExtraProperties
{
    /// <summary>
    /// 处理灵活字段，如果存在灵活字段带模式，需要将
    /// 编辑模式（visible == false）使用实体列表中存在的灵活字段值替代
    /// 隐藏模式（visible == false）使用目标对象的灵活字段替代
    /// </summary>
    /// <param name="extensibleObjects">可扩展对象项</param>
    /// <returns></returns>
    public Task FilterExtraProperties(List<(Guid Id, IHasExtraProperties data)> extensibleObjects)
        => Task.CompletedTask;
}
