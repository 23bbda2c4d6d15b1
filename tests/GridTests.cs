/*
 * Drives tiles through Example: build a row, tap tiles by index, run frames, then compare the
 * printed state.
 */
using Xunit;

public class GridTests
{
    [Theory]
    [InlineData("wbp", "", 0, "white:0 black:1 right:1 hits 0 misses 0")]
    [InlineData("b", "0", 30, "black:1 hits 1 misses 0")]
    [InlineData("l", "0", 28, "wrong:0.05 hits 0 misses 1")]
    [InlineData("wl", "01", 29, "wrong:0.05 black:1 hits 0 misses 2")]
    public void TapsAndFrames(string marks, string taps, int frames, string shown)
    {
        Grid[] row = Example.Row(marks);
        foreach (char tap in taps)
        {
            // Subtracting '0' turns a digit into an index, so taps reach only tiles 0 to 9.
            row[tap - '0'].OnClicked();
        }
        Example.Frames(row, frames);
        Assert.Equal(shown, Example.Show(row));
    }

    [Fact]
    public void InitResetsToWhiteAndStopsTheFade()
    {
        Grid[] row = Example.Row("l");
        row[0].OnClicked();
        row[0].Init();
        Assert.Equal("white:0 hits 0 misses 1", Example.Show(row));
        // One frame later the tile should show black at full alpha with green at 1.
        row[0].IsBlack = true;
        Example.Frames(row, 1);
        Assert.Equal("black:1 hits 0 misses 1", Example.Show(row));
        Assert.Equal(1, row[0].GetComponent<UnityEngine.UI.Image>().color.g);
    }
}
