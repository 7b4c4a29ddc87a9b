/*
 * Pins the behaviour of the enumeration types: listing in value order, lookup by name or
 * description, value gaps, cloning and copying with equality, conversion into integer or string
 * lists, and the description helpers for plain enums. Lookups through GetByName ignore case and
 * give null on a miss, while FromName matches exactly and throws.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Tests;

public class EnumerationTests
{
    /// <summary>
    /// An enumeration over its own type, the shape that FromName and GetByName on Enumeration&lt;TKey&gt; take.
    /// </summary>
    public class Shade : Enumeration<Shade>
    {
        /// <summary>
        /// Only Name and Description are set; the lookups below go by Name.
        /// </summary>
        public static Shade Dark = new() { Name = "Dark", Description = "暗" };
    }

    [Fact]
    public void Smart_enumerations_list_find_compare_and_convert()
    {
        // Members are expected in value order, 0 then 1.
        Assert.Equal([0, 1], IntegerEnumeration.GetAll<AbilityStatus>().Select(x => x.Value));
        // The lowercase "repair" must still find Repair, so name lookup ignores case.
        Assert.Same(WorkType.Repair, IntegerEnumeration.GetByName<WorkType>("repair"));
        Assert.Same(MaterialType.Batch, IntegerEnumeration.GetByDescription<MaterialType>("批次料"));
        Assert.Same(BusinessText.UnknownReason, StringEnumeration.GetByName<BusinessText>("UNKNOWNREASON"));
        // The gap between these two values is fixed at 8, so renumbering either member breaks this
        // line.
        Assert.Equal(8, IntegerEnumeration.AbsoluteDifference(AbilityType.ProductDelivery, AbilityType.ProductStateDetection));
        var abilities = IntegerEnumeration.GetAll<AbilityType>().ToList();
        // The distinct count equals the full count only if no two AbilityType members share a
        // value.
        Assert.Equal(abilities.Count, abilities.Select(x => x.Value).Distinct().Count());

        // The clone is a new object, yet it must equal the original and hash the same way, or the
        // HashSet lookup fails.
        var clone = WorkType.Normal.Clone();
        Assert.NotSame(WorkType.Normal, clone);
        Assert.True(WorkType.Normal.Equals(clone));
        Assert.Contains(clone, new[] { WorkType.Normal }.ToHashSet());
        // Two instances with null values still count as equal.
        Assert.True(new Enumeration().Equals(new Enumeration()), "null values");
        // Copy moves Value and Name into another enumeration type, here (1, "Normal"). The next
        // two lines show that equality also compares the type.
        var copy = WorkType.Normal.Copy<EntryResultConfig>();
        Assert.Equal((1, "Normal"), (copy.Value, copy.Name));
        Assert.True(copy.Equals(EntryResultConfig.OK));
        Assert.False(WorkType.Normal.Equals(EntryResultConfig.OK), "equal values of different types");

        // ToString yields the description, so each entry reads value:name:description.
        Assert.Equal(["0:Disable:禁用", "1:Enable:启用"],
            Enumeration.GetAllIntegerEnumeration<AbilityStatus>().Select(x => $"{x.Value}:{x.Name}:{x}"));
        Assert.Equal("本地创建", Enumeration.GetAllStringEnumeration<BusinessText>().First().Value);
        // Converting an integer enumeration to strings turns its value 1 into "1".
        Assert.Equal("1", StringEnumeration.GetAllIntegerEnumeration<AbilityStatus>().Last().Value);
        Assert.Empty(StringEnumeration.GetAllEnumeration());
    }

    [Fact]
    public void GetByName_ignores_case_while_FromName_is_exact_and_throws()
    {
        Assert.Same(Shade.Dark, Enumeration<Shade>.GetByName<Shade>("dark"));
        Assert.Same(Shade.Dark, Enumeration<Shade>.FromName<Shade>("Dark"));
        // FromName compares exactly, so "dark" fails to match "Dark" and throws instead of
        // returning null.
        Assert.Throws<InvalidOperationException>(() => Enumeration<Shade>.FromName<Shade>("dark"));
        Assert.Null(IntegerEnumeration.GetByName<WorkType>("none such"));
    }

    [Fact]
    public void EnumExtension_reads_descriptions_and_finds_members_by_them()
    {
        // For DeliveryOut the description equals the member name, and null gives an empty string.
        Assert.Equal("警告", EnumExtension<NoticeType>.ToDescription(NoticeType.Warning));
        Assert.Equal("DeliveryOut", EnumExtension<DeliveryMode>.ToDescription(DeliveryMode.DeliveryOut));
        Assert.Equal(string.Empty, EnumExtension<NoticeType>.ToDescription(null));

        Assert.True(EnumExtension<JudgmentResultType>.TryFromDescription("产品报废", out var scrap));
        Assert.Equal(JudgmentResultType.Scrap, scrap);
        // A description that no member carries gives false and leaves the output at the enum's
        // default.
        Assert.False(EnumExtension<EntityChangeType>.TryFromDescription("警告", out var missing));
        Assert.Equal(default, missing);
    }
}
