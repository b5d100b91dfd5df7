/*
 * Declares the state of the MainForm1 window: container panels, labels, text boxes, chart viewers,
 * timers, threshold values, mail settings, shared static flags and thread references. Almost every
 * field has no initializer, so controls, strings, images and threads start as null and numbers
 * start at zero. The only fields given values are the static flags (hostButtonFlag starts true)
 * and the resource manager. Static fields are shared by every MainForm1 instance, while the others
 * belong to one form. Disposing the form first releases its component container, when there is
 * one, and then lets the base Form release the rest.
 */
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Threading;
using ChartDirector;

namespace SharePointMonitor
{
    [System.Runtime.InteropServices.ComVisible(false)]

    public partial class MainForm1 : Form
    {

        #region Global Variable Declaration

        //Integer
        private const int sampleSize = 240;

        //Panels
        private Panel mainBackPanel;
        /// <summary>
        /// Each Panel and TableLayoutPanel here is a container control that stays null until it is
        /// created and assigned.
        /// </summary>
        private Panel menuBarPanel;
        private Panel sysDetailsPanel;
        private TableLayoutPanel sysDetailsTable;
        private Label sysDetailHeaderlabel;
        private Panel SharePointPanel;
        private Label SharePointHeaderLabel;
        private Panel IISDetailsPanel;
        private TableLayoutPanel IISDetailsTable;
        private Panel MemoryGraphPanel;
        private Panel DiskGraphPanel;
        private Panel CPUGraphPanel;
        private Panel IISGraphPanel;
        private Panel DirectoryBackListPanel;

        //Timers
        private System.Windows.Forms.Timer datatimer;
        /// <summary>
        /// System.Threading is imported, and it also defines a Timer type, so a bare Timer would be
        /// ambiguous. The full System.Windows.Forms name picks the Forms timer, whose Tick events
        /// run on the UI thread. That lets handlers update controls directly.
        /// </summary>
        private System.Windows.Forms.Timer charttimer;

        //Labels
        private Label sysNameLabel;
        private Label processorLabel;
        private Label OSLabel;
        private Label TotalMemLabel;
        private Label FreeMemLabel;
        /// <summary>
        /// The lbl_ fields are Label controls like the unprefixed ones above them and are declared
        /// the same way, so each also starts as null.
        /// </summary>
        private Label lbl_SysName;
        private Label lbl_ProcessorName;
        private Label lbl_OSName;
        private Label lbl_TotalMemory;
        private Label lbl_FreeMemory;
        private Label SPVersionNameLabel;
        private Label SPVersionNumberLabel;
        private Label lbl_SPVersionName;
        private Label lbl_SPVersionNumber;
        private Label SPStatusLabel;
        private Label lbl_SPStatus;
        private Label IISVersionNameLabel;
        private Label lbl_IISVersionName;
        private Label IISVersionNumberLabel;
        private Label lbl_IISVersionNumber;
        private Label IISDisplayNameLabel;
        private Label lbl_IISDIsplayName;
        private Label IISStateLabel;
        private Label lbl_IISState;
        private Label SPServiceHeaderLabel;
        private Label SPSSearchLabel;
        private Label SPSTimerLabel;
        private Label SPSTraceLabel;
        private Label SPOffLaunchLabel;
        private Label SPOffLoadLabel;
        private Label lbl_SPSSearch;
        private Label lbl_SPSTimer;
        private Label lbl_SPSTrace;
        private Label lbl_SPOffLaunch;
        private Label lbl_SPOffLoad;

        //SQLDetailsPanel
        private Panel SQLDetailsPanel;
        private TableLayoutPanel SQLDetailsTable;
        private Label SQLHeaderLabel;

        //images
        private ChartDirector.WinChartViewer CPUChartViewer;
        /// <summary>
        /// WinChartViewer is the ChartDirector control that shows a chart inside a Windows Forms
        /// window. The CPU, disk, memory and real-time viewers each hold their own chart.
        /// </summary>
        private ChartDirector.WinChartViewer DiskChartViewer;

        //Tooltip
        private System.Windows.Forms.ToolTip ShowToolTip;

        //Labels
        private Label RealChartHeaderLabel;

