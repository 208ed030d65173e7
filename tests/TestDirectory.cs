using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The repository's folders for the tests, and the test directory the mail lookups ask (tests/directory/start: slapd on 127.0.0.1).
public static class TestDirectory
{
    public static string Root()
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "ZeroTouch.sln")))
        {
            root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
        }
        return root;
    }

    public static void Start()
    {
        using (Process start = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root(), "tests", "directory", "start")) { UseShellExecute = false }))
        {
            start.WaitForExit();
            Assert.Equal(0, start.ExitCode);
        }
    }
}
