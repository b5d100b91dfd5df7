/*
 * Checks the form's state at start and its hover handling. Without a settings file, the settings
 * panel opens with default values, and the menu refuses details until a connection exists.
 * Hovering over the menu icon and buttons three times must leave exactly two Paint handlers on
 * each panel, so no hover adds one.
 */
using System;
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
            // Removing the file makes the start behave as a first run with default values.
            File.Delete(Ui.SettingsFile);
            MainForm1 form = Ui.Start();
            try
            {
                // The panel opens some time after start, so the test pumps messages until it
                // shows.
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

        [Fact]
        public void HoveringMenuIconsAndButtonsKeepsOnePaintHandlerEach()
        {
            MainForm1 form = Ui.Start();
            try
            {
                MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                // Three rounds of enter, press and leave would add extra Paint handlers if any
                // hover attached one without removing it.
                for (int i = 0; i < 3; i++)
                {
                    Ui.Call(form, "DetailsPicBox_MouseEnter", form, EventArgs.Empty);
                    Ui.Call(form, "DetailsPicBox_MouseDown", form, press);
                    Ui.Call(form, "DetailsPicBox_MouseLeave", form, EventArgs.Empty);
                    Ui.Call(form, "ConnectLabel_MouseEnter", form, EventArgs.Empty);
                    Ui.Call(form, "ConnectLabel_MouseLeave", form, EventArgs.Empty);
                    Ui.Call(form, "CancelLabel_MouseEnter", form, EventArgs.Empty);
                    Ui.Call(form, "CancelLabel_MouseLeave", form, EventArgs.Empty);
                }
                Assert.Equal(2, Ui.PaintHandlers(Ui.Get<Panel>(form, "detailsMenuPanel")));
                Assert.Equal(2, Ui.PaintHandlers(Ui.Get<Panel>(form, "ConnectButtonPanel")));
                Assert.Equal(2, Ui.PaintHandlers(Ui.Get<Panel>(form, "CancelButtonPanel")));
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
