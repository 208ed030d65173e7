using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The repository's folders for the tests, the test directory the mail lookups ask (tests/directory/start: slapd on 127.0.0.1),
// and what a program under test prints.
public static class TestDirectory
{
    public static string Root()
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        // Walks up from the test binaries to the folder that holds ZeroTouch.sln.
        while (!File.Exists(Path.Combine(root, "ZeroTouch.sln")))
        {
            // Without TrimEnd, a path ending in a separator would give the same folder back, not
            // its parent.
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

    // What the program wrote to the console while it ran.
    public static string Output(Action program)
    {
        // Console.Out is restored in finally. If the program throws, the exception propagates and
        // the captured text is not returned.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            program();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    // What the example host printed for this command line.
    public static string Run(params string[] args)
    {
        return Output(() => Example.Program.Main(args));
    }
}
