/*
 * Declares asynchronous get, set, remove and clear operations over cached items.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions;

/// <summary>
/// The key type is contravariant (in).
/// </summary>
public interface IEntityCache<TCacheItem,in TCacheKey> where TCacheItem : class
{
    Task<TCacheItem> GetAsync(TCacheKey key);

    Task SetAsync(TCacheKey key, TCacheItem value);

    Task RemoveAsync(TCacheKey key);

    Task ClearCacheAsync();
}
