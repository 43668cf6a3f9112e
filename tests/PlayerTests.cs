/*
 * Tests run Player.Main over a redirected console: each input line is one frame, and each printed
 * line holds the four markers' positions and scales, or a log message.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// One class, so no two tests share the console at once.
public class PlayerTests
{
    const string Start = "TL (-1, 1, 0) (1, 1, 1) TR (1, 1, 0) (1, 1, 1) BL (-1, -1, 0) (1, 1, 1) BR (1, -1, 0) (1, 1, 1)";

    static string[] Run(string input)
    {
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Player.Main();
        // Splitting with RemoveEmptyEntries drops the empty piece after the last newline, so the
        // array holds only printed lines.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void StartPlacesMarkers()
    {
        Assert.Equal(new[] { Start }, Run(""));
    }

    [Theory]
    [InlineData("1", "TL (-2, 2, 0) (1.1, 1.1, 1) TR (2, 2, 0) (1.1, 1.1, 1) BL (-2, -2, 0) (1.1, 1.1, 1) BR (2, -2, 0) (1.1, 1.1, 1)")]
    [InlineData("-1", Start)]
    [InlineData("0.5\n-0.7", Start)]
    public void VerticalAxisZooms(string input, string last)
    {
        Assert.Equal(last, Run(input).Last());
    }

    [Fact]
    public void UpStopsAtBound()
    {
        Assert.Contains("TR (50, 50, 0)", Run(string.Concat(Enumerable.Repeat("1\n", 60))).Last());
    }

    [Fact]
    public void QLogsAndQuits()
    {
        // "q" fails to parse, so the axis is 0 that frame; the quit flag ends the loop before "1"
        // is read, leaving three lines.
        Assert.Equal(new[] { Start, "Q-key pressed: Quiting Application", Start }, Run("q\n1"));
    }
}
