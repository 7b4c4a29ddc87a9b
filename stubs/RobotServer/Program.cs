// Starts the stand-in robot server: dotnet run --project stubs/RobotServer -- --port 5299
//   [--dingtalk-secret SECRET] [--feishu-secret SECRET]; it runs until it is stopped.
var options = new Dictionary<string, string>();
for (var i = 0; i + 1 < args.Length; i += 2)
{
    options[args[i]] = args[i + 1];
}

using var server = new RobotServer.RobotServer(int.Parse(options.GetValueOrDefault("--port", "0")),
    options.GetValueOrDefault("--dingtalk-secret"), options.GetValueOrDefault("--feishu-secret"));
Console.WriteLine($"robot server listening on http://127.0.0.1:{server.Port}/");
await Task.Delay(Timeout.Infinite);
