using System.Runtime.CompilerServices;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests;

/// <summary>
/// Points the library's app settings at a folder of the test run's own before anything reads them.
/// </summary>
static class Settings
{
    public static readonly string Folder = Path.Combine(Path.GetTempPath(), "backend-tests-" + Guid.NewGuid().ToString("N"));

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
              </appSettings>
            </configuration>
            """);
        AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", config);
        AppDomain.CurrentDomain.ProcessExit += (_, _) => Directory.Delete(Folder, true);
    }

    /// <summary>Empties the table folder, as on a fresh install.</summary>
    public static void FreshTables()
    {
        var tables = Path.Combine(Folder, "Json");
        if (Directory.Exists(tables)) Directory.Delete(tables, true);
    }
}
