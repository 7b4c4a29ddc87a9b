// Stand-in for the DingTalk, Feishu and WeCom (Weixin) chat robots' webhook servers, which cannot
// be reached from here. It listens on 127.0.0.1 and does the robots' work for the three webhook
// paths: it checks a robot's signature where it was given that robot's secret, checks that each
// message has a known type with its content, prints one line for each accepted message, and
// answers in that robot's own JSON. Error codes are this stand-in's own.
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace RobotServer;

/// <summary>
/// One message a robot accepted: the robot, the message type and its text.
/// </summary>
public record AcceptedMessage(string Robot, string Type, string Text);

public sealed class RobotServer : IDisposable
{
    private const string FeishuPath = "/open-apis/bot/v2/hook/";

    private readonly HttpListener listener = new HttpListener();
    private readonly string dingtalkSecret;
    private readonly string feishuSecret;

    /// <summary>
    /// Starts listening at once; port 0 takes a free loopback port.
    /// </summary>
    public RobotServer(int port = 0, string dingtalkSecret = null, string feishuSecret = null)
    {
        if (port == 0)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
        }

        Port = port;
        this.dingtalkSecret = dingtalkSecret;
        this.feishuSecret = feishuSecret;
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        _ = Task.Run(ServeAsync);
    }

    public int Port { get; }

    public ConcurrentQueue<AcceptedMessage> Accepted { get; } = new();

    public void Dispose() => listener.Close();

    private async Task ServeAsync()
    {
        while (true)
        {
            HttpListenerContext context;
            try
            {
                context = await listener.GetContextAsync();
            }
            catch (Exception e) when (e is HttpListenerException or ObjectDisposedException)
            {
                return;
            }

            using var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8);
            var answer = Handle(context.Request.Url!.AbsolutePath, context.Request.QueryString, await reader.ReadToEndAsync());
            context.Response.StatusCode = answer == null ? 404 : 200;
            context.Response.ContentType = "application/json; charset=utf-8";
            await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(answer ?? string.Empty));
            context.Response.Close();
        }
    }

    private string Handle(string path, NameValueCollection query, string body)
    {
        JsonObject message;
        try
        {
            message = JsonNode.Parse(body) as JsonObject;
        }
        catch (JsonException)
        {
            message = null;
        }

        if (path == "/robot/send")
        {
            if (string.IsNullOrEmpty(query["access_token"])) return Answer("dingtalk", 300001, "token is not exist");
            // DingTalk: sign = Base64(HmacSHA256(key: secret, data: timestamp + "\n" + secret)).
            if (dingtalkSecret != null && query["sign"] != Sign(dingtalkSecret, $"{query["timestamp"]}\n{dingtalkSecret}"))
                return Answer("dingtalk", 310000, "sign not match");
            var type = Text(message?["msgtype"]);
            return Accept("dingtalk", type, type switch
            {
                "text" => Text(message["text"]?["content"]),
                "markdown" => Text(message["markdown"]?["text"]),
                "actionCard" => Text(message["actionCard"]?["text"]),
                _ => null
            }, 40035);
        }

        if (path.StartsWith(FeishuPath) && path.Length > FeishuPath.Length)
        {
            // Feishu: sign = Base64(HmacSHA256(key: timestamp + "\n" + secret, data: empty)).
            var timestamp = Text(message?["timestamp"]);
            if (feishuSecret != null && Text(message?["sign"]) != Sign($"{timestamp}\n{feishuSecret}", string.Empty))
                return Answer("feishu", 19021, "sign match fail or timestamp is not within one hour from current time");
            var type = Text(message?["msg_type"]);
            return Accept("feishu", type, type == "text" ? Text(message["content"]?["text"]) : null, 9499);
        }

        if (path == "/cgi-bin/webhook/send")
        {
            if (string.IsNullOrEmpty(query["key"])) return Answer("weixin", 93000, "invalid webhook url");
            var type = Text(message?["msgtype"]);
            if (type == "image")
            {
                var image = ImageBytes(Text(message["image"]?["base64"]));
                var md5 = image == null ? null : Convert.ToHexString(MD5.HashData(image));
                if (md5 == null || !md5.Equals(Text(message["image"]?["md5"]), StringComparison.OrdinalIgnoreCase))
                    return Answer("weixin", 301019, "image base64 or md5 not match");
                return Accept("weixin", type, $"{image.Length} bytes", 40008);
            }

            return Accept("weixin", type, type switch
            {
                "text" => Text(message["text"]?["content"]),
                "markdown" => Text(message["markdown"]?["content"]),
                "news" => string.Join("; ", (message["news"]?["articles"] as JsonArray ?? []).Select(x => Text(x?["title"]))),
                _ => null
            }, 40008);
        }

        return null;
    }

    /// <summary>
    /// Takes a message with a known type and non-blank content, else answers the error code.
    /// </summary>
    private string Accept(string robot, string type, string text, int errorCode)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return Answer(robot, errorCode, type == null ? "missing or unknown message type" : $"empty content for {type}");
        }

        Accepted.Enqueue(new AcceptedMessage(robot, type, text));
        Console.WriteLine($"{robot} {type}: {text.ReplaceLineEndings(" | ")}");
        return Answer(robot, 0, robot == "feishu" ? "success" : "ok");
    }

    private static string Answer(string robot, int code, string message) => robot == "feishu"
        ? new JsonObject { ["code"] = code, ["msg"] = message }.ToJsonString()
        : new JsonObject { ["errcode"] = code, ["errmsg"] = message }.ToJsonString();

    private static string Sign(string key, string data)
        => Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(key), Encoding.UTF8.GetBytes(data)));

    private static string Text(JsonNode node) => node is JsonValue value && value.TryGetValue<string>(out var text) ? text : null;

    private static byte[] ImageBytes(string base64)
    {
        try
        {
            return base64 == null ? null : Convert.FromBase64String(base64);
        }
        catch (FormatException)
        {
            return null;
        }
    }
}
