// Stand-in for TALDAREN.Data.Stressing.TableIdentity, from the suite's data package; no registry
// here serves it. The library only keeps lists of it, so it has no members.
namespace TALDAREN.Data.Stressing;

/// <summary>
/// 数据表标识
/// </summary>
public class TableIdentity
{
}
