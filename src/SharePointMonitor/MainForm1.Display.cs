/*
 * Measures how long a SharePoint page takes to answer an HTTP GET and refreshes every dashboard
 * label, graph and tooltip from the shared gv_spInfo snapshot. Worker threads feed results back
 * through UpdateUI, ButtonsEnableStatus, StartRealGraphTimers and StatusLabelUpdate, which re-run
 * themselves on the UI thread with Invoke. ConnectLabel_Click checks the settings, fills
 * newConnection and sets newConnectionStatus before it starts a worker on connectAndDisplay.
 * RefreshTimer_Tick starts the same worker with newConnectionStatus false, so the saved
 * serverSettingsValue entries are used instead. hostButtonFlag and SPButtonFlag are shared by the
 * click handlers, CancelLabel_Click and UpdateUI to decide which detail panel is visible.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Net;
using System.Threading;
using System.Management;
using System.Diagnostics;
using System.Net.Mail;
using System.Runtime.InteropServices;
using ChartDirector;
using System.ServiceProcess;
using System.Drawing.Text;
using SharePointMonitor.Properties;

namespace SharePointMonitor
{
    public partial class MainForm1 : Form
    {
        //Function to calculate the ResponseTime of the site
        public void PerformanceWorker()
        {

            //-------------------------------------------------------
            // declare local scope variables
            //-------------------------------------------------------
            System.IO.Stream spStreamObj = null;
            // Request, response and reader start as null so the finally block closes only the
            // objects that were created before any failure.
            HttpWebRequest spWebReqObj = null;
            HttpWebResponse spWebResObj = null;
            StreamReader spReaderObj = null;
            Stopwatch spStopWatch = new Stopwatch();
            // A new container on every call means cookies from an earlier measurement are never
            // sent. Setting it on the request is also what fills the response's Cookies
            // collection, which is logged below.
            System.Net.CookieContainer spCookies = new CookieContainer();
            String pageUrl, userName, passWord;


            //-------------------------------------------------------
            // initialize requestor and response objects
            //-------------------------------------------------------
            if (!string.IsNullOrEmpty(serverSettingsValue[2]))
            {
                // As this method reads serverSettingsValue, index 0 is the server name, 2 the user
                // name, 3 the password and 4 the page URL. connectAndDisplay passes index 1 as the
                // domain.
                userName = serverSettingsValue[2];
            }
            else
            {
                // Missing credentials become empty strings, and the NetworkCredential objects
                // below are still built from them.
                userName = "";
            }
            if (!string.IsNullOrEmpty(serverSettingsValue[3]))
            {
                passWord = serverSettingsValue[3];
            }
            else
            {
                passWord = "";
            }
            if (!string.IsNullOrEmpty(serverSettingsValue[4]) && serverSettingsValue[4] != "" && serverSettingsValue[4] != "Ex.  http://servername/home.aspx")
            {
                pageUrl = serverSettingsValue[4];
            }
            else
            {
                // "NA" marks a site address that could not be found.
                if (!string.IsNullOrEmpty(gv_spInfo.spSiteAddress) && gv_spInfo.spSiteAddress != "NA")
                {

                    gv_spInfo.spSiteAddress = gv_spInfo.spSiteAddress.Replace("http:__", "http://");
                    pageUrl = gv_spInfo.spSiteAddress;
                }
                else
                {
                    pageUrl = "http://" + serverSettingsValue[0];
                }
            }

            // Any failure, from a malformed URL in Create to a timeout or an HTTP error status in
            // GetResponse, lands in the catch, which sets the response time to 0.
            try
            {
                //-------------------------------------------------------
                // set webRqeuest and webResponse Objects
                //-------------------------------------------------------
                spWebReqObj = (HttpWebRequest)HttpWebRequest.Create(pageUrl);
                // The stopwatch starts after the request object exists, so the time covers
                // credential setup plus GetResponse. It stops once the status line and
                // headers arrive, so reading the body below is never counted.
                spStopWatch.Start();
                // The cache is keyed on the page URI, so the credentials are offered only for that
                // address, and the scheme the server asks for decides which entry is used.
                CredentialCache mycache = new CredentialCache();
                Uri mycache_uri = new Uri(pageUrl);

                //Adding the credentials to HTTP Request Credentials; Basic sends the password
                //readable, so it is offered over HTTPS only
                if (mycache_uri.Scheme == Uri.UriSchemeHttps)
                    mycache.Add(mycache_uri, "Basic", new NetworkCredential(userName, passWord));
                // NTLM is added for every scheme, so Windows-authenticated sites over plain HTTP
                // can still be reached.
                mycache.Add(mycache_uri, "NTLM", new NetworkCredential(userName, passWord));
                // With no proxy the request goes straight to the server, so the time measured does
                // not include a system proxy hop.
                spWebReqObj.Proxy = null;
                spWebReqObj.Credentials = mycache;
                // 30000 ms is 30 seconds. A slower answer throws a WebException, and the catch
                // then records 0.
                spWebReqObj.Timeout = 30000;


                // Assigning the container before GetResponse is required, because the request
                // cannot be changed once it has been sent.
                spWebReqObj.CookieContainer = spCookies;

                //-------------------------------------------------------
                // complete response
                //-------------------------------------------------------
                spWebResObj = (HttpWebResponse)spWebReqObj.GetResponse();
                // Stopped right after the headers arrive, before any body bytes are read.
                spStopWatch.Stop();

                // TotalMilliseconds keeps fractions: an elapsed time of 1.25 seconds is stored as
                // 1250.0.
                TimeSpan elapsedTime = spStopWatch.Elapsed;
                //Assigning the calculated response time to the thread object
                gv_spInfo.iisResponseTime = elapsedTime.TotalMilliseconds;
                //-------------------------------------------------------
                // get the InputStream stream for response retrieval
                //-------------------------------------------------------
                spStreamObj = spWebResObj.GetResponseStream();
                //-------------------------------------------------------
                //-------------------------------------------------------
                // extract list of cookies
                //-------------------------------------------------------
                if (spWebResObj.Cookies != null && spWebResObj.Cookies.Count > 0)
                {
                    // Cookies are only written to the console. They are not used anywhere else in
                    // this method.
                    foreach (Cookie cookie in spWebResObj.Cookies)
                        Console.WriteLine("Cookie - " + cookie.ToString());
                }
                else
                    Console.WriteLine("No Cookies present");
                //-------------------------------------------------------
                // char buffer for response processing
                //-------------------------------------------------------   
                spReaderObj = new StreamReader(spStreamObj);
                // The body is read in 10000-character chunks and thrown away, so the whole
                // response is downloaded before the connection is closed.
                Char[] chars = new Char[10000];
                // Read returns 0 only at the end of the stream, which ends the empty loop.
                while (spReaderObj.Read(chars, 0, chars.Length) > 0)
                {
                }
            }
            catch (Exception e)
            {
                // A value of 0 stands for a failed measurement, not for an instant answer.
                gv_spInfo.iisResponseTime = 0;
                //Exception occured while calculating the response time - EXCEPTION HANDLING
                Console.WriteLine("Fail Counter: " + e.Message + "\n" + e.StackTrace);
            }
            finally
            {
                // The objects are closed in the reverse order of creation: reader, then stream,
                // then response. Each null check skips an object that was never reached.
                if (null != spReaderObj)
                    spReaderObj.Close();

                if (null != spStreamObj)
                    spStreamObj.Close();

                if (null != spWebResObj)
                    spWebResObj.Close();
            }
        }

        //Function to Update the UI of the Monitoring Tool
        public void UpdateUI()
        {
            //Checking whether UI thread calling the function or not
            if (this.InvokeRequired)
            {
                //This is not the ui thread calling, so the call is made again in the UI thread.
                DisplayUI UpdateTheUI = new DisplayUI(UpdateUI);
                // Invoke blocks the worker until the UI thread has finished UpdateUI. The return
                // stops the worker's own call from touching the controls.
                this.Invoke(UpdateTheUI);
                return;
            }
            else
            {
                //This is the UI thread calling the function

                #region cleaning code

                #region Clean System Details Label
                if (!string.IsNullOrEmpty(gv_spInfo.siteName))
                {
                    // Every value label starts with ":   " so the values line up after the
                    // captions, and "NA" is shown when a value is missing.
                    lbl_SysName.Text = ":   " + gv_spInfo.siteName;
                }
                else
                {
                    lbl_SysName.Text = ":   NA";
                }

                if (!string.IsNullOrEmpty(gv_spInfo.ipAddress))
                {
                    lbl_IPAddress.Text = ":   " + gv_spInfo.ipAddress;
                }
                else
                {
                    lbl_IPAddress.Text = ":   NA";
                }
                // Only the first processor's name is shown.
                if (!string.IsNullOrEmpty(gv_spInfo.cpuDet.nameCPU[0]))
                {
                    // Every pair of spaces is deleted, so four spaces vanish and three leave one.
                    // The cleaned name is written back, so the tooltip check below compares
                    // against the same text.
                    gv_spInfo.cpuDet.nameCPU[0] = gv_spInfo.cpuDet.nameCPU[0].Replace("  ", "");
                    // The text is fitted to the label width minus a 10 px margin, so a long name
                    // is cut short and ends in " ..".
                    lbl_ProcessorName.Text = stringWidthCalculator(":   " + gv_spInfo.cpuDet.nameCPU[0], lbl_ProcessorName.Font, lbl_ProcessorName.Width - 10);
                }
                else
                {
                    lbl_ProcessorName.Text = ":   NA";
                }

                if (!string.IsNullOrEmpty(gv_spInfo.osName))
                {
                    lbl_OSName.Text = stringWidthCalculator(":   " + gv_spInfo.osName, lbl_OSName.Font, lbl_OSName.Width - 10);
                }
                else
                {
                    lbl_OSName.Text = ":   NA";
                }
                if (gv_spInfo.totalMemory != "NA" && !string.IsNullOrEmpty(gv_spInfo.totalMemory) && gv_spInfo.freeMemory != "NA" && !string.IsNullOrEmpty(gv_spInfo.freeMemory))
                {
                    double totalMemoryDOU = Convert.ToDouble(gv_spInfo.totalMemory);
                    double freeMemoryDOU = Convert.ToDouble(gv_spInfo.freeMemory);
                    // Rounds to two decimals: 7.8456 becomes 784.56, which rounds to 785, giving
                    // 7.85.
                    totalMemoryDOU = Math.Round(totalMemoryDOU * 100) / 100;
                    freeMemoryDOU = Math.Round(freeMemoryDOU * 100) / 100;
                    lbl_TotalMemory.Text = ":   " + totalMemoryDOU + " GB";
                    lbl_FreeMemory.Text = ":   " + freeMemoryDOU + " GB";
                }
                else
                {
                    lbl_TotalMemory.Text = ":   NA";
                    lbl_FreeMemory.Text = ":   NA";
                }
                // Only the first entries are checked here, but the loop below adds up every disk
                // listed in nameDisk.
                if (!string.IsNullOrEmpty(gv_spInfo.diskDet.totDiskSpace[0]) && !string.IsNullOrEmpty(gv_spInfo.diskDet.freeSpace[0]))
                {
                    double totalDiskSpace = 0;
                    double freeDiskSpace = 0;
                    try
                    {

                        // The bound comes from nameDisk, so totDiskSpace and freeSpace are read at
                        // the same indexes. A NullReferenceException anywhere in this block leaves
                        // both disk labels showing their previous text.
                        for (Int16 i = 0; i < gv_spInfo.diskDet.nameDisk.Length; i++)
                        {
                            totalDiskSpace = totalDiskSpace + Convert.ToDouble(gv_spInfo.diskDet.totDiskSpace[i]);
                            freeDiskSpace = freeDiskSpace + Convert.ToDouble(gv_spInfo.diskDet.freeSpace[i]);
                        }

                        // The values are summed in bytes: 536870912000 bytes divided by 1073741824
                        // gives 500 GB.
                        totalDiskSpace /= 1073741824;              //In Gigabytes (1024) * (1024) * (1024) = 1073741824
                        freeDiskSpace /= 1073741824;
                        totalDiskSpace = Math.Round(totalDiskSpace * 100) / 100;
                        freeDiskSpace = Math.Round(freeDiskSpace * 100) / 100;
                        lbl_TotalDisk.Text = ":   " + totalDiskSpace.ToString() + "  GB";
                        lbl_FreeDisk.Text = ":   " + freeDiskSpace.ToString() + "  GB";
                    }
                    catch (NullReferenceException)
                    {
                    }
                }
                #endregion

                #region Clean Host Details Panel
                // The system header icon is set to green on every refresh, whatever the values
                // are.
                sysDetailHeaderlabel.Image = Resources.status_green;
                // All three graphs are redrawn from the values just loaded into gv_spInfo.
                DrawMemoryGraph();
                DrawCPUGraph();
                DrawDiskGraph();
                #endregion

                #region Clean the ToolTip Values

                //Assigning the fullvalues to the labels using the tool tip      
                if (String.Compare(lbl_OSName.Text, ":   " + gv_spInfo.osName, true) != 0)
                {
                    // The label text differs from ":   " plus the full value only when
                    // stringWidthCalculator shortened it, so the tooltip carries the full text
                    // only then. The compare ignores case.
                    ShowToolTip.SetToolTip(lbl_OSName, gv_spInfo.osName);
                }
                else
                {
                    ShowToolTip.SetToolTip(lbl_OSName, "");
                }
                // Because nameCPU[0] was cleaned in place above, this compare matches the text
                // that was actually fitted.
                if (String.Compare(lbl_ProcessorName.Text, ":   " + gv_spInfo.cpuDet.nameCPU[0], true) != 0)
                {
                    ShowToolTip.SetToolTip(lbl_ProcessorName, gv_spInfo.cpuDet.nameCPU[0]);
                }
                else
                {
                    ShowToolTip.SetToolTip(lbl_ProcessorName, "");
                }

                #endregion
                #endregion

                #region Clean SharePoint Server Information Panel
                if (!string.IsNullOrEmpty(gv_spInfo.spVersionName))
                {
                    // This uses the same fit-then-tooltip pattern as the OS and processor labels.
                    lbl_SPVersionName.Text = stringWidthCalculator(":   " + gv_spInfo.spVersionName, lbl_SPVersionName.Font, lbl_SPVersionName.Width - 10);
                }
                else
                {
                    lbl_SPVersionName.Text = ":   NA";
                }
                if (String.Compare(lbl_SPVersionName.Text, ":   " + gv_spInfo.spVersionName, true) != 0)
                {
                    ShowToolTip.SetToolTip(lbl_SPVersionName, gv_spInfo.spVersionName);
                }
                else
                {
                    ShowToolTip.SetToolTip(lbl_SPVersionName, "");
                }
                #endregion

                #region cleaning the status values 
                // When no SharePoint version was found, every service state that is not "Running"
                // becomes "NA". As a result the summary below reads "NA" instead of "Stopped" for
                // such a host.
                if (!string.IsNullOrEmpty(gv_spInfo.spVersionName) && gv_spInfo.spVersionName == "NA")
                {
                    if (gv_spInfo.svcSPSearch != "Running")
                        gv_spInfo.svcSPSearch = "NA";
                    if (gv_spInfo.svcSPTimerV3 != "Running")
                        gv_spInfo.svcSPTimerV3 = "NA";
                    if (gv_spInfo.svcSPTrace != "Running")
                        gv_spInfo.svcSPTrace = "NA";
                    if (gv_spInfo.svcDCLauncher != "Running")
                        gv_spInfo.svcDCLauncher = "NA";
                    if (gv_spInfo.svcDCLoadBal != "Running")
                        gv_spInfo.svcDCLoadBal = "NA";
                }
                #endregion SP Server Details

                String svcStatusToCompare = null;
                // The summary is "Running" only when all five services are running, and "Stopped"
                // if any one is stopped. Any other mix gives "NA": for example, four "Running" and
                // one "NA" produce "NA".
                if (gv_spInfo.svcSPSearch == "Running" && gv_spInfo.svcSPTimerV3 == "Running" && gv_spInfo.svcSPTrace == "Running" && gv_spInfo.svcDCLauncher == "Running" && gv_spInfo.svcDCLoadBal == "Running")
                {
                    svcStatusToCompare = "Running";
                }
                else if (gv_spInfo.svcSPSearch == "Stopped" || gv_spInfo.svcSPTimerV3 == "Stopped" || gv_spInfo.svcSPTrace == "Stopped" || gv_spInfo.svcDCLauncher == "Stopped" || gv_spInfo.svcDCLoadBal == "Stopped")
                {
                    svcStatusToCompare = "Stopped";
                }
                else
                {
                    svcStatusToCompare = "NA";
                }
                // The dashboard icon is green only when the service summary, IIS and SQL are all
                // "Running". Any other combination shows red.
                if (svcStatusToCompare == "Running" && gv_spInfo.iisState == "Running" && gv_spInfo.sqlState == "Running")
                {
                    dashBoardHeaderLabel.Image = Resources.status_green;
                }
                else
                {
                    dashBoardHeaderLabel.Image = Resources.status_red;
                }

                #region SharePoint Backcolor panel - Environment Panel

                //SP Versioning Details
                lbl_SPStatus.Text = ":   " + svcStatusToCompare;

                // This value and the SQL buffer, memory and connection values below are shown as
                // stored, with no "NA" substitution.
                lbl_SPVersionNumber.Text = ":   " + gv_spInfo.spVersionNumber;

                //SQL Versioning Details
                if (!string.IsNullOrEmpty(gv_spInfo.sqlVersion))
                {
                    lbl_SQLVersion.Text = stringWidthCalculator(":   " + gv_spInfo.sqlVersion, lbl_SQLVersion.Font, lbl_SQLVersion.Width - 10);
                }
                else
                {
                    lbl_SQLVersion.Text = ":   NA";
                }
                if (String.Compare(lbl_SQLVersion.Text, ":   " + gv_spInfo.sqlVersion, true) != 0)
                {
                    ShowToolTip.SetToolTip(lbl_SQLVersion, gv_spInfo.sqlVersion);
                }
                else
                {
                    ShowToolTip.SetToolTip(lbl_SQLVersion, "");
                }
                #endregion

                #region SharePoint Backcolor panel - SQL External Details Panel

                lbl_BufferHitRatio.Text = ":   " + gv_spInfo.sqlBuffDet.bufferRatio;

                lbl_FreePages.Text = ":   " + gv_spInfo.sqlBuffDet.freePages;

                lbl_PageReads.Text = ":   " + gv_spInfo.sqlBuffDet.pageRead;

                lbl_PageWrites.Text = ":   " + gv_spInfo.sqlBuffDet.pagewrite;

                lbl_SQLCacheMemory.Text = ":   " + gv_spInfo.sqlMemDet.sqlCacheMem;

                // This shows the same summary as lbl_SPStatus, in the SQL and external panel.
                lbl_SPServicesState.Text = ":   " + svcStatusToCompare;

                lbl_CurrentConnections.Text = ":   " + gv_spInfo.webCurrentConnection;

                lbl_MaxConnections.Text = ":   " + gv_spInfo.webMaxConnection;

                lbl_DashboardIISState.Text = ":   " + gv_spInfo.iisState;

                // Empty ASP.NET queue and reject counts are shown as "NA".
                if (!string.IsNullOrEmpty(gv_spInfo.aspRequestQueued))
                {
                    lbl_ASPRequestQueued.Text = ":   " + gv_spInfo.aspRequestQueued;
                }
                else
                {
                    lbl_ASPRequestQueued.Text = ":   NA";
                }
                if (!string.IsNullOrEmpty(gv_spInfo.aspRequestRejected))
                {
                    lbl_ASPRequestRejected.Text = ":   " + gv_spInfo.aspRequestRejected;
                }
                else
                {
                    lbl_ASPRequestRejected.Text = ":   NA";
                }
                lbl_SQLState.Text = ":   " + gv_spInfo.sqlState;

                #endregion

                #region SharePoint Backcolor panel - Services & external Panel
                //Service Details
                lbl_SPSSearch.Text = ":   " + gv_spInfo.svcSPSearch;
                // The raw state strings are shown, including any "NA" written by the cleanup
                // above.
                lbl_SPSTimer.Text = ":   " + gv_spInfo.svcSPTimerV3;
                lbl_SPSTrace.Text = ":   " + gv_spInfo.svcSPTrace;
                lbl_SPOffLaunch.Text = ":   " + gv_spInfo.svcDCLauncher;
                lbl_SPOffLoad.Text = ":   " + gv_spInfo.svcDCLoadBal;

                //IIS Details
                lbl_IISState.Text = ":   " + gv_spInfo.iisState;
                // The IIS fields are shown exactly as gathered, with no empty-value check.
                lbl_IISVersionName.Text = ":   " + gv_spInfo.iisName;
                lbl_IISVersionNumber.Text = ":   " + gv_spInfo.iisVersionNumber;
                lbl_IISDIsplayName.Text = ":   " + gv_spInfo.iisDisplayName;
                lbl_IISService.Text = ":   " + gv_spInfo.iisServiceType;
                lbl_ASPNETVsersion.Text = ":   " + gv_spInfo.ASPNetVersion;
                #endregion

                #region SharePoint Backcolor panel - Directories Panel

                //------------------------For displaying the directory list as labels dynamically added to table layout-------------------
                try
                {
                    // x is the table row that the next label goes into.
                    Int16 x = 0;
                    // The table is emptied and rebuilt on every refresh, so it always matches the
                    // latest directory list. Disposing an old label also takes it out of the table,
                    // and the row styles start again too.
                    while (DirectoryListTable.Controls.Count > 0)
                        DirectoryListTable.Controls[0].Dispose();
                    DirectoryListTable.RowStyles.Clear();
                    // Repaints the now empty table before it is hidden for the rebuild.
                    DirectoryListTable.Refresh();
                    // Layout is suspended and the table hidden while labels are rebuilt, so it
                    // does not re-lay out and repaint once per row. ResumeLayout(true) and Show
                    // below close this.
                    DirectoryListTable.SuspendLayout();
                    DirectoryListTable.Hide();
                    // The table is reset to the top-left corner with zero height, then grows by
                    // one row height for each label added.
                    DirectoryListTable.Location = new System.Drawing.Point(0, 0);

                    DirectoryListTable.Size = new Size(260, 0);
                    // Only this one absolute 19 px row style is added after the clear.
                    DirectoryListTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 19F));

                    //Now For putting the values present in the arraylist into the table Panel; the
                    //"NA" entry left when IIS cannot be queried shows as "Not Available"
                    if (gv_spInfo.iisWebDirectory.Count > 0 && !gv_spInfo.iisWebDirectory.Contains("NA"))
                    {
                        // Each directory name becomes one label in column 0 of its own row.
                        foreach (String SingleDir in gv_spInfo.iisWebDirectory)
                        {
                            // The height grows 19 px per directory, so three directories make the
                            // table 57 px tall.
                            DirectoryListTable.Height += 19;
                            DirectoryListTable.Size = new Size(260, DirectoryListTable.Height);

                            //create a label with the directory name
                            Label dirLabel = new Label();
                            dirLabel.ForeColor = Color.Black;
                            dirLabel.Dock = DockStyle.Fill;
                            dirLabel.Size = new Size(260, 19);
                            dirLabel.TextAlign = ContentAlignment.MiddleLeft;


                            //Putting the Directory names into the label
                            dirLabel.Text = stringWidthCalculator(" " + SingleDir, dirLabel.Font, dirLabel.Width - 10);
                            // As with the other labels, the tooltip holds the full path only when
                            // the fitted text was shortened.
                            if (String.Compare(dirLabel.Text, " " + SingleDir, true) != 0)
                            {
                                ShowToolTip.SetToolTip(dirLabel, SingleDir);
                            }
                            else
                            {
                                ShowToolTip.SetToolTip(dirLabel, "");
                            }

                            // Row indexes follow list order, starting at 0.
                            DirectoryListTable.Controls.Add(dirLabel, 0, x);
                            x++;
                        }
                    }
                    else
                    {
                        // The fallback is a single row of 25 px that holds the "Not Available"
                        // label.
                        DirectoryListTable.Height += 25;
                        DirectoryListTable.Size = new Size(260, DirectoryListTable.Height);

                        Label dirLabel = new Label();
                        dirLabel.ForeColor = Color.Black;
                        dirLabel.Size = new Size(260, 25);
                        dirLabel.Dock = DockStyle.Fill;
                        dirLabel.TextAlign = ContentAlignment.MiddleLeft;
                        dirLabel.Text = " Not Available";
                        DirectoryListTable.Controls.Add(dirLabel, 0, x);
                    }

                    //code to refresh UI, Repaints table alone
                    DirectoryListTable.Invalidate(true);
                    // Passing true makes the table lay out at once with all the new rows.
                    DirectoryListTable.ResumeLayout(true);
                    DirectoryListTable.Show();
                }
                catch (Exception)
                {
                    // Any failure during the rebuild is reported to the user in a message box.
                    customMessageBox("Error in Creating Table");
                }


                #endregion

                #region Switching backgroundpanels soon after refreshing the data

                // All detail panels are hidden first. Exactly one of them is then shown, based on
                // the tab flags.
                SharePointBackPanel.Hide();
                SettingsBackPanel.Hide();
                FrontPanel.Hide();
                HostDetailButton.Show();
                SPDetailButton.Show();

                // newConnectionStatus is set to true by ConnectLabel_Click and to false by
                // RefreshTimer_Tick, so settings are written to file after a manual connect but
                // not on automatic refreshes.
                if (newConnectionStatus)
                {
                    // After a new connection with the SharePoint tab not chosen, the host tab
                    // becomes the default.
                    if (!SPButtonFlag)
                    {
                        hostButtonFlag = true;
                    }
                    // The mutex keeps writeToFile from running at the same time as any other code
                    // that holds fileMutex. It is released right after the write.
                    fileMutex.WaitOne();
                    writeToFile();
                    fileMutex.ReleaseMutex();
                }
                // The host tab wins when both flags are set. When neither flag is set, all detail
                // panels stay hidden.
                if (hostButtonFlag)
                {
                    sysDetailsBackPanel.Show();
                    // The dark blue marks the active tab caption and WhiteSmoke the inactive one.
                    // The same pair is used in the tab click handlers.
                    HostDetailLabel.ForeColor = Color.FromArgb(30, 72, 96);
                    SPDetailLabel.ForeColor = Color.WhiteSmoke;
                }
                else if (SPButtonFlag)
                {
                    SharePointBackPanel.Show();
                    HostDetailLabel.ForeColor = Color.WhiteSmoke;
                    SPDetailLabel.ForeColor = Color.FromArgb(30, 72, 96);
                }

                #endregion
            }
        }

        /// <summary>
        /// Turns the connect and refresh controls back on. ConnectLabel_Click and RefreshTimer_Tick
        /// turn them off before starting a worker thread. When called from a worker, the call is
        /// re-run on the UI thread through Invoke.
        /// </summary>
        public void ButtonsEnableStatus()
        {
            if (this.InvokeRequired)
            {
                //while connecting , connect buttons and edit buttons are disabled. This method enables them when it is connected/updated
                EnableConnectionButtons ButtonControl = new EnableConnectionButtons(ButtonsEnableStatus);
                this.Invoke(ButtonControl);
                return;
            }
            else
            {
                ConnectLabel.Enabled = true;
                refreshPicBox.Enabled = true;
            }
        }

        public void StartRealGraphTimers()
        {
            if (this.InvokeRequired)
            {
                // Re-runs the call on the UI thread, so all three timers are always started from
                // there.
                StartTimers ti = new StartTimers(StartRealGraphTimers);
                this.Invoke(ti);
                return;
            }
            else
            {
                // Intervals are not set here. ConnectLabel_Click sets datatimer to 100 ms and
                // charttimer to 1000 ms.
                datatimer.Start();
                charttimer.Start();
                RefreshTimer.Start();
            }
        }

        public void StatusLabelUpdate(string statusText)
        {
            if (this.InvokeRequired)
            {
                UpdateStatusLabel StatusControl = new UpdateStatusLabel(StatusLabelUpdate);
                // The status text is passed to the UI-thread call as the one element of the
                // argument array.
                this.Invoke(StatusControl, new object[] { statusText });
                return;
            }
            else
            {
                // Non-empty text is shown in StatusLabel. Null or empty text hides StatusLabel and
                // shows the download link in its place.
                DownloadLinkLabel.Hide();
                StatusLabel.Show();
                if (!string.IsNullOrEmpty(statusText))
                {
                    StatusLabel.Text = statusText;
                }
                else
                {
                    StatusLabel.Hide();
                    DownloadLinkLabel.Show();
                }
            }
        }

        //------------------------------------------------------------------------------------------------
        // function to calculate the fit of string in the screen, 
        // input parameters: String, Font, width
        //------------------------------------------------------------------------------------------------
        static string stringWidthCalculator(string TempStr, Font userFont, int width)
        {
            // The text is measured with the same font the label uses, so the fit matches what is
            // drawn.
            Size stringSize = TextRenderer.MeasureText(TempStr, userFont);
            if (stringSize.Width > width)
            {
                // When the text is too wide, one character is dropped and the budget shrinks by 4
                // px to leave room for " ..". Characters are then removed from the end until the
                // text fits. Example: a budget of 100 px with text measuring 130 px drops one
                // character, then trims until the text measures 96 px or less, then appends " ..".
                TempStr = TempStr.Substring(0, TempStr.Length - 1);
                width = width - 4;
                while (TextRenderer.MeasureText(TempStr, userFont).Width > width)
                {
                    TempStr = TempStr.Substring(0, TempStr.Length - 1);
                }
                TempStr += " ..";
                return TempStr;
            }
            else
            {
                // Text that already fits is returned unchanged, so the callers' tooltip compare
                // finds it equal and clears the tooltip.
                return TempStr;
            }
        }

        // Function to Kill the Threads on Click of  Close Button  
        void ClosePicBox_Click(object sender, EventArgs e)
        {
            // Each worker thread that has been created is aborted before the application exits. A
            // null check skips any thread that was never started.
            if (ConnectDrawThread != null)
            {
                ConnectDrawThread.Abort();
            }
            if (ConnectThread != null)
            {
                ConnectThread.Abort();
            }
            if (RefreshThread != null)
            {
                RefreshThread.Abort();
            }
            Application.Exit();

        }
        //This is the function for displaying the Host details tab in the UI
        /// <summary>
        /// func to display host details
        /// </summary>
        void HostDetailButton_Click(object sender, EventArgs e)
        {
            // The flags record the chosen tab, so UpdateUI and CancelLabel_Click can restore the
            // same panel later.
            SharePointBackPanel.Hide();
            SettingsBackPanel.Hide();
            FrontPanel.Hide();
            sysDetailsBackPanel.Show();
            hostButtonFlag = true;
            SPButtonFlag = false;
            // The paint handlers are called directly with a Graphics object from CreateGraphics,
            // so both tab buttons are redrawn at once for the new flags. Both Graphics objects are
            // disposed afterwards.
            Graphics hostbuttongraphics = HostDetailButton.CreateGraphics();
            Graphics spbuttongraphics = SPDetailButton.CreateGraphics();
            HostDetailLabel.ForeColor = Color.FromArgb(30, 72, 96);
            SPDetailLabel.ForeColor = Color.WhiteSmoke;


            HostDetailButton_Paint(this, new PaintEventArgs(hostbuttongraphics, HostDetailButton.ClientRectangle));
            SPDetailButton_Paint(this, new PaintEventArgs(spbuttongraphics, SPDetailButton.ClientRectangle));
            hostbuttongraphics.Dispose();
            spbuttongraphics.Dispose();
        }
        /// <summary>
        /// func to display SP details
        /// </summary>
        void SPDetailButton_Click(object sender, EventArgs e)
        {
            // This mirrors HostDetailButton_Click with the roles of the two tabs swapped.
            sysDetailsBackPanel.Hide();
            SettingsBackPanel.Hide();
            FrontPanel.Hide();
            SharePointBackPanel.Show();
            hostButtonFlag = false;
            SPButtonFlag = true;
            Graphics hostbuttongraphics = HostDetailButton.CreateGraphics();
            Graphics spbuttongraphics = SPDetailButton.CreateGraphics();
            HostDetailLabel.ForeColor = Color.WhiteSmoke;
            SPDetailLabel.ForeColor = Color.FromArgb(30, 72, 96);
            HostDetailButton_Paint(this, new PaintEventArgs(hostbuttongraphics, HostDetailButton.ClientRectangle));
            SPDetailButton_Paint(this, new PaintEventArgs(spbuttongraphics, SPDetailButton.ClientRectangle));
            hostbuttongraphics.Dispose();
            spbuttongraphics.Dispose();
        }
        /// <summary>
        /// Func to minimize the window
        /// </summary>
        void MinimizePicBox_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Func to display the Email Form
        /// </summary>
        void EmailButton_Click(object sender, EventArgs e)
        {
            // The dialog is filled from the stored SMTP fields. ShowDialog blocks until it closes,
            // and the values are copied back only when emailStatusFlag is set, so cancelling keeps
            // the old settings.
            EmailForm EmailObj = new EmailForm();
            EmailObj.ServerNameTxtBox.Text = smtpServerName;
            EmailObj.ServerPortTxtBox.Text = smtpServerPort;
            EmailObj.UserNameTxtBox.Text = smtpUserName;
            EmailObj.PasswordTxtBox.Text = smtpPassword;
            EmailObj.ShowDialog();
            if (EmailObj.emailStatusFlag)
            {
                smtpServerName = EmailObj.serverName;
                smtpServerPort = EmailObj.serverPort;
                smtpUserName = EmailObj.userName;
                smtpPassword = EmailObj.passWord;
            }
        }

        /// <summary>
        /// func to display connect button
        /// </summary>
        void ConnectButtonPanel_Paint(object sender, PaintEventArgs e)
        {
            // Start and end colors are the same, so the gradient brush paints a solid fill inside
            // a rounded border of radius 4.
            ConnectButtonPanel.BackColor = Color.Transparent;
            CancelButtonPanel.BackColor = Color.Transparent;
            LinearGradientBrush lbrush = new LinearGradientBrush(new Point(0, 0), new Point(0, ConnectButtonPanel.Height), Color.FromArgb(49, 91, 120), Color.FromArgb(49, 91, 120));
            Pen pen = new Pen(Color.FromArgb(141, 173, 193));
            DrawRoundedRectangle(e.Graphics, ConnectButtonPanel.ClientRectangle, 4, pen, lbrush);
        }

        /// <summary>
        /// func to pull information from user setting entered
        /// </summary>
        void ConnectLabel_Click(object sender, EventArgs e)
        {
            // When all four fields are empty, one combined message is shown and nothing else is
            // checked.
            if (string.IsNullOrEmpty(ServerNameTxtBox.Text) && string.IsNullOrEmpty(DomainNameTxtBox.Text) && string.IsNullOrEmpty(UserNameTxtBox.Text) && string.IsNullOrEmpty(PasswordTxtBox.Text))
            {
                customMessageBox("Enter the Server Details");
            }
            else
            {
                if (string.Compare(ServerNameTxtBox.Text, "localhost", true) == 0 || string.Compare(ServerNameTxtBox.Text, SystemInformation.ComputerName, true) == 0 || string.Compare(ServerNameTxtBox.Text, "127.0.0.1", true) == 0 || string.Compare(ServerNameTxtBox.Text, GetIP(SystemInformation.ComputerName), true) == 0)
                {
                }
                else
                {
                    if (string.IsNullOrEmpty(ServerNameTxtBox.Text))
                    {
                        customMessageBox("Enter the server name");
                        return;
                    }
                    if (string.IsNullOrEmpty(UserNameTxtBox.Text))
                    {
                        customMessageBox("Enter the server username");
                        return;
                    }
                    if (string.IsNullOrEmpty(PasswordTxtBox.Text))
                    {
                        customMessageBox("Enter the server password");
                        return;
                    }
                }
                // All four threshold boxes must be filled before any value is compared.
                if (!string.IsNullOrEmpty(CPUWaringValueBox.Text) && !string.IsNullOrEmpty(CPUCriticalValueBox.Text) && !string.IsNullOrEmpty(MemoryWarningValueBox.Text) && !string.IsNullOrEmpty(MemoryCriticalValueBox.Text))
                {
                    // The warning value must be strictly lower than the critical value: 80 and 90
                    // pass, 90 and 90 are refused.
                    if (Convert.ToInt32(CPUWaringValueBox.Text) >= Convert.ToInt32(CPUCriticalValueBox.Text))
                    {
                        customMessageBox("CPU critical value should greater than CPU warning value");
                    }
                    else if (Convert.ToInt32(MemoryWarningValueBox.Text) >= Convert.ToInt32(MemoryCriticalValueBox.Text))
                    {
                        customMessageBox("Memory critical value should greater than Memory warning value");
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(RefreshTxtBox.Text))
                        {
                            customMessageBox("Enter the server Refresh interval");
                        }
                        else if (Convert.ToInt32(RefreshTxtBox.Text) < 5)
                        {
                            customMessageBox("The Refresh interval should be between 5 to 60");
                        }
                        else if (string.IsNullOrEmpty(SiteRefreshTxtBox.Text))
                        {
                            customMessageBox("Enter the Site Refresh interval");
                        }
                        else if (Convert.ToInt32(SiteRefreshTxtBox.Text) < 5)
                        {
                            customMessageBox("The Site Refresh interval should be between 5 to 3600");
                        }
                        else
                        { 
                                // This handler runs on the UI thread, so StatusLabelUpdate sets
                                // the text directly without Invoke.
                                StatusLabelUpdate("Initializing Connection to " + ServerNameTxtBox.Text);
                                // newConnection is filled before the worker starts, so
                                // connectAndDisplay reads these values.
                                newConnection.serverName = ServerNameTxtBox.Text;
                                newConnection.domainName = DomainNameTxtBox.Text;
                                newConnection.userName = UserNameTxtBox.Text;
                                newConnection.passWord = PasswordTxtBox.Text;
                                datatimer.Interval = 100;
                                charttimer.Interval = 1000;
                                // The for loop has an empty body; its increment clause resets
                                // every timestamp to DateTime.MinValue, one slot per pass.
                                for (int i = 0; i < timeStamps.Length; timeStamps[i++] = DateTime.MinValue) ;
                                // The controls stay off until ButtonsEnableStatus turns them back
                                // on.
                                ConnectLabel.Enabled = false;
                                refreshPicBox.Enabled = false;
                                newConnectionStatus = true;
                                // Even when hostButtonFlag is false here, UpdateUI sets it back to
                                // true for a new connection, because SPButtonFlag is cleared
                                // below.
                                if (firstConnectionStatus == true)
                                {
                                    hostButtonFlag = true;
                                }
                                else
                                {
                                    hostButtonFlag = false;
                                }
                            
                                SPButtonFlag = false;
                                refreshFlag = false;
                                // The worker runs connectAndDisplay, which uses newConnection
                                // because newConnectionStatus was just set to true.
                                ConnectThread = new Thread(new ThreadStart(connectAndDisplay));
                                ConnectThread.Start();
                       }
                    }
                }
                else
                {
                    customMessageBox("Enter the threshold value");
                }
            }
        }

        /// <summary>
        /// func to cancel button
        /// </summary>
        void CancelLabel_Click(object sender, EventArgs e)
        {
            // Cancelling shows the tab recorded in the flags again, or the front panel if no tab
            // has been chosen yet.
            SettingsBackPanel.Hide();
            if (hostButtonFlag == true)
            {
                HostDetailButton.Show();
                SPDetailButton.Show();
                sysDetailsBackPanel.Show();
            }
            else if (SPButtonFlag == true)
            {
                HostDetailButton.Show();
                SPDetailButton.Show();
                SharePointBackPanel.Show();
            }
            else
            {
                FrontPanel.Show();
            }

        }
        /// <summary>
        /// func connect and display
        /// </summary>
        private void connectAndDisplay()
        {
            // The argument order is domain, server, user, password. For the saved settings this
            // maps serverSettingsValue indexes 1, 0, 2 and 3.
            if (newConnectionStatus == true)
            {
                ConnectQueryUpdate(newConnection.domainName, newConnection.serverName, newConnection.userName, newConnection.passWord);
            }
            else
            {
                ConnectQueryUpdate(serverSettingsValue[1], serverSettingsValue[0], serverSettingsValue[2], serverSettingsValue[3]);
            }
        }

        # region Query Timer Tick Event

        /// <summary>
        /// Func fires on every tich time  and workQueryObj is refreshed 
        /// </summary>
        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Automatic refresh starts only after firstConnectionStatus is set. Setting
                // newConnectionStatus to false makes the worker use the saved settings and makes
                // UpdateUI skip the file write.
                if (firstConnectionStatus)
                {
                    refreshFlag = true;
                    ConnectLabel.Enabled = false;
                    refreshPicBox.Enabled = false;
                    newConnectionStatus = false;
                    RefreshThread = new Thread(new ThreadStart(connectAndDisplay));
                    RefreshThread.Start();
                }
            }
            catch (Exception)
            {
                // If the worker cannot be started, the controls are re-enabled here, because
                // ButtonsEnableStatus will not run.
                ConnectLabel.Enabled = true;
                refreshPicBox.Enabled = true;
                customMessageBox("Error during auto refresh");
            }
        }
        # endregion

        #region picturebox mouse event_triggers

        void ConnectLabel_MouseDown(object sender, MouseEventArgs e)
        {
            ConnectLabel.BackColor = Color.Transparent;
            // SetStatePaint gives the panel the paint handler for the pressed state.
            SetStatePaint(ConnectButtonPanel, mouseDown_Paint);
        }

        void ConnectLabel_MouseEnter(object sender, EventArgs e)
        {
            ConnectLabel.BackColor = Color.FromArgb(122, 171, 203);
            ConnectLabel.BackColor = Color.Transparent;
            // Switches the connect panel to its hover drawing.
            SetStatePaint(ConnectButtonPanel, mouseMoveHOver_Paint);
        }

        void ConnectLabel_MouseLeave(object sender, EventArgs e)
        {

            ConnectLabel.BackColor = Color.FromArgb(122, 171, 203);
            ConnectLabel.BackColor = Color.Transparent;
            // Switches the connect panel back to its normal drawing when the pointer leaves.
            SetStatePaint(ConnectButtonPanel, mouseLeave_Paint);
        }

        void CancelLabel_MouseDown(object sender, MouseEventArgs e)
        {
            CancelLabel.BackColor = Color.Transparent;
            // This is the same pressed-state handling as ConnectLabel_MouseDown, applied to the
            // cancel panel.
            SetStatePaint(CancelButtonPanel, mouseDown_Paint);
        }

        void CancelLabel_MouseEnter(object sender, EventArgs e)
        {
            CancelLabel.BackColor = Color.FromArgb(122, 171, 203);
            CancelLabel.BackColor = Color.Transparent;
            // Hover drawing for the cancel panel.
            SetStatePaint(CancelButtonPanel, mouseMoveHOver_Paint);
        }
        #endregion

    }
}
