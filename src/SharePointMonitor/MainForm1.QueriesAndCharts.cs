/*
 * Collects server details over WMI and draws the form's monitoring charts. ConnectQueryUpdate
 * connects to the cimv2, default and IIS namespaces of the target host, or of the local machine
 * without credentials. It runs the QueryClass query lists through ExecuteQuery, reads SQL Server
 * and SharePoint versions through the StdRegProv registry provider, and stores everything in
 * gv_spInfo before calling UpdateUI. The response-time chart relies on two timers: datatimer
 * shifts gv_spInfo.iisResponseTime into the fixed-length dataSeriesA and timeStamps arrays, and
 * charttimer starts a PerformanceWorker thread and triggers a redraw whose handler, once
 * updateTimerStatus is set, retunes both timer intervals from serverSettingsValue[10]. The dial
 * meters and the disk pie chart are drawn with ChartDirector from values passed in by callers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Net;
using ChartDirector;
using SharePointMonitor.Properties;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.ServiceProcess;
using System.Threading;

namespace SharePointMonitor
{
    public partial class MainForm1 : Form
    {
        #region - Event handlers -
        private void IISGraphPanel_Paint(object sender, PaintEventArgs e)
        {
            // The inner rectangle is shrunk by a scale factor of menuBarPanel height divided by
            // 30, rounded by Convert.ToInt32. For example, a 60 px menu bar gives a factor of 2,
            // so the inner rectangle is 2 px narrower and shorter, and its corner size is 5 * 2 =
            // 10.
            Rectangle Innerrect = new Rectangle(0, 0, IISGraphPanel.Width - Convert.ToInt32(1.0 * (menuBarPanel.Height / 30.0)), IISGraphPanel.Height - Convert.ToInt32(1.0 * (menuBarPanel.Height / 30.0)));

            GraphicsPath InnerrectGFX = DrawcurvedRectangle(Innerrect, Convert.ToInt32(5 * Convert.ToInt32(menuBarPanel.Height / 30.0)), true);

            // The outer path uses a fixed corner size of 5. It becomes the panel's Region, which
            // clips the panel to that rounded outline.
            GraphicsPath OuterrectGFX = DrawcurvedRectangle(IISGraphPanel.ClientRectangle, 5, true);

            Region OuterRegion = new Region(OuterrectGFX);

            // Vertical gradient running from the top of the panel to its full height.
            LinearGradientBrush InnerBackBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, this.IISGraphPanel.Height), Color.FromArgb(170, 219, 238), Color.FromArgb(251, 252, 254));

            //Draw the back round
            e.Graphics.FillPath(InnerBackBrush, InnerrectGFX);
            e.Graphics.DrawPath(new Pen(Color.FromArgb(185, 211, 228)), InnerrectGFX);

            // The Region is reassigned on every paint, so it follows the panel's current size.
            this.IISGraphPanel.Region = OuterRegion;
        }

        #region ConnectQueryUpdate

        #region connectQuery
        public void ConnectQueryUpdate(string domainName, string hostName, string userName, string passWord)
        {
            // These credentials are only attached to the remote scopes. The local branch below
            // builds its scopes without ConnectionOptions.
            ConnectionOptions op = new ConnectionOptions();
            op.Username = userName;
            op.Password = passWord;
            op.Authentication = AuthenticationLevel.PacketPrivacy;
            op.Impersonation = ImpersonationLevel.Impersonate;

            // With a domain, the authority takes the form "ntlmdomain:<domain>". Without one, it
            // is null, so the connection uses default authority handling.
            if (!string.IsNullOrEmpty(domainName))
            {
                op.Authority = "ntlmdomain:" + domainName;
            }
            else
            {
                op.Authority = null;
            }
            ManagementScope s = new ManagementScope();
            ManagementScope iisScope = new ManagementScope();
            ManagementScope regScope = new ManagementScope();
            //Connect to the remote machine
            if (String.Compare(hostName, "localhost", true) == 0 || String.Compare(hostName, SystemInformation.ComputerName, true) == 0 || String.Compare(hostName, "127.0.0.1", true) == 0 || String.Compare(hostName, GetIP(SystemInformation.ComputerName), true) == 0)
            {
                s = new ManagementScope(@"\root\cimv2");
                regScope = new ManagementScope(@"\root\default");
                iisScope = new ManagementScope(@"\root\MicrosoftIIsv2");
            }
            else
            {
                s = new ManagementScope("\\\\" + hostName + @"\root\cimv2", op);
                regScope = new ManagementScope("\\\\" + hostName + @"\root\default", op);
                iisScope = new ManagementScope("\\\\" + hostName + @"\root\MicrosoftIIsv2", op);
            }

            try
            {
                // Only a failure to reach cimv2 aborts the whole update. Failures in the IIS and
                // registry namespaces just fall back to "NA" values further down.
                s.Connect();
            }
            catch (Exception e)
            {
                // Re-enables the buttons before reporting, so the user can retry after a failed
                // connection.
                ButtonsEnableStatus();
                if (refreshFlag)
                {
                    StatusLabelUpdate("Refresh Failed"+" : " + hostName);
                }
                else
                {
                    StatusLabelUpdate("Connection Failed"+" : " + hostName);
                    // Keeps only the text before the first '('. A message such as "Access is
                    // denied. (Exception from HRESULT ...)" becomes "Access is denied. ".
                    string[] MessageValue = e.Message.Split(new char[] { '(' });

                    customMessageBox("Connection Failed to " + hostName+"\r\n\r\nError Description : " + MessageValue[0]);
                }
                // The failure text stays visible for 3 seconds before it is cleared; this call
                // blocks the calling thread for that time.
                System.Threading.Thread.Sleep(3000);
                StatusLabelUpdate("");
                return;
            }

            try
            {
                iisScope.Connect();
                // Read later to choose between running the IIS queries and filling the IIS fields
                // with "NA".
                iisConnectFlag = true;
            }
            catch (Exception)
            {
                iisConnectFlag = false;
            }

            if (refreshFlag)
            {
                StatusLabelUpdate("Refreshing " + hostName);
            }
            else
            {
                StatusLabelUpdate("Retrieving Details from " + hostName);
            }

            // On a new connection, settings are reloaded and the chart timers started before any
            // data is gathered.
            if (newConnectionStatus)
            {
                UpdateSettingsValues();
                StartRealGraphTimers();
            }

            string Regpath = @"SOFTWARE\Microsoft\Microsoft SQL Server\100\Tools\ClientSetup\CurrentVersion\";
            string Regvalue = "CurrentVersion";
            QueryClass q = new QueryClass();
            // Each Query carries its WQL text, the property names to read, and a postDetails
            // method that writes the resulting rows into gv_spInfo.
            IList qList = q.populateQuery();
            IList qIISList = q.populateIISQuery();

            foreach (Query sq in qList)
            {
                // Each query has its own try block, so one failing query does not stop the others
                // from running.
                try
                {
                    ArrayList qResult = ExecuteQuery(s, sq.queryStr, sq.searchObj);
                    sq.postDetails(qResult, gv_spInfo); //Updates the gv_spinfo structure
                }
                catch (Exception)
                {
                }
            }

            //get SQL Server Details
            try
            {
                // A failure to connect to root\default skips every registry lookup below, and the
                // outer catch resets the SQL and SharePoint fields.
                regScope.Connect();

                //get the SQLState information
                try
                {
                    // The state stays "NA" unless a service named MSSQLSERVER is found. The
                    // version check below depends on that "NA" marker.
                    gv_spInfo.sqlState = "NA";
                    string checkService = "Select * from Win32_Service where Name = 'MSSQLSERVER'";
                    ObjectQuery oQuery = new ObjectQuery(checkService);
                    ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(s, oQuery);
                    ManagementObjectCollection moc = oSearcher.Get();

                    foreach (ManagementObject mo in moc)
                    {
                        gv_spInfo.sqlState = mo["State"].ToString();
                    }
                }
                catch (Exception)
                {
                }


                //Get the SQL version Infromation
                try
                {
                    ObjectGetOptions o = new ObjectGetOptions();
                    // StdRegProv's GetStringValue returns a null sValue when the key or value does
                    // not exist. That null result drives the fallbacks that follow.
                    ManagementClass registry = new ManagementClass(regScope, new ManagementPath("StdRegProv"), o);
                    ManagementBaseObject inParams = registry.GetMethodParameters("GetStringValue");
                    ManagementBaseObject outParams = registry.GetMethodParameters("GetStringValue");
                    InvokeMethodOptions Iop = new InvokeMethodOptions();

                    inParams["sSubKeyName"] = Regpath;
                    inParams["sValueName"] = Regvalue;
                    outParams = registry.InvokeMethod("GetStringValue", inParams, Iop);

                    // Tries the ClientSetup keys under 100, then 90, then 80, stopping at the
                    // first one that returns a value.
                    if (outParams["sValue"] == null)
                    {
                        Regpath = @"SOFTWARE\Microsoft\Microsoft SQL Server\90\Tools\ClientSetup\CurrentVersion\";
                        inParams["sSubKeyName"] = Regpath;
                        outParams = registry.InvokeMethod("GetStringValue", inParams, Iop);

                        if (outParams["sValue"] == null)
                        {
                            Regpath = @"SOFTWARE\Microsoft\Microsoft SQL Server\80\Tools\ClientSetup\CurrentVersion\";
                            inParams["sSubKeyName"] = Regpath;
                            outParams = registry.InvokeMethod("GetStringValue", inParams, Iop);
                        }
                    }

                    // If all three lookups fail, Convert.ToString(null) returns an empty string.
                    // None of the prefixes below then match, and sqlVersion keeps whatever value
                    // it had before.
                    string sqlVerTemp = Convert.ToString(outParams["sValue"]);

                    // Chooses by the leading digits of the version. For example, "10.0.1600.22"
                    // starts with "10" and maps to the 2008 name, and "9.00.1399" maps to 2005.
                    if (sqlVerTemp.StartsWith("9"))
                    {
                        gv_spInfo.sqlVersion = "Microsoft SQL Server 2005";
                    }
                    else if (sqlVerTemp.StartsWith("10"))
                    {
                        gv_spInfo.sqlVersion = "Microsoft SQL Server 2008";
                    }
                    else if (sqlVerTemp.StartsWith("8"))
                    {
                        gv_spInfo.sqlVersion = "Microsoft SQL Server 2000";
                    }

                    // Overrides any version found when the service state and both SQL fields from
                    // the query loop still read "NA". This is why the state lookup must run first.
                    if (gv_spInfo.sqlState.CompareTo("NA") == 0 && gv_spInfo.sqlBuffDet.freePages.CompareTo("NA") == 0 && gv_spInfo.sqlMemDet.sqlCacheMem.CompareTo("NA") == 0)
                    {
                        gv_spInfo.sqlVersion = "Not Installed";
                    }
                }
                catch (Exception)
                {
                    gv_spInfo.sqlVersion = "Not Installed";
                }

                try
                {
                    // Both values start as "NA", and each later step checks that marker to decide
                    // whether it still needs to fill them.
                    gv_spInfo.spVersionName = "NA";
                    gv_spInfo.spVersionNumber = "NA";
                    ObjectGetOptions o = new ObjectGetOptions();
                    ManagementClass registry = new ManagementClass(regScope, new ManagementPath("StdRegProv"), o);
                    ManagementBaseObject inParams = registry.GetMethodParameters("GetStringValue");
                    ManagementBaseObject outParams = registry.GetMethodParameters("GetStringValue");
                    InvokeMethodOptions Iop = new InvokeMethodOptions();

                    // Each lookup below has its own try block, so a failure keeps whatever the
                    // earlier steps already found.
                    try
                    {
                        // Looks for the display name under the OSERVER uninstall key first, then
                        // under Office14.OSERVER. An empty string is treated like a missing value.
                        inParams["sSubKeyName"] = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\OSERVER";
                        inParams["sValueName"] = "DisplayName";
                        outParams = registry.InvokeMethod("GetStringValue", inParams, Iop);

                        if (outParams["sValue"] == null)
                        {
                            inParams["sSubKeyName"] = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Office14.OSERVER";
                            outParams = registry.InvokeMethod("GetStringValue", inParams, Iop);
                        }
                        if (outParams["sValue"] != null)
                        {
                            if (!(string.IsNullOrEmpty(outParams["sValue"].ToString())))
                            {
                                gv_spInfo.spVersionName = outParams["sValue"].ToString();
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }


                    try
                    {
                        inParams["sSubKeyName"] = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\OSERVER";
                        // Same two-key fallback as above, this time reading DisplayVersion.
                        // inParams is reused, so sValueName has to be set again before the call.
                        inParams["sValueName"] = "DisplayVersion";
                        outParams = registry.InvokeMethod("GetStringValue", inParams, Iop);

                        if (outParams["sValue"] == null)
                        {
                            inParams["sSubKeyName"] = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Office14.OSERVER";
                            outParams = registry.InvokeMethod("GetStringValue", inParams, Iop);
                        }
                        if (outParams["sValue"] != null)
                        {
                            if (!(string.IsNullOrEmpty(outParams["sValue"].ToString())))
                            {
                                gv_spInfo.spVersionNumber = outParams["sValue"].ToString();
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        // Only used when neither uninstall key gave a version. It reads Version
                        // from the Web Server Extensions 12.0 key, then from 14.0.
                        if (gv_spInfo.spVersionNumber == "NA")
                        {
                            inParams["sSubKeyName"] = @"SOFTWARE\Microsoft\Shared Tools\Web Server Extensions\12.0";
                            inParams["sValueName"] = "Version";
                            outParams = registry.InvokeMethod("GetStringValue", inParams, Iop);
                            if (outParams["sValue"] == null)
                            {
                                inParams["sSubKeyName"] = @"SOFTWARE\Microsoft\Shared Tools\Web Server Extensions\14.0";
                                outParams = registry.InvokeMethod("GetStringValue", inParams, Iop);
                            }
                            if (outParams["sValue"] != null)
                            {
                                if (!(string.IsNullOrEmpty(outParams["sValue"].ToString())))
                                {
                                    gv_spInfo.spVersionNumber = outParams["sValue"].ToString();
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }



                    try
                    {
                        // If a version number was found but no name, the name is derived from its
                        // prefix. For example, "14.0.4762.1000" gives "SharePoint Server 2010";
                        // other prefixes leave the name as "NA".
                        if (gv_spInfo.spVersionNumber != "NA" && gv_spInfo.spVersionName == "NA")
                        {
                            if (gv_spInfo.spVersionNumber.StartsWith("12.0"))
                            {
                                gv_spInfo.spVersionName = "SharePoint Server 2007";
                            }
                            else if (gv_spInfo.spVersionNumber.StartsWith("14.0"))
                            {
                                gv_spInfo.spVersionName = "SharePoint Server 2010";
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {

                // Reached when regScope cannot connect. Resets all four registry-derived fields.
                gv_spInfo.sqlVersion = "Not Installed";
                gv_spInfo.sqlState = "NA";
                gv_spInfo.spVersionName = "NA";
                gv_spInfo.spVersionNumber = "NA";
            }

            //getIIS details.
            gv_spInfo.ipAddress = GetIP(gv_spInfo.siteName);
            if (iisConnectFlag)
            {
                foreach (Query sq in qIISList)
                {
                    ArrayList qResult = ExecuteQuery(iisScope, sq.queryStr, sq.searchObj);
                    sq.postDetails(qResult, gv_spInfo); //Updates the gv_spinfo structure
                }
            }
            else
            {
                gv_spInfo.iisStatus = "NA";
                gv_spInfo.iisVersionNumber = "NA";
                gv_spInfo.iisState = "NA";
                gv_spInfo.iisName = "NA";
                gv_spInfo.iisVersionNumber = "NA";
                gv_spInfo.iisSystemName = "NA";
                gv_spInfo.iisDisplayName = "NA";
                gv_spInfo.iisServiceType = "NA";
                gv_spInfo.ASPNetVersion = "NA";


                // Both directory fields point to the same one-element list, so a change made
                // through either field shows in the other.
                ArrayList tempArrList = new ArrayList();
                tempArrList.Add("NA");
                gv_spInfo.iisWebDirectory = tempArrList;
                gv_spInfo.iisWebVirtualDir = tempArrList;
            }

            // All of gv_spInfo has been filled in by this point, whether from query results or
            // "NA" defaults.
            UpdateUI();

            if (refreshFlag)
            {
                StatusLabelUpdate("Refresh Success" + " : " + hostName);
            }
            else
            {
                StatusLabelUpdate("Connection Success" + " : " + hostName);
            }
            ButtonsEnableStatus();
            // updateTimerStatus lets RealTimeChartViewer_ViewPortChanged start applying the
            // interval setting. Clearing refreshFlag makes the next call report as a new
            // connection unless the flag is set again.
            firstConnectionStatus = true;
            updateTimerStatus = true;

            refreshFlag = false;

            System.Threading.Thread.Sleep(3000);
            StatusLabelUpdate("");
        }


        #endregion

        #region - Execute Query -
        /*
         * Function : Executes a query in the given scope and returns the result
         */
        public ArrayList ExecuteQuery(ManagementScope scope, string queryStr, string[] searchObj)
        {
            // Returns one string[] per matched object, each the same length as searchObj and in
            // the same order. For example, searchObj {"Name","State"} with two matches gives two
            // two-element arrays; no matches gives an empty list.
            ArrayList arrTemp = new ArrayList();

            try
            {
                ObjectQuery query = new ObjectQuery(queryStr);
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
                ManagementObjectCollection queryCollection = searcher.Get();

                try
                {
                    foreach (ManagementObject m in queryCollection)
                    {
                        string[] tempVal = new string[searchObj.Length];
                        int i = 0;
                        foreach (string s in searchObj)
                        {
                            try
                            {
                                // A property whose value is null makes ToString throw
                                // NullReferenceException, and that slot is recorded as "0".
                                tempVal[i] = m[s].ToString();
                            }
                            catch (NullReferenceException)
                            {
                                tempVal[i] = "0";
                            }
                            i++;
                        }
                        arrTemp.Add(tempVal);
                    }
                    return arrTemp;
                }
                catch (Exception)
                {
                    // If enumeration fails partway, the rows already added are kept and one
                    // all-"NA" row is appended after them.
                    string[] tempVal = new string[searchObj.Length];
                    for (int i = 0; i < searchObj.Length; i++)
                    {
                        tempVal[i] = "NA";
                    }
                    arrTemp.Add(tempVal);
                    return arrTemp;
                }
            }
            catch (Exception)
            {
                // If building or running the query fails, the result is a single row in which
                // every column is "NA".
                string[] tempVal = new string[searchObj.Length];
                for (int i = 0; i < searchObj.Length; i++)
                {
                    tempVal[i] = "NA";
                }
                arrTemp.Add(tempVal);

                return arrTemp;
            }
        }

        #endregion


        /// <summary>
        /// Returns the last IPv4 address that DNS resolves for the name, or null if there are none.
        /// On a SocketException it returns "FAILURE:" followed by the error code; no other
        /// exception type is caught here.
        /// </summary>
        private string GetIP(string sysName)
        {
            string retVal = null;
            try
            {
                IPHostEntry ipHostInfo;
                ipHostInfo = Dns.GetHostEntry(sysName);
                foreach (IPAddress ipAdd in ipHostInfo.AddressList)
                {
                    // The loop does not stop at a match, so each later IPv4 address overwrites the
                    // one before it.
                    if (ipAdd.AddressFamily.ToString() == "InterNetwork")
                    {
                        retVal = ipAdd.ToString();
                    }
                }
                return retVal;
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                string errorStr = "FAILURE:";
                errorStr += ex.ErrorCode.ToString();
                return errorStr;
            }
        }

        #endregion

        #region - Chart Drawing Utilities - 

        // Shift the values in an array
        private void shiftData(double[] data, double newValue)
        {
            // Drops the oldest value at index 0 and appends the new one, keeping the length fixed:
            // [1,2,3] with 4 becomes [2,3,4]. An empty array throws IndexOutOfRangeException.
            for (int i = 1; i < data.Length; ++i)
                data[i - 1] = data[i];
            data[data.Length - 1] = newValue;
        }

        /// <summary>
        /// DateTime overload with the same shift-and-append behaviour.
        /// </summary>
        private void shiftData(DateTime[] data, DateTime newValue)
        {
            for (int i = 1; i < data.Length; ++i)
                data[i - 1] = data[i];
            data[data.Length - 1] = newValue;
        }

        // Shift the values in an array
        private void shiftDateData(DateTime[] data, DateTime newValue)
        {
            // Shifts timeStamps in step with dataSeriesA, so index i of each array describes the
            // same sample.
            for (int i = 1; i < data.Length; ++i)
                data[i - 1] = data[i];
            data[data.Length - 1] = newValue;
        }

        #endregion

        #region - IIS Response time Logic -

        #region datatimer_Tick
        private void datatimer_Tick(object sender, EventArgs e)
        {
            // Catch-up loop that always runs at least once. With a 500 ms interval and
            // nextDataTime 1.2 s behind now, it appends samples at now-1.2, now-0.7 and now-0.2,
            // then stops once nextDataTime reaches now+0.3. Each added sample repeats the current
            // response time.
            do
            {
                double responseTime = gv_spInfo.iisResponseTime;
                shiftData(dataSeriesA, responseTime);
                shiftDateData(timeStamps, nextDataTime);
                nextDataTime = nextDataTime.AddMilliseconds(datatimer.Interval);

            } while (nextDataTime < DateTime.Now);
        }
        #endregion

        #region getter-methods

        #region getIIsiteResponseTime
        public double getIISiteResponseTime()
        {

            Random rnd = new Random();



            return rnd.Next(0, 20);

        }
        #endregion

        #region getIISVersion
        public string getIISVersion()
        {
            // Reads the file version of inetinfo.exe under this machine's system directory, not
            // the monitored host's. GetVersionInfo throws FileNotFoundException if the file is
            // absent.
            FileVersionInfo FileVersion = FileVersionInfo.GetVersionInfo(Environment.SystemDirectory + @"\inetsrv\inetinfo.exe");
            return FileVersion.FileVersion.ToString();
        }
        #endregion

        #region getIisState
        public bool getIISStatus(string hostName)
        {
            ServiceController controller = new ServiceController("W3SVC", hostName);

            return true;
        }
        #endregion

        #region getName
        public string getName()
        {
            return "Simple Line Chart";
        }
        #endregion

        #region getNoOfCharts
        public int getNoOfCharts()
        {
            return 1;
        }
        #endregion

        #endregion
        #endregion

        #region - Chart Drawing Logic : CPU,Memory,IIS response time -

        #region charttimer_Tick
        private void charttimer_Tick(object sender, EventArgs e)
        {
            {
                // Each tick starts a new thread running PerformanceWorker and overwrites the
                // ConnectDrawThread field. The redraw below does not wait for that thread to
                // finish.
                ConnectDrawThread = new Thread(connectAndDraw);
                ConnectDrawThread.Start();

                // Update the chart
                RealTimeChartViewer.updateViewPort(true, false);
            }
        }
        #endregion

        private void connectAndDraw()
        {
            PerformanceWorker();
        }

        #region -- real time pointer data time chart--

        #region RealTimeChartViewer_ViewPortChanged
        private void RealTimeChartViewer_ViewPortChanged(object sender, WinViewPortEventArgs e)
        {
            // Draw the chart
            drawRealTimeChart(RealTimeChartViewer);
            if (updateTimerStatus)
            {
                // The setting is read in seconds and converted to milliseconds. For example, 20
                // becomes 20000, which falls in the second band and gives datatimer 500 ms. Values
                // of 5000 or less, or above 3600000, leave datatimer unchanged.
                int setVal = Convert.ToInt32(serverSettingsValue[10]) * 1000;
                charttimer.Interval = setVal;
                if (setVal > 5000 && setVal <= 10000)
                {
                    this.datatimer.Interval = 200;
                }
                else if (setVal > 10000 && setVal <= 30000)
                {
                    this.datatimer.Interval = 500;
                }
                else if (setVal > 30000 && setVal <= 60000)
                {
                    this.datatimer.Interval = 1000;
                }
                else if (setVal > 60000 && setVal <= 600000)
                {
                    this.datatimer.Interval = 10000;
                }
                else if (setVal > 600000 && setVal <= 1800000)
                {
                    this.datatimer.Interval = 50000;
                }
                else if (setVal > 1800000 && setVal <= 3600000)
                {
                    this.datatimer.Interval = 100000;
                }
            }
        }
        #endregion

        #region drawRealTimeChart
        private void drawRealTimeChart(WinChartViewer viewer)
        {
            // Create an XYChart object the size of the chart viewer
            XYChart c = new XYChart(RealTimeChartViewer.Width, RealTimeChartViewer.Height, Color.Red.ToArgb());

            // Set the gradient background and the plot area. Turn on both horizontal
            // and vertical grid lines with light grey color.
            c.setBackground(c.gradientColor(0, -30, 0, c.getHeight(), 0xaadbee, 0xfbfcfe));
            // The plot area is scaled by menuBarPanel height divided by 30. A 30 px bar gives 220
            // x 60, and a 45 px bar gives 330 x 90.
            c.setPlotArea(70, 10, Convert.ToInt32(220 * (menuBarPanel.Height / 30.0)), Convert.ToInt32(60 * (menuBarPanel.Height / 30.0)), Color.Red.ToArgb(), -1, -1, 0xcccccc, 0xcccccc);
            c.setClipping();
            c.yAxis().setTitle("Response Time", "Arial Bold", 7);

            // Set axis tick density to 50 pixels. ChartDirector auto-scaling will
            // ensure the ticks are at least 50 pixels apart.
            c.xAxis().setTickDensity(50, 10);

            // Use 1 pixel line width for the axes
            c.xAxis().setWidth(1);
            c.yAxis().setWidth(1);

            // While the newest timestamp is still DateTime.MinValue, no axis scale or data layer
            // is added, and only the background is rendered.
            DateTime t = timeStamps[timeStamps.Length - 1];
            if (t != DateTime.MinValue)
            {

                // The window spans datatimer.Interval * timeStamps.Length milliseconds, using
                // integer division into seconds. For example, 500 ms and 100 samples give the 50
                // seconds before t.
                c.xAxis().setDateScale(t.AddSeconds(-datatimer.Interval * timeStamps.Length / 1000), t);
                c.xAxis().setLabelFormat("{value|hh:nn:ss}");

                // Add data to chart
                // Add a line layer for the lines
                LineLayer layer = c.addLineLayer2();

                layer.setXData(timeStamps);

                // The dataset's legend name is the latest value formatted to two decimals.
                layer.addDataSet(dataSeriesA, 0x00cc00, "" + c.formatValue(dataSeriesA[dataSeriesA.Length - 1], " {value|2} "));
            }
            RealTimeChartViewer.Image = c.makeImage();
            // The label shows the raw last value in ms, so it stays in sync with the chart's
            // newest point.
            ResponseTimeValue.Text = " Last Response Time - " + dataSeriesA[dataSeriesA.Length - 1] + " ms";
        }
        #endregion
        #endregion
        #region -- Dial Meterpieces for CPU and Memory usages-

        #region DrawDialMeter
        // Draw a dial meter with the specified usage value and its warning and critical zones
        private void DrawDialMeter(WinChartViewer chartViewer, double usageValue, int WarValue, int CricValue)
        {

            // Create an AngularMeter object the size of the chart viewer with a gradient background
            AngularMeter m = new AngularMeter(chartViewer.Width, chartViewer.Height, Color.Red.ToArgb());
            m.setBackground(m.gradientColor(0, -3, 0, m.getHeight() + 6, 0xa7daed, 0xfbfcfe));
            int meterLabelSize;
            // The meter fits a square whose side is the smaller dimension minus 4, and its radius
            // is a fifth of that side. For example, a 150 x 120 viewer gives 116, so the radius is
            // 23.
            int tempChartWidth = chartViewer.Width - 4;
            int tempChartHeight = chartViewer.Height - 4;
            int Xlabel = chartViewer.Width / 2;
            int Ylabel = chartViewer.Height / 2;

            if ((tempChartWidth) > (tempChartHeight))
            {
                tempChartWidth = tempChartHeight;
            }

            if (tempChartHeight > tempChartWidth)
            {
                tempChartHeight = tempChartWidth;
            }


            meterLabelSize = tempChartWidth / 5;

            m.setLabelStyle("Arial ", 7, 0x504D4D, 30);
            m.setMeter(Xlabel - 1, Ylabel + 1, meterLabelSize, -135, 135);
            // Forms wider than 1100 get no background image.
            if (this.Width <= 850)
            {
                m.setBgImage("Memory_Image.png", Chart.Center);
            }
            else if ((this.Width > 850) && (this.Width <= 1100))
            {
                m.setBgImage("Memory_Image_120.png", Chart.Center);
            }
            // Green below the warning value, orange from warning up to critical, red at or above
            // critical. Which header label changes depends on whether the viewer is
            // MemoryChartViewer or any other viewer.
            if (usageValue < WarValue)
            {
                if (chartViewer == MemoryChartViewer)
                {
                    MemoryGraphHeaderLabel.Image = global::SharePointMonitor.Properties.Resources.status_green;
                }
                else
                {
                    CPUGraphHeaderLabel.Image = global::SharePointMonitor.Properties.Resources.status_green;
                }
            }
            else if ((usageValue >= WarValue) && (usageValue < CricValue))
            {
                if (chartViewer == MemoryChartViewer)
                {
                    MemoryGraphHeaderLabel.Image = global::SharePointMonitor.Properties.Resources.status_orange;
                }
                else
                {
                    CPUGraphHeaderLabel.Image = global::SharePointMonitor.Properties.Resources.status_orange;
                }
            }
            else if (usageValue >= CricValue)
            {
                if (chartViewer == MemoryChartViewer)
                {
                    MemoryGraphHeaderLabel.Image = global::SharePointMonitor.Properties.Resources.status_red;
                }
                else
                {
                    CPUGraphHeaderLabel.Image = global::SharePointMonitor.Properties.Resources.status_red;
                }
                // A critical reading also turns the system-detail header red. Nothing in this
                // method sets it back to another colour.
                sysDetailHeaderlabel.Image = global::SharePointMonitor.Properties.Resources.status_red;
            }

            // Set the scale from 0 to 100, with major ticks every 20, minor ticks every 5
            // and micro ticks every 2.5 units.
            m.setScale(0, 100, 20, 5, 2.5);

            // The three coloured zones use the same warning and critical limits as the header
            // icons, so the dial and the icon agree.
            m.addZone(0, WarValue, meterLabelSize - 1, meterLabelSize - 5, 0x4aa02c);
            m.addZone(WarValue, CricValue, meterLabelSize - 1, meterLabelSize - 5, 0xffaa00);
            m.addZone(CricValue, 100, meterLabelSize - 1, meterLabelSize - 5, 0xff0000);
            m.setLineWidth(1, 1, 1);
            m.setMeterColors(0x606060, 0x484848, 0x504D4D);
            m.setTickLength(6, 6, 2);
            m.setLabelPos(false, 1);
            m.addPointer(usageValue, 0xff0000, 0xff0000).setShape(Chart.LinePointer);
            m.setCap(2, 0);
            m.addRing(0, 5, 0xffffff, 0x898585);

            // Output the chart
            m.enableVectorOutput();
            chartViewer.Image = m.makeImage();

            //include tool tip for the chart
            chartViewer.ImageMap = m.getHTMLImageMap("", "", "title='{xLabel} = {value}%'");
        }
        #endregion

        #endregion

        #region DrawPieChart - Disk Space Chart
        private void DrawPieChart(double usedDiskSpace, double freeDiskSpace)
        {
            // The data for the pie chart

            double[] data = { usedDiskSpace, freeDiskSpace };

            // The labels for the pie chart
            string[] labels = { "Used Space - ", "Free Space - " };

            // Colors used by the pie chart sectors.
            int[] pieColors = { 0x4fb729, 0x152d90 };
            // The pie radius is a quarter of the smaller side of the viewer
            int pieSize;
            // For example, a 200 x 160 viewer gives a pie radius of 40.
            if (DiskChartViewer.Width <= DiskChartViewer.Height)
            {
                pieSize = (DiskChartViewer.Width / 4);
            }
            else
            {
                pieSize = (DiskChartViewer.Height / 4);
            }

            PieChart c = new PieChart(DiskChartViewer.Width, DiskChartViewer.Height, Chart.Transparent, Chart.Transparent, 0);


            c.setBackground(c.gradientColor(0, -3, 0, c.getHeight() + 6, 0xa7daed, 0xfbfcfe));
            // Set the center of the pie at the center of the viewer
            c.setPieSize(DiskChartViewer.Width / 2, DiskChartViewer.Height / 2, pieSize);

            // Set the pie data and the pie labels
            c.setData(data);

            // Set the start angle to 180 degrees
            c.setStartAngle(180);
            // As with the dial meters, forms wider than 1100 get no background image.
            if (this.Width <= 850)
            {
                c.setBgImage("Disk_Image.png", Chart.Center);
            }
            else if ((this.Width > 850) && (this.Width <= 1100))
            {
                c.setBgImage("Disk_Image_120.png", Chart.Center);
            }
            c.setColors2(Chart.DataColor, pieColors);
            c.setLabelStyle("Arial", 7, Color.Black.ToArgb());
            // This call sets the data again together with the labels, which replaces the data-only
            // setData call above.
            c.setData(data, labels);
            // Output the chart
            DiskChartViewer.Image = c.makeImage();

            //include tool tip for the chart
            DiskChartViewer.ImageMap = c.getHTMLImageMap("", "",
                "title='{label} {percent}%'");
        }
        #endregion

        #endregion

        #endregion
    }
}
