/*
 * Marks a DTO type or property with a localization key for its sheet or column name and a column
 * width, 22 by default.
 */
namespace TALDAREN.Plugin.MesSuite.Abstractions.Export;

public class ExcelAttribute : Attribute
{
    public ExcelAttribute(string translateKey, double columnWidth = 22)
    {
        TranslateKey = translateKey;
        ColumnWidth = columnWidth;
    }
    /// <summary>
    /// 翻译key
    /// </summary>
    public string TranslateKey { get; set; }

    public double ColumnWidth { get; set; }
}
