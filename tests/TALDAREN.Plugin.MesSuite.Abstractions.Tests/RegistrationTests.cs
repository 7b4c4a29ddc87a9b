/*
 * Tests for the TryAddMesSuite registration extension, for merging enumerations from several
 * providers, and for the database suffix chosen per table. The registration tests resolve each
 * default service from a built container and check its placeholder result. They also check that a
 * registration the host made earlier wins, and how options from the setup delegate combine with
 * later Configure calls.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using TALDAREN.Data.Stressing;
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using TALDAREN.Plugin.MesSuite.Abstractions.Exporters;
using TALDAREN.Plugin.MesSuite.Abstractions.Implements;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Tests;

public class RegistrationTests
{
    /// <summary>
    /// Registered before TryAddMesSuite to show that an existing IPrintService registration is
    /// kept.
    /// </summary>
    private class HostPrintService : IPrintService
    {
    }

    [Fact]
    public async Task TryAddMesSuite_registers_the_ten_defaults_and_keeps_the_hosts_own()
    {
        // The final Assert.Same expects this exact list even though a later Configure assigns an
        // empty one, so the setup value outlasts Configure calls made after registration.
        var setupTables = new List<TableIdentity> { new() };
        var provider = new ServiceCollection()
            .AddSingleton<IPrintService, HostPrintService>()
            .TryAddMesSuite(options => options.TraceTableIdentities = setupTables)
            .Configure<TALDARENPluginMesSuiteOptions>(options => options.TraceTableIdentities = [])
            .BuildServiceProvider();

        Assert.IsType<DefaultExportHeaderFilter>(provider.GetRequiredService<ICMSExportHeaderFilter>());
        Assert.IsType<DefaultModuleLogger>(provider.GetRequiredService<ICMSModuleLogger>());
        // Each default returns a neutral value: null, zero, an empty list or an empty string.
        Assert.Null(await provider.GetRequiredService<IAbnormalCauseProvider>().GetAbnormalCauseAsync("x"));
        Assert.Equal(0, await provider.GetRequiredService<IEntryResultProvider>().GetEntryResultAsync("x"));
        Assert.Equal(0, await provider.GetRequiredService<IExitResultProvider>().GetExitResultAsync("x"));
        Assert.Empty(await provider.GetRequiredService<IBusinessFieldProvider>().GetBusinessFieldsAsync());
        Assert.Null(await provider.GetRequiredService<IBusinessTextProvider>().GetBusinessTextAsync("x"));
        Assert.Equal(string.Empty, await provider.GetRequiredService<ICMSProjectAccessor>().GetProjectIdAsync());
        Assert.Equal(string.Empty, provider.GetRequiredService<ICMSPluginAccessor>().GetConnectionString("x"));
        Assert.IsType<HostPrintService>(provider.GetRequiredService<IPrintService>());
        Assert.Same(setupTables, provider.GetRequiredService<IOptions<TALDARENPluginMesSuiteOptions>>().Value.TraceTableIdentities);
    }

    [Fact]
    public void TryAddMesSuite_without_setup_still_resolves_the_options()
    {
        // Without a setup delegate the options still resolve, and ProjectTableIdentities is empty,
        // not null.
        var options = new ServiceCollection().TryAddMesSuite().BuildServiceProvider()
            .GetRequiredService<IOptions<TALDARENPluginMesSuiteOptions>>().Value;

        Assert.Empty(options.ProjectTableIdentities);
    }

    /// <summary>
    /// With no names, this provider returns a null sequence, which checks that the merge tolerates
    /// null.
    /// </summary>
    private class FixedProvider(string name, params string[] names) : IEnumerationProvider
    {
        public string ProviderName => name;

        public Task<IEnumerable<Enumeration>> GetEnumerationAsync(string enumType)
            => Task.FromResult(names.Length == 0 ? null : names.Select(x => new Enumeration(x, x, $"{x} 描述")));
    }

    [Theory]
    [InlineData(null, null, "a1,a2,b1")]
    [InlineData("b", null, "b1")]
    [InlineData(null, "2", "a2")]
    [InlineData(null, "b1 描", "b1")]
    [InlineData(null, "A1", "")]
    [InlineData("c", null, "")]
    public async Task GetEnumerationAsync_merges_in_provider_order_narrowed_by_name_and_filter(string providerName, string filter, string expected)
    {
        IEnumerable<IEnumerationProvider> providers =
            [new FixedProvider("a", "a1", "a2"), new FixedProvider("empty"), new FixedProvider("b", "b1")];

        var result = await providers.GetEnumerationAsync("any", providerName, filter);

        Assert.Equal(expected, string.Join(",", result.Select(x => x.Name)));
    }

    [Theory]
    [InlineData("__TraceManagementHistory", "_trace")]
    [InlineData("__qualitymanagementhistory", "_trace")]
    [InlineData("__EFMigrationsHistory", "_project")]
    public void GetDatabaseSuffix_routes_trace_tables_to_the_trace_database(string table, string suffix)
    {
        Assert.Equal(suffix, TALDARENPluginMesSuiteOptions.GetDatabaseSuffix(table));
    }
}
