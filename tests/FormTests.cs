namespace Fenvetra.Tests
{
    using System.Windows.Forms;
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
            }
        }
    }
}
