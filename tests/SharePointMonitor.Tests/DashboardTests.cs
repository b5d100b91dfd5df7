/*
 * Checks the dashboard parts that keep updating after a connect: the site response-time chart and
 * the processor and disk selectors. The two site tests start a local HttpListener through Ui.Serve
 * and put its address in SiteAddressTxtBox before connecting. They then watch how the form's
 * requests are handled.
 */
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace SharePointMonitor.Tests
{
    public class DashboardTests
    {
        [Fact]
        public void ResponseTimeChartShowsTheSiteTimeAndZeroWhenItIsDown()
        {
            string site;
            // The handler closes every response at once, so each request gets an empty success.
            HttpListener listener = Ui.Serve(out site, c => c.Response.Close());
            Ui.Host("localhost", "", "", string.Format(ConnectTests.Os, 2097152));
            MainForm1 form = Ui.Connect("localhost", "", "", f => Ui.Get<TextBox>(f, "SiteAddressTxtBox").Text = site);
            try
            {
                Label last = Ui.Get<Label>(form, "ResponseTimeValue");
                // Waits for a measured, nonzero time. A later 0 ms then can only come from the
                // stopped listener.
                Assert.True(Ui.Pump(() => last.Text.StartsWith(" Last Response Time - ") && last.Text != " Last Response Time - 0 ms"));
                Assert.NotNull(Ui.Get<PictureBox>(form, "RealTimeChartViewer").Image);
                // Once the listener stops, requests fail and the label must drop to 0 ms.
                listener.Stop();
                Assert.True(Ui.Pump(() => last.Text == " Last Response Time - 0 ms"));
            }
            finally
            {
                listener.Close();
                Ui.Close(form);
            }
        }

        [Fact]
        public void PlainHttpSiteIsNotSentThePasswordAsBasic()
        {
            List<string> authorizations = new List<string>();
            string site;
            // The handler may run on a thread other than the test's, so every access to
            // authorizations locks the list.
            HttpListener listener = Ui.Serve(out site, c =>
            {
                lock (authorizations)
                    authorizations.Add(c.Request.Headers["Authorization"] ?? "");
                // Answers each request with a 401 and a Basic challenge, which gives the client
                // the chance to retry with credentials.
                c.Response.StatusCode = 401;
                c.Response.AddHeader("WWW-Authenticate", "Basic realm=\"site\"");
                c.Response.Close();
            });
            Ui.Host("localhost", "", "", string.Format(ConnectTests.Os, 2097152));
            MainForm1 form = Ui.Connect("localhost", "monitor", "s3cret", f => Ui.Get<TextBox>(f, "SiteAddressTxtBox").Text = site);
            try
            {
                // Waiting for two requests means the client has seen the challenge and had the
                // chance to answer it.
                Assert.True(Ui.Pump(() => { lock (authorizations) return authorizations.Count >= 2; }, 20000));
                lock (authorizations)
                    Assert.DoesNotContain(authorizations, a => a.StartsWith("Basic"));
            }
            finally
            {
                listener.Close();
                Ui.Close(form);
            }
        }

        [Fact]
        public void SelectorsShowTheChosenProcessorAndDisk()
        {
            // Adds a second processor at 70 % and a second local disk D: of 214748364800 bytes
            // (200 GB) with 161061273600 bytes (150 GB) free.
            Ui.Host("localhost", "", "", string.Format(ConnectTests.Os, 2097152)
                + "<Win32_Processor Name='Xeon' DeviceID='CPU1' LoadPercentage='70' />"
                + "<Win32_LogicalDisk Name='D:' DriveType='3' Size='214748364800' FreeSpace='161061273600' />");
            MainForm1 form = Ui.Connect("localhost");
            try
            {
                // Disk1 is the second disk button, and it shows D:. That means the network drive
                // Z:, which comes before D: in the records, is not given a button.
                Assert.Equal("D:", Ui.Text(form, "Disk1ButtonLabel"));
                Assert.True(Ui.Get<Label>(form, "CPU1ButtonLabel").Visible);
                MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                Ui.Call(form, "Disk1ButtonLabel_MouseDown", form, press);
                Ui.Call(form, "CPU1ButtonLabel_MouseDown", form, press);
                // D: has 200 − 150 = 50 GB used, which is 25 % used and 75 % free.
                Assert.Equal("Used Space - 25 % (50 GB)", Ui.Text(form, "DiskGraphUsageLabel"));
                Assert.Equal("Free Space  - 75 % (150 GB)", Ui.Text(form, "DiskGraphFreeSpaceLabel"));
                Assert.Equal("CPU Usage - 70 %", Ui.Text(form, "CPUGraphUsageLabel"));
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
