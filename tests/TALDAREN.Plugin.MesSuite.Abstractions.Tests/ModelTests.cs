/*
 * Unit tests for plain model and event types and for the TestData fixture. They check that flow
 * events read the instance id and both cancellation sources out of a FlowItemCollection, and the
 * defaults set by the notice factories. They also check indexers that return null for a missing
 * key, TestData's filtering by line code and its ordered definition lists, and small helpers for
 * paging, display names, null instances, cloning and column copying. Each test builds its own
 * inputs and shares no state with the others.
 */
using TALDAREN.Plugin.MesSuite.Abstractions.Consts;
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using TALDAREN.Plugin.MesSuite.Abstractions.Events;
using TALDAREN.Plugin.MesSuite.Abstractions.Exporters;
using TALDAREN.Plugin.MesSuite.Abstractions.Implements;
using TALDAREN.Plugin.MesSuite.Abstractions.Models;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Tests;

public class ModelTests
{
    [Fact]
    public void Flow_data_and_events_read_their_values_from_the_flow_items()
    {
        // The station source is stored under the collection's shared cancellation key. The
        // instance source is stored under a key that starts with the same id, P7, that is stored
        // under InstanceID, and the assertions below rely on that pairing.
        using var station = new CancellationTokenSource();
        using var instance = new CancellationTokenSource();
        var items = new FlowItemCollection
        {
            [FlowItemCollection.InstanceID] = "P7",
            [FlowItemCollection.CancellationTokenSource] = station,
            ["P7_CancellationTokenSource"] = instance,
        };

        var flow = new ProcessFlowEto("inbound", items);
        var sop = new SopControlEto(SopControlType.NextStep, "sop", items);
        // Tuples compare element by element, so one assertion covers the id and both sources for
        // each event type.
        Assert.Equal(("P7", station, instance), (flow.ProcID, flow.CancellationTokenSource, flow.InstanceCancellationTokenSource));
        Assert.Equal(("P7", station, instance), (sop.ProcID, sop.CancellationTokenSource, sop.InstanceCancellationTokenSource));
        Assert.Same(items, new ProductDeliveryEto("delivery", items).FlowItems);
        // An empty collection gives a null instance source and does not throw.
        Assert.Null(new ProcessFlowEto("empty", []).InstanceCancellationTokenSource);
        Assert.Null(new FlexibleDictionary()["missing"]);
        Assert.Null(new SignalParameterCollection()["missing"]);

        // Warning is expected to set a 3000 duration and a stack limit of 7. Each call gets its
        // own Key, so two identical warnings are still distinct notices.
        var warning = EasyNoticeEto.Warning("check");
        Assert.Equal((NoticeType.Warning, "check", 3000, 7), (warning.NoticeType, warning.Message, warning.Duration, warning.MaxStack));
        Assert.NotEqual(warning.Key, EasyNoticeEto.Warning("check").Key);
        // The other three factories are checked only for the notice type they set, in the order
        // Normal, Success, Error.
        Assert.Equal([NoticeType.Normal, NoticeType.Success, NoticeType.Error],
            new[] { EasyNoticeEto.Normal(""), EasyNoticeEto.Success(""), EasyNoticeEto.Error("") }.Select(x => x.NoticeType));
        Assert.Null(new EntityChangedEto("Order", 1, EntityChangeType.Add).OldData);
    }

    /// <summary>
    /// The parameterless overload yields 10 sections, while a blank code yields all 40, so the two
    /// are not equivalent. An unknown code gives an empty list, and FirstOrDefault then returns
    /// null.
    /// </summary>
    [Theory]
    [InlineData(null, 10, "PLA_GX1")]
    [InlineData("PLC", 10, "PLC_GX21")]
    [InlineData(" ", 40, "PLA_GX1")]
    [InlineData("PLX", 0, null)]
    public void TestData_work_sections_are_filtered_by_line_code(string lineCode, int count, string first)
    {
        // A null code selects the parameterless overload; null is never passed to the filtering
        // overload.
        var sections = lineCode == null ? TestData.GetWorkSections() : TestData.GetWorkSections(lineCode);

        Assert.Equal(count, sections.Count);
        Assert.Equal(first, sections.Select(x => x.Item2).FirstOrDefault());
    }

    [Fact]
    public void TestData_definitions_and_static_lists_load_in_order()
    {
        // Index 11 is the twelfth definition of group 3, so the expected name carries both the
        // group number and the position.
        Assert.Equal(("PP3_12", ProcessParameterType.Normal, "PG3_REAL2"), TestData.GetProcessParameterDefinitions(3)[11]);
        Assert.Equal(("FP2_5", "PF2_DINT5"), TestData.GetFormulaParameterDefinitions(2)[4]);
        Assert.Equal([MaterialType.Unique, MaterialType.Unique, MaterialType.Batch], TestData.GetMaterialDetectionDefinitions(4).Select(x => x.Item3));

        // These assertions check links across the lists: the third SOP points at the third
        // formula, that formula's fifth field is the second segment's Id, and every work section's
        // station key appears in the 40-entry station map.
        Assert.Equal(TestData.Formulas[2].Item1, TestData.SOPs[2].Item3);
        Assert.Equal(TestData.ProductionLineSegments[1].Item2.Id, TestData.Formulas[2].Item5);
        Assert.Equal(40, TestData.WorkStationIds.Count);
        Assert.All(TestData.WorkSections, x => Assert.True(TestData.WorkStationIds.ContainsKey(x.Item1)));
    }

    [Fact]
    public void Model_helpers_follow_their_stated_rules()
    {
        // A null item list becomes an empty list, not null.
        Assert.Empty(new PagedResult<int>(5, null).Items);
        // DisplayName joins printer and IP with an underscore, but a blank IP gives an empty
        // string instead.
        Assert.Equal("PDF_127.0.0.1", new PrintAgentConfig { PrinterName = "PDF", PrintAgentIP = "127.0.0.1" }.DisplayName);
        Assert.Equal(string.Empty, new PrintAgentConfig { PrinterName = "PDF", PrintAgentIP = " " }.DisplayName);

        Assert.Equal(Guid.Empty, ProductionLineSegment.NullInstance.Id);
        // NullInstance returns a new object on every read, so comparing references against it
        // cannot identify a null segment.
        Assert.NotSame(ProductionLineSegment.NullInstance, ProductionLineSegment.NullInstance);
        var segment = TestData.ProductionLineSegments[0].Item2;
        var clone = segment.Clone();
        Assert.Equal((segment.Id, segment.Name, segment.Product), (clone.Id, clone.Name, clone.Product));
        Assert.NotSame(segment, clone);

        // CopyFrom takes Width from the source but leaves ColumnKey unchanged, so 10 becomes 42
        // while the key stays "code".
        var column = new TableColumnModel { ColumnKey = "code", Width = 10 };
        column.CopyFrom(new TableColumnModel { ColumnKey = "name", Width = 42 });
        Assert.Equal(("code", 42d), (column.ColumnKey, column.Width));

        var headers = new List<TALDARENExporterHeaderInfo> { new() { PropertyName = "Code" } };
        // The default header filter returns the very list it was given.
        Assert.Same(headers, ((ICMSExportHeaderFilter)new DefaultExportHeaderFilter()).HeaderFilter("sheet", headers));
    }
}
