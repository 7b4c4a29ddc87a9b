// The library's one short example: a caller that registers the defaults and the chat-robot
// notices, then uses them. The robots' webhooks point at the stand-in robot server on 127.0.0.1;
// its port is the first argument (bash example/run.sh starts both).
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using TALDAREN.Plugin.MesSuite.Abstractions;
using TALDAREN.Plugin.MesSuite.Abstractions.Enums;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Provider;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Provider;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Provider;

// The port comes from the first argument and falls back to 5299 when there is none. Every webhook
// below is built on this address, so it must match the port the robot server listens on.
var robot = $"http://127.0.0.1:{(args.Length > 0 ? args[0] : "5299")}";
// IntervalSeconds 10 is the per-title hold-back for alerts. DingTalk and Feishu get secrets, while
// WeCom has none. The access_token and key query parameters are required by RobotServer: without
// them it refuses DingTalk and WeCom calls.
var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
{
    ["Notice:IntervalSeconds"] = "10",
    ["Notice:DingTalk:WebHook"] = $"{robot}/robot/send?access_token=example",
    ["Notice:DingTalk:Secret"] = "SECdingtalk-example",
    ["Notice:Feishu:WebHook"] = $"{robot}/open-apis/bot/v2/hook/example",
    ["Notice:Feishu:Secret"] = "feishu-example",
    ["Notice:Weixin:WebHook"] = $"{robot}/cgi-bin/webhook/send?key=example",
}).Build();

// AbilityTypeProvider is added as one more IEnumerationProvider, so GetServices below returns it
// together with any provider registered before it.
var services = new ServiceCollection()
    .TryAddMesSuite()
    .AddNotice(configuration)
    .AddSingleton<IEnumerationProvider, AbilityTypeProvider>()
    .BuildServiceProvider();

Console.WriteLine($"entry result: {await services.GetRequiredService<IEntryResultProvider>().GetEntryResultAsync("OK")}");
Console.WriteLine($"print check: {await services.GetRequiredService<IPrintService>().CheckAsync("127.0.0.1", "printer")}");
Console.WriteLine($"project id: '{services.GetRequiredService<ICMSProjectAccessor>().GetProjectId()}'");
// GetDatabaseSuffix is static and needs no service from the container.
Console.WriteLine($"database of __TraceManagementHistory: {TALDARENPluginMesSuiteOptions.GetDatabaseSuffix("__TraceManagementHistory")}");

// Every registered enumeration provider is asked for AbilityType entries, with 重码 as the filter
// text.
var detections = await services.GetServices<IEnumerationProvider>().GetEnumerationAsync(nameof(AbilityType), filter: "重码");
Console.WriteLine($"AbilityType matching 重码: {string.Join(", ", detections.Select(x => $"{x.Value} {x.Name}"))}");

// Each of the three sends uses a different title, so the per-title hold-back never holds one of
// them back in a single run.
Console.WriteLine($"dingtalk: {Show(await services.GetRequiredService<IDingtalkProvider>().SendAsync("Line PLA", "station PLA_GX1 stopped"))}");
Console.WriteLine($"feishu: {Show(await services.GetRequiredService<IFeishuProvider>().SendAsync("Line PLB", "station PLB_GX11 stopped"))}");
Console.WriteLine($"weixin: {Show(await services.GetRequiredService<IWeixinProvider>().SendMarkdownMessageAsync("Line PLC", "**PLC_GX21** back in production"))}");

// A refused notice makes the example exit with 1.
static string Show(TALDAREN.Plugin.MesSuite.Abstractions.Notices.Core.Models.EasyNoticeSendResponse response)
{
    // The OR only ever sets the exit code, never clears it. For example, accepted, refused,
    // accepted gives 0|1|0 = 1.
    Environment.ExitCode |= response.IsSuccess ? 0 : 1;
    return response.IsSuccess ? "accepted" : $"refused {response.ErrCode} {response.ErrMsg}";
}

/// <summary>
/// The caller's own enumeration provider, serving AbilityType.
/// </summary>
class AbilityTypeProvider : IEnumerationProvider
{
    /// <summary>
    /// The name this provider goes by among the other enumeration providers.
    /// </summary>
    public string ProviderName => "ability";

    /// <summary>
    /// For any other type it returns a completed task that holds null, not an empty list.
    /// </summary>
    public Task<IEnumerable<Enumeration>> GetEnumerationAsync(string enumType)
        => Task.FromResult(enumType == nameof(AbilityType) ? Enumeration.GetAllIntegerEnumeration<AbilityType>() : null);
}
