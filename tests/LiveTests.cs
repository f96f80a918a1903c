/*
 * Checks live reading from start to stop: samples drawn in every live chart, offset-corrected
 * values, the count of bad lines, and saving live and history data as CSV or binary files. Point
 * counts are compared across charts and with file rows. A sample that reaches one chart but not
 * another, or not the file, fails the test.
 */
namespace Fenvetra.Tests
{
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class LiveTests
    {
        [Fact]
        public void StartDrawsSamplesWithOffsetsAndStopEndsThem()
        {
            using (Rig rig = new Rig())
            {
                rig.Click("Send1");
                Assert.True(rig.WaitFor(() => rig.Series("ChartChannel2", "Series1").Points.Count >= 5), rig.Log);
                rig.Click("Send0");
                Assert.True(rig.WaitFor(() => rig.Log.Contains("Live reading stopped")), rig.Log);
                int count = rig.Series("ChartCombined", "Series1").Points.Count;
                // After the stop message, another half second must add no points to any chart.
                rig.Pump(0.5);
                Assert.Equal(count, rig.Series("ChartCombined", "Series1").Points.Count);
                Assert.Equal(count, rig.Series("ChartChannel1", "input signal").Points.Count);
                Assert.Equal(count, rig.Series("chart_acc", "Seriesz").Points.Count);
                // The first plotted value is 0, and the last equals the RIP2Box reading minus the
                // offset, which lies near 30000.
                int offset = int.Parse(rig.Get<Label>("LiveRibOffsetL").Text);
                Assert.InRange(offset, 29900, 30100);
                Assert.Equal(int.Parse(rig.Get<TextBox>("RIP2Box").Text) - offset, rig.Series("ChartChannel2", "Series1").Points.Last().YValues[0]);
                Assert.Equal(0, rig.Series("ChartChannel2", "Series1").Points[0].YValues[0]);
                Assert.Equal("0", rig.Get<TextBox>("BLEErrorCntBox").Text);
            }
        }

        [Fact]
        public void MalformedAndOutOfSequenceLinesCountAsErrors()
        {
            using (Rig rig = new Rig(false, false))
            {
                rig.Click("Send1");
                // Sequence 255 followed by 0 is taken as a wrap, so no error is counted yet.
                rig.Call("HandleLine", "D,255,30000,30000,0,0,1000");
                rig.Call("HandleLine", "D,0,30010,30005,0,0,1000");
                Assert.Equal("0", rig.Get<TextBox>("BLEErrorCntBox").Text);
                // A non-numeric field and a line with only six fields are each counted as an error
                // and not drawn.
                rig.Call("HandleLine", "D,1,30010,x,0,0,1000");
                rig.Call("HandleLine", "D,1,30010,30005,0,0");
                Assert.Equal("2", rig.Get<TextBox>("BLEErrorCntBox").Text);
                // The jump from 0 to 7 counts as a third error, yet the line is still drawn,
                // giving 3 points: 255, 0 and 7.
                rig.Call("HandleLine", "D,7,30010,30005,0,0,1000");
                Assert.Equal("3", rig.Get<TextBox>("BLEErrorCntBox").Text);
                Assert.Equal(3, rig.Series("ChartCombined", "Series1").Points.Count);
            }
        }

        [Fact]
        public void LiveFileGetsHeaderAndOneRowPerSample()
        {
            using (Rig rig = new Rig())
            {
                rig.Get<CheckBox>("CheckboxAddADC").Checked = true;
                rig.Click("LiveToFileButton");
                // LiveToFileButton stays disabled while the live file is open, and closing the
                // file enables it again.
                Assert.False(rig.Get<Button>("LiveToFileButton").Enabled);
                rig.Click("Send1");
                Assert.True(rig.WaitFor(() => rig.Series("ChartChannel2", "Series1").Points.Count >= 5), rig.Log);
                rig.Click("Send0");
                Assert.True(rig.WaitFor(() => rig.Log.Contains("Live reading stopped")), rig.Log);
                rig.Pump(0.2);
                rig.Click("CloseLiveFileBut");
                Assert.True(rig.Get<Button>("LiveToFileButton").Enabled);
                string[] lines = File.ReadAllLines(rig.LoggedFile("Live_"));
                Assert.Equal("Time;Thorax;Abdomen;Sum;AccX;AccY;AccZ;ThoraxADC;AbdomenADC", lines[0]);
                Assert.Equal(rig.Series("ChartChannel2", "Series1").Points.Count, lines.Length - 1);
                // The first row is the zero-offset sample at time 0, and the second comes 0.2 s
                // later. The last row's eighth field, ThoraxADC, must match RIP2Box.
                Assert.StartsWith("0;0;0;0;", lines[1]);
                Assert.Equal("0.2", lines[2].Split(';')[0]);
                Assert.Equal(rig.Get<TextBox>("RIP2Box").Text, lines.Last().Split(';')[7]);
            }
        }

        [Fact]
        public void HistoryToFileWritesTheStoredSamples()
        {
            using (Rig rig = new Rig())
            {
                rig.Click("ToFileBut");
                Assert.True(rig.WaitFor(() => rig.Log.Contains("written to")), rig.Log);
                string[] lines = File.ReadAllLines(rig.LoggedFile("History_"));
                Assert.Equal(new[] { "Time;Thorax;Abdomen;Sum;AccX;AccY;AccZ", "0;0;0;0" }, new[] { lines[0], string.Join(";", lines[1].Split(';').Take(4)) });
                // 600 rows at 0.2 s steps end at 599 × 0.2 = 119.8 s.
                Assert.Equal(6000 / 10, lines.Length - 1);
                Assert.Equal("119.8", lines.Last().Split(';')[0]);
                Assert.False(rig.Get<ProgressBar>("progressBar1").Visible);
                rig.Get<CheckBox>("CheckboxAddADC").Checked = true;
                rig.Click("ToFileBut");
                Assert.True(rig.WaitFor(() => rig.Log.Split('\n').Count(l => l.Contains("written to")) == 2), rig.Log);
                string[] row = File.ReadLines(rig.LoggedFile("History_")).Skip(1).First().Split(';');
                Assert.Equal(9, row.Length);
                // With CheckboxAddADC checked, each row grows to nine fields, and ThoraxADC holds
                // raw values near 30000.
                Assert.InRange(int.Parse(row[7]), 29900, 30100);
                rig.Get<CheckBox>("RawFileCheckbox").Checked = true;
                rig.Click("ToFileBut");
                Assert.True(rig.WaitFor(() => rig.Log.Contains(".bin")), rig.Log);
                // With RawFileCheckbox checked, the export is a .bin file of 6000 bytes instead of
                // a CSV.
                Assert.Equal(6000, new FileInfo(rig.LoggedFile("History_")).Length);
                rig.Click("EraseMemBut");
                // After EraseMemBut, a new export only logs that no history is stored.
                rig.Click("ToFileBut");
                Assert.True(rig.WaitFor(() => rig.Log.Contains("No history stored")), rig.Log);
            }
        }
    }
}
