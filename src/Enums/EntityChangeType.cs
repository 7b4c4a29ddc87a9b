using System.ComponentModel;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Enums;

/// <summary>
/// 数据变更类型
/// </summary>
public enum EntityChangeType
{
    /// <summary>
    /// 删除
    /// </summary>
    [Description("删除")]
    Delete = -1,

    /// <summary>
    /// 编辑
    /// </summary>
    [Description("编辑")]
    Edit = 0,

    /// <summary>
    /// 新增
    /// </summary>
    [Description("新增")]
    Add = 1,

    /// <summary>
    /// 调整排序
    /// </summary>
    [Description("调整排序")]
    AdjustSort = 2,
}
