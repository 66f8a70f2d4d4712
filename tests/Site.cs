using System.Diagnostics;
using System.Text.Json;

namespace Program.Tests;

/// <summary>
/// Starts the site with ./start on a port of its own, waits until the home page answers (the first
/// request compiles the pages), and stops the whole process tree at the end.
/// </summary>
public sealed class Site : IDisposable
{
    const string Port = "8190";
    public readonly HttpClient Http = new() { BaseAddress = new Uri($"http://127.0.0.1:{Port}/"), Timeout = TimeSpan.FromMinutes(5) };
    public readonly JsonElement Catalogue;
    readonly Process server;

    public Site()
    {
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "start"))) root = Path.GetDirectoryName(root.TrimEnd('/'))!;
        Catalogue = JsonDocument.Parse(File.ReadAllText(Path.Combine(root, "site/App_Data/products.json"))).RootElement;
        var start = new ProcessStartInfo(Path.Combine(root, "start")) { WorkingDirectory = root };
        start.Environment["PORT"] = Port;
        server = Process.Start(start)!;
        for (var until = DateTime.Now.AddMinutes(10); ; Thread.Sleep(1000))
        {
            if (server.HasExited || DateTime.Now > until)
            {
                Dispose();
                throw new Exception("the site did not answer");
            }
            try
            {
                if (Http.GetAsync("").Result.IsSuccessStatusCode) return;
            }
            catch (AggregateException) { }
        }
    }

    public void Dispose()
    {
        if (!server.HasExited) server.Kill(entireProcessTree: true);
        server.WaitForExit();
    }
}
