/*
 * Test helper that starts a program from the solution's bin folder and waits for it to end. The
 * server settings go only into the child's environment, so the test process's own variables are
 * left as they are. Entries passed to RunWith are applied last and override those defaults. Bin is
 * located by walking up from the test assembly's folder to the one holding Backend.slnx.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

// Runs a built program as a user does, `mono bin/<Program>.exe <arguments>`, with the settings
// pointing at this machine.
static class Programs
{
    public const string Url = "http://localhost:18088";

    public static readonly string Bin = Path.Combine(FindRoot(AppDomain.CurrentDomain.BaseDirectory), "bin");

    public static (int Code, string Output) Run(string program, params string[] args)
    {
        return RunWith(new Dictionary<string, string>(), program, args);
    }

    public static (int Code, string Output) RunWith(Dictionary<string, string> settings, string program, params string[] args)
    {
        var start = new ProcessStartInfo("mono", Quote(Path.Combine(Bin, program + ".exe")) + " " + string.Join(" ", args.Select(Quote)))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        start.EnvironmentVariables["ZALLALIO_URL"] = Url;
        start.EnvironmentVariables["ZALLALIO_ADMIN_USER"] = "admin";
        start.EnvironmentVariables["ZALLALIO_ADMIN_PASS"] = "secret";
        foreach (var setting in settings)
            start.EnvironmentVariables[setting.Key] = setting.Value;
        using (var process = Process.Start(start))
        {
            // Reading all output before WaitForExit keeps a child that fills the pipe buffer from
            // blocking forever.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return (process.ExitCode, output);
        }
    }

    static string Quote(string arg)
    {
        // For example a"b becomes "a\"b".
        return "\"" + arg.Replace("\"", "\\\"") + "\"";
    }

    static string FindRoot(string folder)
    {
        // TrimEnd is needed because BaseDirectory ends in a separator, and GetDirectoryName of
        // "x/y/" returns "x/y" itself rather than the parent "x".
        return File.Exists(Path.Combine(folder, "Backend.slnx")) ? folder : FindRoot(Path.GetDirectoryName(folder.TrimEnd('/', '\\')));
    }
}
