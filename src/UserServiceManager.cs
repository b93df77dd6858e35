/*
 * Adds or removes this program in the current user's Windows Run key, so it starts at logon with a
 * --background argument.
 */
using System;
using System.Diagnostics;

namespace SolreDex;

internal static class UserServiceManager
{
    private const string RunKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";
    private const string ValueName = "JALROVEX-Sync";

    public static void SetInstalled(bool installed)
    {
        using var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RunKeyPath, true)
            ?? throw new InvalidOperationException("The Windows user startup settings could not be opened.");
        if (installed)
        {
            // Falls back to the main module path when ProcessPath is null; the quotes keep paths
            // with spaces intact.
            var executable = Environment.ProcessPath ?? Process.GetCurrentProcess().MainModule?.FileName
                ?? throw new InvalidOperationException("The JALROVEX-Sync program path could not be determined.");
            key.SetValue(ValueName, $"\"{executable}\" --background", Microsoft.Win32.RegistryValueKind.String);
        }
        else
        {
            // Passing false suppresses the exception when the value is absent, so removing twice
            // does nothing.
            key.DeleteValue(ValueName, false);
        }
    }
}
