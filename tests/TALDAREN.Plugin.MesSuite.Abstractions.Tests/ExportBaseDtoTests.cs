/*
 * Checks the import side of ExportBaseDto through ProductRow, whose Excel attributes name the
 * sheet and columns via a small dictionary localizer. SetValue fills properties and extra
 * properties from a row keyed by localized header. Validate then checks the required cells. Both
 * fail with UserFriendlyException, whose message is the localized text filled with the sheet, row
 * and column.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.Localization;
using TALDAREN.Plugin.MesSuite.Abstractions.Export;
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using Volo.Abp;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Tests;

public class ExportBaseDtoTests
{
    /// <summary>
    /// Unknown keys come back as themselves. The overload with arguments ignores them and returns
    /// the raw format string, so the placeholders in the asserted messages are filled by
    /// ExportBaseDto.
    /// </summary>
    private class Localizer : IStringLocalizer
    {
        private readonly Dictionary<string, string> texts = new()
        {
            ["Product"] = "产品", ["Code"] = "编码", ["Quantity"] = "数量",
            ["Import:Excel_MissingColumn"] = "{0} lacks column {1}",
            ["Import:Excel_CellRequired"] = "{0} row {1}: {2} is required",
        };

        /// <summary>
        /// A null name is treated as the empty key.
        /// </summary>
        public LocalizedString this[string name] => new(name ?? string.Empty, texts.GetValueOrDefault(name ?? string.Empty, name ?? string.Empty));

        public LocalizedString this[string name, params object[] arguments] => this[name];

        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => [];
    }

    [Excel("Product")]
    private class ProductRow(IStringLocalizer localizer) : ExportBaseDto(localizer)
    {
        /// <summary>
        /// Error messages are looked up under this prefix, as Import:Excel_MissingColumn and
        /// Import:Excel_CellRequired.
        /// </summary>
        public override string TranslateKey_Prefix => "Import:";

        /// <summary>
        /// Required makes the header "*编码", a star before the localized name.
        /// </summary>
        [Required, Excel("Code")]
        public string Code { get; set; }

        [Excel("Quantity")]
        public int? Quantity { get; set; }

        /// <summary>
        /// It has no Excel attribute, so imports leave it at "kept".
        /// </summary>
        public string NotImported { get; set; } = "kept";
    }

    /// <summary>
    /// The extra property is read from the 颜色 column and stored under Colour.
    /// </summary>
    private static readonly List<ExtraProperty> Colour = [new() { PropertyName = "Colour", DisplayName = "颜色", IsRequired = true }];

    [Fact]
    public void An_import_row_is_filled_from_its_cells_and_validated()
    {
        var row = new ProductRow(new Localizer()) { RowIndex = 3 };

        // "  P-01 " is trimmed to "P-01", and the text "12" is converted to the int 12.
        row.SetValue(new Dictionary<string, object> { ["*编码"] = "  P-01 ", ["数量"] = "12", ["颜色"] = "red" }, Colour);
        row.Validate(Colour);

        Assert.Equal(("产品", "*编码", "数量"), (row.GetSheetName(), row.GetColumnName<ProductRow>(x => x.Code), row.GetColumnName<ProductRow>(x => x.Quantity)));
        Assert.Equal(("P-01", 12, "kept"), (row.Code, row.Quantity, row.NotImported));
        Assert.Equal("red", row.ExtraProperties["Colour"]);
    }

    [Fact]
    public void A_missing_column_or_an_empty_required_cell_fails_with_the_localized_message()
    {
        var row = new ProductRow(new Localizer()) { RowIndex = 7 };

        // A header without the star does not count, so the required column is reported missing.
        var missing = Assert.Throws<UserFriendlyException>(() => row.SetValue(new Dictionary<string, object> { ["编码"] = "P-01", ["数量"] = 1 }));
        Assert.Equal("产品 lacks column *编码", missing.Message);
        var missingExtra = Assert.Throws<UserFriendlyException>(() => row.SetValue(new Dictionary<string, object> { ["*编码"] = "P", ["数量"] = null }, Colour));
        Assert.Equal("产品 lacks column 颜色", missingExtra.Message);
        // After both failed calls Quantity is still null.
        Assert.Null(row.Quantity);

        // A blank code passes SetValue and is only caught by Validate. The message names the
        // column without its star and gives row 7.
        row.SetValue(new Dictionary<string, object> { ["*编码"] = "   ", ["数量"] = null, ["颜色"] = "red" }, Colour);
        Assert.Equal("产品 row 7: 编码 is required", Assert.Throws<UserFriendlyException>(() => row.Validate(Colour)).Message);

        row.SetValue(new Dictionary<string, object> { ["*编码"] = "P-02", ["数量"] = 2, ["颜色"] = " " }, Colour);
        Assert.Equal("产品 row 7: 颜色 is required", Assert.Throws<UserFriendlyException>(() => row.Validate(Colour)).Message);
        // With no extra-property list, Validate skips them, so the blank 颜色 no longer fails.
        row.Validate(null);
    }
}
