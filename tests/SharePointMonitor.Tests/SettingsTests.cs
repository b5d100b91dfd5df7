/*
 * Checks the settings the form saves when it connects, and the checks it makes on typed values.
 * The first test connects with chosen values, closes the form and reads the saved file. It then
 * starts a new form, which must restore every field and connect without the settings panel. The
 * second test runs one bad entry at a time and compares the whole list of messages in order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SharePointMonitor.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsSavedAtConnectAreReadAtTheNextStart()
        {
            Ui.Host("localhost", "", "", string.Format(ConnectTests.Os, 2097152));
            MainForm1 form = Ui.Connect("localhost", "monitor", "s3cret-pw", f =>
            {
                Ui.Get<TextBox>(f, "SiteAddressTxtBox").Text = "http://127.0.0.1:1/home.aspx";
                Ui.Get<TextBox>(f, "CPUWaringValueBox").Text = "55";
                Ui.Get<TextBox>(f, "MemoryCriticalValueBox").Text = "85";
            });
            // Closes the form, passing true as Ui.Close's second argument, so the saved settings
            // are written before the file is read.
            Ui.Close(form, true);
            string saved = File.ReadAllText(Ui.SettingsFile);
            // The fields are separated by semicolons: server, an empty second field, then the
            // user. The password must not appear as typed.
            Assert.StartsWith("localhost;;monitor;", saved);
            Assert.DoesNotContain("s3cret-pw", saved);

            form = Ui.Start();
            try
            {
                // The restored password equals the typed one, even though the file does not hold
                // it as typed.
                Assert.Equal("localhost", Ui.Text(form, "ServerNameTxtBox"));
                Assert.Equal("monitor", Ui.Text(form, "UserNameTxtBox"));
                Assert.Equal("s3cret-pw", Ui.Text(form, "PasswordTxtBox"));
                Assert.Equal("http://127.0.0.1:1/home.aspx", Ui.Text(form, "SiteAddressTxtBox"));
                Assert.Equal("55", Ui.Text(form, "CPUWaringValueBox"));
                Assert.Equal("85", Ui.Text(form, "MemoryCriticalValueBox"));
                // A saved server makes the form connect on its own at start, and leaves the
                // settings panel closed.
                Assert.True(Ui.Pump(() => Ui.Text(form, "StatusLabel") == "Connection Success : localhost"));
                Assert.False(Ui.Get<Panel>(form, "SettingsBackPanel").Visible);
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void SettingsAreCheckedAsTypedAndAtConnect()
        {
            MainForm1 form = Ui.Start();
            try
            {
                Ui.Pump(() => Ui.Get<Panel>(form, "SettingsBackPanel").Visible);
                Ui.TakeMessages();
                // The first click has no server name, which gives the first message.
                Ui.Call(form, "ConnectLabel_Click", form, EventArgs.Empty);
                Ui.Get<TextBox>(form, "ServerNameTxtBox").Text = "localhost";
                Ui.Get<TextBox>(form, "CPUWaringValueBox").Text = "90";
                // Equal warning and critical values are rejected, so critical must be strictly
                // greater.
                Ui.Get<TextBox>(form, "CPUCriticalValueBox").Text = "90";
                Ui.Call(form, "ConnectLabel_Click", form, EventArgs.Empty);
                Ui.Get<TextBox>(form, "CPUWaringValueBox").Text = "40";
                // 3 is outside the allowed 5 to 60 refresh range, which gives the third message.
                Ui.Get<TextBox>(form, "RefreshTxtBox").Text = "3";
                Ui.Call(form, "ConnectLabel_Click", form, EventArgs.Empty);
                Ui.Get<TextBox>(form, "MemoryWarningValueBox").Text = "101";
                // Typing 101 is rejected at once: the box goes back to its earlier value of 40 and
                // a message is shown.
                Assert.Equal("40", Ui.Text(form, "MemoryWarningValueBox"));
                Assert.Equal(new[] { "Enter the Server Details", "CPU critical value should greater than CPU warning value",
                    "The Refresh interval should be between 5 to 60", "The Memory Warning Threshold should be between 0 to 100" }, Ui.TakeMessages());

                KeyPressEventArgs letter = new KeyPressEventArgs('x'), digit = new KeyPressEventArgs('7');
                // A letter is marked Handled and so blocked, while a digit is let through.
                Ui.Call(form, "SiteRefreshTxtBox_KeyPress", form, letter);
                Ui.Call(form, "SiteRefreshTxtBox_KeyPress", form, digit);
                Assert.True(letter.Handled);
                Assert.False(digit.Handled);

                Ui.Call(form, "CancelLabel_Click", form, EventArgs.Empty);
                Assert.True(Ui.Get<Panel>(form, "FrontPanel").Visible);
                Assert.False(Ui.Get<Panel>(form, "SettingsBackPanel").Visible);
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
