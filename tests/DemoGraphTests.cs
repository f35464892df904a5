// Job D1: DemoClass.ShowGraph draws the demographic table onto a bitmap.
using System.Drawing;
using System.Linq;
using DemoGraphicLib;
using Xunit;

public class DemoGraphTests
{
    [Fact] // D1
    public void ShowGraph_DrawsLabelsAndBarsInTheSetColoursSizedByTheData()
    {
        Color bar = Color.FromArgb(0, 0, 255), text = Color.FromArgb(200, 0, 0);
        var graph = new DemoClass { DisplayRect = new Rectangle(0, 0, 400, 200), DemoNumber = 1, AnswerNumber = 2,
            AllDemoLabel = new[] { "All" }, AllAnswerLabel = new[] { "Yes", "No" }, BarColor = bar, TextColor = text };
        graph.AllDemoData = new int[,] { { 3, 1 } }; // 75% and 25%
        using (var bmp = new Bitmap(400, 200))
        {
            using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); graph.ShowGraph(g); }
            var px = Enumerable.Range(0, 200).Select(y => Enumerable.Range(0, 400).Select(x => bmp.GetPixel(x, y)).ToArray()).ToArray();
            bool Bluish(Color c) => c.B > 100 && c.R < 60 && c.G < 60; // bar body, shaded edges and end cap
            int[] width = px.Select(row => row.Count(Bluish)).ToArray();
            // The bars: runs of pixel rows holding bar colour, one per answer, from the top.
            var bars = Enumerable.Range(0, 200).Where(y => width[y] > 0 && (y == 0 || width[y - 1] == 0))
                .Select(top => Enumerable.Range(top, 200 - top).TakeWhile(y => width[y] > 0).ToArray()).ToArray();
            Assert.Equal(2, bars.Length);
            Assert.True(bars[0].Max(y => width[y]) > 2 * bars[1].Max(y => width[y])); // 75% bar against 25% bar
            Assert.Contains(px.SelectMany(row => row), c => c.ToArgb() == bar.ToArgb());
            // Labels in the text colour: the demographic above the bars, each answer left of its bar.
            Assert.Contains(px.Take(bars[0][0]).SelectMany(row => row), c => c.ToArgb() == text.ToArgb());
            foreach (var rows in bars)
                Assert.Contains(rows, y => px[y].TakeWhile(c => !Bluish(c)).Any(c => c.ToArgb() == text.ToArgb()));
        }
    }

    [Fact] // D1: a label left unset is drawn blank, and a cell too low for a bar gets its percentage only
    public void ShowGraph_DrawsWithUnsetLabelsAndCellsTooLowForABar()
    {
        foreach (int height in new[] { 400, 100 }) // 100: each of 9 rows is under 10 pixels high
        {
            var graph = new DemoClass { DisplayRect = new Rectangle(0, 0, 400, height), DemoNumber = 2, AnswerNumber = 9,
                AllDemoLabel = new[] { "All" }, AllAnswerLabel = new[] { "A", "B" } };
            graph.AllDemoData = new int[,] { { 1, 2, 3, 4, 5, 6, 7, 8, 9 }, { 9, 8, 7, 6, 5, 4, 3, 2, 1 } };
            using (var bmp = new Bitmap(400, height))
            {
                using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); graph.ShowGraph(g); }
                var px = Enumerable.Range(0, height).SelectMany(y => Enumerable.Range(0, 400).Select(x => bmp.GetPixel(x, y))).ToArray();
                if (height == 400) Assert.Contains(px, c => c.R > 200 && c.G < 60 && c.B < 60); // red bars where they fit
                Assert.Contains(px.Skip(400 * height / 2), c => c.R < 60 && c.G < 60 && c.B < 60); // labels and percentages
            }
        }
    }
}
