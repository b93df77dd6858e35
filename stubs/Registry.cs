// Stands in for the Windows registry off Windows: keys are folders, values files.
using System;
using System.IO;

namespace Microsoft.Win32;

public static class Registry
{
    public static RegistryKey CurrentUser => new(Environment.GetEnvironmentVariable("HOME") + "/.registry");
}

public class RegistryKey(string path) : IDisposable
{
    // As on Windows, a missing key is not created.
    public RegistryKey OpenSubKey(string name, bool writable)
    {
        var folder = Path.Combine(path, name.Replace('\\', '/'));
        return Directory.Exists(folder) ? new(folder) : null;
    }

    public void SetValue(string name, object value, RegistryValueKind kind) =>
        File.WriteAllText(Path.Combine(path, name), value.ToString());

    // File.Delete ignores a missing file, as false asks.
    public void DeleteValue(string name, bool throwOnMissingValue) => File.Delete(Path.Combine(path, name));

    public void Dispose() { }
}
