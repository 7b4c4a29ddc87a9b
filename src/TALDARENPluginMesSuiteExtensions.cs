/*
 * Registers fallback implementations and options for the MesSuite abstractions, and merges
 * enumeration lists from several providers with optional provider and text filters.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using TALDAREN.Plugin.MesSuite.Abstractions.Exporters;
using TALDAREN.Plugin.MesSuite.Abstractions.Implements;
namespace TALDAREN.Plugin.MesSuite.Abstractions;

public static class TALDARENPluginMesSuiteExtensions
{
    /// <summary>
    ///   Configures the MesSuite module.
    /// </summary>
    /// <param name="services"></param>
    /// <param name="setupAction"></param>
    public static IServiceCollection TryAddMesSuite(
        this IServiceCollection services,
        Action<TALDARENPluginMesSuiteOptions>? setupAction = null)
    {
        // TryAddSingleton adds each default only if that service has no registration yet, so host
        // registrations made earlier take precedence.
        services.TryAddSingleton<ICMSExportHeaderFilter, DefaultExportHeaderFilter>();
        services.TryAddSingleton<ICMSModuleLogger, DefaultModuleLogger>();
        services.TryAddSingleton<IAbnormalCauseProvider, DefaultAbnormalCauseProvider>();
        services.TryAddSingleton<IEntryResultProvider, DefaultEntryResultProvider>();
        services.TryAddSingleton<IExitResultProvider, DefaultExitResultProvider>();
        services.TryAddSingleton<IBusinessFieldProvider, DefaultBusinessFieldProvider>();
        services.TryAddSingleton<IBusinessTextProvider, DefaultBusinessTextProvider>();
        services.TryAddSingleton<ICMSProjectAccessor, DefaultProjectAccessor>();
        services.TryAddSingleton<ICMSPluginAccessor, DefaultPluginAccessor>();
        services.TryAddSingleton<IPrintService, DefaultPrintService>();
        if (setupAction == null)
        {
            // An empty Configure still registers the options type, so the options can be resolved
            // without a setup action.
            services.AddOptions().Configure<TALDARENPluginMesSuiteOptions>(options => { });
        }
        else
        {
            // PostConfigure runs after every Configure action, so the caller's setup has the last
            // word.
            services.AddOptions().PostConfigure(setupAction);
        }

        return services;
    }

    /// <summary>
    /// 从各提供者获取枚举列表，可按提供者名称筛选提供者，并按名称或描述过滤结果。
    /// </summary>
    /// <returns>返回枚举列表。没有提供者时返回空列表。</returns>
    public static async Task<IEnumerable<Enumeration>> GetEnumerationAsync(
        this IEnumerable<IEnumerationProvider> providers, string enumType, string? providerName = null,
        string? filter = null)
    {
        if (!string.IsNullOrWhiteSpace(providerName))
        {
            // Provider names are matched exactly and case-sensitively.
            providers = providers?.Where(x => x.ProviderName == providerName);
        }

        var result = new List<Enumeration>();
        if (providers != null)
            foreach (var provider in providers)
            {
                // Providers are awaited one at a time, in sequence order, and their results are
                // appended in that order; a null result is skipped.
                var enumerations = await provider.GetEnumerationAsync(enumType).ConfigureAwait(false);
                if (enumerations != null)
                {
                    result.AddRange(enumerations);
                }
            }

        if (!string.IsNullOrWhiteSpace(filter))
        {
            // The text filter is an ordinal, case-sensitive substring match on Name or
            // Description, evaluated lazily when the result is enumerated.
            return result.Where(x => x.Name.Contains(filter) || x.Description.Contains(filter));
        }

        // With no providers or no matches, an empty list is returned, never null.
        return result;
    }
}
