using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using System.Management;
using System.Security.Principal;
using Microsoft.Win32;
using ChartDirector;
using System.Threading;
using System.Net.Mail;
using System.ServiceProcess;

namespace SharePointMonitor
{
	public partial class MainForm1 : System.Windows.Forms.Form
	{

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds every control; layout stays suspended until all children are added, and all three
		/// timers start enabled.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm1));
            this.mainBackPanel = new System.Windows.Forms.Panel();
            this.SPDetailButton = new System.Windows.Forms.Panel();
            this.SPDetailLabel = new System.Windows.Forms.Label();
            this.HostDetailButton = new System.Windows.Forms.Panel();
            this.HostDetailLabel = new System.Windows.Forms.Label();
            this.EmailButton = new System.Windows.Forms.Label();
            this.menuBarPanel = new System.Windows.Forms.Panel();
            this.supportLinkLabel = new System.Windows.Forms.LinkLabel();
            this.feedbackLinkLabel = new System.Windows.Forms.LinkLabel();
            this.forumsMenuPanel = new System.Windows.Forms.Panel();
            this.forumspicBox = new System.Windows.Forms.Label();
            this.refreshMenuPanel = new System.Windows.Forms.Panel();
            this.refreshPicBox = new System.Windows.Forms.Label();
            this.SettingsMenuPanel = new System.Windows.Forms.Panel();
            this.settingsPicBox = new System.Windows.Forms.Label();
            this.detailsMenuPanel = new System.Windows.Forms.Panel();
            this.DetailsPicBox = new System.Windows.Forms.Label();
            this.sysDetailsBackPanel = new System.Windows.Forms.Panel();
            this.DashBoardDetailsPanel = new System.Windows.Forms.Panel();
            this.DashBoardDetailsTable = new System.Windows.Forms.TableLayoutPanel();
            this.dashBoardHeaderLabel = new System.Windows.Forms.Label();
            this.SPServiceStateLabel = new System.Windows.Forms.Label();
            this.SPCurrentConLabel = new System.Windows.Forms.Label();
            this.SPMaxConLabel = new System.Windows.Forms.Label();
            this.IISStatusLabel = new System.Windows.Forms.Label();
            this.ASPRequestQueuedLabel = new System.Windows.Forms.Label();
            this.ASPRequestRejectedLabel = new System.Windows.Forms.Label();
            this.lbl_SPServicesState = new System.Windows.Forms.Label();
            this.lbl_CurrentConnections = new System.Windows.Forms.Label();
            this.lbl_MaxConnections = new System.Windows.Forms.Label();
            this.lbl_DashboardIISState = new System.Windows.Forms.Label();
            this.lbl_ASPRequestQueued = new System.Windows.Forms.Label();
            this.lbl_ASPRequestRejected = new System.Windows.Forms.Label();
            this.sqlStateLabel = new System.Windows.Forms.Label();
            this.lbl_SQLState = new System.Windows.Forms.Label();
            this.sysDetailsPanel = new System.Windows.Forms.Panel();
            this.sysDetailsTable = new System.Windows.Forms.TableLayoutPanel();
            this.sysDetailHeaderlabel = new System.Windows.Forms.Label();
            this.sysNameLabel = new System.Windows.Forms.Label();
            this.processorLabel = new System.Windows.Forms.Label();
            this.OSLabel = new System.Windows.Forms.Label();
            this.TotalMemLabel = new System.Windows.Forms.Label();
            this.FreeMemLabel = new System.Windows.Forms.Label();
            this.lbl_SysName = new System.Windows.Forms.Label();
            this.lbl_ProcessorName = new System.Windows.Forms.Label();
            this.lbl_OSName = new System.Windows.Forms.Label();
            this.lbl_TotalMemory = new System.Windows.Forms.Label();
            this.lbl_FreeMemory = new System.Windows.Forms.Label();
            this.TotalDiskLabel = new System.Windows.Forms.Label();
            this.lbl_TotalDisk = new System.Windows.Forms.Label();
            this.FreeDiskLabel = new System.Windows.Forms.Label();
            this.lbl_FreeDisk = new System.Windows.Forms.Label();
            this.HostSpaceLabel = new System.Windows.Forms.Label();
            this.ipAddressLabel = new System.Windows.Forms.Label();
            this.lbl_IPAddress = new System.Windows.Forms.Label();
            this.MemoryGraphPanel = new System.Windows.Forms.Panel();
            this.MemoryGraphUsageLabel = new System.Windows.Forms.Label();
            this.MemoryGraphHeaderLabel = new System.Windows.Forms.Label();
            this.MemoryChartViewer = new ChartDirector.WinChartViewer();
            this.DiskGraphPanel = new System.Windows.Forms.Panel();
            this.DiskFreeSpaceStatusLabel = new System.Windows.Forms.Label();
            this.DiskUsageSpaceStatusLabel = new System.Windows.Forms.Label();
            this.DiskGraphFreeSpaceLabel = new System.Windows.Forms.Label();
            this.Disk3ButtonLabel = new System.Windows.Forms.Label();
            this.Disk2ButtonLabel = new System.Windows.Forms.Label();
            this.Disk1ButtonLabel = new System.Windows.Forms.Label();
            this.Disk0ButtonLabel = new System.Windows.Forms.Label();
            this.DiskGraphUsageLabel = new System.Windows.Forms.Label();
            this.DiskGraphHeaderLabel = new System.Windows.Forms.Label();
            this.DiskChartViewer = new ChartDirector.WinChartViewer();
            this.CPUGraphPanel = new System.Windows.Forms.Panel();
            this.CPU3ButtonLabel = new System.Windows.Forms.Label();
            this.CPU2ButtonLabel = new System.Windows.Forms.Label();
            this.CPU1ButtonLabel = new System.Windows.Forms.Label();
            this.CPU0ButtonLabel = new System.Windows.Forms.Label();
            this.CPUGraphUsageLabel = new System.Windows.Forms.Label();
            this.CPUGraphHeaderLabel = new System.Windows.Forms.Label();
            this.CPUChartViewer = new ChartDirector.WinChartViewer();
            this.FrontPanel = new System.Windows.Forms.Panel();
            this.SettingsBackPanel = new System.Windows.Forms.Panel();
            this.SettingsGuidePanel = new System.Windows.Forms.Panel();
            this.SettingsPanel = new System.Windows.Forms.Panel();
            this.CancelButtonPanel = new System.Windows.Forms.Panel();
            this.CancelLabel = new System.Windows.Forms.Label();
            this.ConnectButtonPanel = new System.Windows.Forms.Panel();
            this.ConnectLabel = new System.Windows.Forms.Label();
            this.SiteRefreshTxtBox = new System.Windows.Forms.TextBox();
            this.WebRefreshLabel = new System.Windows.Forms.Label();
            this.RefreshTxtBox = new System.Windows.Forms.TextBox();
            this.MemoryWarningValueBox = new System.Windows.Forms.TextBox();
            this.MemoryCriticalValueBox = new System.Windows.Forms.TextBox();
            this.SiteAddressTxtBox = new System.Windows.Forms.TextBox();
            this.CPUWaringValueBox = new System.Windows.Forms.TextBox();
            this.CPUCriticalValueBox = new System.Windows.Forms.TextBox();
            this.RefreshLabel = new System.Windows.Forms.Label();
            this.PasswordTxtBox = new System.Windows.Forms.TextBox();
            this.DomainNameTxtBox = new System.Windows.Forms.TextBox();
            this.UserNameTxtBox = new System.Windows.Forms.TextBox();
            this.ThresholdSettingHeaderLabel = new System.Windows.Forms.Label();
            this.MemoryCriticallabel = new System.Windows.Forms.Label();
            this.MemoryWaringlabel = new System.Windows.Forms.Label();
            this.WebLabel = new System.Windows.Forms.Label();
            this.CPUCriticallabel = new System.Windows.Forms.Label();
            this.ServerNameTxtBox = new System.Windows.Forms.TextBox();
            this.CPUWaringlabel = new System.Windows.Forms.Label();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.UserNameLabel = new System.Windows.Forms.Label();
            this.ServerSettingHeaderLabel = new System.Windows.Forms.Label();
            this.DomainNameLabel = new System.Windows.Forms.Label();
            this.ServerNameLlabel = new System.Windows.Forms.Label();
            this.SharePointBackPanel = new System.Windows.Forms.Panel();
            this.DirectoryBackListPanel = new System.Windows.Forms.Panel();
            this.DirectoryHeaderLabel = new System.Windows.Forms.Label();
            this.DirectoryListPanel = new System.Windows.Forms.Panel();
            this.DirectoryListTable = new System.Windows.Forms.TableLayoutPanel();
            this.IISGraphPanel = new System.Windows.Forms.Panel();
            this.ResponseTimeValue = new System.Windows.Forms.Label();
            this.RealTimeChartViewer = new ChartDirector.WinChartViewer();
            this.RealChartHeaderLabel = new System.Windows.Forms.Label();
            this.SQLDetailsPanel = new System.Windows.Forms.Panel();
            this.SQLDetailsTable = new System.Windows.Forms.TableLayoutPanel();
            this.SQLHeaderLabel = new System.Windows.Forms.Label();
            this.SQLVersionLabel = new System.Windows.Forms.Label();
            this.BufferHitRatioLabel = new System.Windows.Forms.Label();
            this.FreePagesLabel = new System.Windows.Forms.Label();
            this.PageReadsLabel = new System.Windows.Forms.Label();
            this.PageWritesLabel = new System.Windows.Forms.Label();
            this.SQLCacheMemoryLabel = new System.Windows.Forms.Label();
            this.lbl_SQLVersion = new System.Windows.Forms.Label();
            this.lbl_BufferHitRatio = new System.Windows.Forms.Label();
            this.lbl_FreePages = new System.Windows.Forms.Label();
            this.lbl_PageReads = new System.Windows.Forms.Label();
            this.lbl_PageWrites = new System.Windows.Forms.Label();
            this.lbl_SQLCacheMemory = new System.Windows.Forms.Label();
            this.lbl_BufferHitRatio_Unit = new System.Windows.Forms.Label();
            this.lbl_FreePages_Unit = new System.Windows.Forms.Label();
            this.lbl_PageReads_Unit = new System.Windows.Forms.Label();
            this.lbl_PageWrites_Unit = new System.Windows.Forms.Label();
            this.lbl_SQLCacheMemory_Unit = new System.Windows.Forms.Label();
            this.IISDetailsPanel = new System.Windows.Forms.Panel();
            this.IISDetailsTable = new System.Windows.Forms.TableLayoutPanel();
            this.IISDetailsHeaderLabel = new System.Windows.Forms.Label();
            this.IISVersionNameLabel = new System.Windows.Forms.Label();
            this.lbl_IISVersionName = new System.Windows.Forms.Label();
            this.IISVersionNumberLabel = new System.Windows.Forms.Label();
            this.lbl_IISVersionNumber = new System.Windows.Forms.Label();
            this.IISDisplayNameLabel = new System.Windows.Forms.Label();
            this.lbl_IISDIsplayName = new System.Windows.Forms.Label();
            this.IISStateLabel = new System.Windows.Forms.Label();
            this.lbl_IISState = new System.Windows.Forms.Label();
            this.IISServiceLabel = new System.Windows.Forms.Label();
            this.IISASPVersionLabel = new System.Windows.Forms.Label();
            this.lbl_IISService = new System.Windows.Forms.Label();
            this.lbl_ASPNETVsersion = new System.Windows.Forms.Label();
            this.SharePointPanel = new System.Windows.Forms.Panel();
            this.SharePointTable = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_SPOffLoad = new System.Windows.Forms.Label();
            this.lbl_SPOffLaunch = new System.Windows.Forms.Label();
            this.lbl_SPSTrace = new System.Windows.Forms.Label();
            this.lbl_SPSTimer = new System.Windows.Forms.Label();
            this.SPOffLoadLabel = new System.Windows.Forms.Label();
            this.SPOffLaunchLabel = new System.Windows.Forms.Label();
            this.SPSTraceLabel = new System.Windows.Forms.Label();
            this.SPSTimerLabel = new System.Windows.Forms.Label();
            this.SPSSearchLabel = new System.Windows.Forms.Label();
            this.SPServiceHeaderLabel = new System.Windows.Forms.Label();
            this.lbl_SPStatus = new System.Windows.Forms.Label();
            this.SPStatusLabel = new System.Windows.Forms.Label();
            this.lbl_SPSSearch = new System.Windows.Forms.Label();
            this.lbl_SPVersionNumber = new System.Windows.Forms.Label();
            this.SPVersionNumberLabel = new System.Windows.Forms.Label();
            this.SPVersionNameLabel = new System.Windows.Forms.Label();
            this.lbl_SPVersionName = new System.Windows.Forms.Label();
            this.SharePointHeaderLabel = new System.Windows.Forms.Label();
            this.datatimer = new System.Windows.Forms.Timer(this.components);
            this.charttimer = new System.Windows.Forms.Timer(this.components);
            this.ShowToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.HelpPicBox = new System.Windows.Forms.PictureBox();
            this.MinimizePicBox = new System.Windows.Forms.PictureBox();
            this.ClosePicBox = new System.Windows.Forms.PictureBox();
            this.MainFooterPicBox = new System.Windows.Forms.PictureBox();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.MainHeaderPanel = new System.Windows.Forms.Panel();
            this.MainHeaderLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.DownloadLinkLabel = new System.Windows.Forms.LinkLabel();
            this.mainBackPanel.SuspendLayout();
            this.SPDetailButton.SuspendLayout();
            this.HostDetailButton.SuspendLayout();
            this.menuBarPanel.SuspendLayout();
            this.forumsMenuPanel.SuspendLayout();
            this.refreshMenuPanel.SuspendLayout();
            this.SettingsMenuPanel.SuspendLayout();
            this.detailsMenuPanel.SuspendLayout();
            this.sysDetailsBackPanel.SuspendLayout();
            this.DashBoardDetailsPanel.SuspendLayout();
            this.DashBoardDetailsTable.SuspendLayout();
            this.sysDetailsPanel.SuspendLayout();
            this.sysDetailsTable.SuspendLayout();
            this.MemoryGraphPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemoryChartViewer)).BeginInit();
            this.DiskGraphPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiskChartViewer)).BeginInit();
            this.CPUGraphPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CPUChartViewer)).BeginInit();
            this.SettingsBackPanel.SuspendLayout();
            this.SettingsPanel.SuspendLayout();
            this.CancelButtonPanel.SuspendLayout();
            this.ConnectButtonPanel.SuspendLayout();
            this.SharePointBackPanel.SuspendLayout();
            this.DirectoryBackListPanel.SuspendLayout();
            this.DirectoryListPanel.SuspendLayout();
            this.IISGraphPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RealTimeChartViewer)).BeginInit();
            this.SQLDetailsPanel.SuspendLayout();
            this.SQLDetailsTable.SuspendLayout();
            this.IISDetailsPanel.SuspendLayout();
            this.IISDetailsTable.SuspendLayout();
            this.SharePointPanel.SuspendLayout();
            this.SharePointTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinimizePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClosePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainFooterPicBox)).BeginInit();
            this.MainHeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainBackPanel
            // 
            this.mainBackPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(242)))), ((int)(((byte)(241)))));
            this.mainBackPanel.Controls.Add(this.SPDetailButton);
            this.mainBackPanel.Controls.Add(this.HostDetailButton);
            this.mainBackPanel.Controls.Add(this.EmailButton);
            this.mainBackPanel.Controls.Add(this.menuBarPanel);
            this.mainBackPanel.Controls.Add(this.sysDetailsBackPanel);
            this.mainBackPanel.Controls.Add(this.FrontPanel);
            this.mainBackPanel.Controls.Add(this.SettingsBackPanel);
            this.mainBackPanel.Controls.Add(this.SharePointBackPanel);
            this.mainBackPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainBackPanel.Location = new System.Drawing.Point(2, 39);
            this.mainBackPanel.Margin = new System.Windows.Forms.Padding(0);
            this.mainBackPanel.Name = "mainBackPanel";
            this.mainBackPanel.Size = new System.Drawing.Size(695, 462);
            this.mainBackPanel.TabIndex = 0;

            // 
            // SPDetailButton
            // 
            this.SPDetailButton.BackColor = System.Drawing.Color.Transparent;
            this.SPDetailButton.Controls.Add(this.SPDetailLabel);
            this.SPDetailButton.Location = new System.Drawing.Point(165, 47);
            this.SPDetailButton.Name = "SPDetailButton";
            this.SPDetailButton.Size = new System.Drawing.Size(150, 26);
            this.SPDetailButton.TabIndex = 21;
            this.SPDetailButton.Click += new System.EventHandler(this.SPDetailButton_Click);
            this.SPDetailButton.Paint += new System.Windows.Forms.PaintEventHandler(this.SPDetailButton_Paint);
            // 
            // SPDetailLabel
            // 
            this.SPDetailLabel.AutoSize = true;
            this.SPDetailLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPDetailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SPDetailLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SPDetailLabel.Location = new System.Drawing.Point(0, 0);
            this.SPDetailLabel.Name = "SPDetailLabel";
            this.SPDetailLabel.Size = new System.Drawing.Size(112, 13);
            this.SPDetailLabel.TabIndex = 0;
            this.SPDetailLabel.Text = "SharePoint Details";
            this.SPDetailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SPDetailLabel.Click += new System.EventHandler(this.SPDetailButton_Click);
            this.SPDetailLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.SPDetailLabel_Paint);
            // 
            // HostDetailButton
            // 
            this.HostDetailButton.BackColor = System.Drawing.Color.Transparent;
            this.HostDetailButton.Controls.Add(this.HostDetailLabel);
            this.HostDetailButton.Location = new System.Drawing.Point(8, 47);
            this.HostDetailButton.Name = "HostDetailButton";
            this.HostDetailButton.Size = new System.Drawing.Size(150, 26);
            this.HostDetailButton.TabIndex = 20;
            this.HostDetailButton.Click += new System.EventHandler(this.HostDetailButton_Click);
            this.HostDetailButton.Paint += new System.Windows.Forms.PaintEventHandler(this.HostDetailButton_Paint);
            // 
            // HostDetailLabel
            // 
            this.HostDetailLabel.AutoSize = true;
            this.HostDetailLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HostDetailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HostDetailLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.HostDetailLabel.Location = new System.Drawing.Point(0, 0);
            this.HostDetailLabel.Name = "HostDetailLabel";
            this.HostDetailLabel.Size = new System.Drawing.Size(68, 13);
            this.HostDetailLabel.TabIndex = 0;
            this.HostDetailLabel.Text = "Dashboard";
            this.HostDetailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.HostDetailLabel.Click += new System.EventHandler(this.HostDetailButton_Click);
            this.HostDetailLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.HostDetailLabel_Paint);


            // 
            // EmailButton
            // 
            this.EmailButton.AutoSize = true;
            this.EmailButton.BackColor = System.Drawing.Color.Gainsboro;
            this.EmailButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmailButton.Location = new System.Drawing.Point(522, 37);
            this.EmailButton.MinimumSize = new System.Drawing.Size(70, 20);
            this.EmailButton.Name = "EmailButton";
            this.EmailButton.Size = new System.Drawing.Size(70, 20);
            this.EmailButton.TabIndex = 16;
            this.EmailButton.Text = "E-Mail";
            this.EmailButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EmailButton.Click += new System.EventHandler(this.EmailButton_Click);
            // 
            // menuBarPanel
            // 
            this.menuBarPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(104)))), ((int)(((byte)(137)))));
            this.menuBarPanel.Controls.Add(this.supportLinkLabel);
            this.menuBarPanel.Controls.Add(this.feedbackLinkLabel);
            this.menuBarPanel.Controls.Add(this.forumsMenuPanel);
            this.menuBarPanel.Controls.Add(this.refreshMenuPanel);
            this.menuBarPanel.Controls.Add(this.SettingsMenuPanel);
            this.menuBarPanel.Controls.Add(this.detailsMenuPanel);
            this.menuBarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuBarPanel.Location = new System.Drawing.Point(0, 0);
            this.menuBarPanel.Margin = new System.Windows.Forms.Padding(0);
            this.menuBarPanel.Name = "menuBarPanel";
            this.menuBarPanel.Size = new System.Drawing.Size(695, 33);
            this.menuBarPanel.TabIndex = 0;
            this.menuBarPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.menuBarPanel_Paint);


            // 
            // supportLinkLabel
            // 
            this.supportLinkLabel.ActiveLinkColor = System.Drawing.Color.Silver;
            this.supportLinkLabel.AutoSize = true;
            this.supportLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.supportLinkLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.supportLinkLabel.LinkArea = new System.Windows.Forms.LinkArea(0, 7);
            this.supportLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.supportLinkLabel.LinkColor = System.Drawing.Color.White;
            this.supportLinkLabel.Location = new System.Drawing.Point(581, 6);
            this.supportLinkLabel.Name = "supportLinkLabel";
            this.supportLinkLabel.Size = new System.Drawing.Size(47, 17);
            this.supportLinkLabel.TabIndex = 18;
            this.supportLinkLabel.TabStop = true;
            this.supportLinkLabel.Text = "Support ";
            this.supportLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ShowToolTip.SetToolTip(this.supportLinkLabel, "Send Support Queries");
            this.supportLinkLabel.UseCompatibleTextRendering = true;
            this.supportLinkLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.supportLinkLabel_MouseClick);
            // 
            // feedbackLinkLabel
            // 
            this.feedbackLinkLabel.ActiveLinkColor = System.Drawing.Color.Silver;
            this.feedbackLinkLabel.AutoSize = true;
            this.feedbackLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.feedbackLinkLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.feedbackLinkLabel.LinkArea = new System.Windows.Forms.LinkArea(3, 11);
            this.feedbackLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.feedbackLinkLabel.LinkColor = System.Drawing.Color.White;
            this.feedbackLinkLabel.Location = new System.Drawing.Point(625, 6);
            this.feedbackLinkLabel.Name = "feedbackLinkLabel";
            this.feedbackLinkLabel.Size = new System.Drawing.Size(63, 17);
            this.feedbackLinkLabel.TabIndex = 17;
            this.feedbackLinkLabel.TabStop = true;
            this.feedbackLinkLabel.Text = "|  Feedback";
            this.feedbackLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ShowToolTip.SetToolTip(this.feedbackLinkLabel, "Send Feedback about the Tool");
            this.feedbackLinkLabel.UseCompatibleTextRendering = true;
            this.feedbackLinkLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.feedbackLinkLabel_MouseClick);
            // 
            // forumsMenuPanel
            // 
            this.forumsMenuPanel.BackColor = System.Drawing.Color.Transparent;
            this.forumsMenuPanel.Controls.Add(this.forumspicBox);
            this.forumsMenuPanel.Location = new System.Drawing.Point(233, 5);
            this.forumsMenuPanel.Name = "forumsMenuPanel";
            this.forumsMenuPanel.Size = new System.Drawing.Size(70, 23);
            this.forumsMenuPanel.TabIndex = 16;
            this.forumsMenuPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.detailsMenuPanel_Paint);
            // 
            // forumspicBox
            // 
            this.forumspicBox.AutoSize = true;
            this.forumspicBox.BackColor = System.Drawing.Color.Transparent;
            this.forumspicBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.forumspicBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.forumspicBox.ForeColor = System.Drawing.Color.White;
            this.forumspicBox.Location = new System.Drawing.Point(0, 0);
            this.forumspicBox.Margin = new System.Windows.Forms.Padding(0);
            this.forumspicBox.MinimumSize = new System.Drawing.Size(70, 23);
            this.forumspicBox.Name = "forumspicBox";
            this.forumspicBox.Size = new System.Drawing.Size(70, 23);
            this.forumspicBox.TabIndex = 12;
            this.forumspicBox.Text = "Forums";
            this.forumspicBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ShowToolTip.SetToolTip(this.forumspicBox, "Visit Our WelreRel Forums");
            this.forumspicBox.MouseLeave += new System.EventHandler(this.forumspicBox_MouseLeave);
            this.forumspicBox.Click += new System.EventHandler(this.forumspicBox_Click);
            this.forumspicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.forumspicBox_MouseDown);
            this.forumspicBox.MouseEnter += new System.EventHandler(this.forumspicBox_MouseEnter);
            this.forumspicBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.forumspicBox_MouseUp);
            // 
            // refreshMenuPanel
            // 
            this.refreshMenuPanel.BackColor = System.Drawing.Color.Transparent;
            this.refreshMenuPanel.Controls.Add(this.refreshPicBox);
            this.refreshMenuPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.refreshMenuPanel.ForeColor = System.Drawing.Color.White;
            this.refreshMenuPanel.Location = new System.Drawing.Point(158, 5);
            this.refreshMenuPanel.Name = "refreshMenuPanel";
            this.refreshMenuPanel.Size = new System.Drawing.Size(70, 23);
            this.refreshMenuPanel.TabIndex = 15;
            this.refreshMenuPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.detailsMenuPanel_Paint);
            // 
            // refreshPicBox
            // 
            this.refreshPicBox.AutoSize = true;
            this.refreshPicBox.BackColor = System.Drawing.Color.Transparent;
            this.refreshPicBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.refreshPicBox.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.refreshPicBox.Location = new System.Drawing.Point(0, 0);
            this.refreshPicBox.Margin = new System.Windows.Forms.Padding(0);
            this.refreshPicBox.MinimumSize = new System.Drawing.Size(70, 23);
            this.refreshPicBox.Name = "refreshPicBox";
            this.refreshPicBox.Size = new System.Drawing.Size(70, 23);
            this.refreshPicBox.TabIndex = 10;
            this.refreshPicBox.Text = "Refresh";
            this.refreshPicBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ShowToolTip.SetToolTip(this.refreshPicBox, "Refresh Server");
            this.refreshPicBox.MouseLeave += new System.EventHandler(this.refreshPicBox_MouseLeave);
            this.refreshPicBox.Click += new System.EventHandler(this.refreshPicBox_Click);
            this.refreshPicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.refreshPicBox_MouseDown);
            this.refreshPicBox.MouseEnter += new System.EventHandler(this.refreshPicBox_MouseEnter);
            this.refreshPicBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.refreshPicBox_MouseUp);
            // 
            // SettingsMenuPanel
            // 
            this.SettingsMenuPanel.BackColor = System.Drawing.Color.Transparent;
            this.SettingsMenuPanel.Controls.Add(this.settingsPicBox);
            this.SettingsMenuPanel.Location = new System.Drawing.Point(83, 5);
            this.SettingsMenuPanel.Name = "SettingsMenuPanel";
            this.SettingsMenuPanel.Size = new System.Drawing.Size(70, 23);
            this.SettingsMenuPanel.TabIndex = 14;
            this.SettingsMenuPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.detailsMenuPanel_Paint);
            // 
            // settingsPicBox
            // 
            this.settingsPicBox.AutoSize = true;
            this.settingsPicBox.BackColor = System.Drawing.Color.Transparent;
            this.settingsPicBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsPicBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.settingsPicBox.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.settingsPicBox.Location = new System.Drawing.Point(0, 0);
            this.settingsPicBox.Margin = new System.Windows.Forms.Padding(0);
            this.settingsPicBox.MinimumSize = new System.Drawing.Size(70, 23);
            this.settingsPicBox.Name = "settingsPicBox";
            this.settingsPicBox.Size = new System.Drawing.Size(70, 23);
            this.settingsPicBox.TabIndex = 9;
            this.settingsPicBox.Text = "Settings";
            this.settingsPicBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ShowToolTip.SetToolTip(this.settingsPicBox, "Configure Server Settings");
            this.settingsPicBox.MouseLeave += new System.EventHandler(this.settingsPicBox_MouseLeave);
            this.settingsPicBox.Click += new System.EventHandler(this.settingsPicBox_Click);
            this.settingsPicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.settingsPicBox_MouseDown);
            this.settingsPicBox.MouseEnter += new System.EventHandler(this.settingsPicBox_MouseEnter);
            this.settingsPicBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.settingsPicBox_MouseUp);
            // 
            // detailsMenuPanel
            // 
            this.detailsMenuPanel.BackColor = System.Drawing.Color.Transparent;
            this.detailsMenuPanel.Controls.Add(this.DetailsPicBox);
            this.detailsMenuPanel.Location = new System.Drawing.Point(8, 5);
            this.detailsMenuPanel.Name = "detailsMenuPanel";
            this.detailsMenuPanel.Size = new System.Drawing.Size(70, 23);
            this.detailsMenuPanel.TabIndex = 13;
            this.detailsMenuPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.detailsMenuPanel_Paint);
            // 
            // DetailsPicBox
            // 
            this.DetailsPicBox.AutoSize = true;
            this.DetailsPicBox.BackColor = System.Drawing.Color.Transparent;
            this.DetailsPicBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailsPicBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailsPicBox.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.DetailsPicBox.Location = new System.Drawing.Point(0, 0);
            this.DetailsPicBox.MinimumSize = new System.Drawing.Size(70, 23);
            this.DetailsPicBox.Name = "DetailsPicBox";
            this.DetailsPicBox.Size = new System.Drawing.Size(70, 23);
            this.DetailsPicBox.TabIndex = 7;
            this.DetailsPicBox.Text = "Details";
            this.DetailsPicBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ShowToolTip.SetToolTip(this.DetailsPicBox, "View Details");
            this.DetailsPicBox.MouseLeave += new System.EventHandler(this.DetailsPicBox_MouseLeave);
            this.DetailsPicBox.Click += new System.EventHandler(this.DetailsPicBox_Click);
            this.DetailsPicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DetailsPicBox_MouseDown);
            this.DetailsPicBox.MouseEnter += new System.EventHandler(this.DetailsPicBox_MouseEnter);
            this.DetailsPicBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DetailsPicBox_MouseUp);
            // 
            // sysDetailsBackPanel
            // 
            this.sysDetailsBackPanel.BackColor = System.Drawing.Color.Transparent;
            this.sysDetailsBackPanel.Controls.Add(this.DashBoardDetailsPanel);
            this.sysDetailsBackPanel.Controls.Add(this.sysDetailsPanel);
            this.sysDetailsBackPanel.Controls.Add(this.MemoryGraphPanel);
            this.sysDetailsBackPanel.Controls.Add(this.DiskGraphPanel);
            this.sysDetailsBackPanel.Controls.Add(this.CPUGraphPanel);
            this.sysDetailsBackPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysDetailsBackPanel.Location = new System.Drawing.Point(8, 72);
            this.sysDetailsBackPanel.Name = "sysDetailsBackPanel";
            this.sysDetailsBackPanel.Size = new System.Drawing.Size(680, 388);
            this.sysDetailsBackPanel.TabIndex = 13;
            this.sysDetailsBackPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.sysDetailsBackPanel_Paint);
            // 
            // DashBoardDetailsPanel
            // 
            this.DashBoardDetailsPanel.Controls.Add(this.DashBoardDetailsTable);
            this.DashBoardDetailsPanel.Location = new System.Drawing.Point(6, 199);
            this.DashBoardDetailsPanel.Name = "DashBoardDetailsPanel";
            this.DashBoardDetailsPanel.Size = new System.Drawing.Size(354, 185);
            this.DashBoardDetailsPanel.TabIndex = 8;
            this.DashBoardDetailsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.DashBoardDetailsPanel_Paint);
            // 
            // DashBoardDetailsTable
            // 
            this.DashBoardDetailsTable.ColumnCount = 2;
            this.DashBoardDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DashBoardDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DashBoardDetailsTable.Controls.Add(this.dashBoardHeaderLabel, 0, 0);
            this.DashBoardDetailsTable.Controls.Add(this.SPServiceStateLabel, 0, 2);
            this.DashBoardDetailsTable.Controls.Add(this.SPCurrentConLabel, 0, 3);
            this.DashBoardDetailsTable.Controls.Add(this.SPMaxConLabel, 0, 4);
            this.DashBoardDetailsTable.Controls.Add(this.IISStatusLabel, 0, 5);
            this.DashBoardDetailsTable.Controls.Add(this.ASPRequestQueuedLabel, 0, 6);
            this.DashBoardDetailsTable.Controls.Add(this.ASPRequestRejectedLabel, 0, 7);
            this.DashBoardDetailsTable.Controls.Add(this.lbl_SPServicesState, 1, 2);
            this.DashBoardDetailsTable.Controls.Add(this.lbl_CurrentConnections, 1, 3);
            this.DashBoardDetailsTable.Controls.Add(this.lbl_MaxConnections, 1, 4);
            this.DashBoardDetailsTable.Controls.Add(this.lbl_DashboardIISState, 1, 5);
            this.DashBoardDetailsTable.Controls.Add(this.lbl_ASPRequestQueued, 1, 6);
            this.DashBoardDetailsTable.Controls.Add(this.lbl_ASPRequestRejected, 1, 7);
            this.DashBoardDetailsTable.Controls.Add(this.sqlStateLabel, 0, 8);
            this.DashBoardDetailsTable.Controls.Add(this.lbl_SQLState, 1, 8);
            this.DashBoardDetailsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DashBoardDetailsTable.Location = new System.Drawing.Point(0, 0);
            this.DashBoardDetailsTable.Name = "DashBoardDetailsTable";
            this.DashBoardDetailsTable.RowCount = 10;
            this.DashBoardDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DashBoardDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.DashBoardDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.DashBoardDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.DashBoardDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.DashBoardDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.DashBoardDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.DashBoardDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.DashBoardDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.DashBoardDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.DashBoardDetailsTable.Size = new System.Drawing.Size(354, 185);
            this.DashBoardDetailsTable.TabIndex = 0;
            // 
            // dashBoardHeaderLabel
            // 
            this.dashBoardHeaderLabel.AutoSize = true;
            this.DashBoardDetailsTable.SetColumnSpan(this.dashBoardHeaderLabel, 2);
            this.dashBoardHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashBoardHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dashBoardHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.dashBoardHeaderLabel.Image = global::SharePointMonitor.Properties.Resources.status_red;
            this.dashBoardHeaderLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dashBoardHeaderLabel.Location = new System.Drawing.Point(4, 0);
            this.dashBoardHeaderLabel.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dashBoardHeaderLabel.Name = "dashBoardHeaderLabel";
            this.dashBoardHeaderLabel.Size = new System.Drawing.Size(350, 30);
            this.dashBoardHeaderLabel.TabIndex = 0;
            this.dashBoardHeaderLabel.Text = "       SharePoint Snapshot";
            this.dashBoardHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPServiceStateLabel
            // 
            this.SPServiceStateLabel.AutoSize = true;
            this.SPServiceStateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPServiceStateLabel.Location = new System.Drawing.Point(0, 33);
            this.SPServiceStateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SPServiceStateLabel.Name = "SPServiceStateLabel";
            this.SPServiceStateLabel.Size = new System.Drawing.Size(177, 21);
            this.SPServiceStateLabel.TabIndex = 2;
            this.SPServiceStateLabel.Text = "  SharePoint Services State";
            this.SPServiceStateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPCurrentConLabel
            // 
            this.SPCurrentConLabel.AutoSize = true;
            this.SPCurrentConLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPCurrentConLabel.Location = new System.Drawing.Point(0, 54);
            this.SPCurrentConLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SPCurrentConLabel.Name = "SPCurrentConLabel";
            this.SPCurrentConLabel.Size = new System.Drawing.Size(177, 21);
            this.SPCurrentConLabel.TabIndex = 3;
            this.SPCurrentConLabel.Text = "  Current Connections";
            this.SPCurrentConLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPMaxConLabel
            // 
            this.SPMaxConLabel.AutoSize = true;
            this.SPMaxConLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPMaxConLabel.Location = new System.Drawing.Point(0, 75);
            this.SPMaxConLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SPMaxConLabel.Name = "SPMaxConLabel";
            this.SPMaxConLabel.Size = new System.Drawing.Size(177, 21);
            this.SPMaxConLabel.TabIndex = 4;
            this.SPMaxConLabel.Text = "  Maximum Connections";
            this.SPMaxConLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IISStatusLabel
            // 
            this.IISStatusLabel.AutoSize = true;
            this.IISStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IISStatusLabel.Location = new System.Drawing.Point(0, 96);
            this.IISStatusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IISStatusLabel.Name = "IISStatusLabel";
            this.IISStatusLabel.Size = new System.Drawing.Size(177, 21);
            this.IISStatusLabel.TabIndex = 5;
            this.IISStatusLabel.Text = "  IIS State";
            this.IISStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ASPRequestQueuedLabel
            // 
            this.ASPRequestQueuedLabel.AutoSize = true;
            this.ASPRequestQueuedLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ASPRequestQueuedLabel.Location = new System.Drawing.Point(0, 117);
            this.ASPRequestQueuedLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ASPRequestQueuedLabel.Name = "ASPRequestQueuedLabel";
            this.ASPRequestQueuedLabel.Size = new System.Drawing.Size(177, 21);
            this.ASPRequestQueuedLabel.TabIndex = 6;
            this.ASPRequestQueuedLabel.Text = "  ASP Request Queued";
            this.ASPRequestQueuedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ASPRequestRejectedLabel
            // 
            this.ASPRequestRejectedLabel.AutoSize = true;
            this.ASPRequestRejectedLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ASPRequestRejectedLabel.Location = new System.Drawing.Point(0, 138);
            this.ASPRequestRejectedLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ASPRequestRejectedLabel.Name = "ASPRequestRejectedLabel";
            this.ASPRequestRejectedLabel.Size = new System.Drawing.Size(177, 21);
            this.ASPRequestRejectedLabel.TabIndex = 7;
            this.ASPRequestRejectedLabel.Text = "  ASP Request Rejected";
            this.ASPRequestRejectedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SPServicesState
            // 
            this.lbl_SPServicesState.AutoSize = true;
            this.lbl_SPServicesState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SPServicesState.Location = new System.Drawing.Point(177, 33);
            this.lbl_SPServicesState.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SPServicesState.Name = "lbl_SPServicesState";
            this.lbl_SPServicesState.Size = new System.Drawing.Size(177, 21);
            this.lbl_SPServicesState.TabIndex = 9;
            this.lbl_SPServicesState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CurrentConnections
            // 
            this.lbl_CurrentConnections.AutoSize = true;
            this.lbl_CurrentConnections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CurrentConnections.Location = new System.Drawing.Point(177, 54);
            this.lbl_CurrentConnections.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CurrentConnections.Name = "lbl_CurrentConnections";
            this.lbl_CurrentConnections.Size = new System.Drawing.Size(177, 21);
            this.lbl_CurrentConnections.TabIndex = 10;
            this.lbl_CurrentConnections.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_MaxConnections
            // 
            this.lbl_MaxConnections.AutoSize = true;
            this.lbl_MaxConnections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_MaxConnections.Location = new System.Drawing.Point(177, 75);
            this.lbl_MaxConnections.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_MaxConnections.Name = "lbl_MaxConnections";
            this.lbl_MaxConnections.Size = new System.Drawing.Size(177, 21);
            this.lbl_MaxConnections.TabIndex = 11;
            this.lbl_MaxConnections.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_DashboardIISState
            // 
            this.lbl_DashboardIISState.AutoSize = true;
            this.lbl_DashboardIISState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DashboardIISState.Location = new System.Drawing.Point(177, 96);
            this.lbl_DashboardIISState.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DashboardIISState.Name = "lbl_DashboardIISState";
            this.lbl_DashboardIISState.Size = new System.Drawing.Size(177, 21);
            this.lbl_DashboardIISState.TabIndex = 12;
            this.lbl_DashboardIISState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ASPRequestQueued
            // 
            this.lbl_ASPRequestQueued.AutoSize = true;
            this.lbl_ASPRequestQueued.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ASPRequestQueued.Location = new System.Drawing.Point(177, 117);
            this.lbl_ASPRequestQueued.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ASPRequestQueued.Name = "lbl_ASPRequestQueued";
            this.lbl_ASPRequestQueued.Size = new System.Drawing.Size(177, 21);
            this.lbl_ASPRequestQueued.TabIndex = 13;
            this.lbl_ASPRequestQueued.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ASPRequestRejected
            // 
            this.lbl_ASPRequestRejected.AutoSize = true;
            this.lbl_ASPRequestRejected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ASPRequestRejected.Location = new System.Drawing.Point(177, 138);
            this.lbl_ASPRequestRejected.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ASPRequestRejected.Name = "lbl_ASPRequestRejected";
            this.lbl_ASPRequestRejected.Size = new System.Drawing.Size(177, 21);
            this.lbl_ASPRequestRejected.TabIndex = 14;
            this.lbl_ASPRequestRejected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // sqlStateLabel
            // 
            this.sqlStateLabel.AutoSize = true;
            this.sqlStateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlStateLabel.Location = new System.Drawing.Point(0, 159);
            this.sqlStateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.sqlStateLabel.Name = "sqlStateLabel";
            this.sqlStateLabel.Size = new System.Drawing.Size(177, 21);
            this.sqlStateLabel.TabIndex = 15;
            this.sqlStateLabel.Text = "  MS SQL State";
            this.sqlStateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SQLState
            // 
            this.lbl_SQLState.AutoSize = true;
            this.lbl_SQLState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SQLState.Location = new System.Drawing.Point(177, 159);
            this.lbl_SQLState.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SQLState.Name = "lbl_SQLState";
            this.lbl_SQLState.Size = new System.Drawing.Size(177, 21);
            this.lbl_SQLState.TabIndex = 16;
            this.lbl_SQLState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sysDetailsPanel
            // 
            this.sysDetailsPanel.Controls.Add(this.sysDetailsTable);
            this.sysDetailsPanel.Location = new System.Drawing.Point(6, 6);
            this.sysDetailsPanel.Name = "sysDetailsPanel";
            this.sysDetailsPanel.Size = new System.Drawing.Size(354, 190);
            this.sysDetailsPanel.TabIndex = 1;
            this.sysDetailsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.sysDetailsPanel_Paint);
            // 
            // sysDetailsTable
            // 
            this.sysDetailsTable.ColumnCount = 3;
            this.sysDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.sysDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.sysDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.sysDetailsTable.Controls.Add(this.sysDetailHeaderlabel, 0, 0);
            this.sysDetailsTable.Controls.Add(this.sysNameLabel, 0, 1);
            this.sysDetailsTable.Controls.Add(this.processorLabel, 0, 3);
            this.sysDetailsTable.Controls.Add(this.OSLabel, 0, 4);
            this.sysDetailsTable.Controls.Add(this.TotalMemLabel, 0, 5);
            this.sysDetailsTable.Controls.Add(this.FreeMemLabel, 0, 6);
            this.sysDetailsTable.Controls.Add(this.lbl_SysName, 2, 1);
            this.sysDetailsTable.Controls.Add(this.lbl_ProcessorName, 2, 3);
            this.sysDetailsTable.Controls.Add(this.lbl_OSName, 2, 4);
            this.sysDetailsTable.Controls.Add(this.lbl_TotalMemory, 2, 5);
            this.sysDetailsTable.Controls.Add(this.lbl_FreeMemory, 2, 6);
            this.sysDetailsTable.Controls.Add(this.TotalDiskLabel, 0, 7);
            this.sysDetailsTable.Controls.Add(this.lbl_TotalDisk, 2, 7);
            this.sysDetailsTable.Controls.Add(this.FreeDiskLabel, 0, 8);
            this.sysDetailsTable.Controls.Add(this.lbl_FreeDisk, 2, 8);
            this.sysDetailsTable.Controls.Add(this.HostSpaceLabel, 1, 1);
            this.sysDetailsTable.Controls.Add(this.ipAddressLabel, 0, 2);
            this.sysDetailsTable.Controls.Add(this.lbl_IPAddress, 2, 2);
            this.sysDetailsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysDetailsTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysDetailsTable.Location = new System.Drawing.Point(0, 0);
            this.sysDetailsTable.Name = "sysDetailsTable";
            this.sysDetailsTable.RowCount = 10;
            this.sysDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26f));
            this.sysDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.sysDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.sysDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.sysDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.sysDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.sysDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.sysDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.sysDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            this.sysDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4f));
            this.sysDetailsTable.Size = new System.Drawing.Size(354, 190);
            this.sysDetailsTable.TabIndex = 0;
            // 
            // sysDetailHeaderlabel
            // 
            this.sysDetailHeaderlabel.AutoSize = true;
            this.sysDetailHeaderlabel.BackColor = System.Drawing.Color.Transparent;
            this.sysDetailsTable.SetColumnSpan(this.sysDetailHeaderlabel, 3);
            this.sysDetailHeaderlabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysDetailHeaderlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysDetailHeaderlabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.sysDetailHeaderlabel.Image = global::SharePointMonitor.Properties.Resources.status_green;
            this.sysDetailHeaderlabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sysDetailHeaderlabel.Location = new System.Drawing.Point(4, 0);
            this.sysDetailHeaderlabel.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.sysDetailHeaderlabel.Name = "sysDetailHeaderlabel";
            this.sysDetailHeaderlabel.Size = new System.Drawing.Size(350, 26);
            this.sysDetailHeaderlabel.TabIndex = 0;
            this.sysDetailHeaderlabel.Text = "       Host Details";
            this.sysDetailHeaderlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sysNameLabel
            // 
            this.sysNameLabel.AutoSize = true;
            this.sysNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysNameLabel.Location = new System.Drawing.Point(0, 26);
            this.sysNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.sysNameLabel.Name = "sysNameLabel";
            this.sysNameLabel.Size = new System.Drawing.Size(106, 20);
            this.sysNameLabel.TabIndex = 1;
            this.sysNameLabel.Text = "  Host Name";
            this.sysNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // processorLabel
            // 
            this.processorLabel.AutoSize = true;
            this.processorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processorLabel.Location = new System.Drawing.Point(0, 66);
            this.processorLabel.Margin = new System.Windows.Forms.Padding(0);
            this.processorLabel.Name = "processorLabel";
            this.processorLabel.Size = new System.Drawing.Size(106, 20);
            this.processorLabel.TabIndex = 2;
            this.processorLabel.Text = "  Processor Name";
            this.processorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OSLabel
            // 
            this.OSLabel.AutoSize = true;
            this.OSLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OSLabel.Location = new System.Drawing.Point(0, 86);
            this.OSLabel.Margin = new System.Windows.Forms.Padding(0);
            this.OSLabel.Name = "OSLabel";
            this.OSLabel.Size = new System.Drawing.Size(106, 20);
            this.OSLabel.TabIndex = 3;
            this.OSLabel.Text = "  Operating System";
            this.OSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TotalMemLabel
            // 
            this.TotalMemLabel.AutoSize = true;
            this.TotalMemLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TotalMemLabel.Location = new System.Drawing.Point(0, 106);
            this.TotalMemLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TotalMemLabel.Name = "TotalMemLabel";
            this.TotalMemLabel.Size = new System.Drawing.Size(106, 20);
            this.TotalMemLabel.TabIndex = 4;
            this.TotalMemLabel.Text = "  Memory Capacity";
            this.TotalMemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FreeMemLabel
            // 
            this.FreeMemLabel.AutoSize = true;
            this.FreeMemLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FreeMemLabel.Location = new System.Drawing.Point(0, 126);
            this.FreeMemLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FreeMemLabel.Name = "FreeMemLabel";
            this.FreeMemLabel.Size = new System.Drawing.Size(106, 20);
            this.FreeMemLabel.TabIndex = 5;
            this.FreeMemLabel.Text = "  Available Memory";
            this.FreeMemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SysName
            // 
            this.lbl_SysName.AutoSize = true;
            this.lbl_SysName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SysName.Location = new System.Drawing.Point(123, 26);
            this.lbl_SysName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SysName.Name = "lbl_SysName";
            this.lbl_SysName.Size = new System.Drawing.Size(231, 20);
            this.lbl_SysName.TabIndex = 6;
            this.lbl_SysName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ProcessorName
            // 
            this.lbl_ProcessorName.AutoSize = true;
            this.lbl_ProcessorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ProcessorName.Location = new System.Drawing.Point(123, 66);
            this.lbl_ProcessorName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ProcessorName.Name = "lbl_ProcessorName";
            this.lbl_ProcessorName.Size = new System.Drawing.Size(231, 20);
            this.lbl_ProcessorName.TabIndex = 7;
            this.lbl_ProcessorName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OSName
            // 
            this.lbl_OSName.AutoSize = true;
            this.lbl_OSName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_OSName.Location = new System.Drawing.Point(123, 86);
            this.lbl_OSName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_OSName.Name = "lbl_OSName";
            this.lbl_OSName.Size = new System.Drawing.Size(231, 20);
            this.lbl_OSName.TabIndex = 8;
            this.lbl_OSName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_TotalMemory
            // 
            this.lbl_TotalMemory.AutoSize = true;
            this.lbl_TotalMemory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_TotalMemory.Location = new System.Drawing.Point(123, 106);
            this.lbl_TotalMemory.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_TotalMemory.Name = "lbl_TotalMemory";
            this.lbl_TotalMemory.Size = new System.Drawing.Size(231, 20);
            this.lbl_TotalMemory.TabIndex = 9;
            this.lbl_TotalMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_FreeMemory
            // 
            this.lbl_FreeMemory.AutoSize = true;
            this.lbl_FreeMemory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FreeMemory.Location = new System.Drawing.Point(123, 126);
            this.lbl_FreeMemory.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_FreeMemory.Name = "lbl_FreeMemory";
            this.lbl_FreeMemory.Size = new System.Drawing.Size(231, 20);
            this.lbl_FreeMemory.TabIndex = 10;
            this.lbl_FreeMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TotalDiskLabel
            // 
            this.TotalDiskLabel.AutoSize = true;
            this.TotalDiskLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TotalDiskLabel.Location = new System.Drawing.Point(0, 146);
            this.TotalDiskLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TotalDiskLabel.Name = "TotalDiskLabel";
            this.TotalDiskLabel.Size = new System.Drawing.Size(106, 20);
            this.TotalDiskLabel.TabIndex = 11;
            this.TotalDiskLabel.Text = "  Total Disk Space";
            this.TotalDiskLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_TotalDisk
            // 
            this.lbl_TotalDisk.AutoSize = true;
            this.lbl_TotalDisk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_TotalDisk.Location = new System.Drawing.Point(123, 146);
            this.lbl_TotalDisk.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_TotalDisk.Name = "lbl_TotalDisk";
            this.lbl_TotalDisk.Size = new System.Drawing.Size(231, 20);
            this.lbl_TotalDisk.TabIndex = 12;
            this.lbl_TotalDisk.Text = ":   120 GB";
            this.lbl_TotalDisk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FreeDiskLabel
            // 
            this.FreeDiskLabel.AutoSize = true;
            this.FreeDiskLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FreeDiskLabel.Location = new System.Drawing.Point(0, 166);
            this.FreeDiskLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FreeDiskLabel.Name = "FreeDiskLabel";
            this.FreeDiskLabel.Size = new System.Drawing.Size(106, 20);
            this.FreeDiskLabel.TabIndex = 13;
            this.FreeDiskLabel.Text = "  Free Disk Space";
            this.FreeDiskLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_FreeDisk
            // 
            this.lbl_FreeDisk.AutoSize = true;
            this.lbl_FreeDisk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FreeDisk.Location = new System.Drawing.Point(123, 166);
            this.lbl_FreeDisk.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_FreeDisk.Name = "lbl_FreeDisk";
            this.lbl_FreeDisk.Size = new System.Drawing.Size(231, 20);
            this.lbl_FreeDisk.TabIndex = 14;
            this.lbl_FreeDisk.Text = ":   75 GB";
            this.lbl_FreeDisk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HostSpaceLabel
            // 
            this.HostSpaceLabel.AutoSize = true;
            this.HostSpaceLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HostSpaceLabel.Location = new System.Drawing.Point(109, 26);
            this.HostSpaceLabel.Name = "HostSpaceLabel";
            this.sysDetailsTable.SetRowSpan(this.HostSpaceLabel, 8);
            this.HostSpaceLabel.Size = new System.Drawing.Size(11, 160);
            this.HostSpaceLabel.TabIndex = 19;
            this.HostSpaceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ipAddressLabel
            // 
            this.ipAddressLabel.AutoSize = true;
            this.ipAddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ipAddressLabel.Location = new System.Drawing.Point(0, 46);
            this.ipAddressLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ipAddressLabel.Name = "ipAddressLabel";
            this.ipAddressLabel.Size = new System.Drawing.Size(106, 20);
            this.ipAddressLabel.TabIndex = 20;
            this.ipAddressLabel.Text = "  IP Address";
            this.ipAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_IPAddress
            // 
            this.lbl_IPAddress.AutoSize = true;
            this.lbl_IPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_IPAddress.Location = new System.Drawing.Point(123, 46);
            this.lbl_IPAddress.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_IPAddress.Name = "lbl_IPAddress";
            this.lbl_IPAddress.Size = new System.Drawing.Size(231, 20);
            this.lbl_IPAddress.TabIndex = 21;
            this.lbl_IPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MemoryGraphPanel
            // 
            this.MemoryGraphPanel.BackColor = System.Drawing.Color.Transparent;
            this.MemoryGraphPanel.Controls.Add(this.MemoryGraphUsageLabel);
            this.MemoryGraphPanel.Controls.Add(this.MemoryGraphHeaderLabel);
            this.MemoryGraphPanel.Controls.Add(this.MemoryChartViewer);
            this.MemoryGraphPanel.Location = new System.Drawing.Point(364, 133);
            this.MemoryGraphPanel.Name = "MemoryGraphPanel";
            this.MemoryGraphPanel.Size = new System.Drawing.Size(310, 123);
            this.MemoryGraphPanel.TabIndex = 5;
            this.MemoryGraphPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.CPUGraphPanel_Paint);
            // 
            // MemoryGraphUsageLabel
            // 
            this.MemoryGraphUsageLabel.AutoSize = true;
            this.MemoryGraphUsageLabel.BackColor = System.Drawing.Color.Transparent;
            this.MemoryGraphUsageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MemoryGraphUsageLabel.Location = new System.Drawing.Point(130, 65);
            this.MemoryGraphUsageLabel.Name = "MemoryGraphUsageLabel";
            this.MemoryGraphUsageLabel.Size = new System.Drawing.Size(74, 13);
            this.MemoryGraphUsageLabel.TabIndex = 4;
            this.MemoryGraphUsageLabel.Text = "Memory Value";
            this.MemoryGraphUsageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MemoryGraphHeaderLabel
            // 
            this.MemoryGraphHeaderLabel.AutoSize = true;
            this.MemoryGraphHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.MemoryGraphHeaderLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MemoryGraphHeaderLabel.Image = global::SharePointMonitor.Properties.Resources.status_green;
            this.MemoryGraphHeaderLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MemoryGraphHeaderLabel.Location = new System.Drawing.Point(130, 40);
            this.MemoryGraphHeaderLabel.MinimumSize = new System.Drawing.Size(160, 18);
            this.MemoryGraphHeaderLabel.Name = "MemoryGraphHeaderLabel";
            this.MemoryGraphHeaderLabel.Size = new System.Drawing.Size(160, 18);
            this.MemoryGraphHeaderLabel.TabIndex = 3;
            this.MemoryGraphHeaderLabel.Text = "Memory Utilization";
            this.MemoryGraphHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MemoryChartViewer
            // 
            this.MemoryChartViewer.BackColor = System.Drawing.Color.Transparent;
            this.MemoryChartViewer.Location = new System.Drawing.Point(15, 9);
            this.MemoryChartViewer.Name = "MemoryChartViewer";
            this.MemoryChartViewer.Size = new System.Drawing.Size(105, 106);
            this.MemoryChartViewer.TabIndex = 2;
            this.MemoryChartViewer.TabStop = false;
            // 
            // DiskGraphPanel
            // 
            this.DiskGraphPanel.BackColor = System.Drawing.Color.Transparent;
            this.DiskGraphPanel.Controls.Add(this.DiskFreeSpaceStatusLabel);
            this.DiskGraphPanel.Controls.Add(this.DiskUsageSpaceStatusLabel);
            this.DiskGraphPanel.Controls.Add(this.DiskGraphFreeSpaceLabel);
            this.DiskGraphPanel.Controls.Add(this.Disk3ButtonLabel);
            this.DiskGraphPanel.Controls.Add(this.Disk2ButtonLabel);
            this.DiskGraphPanel.Controls.Add(this.Disk1ButtonLabel);
            this.DiskGraphPanel.Controls.Add(this.Disk0ButtonLabel);
            this.DiskGraphPanel.Controls.Add(this.DiskGraphUsageLabel);
            this.DiskGraphPanel.Controls.Add(this.DiskGraphHeaderLabel);
            this.DiskGraphPanel.Controls.Add(this.DiskChartViewer);
            this.DiskGraphPanel.Location = new System.Drawing.Point(364, 260);
            this.DiskGraphPanel.Name = "DiskGraphPanel";
            this.DiskGraphPanel.Size = new System.Drawing.Size(310, 123);
            this.DiskGraphPanel.TabIndex = 7;
            this.DiskGraphPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.CPUGraphPanel_Paint);
            // 
            // DiskFreeSpaceStatusLabel
            // 
            this.DiskFreeSpaceStatusLabel.AutoSize = true;
            this.DiskFreeSpaceStatusLabel.BackColor = System.Drawing.Color.Gray;
            this.DiskFreeSpaceStatusLabel.Location = new System.Drawing.Point(125, 68);
            this.DiskFreeSpaceStatusLabel.MaximumSize = new System.Drawing.Size(7, 7);
            this.DiskFreeSpaceStatusLabel.Name = "DiskFreeSpaceStatusLabel";
            this.DiskFreeSpaceStatusLabel.Size = new System.Drawing.Size(7, 7);
            this.DiskFreeSpaceStatusLabel.TabIndex = 11;
            this.DiskFreeSpaceStatusLabel.Text = "  ";
            this.DiskFreeSpaceStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DiskUsageSpaceStatusLabel
            // 
            this.DiskUsageSpaceStatusLabel.AutoSize = true;
            this.DiskUsageSpaceStatusLabel.BackColor = System.Drawing.Color.Gray;
            this.DiskUsageSpaceStatusLabel.Location = new System.Drawing.Point(125, 48);
            this.DiskUsageSpaceStatusLabel.MaximumSize = new System.Drawing.Size(7, 7);
            this.DiskUsageSpaceStatusLabel.Name = "DiskUsageSpaceStatusLabel";
            this.DiskUsageSpaceStatusLabel.Size = new System.Drawing.Size(7, 7);
            this.DiskUsageSpaceStatusLabel.TabIndex = 10;
            this.DiskUsageSpaceStatusLabel.Text = "  ";
            this.DiskUsageSpaceStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DiskGraphFreeSpaceLabel
            // 
            this.DiskGraphFreeSpaceLabel.AutoSize = true;
            this.DiskGraphFreeSpaceLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiskGraphFreeSpaceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiskGraphFreeSpaceLabel.Location = new System.Drawing.Point(135, 65);
            this.DiskGraphFreeSpaceLabel.Name = "DiskGraphFreeSpaceLabel";
            this.DiskGraphFreeSpaceLabel.Size = new System.Drawing.Size(62, 13);
            this.DiskGraphFreeSpaceLabel.TabIndex = 9;
            this.DiskGraphFreeSpaceLabel.Text = "Free Space";
            this.DiskGraphFreeSpaceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Disk3ButtonLabel
            // 
            this.Disk3ButtonLabel.AutoSize = true;
            this.Disk3ButtonLabel.BackColor = System.Drawing.Color.Transparent;
            this.Disk3ButtonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Disk3ButtonLabel.Location = new System.Drawing.Point(250, 85);
            this.Disk3ButtonLabel.MinimumSize = new System.Drawing.Size(35, 16);
            this.Disk3ButtonLabel.Name = "Disk3ButtonLabel";
            this.Disk3ButtonLabel.Size = new System.Drawing.Size(35, 16);
            this.Disk3ButtonLabel.TabIndex = 8;
            this.Disk3ButtonLabel.Text = "Disk";
            this.Disk3ButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Disk3ButtonLabel.MouseLeave += new System.EventHandler(this.Disk3ButtonLabel_MouseLeave);
            this.Disk3ButtonLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Disk3ButtonLabel_MouseDown);
            this.Disk3ButtonLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Disk3ButtonLabel_MouseClick);
            this.Disk3ButtonLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.CPU0ButtonLabel_Paint);
            this.Disk3ButtonLabel.MouseHover += new System.EventHandler(this.Disk3ButtonLabel_MouseHover);
            // 
            // Disk2ButtonLabel
            // 
            this.Disk2ButtonLabel.AutoSize = true;
            this.Disk2ButtonLabel.BackColor = System.Drawing.Color.Transparent;
            this.Disk2ButtonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Disk2ButtonLabel.Location = new System.Drawing.Point(210, 85);
            this.Disk2ButtonLabel.MinimumSize = new System.Drawing.Size(35, 16);
            this.Disk2ButtonLabel.Name = "Disk2ButtonLabel";
            this.Disk2ButtonLabel.Size = new System.Drawing.Size(35, 16);
            this.Disk2ButtonLabel.TabIndex = 7;
            this.Disk2ButtonLabel.Text = "Disk";
            this.Disk2ButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Disk2ButtonLabel.MouseLeave += new System.EventHandler(this.Disk2ButtonLabel_MouseLeave);
            this.Disk2ButtonLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Disk2ButtonLabel_MouseDown);
            this.Disk2ButtonLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Disk2ButtonLabel_MouseClick);
            this.Disk2ButtonLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.CPU0ButtonLabel_Paint);
            this.Disk2ButtonLabel.MouseHover += new System.EventHandler(this.Disk2ButtonLabel_MouseHover);
            // 
            // Disk1ButtonLabel
            // 
            this.Disk1ButtonLabel.AutoSize = true;
            this.Disk1ButtonLabel.BackColor = System.Drawing.Color.Transparent;
            this.Disk1ButtonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Disk1ButtonLabel.Location = new System.Drawing.Point(170, 85);
            this.Disk1ButtonLabel.MinimumSize = new System.Drawing.Size(35, 16);
            this.Disk1ButtonLabel.Name = "Disk1ButtonLabel";
            this.Disk1ButtonLabel.Size = new System.Drawing.Size(35, 16);
            this.Disk1ButtonLabel.TabIndex = 6;
            this.Disk1ButtonLabel.Text = "Disk";
            this.Disk1ButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Disk1ButtonLabel.MouseLeave += new System.EventHandler(this.Disk1ButtonLabel_MouseLeave);
            this.Disk1ButtonLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Disk1ButtonLabel_MouseDown);
            this.Disk1ButtonLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Disk1ButtonLabel_MouseClick);
            this.Disk1ButtonLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.CPU0ButtonLabel_Paint);
            this.Disk1ButtonLabel.MouseHover += new System.EventHandler(this.Disk1ButtonLabel_MouseHover);
            // 
            // Disk0ButtonLabel
            // 
            this.Disk0ButtonLabel.AutoSize = true;
            this.Disk0ButtonLabel.BackColor = System.Drawing.Color.Transparent;
            this.Disk0ButtonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Disk0ButtonLabel.Location = new System.Drawing.Point(130, 85);
            this.Disk0ButtonLabel.MinimumSize = new System.Drawing.Size(35, 16);
            this.Disk0ButtonLabel.Name = "Disk0ButtonLabel";
            this.Disk0ButtonLabel.Size = new System.Drawing.Size(35, 16);
            this.Disk0ButtonLabel.TabIndex = 5;
            this.Disk0ButtonLabel.Text = "Disk";
            this.Disk0ButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Disk0ButtonLabel.MouseLeave += new System.EventHandler(this.Disk0ButtonLabel_MouseLeave);
            this.Disk0ButtonLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Disk0ButtonLabel_MouseDown);
            this.Disk0ButtonLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Disk0ButtonLabel_MouseClick);
            this.Disk0ButtonLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.CPU0ButtonLabel_Paint);
            this.Disk0ButtonLabel.MouseHover += new System.EventHandler(this.Disk0ButtonLabel_MouseHover);
            // 
            // DiskGraphUsageLabel
            // 
            this.DiskGraphUsageLabel.AutoSize = true;
            this.DiskGraphUsageLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiskGraphUsageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiskGraphUsageLabel.Location = new System.Drawing.Point(135, 45);
            this.DiskGraphUsageLabel.Name = "DiskGraphUsageLabel";
            this.DiskGraphUsageLabel.Size = new System.Drawing.Size(66, 13);
            this.DiskGraphUsageLabel.TabIndex = 4;
            this.DiskGraphUsageLabel.Text = "Used Space";
            this.DiskGraphUsageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiskGraphHeaderLabel
            // 
            this.DiskGraphHeaderLabel.AutoSize = true;
            this.DiskGraphHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiskGraphHeaderLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiskGraphHeaderLabel.Location = new System.Drawing.Point(125, 20);
            this.DiskGraphHeaderLabel.Name = "DiskGraphHeaderLabel";
            this.DiskGraphHeaderLabel.Size = new System.Drawing.Size(105, 13);
            this.DiskGraphHeaderLabel.TabIndex = 3;
            this.DiskGraphHeaderLabel.Text = "Disk Utilization";
            this.DiskGraphHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiskChartViewer
            // 
            this.DiskChartViewer.BackColor = System.Drawing.Color.Transparent;
            this.DiskChartViewer.Location = new System.Drawing.Point(15, 9);
            this.DiskChartViewer.Name = "DiskChartViewer";
            this.DiskChartViewer.Size = new System.Drawing.Size(105, 106);
            this.DiskChartViewer.TabIndex = 2;
            this.DiskChartViewer.TabStop = false;
            // 
            // CPUGraphPanel
            // 
            this.CPUGraphPanel.BackColor = System.Drawing.Color.Transparent;
            this.CPUGraphPanel.Controls.Add(this.CPU3ButtonLabel);
            this.CPUGraphPanel.Controls.Add(this.CPU2ButtonLabel);
            this.CPUGraphPanel.Controls.Add(this.CPU1ButtonLabel);
            this.CPUGraphPanel.Controls.Add(this.CPU0ButtonLabel);
            this.CPUGraphPanel.Controls.Add(this.CPUGraphUsageLabel);
            this.CPUGraphPanel.Controls.Add(this.CPUGraphHeaderLabel);
            this.CPUGraphPanel.Controls.Add(this.CPUChartViewer);
            this.CPUGraphPanel.Location = new System.Drawing.Point(364, 6);
            this.CPUGraphPanel.Name = "CPUGraphPanel";
            this.CPUGraphPanel.Size = new System.Drawing.Size(310, 123);
            this.CPUGraphPanel.TabIndex = 6;
            this.CPUGraphPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.CPUGraphPanel_Paint);
            // 
            // CPU3ButtonLabel
            // 
            this.CPU3ButtonLabel.AutoSize = true;
            this.CPU3ButtonLabel.BackColor = System.Drawing.Color.Transparent;
            this.CPU3ButtonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPU3ButtonLabel.Location = new System.Drawing.Point(250, 85);
            this.CPU3ButtonLabel.MinimumSize = new System.Drawing.Size(35, 16);
            this.CPU3ButtonLabel.Name = "CPU3ButtonLabel";
            this.CPU3ButtonLabel.Size = new System.Drawing.Size(35, 16);
            this.CPU3ButtonLabel.TabIndex = 8;
            this.CPU3ButtonLabel.Text = "CPU3";
            this.CPU3ButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CPU3ButtonLabel.MouseLeave += new System.EventHandler(this.CPU3ButtonLabel_MouseLeave);
            this.CPU3ButtonLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CPU3ButtonLabel_MouseDown);
            this.CPU3ButtonLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CPU3ButtonLabel_MouseClick);
            this.CPU3ButtonLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.CPU0ButtonLabel_Paint);
            this.CPU3ButtonLabel.MouseHover += new System.EventHandler(this.CPU3ButtonLabel_MouseHover);
            // 
            // CPU2ButtonLabel
            // 
            this.CPU2ButtonLabel.AutoSize = true;
            this.CPU2ButtonLabel.BackColor = System.Drawing.Color.Transparent;
            this.CPU2ButtonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPU2ButtonLabel.Location = new System.Drawing.Point(210, 85);
            this.CPU2ButtonLabel.MinimumSize = new System.Drawing.Size(35, 16);
            this.CPU2ButtonLabel.Name = "CPU2ButtonLabel";
            this.CPU2ButtonLabel.Size = new System.Drawing.Size(35, 16);
            this.CPU2ButtonLabel.TabIndex = 7;
            this.CPU2ButtonLabel.Text = "CPU2";
            this.CPU2ButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CPU2ButtonLabel.MouseLeave += new System.EventHandler(this.CPU2ButtonLabel_MouseLeave);
            this.CPU2ButtonLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CPU2ButtonLabel_MouseDown);
            this.CPU2ButtonLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CPU2ButtonLabel_MouseClick);
            this.CPU2ButtonLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.CPU0ButtonLabel_Paint);
            this.CPU2ButtonLabel.MouseHover += new System.EventHandler(this.CPU2ButtonLabel_MouseHover);
            // 
            // CPU1ButtonLabel
            // 
            this.CPU1ButtonLabel.AutoSize = true;
            this.CPU1ButtonLabel.BackColor = System.Drawing.Color.Transparent;
            this.CPU1ButtonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPU1ButtonLabel.Location = new System.Drawing.Point(170, 85);
            this.CPU1ButtonLabel.MinimumSize = new System.Drawing.Size(35, 16);
            this.CPU1ButtonLabel.Name = "CPU1ButtonLabel";
            this.CPU1ButtonLabel.Size = new System.Drawing.Size(35, 16);
            this.CPU1ButtonLabel.TabIndex = 6;
            this.CPU1ButtonLabel.Text = "CPU1";
            this.CPU1ButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CPU1ButtonLabel.MouseLeave += new System.EventHandler(this.CPU1ButtonLabel_MouseLeave);
            this.CPU1ButtonLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CPU1ButtonLabel_MouseDown);
            this.CPU1ButtonLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CPU1ButtonLabel_MouseClick);
            this.CPU1ButtonLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.CPU0ButtonLabel_Paint);
            this.CPU1ButtonLabel.MouseHover += new System.EventHandler(this.CPU1ButtonLabel_MouseHover);
            // 
            // CPU0ButtonLabel
            // 
            this.CPU0ButtonLabel.AutoSize = true;
            this.CPU0ButtonLabel.BackColor = System.Drawing.Color.Transparent;
            this.CPU0ButtonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPU0ButtonLabel.Location = new System.Drawing.Point(130, 85);
            this.CPU0ButtonLabel.MinimumSize = new System.Drawing.Size(35, 16);
            this.CPU0ButtonLabel.Name = "CPU0ButtonLabel";
            this.CPU0ButtonLabel.Size = new System.Drawing.Size(35, 16);
            this.CPU0ButtonLabel.TabIndex = 5;
            this.CPU0ButtonLabel.Text = "CPU0";
            this.CPU0ButtonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CPU0ButtonLabel.MouseLeave += new System.EventHandler(this.CPU0ButtonLabel_MouseLeave);
            this.CPU0ButtonLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CPU0ButtonLabel_MouseDown);
            this.CPU0ButtonLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CPU0ButtonLabel_MouseClick);
            this.CPU0ButtonLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.CPU0ButtonLabel_Paint);
            this.CPU0ButtonLabel.MouseHover += new System.EventHandler(this.CPU0ButtonLabel_MouseHover);
            // 
            // CPUGraphUsageLabel
            // 
            this.CPUGraphUsageLabel.AutoSize = true;
            this.CPUGraphUsageLabel.BackColor = System.Drawing.Color.Transparent;
            this.CPUGraphUsageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPUGraphUsageLabel.Location = new System.Drawing.Point(130, 65);
            this.CPUGraphUsageLabel.Name = "CPUGraphUsageLabel";
            this.CPUGraphUsageLabel.Size = new System.Drawing.Size(59, 13);
            this.CPUGraphUsageLabel.TabIndex = 4;
            this.CPUGraphUsageLabel.Text = "CPU Value";
            this.CPUGraphUsageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CPUGraphHeaderLabel
            // 
            this.CPUGraphHeaderLabel.AutoSize = true;
            this.CPUGraphHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.CPUGraphHeaderLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPUGraphHeaderLabel.Image = global::SharePointMonitor.Properties.Resources.status_green;
            this.CPUGraphHeaderLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CPUGraphHeaderLabel.Location = new System.Drawing.Point(130, 40);
            this.CPUGraphHeaderLabel.MinimumSize = new System.Drawing.Size(160, 18);
            this.CPUGraphHeaderLabel.Name = "CPUGraphHeaderLabel";
            this.CPUGraphHeaderLabel.Size = new System.Drawing.Size(160, 18);
            this.CPUGraphHeaderLabel.TabIndex = 3;
            this.CPUGraphHeaderLabel.Text = "CPU Utilization";
            this.CPUGraphHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CPUChartViewer
            // 
            this.CPUChartViewer.BackColor = System.Drawing.Color.Transparent;
            this.CPUChartViewer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CPUChartViewer.Location = new System.Drawing.Point(15, 9);
            this.CPUChartViewer.Name = "CPUChartViewer";
            this.CPUChartViewer.Size = new System.Drawing.Size(105, 106);
            this.CPUChartViewer.TabIndex = 2;
            this.CPUChartViewer.TabStop = false;
            // 
            // FrontPanel
            // 
            this.FrontPanel.BackColor = System.Drawing.Color.Transparent;
            this.FrontPanel.BackgroundImage = global::SharePointMonitor.Properties.Resources.Front_Banner_Image;
            this.FrontPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FrontPanel.Location = new System.Drawing.Point(0, 33);
            this.FrontPanel.Name = "FrontPanel";
            this.FrontPanel.Size = new System.Drawing.Size(695, 427);
            this.FrontPanel.TabIndex = 19;
            // 
            // SettingsBackPanel
            // 
            this.SettingsBackPanel.Controls.Add(this.SettingsGuidePanel);
            this.SettingsBackPanel.Controls.Add(this.SettingsPanel);
            this.SettingsBackPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsBackPanel.Location = new System.Drawing.Point(8, 50);
            this.SettingsBackPanel.Name = "SettingsBackPanel";
            this.SettingsBackPanel.Size = new System.Drawing.Size(680, 408);
            this.SettingsBackPanel.TabIndex = 18;
            // 
            // SettingsGuidePanel
            // 
            this.SettingsGuidePanel.BackColor = System.Drawing.Color.Transparent;
            this.SettingsGuidePanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsGuidePanel.Location = new System.Drawing.Point(40, 250);
            this.SettingsGuidePanel.Name = "SettingsGuidePanel";
            this.SettingsGuidePanel.Size = new System.Drawing.Size(600, 140);
            this.SettingsGuidePanel.TabIndex = 18;
            this.SettingsGuidePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.SettingsGuidePanel_Paint);
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.BackColor = System.Drawing.Color.Transparent;
            this.SettingsPanel.Controls.Add(this.CancelButtonPanel);
            this.SettingsPanel.Controls.Add(this.ConnectButtonPanel);
            this.SettingsPanel.Controls.Add(this.SiteRefreshTxtBox);
            this.SettingsPanel.Controls.Add(this.WebRefreshLabel);
            this.SettingsPanel.Controls.Add(this.RefreshTxtBox);
            this.SettingsPanel.Controls.Add(this.MemoryWarningValueBox);
            this.SettingsPanel.Controls.Add(this.MemoryCriticalValueBox);
            this.SettingsPanel.Controls.Add(this.SiteAddressTxtBox);
            this.SettingsPanel.Controls.Add(this.CPUWaringValueBox);
            this.SettingsPanel.Controls.Add(this.CPUCriticalValueBox);
            this.SettingsPanel.Controls.Add(this.RefreshLabel);
            this.SettingsPanel.Controls.Add(this.PasswordTxtBox);
            this.SettingsPanel.Controls.Add(this.DomainNameTxtBox);
            this.SettingsPanel.Controls.Add(this.UserNameTxtBox);
            this.SettingsPanel.Controls.Add(this.ThresholdSettingHeaderLabel);
            this.SettingsPanel.Controls.Add(this.MemoryCriticallabel);
            this.SettingsPanel.Controls.Add(this.MemoryWaringlabel);
            this.SettingsPanel.Controls.Add(this.WebLabel);
            this.SettingsPanel.Controls.Add(this.CPUCriticallabel);
            this.SettingsPanel.Controls.Add(this.ServerNameTxtBox);
            this.SettingsPanel.Controls.Add(this.CPUWaringlabel);
            this.SettingsPanel.Controls.Add(this.PasswordLabel);
            this.SettingsPanel.Controls.Add(this.UserNameLabel);
            this.SettingsPanel.Controls.Add(this.ServerSettingHeaderLabel);
            this.SettingsPanel.Controls.Add(this.DomainNameLabel);
            this.SettingsPanel.Controls.Add(this.ServerNameLlabel);
            this.SettingsPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsPanel.ForeColor = System.Drawing.Color.Black;
            this.SettingsPanel.Location = new System.Drawing.Point(40, 30);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(600, 220);
            this.SettingsPanel.TabIndex = 17;
            this.SettingsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.SettingsPanel_Paint);
            // 
            // CancelButtonPanel
            // 
            this.CancelButtonPanel.BackColor = System.Drawing.Color.DimGray;
            this.CancelButtonPanel.Controls.Add(this.CancelLabel);
            this.CancelButtonPanel.Location = new System.Drawing.Point(480, 180);
            this.CancelButtonPanel.Name = "CancelButtonPanel";
            this.CancelButtonPanel.Size = new System.Drawing.Size(70, 23);
            this.CancelButtonPanel.TabIndex = 24;
            this.CancelButtonPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ConnectButtonPanel_Paint);
            // 
            // CancelLabel
            // 
            this.CancelLabel.AutoSize = true;
            this.CancelLabel.BackColor = System.Drawing.Color.Transparent;
            this.CancelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CancelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CancelLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CancelLabel.Location = new System.Drawing.Point(0, 0);
            this.CancelLabel.MinimumSize = new System.Drawing.Size(70, 23);
            this.CancelLabel.Name = "CancelLabel";
            this.CancelLabel.Size = new System.Drawing.Size(70, 23);
            this.CancelLabel.TabIndex = 13;
            this.CancelLabel.Text = "Cancel";
            this.CancelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CancelLabel.MouseLeave += new System.EventHandler(this.CancelLabel_MouseLeave);
            this.CancelLabel.Click += new System.EventHandler(this.CancelLabel_Click);
            this.CancelLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CancelLabel_MouseDown);
            this.CancelLabel.MouseEnter += new System.EventHandler(this.CancelLabel_MouseEnter);
            // 
            // ConnectButtonPanel
            // 
            this.ConnectButtonPanel.BackColor = System.Drawing.Color.DimGray;
            this.ConnectButtonPanel.Controls.Add(this.ConnectLabel);
            this.ConnectButtonPanel.Location = new System.Drawing.Point(385, 180);
            this.ConnectButtonPanel.Name = "ConnectButtonPanel";
            this.ConnectButtonPanel.Size = new System.Drawing.Size(70, 23);
            this.ConnectButtonPanel.TabIndex = 23;
            this.ConnectButtonPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ConnectButtonPanel_Paint);
            // 
            // ConnectLabel
            // 
            this.ConnectLabel.AutoSize = true;
            this.ConnectLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConnectLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConnectLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConnectLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ConnectLabel.Location = new System.Drawing.Point(0, 0);
            this.ConnectLabel.MinimumSize = new System.Drawing.Size(70, 23);
            this.ConnectLabel.Name = "ConnectLabel";
            this.ConnectLabel.Size = new System.Drawing.Size(70, 23);
            this.ConnectLabel.TabIndex = 12;
            this.ConnectLabel.Text = "Connect";
            this.ConnectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ConnectLabel.MouseLeave += new System.EventHandler(this.ConnectLabel_MouseLeave);
            this.ConnectLabel.Click += new System.EventHandler(this.ConnectLabel_Click);
            this.ConnectLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ConnectLabel_MouseDown);
            this.ConnectLabel.MouseEnter += new System.EventHandler(this.ConnectLabel_MouseEnter);
            // 
            // SiteRefreshTxtBox
            // 
            this.SiteRefreshTxtBox.BackColor = System.Drawing.Color.White;
            this.SiteRefreshTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SiteRefreshTxtBox.ForeColor = System.Drawing.Color.Black;
            this.SiteRefreshTxtBox.Location = new System.Drawing.Point(170, 170);
            this.SiteRefreshTxtBox.MaxLength = 100;
            this.SiteRefreshTxtBox.Name = "SiteRefreshTxtBox";
            this.SiteRefreshTxtBox.Size = new System.Drawing.Size(140, 13);
            this.SiteRefreshTxtBox.TabIndex = 11;
            this.SiteRefreshTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SiteRefreshTxtBox_KeyPress);
            this.SiteRefreshTxtBox.TextChanged += new System.EventHandler(this.SiteRefreshTxtBox_TextChanged);
            // 
            // WebRefreshLabel
            // 
            this.WebRefreshLabel.AutoSize = true;
            this.WebRefreshLabel.Location = new System.Drawing.Point(40, 170);
            this.WebRefreshLabel.MinimumSize = new System.Drawing.Size(125, 0);
            this.WebRefreshLabel.Name = "WebRefreshLabel";
            this.WebRefreshLabel.Size = new System.Drawing.Size(125, 13);
            this.WebRefreshLabel.TabIndex = 21;
            this.WebRefreshLabel.Text = "Site Refresh rate (Secs)";
            this.WebRefreshLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RefreshTxtBox
            // 
            this.RefreshTxtBox.BackColor = System.Drawing.Color.White;
            this.RefreshTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RefreshTxtBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefreshTxtBox.ForeColor = System.Drawing.Color.Black;
            this.RefreshTxtBox.Location = new System.Drawing.Point(470, 145);
            this.RefreshTxtBox.MaxLength = 100;
            this.RefreshTxtBox.Name = "RefreshTxtBox";
            this.RefreshTxtBox.Size = new System.Drawing.Size(80, 13);
            this.RefreshTxtBox.TabIndex = 16;
            this.RefreshTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SiteRefreshTxtBox_KeyPress);
            this.RefreshTxtBox.TextChanged += new System.EventHandler(this.RefreshTxtBox_TextChanged);
            // 
            // MemoryWarningValueBox
            // 
            this.MemoryWarningValueBox.BackColor = System.Drawing.Color.White;
            this.MemoryWarningValueBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MemoryWarningValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MemoryWarningValueBox.ForeColor = System.Drawing.Color.Black;
            this.MemoryWarningValueBox.Location = new System.Drawing.Point(470, 95);
            this.MemoryWarningValueBox.MaxLength = 100;
            this.MemoryWarningValueBox.Name = "MemoryWarningValueBox";
            this.MemoryWarningValueBox.Size = new System.Drawing.Size(80, 13);
            this.MemoryWarningValueBox.TabIndex = 14;
            this.MemoryWarningValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SiteRefreshTxtBox_KeyPress);
            this.MemoryWarningValueBox.TextChanged += new System.EventHandler(this.MemoryWarningValueBox_TextChanged);
            // 
            // MemoryCriticalValueBox
            // 
            this.MemoryCriticalValueBox.BackColor = System.Drawing.Color.White;
            this.MemoryCriticalValueBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MemoryCriticalValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MemoryCriticalValueBox.ForeColor = System.Drawing.Color.Black;
            this.MemoryCriticalValueBox.Location = new System.Drawing.Point(470, 120);
            this.MemoryCriticalValueBox.MaxLength = 100;
            this.MemoryCriticalValueBox.Name = "MemoryCriticalValueBox";
            this.MemoryCriticalValueBox.Size = new System.Drawing.Size(80, 13);
            this.MemoryCriticalValueBox.TabIndex = 15;
            this.MemoryCriticalValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SiteRefreshTxtBox_KeyPress);
            this.MemoryCriticalValueBox.TextChanged += new System.EventHandler(this.MemoryCriticalValueBox_TextChanged);
            // 
            // SiteAddressTxtBox
            // 
            this.SiteAddressTxtBox.BackColor = System.Drawing.Color.White;
            this.SiteAddressTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SiteAddressTxtBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SiteAddressTxtBox.ForeColor = System.Drawing.Color.Silver;
            this.SiteAddressTxtBox.Location = new System.Drawing.Point(170, 145);
            this.SiteAddressTxtBox.MaxLength = 1000;
            this.SiteAddressTxtBox.Name = "SiteAddressTxtBox";
            this.SiteAddressTxtBox.Size = new System.Drawing.Size(140, 13);
            this.SiteAddressTxtBox.TabIndex = 10;
            this.SiteAddressTxtBox.Text = "Ex. http://site.html";
            this.SiteAddressTxtBox.Enter += new System.EventHandler(this.SiteAddressTxtBox_Enter);
            this.SiteAddressTxtBox.Leave += new System.EventHandler(this.SiteAddressTxtBox_Leave);
            this.SiteAddressTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ServerNameTxtBox_KeyPress);
            // 
            // CPUWaringValueBox
            // 
            this.CPUWaringValueBox.BackColor = System.Drawing.Color.White;
            this.CPUWaringValueBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CPUWaringValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPUWaringValueBox.ForeColor = System.Drawing.Color.Black;
            this.CPUWaringValueBox.Location = new System.Drawing.Point(470, 45);
            this.CPUWaringValueBox.MaxLength = 100;
            this.CPUWaringValueBox.Name = "CPUWaringValueBox";
            this.CPUWaringValueBox.Size = new System.Drawing.Size(80, 13);
            this.CPUWaringValueBox.TabIndex = 12;
            this.CPUWaringValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SiteRefreshTxtBox_KeyPress);
            this.CPUWaringValueBox.TextChanged += new System.EventHandler(this.CPUWaringValueBox_TextChanged);
            // 
            // CPUCriticalValueBox
            // 
            this.CPUCriticalValueBox.BackColor = System.Drawing.Color.White;
            this.CPUCriticalValueBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CPUCriticalValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPUCriticalValueBox.ForeColor = System.Drawing.Color.Black;
            this.CPUCriticalValueBox.Location = new System.Drawing.Point(470, 70);
            this.CPUCriticalValueBox.MaxLength = 100;
            this.CPUCriticalValueBox.Name = "CPUCriticalValueBox";
            this.CPUCriticalValueBox.Size = new System.Drawing.Size(80, 13);
            this.CPUCriticalValueBox.TabIndex = 13;
            this.CPUCriticalValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SiteRefreshTxtBox_KeyPress);
            this.CPUCriticalValueBox.TextChanged += new System.EventHandler(this.CPUCriticalValueBox_TextChanged);
            // 
            // RefreshLabel
            // 
            this.RefreshLabel.AutoSize = true;
            this.RefreshLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefreshLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefreshLabel.Location = new System.Drawing.Point(350, 145);
            this.RefreshLabel.MinimumSize = new System.Drawing.Size(110, 0);
            this.RefreshLabel.Name = "RefreshLabel";
            this.RefreshLabel.Size = new System.Drawing.Size(110, 13);
            this.RefreshLabel.TabIndex = 5;
            this.RefreshLabel.Text = "Refresh rate (Mins)";
            this.RefreshLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PasswordTxtBox
            // 
            this.PasswordTxtBox.BackColor = System.Drawing.Color.White;
            this.PasswordTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PasswordTxtBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PasswordTxtBox.ForeColor = System.Drawing.Color.Black;
            this.PasswordTxtBox.Location = new System.Drawing.Point(170, 120);
            this.PasswordTxtBox.MaxLength = 100;
            this.PasswordTxtBox.Name = "PasswordTxtBox";
            this.PasswordTxtBox.Size = new System.Drawing.Size(140, 13);
            this.PasswordTxtBox.TabIndex = 9;
            this.PasswordTxtBox.UseSystemPasswordChar = true;
            this.PasswordTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ServerNameTxtBox_KeyPress);
            // 
            // DomainNameTxtBox
            // 
            this.DomainNameTxtBox.BackColor = System.Drawing.Color.White;
            this.DomainNameTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DomainNameTxtBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DomainNameTxtBox.ForeColor = System.Drawing.Color.Black;
            this.DomainNameTxtBox.Location = new System.Drawing.Point(170, 70);
            this.DomainNameTxtBox.MaxLength = 100;
            this.DomainNameTxtBox.Name = "DomainNameTxtBox";
            this.DomainNameTxtBox.Size = new System.Drawing.Size(140, 13);
            this.DomainNameTxtBox.TabIndex = 7;
            this.DomainNameTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ServerNameTxtBox_KeyPress);
            // 
            // UserNameTxtBox
            // 
            this.UserNameTxtBox.BackColor = System.Drawing.Color.White;
            this.UserNameTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.UserNameTxtBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserNameTxtBox.ForeColor = System.Drawing.Color.Black;
            this.UserNameTxtBox.Location = new System.Drawing.Point(170, 95);
            this.UserNameTxtBox.MaxLength = 100;
            this.UserNameTxtBox.Name = "UserNameTxtBox";
            this.UserNameTxtBox.Size = new System.Drawing.Size(140, 13);
            this.UserNameTxtBox.TabIndex = 8;
            this.UserNameTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ServerNameTxtBox_KeyPress);
            // 
            // ThresholdSettingHeaderLabel
            // 
            this.ThresholdSettingHeaderLabel.AutoSize = true;
            this.ThresholdSettingHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThresholdSettingHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.ThresholdSettingHeaderLabel.Location = new System.Drawing.Point(349, 15);
            this.ThresholdSettingHeaderLabel.Name = "ThresholdSettingHeaderLabel";
            this.ThresholdSettingHeaderLabel.Size = new System.Drawing.Size(113, 13);
            this.ThresholdSettingHeaderLabel.TabIndex = 20;
            this.ThresholdSettingHeaderLabel.Text = "Threshold Settings";
            this.ThresholdSettingHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MemoryCriticallabel
            // 
            this.MemoryCriticallabel.AutoSize = true;
            this.MemoryCriticallabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MemoryCriticallabel.Location = new System.Drawing.Point(350, 120);
            this.MemoryCriticallabel.MinimumSize = new System.Drawing.Size(110, 0);
            this.MemoryCriticallabel.Name = "MemoryCriticallabel";
            this.MemoryCriticallabel.Size = new System.Drawing.Size(110, 13);
            this.MemoryCriticallabel.TabIndex = 15;
            this.MemoryCriticallabel.Text = "Memory Critical (%)";
            this.MemoryCriticallabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MemoryWaringlabel
            // 
            this.MemoryWaringlabel.AutoSize = true;
            this.MemoryWaringlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MemoryWaringlabel.Location = new System.Drawing.Point(350, 95);
            this.MemoryWaringlabel.MinimumSize = new System.Drawing.Size(110, 0);
            this.MemoryWaringlabel.Name = "MemoryWaringlabel";
            this.MemoryWaringlabel.Size = new System.Drawing.Size(110, 13);
            this.MemoryWaringlabel.TabIndex = 14;
            this.MemoryWaringlabel.Text = "Memory Waring (%)";
            this.MemoryWaringlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WebLabel
            // 
            this.WebLabel.AutoSize = true;
            this.WebLabel.BackColor = System.Drawing.Color.Transparent;
            this.WebLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WebLabel.Location = new System.Drawing.Point(40, 145);
            this.WebLabel.MinimumSize = new System.Drawing.Size(125, 0);
            this.WebLabel.Name = "WebLabel";
            this.WebLabel.Size = new System.Drawing.Size(125, 13);
            this.WebLabel.TabIndex = 4;
            this.WebLabel.Text = "SharePoint Site URL";
            this.WebLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CPUCriticallabel
            // 
            this.CPUCriticallabel.AutoSize = true;
            this.CPUCriticallabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPUCriticallabel.Location = new System.Drawing.Point(350, 70);
            this.CPUCriticallabel.MinimumSize = new System.Drawing.Size(110, 0);
            this.CPUCriticallabel.Name = "CPUCriticallabel";
            this.CPUCriticallabel.Size = new System.Drawing.Size(110, 13);
            this.CPUCriticallabel.TabIndex = 13;
            this.CPUCriticallabel.Text = "CPU Critical (%)";
            this.CPUCriticallabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ServerNameTxtBox
            // 
            this.ServerNameTxtBox.BackColor = System.Drawing.Color.White;
            this.ServerNameTxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ServerNameTxtBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ServerNameTxtBox.ForeColor = System.Drawing.Color.Black;
            this.ServerNameTxtBox.Location = new System.Drawing.Point(170, 45);
            this.ServerNameTxtBox.MaxLength = 100;
            this.ServerNameTxtBox.Name = "ServerNameTxtBox";
            this.ServerNameTxtBox.Size = new System.Drawing.Size(140, 13);
            this.ServerNameTxtBox.TabIndex = 6;
            this.ServerNameTxtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ServerNameTxtBox_KeyPress);
            // 
            // CPUWaringlabel
            // 
            this.CPUWaringlabel.AutoSize = true;
            this.CPUWaringlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CPUWaringlabel.Location = new System.Drawing.Point(350, 45);
            this.CPUWaringlabel.MinimumSize = new System.Drawing.Size(110, 0);
            this.CPUWaringlabel.Name = "CPUWaringlabel";
            this.CPUWaringlabel.Size = new System.Drawing.Size(110, 13);
            this.CPUWaringlabel.TabIndex = 12;
            this.CPUWaringlabel.Text = "CPU Waring (%)";
            this.CPUWaringlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.BackColor = System.Drawing.Color.Transparent;
            this.PasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PasswordLabel.Location = new System.Drawing.Point(40, 120);
            this.PasswordLabel.MinimumSize = new System.Drawing.Size(125, 0);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(125, 13);
            this.PasswordLabel.TabIndex = 3;
            this.PasswordLabel.Text = "Password";
            this.PasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserNameLabel
            // 
            this.UserNameLabel.AutoSize = true;
            this.UserNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.UserNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserNameLabel.Location = new System.Drawing.Point(40, 95);
            this.UserNameLabel.MinimumSize = new System.Drawing.Size(125, 0);
            this.UserNameLabel.Name = "UserNameLabel";
            this.UserNameLabel.Size = new System.Drawing.Size(125, 13);
            this.UserNameLabel.TabIndex = 2;
            this.UserNameLabel.Text = "UserName";
            this.UserNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ServerSettingHeaderLabel
            // 
            this.ServerSettingHeaderLabel.AutoSize = true;
            this.ServerSettingHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ServerSettingHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.ServerSettingHeaderLabel.Location = new System.Drawing.Point(40, 15);
            this.ServerSettingHeaderLabel.Name = "ServerSettingHeaderLabel";
            this.ServerSettingHeaderLabel.Size = new System.Drawing.Size(94, 13);
            this.ServerSettingHeaderLabel.TabIndex = 18;
            this.ServerSettingHeaderLabel.Text = "Server Settings";
            this.ServerSettingHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DomainNameLabel
            // 
            this.DomainNameLabel.AutoSize = true;
            this.DomainNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.DomainNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DomainNameLabel.Location = new System.Drawing.Point(40, 70);
            this.DomainNameLabel.MinimumSize = new System.Drawing.Size(125, 0);
            this.DomainNameLabel.Name = "DomainNameLabel";
            this.DomainNameLabel.Size = new System.Drawing.Size(125, 13);
            this.DomainNameLabel.TabIndex = 1;
            this.DomainNameLabel.Text = "Domain Name";
            this.DomainNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ServerNameLlabel
            // 
            this.ServerNameLlabel.AutoSize = true;
            this.ServerNameLlabel.BackColor = System.Drawing.Color.Transparent;
            this.ServerNameLlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ServerNameLlabel.Location = new System.Drawing.Point(40, 45);
            this.ServerNameLlabel.MinimumSize = new System.Drawing.Size(125, 0);
            this.ServerNameLlabel.Name = "ServerNameLlabel";
            this.ServerNameLlabel.Size = new System.Drawing.Size(125, 13);
            this.ServerNameLlabel.TabIndex = 0;
            this.ServerNameLlabel.Text = "Server Name";
            this.ServerNameLlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SharePointBackPanel
            // 
            this.SharePointBackPanel.BackColor = System.Drawing.Color.Transparent;
            this.SharePointBackPanel.Controls.Add(this.DirectoryBackListPanel);
            this.SharePointBackPanel.Controls.Add(this.IISGraphPanel);
            this.SharePointBackPanel.Controls.Add(this.SQLDetailsPanel);
            this.SharePointBackPanel.Controls.Add(this.IISDetailsPanel);
            this.SharePointBackPanel.Controls.Add(this.SharePointPanel);
            this.SharePointBackPanel.Location = new System.Drawing.Point(8, 72);
            this.SharePointBackPanel.Name = "SharePointBackPanel";
            this.SharePointBackPanel.Size = new System.Drawing.Size(680, 388);
            this.SharePointBackPanel.TabIndex = 12;
            this.SharePointBackPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.sysDetailsBackPanel_Paint);
            // 
            // DirectoryBackListPanel
            // 
            this.DirectoryBackListPanel.Controls.Add(this.DirectoryHeaderLabel);
            this.DirectoryBackListPanel.Controls.Add(this.DirectoryListPanel);
            this.DirectoryBackListPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DirectoryBackListPanel.Location = new System.Drawing.Point(365, 143);
            this.DirectoryBackListPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DirectoryBackListPanel.Name = "DirectoryBackListPanel";
            this.DirectoryBackListPanel.Size = new System.Drawing.Size(310, 98);
            this.DirectoryBackListPanel.TabIndex = 10;
            this.DirectoryBackListPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.DirectoryBackListPanel_Paint);
            // 
            // DirectoryHeaderLabel
            // 
            this.DirectoryHeaderLabel.AutoSize = true;
            this.DirectoryHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DirectoryHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.DirectoryHeaderLabel.Location = new System.Drawing.Point(2, 2);
            this.DirectoryHeaderLabel.MinimumSize = new System.Drawing.Size(280, 20);
            this.DirectoryHeaderLabel.Name = "DirectoryHeaderLabel";
            this.DirectoryHeaderLabel.Size = new System.Drawing.Size(280, 20);
            this.DirectoryHeaderLabel.TabIndex = 1;
            this.DirectoryHeaderLabel.Text = "  IIS Web Directories";
            this.DirectoryHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DirectoryListPanel
            // 
            this.DirectoryListPanel.AutoScroll = true;
            this.DirectoryListPanel.Controls.Add(this.DirectoryListTable);
            this.DirectoryListPanel.Location = new System.Drawing.Point(2, 21);
            this.DirectoryListPanel.Name = "DirectoryListPanel";
            this.DirectoryListPanel.Size = new System.Drawing.Size(307, 76);
            this.DirectoryListPanel.TabIndex = 0;
            // 
            // DirectoryListTable
            // 
            this.DirectoryListTable.ColumnCount = 1;
            this.DirectoryListTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DirectoryListTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.DirectoryListTable.Location = new System.Drawing.Point(0, 0);
            this.DirectoryListTable.Name = "DirectoryListTable";
            this.DirectoryListTable.RowCount = 2;
            this.DirectoryListTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DirectoryListTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DirectoryListTable.Size = new System.Drawing.Size(280, 76);
            this.DirectoryListTable.TabIndex = 0;
            // 
            // IISGraphPanel
            // 
            this.IISGraphPanel.Controls.Add(this.ResponseTimeValue);
            this.IISGraphPanel.Controls.Add(this.RealTimeChartViewer);
            this.IISGraphPanel.Controls.Add(this.RealChartHeaderLabel);
            this.IISGraphPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IISGraphPanel.Location = new System.Drawing.Point(6, 245);
            this.IISGraphPanel.Name = "IISGraphPanel";
            this.IISGraphPanel.Size = new System.Drawing.Size(355, 138);
            this.IISGraphPanel.TabIndex = 8;
            this.IISGraphPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.IISGraphPanel_Paint);
            // 
            // ResponseTimeValue
            // 
            this.ResponseTimeValue.AutoSize = true;
            this.ResponseTimeValue.Location = new System.Drawing.Point(110, 117);
            this.ResponseTimeValue.Name = "ResponseTimeValue";
            this.ResponseTimeValue.Size = new System.Drawing.Size(82, 13);
            this.ResponseTimeValue.TabIndex = 4;
            this.ResponseTimeValue.Text = "                         ";
            this.ResponseTimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RealTimeChartViewer
            // 
            this.RealTimeChartViewer.Location = new System.Drawing.Point(2, 20);
            this.RealTimeChartViewer.Name = "RealTimeChartViewer";
            this.RealTimeChartViewer.Size = new System.Drawing.Size(350, 114);
            this.RealTimeChartViewer.TabIndex = 2;
            this.RealTimeChartViewer.TabStop = false;
            this.RealTimeChartViewer.ViewPortChanged += new ChartDirector.WinViewPortEventHandler(this.RealTimeChartViewer_ViewPortChanged);
            // 
            // RealChartHeaderLabel
            // 
            this.RealChartHeaderLabel.AutoSize = true;
            this.RealChartHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.RealChartHeaderLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RealChartHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RealChartHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.RealChartHeaderLabel.Location = new System.Drawing.Point(0, 0);
            this.RealChartHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.RealChartHeaderLabel.MinimumSize = new System.Drawing.Size(355, 20);
            this.RealChartHeaderLabel.Name = "RealChartHeaderLabel";
            this.RealChartHeaderLabel.Size = new System.Drawing.Size(355, 20);
            this.RealChartHeaderLabel.TabIndex = 1;
            this.RealChartHeaderLabel.Text = "  SharePoint Site Response Time";
            this.RealChartHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SQLDetailsPanel
            // 
            this.SQLDetailsPanel.Controls.Add(this.SQLDetailsTable);
            this.SQLDetailsPanel.Location = new System.Drawing.Point(365, 245);
            this.SQLDetailsPanel.Name = "SQLDetailsPanel";
            this.SQLDetailsPanel.Size = new System.Drawing.Size(310, 138);
            this.SQLDetailsPanel.TabIndex = 11;
            this.SQLDetailsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.SQLDetailsPanel_Paint);
            // 
            // SQLDetailsTable
            // 
            this.SQLDetailsTable.ColumnCount = 3;
            this.SQLDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.SQLDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.SQLDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.SQLDetailsTable.Controls.Add(this.SQLHeaderLabel, 0, 0);
            this.SQLDetailsTable.Controls.Add(this.SQLVersionLabel, 0, 1);
            this.SQLDetailsTable.Controls.Add(this.BufferHitRatioLabel, 0, 2);
            this.SQLDetailsTable.Controls.Add(this.FreePagesLabel, 0, 3);
            this.SQLDetailsTable.Controls.Add(this.PageReadsLabel, 0, 4);
            this.SQLDetailsTable.Controls.Add(this.PageWritesLabel, 0, 5);
            this.SQLDetailsTable.Controls.Add(this.SQLCacheMemoryLabel, 0, 6);
            this.SQLDetailsTable.Controls.Add(this.lbl_SQLVersion, 1, 1);
            this.SQLDetailsTable.Controls.Add(this.lbl_BufferHitRatio, 1, 2);
            this.SQLDetailsTable.Controls.Add(this.lbl_FreePages, 1, 3);
            this.SQLDetailsTable.Controls.Add(this.lbl_PageReads, 1, 4);
            this.SQLDetailsTable.Controls.Add(this.lbl_PageWrites, 1, 5);
            this.SQLDetailsTable.Controls.Add(this.lbl_SQLCacheMemory, 1, 6);
            this.SQLDetailsTable.Controls.Add(this.lbl_BufferHitRatio_Unit, 2, 2);
            this.SQLDetailsTable.Controls.Add(this.lbl_FreePages_Unit, 2, 3);
            this.SQLDetailsTable.Controls.Add(this.lbl_PageReads_Unit, 2, 4);
            this.SQLDetailsTable.Controls.Add(this.lbl_PageWrites_Unit, 2, 5);
            this.SQLDetailsTable.Controls.Add(this.lbl_SQLCacheMemory_Unit, 2, 6);
            this.SQLDetailsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SQLDetailsTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SQLDetailsTable.Location = new System.Drawing.Point(0, 0);
            this.SQLDetailsTable.Name = "SQLDetailsTable";
            this.SQLDetailsTable.RowCount = 8;
            this.SQLDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.SQLDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.SQLDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.SQLDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.SQLDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.SQLDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.SQLDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.SQLDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.SQLDetailsTable.Size = new System.Drawing.Size(310, 138);
            this.SQLDetailsTable.TabIndex = 0;
            // 
            // SQLHeaderLabel
            // 
            this.SQLHeaderLabel.AutoSize = true;
            this.SQLHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.SQLDetailsTable.SetColumnSpan(this.SQLHeaderLabel, 3);
            this.SQLHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SQLHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SQLHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.SQLHeaderLabel.Location = new System.Drawing.Point(0, 0);
            this.SQLHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SQLHeaderLabel.Name = "SQLHeaderLabel";
            this.SQLHeaderLabel.Size = new System.Drawing.Size(310, 22);
            this.SQLHeaderLabel.TabIndex = 0;
            this.SQLHeaderLabel.Text = "  MS SQL Server Details";
            this.SQLHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SQLVersionLabel
            // 
            this.SQLVersionLabel.AutoSize = true;
            this.SQLVersionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SQLVersionLabel.Location = new System.Drawing.Point(0, 22);
            this.SQLVersionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SQLVersionLabel.Name = "SQLVersionLabel";
            this.SQLVersionLabel.Size = new System.Drawing.Size(124, 18);
            this.SQLVersionLabel.TabIndex = 1;
            this.SQLVersionLabel.Text = "  Version";
            this.SQLVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BufferHitRatioLabel
            // 
            this.BufferHitRatioLabel.AutoSize = true;
            this.BufferHitRatioLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BufferHitRatioLabel.Location = new System.Drawing.Point(0, 40);
            this.BufferHitRatioLabel.Margin = new System.Windows.Forms.Padding(0);
            this.BufferHitRatioLabel.Name = "BufferHitRatioLabel";
            this.BufferHitRatioLabel.Size = new System.Drawing.Size(124, 18);
            this.BufferHitRatioLabel.TabIndex = 2;
            this.BufferHitRatioLabel.Text = "  Buffer cache Hit Ratio";
            this.BufferHitRatioLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FreePagesLabel
            // 
            this.FreePagesLabel.AutoSize = true;
            this.FreePagesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FreePagesLabel.Location = new System.Drawing.Point(0, 58);
            this.FreePagesLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FreePagesLabel.Name = "FreePagesLabel";
            this.FreePagesLabel.Size = new System.Drawing.Size(124, 18);
            this.FreePagesLabel.TabIndex = 3;
            this.FreePagesLabel.Text = "  Free Page";
            this.FreePagesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageReadsLabel
            // 
            this.PageReadsLabel.AutoSize = true;
            this.PageReadsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageReadsLabel.Location = new System.Drawing.Point(0, 76);
            this.PageReadsLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PageReadsLabel.Name = "PageReadsLabel";
            this.PageReadsLabel.Size = new System.Drawing.Size(124, 18);
            this.PageReadsLabel.TabIndex = 4;
            this.PageReadsLabel.Text = "  Page Reads/Sec";
            this.PageReadsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageWritesLabel
            // 
            this.PageWritesLabel.AutoSize = true;
            this.PageWritesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageWritesLabel.Location = new System.Drawing.Point(0, 94);
            this.PageWritesLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PageWritesLabel.Name = "PageWritesLabel";
            this.PageWritesLabel.Size = new System.Drawing.Size(124, 18);
            this.PageWritesLabel.TabIndex = 5;
            this.PageWritesLabel.Text = "  Page Writes /Sec ";
            this.PageWritesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SQLCacheMemoryLabel
            // 
            this.SQLCacheMemoryLabel.AutoSize = true;
            this.SQLCacheMemoryLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SQLCacheMemoryLabel.Location = new System.Drawing.Point(0, 112);
            this.SQLCacheMemoryLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SQLCacheMemoryLabel.Name = "SQLCacheMemoryLabel";
            this.SQLCacheMemoryLabel.Size = new System.Drawing.Size(124, 18);
            this.SQLCacheMemoryLabel.TabIndex = 6;
            this.SQLCacheMemoryLabel.Text = "  SQL Cache Memory";
            this.SQLCacheMemoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SQLVersion
            // 
            this.lbl_SQLVersion.AutoSize = true;
            this.SQLDetailsTable.SetColumnSpan(this.lbl_SQLVersion, 2);
            this.lbl_SQLVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SQLVersion.Location = new System.Drawing.Point(124, 22);
            this.lbl_SQLVersion.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SQLVersion.Name = "lbl_SQLVersion";
            this.lbl_SQLVersion.Size = new System.Drawing.Size(186, 18);
            this.lbl_SQLVersion.TabIndex = 7;
            this.lbl_SQLVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_BufferHitRatio
            // 
            this.lbl_BufferHitRatio.AutoSize = true;
            this.lbl_BufferHitRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BufferHitRatio.Location = new System.Drawing.Point(124, 40);
            this.lbl_BufferHitRatio.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_BufferHitRatio.Name = "lbl_BufferHitRatio";
            this.lbl_BufferHitRatio.Size = new System.Drawing.Size(108, 18);
            this.lbl_BufferHitRatio.TabIndex = 8;
            this.lbl_BufferHitRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_FreePages
            // 
            this.lbl_FreePages.AutoSize = true;
            this.lbl_FreePages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FreePages.Location = new System.Drawing.Point(124, 58);
            this.lbl_FreePages.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_FreePages.Name = "lbl_FreePages";
            this.lbl_FreePages.Size = new System.Drawing.Size(108, 18);
            this.lbl_FreePages.TabIndex = 9;
            this.lbl_FreePages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PageReads
            // 
            this.lbl_PageReads.AutoSize = true;
            this.lbl_PageReads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PageReads.Location = new System.Drawing.Point(124, 76);
            this.lbl_PageReads.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PageReads.Name = "lbl_PageReads";
            this.lbl_PageReads.Size = new System.Drawing.Size(108, 18);
            this.lbl_PageReads.TabIndex = 10;
            this.lbl_PageReads.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PageWrites
            // 
            this.lbl_PageWrites.AutoSize = true;
            this.lbl_PageWrites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PageWrites.Location = new System.Drawing.Point(124, 94);
            this.lbl_PageWrites.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PageWrites.Name = "lbl_PageWrites";
            this.lbl_PageWrites.Size = new System.Drawing.Size(108, 18);
            this.lbl_PageWrites.TabIndex = 11;
            this.lbl_PageWrites.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SQLCacheMemory
            // 
            this.lbl_SQLCacheMemory.AutoSize = true;
            this.lbl_SQLCacheMemory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SQLCacheMemory.Location = new System.Drawing.Point(124, 112);
            this.lbl_SQLCacheMemory.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SQLCacheMemory.Name = "lbl_SQLCacheMemory";
            this.lbl_SQLCacheMemory.Size = new System.Drawing.Size(108, 18);
            this.lbl_SQLCacheMemory.TabIndex = 12;
            this.lbl_SQLCacheMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_BufferHitRatio_Unit
            // 
            this.lbl_BufferHitRatio_Unit.AutoSize = true;
            this.lbl_BufferHitRatio_Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BufferHitRatio_Unit.Location = new System.Drawing.Point(232, 40);
            this.lbl_BufferHitRatio_Unit.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_BufferHitRatio_Unit.Name = "lbl_BufferHitRatio_Unit";
            this.lbl_BufferHitRatio_Unit.Size = new System.Drawing.Size(78, 18);
            this.lbl_BufferHitRatio_Unit.TabIndex = 13;
            this.lbl_BufferHitRatio_Unit.Text = "%";
            this.lbl_BufferHitRatio_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_FreePages_Unit
            // 
            this.lbl_FreePages_Unit.AutoSize = true;
            this.lbl_FreePages_Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FreePages_Unit.Location = new System.Drawing.Point(232, 58);
            this.lbl_FreePages_Unit.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_FreePages_Unit.Name = "lbl_FreePages_Unit";
            this.lbl_FreePages_Unit.Size = new System.Drawing.Size(78, 18);
            this.lbl_FreePages_Unit.TabIndex = 14;
            this.lbl_FreePages_Unit.Text = "Pages";
            this.lbl_FreePages_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PageReads_Unit
            // 
            this.lbl_PageReads_Unit.AutoSize = true;
            this.lbl_PageReads_Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PageReads_Unit.Location = new System.Drawing.Point(232, 76);
            this.lbl_PageReads_Unit.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PageReads_Unit.Name = "lbl_PageReads_Unit";
            this.lbl_PageReads_Unit.Size = new System.Drawing.Size(78, 18);
            this.lbl_PageReads_Unit.TabIndex = 15;
            this.lbl_PageReads_Unit.Text = "Nos";
            this.lbl_PageReads_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PageWrites_Unit
            // 
            this.lbl_PageWrites_Unit.AutoSize = true;
            this.lbl_PageWrites_Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PageWrites_Unit.Location = new System.Drawing.Point(232, 94);
            this.lbl_PageWrites_Unit.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PageWrites_Unit.Name = "lbl_PageWrites_Unit";
            this.lbl_PageWrites_Unit.Size = new System.Drawing.Size(78, 18);
            this.lbl_PageWrites_Unit.TabIndex = 16;
            this.lbl_PageWrites_Unit.Text = "Nos";
            this.lbl_PageWrites_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SQLCacheMemory_Unit
            // 
            this.lbl_SQLCacheMemory_Unit.AutoSize = true;
            this.lbl_SQLCacheMemory_Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SQLCacheMemory_Unit.Location = new System.Drawing.Point(232, 112);
            this.lbl_SQLCacheMemory_Unit.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SQLCacheMemory_Unit.Name = "lbl_SQLCacheMemory_Unit";
            this.lbl_SQLCacheMemory_Unit.Size = new System.Drawing.Size(78, 18);
            this.lbl_SQLCacheMemory_Unit.TabIndex = 17;
            this.lbl_SQLCacheMemory_Unit.Text = "KB";
            this.lbl_SQLCacheMemory_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IISDetailsPanel
            // 
            this.IISDetailsPanel.Controls.Add(this.IISDetailsTable);
            this.IISDetailsPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IISDetailsPanel.Location = new System.Drawing.Point(365, 6);
            this.IISDetailsPanel.Name = "IISDetailsPanel";
            this.IISDetailsPanel.Size = new System.Drawing.Size(310, 133);
            this.IISDetailsPanel.TabIndex = 4;
            this.IISDetailsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.IISDetailsPanel_Paint);
            // 
            // IISDetailsTable
            // 
            this.IISDetailsTable.BackColor = System.Drawing.Color.Transparent;
            this.IISDetailsTable.ColumnCount = 2;
            this.IISDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.IISDetailsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.IISDetailsTable.Controls.Add(this.IISDetailsHeaderLabel, 0, 0);
            this.IISDetailsTable.Controls.Add(this.IISVersionNameLabel, 0, 1);
            this.IISDetailsTable.Controls.Add(this.lbl_IISVersionName, 1, 1);
            this.IISDetailsTable.Controls.Add(this.IISVersionNumberLabel, 0, 2);
            this.IISDetailsTable.Controls.Add(this.lbl_IISVersionNumber, 1, 2);
            this.IISDetailsTable.Controls.Add(this.IISDisplayNameLabel, 0, 3);
            this.IISDetailsTable.Controls.Add(this.lbl_IISDIsplayName, 1, 3);
            this.IISDetailsTable.Controls.Add(this.IISStateLabel, 0, 4);
            this.IISDetailsTable.Controls.Add(this.lbl_IISState, 1, 4);
            this.IISDetailsTable.Controls.Add(this.IISServiceLabel, 0, 5);
            this.IISDetailsTable.Controls.Add(this.IISASPVersionLabel, 0, 6);
            this.IISDetailsTable.Controls.Add(this.lbl_IISService, 1, 5);
            this.IISDetailsTable.Controls.Add(this.lbl_ASPNETVsersion, 1, 6);
            this.IISDetailsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IISDetailsTable.Location = new System.Drawing.Point(0, 0);
            this.IISDetailsTable.Name = "IISDetailsTable";
            this.IISDetailsTable.RowCount = 8;
            this.IISDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.IISDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.IISDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.IISDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.IISDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.IISDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.IISDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.IISDetailsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.IISDetailsTable.Size = new System.Drawing.Size(310, 133);
            this.IISDetailsTable.TabIndex = 0;
            // 
            // IISDetailsHeaderLabel
            // 
            this.IISDetailsHeaderLabel.AutoSize = true;
            this.IISDetailsHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.IISDetailsTable.SetColumnSpan(this.IISDetailsHeaderLabel, 2);
            this.IISDetailsHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IISDetailsHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IISDetailsHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.IISDetailsHeaderLabel.Location = new System.Drawing.Point(0, 0);
            this.IISDetailsHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IISDetailsHeaderLabel.Name = "IISDetailsHeaderLabel";
            this.IISDetailsHeaderLabel.Size = new System.Drawing.Size(310, 23);
            this.IISDetailsHeaderLabel.TabIndex = 0;
            this.IISDetailsHeaderLabel.Text = "  IIS Server Details";
            this.IISDetailsHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IISVersionNameLabel
            // 
            this.IISVersionNameLabel.AutoSize = true;
            this.IISVersionNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IISVersionNameLabel.Location = new System.Drawing.Point(0, 23);
            this.IISVersionNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IISVersionNameLabel.Name = "IISVersionNameLabel";
            this.IISVersionNameLabel.Size = new System.Drawing.Size(124, 18);
            this.IISVersionNameLabel.TabIndex = 1;
            this.IISVersionNameLabel.Text = "  Name";
            this.IISVersionNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_IISVersionName
            // 
            this.lbl_IISVersionName.AutoSize = true;
            this.lbl_IISVersionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_IISVersionName.Location = new System.Drawing.Point(124, 23);
            this.lbl_IISVersionName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_IISVersionName.Name = "lbl_IISVersionName";
            this.lbl_IISVersionName.Size = new System.Drawing.Size(186, 18);
            this.lbl_IISVersionName.TabIndex = 2;
            this.lbl_IISVersionName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IISVersionNumberLabel
            // 
            this.IISVersionNumberLabel.AutoSize = true;
            this.IISVersionNumberLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IISVersionNumberLabel.Location = new System.Drawing.Point(0, 41);
            this.IISVersionNumberLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IISVersionNumberLabel.Name = "IISVersionNumberLabel";
            this.IISVersionNumberLabel.Size = new System.Drawing.Size(124, 18);
            this.IISVersionNumberLabel.TabIndex = 3;
            this.IISVersionNumberLabel.Text = "  Version Number";
            this.IISVersionNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_IISVersionNumber
            // 
            this.lbl_IISVersionNumber.AutoSize = true;
            this.lbl_IISVersionNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_IISVersionNumber.Location = new System.Drawing.Point(124, 41);
            this.lbl_IISVersionNumber.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_IISVersionNumber.Name = "lbl_IISVersionNumber";
            this.lbl_IISVersionNumber.Size = new System.Drawing.Size(186, 18);
            this.lbl_IISVersionNumber.TabIndex = 4;
            this.lbl_IISVersionNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IISDisplayNameLabel
            // 
            this.IISDisplayNameLabel.AutoSize = true;
            this.IISDisplayNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IISDisplayNameLabel.Location = new System.Drawing.Point(0, 59);
            this.IISDisplayNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IISDisplayNameLabel.Name = "IISDisplayNameLabel";
            this.IISDisplayNameLabel.Size = new System.Drawing.Size(124, 18);
            this.IISDisplayNameLabel.TabIndex = 5;
            this.IISDisplayNameLabel.Text = "  Display Name";
            this.IISDisplayNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_IISDIsplayName
            // 
            this.lbl_IISDIsplayName.AutoSize = true;
            this.lbl_IISDIsplayName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_IISDIsplayName.Location = new System.Drawing.Point(124, 59);
            this.lbl_IISDIsplayName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_IISDIsplayName.Name = "lbl_IISDIsplayName";
            this.lbl_IISDIsplayName.Size = new System.Drawing.Size(186, 18);
            this.lbl_IISDIsplayName.TabIndex = 6;
            this.lbl_IISDIsplayName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IISStateLabel
            // 
            this.IISStateLabel.AutoSize = true;
            this.IISStateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IISStateLabel.Location = new System.Drawing.Point(0, 77);
            this.IISStateLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IISStateLabel.Name = "IISStateLabel";
            this.IISStateLabel.Size = new System.Drawing.Size(124, 18);
            this.IISStateLabel.TabIndex = 9;
            this.IISStateLabel.Text = "  State";
            this.IISStateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_IISState
            // 
            this.lbl_IISState.AutoSize = true;
            this.lbl_IISState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_IISState.Location = new System.Drawing.Point(124, 77);
            this.lbl_IISState.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_IISState.Name = "lbl_IISState";
            this.lbl_IISState.Size = new System.Drawing.Size(186, 18);
            this.lbl_IISState.TabIndex = 10;
            this.lbl_IISState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IISServiceLabel
            // 
            this.IISServiceLabel.AutoSize = true;
            this.IISServiceLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IISServiceLabel.Location = new System.Drawing.Point(0, 95);
            this.IISServiceLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IISServiceLabel.Name = "IISServiceLabel";
            this.IISServiceLabel.Size = new System.Drawing.Size(124, 18);
            this.IISServiceLabel.TabIndex = 11;
            this.IISServiceLabel.Text = "  Service Type";
            this.IISServiceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IISASPVersionLabel
            // 
            this.IISASPVersionLabel.AutoSize = true;
            this.IISASPVersionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IISASPVersionLabel.Location = new System.Drawing.Point(0, 113);
            this.IISASPVersionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IISASPVersionLabel.Name = "IISASPVersionLabel";
            this.IISASPVersionLabel.Size = new System.Drawing.Size(124, 18);
            this.IISASPVersionLabel.TabIndex = 12;
            this.IISASPVersionLabel.Text = "  ASP.Net Version";
            this.IISASPVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_IISService
            // 
            this.lbl_IISService.AutoSize = true;
            this.lbl_IISService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_IISService.Location = new System.Drawing.Point(124, 95);
            this.lbl_IISService.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_IISService.Name = "lbl_IISService";
            this.lbl_IISService.Size = new System.Drawing.Size(186, 18);
            this.lbl_IISService.TabIndex = 14;
            this.lbl_IISService.Text = "10";
            this.lbl_IISService.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ASPNETVsersion
            // 
            this.lbl_ASPNETVsersion.AutoSize = true;
            this.lbl_ASPNETVsersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ASPNETVsersion.Location = new System.Drawing.Point(124, 113);
            this.lbl_ASPNETVsersion.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ASPNETVsersion.Name = "lbl_ASPNETVsersion";
            this.lbl_ASPNETVsersion.Size = new System.Drawing.Size(186, 18);
            this.lbl_ASPNETVsersion.TabIndex = 15;
            this.lbl_ASPNETVsersion.Text = ":   7";
            this.lbl_ASPNETVsersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SharePointPanel
            // 
            this.SharePointPanel.Controls.Add(this.SharePointTable);
            this.SharePointPanel.Location = new System.Drawing.Point(6, 6);
            this.SharePointPanel.Name = "SharePointPanel";
            this.SharePointPanel.Size = new System.Drawing.Size(355, 235);
            this.SharePointPanel.TabIndex = 3;
            this.SharePointPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.SharePointPanel_Paint);
            // 
            // SharePointTable
            // 
            this.SharePointTable.ColumnCount = 3;
            this.SharePointTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.SharePointTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.SharePointTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.SharePointTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SharePointTable.Controls.Add(this.lbl_SPOffLoad, 2, 10);
            this.SharePointTable.Controls.Add(this.lbl_SPOffLaunch, 2, 9);
            this.SharePointTable.Controls.Add(this.lbl_SPSTrace, 2, 8);
            this.SharePointTable.Controls.Add(this.lbl_SPSTimer, 2, 7);
            this.SharePointTable.Controls.Add(this.SPOffLoadLabel, 0, 10);
            this.SharePointTable.Controls.Add(this.SPOffLaunchLabel, 0, 9);
            this.SharePointTable.Controls.Add(this.SPSTraceLabel, 0, 8);
            this.SharePointTable.Controls.Add(this.SPSTimerLabel, 0, 7);
            this.SharePointTable.Controls.Add(this.SPSSearchLabel, 0, 6);
            this.SharePointTable.Controls.Add(this.SPServiceHeaderLabel, 0, 5);
            this.SharePointTable.Controls.Add(this.lbl_SPStatus, 1, 3);
            this.SharePointTable.Controls.Add(this.SPStatusLabel, 0, 3);
            this.SharePointTable.Controls.Add(this.lbl_SPSSearch, 2, 6);
            this.SharePointTable.Controls.Add(this.lbl_SPVersionNumber, 1, 2);
            this.SharePointTable.Controls.Add(this.SPVersionNumberLabel, 0, 2);
            this.SharePointTable.Controls.Add(this.SPVersionNameLabel, 0, 1);
            this.SharePointTable.Controls.Add(this.lbl_SPVersionName, 1, 1);
            this.SharePointTable.Controls.Add(this.SharePointHeaderLabel, 0, 0);
            this.SharePointTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SharePointTable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SharePointTable.Location = new System.Drawing.Point(0, 0);
            this.SharePointTable.Name = "SharePointTable";
            this.SharePointTable.RowCount = 12;
            this.SharePointTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.SharePointTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SharePointTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SharePointTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SharePointTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.SharePointTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.SharePointTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SharePointTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SharePointTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SharePointTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SharePointTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SharePointTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.SharePointTable.Size = new System.Drawing.Size(355, 235);
            this.SharePointTable.TabIndex = 0;
            // 
            // lbl_SPOffLoad
            // 
            this.lbl_SPOffLoad.AutoSize = true;
            this.lbl_SPOffLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SPOffLoad.Location = new System.Drawing.Point(284, 195);
            this.lbl_SPOffLoad.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SPOffLoad.Name = "lbl_SPOffLoad";
            this.lbl_SPOffLoad.Size = new System.Drawing.Size(71, 20);
            this.lbl_SPOffLoad.TabIndex = 10;
            this.lbl_SPOffLoad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SPOffLaunch
            // 
            this.lbl_SPOffLaunch.AutoSize = true;
            this.lbl_SPOffLaunch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SPOffLaunch.Location = new System.Drawing.Point(284, 175);
            this.lbl_SPOffLaunch.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SPOffLaunch.Name = "lbl_SPOffLaunch";
            this.lbl_SPOffLaunch.Size = new System.Drawing.Size(71, 20);
            this.lbl_SPOffLaunch.TabIndex = 9;
            this.lbl_SPOffLaunch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SPSTrace
            // 
            this.lbl_SPSTrace.AutoSize = true;
            this.lbl_SPSTrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SPSTrace.Location = new System.Drawing.Point(284, 155);
            this.lbl_SPSTrace.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SPSTrace.Name = "lbl_SPSTrace";
            this.lbl_SPSTrace.Size = new System.Drawing.Size(71, 20);
            this.lbl_SPSTrace.TabIndex = 8;
            this.lbl_SPSTrace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SPSTimer
            // 
            this.lbl_SPSTimer.AutoSize = true;
            this.lbl_SPSTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SPSTimer.Location = new System.Drawing.Point(284, 135);
            this.lbl_SPSTimer.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SPSTimer.Name = "lbl_SPSTimer";
            this.lbl_SPSTimer.Size = new System.Drawing.Size(71, 20);
            this.lbl_SPSTimer.TabIndex = 7;
            this.lbl_SPSTimer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPOffLoadLabel
            // 
            this.SPOffLoadLabel.AutoSize = true;
            this.SharePointTable.SetColumnSpan(this.SPOffLoadLabel, 2);
            this.SPOffLoadLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPOffLoadLabel.Location = new System.Drawing.Point(0, 195);
            this.SPOffLoadLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SPOffLoadLabel.Name = "SPOffLoadLabel";
            this.SPOffLoadLabel.Size = new System.Drawing.Size(284, 20);
            this.SPOffLoadLabel.TabIndex = 5;
            this.SPOffLoadLabel.Text = "  Office Document Conversions Load Balancer Service";
            this.SPOffLoadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPOffLaunchLabel
            // 
            this.SPOffLaunchLabel.AutoSize = true;
            this.SharePointTable.SetColumnSpan(this.SPOffLaunchLabel, 2);
            this.SPOffLaunchLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPOffLaunchLabel.Location = new System.Drawing.Point(0, 175);
            this.SPOffLaunchLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SPOffLaunchLabel.Name = "SPOffLaunchLabel";
            this.SPOffLaunchLabel.Size = new System.Drawing.Size(284, 20);
            this.SPOffLaunchLabel.TabIndex = 4;
            this.SPOffLaunchLabel.Text = "  Office Document Conversions Launcher service";
            this.SPOffLaunchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPSTraceLabel
            // 
            this.SPSTraceLabel.AutoSize = true;
            this.SharePointTable.SetColumnSpan(this.SPSTraceLabel, 2);
            this.SPSTraceLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPSTraceLabel.Location = new System.Drawing.Point(0, 155);
            this.SPSTraceLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SPSTraceLabel.Name = "SPSTraceLabel";
            this.SPSTraceLabel.Size = new System.Drawing.Size(284, 20);
            this.SPSTraceLabel.TabIndex = 3;
            this.SPSTraceLabel.Text = "  SharePoint Service Tracer";
            this.SPSTraceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPSTimerLabel
            // 
            this.SPSTimerLabel.AutoSize = true;
            this.SharePointTable.SetColumnSpan(this.SPSTimerLabel, 2);
            this.SPSTimerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPSTimerLabel.Location = new System.Drawing.Point(0, 135);
            this.SPSTimerLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SPSTimerLabel.Name = "SPSTimerLabel";
            this.SPSTimerLabel.Size = new System.Drawing.Size(284, 20);
            this.SPSTimerLabel.TabIndex = 2;
            this.SPSTimerLabel.Text = "  SharePoint Service Timer";
            this.SPSTimerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPSSearchLabel
            // 
            this.SPSSearchLabel.AutoSize = true;
            this.SharePointTable.SetColumnSpan(this.SPSSearchLabel, 2);
            this.SPSSearchLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPSSearchLabel.Location = new System.Drawing.Point(0, 115);
            this.SPSSearchLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SPSSearchLabel.Name = "SPSSearchLabel";
            this.SPSSearchLabel.Size = new System.Drawing.Size(284, 20);
            this.SPSSearchLabel.TabIndex = 1;
            this.SPSSearchLabel.Text = "  SharePoint Service Search";
            this.SPSSearchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPServiceHeaderLabel
            // 
            this.SPServiceHeaderLabel.AutoSize = true;
            this.SPServiceHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.SharePointTable.SetColumnSpan(this.SPServiceHeaderLabel, 3);
            this.SPServiceHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPServiceHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SPServiceHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.SPServiceHeaderLabel.Location = new System.Drawing.Point(0, 90);
            this.SPServiceHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SPServiceHeaderLabel.Name = "SPServiceHeaderLabel";
            this.SPServiceHeaderLabel.Size = new System.Drawing.Size(355, 25);
            this.SPServiceHeaderLabel.TabIndex = 0;
            this.SPServiceHeaderLabel.Text = "  SharePoint Server Services";
            this.SPServiceHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SPStatus
            // 
            this.lbl_SPStatus.AutoSize = true;
            this.SharePointTable.SetColumnSpan(this.lbl_SPStatus, 2);
            this.lbl_SPStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SPStatus.Location = new System.Drawing.Point(142, 65);
            this.lbl_SPStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SPStatus.Name = "lbl_SPStatus";
            this.lbl_SPStatus.Size = new System.Drawing.Size(213, 20);
            this.lbl_SPStatus.TabIndex = 6;
            this.lbl_SPStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPStatusLabel
            // 
            this.SPStatusLabel.AutoSize = true;
            this.SPStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPStatusLabel.Location = new System.Drawing.Point(0, 65);
            this.SPStatusLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SPStatusLabel.Name = "SPStatusLabel";
            this.SPStatusLabel.Size = new System.Drawing.Size(142, 20);
            this.SPStatusLabel.TabIndex = 5;
            this.SPStatusLabel.Tag = " ";
            this.SPStatusLabel.Text = "  SharePoint Services State";
            this.SPStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SPSSearch
            // 
            this.lbl_SPSSearch.AutoSize = true;
            this.lbl_SPSSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SPSSearch.Location = new System.Drawing.Point(284, 115);
            this.lbl_SPSSearch.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SPSSearch.Name = "lbl_SPSSearch";
            this.lbl_SPSSearch.Size = new System.Drawing.Size(71, 20);
            this.lbl_SPSSearch.TabIndex = 6;
            this.lbl_SPSSearch.Text = "Running";
            this.lbl_SPSSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SPVersionNumber
            // 
            this.lbl_SPVersionNumber.AutoSize = true;
            this.SharePointTable.SetColumnSpan(this.lbl_SPVersionNumber, 2);
            this.lbl_SPVersionNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SPVersionNumber.Location = new System.Drawing.Point(142, 45);
            this.lbl_SPVersionNumber.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SPVersionNumber.Name = "lbl_SPVersionNumber";
            this.lbl_SPVersionNumber.Size = new System.Drawing.Size(213, 20);
            this.lbl_SPVersionNumber.TabIndex = 4;
            this.lbl_SPVersionNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPVersionNumberLabel
            // 
            this.SPVersionNumberLabel.AutoSize = true;
            this.SPVersionNumberLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPVersionNumberLabel.Location = new System.Drawing.Point(0, 45);
            this.SPVersionNumberLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SPVersionNumberLabel.Name = "SPVersionNumberLabel";
            this.SPVersionNumberLabel.Size = new System.Drawing.Size(142, 20);
            this.SPVersionNumberLabel.TabIndex = 2;
            this.SPVersionNumberLabel.Text = "  Display Version ";
            this.SPVersionNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPVersionNameLabel
            // 
            this.SPVersionNameLabel.AutoSize = true;
            this.SPVersionNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPVersionNameLabel.Location = new System.Drawing.Point(0, 25);
            this.SPVersionNameLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SPVersionNameLabel.Name = "SPVersionNameLabel";
            this.SPVersionNameLabel.Size = new System.Drawing.Size(142, 20);
            this.SPVersionNameLabel.TabIndex = 1;
            this.SPVersionNameLabel.Text = "  Display Name";
            this.SPVersionNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SPVersionName
            // 
            this.lbl_SPVersionName.AutoSize = true;
            this.SharePointTable.SetColumnSpan(this.lbl_SPVersionName, 2);
            this.lbl_SPVersionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SPVersionName.Location = new System.Drawing.Point(142, 25);
            this.lbl_SPVersionName.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SPVersionName.Name = "lbl_SPVersionName";
            this.lbl_SPVersionName.Size = new System.Drawing.Size(213, 20);
            this.lbl_SPVersionName.TabIndex = 3;
            this.lbl_SPVersionName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SharePointHeaderLabel
            // 
            this.SharePointHeaderLabel.AutoSize = true;
            this.SharePointHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.SharePointTable.SetColumnSpan(this.SharePointHeaderLabel, 3);
            this.SharePointHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SharePointHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SharePointHeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.SharePointHeaderLabel.Location = new System.Drawing.Point(0, 0);
            this.SharePointHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SharePointHeaderLabel.Name = "SharePointHeaderLabel";
            this.SharePointHeaderLabel.Size = new System.Drawing.Size(355, 25);
            this.SharePointHeaderLabel.TabIndex = 0;
            this.SharePointHeaderLabel.Text = "  SharePoint Details";
            this.SharePointHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // datatimer
            // 
            this.datatimer.Enabled = true;
            this.datatimer.Tick += new System.EventHandler(this.datatimer_Tick);
            // 
            // charttimer
            // 
            this.charttimer.Enabled = true;
            this.charttimer.Interval = 1000;
            this.charttimer.Tick += new System.EventHandler(this.charttimer_Tick);
            // 
            // ShowToolTip
            // 
            this.ShowToolTip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ShowToolTip.ForeColor = System.Drawing.Color.Black;
            this.ShowToolTip.StripAmpersands = true;
            this.ShowToolTip.UseAnimation = false;
            this.ShowToolTip.UseFading = false;
            // 
            // HelpPicBox
            // 
            this.HelpPicBox.BackColor = System.Drawing.Color.Transparent;
            this.HelpPicBox.Image = global::SharePointMonitor.Properties.Resources.Help_Default;
            this.HelpPicBox.Location = new System.Drawing.Point(620, 15);
            this.HelpPicBox.Name = "HelpPicBox";
            this.HelpPicBox.Size = new System.Drawing.Size(24, 22);
            this.HelpPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.HelpPicBox.TabIndex = 4;
            this.HelpPicBox.TabStop = false;
            this.ShowToolTip.SetToolTip(this.HelpPicBox, "View Help");
            this.HelpPicBox.MouseLeave += new System.EventHandler(this.HelpPicBox_MouseLeave);
            this.HelpPicBox.Click += new System.EventHandler(this.HelpPicBox_Click);
            this.HelpPicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HelpPicBox_MouseDown);
            this.HelpPicBox.MouseEnter += new System.EventHandler(this.HelpPicBox_MouseEnter);
            // 
            // MinimizePicBox
            // 
            this.MinimizePicBox.BackColor = System.Drawing.Color.Transparent;
            this.MinimizePicBox.Image = global::SharePointMonitor.Properties.Resources.Minimize_Default;
            this.MinimizePicBox.Location = new System.Drawing.Point(644, 15);
            this.MinimizePicBox.Name = "MinimizePicBox";
            this.MinimizePicBox.Size = new System.Drawing.Size(21, 22);
            this.MinimizePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.MinimizePicBox.TabIndex = 3;
            this.MinimizePicBox.TabStop = false;
            this.ShowToolTip.SetToolTip(this.MinimizePicBox, "Minimize");
            this.MinimizePicBox.MouseLeave += new System.EventHandler(this.MinimizePicBox_MouseLeave);
            this.MinimizePicBox.Click += new System.EventHandler(this.MinimizePicBox_Click);
            this.MinimizePicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MinimizePicBox_MouseDown);
            this.MinimizePicBox.MouseEnter += new System.EventHandler(this.MinimizePicBox_MouseEnter);
            // 
            // ClosePicBox
            // 
            this.ClosePicBox.BackColor = System.Drawing.Color.Transparent;
            this.ClosePicBox.Image = global::SharePointMonitor.Properties.Resources.Close_Default;
            this.ClosePicBox.Location = new System.Drawing.Point(665, 15);
            this.ClosePicBox.Name = "ClosePicBox";
            this.ClosePicBox.Size = new System.Drawing.Size(21, 22);
            this.ClosePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ClosePicBox.TabIndex = 2;
            this.ClosePicBox.TabStop = false;
            this.ShowToolTip.SetToolTip(this.ClosePicBox, "Close ");
            this.ClosePicBox.MouseLeave += new System.EventHandler(this.ClosePicBox_MouseLeave);
            this.ClosePicBox.Click += new System.EventHandler(this.ClosePicBox_Click);
            this.ClosePicBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClosePicBox_MouseDown);
            this.ClosePicBox.MouseEnter += new System.EventHandler(this.ClosePicBox_MouseEnter);
            // 
            // MainFooterPicBox
            // 
            this.MainFooterPicBox.BackColor = System.Drawing.Color.Transparent;
            this.MainFooterPicBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MainFooterPicBox.Image = global::SharePointMonitor.Properties.Resources.WelreRel_Logo;
            this.MainFooterPicBox.Location = new System.Drawing.Point(535, 502);
            this.MainFooterPicBox.Name = "MainFooterPicBox";
            this.MainFooterPicBox.Size = new System.Drawing.Size(154, 42);
            this.MainFooterPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.MainFooterPicBox.TabIndex = 5;
            this.MainFooterPicBox.TabStop = false;
            this.ShowToolTip.SetToolTip(this.MainFooterPicBox, "Visit our WelreRel Website");
            this.MainFooterPicBox.Click += new System.EventHandler(this.MainFooterPicBox_Click);
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Enabled = true;
            this.RefreshTimer.Interval = 60000;
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // MainHeaderPanel
            // 
            this.MainHeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.MainHeaderPanel.Controls.Add(this.HelpPicBox);
            this.MainHeaderPanel.Controls.Add(this.MinimizePicBox);
            this.MainHeaderPanel.Controls.Add(this.ClosePicBox);
            this.MainHeaderPanel.Controls.Add(this.MainHeaderLabel);
            this.MainHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainHeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.MainHeaderPanel.Name = "MainHeaderPanel";
            this.MainHeaderPanel.Size = new System.Drawing.Size(700, 40);
            this.MainHeaderPanel.TabIndex = 4;
            this.MainHeaderPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainHeaderPanel_MouseDown);
            this.MainHeaderPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainHeaderPanel_MouseMove);
            this.MainHeaderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MainHeaderPanel_Paint);
            this.MainHeaderPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainHeaderPanel_MouseUp);
            // 
            // MainHeaderLabel
            // 
            this.MainHeaderLabel.AutoSize = true;
            this.MainHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.MainHeaderLabel.Font = new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.MainHeaderLabel.Image = global::SharePointMonitor.Properties.Resources.ME_Logo;
            this.MainHeaderLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainHeaderLabel.Location = new System.Drawing.Point(7, 15);
            this.MainHeaderLabel.Margin = new System.Windows.Forms.Padding(0);
            this.MainHeaderLabel.Name = "MainHeaderLabel";
            this.MainHeaderLabel.Size = new System.Drawing.Size(273, 23);
            this.MainHeaderLabel.TabIndex = 1;
            this.MainHeaderLabel.Text = "     Free SharePoint Health Monitor";
            this.MainHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainHeaderLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainHeaderPanel_MouseDown);
            this.MainHeaderLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainHeaderPanel_MouseMove);
            this.MainHeaderLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainHeaderPanel_MouseUp);
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.StatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabel.Location = new System.Drawing.Point(20, 515);
            this.StatusLabel.MinimumSize = new System.Drawing.Size(300, 16);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(300, 16);
            this.StatusLabel.TabIndex = 6;
            this.StatusLabel.Text = "Server Status";
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DownloadLinkLabel
            // 
            this.DownloadLinkLabel.ActiveLinkColor = System.Drawing.Color.SteelBlue;
            this.DownloadLinkLabel.AutoSize = true;
            this.DownloadLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.DownloadLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DownloadLinkLabel.ForeColor = System.Drawing.Color.Black;
            this.DownloadLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.DownloadLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(47)))), ((int)(((byte)(79)))));
            this.DownloadLinkLabel.Location = new System.Drawing.Point(20, 515);
            this.DownloadLinkLabel.MinimumSize = new System.Drawing.Size(325, 16);
            this.DownloadLinkLabel.Name = "DownloadLinkLabel";
            this.DownloadLinkLabel.Size = new System.Drawing.Size(325, 16);
            this.DownloadLinkLabel.TabIndex = 7;
            this.DownloadLinkLabel.TabStop = true;
            this.DownloadLinkLabel.Text = "Download More Free Tools";
            this.DownloadLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DownloadLinkLabel.MouseLeave += new System.EventHandler(this.DownloadLinkLabel_MouseLeave);
            this.DownloadLinkLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DownloadLinkLabel_MouseClick);
            this.DownloadLinkLabel.MouseEnter += new System.EventHandler(this.DownloadLinkLabel_MouseEnter);
            // 
            // MainForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(72)))), ((int)(((byte)(96)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(700, 550);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.DownloadLinkLabel);
            this.Controls.Add(this.MainHeaderPanel);
            this.Controls.Add(this.mainBackPanel);
            this.Controls.Add(this.MainFooterPicBox);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm1";
            this.Text = "Free SharePoint Health Monitor";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm1_Paint);
            this.Load += new System.EventHandler(this.MainForm1_Load);
            this.mainBackPanel.ResumeLayout(false);
            this.mainBackPanel.PerformLayout();
            this.SPDetailButton.ResumeLayout(false);
            this.SPDetailButton.PerformLayout();
            this.HostDetailButton.ResumeLayout(false);
            this.HostDetailButton.PerformLayout();
            this.menuBarPanel.ResumeLayout(false);
            this.menuBarPanel.PerformLayout();
            this.forumsMenuPanel.ResumeLayout(false);
            this.forumsMenuPanel.PerformLayout();
            this.refreshMenuPanel.ResumeLayout(false);
            this.refreshMenuPanel.PerformLayout();
            this.SettingsMenuPanel.ResumeLayout(false);
            this.SettingsMenuPanel.PerformLayout();
            this.detailsMenuPanel.ResumeLayout(false);
            this.detailsMenuPanel.PerformLayout();
            this.sysDetailsBackPanel.ResumeLayout(false);
            this.DashBoardDetailsPanel.ResumeLayout(false);
            this.DashBoardDetailsTable.ResumeLayout(false);
            this.DashBoardDetailsTable.PerformLayout();
            this.sysDetailsPanel.ResumeLayout(false);
            this.sysDetailsTable.ResumeLayout(false);
            this.sysDetailsTable.PerformLayout();
            this.MemoryGraphPanel.ResumeLayout(false);
            this.MemoryGraphPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemoryChartViewer)).EndInit();
            this.DiskGraphPanel.ResumeLayout(false);
            this.DiskGraphPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiskChartViewer)).EndInit();
            this.CPUGraphPanel.ResumeLayout(false);
            this.CPUGraphPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CPUChartViewer)).EndInit();
            this.SettingsBackPanel.ResumeLayout(false);
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
            this.CancelButtonPanel.ResumeLayout(false);
            this.CancelButtonPanel.PerformLayout();
            this.ConnectButtonPanel.ResumeLayout(false);
            this.ConnectButtonPanel.PerformLayout();
            this.SharePointBackPanel.ResumeLayout(false);
            this.DirectoryBackListPanel.ResumeLayout(false);
            this.DirectoryBackListPanel.PerformLayout();
            this.DirectoryListPanel.ResumeLayout(false);
            this.IISGraphPanel.ResumeLayout(false);
            this.IISGraphPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RealTimeChartViewer)).EndInit();
            this.SQLDetailsPanel.ResumeLayout(false);
            this.SQLDetailsTable.ResumeLayout(false);
            this.SQLDetailsTable.PerformLayout();
            this.IISDetailsPanel.ResumeLayout(false);
            this.IISDetailsTable.ResumeLayout(false);
            this.IISDetailsTable.PerformLayout();
            this.SharePointPanel.ResumeLayout(false);
            this.SharePointTable.ResumeLayout(false);
            this.SharePointTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpPicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinimizePicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClosePicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainFooterPicBox)).EndInit();
            this.MainHeaderPanel.ResumeLayout(false);
            this.MainHeaderPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
