/*
 * Checks the three tab titles and the window title. It also checks that every series in four
 * charts names either no legend or a legend that exists in the same chart.
 */
namespace Fenvetra.Tests
{
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Xunit;

    public class FormTests
    {
        [Fact]
        public void FormShowsItsThreeTabs()
        {
            using (Rig rig = new Rig(false, false))
            {
                TabControl tabs = rig.Get<TabControl>("tabControl1");
                Assert.Equal(new[] { "Live reading", "Init", "n.a." }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.TabPages[2].Text });
                Assert.Equal("Breath 5", rig.Form.Text);
                foreach (Chart chart in new[] { "ChartChannel2", "ChartChannel1", "ChartCombined", "chart_acc" }.Select(name => rig.Get<Chart>(name)))
                {
                    // On a failure the message gives the chart name and the legend that could not
                    // be found.
                    Assert.All(chart.Series, series => Assert.True(string.IsNullOrEmpty(series.Legend) || chart.Legends.Any(legend => legend.Name == series.Legend), chart.Name + " has no legend " + series.Legend));
                }
            }
        }
    }
}
