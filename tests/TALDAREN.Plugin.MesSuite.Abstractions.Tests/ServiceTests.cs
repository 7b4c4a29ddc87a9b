/*
 * Unit tests for the default module logger's change tracking, the switches in LmesMetrics, and the
 * guard methods of CheckHelper. The metrics test listens to the LmesMetrics meter through a
 * MeterListener and compares what was actually published. The CheckHelper test uses AssertFails to
 * compare each BusinessException's code and the data entries it carries.
 */
using System.Diagnostics.Metrics;
using Microsoft.Extensions.Logging.Abstractions;
using TALDAREN.Plugin.MesSuite.Abstractions.Helpers;
using TALDAREN.Plugin.MesSuite.Abstractions.Implements;
using TALDAREN.Plugin.MesSuite.Abstractions.Metrics;
using Volo.Abp;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Tests;

public class ServiceTests
{
    [Fact]
    public async Task Module_logger_records_one_entry_per_changed_key()
    {
        ICMSModuleLogger logger = new DefaultModuleLogger();

        // Identical lists, and null against an empty list, count as unchanged, so neither adds an
        // entry.
        logger.AddParamIfDifference("same", ["a", "b"], ["a", "b"]);
        logger.AddParamIfDifference("nulls", null, []);
        logger.AddParamIfDifference("renamed", ["a"], ["b"], ["arg"]);
        // A different order counts as a change.
        logger.AddParamIfDifference("reordered", ["a", "b"], ["b", "a"]);
        logger.AddParamIfDifference("added", null, ["x"]);
        // Attaching the log leaves the recorded entries in DynamicParamList.
        await logger.AttachModuleLogAsync("module", "target");

        Assert.Equal(["renamed", "reordered", "added"], logger.DynamicParamList.Select(x => x.Key));
        var renamed = logger.DynamicParamList[0];
        Assert.Equal("arg a b", string.Join(" ", [.. renamed.KeyArgs, .. renamed.OldValues, .. renamed.NewValues]));
        // Null old values are stored as an empty list.
        Assert.Empty(logger.DynamicParamList[2].OldValues);
    }

    [Fact]
    public void Metrics_record_only_when_enabled_and_not_switched_off_by_name()
    {
        var seen = new List<(string, double)>();
        using var listener = new MeterListener();
        // Only instruments of the LmesMetrics meter are enabled, so other meters in the process do
        // not add to seen.
        listener.InstrumentPublished = (instrument, l) =>
        {
            if (instrument.Meter.Name == LmesMetrics.MeterName) l.EnableMeasurementEvents(instrument);
        };
        listener.SetMeasurementEventCallback<double>((instrument, value, _, _) => seen.Add((instrument.Name, value)));
        listener.Start();
        // Metrics start disabled, so recording before Enable returns null and publishes nothing.
        ILmesMetrics metrics = new LmesMetrics(NullLogger<LmesMetrics>.Instance);

        Assert.Null(metrics.Counter("Orders", 1));
        metrics.Enable();
        // Published names are lowercase with an lmes_ prefix, so Orders becomes lmes_orders.
        // Disable and Enable with a name act on that published name.
        metrics.Counter("Orders", 2);
        metrics.Disable("lmes_wip");
        metrics.Disable("lmes_cycle");
        Assert.Null(metrics.UpDownCounter("WIP", 3));
        Assert.Null(metrics.Histogram("Cycle", 4));
        metrics.Enable("lmes_wip");
        metrics.UpDownCounter("WIP", -5);
        // Disable without a name turns everything off again, so the count of 6 is dropped.
        metrics.Disable();
        metrics.Counter("Orders", 6);

        // Only the two recordings made while enabled and not switched off by name come through.
        // The up-down counter keeps its negative value.
        Assert.Equal([("lmes_orders", 2d), ("lmes_wip", -5d)], seen);
        Assert.Same(LmesMetrics.MeterName, metrics.Meter().Name);
    }

    /// <summary>
    /// Checks the code under the CheckHelper prefix, then each expected data entry by key.
    /// </summary>
    private static void AssertFails(string code, Action check, params (string Key, object Value)[] data)
    {
        var exception = Assert.Throws<BusinessException>(check);
        Assert.Equal($"TALDAREN.Plugin.MesSuite:CheckHelper.{code}", exception.Code);
        foreach (var (key, value) in data)
        {
            Assert.Equal(value, exception.Data[key]);
        }
    }

    [Fact]
    public void CheckHelper_gives_the_value_back_or_fails_with_its_code_and_data()
    {
        // On success each guard returns its input, including zero for NotNull, whitespace for
        // NotNullOrEmpty, and null for an optional Length check.
        Assert.Equal("abc", CheckHelper.NotNullOrWhiteSpace("abc", "name", 3, 3));
        Assert.Equal(5, CheckHelper.Range(5, "count", 1, 5));
        Assert.Equal(0, CheckHelper.NotNull(0, "zero"));
        Assert.Equal("  ", CheckHelper.NotNullOrEmpty("  ", "blank"));
        Assert.Null(CheckHelper.Length(null, "optional", 3));

        AssertFails("NotNull1", () => CheckHelper.NotNull<object>(null, "item"), ("parameterName", "item"));
        AssertFails("NotNull2", () => CheckHelper.NotNull<object>(null, "item", "needed"), ("message", "needed"));
        AssertFails("NotNullOrWhiteSpace1", () => CheckHelper.NotNullOrWhiteSpace("  ", "name"), ("parameterName", "name"));
        // An empty collection fails with the same code as a blank string.
        AssertFails("NotNullOrWhiteSpace1", () => CheckHelper.NotNullOrEmpty(new List<int>(), "list"));
        // Overlong values are reported shortened: 30 x's become 20 along with the limit, and in
        // the next case abcdef becomes abcd.
        AssertFails("NotNullOrWhiteSpace2", () => CheckHelper.NotNull(new string('x', 30), "name", 25),
            ("value", new string('x', 20)), ("maxLength", 25));
        AssertFails("NotNullOrWhiteSpace2", () => CheckHelper.Length("abcdef", "name", 4), ("value", "abcd"));
        AssertFails("NotNullOrWhiteSpace3", () => CheckHelper.NotNullOrEmpty("ab", "name", minLength: 3), ("minLength", 3));
        // With the extra argument, an empty string fails with the blank code.
        AssertFails("NotNullOrWhiteSpace1", () => CheckHelper.Length("", "name", 4, 1));
        // A type failure records the assembly-qualified name. A null type fails the null check
        // first.
        AssertFails("ShouldBeAssignableTo", () => CheckHelper.AssignableTo<IDisposable>(typeof(string), "type"),
            ("type", typeof(string).AssemblyQualifiedName));
        AssertFails("NotNull1", () => CheckHelper.AssignableTo<IDisposable>(null, "type"));
        // Negative zero still fails, but with a different code from the negative decimal, which
        // also carries its value.
        AssertFails("Positive1", () => CheckHelper.Positive(-0.0, "amount"));
        AssertFails("Positive2", () => CheckHelper.Positive(-1m, "amount"), ("value", -1m));
        // Both bounds are stored as longs, 1L and 5L, so they compare equal to long values.
        AssertFails("OutOfRange", () => CheckHelper.Range(6L, "count", 1, 5), ("minimumValue", 1L), ("maximumValue", 5L));
        // A null fails with the null code, and a default Guid fails with its own code.
        AssertFails("NotNull1", () => CheckHelper.NotDefaultOrNull<int>(null, "id"));
        AssertFails("NotDefaultOrNull", () => CheckHelper.NotDefaultOrNull<Guid>(Guid.Empty, "id"));
    }
}