        private Label SQLVersionLabel;
        private Label BufferHitRatioLabel;
        private Label FreePagesLabel;
        private Label PageReadsLabel;
        private Label PageWritesLabel;
        private Label SQLCacheMemoryLabel;
        private Label lbl_SQLVersion;
        private Label lbl_BufferHitRatio;
        private Label lbl_FreePages;
        private Label lbl_PageReads;
        private Label lbl_PageWrites;
        private Label lbl_SQLCacheMemory;
        private Label MainHeaderLabel;

        //values
        private int MemoryWarValue;
        /// <summary>
        /// These four threshold fields are plain ints with no initializer, so until they are
        /// assigned, each is zero.
        /// </summary>
        private int CPUWarValue;
        private int MemoryCricValue;
        private int CPUCricValue;

        //other
        private PictureBox ClosePicBox;
        private PictureBox MinimizePicBox;
        private Label DetailsPicBox;
        private Panel SharePointBackPanel;
        private Panel sysDetailsBackPanel;
        private Label TotalDiskLabel;
        private Label lbl_TotalDisk;
        private Label FreeDiskLabel;
        private Label lbl_FreeDisk;
        private Label IISServiceLabel;
        private Label IISASPVersionLabel;
        private Label lbl_IISService;
        private Label lbl_ASPNETVsersion;

        //settings screen




        private Label settingsPicBox;
        /// <summary>
        /// settingsPicBox, refreshPicBox, forumspicBox and EmailButton are declared as Label, not
        /// PictureBox or Button. Code that uses them gets Label members only.
        /// </summary>
        private Label refreshPicBox;
        private Label forumspicBox;
        private Label EmailButton;
        private Panel SettingsPanel;
        private Label ServerNameLlabel;
        private Label DomainNameLabel;
        private Label UserNameLabel;
        private Label PasswordLabel;
        private Label WebLabel;
        private Label RefreshLabel;
        private TextBox ServerNameTxtBox;
        private TextBox DomainNameTxtBox;
        private TextBox PasswordTxtBox;
        private TextBox UserNameTxtBox;
        private TextBox SiteAddressTxtBox;
        private TextBox RefreshTxtBox;
        private Label ConnectLabel;
        private Label CancelLabel;

        /// <summary>
        /// This is also the Windows Forms timer, for the same ambiguity reason as datatimer and
        /// charttimer.
        /// </summary>
        private System.Windows.Forms.Timer RefreshTimer;
        private ChartDirector.WinChartViewer MemoryChartViewer;

        private Label MemoryGraphHeaderLabel;
        private Label MemoryGraphUsageLabel;
        private Label CPUGraphHeaderLabel;
        private Label CPUGraphUsageLabel;
        private Label DiskGraphHeaderLabel;
        private Label DiskGraphUsageLabel;
        private Label CPU0ButtonLabel;
        private Label CPU1ButtonLabel;
        private Label CPU2ButtonLabel;
        private Label CPU3ButtonLabel;
        private Label Disk1ButtonLabel;
        private Label Disk0ButtonLabel;
        private Label Disk2ButtonLabel;
        private Label Disk3ButtonLabel;

        /// <summary>
        /// These disk labels are plain Label controls like the graph header and usage labels above.
        /// </summary>
        private Label DiskGraphFreeSpaceLabel;
        private Label DiskFreeSpaceStatusLabel;
        private Label DiskUsageSpaceStatusLabel;
        private Panel MainHeaderPanel;
        private PictureBox MainFooterPicBox;
        private Panel detailsMenuPanel;
        private Panel SettingsMenuPanel;
        private Panel refreshMenuPanel;
        private Panel forumsMenuPanel;


        private Label CPUWaringlabel;
        private Label CPUCriticallabel;
        private Label MemoryWaringlabel;
        private Label MemoryCriticallabel;
        /// <summary>
        /// The warning and critical thresholds are edited in TextBox controls, so their contents
        /// are strings. They are separate from the int threshold fields above.
        /// </summary>
        private TextBox CPUWaringValueBox;
        private TextBox MemoryWarningValueBox;
        private TextBox MemoryCriticalValueBox;
        private TextBox CPUCriticalValueBox;

        private Label ServerSettingHeaderLabel;
        private Label ThresholdSettingHeaderLabel;
        private TableLayoutPanel SharePointTable;
        private Panel DirectoryListPanel;
        private Label DirectoryHeaderLabel;
        private TableLayoutPanel DirectoryListTable;
        private Panel SettingsBackPanel;
        private Panel SettingsGuidePanel;

