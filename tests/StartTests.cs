/*
 * Checks that both constructor overloads build the same window with the tool group disabled, and
 * that the close button disposes the form.
 */
using Xunit;

namespace SuperMap.RealEstate.ToolKits.OracleTransferBuilder.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensTheWindowWithAndWithoutArguments()
        {
            // Made as Program.Main makes it: without arguments, then with them.
            foreach (frmMain form in new[] { new frmMain(Tool.KeyID, "", ""), new frmMain(Tool.KeyID, new[] { "a", "b" }) })
            {
                using (form)
                {
                    form.Show();
                    Assert.Equal("Oracle 迁库工具", form.Text);
                    // The group stays disabled until a connection succeeds.
                    Assert.False(Tool.Find<System.Windows.Forms.GroupBox>(form, "groupBoxTool").Enabled);
                }
            }
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            frmMain form = Tool.Open();

            Tool.Click(form, "buttonClose");

            // Closing a form shown modelessly disposes it.
            Assert.True(form.IsDisposed);
        }
    }
}
