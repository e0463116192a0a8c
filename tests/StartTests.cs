using System.Windows.Forms;
using Xunit;

namespace SuperMap.RealEstate.ToolKits.OracleTransferBuilder.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensTheWindowWithAndWithoutArguments()
        {
            // Made as Program.Main makes it: without arguments, then with them.
            foreach (frmMain form in new[] { new frmMain("6688ea54-6b87-433b-91ff-296e689cd6cf", "", ""), new frmMain("6688ea54-6b87-433b-91ff-296e689cd6cf", new[] { "a", "b" }) })
            {
                using (form)
                {
                    form.Show();
                    Assert.Equal("Oracle 迁库工具", form.Text);
                    Assert.False(form.Controls.Find("groupBoxTool", true)[0].Enabled);
                }
            }
        }
    }
}
