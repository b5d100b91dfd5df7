/*
 * Sets up the main window's look and menu behaviour. The constructor seeds the alert thresholds
 * and fills slots 0 to 10 of the settings array. The Load handler then reads the saved settings
 * under a mutex and either opens the settings panel or starts a background connection. Views are
 * switched by hiding and showing whole back panels, and the details and refresh menu items act
 * only once firstConnectionStatus is set. Settings move between serverSettingsValue and the text
 * boxes through loadSettingsValue and UpdateSettingsValues. Custom Paint handlers draw rounded
 * gradient shapes and clip controls to them, menu tiles swap their paint handler on each mouse
 * event, and dragging the header moves the form.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SharePointMonitor
{
    public partial class MainForm1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created with the form, so it is never null when first read.
        /// </summary>
        private SPSiteInfo gv_spInfo = new SPSiteInfo();
        /// <summary>
        /// Filled from the server, domain, user and password boxes in MainForm1_Load just before
        /// the connect thread starts.
        /// </summary>
        private ConnectionDetails newConnection = new ConnectionDetails();
        public bool iisConnectFlag = false;
        /// <summary>
        /// These three sample arrays are allocated once with sampleSize entries each and are not
        /// resized here.
        /// </summary>
        private DateTime[] timeStamps = new DateTime[sampleSize];
        private DateTime[] timeStampsB = new DateTime[sampleSize];
        private double[] dataSeriesA = new double[sampleSize];
        /// <summary>
        /// Starts at the moment the form is constructed.
        /// </summary>
        private DateTime nextDataTime = DateTime.Now;

        public MainForm1()
        {
            // Registers the chart library's license before InitializeComponent creates any
            // controls.
            ChartDirector.Chart.setLicenseCode("YOUR-CHARTDIRECTOR-LICENSE-CODE");
            // These in-memory thresholds start at 60 and 80, while the settings text below
            // defaults to 40 and 60; the two agree only after UpdateSettingsValues parses the
            // boxes.
            MemoryWarValue = CPUWarValue = 60;
            MemoryCricValue = CPUCricValue = 80;
            CPU0ButtonFlag = CPU1ButtonFlag = CPU2ButtonFlag = CPU3ButtonFlag = 0;
            Disk0ButtonFlag = Disk1ButtonFlag = Disk2ButtonFlag = Disk3ButtonFlag = 0;
            hostButtonFlag = false;
            SPButtonFlag = false;
            // Must run before loadSettingsValue, which writes into text boxes that
            // InitializeComponent creates.
            InitializeComponent();

            // Slot layout, as loadSettingsValue maps it: 0 server, 1 domain, 2 user, 3 password, 4
            // site address, 5 and 6 CPU warning and critical, 7 and 8 memory warning and critical,
            // 9 refresh minutes, 10 site refresh.
            serverSettingsValue[0] = serverSettingsValue[1] = serverSettingsValue[2] = serverSettingsValue[3] = "";
            // Slot 4 holds hint text rather than an address; UpdateSettingsValues puts it back
            // whenever the site box is left empty.
            serverSettingsValue[4] = "Ex.  http://servername/home.aspx";
            serverSettingsValue[5] = serverSettingsValue[7] = "40";
            serverSettingsValue[6] = serverSettingsValue[8] = "60";
            serverSettingsValue[9] = "10";
            serverSettingsValue[10] = "5";
            // Slot 9 is in minutes, so the default "10" gives 10 × 60000 = 600000 ms. A Windows
            // Forms timer rejects an interval below 1, so a value of "0" throws here.
            RefreshTimer.Interval = Convert.ToInt32(serverSettingsValue[9]) * 60000;
            loadSettingsValue();

            smtpServerName = smtpServerPort = smtpUserName = smtpPassword = "";
        }

        /// <summary>
        /// Fetches the resource stored under the key "feedbackLinkLabel" and casts it to Image. A
        /// missing key yields null, and a non-image resource makes the cast throw.
        /// </summary>
        private void imageload()
        {
            resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm1));
            backimage = (Image)resources.GetObject("feedbackLinkLabel");
        }

        /// <summary>
        /// All three timers are stopped and every view except FrontPanel is hidden, so nothing
        /// refreshes until a connection is made.
        /// </summary>
        private void MainForm1_Load(object sender, EventArgs e)
        {
            EmailButton.Hide();
            mainBackPanel.BackColor = Color.WhiteSmoke;
            sysDetailsBackPanel.Hide();
            SettingsBackPanel.Hide();
            SharePointBackPanel.Hide();
            HostDetailButton.Hide();
            SPDetailButton.Hide();
            RefreshTimer.Stop();
            datatimer.Stop();
            charttimer.Stop();
            // At widths of 850 or more, the banner and caption images switch to their _120
            // resource variants.
            if (this.Width >= 850)
            {
                FrontPanel.BackgroundImage = Properties.Resources.Front_Banner_Image_120;
                HelpPicBox.Image = Properties.Resources.Help_Default_120;
                MinimizePicBox.Image = Properties.Resources.minimize_default_120;
                ClosePicBox.Image = Properties.Resources.close_default_120;
            }

            DownloadLinkLabel.Show();

            StatusLabel.Hide();
            SettingsGuidePanel.Hide();
            FrontPanel.Show();

            // The mutex serialises file access with other users of fileMutex. readFromFile's
            // result decides which branch runs.
            fileMutex.WaitOne();
            bool structureFlag = readFromFile();
            fileMutex.ReleaseMutex();

            // A false result sends the user to settings. That happens on a worker thread, so the
            // front panel stays visible for the delay in LoadSettingsWindow.
            if (structureFlag == false)
            {
                StatusLabelUpdate("Loading Settings window");
                loadSettingsValue();
                ConnectThread = new System.Threading.Thread(new System.Threading.ThreadStart(LoadSettingsWindow));
                ConnectThread.Start();
            }
            else
            {
                // With no server name, nothing connects and the front panel simply stays up.
                if (string.IsNullOrEmpty(ServerNameTxtBox.Text) == false)
                {
                    newConnection.serverName = ServerNameTxtBox.Text;
                    newConnection.domainName = DomainNameTxtBox.Text;
                    newConnection.userName = UserNameTxtBox.Text;
                    newConnection.passWord = PasswordTxtBox.Text;

                    // Marks this run as a new connection. refreshPicBox_Click sets the same flag
                    // to false for a refresh of the existing one.
                    newConnectionStatus = true;
                    // Both triggers stay disabled while connectAndDisplay runs, which keeps a
                    // second connect from starting in parallel.
                    ConnectLabel.Enabled = false;
                    refreshPicBox.Enabled = false;

                    StatusLabelUpdate("Initializing Connection to " + ServerNameTxtBox.Text);
                    ConnectThread = new System.Threading.Thread(new System.Threading.ThreadStart(connectAndDisplay));
                    ConnectThread.Start();
                }
            }
        }

        /// <summary>
        /// Runs on ConnectThread. The two-second pause keeps the front panel on screen before the
        /// switch to settings.
        /// </summary>
        private void LoadSettingsWindow()
        {
            System.Threading.Thread.Sleep(2000);
            StartSettingsWindow();
            StatusLabelUpdate("");
        }

        public void StartSettingsWindow()
        {
            // When called off the UI thread, it re-enters itself through a synchronous Invoke, so
            // the panel switch always happens on the thread that owns the controls.
            if (this.InvokeRequired)
            {
                UpdateSettingsWindow d = new UpdateSettingsWindow(StartSettingsWindow);
                this.Invoke(d);
            }
            else
            {
                FrontPanel.Hide();
                SettingsBackPanel.Show();
            }
        }

        private void MainForm1_Paint(object sender, PaintEventArgs e)
        {

            // The scale is menuBarPanel.Height / 30. At a height of 45 that is 1.5, so the inset
            // is Convert.ToInt32(4.5) = 4, because Convert rounds halves to even. The filled shape
            // is inset from the clip region so its outline stays visible.
            Rectangle panelRect = new Rectangle(1, 1, this.Width - Convert.ToInt32(3 * (menuBarPanel.Height / 30.0)), this.Height - Convert.ToInt32(3 * (menuBarPanel.Height / 30.0)));
            // Here the scale is rounded before it is multiplied: 1.5 becomes 2, giving a radius of
            // 10. At a height of 30 the radius is 5.
            GraphicsPath myGrph = DrawcurvedRectangle(panelRect, Convert.ToInt32(5 * Convert.ToInt32((menuBarPanel.Height / 30.0))), true);
            GraphicsPath borderGrph = DrawcurvedRectangle(this.ClientRectangle, 5, true);
            Region csPathRegion = new Region(borderGrph);

            Brush myBrush = new SolidBrush(Color.WhiteSmoke);

            e.Graphics.FillPath(myBrush, myGrph);
            e.Graphics.DrawPath(new Pen(Color.FromArgb(19, 62, 89)), myGrph);
            // Clips the form itself to the rounded outline, so pixels outside the curved corners
            // are not part of the window.
            this.Region = csPathRegion;
        }

        private void MainHeaderPanel_Paint(object sender, PaintEventArgs e)
        {

            // The rectangle runs the full panel height and only its width is inset.
            Rectangle panelRect = new Rectangle(1, 2, MainHeaderPanel.Width - Convert.ToInt32(3 * (menuBarPanel.Height / 30.0)), MainHeaderPanel.Height);
            GraphicsPath myGrph = DrawcurvedRectangle(panelRect, Convert.ToInt32(5 * Convert.ToInt32((menuBarPanel.Height / 30.0))), false);
            GraphicsPath borderGrph = DrawcurvedRectangle(MainHeaderPanel.ClientRectangle, 5, false);
            Region csPathRegion = new Region(borderGrph);

            // A vertical gradient from the darker blue at the top to the lighter blue at the
            // bottom; menuBarPanel_Paint uses the same two colours in reverse.
            LinearGradientBrush linBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, MainHeaderPanel.Height), Color.FromArgb(54, 104, 137), Color.FromArgb(75, 140, 184));
            e.Graphics.FillPath(linBrush, myGrph);
            e.Graphics.DrawPath(new Pen(Color.FromArgb(19, 62, 89)), myGrph);
            MainHeaderPanel.Region = csPathRegion;

        }

        /// <summary>
        /// Stores the cursor's offset from the form's top-left corner in screen coordinates.
        /// </summary>
        private void MainHeaderPanel_MouseDown(object sender, MouseEventArgs e)
        {

            formMoveStatus = true;
            mouseX = Cursor.Position.X - this.Left;
            mouseY = Cursor.Position.Y - this.Top;
        }

        private void MainHeaderPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // The offset stays constant while dragging. With Left 100 and a press at screen X 130,
            // mouseX is 30; moving the cursor to X 200 sets Left to 170.
            if (formMoveStatus == true)
            {
                this.Left = Cursor.Position.X - mouseX;
                this.Top = Cursor.Position.Y - mouseY;
            }
        }

        private void MainHeaderPanel_MouseUp(object sender, MouseEventArgs e)
        {
            formMoveStatus = false;
        }

        private void menuBarPanel_Paint(object sender, PaintEventArgs e)
        {
            LinearGradientBrush linBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, menuBarPanel.Height), Color.FromArgb(75, 140, 184), Color.FromArgb(54, 104, 137));
            e.Graphics.FillRectangle(linBrush, 0, 0, menuBarPanel.Width, menuBarPanel.Height);
        }

        private void detailsMenuPanel_Paint(object sender, PaintEventArgs e)
        {

            // Both gradient stops are the same colour, so this is a solid fill inside the rounded
            // rectangle.
            LinearGradientBrush linBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, detailsMenuPanel.Height), Color.FromArgb(49, 91, 120), Color.FromArgb(49, 91, 120));
            Pen aPen = new Pen(Color.FromArgb(141, 173, 193));
            DrawRoundedRectangle(e.Graphics, detailsMenuPanel.ClientRectangle, 4, aPen, linBrush);

        }

        private void refreshPicBox_Click(object sender, EventArgs e)
        {
            try
            {
                // A refresh reuses the existing connection details, so it is refused until a first
                // connection has succeeded.
                if (firstConnectionStatus == true)
                {
                    refreshFlag = true;
                    ConnectLabel.Enabled = false;
                    refreshPicBox.Enabled = false;
                    // False tells connectAndDisplay that this is a refresh and not a new
                    // connection.
                    newConnectionStatus = false;

                    RefreshThread = new System.Threading.Thread(new System.Threading.ThreadStart(connectAndDisplay));
                    RefreshThread.Start();
                }
                else
                {
                    customMessageBox("Please Connect to a server first");
                }
            }
            catch (Exception)
            {
                ConnectLabel.Enabled = true;
                refreshPicBox.Enabled = true;
                customMessageBox("Error during refresh");
            }
        }
        /// <summary>
        /// The pressed state uses the darkest fill. All three state painters size themselves from
        /// refreshMenuPanel, whichever panel they are attached to.
        /// </summary>
        private void mouseDown_Paint(Object objSender, PaintEventArgs pea)
        {
            LinearGradientBrush linBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, refreshMenuPanel.Height), Color.FromArgb(21, 49, 73), Color.FromArgb(21, 49, 73));
            Pen aPen = new Pen(Color.FromArgb(141, 173, 193));
            DrawRoundedRectangle(pea.Graphics, refreshMenuPanel.ClientRectangle, 4, aPen, linBrush);
        }

        private void mouseLeave_Paint(Object objSender, PaintEventArgs pea)
        {
            LinearGradientBrush linBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, refreshMenuPanel.Height), Color.FromArgb(49, 91, 120), Color.FromArgb(49, 91, 120));
            Pen aPen = new Pen(Color.FromArgb(141, 173, 193));
            DrawRoundedRectangle(pea.Graphics, refreshMenuPanel.ClientRectangle, 4, aPen, linBrush);
        }

        /// <summary>
        /// The hover state uses a fill between the pressed and idle colours.
        /// </summary>
        private void mouseMoveHOver_Paint(Object objSender, PaintEventArgs pea)
        {
            LinearGradientBrush linBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, refreshMenuPanel.Height), Color.FromArgb(43, 81, 109), Color.FromArgb(43, 81, 109));
            Pen aPen = new Pen(Color.FromArgb(141, 173, 193));
            DrawRoundedRectangle(pea.Graphics, refreshMenuPanel.ClientRectangle, 4, aPen, linBrush);
        }

        /// <summary>
        /// Swaps the panel's mouse-state paint handler for the one of its latest mouse event, so
        /// handlers do not pile up as the mouse comes and goes.
        /// </summary>
        private void SetStatePaint(Control panel, PaintEventHandler statePaint)
        {
            panel.Paint -= mouseDown_Paint;
            panel.Paint -= mouseLeave_Paint;
            panel.Paint -= mouseMoveHOver_Paint;
            // Removing a handler that is not subscribed does nothing, so all three are removed
            // without checking which one is currently attached.
            panel.Paint += statePaint;
        }

        private void DetailsPicBox_Click(object sender, EventArgs e)
        {

            // Opens the system details view with the host tab selected: hostButtonFlag is set,
            // SPButtonFlag is cleared, and the label colours are swapped to match.
            if (firstConnectionStatus == true)
            {
                SettingsBackPanel.Hide();
                FrontPanel.Hide();
                SharePointBackPanel.Hide();
                HostDetailButton.Show();
                SPDetailButton.Show();
                sysDetailsBackPanel.Show();
                hostButtonFlag = true;
                SPButtonFlag = false;
                HostDetailLabel.ForeColor = Color.FromArgb(30, 72, 96);
                SPDetailLabel.ForeColor = Color.WhiteSmoke;
            }
            else
            {
                customMessageBox("Please Connect to a server first");
            }
        }

        private void DetailsPicBox_MouseDown(object sender, MouseEventArgs e)
        {
            DetailsPicBox.BackColor = Color.Transparent;
            SetStatePaint(detailsMenuPanel, mouseDown_Paint);
        }

        private void DetailsPicBox_MouseEnter(object sender, EventArgs e)
        {
            DetailsPicBox.BackColor = Color.FromArgb(122, 171, 203);
            DetailsPicBox.BackColor = Color.Transparent;
            SetStatePaint(detailsMenuPanel, mouseMoveHOver_Paint);
        }

        private void DetailsPicBox_MouseLeave(object sender, EventArgs e)
        {
            DetailsPicBox.BackColor = Color.FromArgb(122, 171, 203);
            DetailsPicBox.BackColor = Color.Transparent;
            SetStatePaint(detailsMenuPanel, mouseLeave_Paint);
        }

        private void DetailsPicBox_MouseUp(object sender, MouseEventArgs e)
        {
            DetailsPicBox.BackColor = Color.FromArgb(122, 171, 203);
            DetailsPicBox.BackColor = Color.Transparent;
            SetStatePaint(detailsMenuPanel, mouseLeave_Paint);
        }

        private void refreshPicBox_MouseDown(object sender, MouseEventArgs e)
        {
            refreshPicBox.BackColor = Color.Transparent;
            SetStatePaint(refreshMenuPanel, mouseDown_Paint);
        }

        private void refreshPicBox_MouseLeave(object sender, EventArgs e)
        {
            refreshPicBox.BackColor = Color.FromArgb(122, 171, 203);
            refreshPicBox.BackColor = Color.Transparent;
            SetStatePaint(refreshMenuPanel, mouseLeave_Paint);
        }

        private void refreshPicBox_MouseEnter(object sender, EventArgs e)
        {
            refreshPicBox.BackColor = Color.FromArgb(122, 171, 203);
            refreshPicBox.BackColor = Color.Transparent;
            SetStatePaint(refreshMenuPanel, mouseMoveHOver_Paint);
        }

        private void settingsPicBox_Click(object sender, EventArgs e)
        {
            // Reloads the boxes from the stored array first, so edits that were never saved are
            // thrown away when settings are reopened.
            loadSettingsValue();
            sysDetailsBackPanel.Hide();
            SharePointBackPanel.Hide();
            HostDetailButton.Hide();
            SPDetailButton.Hide();
            FrontPanel.Hide();
            SettingsBackPanel.Show();
        }

        private void SiteRefreshTxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter submits the form. The key then falls through the filter below and is marked
            // handled, because 13 is not a digit.
            if (e.KeyChar == (char)13)
            {
                ConnectLabel_Click(sender, e);
            }

            // Only the digits 0 to 9 and Backspace (8) reach the box. All other characters are
            // swallowed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Copies slots 0 to 10 into their boxes and is the inverse of UpdateSettingsValues.
        /// </summary>
        private void loadSettingsValue()
        {
            ServerNameTxtBox.Text = serverSettingsValue[0];
            DomainNameTxtBox.Text = serverSettingsValue[1];
            UserNameTxtBox.Text = serverSettingsValue[2];
            PasswordTxtBox.Text = serverSettingsValue[3];

            SiteAddressTxtBox.Text = serverSettingsValue[4];
            CPUWaringValueBox.Text = serverSettingsValue[5];
            CPUCriticalValueBox.Text = serverSettingsValue[6];
            MemoryWarningValueBox.Text = serverSettingsValue[7];
            MemoryCriticalValueBox.Text = serverSettingsValue[8];
            RefreshTxtBox.Text = serverSettingsValue[9];
            SiteRefreshTxtBox.Text = serverSettingsValue[10];
        }

        private void UpdateSettingsValues()
        {
            serverSettingsValue[0] = ServerNameTxtBox.Text;
            serverSettingsValue[1] = DomainNameTxtBox.Text;
            serverSettingsValue[2] = UserNameTxtBox.Text;
            serverSettingsValue[3] = PasswordTxtBox.Text;
            // An empty site box stores the hint text again instead of an empty string.
            if (string.IsNullOrEmpty(SiteAddressTxtBox.Text) == false)
            {
                serverSettingsValue[4] = SiteAddressTxtBox.Text;
            }
            else
            {
                serverSettingsValue[4] = "Ex.  http://servername/home.aspx";
            }
            serverSettingsValue[5] = CPUWaringValueBox.Text;
            serverSettingsValue[6] = CPUCriticalValueBox.Text;
            serverSettingsValue[7] = MemoryWarningValueBox.Text;
            serverSettingsValue[8] = MemoryCriticalValueBox.Text;
            serverSettingsValue[9] = RefreshTxtBox.Text;
            serverSettingsValue[10] = SiteRefreshTxtBox.Text;

            // These conversions throw FormatException if a box is empty or holds non-digits. Slots
            // 0 to 10 are already overwritten when that happens, but the thresholds that follow
            // the failing one are not.
            CPUWarValue = Convert.ToInt32(serverSettingsValue[5]);
            CPUCricValue = Convert.ToInt32(serverSettingsValue[6]);
            MemoryWarValue = Convert.ToInt32(serverSettingsValue[7]);
            MemoryCricValue = Convert.ToInt32(serverSettingsValue[8]);
            // Minutes are converted to milliseconds here, as in the constructor, and a value of 0
            // is rejected by the timer.
            RefreshTimer.Interval = Convert.ToInt32(serverSettingsValue[9]) * 60000;
        }

        private void refreshPicBox_MouseUp(object sender, MouseEventArgs e)
        {
            refreshPicBox.BackColor = Color.FromArgb(122, 171, 203);
            refreshPicBox.BackColor = Color.Transparent;
            SetStatePaint(refreshMenuPanel, mouseLeave_Paint);
        }

        private void settingsPicBox_MouseDown(object sender, MouseEventArgs e)
        {
            settingsPicBox.BackColor = Color.Transparent;
            SetStatePaint(SettingsMenuPanel, mouseDown_Paint);
        }

        private void settingsPicBox_MouseEnter(object sender, EventArgs e)
        {
            settingsPicBox.BackColor = Color.FromArgb(122, 171, 203);
            settingsPicBox.BackColor = Color.Transparent;
            SetStatePaint(SettingsMenuPanel, mouseMoveHOver_Paint);
        }

        private void settingsPicBox_MouseLeave(object sender, EventArgs e)
        {
            settingsPicBox.BackColor = Color.FromArgb(122, 171, 203);
            settingsPicBox.BackColor = Color.Transparent;
            SetStatePaint(SettingsMenuPanel, mouseLeave_Paint);
        }

        private void settingsPicBox_MouseUp(object sender, MouseEventArgs e)
        {
            settingsPicBox.BackColor = Color.FromArgb(122, 171, 203);
            settingsPicBox.BackColor = Color.Transparent;
            SetStatePaint(SettingsMenuPanel, mouseLeave_Paint);
        }

        private void forumspicBox_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands the forum address to the shell, which opens it in the default browser.
                System.Diagnostics.Process.Start("https://forums.example/?plink=sphm");
            }
            catch (Exception)
            {
                // If the shell cannot start a browser, the address is shown in a message box
                // instead.
                customMessageBox("Error in launching the browser \r\n Please visit our forums at https://forums.example/?plink=sphm");
            }
        }

        private void forumspicBox_MouseDown(object sender, MouseEventArgs e)
        {
            forumspicBox.BackColor = Color.Transparent;
            SetStatePaint(forumsMenuPanel, mouseDown_Paint);
        }

        private void forumspicBox_MouseEnter(object sender, EventArgs e)
        {
            forumspicBox.BackColor = Color.FromArgb(122, 171, 203);
            forumspicBox.BackColor = Color.Transparent;
            SetStatePaint(forumsMenuPanel, mouseMoveHOver_Paint);
        }

        private void forumspicBox_MouseLeave(object sender, EventArgs e)
        {
            forumspicBox.BackColor = Color.FromArgb(122, 171, 203);
            forumspicBox.BackColor = Color.Transparent;
            SetStatePaint(forumsMenuPanel, mouseLeave_Paint);
        }

        private void forumspicBox_MouseUp(object sender, MouseEventArgs e)
        {
            forumspicBox.BackColor = Color.FromArgb(122, 171, 203);
            forumspicBox.BackColor = Color.Transparent;
            SetStatePaint(forumsMenuPanel, mouseLeave_Paint);
        }

        private void sysDetailsPanel_Paint(object sender, PaintEventArgs e)
        {
            // Detail panels use a scale of 1 rather than 3 for the inset. At a menu height of 30
            // the fill is 1 pixel smaller than the panel in each direction, with corners of radius
            // 5.
            Rectangle panelRect = new Rectangle(0, 0, sysDetailsPanel.Width - Convert.ToInt32(1 * (menuBarPanel.Height / 30.0)), sysDetailsPanel.Height - Convert.ToInt32(1 * (menuBarPanel.Height / 30.0)));
            GraphicsPath myGrph = DrawcurvedRectangle(panelRect, Convert.ToInt32(5 * Convert.ToInt32((menuBarPanel.Height / 30.0))), true);
            GraphicsPath borderGrph = DrawcurvedRectangle(sysDetailsPanel.ClientRectangle, 5, true);
            Region csPathRegion = new Region(borderGrph);

            // A light vertical gradient from off-white to white, outlined in light gray. The four
            // panels below repeat the same drawing on their own bounds.
            System.Drawing.Drawing2D.LinearGradientBrush linBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, sysDetailsPanel.Height), Color.FromArgb(240, 234, 234), Color.White);
            e.Graphics.FillPath(linBrush, myGrph);
            e.Graphics.DrawPath(new Pen(Color.LightGray), myGrph);
            // Clipping the panel to the rounded path hides its square corners behind the curve.
            sysDetailsPanel.Region = csPathRegion;

        }

        private void DashBoardDetailsPanel_Paint(object sender, PaintEventArgs e)
        {
            // Same drawing as sysDetailsPanel_Paint, applied to the dashboard panel's bounds.
            Rectangle panelRect = new Rectangle(0, 0, DashBoardDetailsPanel.Width - Convert.ToInt32(1 * (menuBarPanel.Height / 30.0)), DashBoardDetailsPanel.Height - Convert.ToInt32(1 * (menuBarPanel.Height / 30.0)));
            GraphicsPath myGrph = DrawcurvedRectangle(panelRect, Convert.ToInt32(5 * Convert.ToInt32((menuBarPanel.Height / 30.0))), true);
            GraphicsPath borderGrph = DrawcurvedRectangle(DashBoardDetailsPanel.ClientRectangle, 5, true);
            Region csPathRegion = new Region(borderGrph);

            System.Drawing.Drawing2D.LinearGradientBrush linBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, DashBoardDetailsPanel.Height), Color.FromArgb(240, 234, 234), Color.White);
            e.Graphics.FillPath(linBrush, myGrph);
            e.Graphics.DrawPath(new Pen(Color.LightGray), myGrph);
            DashBoardDetailsPanel.Region = csPathRegion;
        }

        private void SQLDetailsPanel_Paint(object sender, PaintEventArgs e)
        {
            // Same pattern: the shape is inset by the rounded scale, and the panel is clipped to a
            // radius-5 outline.
            Rectangle panelRect = new Rectangle(0, 0, SQLDetailsPanel.Width - Convert.ToInt32(1 * (menuBarPanel.Height / 30.0)), SQLDetailsPanel.Height - Convert.ToInt32(1 * (menuBarPanel.Height / 30.0)));
            GraphicsPath myGrph = DrawcurvedRectangle(panelRect, Convert.ToInt32(5 * Convert.ToInt32((menuBarPanel.Height / 30.0))), true);
            GraphicsPath borderGrph = DrawcurvedRectangle(SQLDetailsPanel.ClientRectangle, 5, true);
            Region csPathRegion = new Region(borderGrph);

            System.Drawing.Drawing2D.LinearGradientBrush linBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, SQLDetailsPanel.Height), Color.FromArgb(240, 234, 234), Color.White);
            e.Graphics.FillPath(linBrush, myGrph);
            e.Graphics.DrawPath(new Pen(Color.LightGray), myGrph);
            SQLDetailsPanel.Region = csPathRegion;
        }

        private void SharePointPanel_Paint(object sender, PaintEventArgs e)
        {
            // Same pattern, here applied to the SharePoint panel.
            Rectangle panelRect = new Rectangle(0, 0, SharePointPanel.Width - Convert.ToInt32(1 * (menuBarPanel.Height / 30.0)), SharePointPanel.Height - Convert.ToInt32(1 * (menuBarPanel.Height / 30.0)));
            GraphicsPath myGrph = DrawcurvedRectangle(panelRect, Convert.ToInt32(5 * Convert.ToInt32((menuBarPanel.Height / 30.0))), true);
            GraphicsPath borderGrph = DrawcurvedRectangle(SharePointPanel.ClientRectangle, 5, true);
            Region csPathRegion = new Region(borderGrph);

            System.Drawing.Drawing2D.LinearGradientBrush linBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, SharePointPanel.Height), Color.FromArgb(240, 234, 234), Color.White);
            e.Graphics.FillPath(linBrush, myGrph);
            e.Graphics.DrawPath(new Pen(Color.LightGray), myGrph);
            SharePointPanel.Region = csPathRegion;
        }

        private void IISDetailsPanel_Paint(object sender, PaintEventArgs e)
        {
            // Same pattern, here applied to the IIS details panel.
            Rectangle panelRect = new Rectangle(0, 0, IISDetailsPanel.Width - Convert.ToInt32(1 * (menuBarPanel.Height / 30.0)), IISDetailsPanel.Height - Convert.ToInt32(1 * (menuBarPanel.Height / 30.0)));
            GraphicsPath myGrph = DrawcurvedRectangle(panelRect, Convert.ToInt32(5 * Convert.ToInt32((menuBarPanel.Height / 30.0))), true);
            GraphicsPath borderGrph = DrawcurvedRectangle(IISDetailsPanel.ClientRectangle, 5, true);
            Region csPathRegion = new Region(borderGrph);

            System.Drawing.Drawing2D.LinearGradientBrush linBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, IISDetailsPanel.Height), Color.FromArgb(240, 234, 234), Color.White);
            e.Graphics.FillPath(linBrush, myGrph);
            e.Graphics.DrawPath(new Pen(Color.LightGray), myGrph);
            IISDetailsPanel.Region = csPathRegion;
        }

        private void DirectoryBackListPanel_Paint(object sender, PaintEventArgs e)
        {
            // Same pattern again, and the last of the rounded detail panels.
            Rectangle panelRect = new Rectangle(0, 0, DirectoryBackListPanel.Width - Convert.ToInt32(1 * (menuBarPanel.Height / 30.0)), DirectoryBackListPanel.Height - Convert.ToInt32(1 * (menuBarPanel.Height / 30.0)));
            GraphicsPath myGrph = DrawcurvedRectangle(panelRect, Convert.ToInt32(5 * Convert.ToInt32((menuBarPanel.Height / 30.0))), true);
            GraphicsPath borderGrph = DrawcurvedRectangle(DirectoryBackListPanel.ClientRectangle, 5, true);
            Region csPathRegion = new Region(borderGrph);

            System.Drawing.Drawing2D.LinearGradientBrush linBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, DirectoryBackListPanel.Height), Color.FromArgb(240, 234, 234), Color.White);
            e.Graphics.FillPath(linBrush, myGrph);
            e.Graphics.DrawPath(new Pen(Color.LightGray), myGrph);
            DirectoryBackListPanel.Region = csPathRegion;
        }
    }
}
