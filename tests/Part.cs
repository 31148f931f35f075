using System.Diagnostics;
using System.Text;

// Parts share ports and the files in bin/, so no two tests run at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A built part started from bin/ under mono, as a reader starts it; its output is collected as
/// it comes.
/// </summary>
sealed class Part : IDisposable
{
    public static readonly string Bin = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../bin"));

    readonly Process process;
    readonly StringBuilder output = new StringBuilder();

    public Part(string name, string args = "")
    {
        var start = new ProcessStartInfo("mono", $"{name}.exe {args}")
        {
            WorkingDirectory = Bin,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            StandardOutputEncoding = Encoding.UTF8,
            StandardErrorEncoding = Encoding.UTF8,
        };
        start.Environment["LANG"] = "C.UTF-8";
        process = new Process { StartInfo = start };
        process.OutputDataReceived += (_, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
        process.ErrorDataReceived += (_, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
        process.Start();
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
    }

    public string Output { get { lock (output) return output.ToString(); } }

    public int Id => process.Id;

    /// <summary>Runs a part to its end with the given standard input and returns what it printed.</summary>
    public static string Run(string name, string args = "", string input = "", int seconds = 60)
    {
        using var part = new Part(name, args);
        part.Type(input);
        return part.Exit(seconds);
    }

    public void Type(string text)
    {
        process.StandardInput.Write(text);
        process.StandardInput.Flush();
    }

    /// <summary>Waits until the output holds text; false after the given seconds.</summary>
    public bool WaitFor(string text, int seconds = 30)
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (!Output.Contains(text))
        {
            if (DateTime.Now > until) return false;
            Thread.Sleep(100);
        }
        return true;
    }

    /// <summary>Closes standard input, waits for the end and returns all the part printed.</summary>
    public string Exit(int seconds = 60)
    {
        process.StandardInput.Close();
        Assert.True(process.WaitForExit(seconds * 1000), "still running: " + Output);
        process.WaitForExit();
        return Output;
    }

    public void Dispose()
    {
        if (!process.HasExited) process.Kill(true);
        process.Dispose();
    }
}
