/*
 * Integration tests for the Dingtalk, Feishu and Weixin notice providers. They send real HTTP
 * requests to a local RobotServer, which imitates each robot endpoint, checks signatures and
 * records what it accepts. xUnit creates a new class instance for each test, so every test gets
 * its own server, and Accepted holds only that test's messages. Notices builds a fresh container
 * from in-memory configuration that points every webhook at the server; its secrets and port can
 * be overridden to provoke failures.
 */
using System.Security.Cryptography;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Dingtalk.Provider;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Feishu.Provider;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Extensions;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Messages;
using TALDAREN.Plugin.MesSuite.Abstractions.Notices.Weixin.Provider;

namespace TALDAREN.Plugin.MesSuite.Abstractions.Tests;

public sealed class NoticeTests : IDisposable
{
    /// <summary>
    /// The server starts with the same secrets that Notices uses by default, so signed requests
    /// validate unless a test overrides them.
    /// </summary>
    private readonly RobotServer.RobotServer robots = new(dingtalkSecret: "SECding", feishuSecret: "fei");

    public void Dispose() => robots.Dispose();

    /// <summary>
    /// When port is given, it replaces the server's own port in every webhook.
    /// </summary>
    private IServiceProvider Notices(string dingtalkSecret = "SECding", string feishuSecret = "fei", string port = null)
    {
        var robot = $"http://127.0.0.1:{port ?? robots.Port.ToString()}";
        // The 60-second interval is the window in which a repeated title is held back, which is
        // far longer than any test runs.
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["Notice:IntervalSeconds"] = "60",
            ["Notice:DingTalk:WebHook"] = $"{robot}/robot/send?access_token=t",
            ["Notice:DingTalk:Secret"] = dingtalkSecret,
            ["Notice:Feishu:WebHook"] = $"{robot}/open-apis/bot/v2/hook/t",
            ["Notice:Feishu:Secret"] = feishuSecret,
            ["Notice:Weixin:WebHook"] = $"{robot}/cgi-bin/webhook/send?key=k",
        }).Build();
        return new ServiceCollection().AddNotice(configuration).BuildServiceProvider();
    }

    /// <summary>
    /// Titles are random because held-back titles are remembered beyond a single container, as the
    /// last test shows.
    /// </summary>
    private static string Title() => Guid.NewGuid().ToString("N");

    [Fact]
    public async Task Alerts_reach_each_robot_signed_and_come_back_accepted()
    {
        var notices = Notices();
        string[] titles = [Title(), Title(), Title(), Title()];
        // This second container has empty configuration and sets the Weixin webhook only through
        // the UseWeixin callback.
        var configured = new ServiceCollection().AddNotice(new ConfigurationBuilder().Build(),
            x => x.UseWeixin(w => w.WebHook = $"http://127.0.0.1:{robots.Port}/cgi-bin/webhook/send?key=k")).BuildServiceProvider();

        var answers = new[]
        {
            await notices.GetRequiredService<IDingtalkProvider>().SendAsync(titles[0], "line stopped"),
            await notices.GetRequiredService<IFeishuProvider>().SendAsync(titles[1], "line stopped"),
            await notices.GetRequiredService<IWeixinProvider>().SendAsync(titles[2], "line stopped"),
            await configured.GetRequiredService<IWeixinProvider>().SendAsync(titles[3], "line stopped"),
        };

        // Each send is awaited before the next one starts, so Accepted lists the messages in send
        // order.
        Assert.All(answers, x => Assert.True(x.IsSuccess, x.ErrMsg));
        Assert.Equal(["dingtalk", "feishu", "weixin", "weixin"], robots.Accepted.Select(x => x.Robot));
        // SendAsync is expected to deliver the title, a newline, then the body, all as a text
        // message.
        Assert.Equal(titles.Select(x => $"text {x}\nline stopped"), robots.Accepted.Select(x => $"{x.Type} {x.Text}"));
    }

    [Fact]
    public async Task Every_message_kind_reaches_its_robot()
    {
        var notices = Notices();
        var dingtalk = notices.GetRequiredService<IDingtalkProvider>();
        var weixin = notices.GetRequiredService<IWeixinProvider>();
        // The image is sent as base64 together with the lowercase hex MD5 of the same bytes. The
        // server reports the decoded size, 3 bytes.
        var image = new byte[] { 1, 2, 3 };

        var answers = new[]
        {
            await dingtalk.SendTextAsync("plain"),
            await dingtalk.SendMarkdownAsync("T", "**bold**"),
            await dingtalk.SendActionCardAsync("Card", "see more", "open", "http://127.0.0.1/x", "1"),
            await weixin.SendMarkdownMessageAsync(Title(), "# heading"),
            await weixin.SendImageMessageAsync(Title(), Convert.ToBase64String(image), Convert.ToHexString(MD5.HashData(image)).ToLowerInvariant()),
            await weixin.SendNewsMessageAsync(Title(), "news", "about", "http://127.0.0.1/n", "http://127.0.0.1/p.png"),
            await weixin.SendNewsMessageAsync(Title(), [new NewsContent { title = "a" }, new NewsContent { title = "b" }]),
        };

        Assert.All(answers, x => Assert.True(x.IsSuccess, x.ErrMsg));
        // The server records action cards by their text, and multi-article news by the article
        // titles joined with "; ".
        Assert.Equal(["text plain", "markdown **bold**", "actionCard see more", "markdown # heading", "image 3 bytes", "news news", "news a; b"],
            robots.Accepted.Select(x => $"{x.Type} {x.Text}"));
    }

    [Fact]
    public async Task A_robots_refusal_or_no_answer_comes_back_as_a_failed_response()
    {
        // Secrets that differ from the server's make it refuse the Dingtalk and Feishu signatures.
        var wrongSecrets = Notices(dingtalkSecret: "SECother", feishuSecret: "other");
        var dingtalk = await wrongSecrets.GetRequiredService<IDingtalkProvider>().SendTextAsync("x");
        var feishu = await wrongSecrets.GetRequiredService<IFeishuProvider>().SendAsync(Title(), "x");
        // An empty Feishu secret sends the request unsigned, and the server refuses it with the
        // same code as a wrong signature.
        var unsigned = await Notices(feishuSecret: "").GetRequiredService<IFeishuProvider>().SendAsync(Title(), "x");
        // A checksum that does not match the image gets its own refusal code.
        var badImage = await wrongSecrets.GetRequiredService<IWeixinProvider>().SendImageMessageAsync(Title(), Convert.ToBase64String([1]), "00");
        // When the request cannot reach a server, the provider is expected to return a failed
        // response with a message instead of throwing.
        var unreachable = await Notices(port: "1").GetRequiredService<IWeixinProvider>().SendAsync(Title(), "x");

        Assert.Equal((310000, "sign not match"), (dingtalk.ErrCode, dingtalk.ErrMsg));
        Assert.Equal(19021, feishu.ErrCode);
        Assert.Equal(19021, unsigned.ErrCode);
        Assert.Equal(301019, badImage.ErrCode);
        Assert.False(badImage.IsSuccess);
        Assert.False(unreachable.IsSuccess);
        Assert.NotEmpty(unreachable.ErrMsg);
        // Nothing refused or failed is recorded as accepted.
        Assert.Empty(robots.Accepted);
    }

    [Fact]
    public async Task A_repeated_title_is_held_back_within_the_interval()
    {
        // The two providers come from separate containers, yet the Weixin send with the Feishu
        // title is still held back, so the memory of recent titles spans containers.
        var feishu = Notices().GetRequiredService<IFeishuProvider>();
        var weixin = Notices().GetRequiredService<IWeixinProvider>();
        var title = Title();

        // An exception body is sent as its message, after the title.
        await feishu.SendAsync(title, new InvalidOperationException("jam"));
        var repeated = await feishu.SendAsync(title, "again");
        await weixin.SendMarkdownMessageAsync(title, "held back too");
        await weixin.SendMarkdownMessageAsync(Title(), "other title");

        // A held-back send still reports success.
        Assert.True(repeated.IsSuccess);
        // Only the first send with the shared title and the differently titled message arrive.
        // TrimEnd ignores any trailing whitespace after the text.
        Assert.Equal([$"{title}\njam", "other title"], robots.Accepted.Select(x => x.Text.TrimEnd()));
    }
}
