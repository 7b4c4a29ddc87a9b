/*
 * Holds export settings for one header column: display name, width, dictionary group, automatic
 * width, visibility, required flag, order and how extra properties are exported.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using System.ComponentModel.DataAnnotations;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Exporters;

/// <summary>
/// 导出主表头 注解
/// </summary>
public class TALDARENExporterHeaderAttribute
{
    /// <summary>
    /// The constructor sets every property, and all arguments except extraPropertyExport, which
    /// defaults to Always, must be given; the class does not derive from Attribute, so instances
    /// are made with new.
    /// </summary>
    public TALDARENExporterHeaderAttribute(string displayName, float columnWidth, string dictGroup, bool isColumnWidthAuto, bool visible, bool required, int order, ExtraPropertyExportType extraPropertyExport = ExtraPropertyExportType.Always)
    {
        DisplayName = displayName;
        ColumnWidth = columnWidth;
        DictGroup = dictGroup;
        IsColumnWidthAuto = isColumnWidthAuto;
        Visible = visible;
        Required = required;
        Order = order;
        ExtraPropertyExport = extraPropertyExport;
    }
    /// <summary>
    /// 显示名
    /// </summary>
    public string DisplayName { get; set; }

    /// <summary>
    /// 列宽
    /// </summary>
    public float ColumnWidth { get; set; }

    public string DictGroup { get; set; }

    /// <summary>
    /// 是否自动调整列宽
    /// </summary>
    public bool IsColumnWidthAuto { get; set; } = false;

    public bool Visible { get; set; } = true;

    public bool Required { get; set; } = false;

    public int Order { get; set; } = int.MaxValue;
    public ExtraPropertyExportType ExtraPropertyExport { get; set; } = ExtraPropertyExportType.Always;
}
