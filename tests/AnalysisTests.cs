/*
 * Drives the form with breathing data, written as a semicolon CSV, as a binary file of 16-bit
 * words, or taken from the sensor, and checks the rate, period, shape and zoom results in the
 * analysis charts and labels. Each test builds its own Rig inside a using block. The label checks
 * always follow a simulated mouse move over the middle of chart_LiveData.
 */
namespace Fenvetra.Tests
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Xunit;

    public class AnalysisTests
    {
        /// <summary>Raised-cosine breaths of 100 counts, 15 a minute, 120 s at 5 Hz.</summary>
        private static double Breathing(int i)
        {
            // One breath spans 20 samples: i = 0 gives 0, i = 5 gives 50 and i = 10 gives the peak
            // of 100, so at 5 Hz a breath lasts 4 s.
            return Math.Round(100 * (1 - Math.Cos(2 * Math.PI * i / 20)) / 2);
        }

        private static string WriteCsv()
        {
            string path = Path.Combine(Path.GetTempPath(), "breaths.csv");
            // There are 600 rows at 0.2 s steps. Thorax and Abdomen each carry half the breath and
            // Sum carries all of it. The accelerometer columns are fixed at 3, 4 and 1000, which
            // is why Ydata later reads 4.
            File.WriteAllLines(path, new[] { "Time;Thorax;Abdomen;Sum;AccX;AccY;AccZ" }.Concat(Enumerable.Range(0, 600).Select(i => string.Join(";", (i / 5.0).ToString(CultureInfo.InvariantCulture), Breathing(i) / 2, Breathing(i) / 2, Breathing(i), 3, 4, 1000))));
            return path;
        }

        private static void MoveMouseToMiddle(Rig rig)
        {
            Chart chart = rig.Get<Chart>("chart_LiveData");
            // OnMouseMove is protected, so it is called by reflection, with X at half the chart
            // width and Y 50 pixels down.
            typeof(Control).GetMethod("OnMouseMove", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, chart.Width / 2, 50, 0) });
        }

        [Fact]
        public void CsvBreathsGiveTheirRatePeriodAndShapeInTheZoom()
        {
            using (Rig rig = new Rig(false, false))
            {
                rig.Call("LoadFile", WriteCsv());
                // Every breath after the first has the same shape, so every later Shape value must
                // exceed 0.99.
                Assert.True(rig.Series("chart_LiveClasses", "Shape").Points.Skip(1).All(p => p.YValues[0] > 0.99));
                MoveMouseToMiddle(rig);
                // A 4 s period gives 60 / 4 = 15.0 breaths a minute, and the symmetric cosine
                // gives a duty of 0.50 and an asymmetry of 0.00.
                Assert.Equal(new[] { "15.0", "4.00", "100 %", "0.50", "0.00" }, new[] { "labelvalBPM", "labelvalPeriod", "labelvalQual", "labelvalDuty", "labelvalAsym" }.Select(name => rig.Get<Label>(name).Text));
                // 500 raw points are 100 s of samples at 5 Hz.
                Assert.Equal(500, rig.Series("chart_LiveZoom", "raw").Points.Count);
                Assert.Equal(rig.Series("chart_LiveZoom", "period").Points.Count, rig.Series("ChartHistoZoom", "Shape").Points[9].YValues[0]);
                Assert.Equal(4, rig.Series("chart_LiveXYZZoom", "Ydata").Points[0].YValues[0]);
                rig.Get<TextBox>("Zoomvalue").Text = "100";
                // A zoom of 100 samples spans 20 s, which holds 100 / 20 = 5 breaths of 20 samples
                // each.
                Assert.Equal(100, rig.Series("chart_LiveZoom", "filtered").Points.Count);
                Assert.Equal(5, rig.Series("chart_Classes_Zoom", "Series3").Points.Count);
            }
        }

        [Fact]
        public void LowPassFilterSmoothsAndAnOutOfRangeDivisorRecalculatesNothing()
        {
            using (Rig rig = new Rig(false, false))
            {
                rig.Call("LoadFile", WriteCsv());
                Series data = rig.Series("chart_LiveData", "RIPdata");
                // The filter is on when the file loads, so sample 5 differs from its raw value,
                // Breathing(5) = 50.
                Assert.NotEqual(Breathing(5), data.Points[5].YValues[0]);
                rig.Get<CheckBox>("LowPassFiltercheckBox").Checked = false;
                rig.Click("Recalcbutton");
                Assert.Equal(Breathing(5), data.Points[5].YValues[0]);
                rig.Get<CheckBox>("LowPassFiltercheckBox").Checked = true;
                // A divisor of 5 lies outside 1 to 4, so this recalculation leaves the unfiltered
                // values of the previous pass in place.
                rig.Get<TextBox>("TxtboxParameter").Text = "5";
                rig.Click("Recalcbutton");
                Assert.Equal(Breathing(5), data.Points[5].YValues[0]);
                Assert.Contains("p_lpf_div must be a whole number from 1 to 4", rig.Log);
            }
        }

        [Fact]
        public void OldFormatFileLoadsAtTheCheckedOrEightHertzRate()
        {
            using (Rig rig = new Rig(false, false))
            {
                string path = Path.Combine(Path.GetTempPath(), "breaths.bin");
                // Each of the 600 records is five 16-bit words in the machine's byte order: 30000
                // plus the breath, 30000, 0, 0 and 1000.
                File.WriteAllBytes(path, Enumerable.Range(0, 600).SelectMany(i => new[] { (ushort)(30000 + Breathing(i)), (ushort)30000, (ushort)0, (ushort)0, (ushort)1000 }).SelectMany(BitConverter.GetBytes).ToArray());
                rig.Call("LoadFile", path);
                Assert.Equal(600, rig.Series("chart_LiveData", "RIPdata").Points.Count);
                // With checkBox8Hz unchecked, a 20-sample breath reads 4.0 s, which is 5 samples a
                // second. Checking it turns the same breath into 20 / 8 = 2.5 s.
                Assert.Equal(4.0, rig.Series("chart_LiveData", "period").Points[1].YValues[0], 6);
                rig.Get<CheckBox>("checkBox8Hz").Checked = true;
                Assert.Equal(2.5, rig.Series("chart_LiveData", "period").Points[1].YValues[0], 6);
            }
        }

        [Fact]
        public void HistoryFileOpensInTheAnalysisTabWithTheSensorsBreathingRate()
        {
            using (Rig rig = new Rig())
            {
                // With Autoloadfilebox checked, the history saved by ToFileBut is loaded back,
                // which the log reports as 600 samples.
                rig.Get<CheckBox>("Autoloadfilebox").Checked = true;
                rig.Click("ToFileBut");
                Assert.True(rig.WaitFor(() => rig.Log.Contains("Loaded 600 samples")), rig.Log);
                MoveMouseToMiddle(rig);
                Assert.InRange(double.Parse(rig.Get<Label>("labelvalBPM").Text, CultureInfo.InvariantCulture), 12, 20);
            }
        }

        [Fact]
        public void LiveProcessingAddsBreathsFromTheSensorAndFromTheAlgorithm()
        {
            using (Rig rig = new Rig())
            {
                rig.Click("butClearLiveProcessingGraphs");
                rig.Click("Send1");
                Series period = rig.Series("chart_LiveData", "period");
                // Every breath period reported by the sensor must lie between 3 and 5 s.
                Assert.True(rig.WaitFor(() => period.Points.Count >= 2, 15), rig.Log);
                Assert.All(period.Points, p => Assert.InRange(p.YValues[0], 3, 5));
                rig.Get<RadioButton>("radioButtonFromApp").Checked = true;
                Assert.True(rig.WaitFor(() => rig.Series("chart_LiveClasses", "Shape").Points.Count >= 2, 15), rig.Log);
                // After the switch to radioButtonFromApp, at least one period, from either source,
                // must lie in the wider band of 2.6 to 5.4 s.
                Assert.Contains(period.Points, p => p.YValues[0] >= 2.6 && p.YValues[0] <= 5.4);
                rig.Click("but_StopLiveProcessing");
                rig.Click("Send0");
            }
        }
    }
}
