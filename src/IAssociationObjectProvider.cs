/*
 * Defines how to look up association objects by type and object; the default implementation
 * returns a task whose result is null, not an empty sequence.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;

namespace TALDAREN.Plugin.MesSuite.Abstractions;

public interface IAssociationObjectProvider
{
    /// <summary>
    /// 获取关联对象
    /// </summary>
    /// <param name="associatedType"></param>
    /// <param name="associatedObject"></param>
    /// <returns></returns>
    public Task<IEnumerable<AssociationObject>> GetAssociationObjectsAsync(string associatedType, string associatedObject)
        => Task.FromResult<IEnumerable<AssociationObject>>(null);
}
