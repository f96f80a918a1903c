namespace Fenvetra.Tests
{
    using System.Windows.Forms;
    using Xunit;

    public class FormTests
    {
        [Fact]
        public void FormShowsItsThreeTabs()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Application.DoEvents();
                TabControl tabs = (TabControl)form.Controls.Find("tabControl1", true)[0];
                Assert.Equal(new[] { "Live reading", "Init", "n.a." }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.TabPages[2].Text });
                Assert.Equal("Breath 5", form.Text);
            }
        }
    }
}
