using System.Runtime.CompilerServices;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests;

/// <summary>
/// Points the library's app settings at a folder of the test run's own before anything reads them.
/// </summary>
static class Settings
{
    public static readonly string Folder = Path.Combine(Path.GetTempPath(), "backend-tests-" + Guid.NewGuid().ToString("N"));

    /// <summary>A free loopback port, for the stand-in of the service-management server.</summary>
    public static readonly int Port = FreePort();

    [ModuleInitializer]
    internal static void Write()
    {
        Directory.CreateDirectory(Folder);
        var config = Path.Combine(Folder, "test.config");
        File.WriteAllText(config, $"""
            <?xml version="1.0" encoding="utf-8"?>
            <configuration>
              <appSettings>
                <add key="JsonPath" value="{Folder}" />
                <add key="QuameniaUrl" value="http://127.0.0.1:{Port}/" />
                <add key="APIToken" value="test-token" />
              </appSettings>
            </configuration>
            """);
        AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", config);
        AppDomain.CurrentDomain.ProcessExit += (_, _) => Directory.Delete(Folder, true);
    }

    static int FreePort()
    {
        var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        listener.Start();
        var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>Empties the table folder, as on a fresh install.</summary>
    public static void FreshTables()
    {
        var tables = Path.Combine(Folder, "Json");
        if (Directory.Exists(tables)) Directory.Delete(tables, true);
    }
}
