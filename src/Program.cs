/*
 * Runs one install or uninstall through UserServiceManager.SetInstalled, chosen by a single
 * argument, and reports the outcome as exit code 0, 1 or 2.
 */
using System;

namespace SolreDex;

internal static class Program
{
    static int Main(string[] args)
    {
        // Two arguments, or none, fail this list pattern.
        if (args is not ["--install" or "--uninstall"])
        {
            Console.Error.WriteLine("Usage: SolreDex --install | --uninstall");
            return 2;
        }
        try
        {
            UserServiceManager.SetInstalled(args[0] == "--install");
            return 0;
        }
        catch (InvalidOperationException e)
        {
            // Its messages are meant for the user.
            Console.Error.WriteLine(e.Message);
            return 1;
        }
    }
}
