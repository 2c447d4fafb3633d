/*
 * Tests the two menu scripts by running one frame through Program.Main with chosen arguments and
 * checking the text the stubs print. Frame captures that console output. A link counts as opened
 * when an OpenURL line appears, and buttons are counted from their printed lines.
 */
using System;
using System.IO;
using Xunit;

public class MenuTests
{
    const string Landing = "OpenURL http://studio.example/landingpage960x600.html";

    static string Frame(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString();
    }

    static void OpensStorePage(string frame)
    {
        Assert.Contains("OpenURL", frame);
        Assert.DoesNotContain(Landing, frame);
    }

    [Fact]
    public void MainMenuLinksOpenTheirPages()
    {
        Assert.Contains(Landing, Frame("MainMenuGui", "0", "300,570"));
        OpensStorePage(Frame("MainMenuGui", "0", "600,570"));
    }

    [Theory]
    [InlineData("0", "480,540", 1)]
    [InlineData("1", "100,540", 2)]
    [InlineData("3", "480,540", 2)]
    public void EachSceneShowsItsLinks(string scene, string badge, int buttons)
    {
        var frame = Frame("menuGooglePlay", scene, badge);
        // Split gives one more piece than there are matches, so two printed buttons give three
        // pieces and a count of 2.
        Assert.Equal(buttons, frame.Split("Button").Length - 1);
        OpensStorePage(frame);
        if (buttons == 2) Assert.Contains(Landing, Frame("menuGooglePlay", scene, "800,540"));
    }

    [Theory]
    [InlineData("MainMenuGui")]
    [InlineData("menuGooglePlay")]
    public void EscapeQuits(string script)
    {
        Assert.Contains("Quit", Frame(script, "1", "Escape"));
        Assert.DoesNotContain("Quit", Frame(script, "1"));
    }

    [Fact]
    public void LinksHideWhereTheyDoNotBelong()
    {
        Assert.DoesNotContain("image", Frame("MainMenuGui", "0", "Android"));
        Assert.DoesNotContain("image", Frame("menuGooglePlay", "1", "Android"));
        // An empty frame means nothing was drawn or opened once a GameOverGO object is in the
        // scene.
        Assert.Equal("", Frame("MainMenuGui", "0", "300,570", "GameOverGO"));
        Assert.Equal("", Frame("menuGooglePlay", "2", "480,540"));
    }
}
