/*
 * Holds plain data classes for the metrics this monitor collects (processor, disk, SQL buffer and
 * memory, connection flags, site, IIS and service details) and a query descriptor that pairs a
 * query string with a callback. It also holds part of the main form: custom painting of panels and
 * buttons, range checks on the settings text boxes, image swaps for the caption buttons, links
 * that open the browser or mail client, and saving and loading of the eleven settings. The static
 * serverSettingsValue array is the shared state: each validator rolls its box back to its slot,
 * and writeToFile serializes the array in slot order. readFromFile fills the text boxes from the
 * file, which fires the same validators, and then decrypts the password. Encrypt and Decrypt must
 * stay a matched pair, because only the password slot passes through them on the way out and back
 * in.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using System.Data.Odbc;
using System.ServiceProcess;
using SharePointMonitor;
using ChartDirector;
using System.IO;
using System.Security.Cryptography;

//~~~~~~~~~~~~~~CLASS FOR PROCESSOR INFO~~~~~~~~~~~~~~~~~~~~~~~

public class ProcessorDetails
{
    public String[] nameCPU;            //Friendly Name of the Processor
    public String[] deviceIDCPU;        //Device ID of the Processor
    public String[] loadCPU;            //Percentage of CPU used
}

//~~~~~~~~~~~~~~CLASS FOR DISK INFO~~~~~~~~~~~~~~~~~~~~~~~

public class DiskDetails
{
    public String[] nameDisk;           //Stores the disk type(Local disk/CD ROM etc)
    public String[] totDiskSpace;       //Total Disk space.
    public String[] freeSpace;          //Free space available in disk.
}

//~~~~~~~~~~~~~~CLASS FOR SQL BUFFER INFO~~~~~~~~~~~~~~~~~~~~~~~

public class SQLBuffDetails
{
    public String bufferRatio;          //Buffer cache hit ratio
    public String freePages;            //Number of Free Pages
    public String totalPages;           //Number of Total Pages
    public String pageRead;             //Number of reads per second
    public String pagewrite;            //Number of writes per second
}

//~~~~~~~~~~~~~~CLASS FOR SQL MEMEORY INFO~~~~~~~~~~~~~~~~~~~~~~~

public class SQLMemDetails
{
    public String sqlCacheMem;          //SQL Cache Memory
    public String sqlOptimizerMem;      //SQL Optimizer Memory
}

//~~~~~~~~~~~~~~CLASS FOR CONNECTION INFO~~~~~~~~~~~~~~~~~~~~~~~

public class ConnectionDetails
{
    public String domainName;
    public String serverName;
    public String userName;
    public String passWord;
    public int newNodeFlag;
    public int eventSource;
    public int checkBoxStatus;
    //Connection Flags
    public int connectStatus;           //(0-Intial Connection Flag(Always on first connection); 1= No Attempt to connect machine; 2= First Unsuccesful Attempt 3= Connected Succesfully 4= Issue while connecting Wmi)
}

//~~~~~~~~~~~~~~CLASS FOR SPSITE INFO~~~~~~~~~~~~~~~~~~~~~~~

public class SPSiteInfo
{
    public String siteName;              //Name of the Sharepoint Site
    public String spVersionName;         //Sharepoint Server Version Name
    public String spVersionNumber;       //Sharepoint Server Version Number
    public String spSiteAddress;         //Sharepoint Address of the Site

    public String hostName;              //Name of the host PC
    public String osName;                //Name of operating System of the host PC
    public String osVersion;             //OS Version
    public String totalMemory;           //Total memory allocated in the host PC
    public String freeMemory;            //Total free memory available in host PC
    public String ipAddress;             //IP address of the host PC
    public String model;                 //Model of the Host PC
    public String diskType;              //Disk type of the Host PC

    /// <summary>
    /// None of these nested detail objects is created by SPSiteInfo, so each stays null on a new
    /// instance until it is assigned; readers of cpuDet, diskDet, sqlBuffDet and sqlMemDet must
    /// allow for null.
    /// </summary>
    public ProcessorDetails cpuDet;      //ProcessorDetails Class
    public DiskDetails diskDet;          //DiskDetails Class
    public SQLBuffDetails sqlBuffDet;    //SQLBuffDetails Class
    public SQLMemDetails sqlMemDet;      //SQLMemDetails Class

    public String sqlVersion;            //SQL Server version name
    public String sqlState;              //State of the SQL server

    public String ASPNetVersion;         //ASP Net version

    /// <summary>
    /// The other IIS counters here are strings, but the response time is a double, so on a new
    /// instance it reads as 0 rather than null.
    /// </summary>
    public double iisResponseTime;		 //ASP Server Response Time
    public String iisBytesSentPersec;    //IIS - no of bytes sent per second
    public String iisBytesReceivedPersec;//IIS - no of bytes received per second
    public String iisBytesTotalPersec;   //IIS - no of bytes transfered per second
    public String iisFilesSentPersec;    //IIS - no of  files sent per second
    public String iisFilesReceivedPersec;//IIS - no of  files received per second
    public String iisFilesPersec;        //IIS - no of files transfered per second
    public String iisCurrentAnonymousUsers;    //IIS - no of active Anonymous users
    public String iisCurrentNonAnonymousUsers; //IIS - no of active Non Anonymous users
    public String iisAnonymousUsersPersec;     //IIS - no of anonymous user request second
    public String iisNonAnonymousUsersPersec;  //IIS - no of Non anonymous user request second
    public String iisCurrentConnections;	   //Current Connections
    public String iisServiceUptime;            //Service up time

    public String iisDisplayName;              //Sharepoint Service- display name
    public String iisName;                     //Sharepoint Service- name
    public String iisPathName;                 //Sharepoint Service- path name
    public String iisStarted;                  //True if IIS service started
    public String iisState;                    //IIS service state
    public String iisStatus;                   //IIS Service status
    public String iisServiceType;			   //IIS service type
    public String iisVersionName;              //IIS version name
    public String iisVersionNumber;            //IIS version number
    public String iisSystemName;               //IIS parent system name
    /// <summary>
    /// These ArrayLists are untyped and also start as null, so callers must create them before
    /// adding entries and must cast the elements they read back.
    /// </summary>
    public ArrayList iisWebDirectory;          //retain web directory of IIS
    public ArrayList iisWebVirtualDir;         //retain web virtual directory of IIS
    public ArrayList iisFTPServices;           //retain FTP Services of oS

    public String svcSPTimerV3;                //Status of Sharepoint timer service
    public String svcSPSearch;                 //Status of Sharepoint search service
    public String svcSPTrace;                  //Status of Sharepoint tracing service
    public String svcDCLauncher;               //Status of Sharepoint distributed cache service
    public String svcDCLoadBal;                //Status of Sharepoint distributed cache load balancer

    public String webMaxConnection;			   //Maximum of connection recorded for the time of monitorig
    public String webCurrentConnection;        //Number of current connection
    public String aspRequestQueued;            //Number of ASP.net requests queued currently
    public String aspRequestRejected;          //Number of ASP.net requests rejected

}

//~~~~~~~~~~~~~~CLASS FOR QUERY INFO~~~~~~~~~~~~~~~~~~~~~~~

public class Query
{
    public String queryStr;
    public String[] searchObj;
    public FUNC postDetails;

    /// <summary>
    /// Stores the three arguments as given with no checks; searchObj is an array, so this Query
    /// holds a reference to the caller's array, and later changes to that array are visible through
    /// it.
    /// </summary>
    public Query(String str, String[] searchObj, FUNC fn)
    {
        this.queryStr = str;
        this.searchObj = searchObj;
        this.postDetails = fn;
    }
}

namespace SharePointMonitor
{
    //~~~~~~~~~~~~~~MAIN CLASS~~~~~~~~~~~~~~~~~~~~~~~            

    public partial class MainForm1 : Form
    {
        public static bool firstConnectionStatus = false;     
        public static bool newConnectionStatus = false;
        /// <summary>
        /// The eleven slots follow the field order of the settings file: 0 server, 1 domain, 2
        /// user, 3 password, 4 site address, 5 CPU warning, 6 CPU critical, 7 memory warning, 8
        /// memory critical, 9 refresh interval, 10 site refresh interval. Validators restore a text
        /// box from its slot when input is rejected, so every slot index must match this order.
        /// </summary>
        public static String[] serverSettingsValue = new String[11];

        public static bool updateTimerStatus = false;
        public static bool refreshFlag = false;

        public static Mutex fileMutex = new Mutex();
        /// <summary>
        /// Encrypt and Decrypt both use this one array as the DES key and as the initialization
        /// vector, so a password saved by writeToFile can be read back by readFromFile only while
        /// this value stays the same.
        /// </summary>
        private static byte[] bytes = ASCIIEncoding.ASCII.GetBytes("ZeroCool");

        private delegate void DisplayUI();
        private delegate void EnableConnectionButtons();
        private delegate void StartTimers();
        private delegate void UpdateSettingsWindow();
        private delegate void UpdateStatusLabel(string statusText);

        //~~~~~~~~~~~~~~MAIN FORM COMPONENTS~~~~~~~~~~~~~~~~~~~~~~~

        private void SPDetailButton_Paint(object sender, PaintEventArgs e)
        {
            // The start and end colours are the same, so this gradient paints a flat white fill,
            // which is the selected look.
            LinearGradientBrush gb = new LinearGradientBrush(new Point(0, 0), new Point(0, SPDetailButton.Height), Color.White,Color.White);

            Pen borderPen = new Pen(Color.LightGray);
            int radius = 7;
            Rectangle borderRect = new Rectangle(0, 0, SPDetailButton.Width, SPDetailButton.Height);

            // SPButtonFlag picks one of two colour schemes: when it is set, a white fill with dark
            // blue-grey text; otherwise the two colours are swapped.
            if (SPButtonFlag)
            {
                DrawTopRoundedRectangle(e.Graphics, borderRect, 7, borderPen, gb, true, "", new SolidBrush(Color.FromArgb(30, 72, 96)), 0, 0);
            }
            else
            {
                
                gb = new LinearGradientBrush(new Point(0, 0), new Point(0, SPDetailButton.Height), Color.FromArgb(30,72,96), Color.FromArgb(30,72,96));
                DrawTopRoundedRectangle(e.Graphics, borderRect, 7, borderPen, gb, true, "", new SolidBrush(Color.White), 0, 0);
            }
            // The right border is drawn separately and starts radius pixels down, below the
            // rounded top corner that DrawTopRoundedRectangle has already drawn.
            e.Graphics.DrawLine(borderPen, SPDetailButton.Width - 1, radius, SPDetailButton.Width - 1, SPDetailButton.Height);
        }

        private void sysDetailsBackPanel_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush gb = new LinearGradientBrush(new Point(0, 0), new Point(0, sysDetailsBackPanel.Height), Color.White, Color.FromArgb(255, 255, 255));
            Pen borderPen = new Pen(Color.LightGray);
            int radius = 7;

            Rectangle borderRect = new Rectangle(0, 0, sysDetailsBackPanel.Width, sysDetailsBackPanel.Height);
            // After the rounded shape is drawn, three straight border lines are added: along the
            // top, and down the left and right edges.
            DrawTopRoundedRectangle(e.Graphics, borderRect, radius, borderPen, gb,false, "",new SolidBrush(Color.White) , 0, 0);
            e.Graphics.DrawLine(borderPen, 0, 0, sysDetailsBackPanel.Width, 0);
            // The left and right lines stop radius pixels above the bottom edge, so they end
            // before the bottom corners.
            e.Graphics.DrawLine(borderPen, 0, 0, 0, sysDetailsBackPanel.Height - radius);
            e.Graphics.DrawLine(borderPen, sysDetailsBackPanel.Width - 1, 0, sysDetailsBackPanel.Width - 1, sysDetailsBackPanel.Height - radius);
        }

        //~~~~~~~~~~~~~~SETTINGS PANEL COMPONENTS~~~~~~~~~~~~~~~~~~~~~~~

        private void SettingsPanel_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush gb = new LinearGradientBrush(new Point(0, 0), new Point(0, SettingsPanel.Height), Color.FromArgb(240, 234, 234), Color.White);
            Pen borderPen = new Pen(Color.LightGray);
            // The panel's whole client area gets a rounded frame with a vertical gradient from
            // light grey-pink at the top to white at the bottom.
            DrawRoundedRectangle(e.Graphics, SettingsPanel.ClientRectangle, 7, borderPen, gb);

            Pen tBoxPen = new Pen(Color.LightGray);
            Graphics g = e.Graphics;
            // Each frame is drawn one pixel outside its text box and is two pixels larger each
            // way, which gives a one-pixel light-grey border around the control.
            g.DrawRectangle(tBoxPen, ServerNameTxtBox.Location.X - 1, ServerNameTxtBox.Location.Y - 1, ServerNameTxtBox.Size.Width + 2, ServerNameTxtBox.Size.Height + 2);
            // The wide boxes take their size from ServerNameTxtBox, and the numeric boxes below
            // take theirs from CPUWaringValueBox, so the boxes in each group must keep the same
            // size or their frames will not fit.
            g.DrawRectangle(tBoxPen, DomainNameTxtBox.Location.X - 1, DomainNameTxtBox.Location.Y - 1, ServerNameTxtBox.Size.Width + 2, ServerNameTxtBox.Size.Height + 2);
            g.DrawRectangle(tBoxPen, UserNameTxtBox.Location.X - 1, UserNameTxtBox.Location.Y - 1, ServerNameTxtBox.Size.Width + 2, ServerNameTxtBox.Size.Height + 2);
            g.DrawRectangle(tBoxPen, PasswordTxtBox.Location.X - 1, PasswordTxtBox.Location.Y - 1, ServerNameTxtBox.Size.Width + 2, ServerNameTxtBox.Size.Height + 2);
            g.DrawRectangle(tBoxPen, SiteAddressTxtBox.Location.X - 1, SiteAddressTxtBox.Location.Y - 1, ServerNameTxtBox.Size.Width + 2, ServerNameTxtBox.Size.Height + 2);
            g.DrawRectangle(tBoxPen, CPUWaringValueBox.Location.X - 1, CPUWaringValueBox.Location.Y - 1, CPUWaringValueBox.Size.Width + 2, CPUWaringValueBox.Size.Height + 2);
            g.DrawRectangle(tBoxPen, CPUCriticalValueBox.Location.X - 1, CPUCriticalValueBox.Location.Y - 1, CPUWaringValueBox.Size.Width + 2, CPUWaringValueBox.Size.Height + 2);
            g.DrawRectangle(tBoxPen, MemoryWarningValueBox.Location.X - 1, MemoryWarningValueBox.Location.Y - 1, CPUWaringValueBox.Size.Width + 2, CPUWaringValueBox.Size.Height + 2);
            g.DrawRectangle(tBoxPen, MemoryCriticalValueBox.Location.X - 1, MemoryCriticalValueBox.Location.Y - 1, CPUWaringValueBox.Size.Width + 2, CPUWaringValueBox.Size.Height + 2);
            g.DrawRectangle(tBoxPen, RefreshTxtBox.Location.X - 1, RefreshTxtBox.Location.Y - 1, CPUWaringValueBox.Size.Width + 2, CPUWaringValueBox.Size.Height + 2);
            g.DrawRectangle(tBoxPen, SiteRefreshTxtBox.Location.X - 1, SiteRefreshTxtBox.Location.Y - 1, ServerNameTxtBox.Size.Width + 2, ServerNameTxtBox.Size.Height + 2);
           
        }

        private void SettingsGuidePanel_Paint(object sender, PaintEventArgs e)
        {
            // The start and end colours are equal, so the guide panel gets a flat fill inside a
            // dark blue-grey rounded border.
            LinearGradientBrush gb = new LinearGradientBrush(new Point(0, 0), new Point(0, SettingsGuidePanel.Height), Color.FromArgb(240, 234, 234), Color.FromArgb(240, 234, 234));
            Pen borderPen = new Pen(Color.FromArgb(30, 72, 96));

            DrawRoundedRectangle(e.Graphics, SettingsGuidePanel.ClientRectangle, 7, borderPen, gb);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // The extra style bits are ORed onto the base parameters, so every style the Form
                // sets by default is kept.
                CreateParams cp = base.CreateParams;
                cp.Style |= 0x00080040;
                // With composited painting, Windows double-buffers the form and all of its child
                // windows together and paints them bottom to top. This affects every custom Paint
                // handler in this form.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }

        private void ConnectSettingsGroupPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void SiteRefreshTxtBox_TextChanged(object sender, EventArgs e)
        {
            // Each settings validator follows the same pattern. An empty box is accepted without a
            // message. Text that is not a number is caught by the exception handler. A number out
            // of range is replaced with the last accepted value from serverSettingsValue.
            bool nullCheck = String.IsNullOrEmpty(SiteRefreshTxtBox.Text);
            if (!nullCheck)
            {
                try
                {
                    // Accepts whole numbers from 1 to 3600 inclusive. For example, "0" fails the
                    // lower bound and "4000" fails the upper bound, and both revert to slot 10.
                    nullCheck = (Convert.ToInt32(SiteRefreshTxtBox.Text) > 0 && Convert.ToInt32(SiteRefreshTxtBox.Text) <= 3600);
                    if (!nullCheck)
                    {
                        // Setting Text inside the TextChanged handler fires the handler again with
                        // the restored value. If that slot is empty the nested call returns at
                        // once; otherwise the restored value is checked again.
                        SiteRefreshTxtBox.Text = serverSettingsValue[10];
                        customMessageBox("The Site Refresh interval should be between 5 to 3600");
                    }
                }
                catch (Exception)
                {
                    // Convert.ToInt32 throws on text such as "abc" or "1.5", and also on numbers
                    // beyond the Int32 range, so all of those land here.
                    SiteRefreshTxtBox.Text = serverSettingsValue[10];
                    customMessageBox("The Site Refresh interval cannot be string"); 
                }
            }
        }

        private void CPUWaringValueBox_TextChanged(object sender, EventArgs e)
        {
            bool nullCheck = String.IsNullOrEmpty(CPUWaringValueBox.Text);
            if (!nullCheck)
            {
                try
                {
                    // Accepts 0 to 100 inclusive. For example, typing "150" gives 150 > 100, so
                    // the box reverts to slot 5 and the modal message is shown.
                    nullCheck = (Convert.ToInt32(CPUWaringValueBox.Text) >= 0 && Convert.ToInt32(CPUWaringValueBox.Text) <= 100);
                    if (!nullCheck)
                    {
                        CPUWaringValueBox.Text = serverSettingsValue[5];
                        customMessageBox("The CPU Warning Threshold should be between 0 to 100");
                    }
                }
                catch (Exception)
                {
                    CPUWaringValueBox.Text = serverSettingsValue[5];
                    customMessageBox("The CPU Warning Threshold cannot be string"); 
                }
            }
        }

        private void CPUCriticalValueBox_TextChanged(object sender, EventArgs e)
        {
            bool nullCheck = String.IsNullOrEmpty(CPUCriticalValueBox.Text);
            if (!nullCheck)
            {
                try
                {
                    // The critical threshold is checked only against 0 to 100, separately from the
                    // warning box, so this check alone does not keep critical at or above warning.
                    nullCheck = (Convert.ToInt32(CPUCriticalValueBox.Text) >= 0 && Convert.ToInt32(CPUCriticalValueBox.Text) <= 100);
                    if (!nullCheck)
                    {
                        CPUCriticalValueBox.Text = serverSettingsValue[6];
                        customMessageBox("The CPU Critical Threshold should be between 0 to 100");
                    }
                }
                catch (Exception)
                {
                    CPUCriticalValueBox.Text = serverSettingsValue[6];
                    customMessageBox("The CPU Critical Threshold cannot be string");
                }
            }
        }

        private void MemoryWarningValueBox_TextChanged(object sender, EventArgs e)
        {
            bool nullCheck = String.IsNullOrEmpty(MemoryWarningValueBox.Text);
            if (!nullCheck)
            {
                try
                {
                    // Same 0 to 100 inclusive check as the CPU boxes; a rejected value reverts to
                    // slot 7.
                    nullCheck = (Convert.ToInt32(MemoryWarningValueBox.Text) >= 0 && Convert.ToInt32(MemoryWarningValueBox.Text) <= 100);
                    if (!nullCheck)
                    {
                        MemoryWarningValueBox.Text = serverSettingsValue[7];
                        customMessageBox("The Memory Warning Threshold should be between 0 to 100");
                    }
                }
                catch (Exception)
                {
                    MemoryWarningValueBox.Text = serverSettingsValue[7];
                    customMessageBox("The Memory Warning Threshold cannot be string");
                }
            }
        }

        private void MemoryCriticalValueBox_TextChanged(object sender, EventArgs e)
        {
            bool nullCheck = String.IsNullOrEmpty(MemoryCriticalValueBox.Text);
            if (!nullCheck)
            {
                try
                {
                    // Same 0 to 100 inclusive check; a rejected value reverts to slot 8.
                    nullCheck = (Convert.ToInt32(MemoryCriticalValueBox.Text) >= 0 && Convert.ToInt32(MemoryCriticalValueBox.Text) <= 100);
                    if (!nullCheck)
                    {
                        MemoryCriticalValueBox.Text = serverSettingsValue[8];
                        customMessageBox("The Memory Critical Threshold should be between 0 to 100");
                    }
                }
                catch (Exception)
                {
                    MemoryCriticalValueBox.Text = serverSettingsValue[8];
                    customMessageBox("The Memory Critical Threshold cannot be string");  
                }
            }
        }

        private void RefreshTxtBox_TextChanged(object sender, EventArgs e)
        {
            bool nullCheck = String.IsNullOrEmpty(RefreshTxtBox.Text);
            if (!nullCheck)
            {
                try
                {
                    // Accepts 1 to 60 inclusive. For example, "90" exceeds 60 and reverts to slot
                    // 9.
                    nullCheck = (Convert.ToInt32(RefreshTxtBox.Text) > 0 && Convert.ToInt32(RefreshTxtBox.Text) <= 60);
                    if (!nullCheck)
                    {
                        RefreshTxtBox.Text = serverSettingsValue[9];
                        customMessageBox("The Refresh interval should be between 5 to 60");
                    }
                }
                catch (Exception)
                {
                    RefreshTxtBox.Text = serverSettingsValue[9];
                    customMessageBox("The Refresh interval cannot be string");
                }
            }
        }

        //~~~~~~~~~~~~~~COMMON COMPONENTS~~~~~~~~~~~~~~~~~~~~~~~

        private void HelpPicBox_MouseDown(object sender, MouseEventArgs e)
        {
            // All caption-button image handlers switch at a form width of 850: up to and including
            // 850 they use the standard images, and above it the "_120" resources.
            if (this.Width <= 850)
            {
                HelpPicBox.Image = Properties.Resources.Help_Click;
            }
            else
            {
                HelpPicBox.Image = Properties.Resources.Help_Click_120;
            }
        }

        private void HelpPicBox_MouseLeave(object sender, EventArgs e)
        {
            if (this.Width <= 850)
            {
                HelpPicBox.Image = Properties.Resources.Help_Default;
            }
            else
            {
                HelpPicBox.Image = Properties.Resources.Help_Default_120;
            }
        }

        private void HelpPicBox_MouseEnter(object sender, EventArgs e)
        {
            if (this.Width <= 850)
            {
                HelpPicBox.Image = Properties.Resources.Help_Rover;
            }
            else
            {
                HelpPicBox.Image = Properties.Resources.Help_Rover_120;
            }
        }

        private void MinimizePicBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Width <= 850)
            {
                MinimizePicBox.Image = Properties.Resources.Minimize_Click;
            }
            else
            {
                MinimizePicBox.Image = Properties.Resources.Minimize_Click_120;
            }
        }

        private void MinimizePicBox_MouseLeave(object sender, EventArgs e)
        {
            if (this.Width <= 850)
            {
                MinimizePicBox.Image = Properties.Resources.Minimize_Default;
            }
            else
            {
                MinimizePicBox.Image = Properties.Resources.minimize_default_120;
            }
        }

        private void MinimizePicBox_MouseEnter(object sender, EventArgs e)
        {
            if (this.Width <= 850)
            {
                MinimizePicBox.Image = Properties.Resources.Minimize_Rover;
            }
            else
            {
                MinimizePicBox.Image = Properties.Resources.Minimize_Rover_120;
            }
        }

        private void ClosePicBox_MouseLeave(object sender, EventArgs e)
        {
            if (this.Width <= 850)
            {
                ClosePicBox.Image = Properties.Resources.Close_Default;
            }
            else
            {
                ClosePicBox.Image = Properties.Resources.close_default_120;
            }
        }

        private void ClosePicBox_MouseEnter(object sender, EventArgs e)
        {
            if (this.Width <= 850)
            {
                ClosePicBox.Image = Properties.Resources.Close_Rover;
            }
            else
            {
                ClosePicBox.Image = Properties.Resources.Close_Rover_120;
            }
        }

        private void ClosePicBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Width <= 850)
            {
                ClosePicBox.Image = Properties.Resources.Close_Click;
            }
            else
            {
                ClosePicBox.Image = Properties.Resources.Close_Click_120;
            }
        }

        private void HelpPicBox_Click(object sender, EventArgs e)
        {
            try
            {
                // Only Win32Exception is caught here, so any other failure from Process.Start
                // propagates to the caller.
                System.Diagnostics.Process.Start("http://www.welrerel.com/free-sharepoint-monitor/documents.html?plink=sphm");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                customMessageBox("\r\nError in launching the browser.");
            }
        }

        private bool writeToFile()
        {
            try
            {
                // The settings file lives in the application's startup folder, so the process must
                // be able to write there for a save to succeed.
                String path =  Application.StartupPath + "\\sd.sdf";

                // StreamWriter creates the file or truncates an existing one, so each save
                // replaces all earlier contents.
                StreamWriter write = new StreamWriter(path);
                StringBuilder str = new StringBuilder();

                // Every slot is written followed by a ';', including the last one. Eleven slots
                // therefore give one line with eleven separators, and splitting it yields twelve
                // parts, the last of them empty.
                for (int i = 0; i < serverSettingsValue.Length; i++)
                {
                    String dup = serverSettingsValue[i];
                    // Only slot 3, the password, is encrypted, and only when it is non-empty,
                    // because Encrypt throws on null or empty input.
                    if (i == 3)
                    {
                        if (!String.IsNullOrEmpty(dup))
                        {
                            dup = Encrypt(dup);
                        }
                    }
                    // A null slot appends nothing, so a null and an empty string look the same in
                    // the file and both read back as empty.
                    str.Append(dup); str.Append(";");
                }
                write.Write(str.ToString());
                write.Close();
            }
            catch (Exception ex)
            {
                // Any I/O or encryption error is shown in the modal box and reported to the caller
                // as false; true means the whole line was written and the file closed.
                customMessageBox(ex.Message);
                return false;
            }
            return true;
        }

        private bool readFromFile()
        {
           String path = Application.StartupPath + "\\sd.sdf";
           try
           {
               // When the file is missing, the text boxes are left as they are and false is
               // returned, which lets the caller fall back to its own defaults.
               if (File.Exists(path))
               {
                   StreamReader read = new StreamReader(path);
                   String pCon = "";
                   // Every line is parsed in turn, so if the file holds more than one line, the
                   // values from the last line win.
                   while ((pCon = read.ReadLine()) != null)
                   {
                       // The fields are read by position in the same order writeToFile uses. A
                       // line with fewer than eleven fields throws IndexOutOfRangeException at the
                       // missing index; the catch below reports it and returns false.
                       String[] temp = pCon.Split(';');
                       // Assigning Text fires each box's TextChanged validator. For the numeric
                       // boxes, a stored value outside its range is replaced with the matching
                       // serverSettingsValue slot and a modal message appears while loading.
                       if (!String.IsNullOrEmpty(temp[0]))
                       {
                           ServerNameTxtBox.Text = temp[0];
                       }
                       else
                       {
                           ServerNameTxtBox.Text = "";
                       }
                       if (!String.IsNullOrEmpty(temp[1]))
                       {
                           DomainNameTxtBox.Text = temp[1];
                       }
                       else
                       {
                           DomainNameTxtBox.Text = "";
                       }
                       if (!String.IsNullOrEmpty(temp[2]))
                       {
                           UserNameTxtBox.Text = temp[2];
                       }
                       else
                       {
                           UserNameTxtBox.Text = "";
                       }

                       // The password field is still ciphertext at this point; it is decrypted
                       // once, after the loop ends.
                       if (!String.IsNullOrEmpty(temp[3]))
                       {
                           PasswordTxtBox.Text = temp[3];
                       }
                       else
                       {
                           PasswordTxtBox.Text = "";
                       }
                       if (!String.IsNullOrEmpty(temp[4]))
                       {
                           SiteAddressTxtBox.Text = temp[4];
                       }
                       else
                       {
                           SiteAddressTxtBox.Text = "";
                       }
                       // An empty threshold or interval field gets a built-in default: 40 for
                       // warnings, 60 for critical, 10 for the refresh interval, and 5 for the
                       // site refresh interval.
                       if (!String.IsNullOrEmpty(temp[5]))
                       {
                           CPUWaringValueBox.Text = temp[5];
                       }
                       else
                       {
                           CPUWaringValueBox.Text = "40";
                       }
                       if (!String.IsNullOrEmpty(temp[6]))
                       {
                           CPUCriticalValueBox.Text = temp[6];
                       }
                       else
                       {
                           CPUCriticalValueBox.Text = "60";
                       }
                       if (!String.IsNullOrEmpty(temp[7]))
                       {
                           MemoryWarningValueBox.Text = temp[7];
                       }
                       else
                       {
                           MemoryWarningValueBox.Text = "40";
                       }
                       if (!String.IsNullOrEmpty(temp[8]))
                       {
                           MemoryCriticalValueBox.Text = temp[8];
                       }
                       else
                       {
                           MemoryCriticalValueBox.Text = "60";
                       }
                       if (!String.IsNullOrEmpty(temp[9]))
                       {
                           RefreshTxtBox.Text = temp[9];
                       }
                       else
                       {
                           RefreshTxtBox.Text = "10";
                       }
                       if (!String.IsNullOrEmpty(temp[10]))
                       {
                           SiteRefreshTxtBox.Text = temp[10];
                       }
                       else
                       {
                           SiteRefreshTxtBox.Text = "5";
                       }
                   }
                   read.Close();
                   // An empty password is not decrypted, because Decrypt throws on empty input; a
                   // non-empty value that is not valid Base64 or DES output throws here and is
                   // caught below.
                   if (!String.IsNullOrEmpty(PasswordTxtBox.Text))
                   {
                       PasswordTxtBox.Text = Decrypt(PasswordTxtBox.Text);
                   }
                   return true;
               }
               else
               {
                   return false;
               }
           }
           catch (Exception ex)
           {
               // Reading and decrypting errors both end here, with the exception message shown and
               // false returned.
               customMessageBox(ex.Message);
               return false;
           }
        }

        public static string Decrypt(string cryptedString)
        {
            // Null or empty input is rejected before decoding, to match Encrypt, which never
            // produces an empty string for writeToFile to store.
            if (String.IsNullOrEmpty(cryptedString))
            {
                throw new ArgumentNullException("The string which needs to be decrypted can not be null.");
            }
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            // The stored text is Base64, so it is decoded to the raw DES ciphertext before being
            // wrapped in a decrypting stream.
            MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(cryptedString));
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoProvider.CreateDecryptor(bytes, bytes), CryptoStreamMode.Read);
            StreamReader reader = new StreamReader(cryptoStream);
            // ReadToEnd pulls the whole stream through the decryptor, which removes the padding
            // and returns the original text. StreamReader decodes it as UTF-8, the same encoding
            // the StreamWriter in Encrypt uses.
            return reader.ReadToEnd();
        }

        public static string Encrypt(string originalString)
        {
            // Throwing on empty input means callers must check first, as writeToFile does for the
            // password slot.
            if (String.IsNullOrEmpty(originalString))
            {
                throw new ArgumentNullException("The string which needs to be encrypted can not be null.");
            }
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            MemoryStream memoryStream = new MemoryStream();

            // The writer's text goes through the DES encryptor into memoryStream, using the shared
            // array as both key and IV.
            CryptoStream cryptoStream = new CryptoStream(memoryStream, cryptoProvider.CreateEncryptor(bytes, bytes), CryptoStreamMode.Write);
            StreamWriter writer = new StreamWriter(cryptoStream);
            writer.Write(originalString);
            writer.Flush();
            // The first Flush pushes the buffered text into the crypto stream. FlushFinalBlock
            // then pads and writes the last cipher block; without it, the final block would be
            // missing and Decrypt would fail.
            cryptoStream.FlushFinalBlock();
            writer.Flush();
            // GetBuffer can return an array longer than the data written, so only the first Length
            // bytes are Base64-encoded.
            return Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
        }

        /// <summary>
        /// Every validation and error message in this form comes through here. ShowDialog is modal,
        /// so the caller waits until the user closes the box.
        /// </summary>
        public static void customMessageBox(string message)
        {
            // The local variable's type has the same name as this method; it is the message form,
            // and its messageTextBox shows the text.
            customMessageBox cMsgBox = new customMessageBox();
            cMsgBox.messageTextBox.Text = message;
            cMsgBox.ShowDialog();
        }

        private void MainFooterPicBox_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the help link, this handler catches every exception, and its message
                // tells the user to visit the site by hand.
                System.Diagnostics.Process.Start("http://www.welrerel.com?plink=sphm");
            }
            catch (System.Exception)
            {
                customMessageBox("Error in launching the browser \r\n Please visit us @ http://www.welrerel.com/");
            }
        }

        private void DownloadLinkLabel_MouseEnter(object sender, EventArgs e)
        {
            // The link turns maroon while the pointer is over it; on leave it goes back to the
            // dark blue set below.
            DownloadLinkLabel.LinkColor = Color.Maroon;
        }

        private void DownloadLinkLabel_MouseLeave(object sender, EventArgs e)
        {
            DownloadLinkLabel.LinkColor = Color.FromArgb(11,47,79);

        }

        private void supportLinkLabel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A mailto target is passed to the shell, so whichever mail client is registered
                // opens with the subject filled in; any exception falls back to a message that
                // gives the address instead.
                System.Diagnostics.Process.Start("mailto:free-tools@welrerel.com?subject=Free SharePoint Health Monitor Support");
            }
            catch (System.Exception)
            {
                customMessageBox("Error in launching the mail client \r\n Please send your support to free-tools@welrerel.com");
            }
        }

        private void feedbackLinkLabel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Any exception while opening the feedback page is caught, and the message asks
                // the user to send feedback by mail instead.
                System.Diagnostics.Process.Start("http://www.welrerel.com/free-sharepoint-monitor/feedback.html");
            }
            catch (System.Exception)
            {
                customMessageBox("Error in launching the browser \r\n Please send your feedback to free-tools@welrerel.com");
            }
        }

        private void DownloadLinkLabel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.welrerel.com/free-software-download.html?plink=sphm");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                customMessageBox("\r\nError in launching the browser.");
            }
        }

        private void ServerNameTxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in this box runs ConnectLabel_Click with the same sender and
            // arguments, just as clicking the connect label would.
            if (e.KeyChar == '\r')
            {
                ConnectLabel_Click(sender,e);
            }
        }

        private void HostDetailLabel_Paint(object sender, PaintEventArgs e)
        {
            // Each repaint sets the label's minimum size to the button's current size, so the
            // label grows to cover the whole button after the button is resized.
            HostDetailLabel.MinimumSize = new Size(HostDetailButton.Width, HostDetailButton.Height);
        }

        private void SPDetailLabel_Paint(object sender, PaintEventArgs e)
        {
            SPDetailLabel.MinimumSize = new Size(SPDetailButton.Width, SPDetailButton.Height);
        }

        private void SiteAddressTxtBox_Enter(object sender, EventArgs e)
        {
            // The silver example text is a placeholder held in Text itself; entering the box
            // clears it only when the exact placeholder string is present, so real input is kept.
            if (SiteAddressTxtBox.Text == "Ex.  http://servername/home.aspx")
            {
                SiteAddressTxtBox.ForeColor = Color.Black;
                SiteAddressTxtBox.Text = "";
            }
        }

        private void SiteAddressTxtBox_Leave(object sender, EventArgs e)
        {
            // On leave, an empty box or one still holding the placeholder gets the grey
            // placeholder back, so the box never looks empty when it has no value.
            if (SiteAddressTxtBox.Text == "Ex.  http://servername/home.aspx" || String.IsNullOrEmpty(SiteAddressTxtBox.Text))
            {
                SiteAddressTxtBox.ForeColor = Color.Silver;
                SiteAddressTxtBox.Text = "Ex.  http://servername/home.aspx";
            }
        }
        
    }
}
