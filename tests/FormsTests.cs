using System.Diagnostics;
using System.Text.RegularExpressions;

/// <summary>
/// The Windows Forms parts under Xvfb: windows are found with xdotool by title (the top-level
/// windows that are shown), clicked or answered with Enter; the window is closed by ending the part.
/// </summary>
public class FormsTests
{
    static string Xdotool(string args)
    {
        using var xdotool = Process.Start(new ProcessStartInfo("xdotool", args) { RedirectStandardOutput = true, RedirectStandardError = true });
        string output = xdotool.StandardOutput.ReadToEnd();
        xdotool.WaitForExit();
        return output;
    }

    /// <summary>The shown top-level windows whose title matches, waiting until there are count of them.</summary>
    static string[] Windows(string title, int count = 1)
    {
        for (int i = 0; i < 300; i++)
        {
            string[] found = Xdotool($"search --onlyvisible --maxdepth 1 --name \"{title}\"").Split('\n', StringSplitOptions.RemoveEmptyEntries);
            if (found.Length == count) return found;
            Thread.Sleep(100);
        }
        throw new TimeoutException($"{count} windows titled {title}");
    }

    /// <summary>
    /// Answers the message box with Enter: the newest window with no title, beside the others that
    /// have none (the root window, 046's form).
    /// </summary>
    static void Answer(int others = 1)
    {
        string box = Windows("^$", others + 1).Last();
        Xdotool($"windowfocus {box}");
        Xdotool("key Return");
        for (int i = 0; i < 100 && Xdotool("search --onlyvisible --maxdepth 1 --name \"^$\"").Contains(box); i++)
            Thread.Sleep(100);
    }

    /// <summary>A click on the form (046) or on its button (082) shows a message box.</summary>
    [Theory]
    [InlineData("046_part", "^$", 2)]
    [InlineData("082_part", "^Hello  World!!$", 1)]
    public void ClickShowsMessageBox(string part, string title, int untitled)
    {
        using var form = new Part(part);
        int titled = title == "^$" ? untitled : 1;
        string window = Windows(title, titled).Last();
        Xdotool($"mousemove --window {window} 20 10 click 1");
        Answer(untitled);
        Assert.Single(Windows(title, titled), window);
    }

    /// <summary>057's button has no handler: a click shows no message box and the window stays.</summary>
    [Fact]
    public void ControlsShowNothing()
    {
        using var form = new Part("057_part");
        string window = Windows("^Hello  World!!$").Single();
        Xdotool($"mousemove --window {window} 20 10 click 1");
        Thread.Sleep(1000);
        Assert.Single(Windows("^$"));
        Assert.Equal(window, Windows("^Hello  World!!$").Single());
    }

    [Theory]
    [InlineData("061_part", "^$", 2)]
    [InlineData("101_FormApp", "^Hello World!$", 1)]
    public void ShowsWindow(string part, string title, int count)
    {
        using var form = new Part(part);
        Assert.Contains("Geometry: 292x273", Xdotool($"getwindowgeometry {Windows(title, count).Last()}"));
    }

    /// <summary>
    /// The workers wait on the event that each answered message box sets: after each answer, as
    /// many workers as given have counted to 19, and none before the first.
    /// </summary>
    [Theory]
    [InlineData("119_part", 2)]
    [InlineData("190_part", 1, 2)]
    [InlineData("205_part", 1, 1, 2)]
    public void BoxesReleaseWorkers(string part, params int[] finished)
    {
        using var program = new Part(part);
        Windows("^$", 2);
        Assert.DoesNotContain(":0\t", program.Output);
        foreach (int workers in finished)
        {
            Answer();
            for (int i = 0; i < 100 && Regex.Matches(program.Output, @"\d+:19\t").Count < workers; i++)
                Thread.Sleep(100);
            Assert.Equal(workers, Regex.Matches(program.Output, @"\d+:19\t").Count);
        }
        program.Exit(30);
    }
}
