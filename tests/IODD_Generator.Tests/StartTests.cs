using System.Windows.Forms;
using Xunit;

namespace IODD_Generator.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheStartPage()
        {
            using (var form = new Form1())
            {
                form.Show();
                var tabs = FormDriver.Get<TabControl>(form, "tabControl1");
                Assert.Equal(1, tabs.TabCount);
                Assert.Same(FormDriver.Get<TabPage>(form, "start"), tabs.SelectedTab);
            }
        }
    }
}