        private Label WebRefreshLabel;
        private TextBox SiteRefreshTxtBox;
        /// <summary>
        /// RealTimeChartViewer is a fourth ChartDirector viewer, next to the CPU, disk and memory
        /// ones.
        /// </summary>
        private ChartDirector.WinChartViewer RealTimeChartViewer;
        private Label ResponseTimeValue;
        private Label StatusLabel;
        /// <summary>
        /// LinkLabel is a Label that can show clickable link text and raises LinkClicked when that
        /// text is clicked.
        /// </summary>
        private LinkLabel DownloadLinkLabel;
        private PictureBox HelpPicBox;
        private Panel FrontPanel;
        private LinkLabel feedbackLinkLabel;
        private LinkLabel supportLinkLabel;

        //E-mail settings
        public string smtpServerName;
        /// <summary>
        /// The SMTP settings are public strings, so code outside the form can read or set them.
        /// Each is null until assigned, and the port is kept as text, not as a number.
        /// </summary>
        public string smtpServerPort;
        public string smtpUserName;
        public string smtpPassword;


        /// <summary>
        /// backimage is a public Image reference that is null until assigned.
        /// </summary>
        public Image backimage;

        /// <summary>
        /// The CPU and disk button flags are static, so each value is shared by every MainForm1
        /// instance instead of being kept per form. All eight start at 0.
        /// </summary>
        public static int CPU0ButtonFlag = 0;
        public static int CPU1ButtonFlag = 0;
        public static int CPU2ButtonFlag = 0;
        public static int CPU3ButtonFlag = 0;

        public static int Disk0ButtonFlag = 0;
        public static int Disk1ButtonFlag = 0;
        public static int Disk2ButtonFlag = 0;
        public static int Disk3ButtonFlag = 0;

        /// <summary>
        /// hostButtonFlag starts true, while SPButtonFlag has no initializer and starts false. Both
        /// are static, like the button flags above.
        /// </summary>
        public static bool hostButtonFlag = true;
        public static bool SPButtonFlag;
        private Label IISDetailsHeaderLabel;
        private Label ipAddressLabel;
        private Label lbl_IPAddress;
        private Panel DashBoardDetailsPanel;
        private TableLayoutPanel DashBoardDetailsTable;
        private Panel ConnectButtonPanel;
        private Panel CancelButtonPanel;
        private Label dashBoardHeaderLabel;
        private Label SPServiceStateLabel;
        private Label SPCurrentConLabel;
        private Label SPMaxConLabel;
        private Label IISStatusLabel;
        private Label ASPRequestQueuedLabel;
        private Label ASPRequestRejectedLabel;
        private Label lbl_SPServicesState;
        private Label lbl_CurrentConnections;
        private Label lbl_MaxConnections;
        private Label lbl_DashboardIISState;
        private Label lbl_ASPRequestQueued;
        private Label lbl_ASPRequestRejected;
        private Label sqlStateLabel;
        private Label lbl_SQLState;
        private Label HostSpaceLabel;
        private Panel HostDetailButton;
        private Label HostDetailLabel;
        private Panel SPDetailButton;
        private Label SPDetailLabel;
        /// <summary>
        /// The _Unit labels are separate Label controls from the value labels with matching names,
        /// such as lbl_BufferHitRatio.
        /// </summary>
        private Label lbl_BufferHitRatio_Unit;
        private Label lbl_FreePages_Unit;
        private Label lbl_PageReads_Unit;
        private Label lbl_PageWrites_Unit;
        private Label lbl_SQLCacheMemory_Unit;

        /// <summary>
        /// formMoveStatus starts false, and mouseX and mouseY start at 0. Being static, all three
        /// are shared by every instance of the form.
        /// </summary>
        public static bool formMoveStatus;
        public static int mouseX;
        public static int mouseY;

        //Thread
        public Thread ConnectThread;
        /// <summary>
        /// The thread references are public and null until a Thread is assigned. Nothing here
        /// creates or starts them.
        /// </summary>
        public Thread RefreshThread;
        public Thread ConnectDrawThread;


        #endregion

        /// <summary>
        /// The resource manager looks up resources for the MainForm1 type. The field initializer
        /// runs when each form instance is constructed, before the constructor body.
        /// </summary>
        public ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm1));

        /// <summary>
        /// This overrides Form.Dispose(bool). disposing is true when called through Dispose() and
        /// false when called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. The null check skips
            // the call when the form has no component container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on every path, whatever disposing is and whether components is
            // null, so the Form still releases its window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
