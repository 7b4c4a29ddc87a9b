/*
 * Describes one export column, with its property, names and header settings, and offers a
 * per-sheet hook through which the header list can be changed before export.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Reflection;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Exporters;

public class TALDARENExporterHeaderInfo
{
    public int Index { get; set; }
    public string PropertyName { get; set; }
    /// <summary>
    /// By default a header has no display name or dictionary group, width 11, automatic width, is
    /// visible, not required and has order 0.
    /// </summary>
    public TALDARENExporterHeaderAttribute ExporterHeaderAttribute { get; set; } = new(null, 11f, null, true, true, false, 0);
    public PropertyInfo PropertyInfo { get; set; }
    /// <summary>
    /// Type类型名称
    /// </summary>
    public string CsTypeName { get; set; }
    /// <summary>
    /// 列名
    /// </summary>
    public string DisplayName { get; set; }
}

public interface ICMSExportHeaderFilter
{
    /// <summary>
    /// 导出表头过滤器
    /// </summary>
    /// <param name="sheet"></param>
    /// <param name="exporterHeaderInfos"></param>
    /// <returns></returns>
    List<TALDARENExporterHeaderInfo> HeaderFilter(string sheet, List<TALDARENExporterHeaderInfo> exporterHeaderInfos)
    {
        // The default implementation returns the list unchanged; an implementing class can replace
        // it to drop or reorder headers for a given sheet.
        return exporterHeaderInfos;
    }
}
