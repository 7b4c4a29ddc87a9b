/*
 * Base class for one Excel row held as an object, whose type and properties carry ExcelAttribute
 * keys that the injected IStringLocalizer turns into sheet and column names. SetValue fills the
 * marked properties and any extra properties from a row dictionary keyed by column header.
 * Validate then rejects empty required cells and puts RowIndex in its message, so RowIndex should
 * be set first. Both report problems as UserFriendlyException using keys that append a fixed
 * suffix to TranslateKey_Prefix.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Models;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.Localization;
using System.Linq.Expressions;
using Volo.Abp;
using Volo.Abp.Data;
using Volo.Abp.ObjectExtending;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Export;

/// <summary>
/// Excel 导入数据的基础 Dto
/// </summary>
public abstract class ExportBaseDto : ExtensibleObject
{
    /// <summary>
    /// With a prefix of "Mes:" the keys below become "Mes:Excel_MissingColumn" and so on.
    /// </summary>
    public abstract string TranslateKey_Prefix { get; }
    public virtual string TranslateKey_Excel_Excel_MissingSheet => $"{TranslateKey_Prefix}Excel_MissingSheet";
    /// <summary>
    /// sheet中的列缺失
    /// </summary>
    public virtual string TranslateKey_Excel_MissingColumn => $"{TranslateKey_Prefix}Excel_MissingColumn";
    /// <summary>
    /// 单元格必填
    /// </summary>
    public virtual string TranslateKey_Excel_CellRequired => $"{TranslateKey_Prefix}Excel_CellRequired";
    protected IStringLocalizer StringLocalizer { get; set; }
    /// <summary>
    /// 记录在excel中的行
    /// </summary>
    public int RowIndex { get; set; }

    public ExportBaseDto(IStringLocalizer stringLocalizer)
    {
        StringLocalizer = stringLocalizer;
    }
    /// <summary>
    /// 获取excel sheet 的导出名
    /// </summary>
    /// <returns></returns>
    public string GetSheetName()
    {
        // The attribute is read from the runtime type, so a subclass's own ExcelAttribute decides
        // the sheet name.
        var customAttribute = this.GetType().GetCustomAttribute<ExcelAttribute>();
        return StringLocalizer[customAttribute?.TranslateKey];
    }
    /// <summary>
    /// Gives the header text for a property chosen by lambda, in the same form SetValue looks up:
    /// "*" in front when the property has [Required], then the localized ExcelAttribute key.
    /// </summary>
    public string GetColumnName<T>(Expression<Func<T, object>> expression)
    {
        var memberExpression = expression.Body as MemberExpression;
        if (memberExpression == null)
        {
            // For a value-type property such as an int, the body is a conversion to object
            // wrapping the member access, so the member is taken from the operand.
            if (expression.Body is UnaryExpression unaryExpression)
            {
                memberExpression = unaryExpression.Operand as MemberExpression;
            }
        }

        if (memberExpression != null)
        {
            return $"{(memberExpression.Member.GetCustomAttribute<RequiredAttribute>() != null ? "*" : string.Empty)}{StringLocalizer[memberExpression.Member.GetCustomAttribute<ExcelAttribute>()?.TranslateKey]}";
        }

        return null;
    }
    /// <summary>
    /// 自动赋值
    /// </summary>
    public void SetValue(IDictionary<string, object> value, List<ExtraProperty> extraProperties = null)
    {
        if (value == null)
        {
            return;
        }

        var properties = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);

        foreach (var propertyInfo in properties)
        {
            var excelAttribute = propertyInfo.GetCustomAttribute<ExcelAttribute>();
            if (excelAttribute != null)
            {
                // A required column shown as "Qty" in the current culture is expected under the
                // key "*Qty"; a header without the star will not match.
                var columnName = $"{(propertyInfo.GetCustomAttribute<RequiredAttribute>() != null ? "*" : string.Empty)}{StringLocalizer[excelAttribute.TranslateKey]}";
                // A missing key means the whole column is absent and stops the import; a key whose
                // value is null is accepted and passes through ChangeType as null.
                if (!value.TryGetValue(columnName, out var val))
                {
                    throw new UserFriendlyException(string.Format(StringLocalizer[TranslateKey_Excel_MissingColumn], GetSheetName(), columnName));
                }

                if (val is string strVal)
                {
                    val = strVal.Trim();
                }
                propertyInfo.SetValue(this, ChangeType(val, propertyInfo.PropertyType));
            }
        }

        if (!extraProperties.IsNullOrEmpty())
        {
            foreach (var item in extraProperties)
            {
                // Extra properties are looked up by DisplayName with no "*" prefix, and their
                // values are stored as read, without trimming or type conversion.
                if (!value.TryGetValue(item.DisplayName, out var val))
                {
                    throw new UserFriendlyException(string.Format(StringLocalizer[TranslateKey_Excel_MissingColumn], GetSheetName(), item.DisplayName));
                }

                this.SetProperty(item.PropertyName, val);
            }
        }
    }
    private object ChangeType(object obj, Type targetType)
    {
        if (obj == null)
        {
            return null;
        }

        // Nullable types are reduced to their underlying type because Convert.ChangeType cannot
        // target Nullable<T>; for "12" and int? the result is a boxed 12 that the property
        // accepts.
        if (targetType.IsGenericType && targetType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
        {
            targetType = new NullableConverter(targetType).UnderlyingType;
        }

        // Values that cannot be converted, such as "abc" for an int, make Convert.ChangeType
        // throw, which ends SetValue.
        return Convert.ChangeType(obj, targetType);
    }

    /// <summary>
    /// 自动校验
    /// </summary>
    public void Validate(List<ExtraProperty> extraProperties)
    {
        var properties = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);

        foreach (var propertyInfo in properties)
        {
            if (propertyInfo.GetCustomAttribute<RequiredAttribute>() is not null)
            {
                var val = propertyInfo.GetValue(this);
                // A value counts as empty when it is null or its text is whitespace, so a string
                // of spaces fails but a numeric 0 passes.
                if (val == null || val.ToString().IsNullOrWhiteSpace())
                {
                    throw new UserFriendlyException(string.Format(StringLocalizer[TranslateKey_Excel_CellRequired], GetSheetName(), RowIndex, StringLocalizer[propertyInfo.GetCustomAttribute<ExcelAttribute>().TranslateKey]));
                }
            }
        }

        if (!extraProperties.IsNullOrEmpty())
        {
            foreach (var item in extraProperties)
            {
                if (item.IsRequired)
                {
                    // If the property is absent from ExtraProperties or its value is null, the
                    // chain yields null, and null != false is true, so absent, null and blank
                    // values all throw.
                    if (this.ExtraProperties?.GetOrDefault(item.PropertyName)?.ToString().IsNullOrWhiteSpace() != false)
                    {
                        throw new UserFriendlyException(string.Format(StringLocalizer[TranslateKey_Excel_CellRequired], GetSheetName(), RowIndex, item.DisplayName));
                    }
                }
            }
        }
    }
}
