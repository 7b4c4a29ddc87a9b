// Stand-in for Volo.Abp.ObjectExtending.ExtensibleObject, Volo.Abp.Data.IHasExtraProperties and
// its SetProperty extension: the registry here serves Volo.Abp.Core but not Volo.Abp.ObjectExtending
// or Volo.Abp.Data. Only the members the library uses; extra properties are really kept.
namespace Volo.Abp.Data
{
    /// <summary>
    /// 带灵活字段的对象
    /// </summary>
    public interface IHasExtraProperties
    {
        Dictionary<string, object> ExtraProperties { get; }
    }

    public static class HasExtraPropertiesExtensions
    {
        /// <summary>
        /// Stores the value under the name, replacing any value already there.
        /// </summary>
        public static TSource SetProperty<TSource>(this TSource source, string name, object value)
            where TSource : IHasExtraProperties
        {
            source.ExtraProperties[name] = value;
            return source;
        }
    }
}

namespace Volo.Abp.ObjectExtending
{
    /// <summary>
    /// 可扩展对象
    /// </summary>
    [Serializable]
    public class ExtensibleObject : Data.IHasExtraProperties
    {
        public Dictionary<string, object> ExtraProperties { get; protected set; } = new();
    }
}
