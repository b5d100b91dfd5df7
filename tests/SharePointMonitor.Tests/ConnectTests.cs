/*
 * Drives MainForm1 against canned host records and checks what it shows after a connect, a
 * refresh, a timer tick, a rejected login and a host with parts of its stack missing. The four
 * constants hold the records as XML elements named after WMI classes and registry values. Each
 * test passes them to Ui.Host and then calls Ui.Connect. The test then reads the form's controls
 * by name, and always calls Ui.Close in a finally block. Os has a {0} placeholder for
 * FreePhysicalMemory, so each test can choose how much memory is free.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SharePointMonitor.Tests
{
    public class ConnectTests
    {
        /// <summary>
        /// TotalVisibleMemorySize and FreePhysicalMemory are in KB, so 8388608 KB is 8 GB, and a
        /// filled-in 2097152 KB is 2 GB. Z: has DriveType 4 rather than 3 (a local disk), and the
        /// connect test's disk totals count only C: (107374182400 bytes is 100 GB, 53687091200 is
        /// 50 GB).
        /// </summary>
        internal const string Os = "<Win32_OperatingSystem csname='localhost' caption='Windows Server 2008 R2' version='6.1.7601' TotalVisibleMemorySize='8388608' FreePhysicalMemory='{0}' />"
            + "<Win32_Processor Name='Xeon' DeviceID='CPU0' LoadPercentage='30' />"
            + "<Win32_LogicalDisk Name='C:' DriveType='3' Size='107374182400' FreeSpace='53687091200' />"
            + "<Win32_LogicalDisk Name='Z:' DriveType='4' Size='1073741824' FreeSpace='0' />";
        /// <summary>
        /// SPTimerV4 is the one service that is Stopped. The buffer manager raw counters give a hit
        /// ratio of 950 / 1000 = 95 %.
        /// </summary>
        internal const string Farm = "<Win32_Service Name='SPSearch4' State='Running' /><Win32_Service Name='SPTimerV4' State='Stopped' />"
            + "<Win32_Service Name='SPTraceV4' State='Running' /><Win32_Service Name='DCLauncher14' State='Running' />"
            + "<Win32_Service Name='DCLoadBalancer14' State='Running' /><Win32_Service Name='MSSQLSERVER' State='Running' />"
            + "<Win32_PerfRawData_MSSQLSERVER_SQLServerBufferManager Buffercachehitratio='950' Buffercachehitratio_Base='1000' PagereadsPersec='15' PagewritesPersec='8' Totalpages='65536' Freepages='1200' />"
            + "<Win32_PerfRawData_MSSQLSERVER_SQLServerMemoryManager OptimizerMemoryKB='1024' SQLCacheMemoryKB='2048' />";
        /// <summary>
        /// Major 7 and minor 5 are shown as version 7.5. Each IIsWebDirectory becomes one row of
        /// DirectoryListTable.
        /// </summary>
        internal const string Iis = "<IIsWebInfo MajorIIsVersionNumber='7' MinorIIsVersionNumber='5' />"
            + "<IIsWebService DisplayName='World Wide Web Publishing Service' Name='W3SVC' State='Running' ServiceType='Share Process' />"
            + "<IIsWebDirectory Name='W3SVC/1/ROOT/_layouts' /><IIsWebDirectory Name='W3SVC/1/ROOT/_vti_bin' />";
        /// <summary>
        /// The first record is the SQL Server client version, and the next two are the SharePoint
        /// display name and version. HostWithoutSqlServerOrIisKeepsItsSharePointName cuts the first
        /// record off to simulate a host without SQL Server.
        /// </summary>
        internal const string Registry = "<registry key='SOFTWARE\\Microsoft\\Microsoft SQL Server\\100\\Tools\\ClientSetup\\CurrentVersion' name='CurrentVersion' value='10.50.1600.1' />"
            + "<registry key='SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\OSERVER' name='DisplayName' value='Microsoft SharePoint Server 2010' />"
            + "<registry key='SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\OSERVER' name='DisplayVersion' value='14.0.4763.1000' />";

        [Fact]
        public void ConnectShowsTheHostFiguresAndTheSharePointState()
        {
            Ui.Host("localhost", "", "", string.Format(Os, 2097152) + Farm, Iis, Registry);
            MainForm1 form = Ui.Connect("localhost");
            try
            {
                Assert.Equal("Connection Success : localhost", Ui.Text(form, "StatusLabel"));
                Assert.True(Ui.Get<Panel>(form, "sysDetailsBackPanel").Visible);
                Assert.Equal(":   localhost", Ui.Text(form, "lbl_SysName"));
                Assert.Equal(":   Windows Server 2008 R2", Ui.Text(form, "lbl_OSName"));
                Assert.Equal(":   127.0.0.1", Ui.Text(form, "lbl_IPAddress"));
                // Memory usage is (8 − 2) / 8 = 75 %. The disk labels have two spaces before GB,
                // while the memory labels have one.
                Assert.Equal(":   8 GB", Ui.Text(form, "lbl_TotalMemory"));
                Assert.Equal(":   2 GB", Ui.Text(form, "lbl_FreeMemory"));
                Assert.Equal(":   100  GB", Ui.Text(form, "lbl_TotalDisk"));
                Assert.Equal(":   50  GB", Ui.Text(form, "lbl_FreeDisk"));
                Assert.Equal("Memory Usage - 75 %", Ui.Text(form, "MemoryGraphUsageLabel"));
                Assert.Equal(":   Microsoft SharePoint Server 2010", Ui.Text(form, "lbl_SPVersionName"));
                Assert.Equal(":   14.0.4763.1000", Ui.Text(form, "lbl_SPVersionNumber"));
                // Client version 10.50.1600.1 is shown as SQL Server 2008.
                Assert.Equal(":   Microsoft SQL Server 2008", Ui.Text(form, "lbl_SQLVersion"));
                Assert.Equal(":   95", Ui.Text(form, "lbl_BufferHitRatio"));
                Assert.Equal(":   Running", Ui.Text(form, "lbl_SPSSearch"));
                Assert.Equal(":   Stopped", Ui.Text(form, "lbl_SPSTimer"));
                // With SPTimerV4 stopped, the overall SharePoint status reads Stopped even though
                // the search service is running.
                Assert.Equal(":   Stopped", Ui.Text(form, "lbl_SPStatus"));
                Assert.Equal(":   7.5", Ui.Text(form, "lbl_IISVersionNumber"));
                // Each directory label text starts with a space.
                Assert.Equal(new[] { " W3SVC/1/ROOT/_layouts", " W3SVC/1/ROOT/_vti_bin" },
                    Ui.Get<TableLayoutPanel>(form, "DirectoryListTable").Controls.Cast<Control>().Select(c => c.Text));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void RefreshAndAutoRefreshShowWhatTheHostHoldsNow()
        {
            Ui.Host("localhost", "", "", string.Format(Os, 2097152) + Farm, Iis, Registry);
            MainForm1 form = Ui.Connect("localhost");
            try
            {
                // Waits for the connect thread to finish first, so the refresh below does not
                // overlap it.
                Ui.Pump(() => !form.ConnectThread.IsAlive);
                TableLayoutPanel directories = Ui.Get<TableLayoutPanel>(form, "DirectoryListTable");
                // Keeps the first directory control and the row style count, to prove the refresh
                // replaces the rows instead of appending to them.
                Control oldDirectory = directories.Controls[0];
                int rowStyles = directories.RowStyles.Count;
                // The host now reports 4194304 KB free (4 GB), so a changed label shows the
                // refresh read fresh data.
                Ui.Host("localhost", "", "", string.Format(Os, 4194304) + Farm, Iis, Registry);
                Ui.Call(form, "refreshPicBox_Click", form, System.EventArgs.Empty);
                Assert.True(Ui.Pump(() => Ui.Text(form, "StatusLabel") == "Refresh Success : localhost"));
                Assert.Equal(":   4 GB", Ui.Text(form, "lbl_FreeMemory"));
                Assert.True(oldDirectory.IsDisposed);
                Assert.Equal(rowStyles, directories.RowStyles.Count);

                // The refresh thread must finish before the timer tick, and the tick is then
                // checked against 6291456 KB (6 GB).
                Ui.Pump(() => !form.RefreshThread.IsAlive);
                Ui.Host("localhost", "", "", string.Format(Os, 6291456) + Farm, Iis, Registry);
                Ui.Call(form, "RefreshTimer_Tick", form, System.EventArgs.Empty);
                Assert.True(Ui.Pump(() => Ui.Text(form, "lbl_FreeMemory") == ":   6 GB"));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void WrongPasswordFailsWithAccessDenied()
        {
            Ui.Host("spfarm01", "monitor", "secret", string.Format(Os, 2097152));
            // Clears messages left by earlier tests, so only this connect's messages are searched
            // below.
            Ui.TakeMessages();
            MainForm1 form = Ui.Connect("spfarm01", "monitor", "wrong");
            try
            {
                Assert.Equal("Connection Failed : spfarm01", Ui.Text(form, "StatusLabel"));
                Assert.True(Ui.Pump(() => Ui.TakeMessages().Any(m => m.Contains("Access is denied"))));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void HostWithoutSqlServerOrIisKeepsItsSharePointName()
        {
            // Farm and the IIS records are left out, and the substring starts at the second
            // "<registry", which drops the SQL Server record but keeps both SharePoint records.
            Ui.Host("spfarm02", "monitor", "secret", string.Format(Os, 2097152), null, Registry.Substring(Registry.IndexOf("<registry", 1)));
            MainForm1 form = Ui.Connect("spfarm02", "monitor", "secret");
            try
            {
                Assert.Equal("Connection Success : spfarm02", Ui.Text(form, "StatusLabel"));
                Assert.Equal(":   Not Installed", Ui.Text(form, "lbl_SQLVersion"));
                Assert.Equal(":   NA", Ui.Text(form, "lbl_FreePages"));
                Assert.Equal(":   NA", Ui.Text(form, "lbl_IISState"));
                Assert.Equal(":   Microsoft SharePoint Server 2010", Ui.Text(form, "lbl_SPVersionName"));
                // With no service records at all, the search service reads Stopped, while the SQL
                // and IIS figures fall back to Not Installed or NA.
                Assert.Equal(":   Stopped", Ui.Text(form, "lbl_SPSSearch"));
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
