using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SharePointMonitor.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithoutSettingsFileTheSettingsPanelOpensAfterTwoSeconds()
        {
            File.Delete(Ui.SettingsFile);
            MainForm1 form = Ui.Start();
            try
            {
                Assert.True(Ui.Pump(() => Ui.Get<Panel>(form, "SettingsBackPanel").Visible));
                Assert.False(Ui.Get<Panel>(form, "FrontPanel").Visible);
                Assert.Equal("60", Ui.Get<TextBox>(form, "MemoryCriticalValueBox").Text);
                Assert.Equal("10", Ui.Get<TextBox>(form, "RefreshTxtBox").Text);

                Ui.TakeMessages();
                Ui.Call(form, "DetailsPicBox_Click", form, System.EventArgs.Empty);
                Assert.Equal(new[] { "Please Connect to a server first" }, Ui.TakeMessages());
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
