/*
 * A borderless WinForms dialog collects SMTP server settings, sender and recipient addresses, a
 * message body and attachments, then sends one email through System.Net.Mail with SSL enabled. The
 * Send click checks the fields in a fixed order and copies the server fields into public strings.
 * It reads attachment paths from the Tag of each Label in AttachmentListTable and calls SendMail
 * or SendMailWithAttachments. Browse adds table rows through AddEmailRow, and each row's picture
 * box removes its row through pb_Click and RemoveRow. Every added row grows the table and the form
 * by 20 pixels and moves Send and Cancel down by 20, and every removal reverses that.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Diagnostics;
using System.IO;

namespace SharePointMonitor
{
    /// <summary>
    /// The form has no border, so it closes only through the header picture box, the Cancel label
    /// or a successful send. Send, Cancel and Browse are Labels with Click handlers, not Buttons.
    /// </summary>
    public class EmailForm : System.Windows.Forms.Form
    {

        private System.Windows.Forms.Panel EmailHeaderPanel;
        private System.Windows.Forms.Panel EmailFooterPanel;
        private System.Windows.Forms.Label FromLabel;
        private System.Windows.Forms.Label ToLabel;
        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.Label Email_SendButton;
        private System.Windows.Forms.Label Email_CancelButton;
        private System.Windows.Forms.TextBox FromTextBox;
        private System.Windows.Forms.TextBox ToTextBox;
        private System.Windows.Forms.Label ServerNameLabel;
        private System.Windows.Forms.Label ServerPortLabel;
        private System.Windows.Forms.Label UserNameLabel;
        private System.Windows.Forms.Label PasswordLabel;
        private System.Windows.Forms.TextBox MessageTextBox;
        private System.Windows.Forms.Label BrowseButtonLab;
        /// <summary>
        /// Each attachment gets one row here: column 0 holds a Label whose Tag is the full path,
        /// and column 1 holds a PictureBox that removes the row. The designer starts the table at
        /// RowCount 1 and height 0.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel AttachmentListTable;
        private OpenFileDialog AttachmentOpenDialog;
        public TextBox ServerNameTxtBox;
        public TextBox ServerPortTxtBox;
        public TextBox UserNameTxtBox;
        public TextBox PasswordTxtBox;
        private PictureBox ClosePicBox;
        private Label EmailHeaderLabel;
        private Hashtable attachmentHash = new Hashtable();
        /// <summary>
        /// Incremented once per row added in AddEmailRow.
        /// </summary>
        public int attachCount = 0;
       
        /// <summary>
        /// Filled from the server text boxes in Email_SendButton_Click once validation passes, just
        /// before the send call.
        /// </summary>
        public string serverName;
        public string serverPort;
        public string userName;
        public string passWord;
        /// <summary>
        /// Send Status falg
        /// </summary>
        public bool emailStatusFlag;

        //Constructor
        public EmailForm()
        {
            InitializeComponent();
            // Set true only in Email_SendButton_Click after a send method returns true, and the
            // form then closes at once. Closing by Cancel or the close picture box leaves it
            // false.
            emailStatusFlag = false;
        }

        //Dispose of Program
        protected override void Dispose( bool disposing )
        {
            // Releases the designer container when disposing is true, then lets the base Form
            // dispose its controls.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private System.ComponentModel.IContainer components = null;

        //Initialize the Email Form with required controls.

        private void InitializeComponent()
        {
            this.EmailHeaderPanel = new System.Windows.Forms.Panel();
            this.EmailHeaderLabel = new System.Windows.Forms.Label();
            this.ClosePicBox = new System.Windows.Forms.PictureBox();
            this.EmailFooterPanel = new System.Windows.Forms.Panel();
            this.FromLabel = new System.Windows.Forms.Label();
            this.ToLabel = new System.Windows.Forms.Label();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.Email_SendButton = new System.Windows.Forms.Label();
            this.Email_CancelButton = new System.Windows.Forms.Label();
            this.FromTextBox = new System.Windows.Forms.TextBox();
            this.ToTextBox = new System.Windows.Forms.TextBox();
            this.ServerNameLabel = new System.Windows.Forms.Label();
            this.ServerPortLabel = new System.Windows.Forms.Label();
            this.UserNameLabel = new System.Windows.Forms.Label();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.ServerNameTxtBox = new System.Windows.Forms.TextBox();
            this.ServerPortTxtBox = new System.Windows.Forms.TextBox();
            this.UserNameTxtBox = new System.Windows.Forms.TextBox();
            this.PasswordTxtBox = new System.Windows.Forms.TextBox();
            this.MessageTextBox = new System.Windows.Forms.TextBox();
            this.BrowseButtonLab = new System.Windows.Forms.Label();
            this.AttachmentListTable = new System.Windows.Forms.TableLayoutPanel();
            this.AttachmentOpenDialog = new System.Windows.Forms.OpenFileDialog();
            this.EmailHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClosePicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // EmailHeaderPanel
            // 
            this.EmailHeaderPanel.BackColor = System.Drawing.Color.Silver;
            this.EmailHeaderPanel.Controls.Add(this.EmailHeaderLabel);
            this.EmailHeaderPanel.Controls.Add(this.ClosePicBox);
            this.EmailHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.EmailHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.EmailHeaderPanel.Name = "EmailHeaderPanel";
            this.EmailHeaderPanel.Size = new System.Drawing.Size(350, 25);
            this.EmailHeaderPanel.TabIndex = 0;
            // 
            // EmailHeaderLabel
            // 
            this.EmailHeaderLabel.AutoSize = true;
            this.EmailHeaderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EmailHeaderLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailHeaderLabel.Location = new System.Drawing.Point(0, 0);
            this.EmailHeaderLabel.MinimumSize = new System.Drawing.Size(300, 25);
            this.EmailHeaderLabel.Name = "EmailHeaderLabel";
            this.EmailHeaderLabel.Size = new System.Drawing.Size(300, 25);
            this.EmailHeaderLabel.TabIndex = 1;
            this.EmailHeaderLabel.Text = "Email Settings";
            this.EmailHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ClosePicBox
            // 
            this.ClosePicBox.Location = new System.Drawing.Point(325, 3);
            this.ClosePicBox.Name = "ClosePicBox";
            this.ClosePicBox.Size = new System.Drawing.Size(18, 18);
            this.ClosePicBox.TabIndex = 0;
            this.ClosePicBox.TabStop = false;
            this.ClosePicBox.Click += new System.EventHandler(this.ClosePicBox_Click);
            // 
            // EmailFooterPanel
            // 
            this.EmailFooterPanel.BackColor = System.Drawing.Color.Silver;
            this.EmailFooterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.EmailFooterPanel.Location = new System.Drawing.Point(0, 335);
            this.EmailFooterPanel.Name = "EmailFooterPanel";
            this.EmailFooterPanel.Size = new System.Drawing.Size(350, 5);
            this.EmailFooterPanel.TabIndex = 1;
            // 
            // FromLabel
            // 
            this.FromLabel.AutoSize = true;
            this.FromLabel.Location = new System.Drawing.Point(20, 170);
            this.FromLabel.MinimumSize = new System.Drawing.Size(100, 20);
            this.FromLabel.Name = "FromLabel";
            this.FromLabel.Size = new System.Drawing.Size(100, 20);
            this.FromLabel.TabIndex = 2;
            this.FromLabel.Text = "From Address";
            this.FromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ToLabel
            // 
            this.ToLabel.AutoSize = true;
            this.ToLabel.Location = new System.Drawing.Point(20, 200);
            this.ToLabel.MinimumSize = new System.Drawing.Size(100, 20);
            this.ToLabel.Name = "ToLabel";
            this.ToLabel.Size = new System.Drawing.Size(100, 20);
            this.ToLabel.TabIndex = 3;
            this.ToLabel.Text = "To Address";
            this.ToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MessageLabel
            // 
            this.MessageLabel.AutoSize = true;
            this.MessageLabel.Location = new System.Drawing.Point(20, 230);
            this.MessageLabel.MinimumSize = new System.Drawing.Size(100, 20);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(100, 20);
            this.MessageLabel.TabIndex = 4;
            this.MessageLabel.Text = "Message";
            this.MessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Email_SendButton
            // 
            this.Email_SendButton.AutoSize = true;
            this.Email_SendButton.BackColor = System.Drawing.Color.White;
            this.Email_SendButton.Location = new System.Drawing.Point(140, 300);
            this.Email_SendButton.MinimumSize = new System.Drawing.Size(75, 20);
            this.Email_SendButton.Name = "Email_SendButton";
            this.Email_SendButton.Size = new System.Drawing.Size(75, 20);
            this.Email_SendButton.TabIndex = 16;
            this.Email_SendButton.Text = "Send";
            this.Email_SendButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Email_SendButton.Click += new System.EventHandler(this.Email_SendButton_Click);
            // 
            // Email_CancelButton
            // 
            this.Email_CancelButton.AutoSize = true;
            this.Email_CancelButton.BackColor = System.Drawing.Color.White;
            this.Email_CancelButton.Location = new System.Drawing.Point(235, 300);
            this.Email_CancelButton.MinimumSize = new System.Drawing.Size(75, 20);
            this.Email_CancelButton.Name = "Email_CancelButton";
            this.Email_CancelButton.Size = new System.Drawing.Size(75, 20);
            this.Email_CancelButton.TabIndex = 17;
            this.Email_CancelButton.Text = "Cancel";
            this.Email_CancelButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Email_CancelButton.Click += new System.EventHandler(this.Email_CancelButton_Click);
            // 
            // FromTextBox
            // 
            this.FromTextBox.BackColor = System.Drawing.Color.White;
            this.FromTextBox.Location = new System.Drawing.Point(140, 170);
            this.FromTextBox.Name = "FromTextBox";
            this.FromTextBox.Size = new System.Drawing.Size(170, 20);
            this.FromTextBox.TabIndex = 11;
            // 
            // ToTextBox
            // 
            this.ToTextBox.BackColor = System.Drawing.Color.White;
            this.ToTextBox.Location = new System.Drawing.Point(140, 200);
            this.ToTextBox.Name = "ToTextBox";
            this.ToTextBox.Size = new System.Drawing.Size(170, 20);
            this.ToTextBox.TabIndex = 12;
            // 
            // ServerNameLabel
            // 
            this.ServerNameLabel.AutoSize = true;
            this.ServerNameLabel.Location = new System.Drawing.Point(20, 40);
            this.ServerNameLabel.MinimumSize = new System.Drawing.Size(100, 20);
            this.ServerNameLabel.Name = "ServerNameLabel";
            this.ServerNameLabel.Size = new System.Drawing.Size(100, 20);
            this.ServerNameLabel.TabIndex = 10;
            this.ServerNameLabel.Text = "SMTP Server Name";
            this.ServerNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ServerPortLabel
            // 
            this.ServerPortLabel.AutoSize = true;
            this.ServerPortLabel.Location = new System.Drawing.Point(20, 70);
            this.ServerPortLabel.MinimumSize = new System.Drawing.Size(100, 20);
            this.ServerPortLabel.Name = "ServerPortLabel";
            this.ServerPortLabel.Size = new System.Drawing.Size(100, 20);
            this.ServerPortLabel.TabIndex = 11;
            this.ServerPortLabel.Text = "SMTP Port Number";
            this.ServerPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserNameLabel
            // 
            this.UserNameLabel.AutoSize = true;
            this.UserNameLabel.Location = new System.Drawing.Point(20, 100);
            this.UserNameLabel.MinimumSize = new System.Drawing.Size(100, 20);
            this.UserNameLabel.Name = "UserNameLabel";
            this.UserNameLabel.Size = new System.Drawing.Size(100, 20);
            this.UserNameLabel.TabIndex = 12;
            this.UserNameLabel.Text = "User Name";
            this.UserNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Location = new System.Drawing.Point(20, 130);
            this.PasswordLabel.MinimumSize = new System.Drawing.Size(100, 20);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(100, 20);
            this.PasswordLabel.TabIndex = 13;
            this.PasswordLabel.Text = "Password";
            this.PasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ServerNameTxtBox
            // 
            this.ServerNameTxtBox.BackColor = System.Drawing.Color.White;
            this.ServerNameTxtBox.ForeColor = System.Drawing.Color.Black;
            this.ServerNameTxtBox.Location = new System.Drawing.Point(140, 40);
            this.ServerNameTxtBox.Name = "ServerNameTxtBox";
            this.ServerNameTxtBox.Size = new System.Drawing.Size(170, 20);
            this.ServerNameTxtBox.TabIndex = 7;
            // 
            // ServerPortTxtBox
            // 
            this.ServerPortTxtBox.BackColor = System.Drawing.Color.White;
            this.ServerPortTxtBox.ForeColor = System.Drawing.Color.Black;
            this.ServerPortTxtBox.Location = new System.Drawing.Point(140, 70);
            this.ServerPortTxtBox.Name = "ServerPortTxtBox";
            this.ServerPortTxtBox.Size = new System.Drawing.Size(170, 20);
            this.ServerPortTxtBox.TabIndex = 8;
            // 
            // UserNameTxtBox
            // 
            this.UserNameTxtBox.BackColor = System.Drawing.Color.White;
            this.UserNameTxtBox.ForeColor = System.Drawing.Color.Black;
            this.UserNameTxtBox.Location = new System.Drawing.Point(140, 100);
            this.UserNameTxtBox.Name = "UserNameTxtBox";
            this.UserNameTxtBox.Size = new System.Drawing.Size(170, 20);
            this.UserNameTxtBox.TabIndex = 9;
            // 
            // PasswordTxtBox
            // 
            this.PasswordTxtBox.BackColor = System.Drawing.Color.White;
            this.PasswordTxtBox.ForeColor = System.Drawing.Color.Black;
            this.PasswordTxtBox.Location = new System.Drawing.Point(140, 130);
            this.PasswordTxtBox.Name = "PasswordTxtBox";
            this.PasswordTxtBox.Size = new System.Drawing.Size(170, 20);
            this.PasswordTxtBox.TabIndex = 10;
            this.PasswordTxtBox.UseSystemPasswordChar = true;
            // 
            // MessageTextBox
            // 
            this.MessageTextBox.BackColor = System.Drawing.Color.White;
            this.MessageTextBox.ForeColor = System.Drawing.Color.Black;
            this.MessageTextBox.Location = new System.Drawing.Point(140, 230);
            this.MessageTextBox.Multiline = true;
            this.MessageTextBox.Name = "MessageTextBox";
            this.MessageTextBox.Size = new System.Drawing.Size(170, 20);
            this.MessageTextBox.TabIndex = 13;
            // 
            // BrowseButtonLab
            // 
            this.BrowseButtonLab.AutoSize = true;
            this.BrowseButtonLab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BrowseButtonLab.Location = new System.Drawing.Point(140, 260);
            this.BrowseButtonLab.MinimumSize = new System.Drawing.Size(170, 20);
            this.BrowseButtonLab.Name = "BrowseButtonLab";
            this.BrowseButtonLab.Size = new System.Drawing.Size(170, 20);
            this.BrowseButtonLab.TabIndex = 15;
            this.BrowseButtonLab.Text = "Click to attach a file";
            this.BrowseButtonLab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BrowseButtonLab.Click += new System.EventHandler(this.BrowseButtonLab_Click);
            // 
            // AttachmentListTable
            // 
            this.AttachmentListTable.ColumnCount = 2;
            this.AttachmentListTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 87.93104F));
            this.AttachmentListTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.06897F));
            this.AttachmentListTable.Location = new System.Drawing.Point(20, 290);
            this.AttachmentListTable.Name = "AttachmentListTable";
            this.AttachmentListTable.RowCount = 1;
            this.AttachmentListTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.AttachmentListTable.Size = new System.Drawing.Size(290, 0);
            this.AttachmentListTable.TabIndex = 22;
            // 
            // AttachmentOpenDialog
            // 
            this.AttachmentOpenDialog.FileName = "Attached File Name";
            // 
            // EmailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(350, 340);
            this.Controls.Add(this.AttachmentListTable);
            this.Controls.Add(this.BrowseButtonLab);
            this.Controls.Add(this.MessageTextBox);
            this.Controls.Add(this.PasswordTxtBox);
            this.Controls.Add(this.UserNameTxtBox);
            this.Controls.Add(this.ServerPortTxtBox);
            this.Controls.Add(this.ServerNameTxtBox);
            this.Controls.Add(this.PasswordLabel);
            this.Controls.Add(this.UserNameLabel);
            this.Controls.Add(this.ServerPortLabel);
            this.Controls.Add(this.ServerNameLabel);
            this.Controls.Add(this.ToTextBox);
            this.Controls.Add(this.FromTextBox);
            this.Controls.Add(this.Email_CancelButton);
            this.Controls.Add(this.Email_SendButton);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.ToLabel);
            this.Controls.Add(this.FromLabel);
            this.Controls.Add(this.EmailFooterPanel);
            this.Controls.Add(this.EmailHeaderPanel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EmailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Email Settings";
            this.EmailHeaderPanel.ResumeLayout(false);
            this.EmailHeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClosePicBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        //Click event for Send Button
        private void Email_SendButton_Click(System.Object sender, System.EventArgs e)
        {
            // When all four server fields are empty, one combined prompt appears. Otherwise the
            // fields are checked one at a time and the first empty one is named. Only null or
            // empty counts, so whitespace passes, and the message body is never checked.
            if (string.IsNullOrEmpty(this.ServerNameTxtBox.Text) && string.IsNullOrEmpty(this.ServerPortTxtBox.Text) && string.IsNullOrEmpty(this.UserNameTxtBox.Text) && string.IsNullOrEmpty(this.PasswordTxtBox.Text))
            {
                MessageBox.Show("Enter the Mail Server Details");
            }
            //Check if the Mail server name is empty
            else if (string.IsNullOrEmpty(this.ServerNameTxtBox.Text))
            {
                MessageBox.Show("Enter the Mail Server Name");
            }
            //Check if the Mail server port is empty
            else if (string.IsNullOrEmpty(this.ServerPortTxtBox.Text))
            {
                MessageBox.Show("Enter the Mail Server Port Number");
            }
            //Check if the Mail server user is empty
            else if (string.IsNullOrEmpty(this.UserNameTxtBox.Text))
            {
                MessageBox.Show("Enter the Mail Server Username");
            }
            //Check if the Mail server password is empty
            else if (string.IsNullOrEmpty(this.PasswordTxtBox.Text))
            {
                MessageBox.Show("Enter the Mail Server Password");
            }
            //Check if the From Address field is empty
            else if (string.IsNullOrEmpty(this.FromTextBox.Text))
            {
                MessageBox.Show("Enter the sender E-Mail Address");
            }
            //Check if the To Address field is empty
            else if (string.IsNullOrEmpty(this.ToTextBox.Text))
            {
                MessageBox.Show("Enter the receiver E-Mail Address");
            }
            //Send the mail
            else
            {
                //if the Mail is sent without attachment call SendMail
                //if the Mail is sent with attachment call SendMailwithAttachments
                string sendFrom = this.FromTextBox.Text;
                string sendTo = this.ToTextBox.Text;
                string sendMessage = this.MessageTextBox.Text;
                // Every mail goes out with this fixed subject.
                string sendSubject = "Sharepoint server running status";
                this.serverName = this.ServerNameTxtBox.Text;
                this.serverPort = this.ServerPortTxtBox.Text;
                this.userName = this.UserNameTxtBox.Text;
                this.passWord = this.PasswordTxtBox.Text;
                bool statusFlag = false;
                ArrayList attachArray = new ArrayList();
                // Each attachment row holds a Label and a PictureBox. The exact-type test keeps
                // only the Labels, and their Tag, the file's path, is what gets attached.
                foreach (Control tableControl in this.AttachmentListTable.Controls)
                {

                    if (tableControl.GetType() == typeof(Label))
                    {
                        attachArray.Add(tableControl.Tag.ToString());
                    }
                }
                // Any table Label at all selects the attachment path. With none, the plain send is
                // used.
                if (attachArray.Count > 0)
                {
                    statusFlag = SendMailWithAttachments(sendFrom, sendTo, sendSubject, sendMessage, serverName, serverPort, userName, passWord, attachArray);
                }
                else
                {
                    statusFlag = SendMail(sendFrom, sendTo, sendSubject, sendMessage, serverName, serverPort, userName, passWord);
                }
                // Only a true result from the send method closes the form. On false the dialog
                // stays open with every field kept, so the user can retry.
                if (statusFlag != false)
                {
                    MessageBox.Show("Mail Sent Successfully");
                    emailStatusFlag = true;
                    Close();
                }
                else
                {
                    MessageBox.Show("Error in sending Mail");
                }
            }
        }


        //Click event for Cancel Button
        private void Email_CancelButton_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        //Clcik event for Browse Button
        private void BrowseButtonLab_Click(System.Object sender, System.EventArgs e)
        {
            // RowCount starts at 1 and each AddEmailRow adds one, so after five attachments it is
            // 6 and this check refuses more. Each removal lowers RowCount by one and frees a slot.
            if (this.AttachmentListTable.RowCount > 5)
            {
                MessageBox.Show("Maximum Attachment allowed is 5");
            }
            else
            {
                if (AttachmentOpenDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Multiselect is left at its default of false, so FileNames holds one path
                        // and the loop below runs once.
                        string[] attachment = AttachmentOpenDialog.FileNames;
                        ArrayList attachArray = new ArrayList();

                        attachArray.AddRange(attachment);

                        foreach (string attach1 in attachArray)
                        {

                            AddEmailRow(attachArray);
                        }
                    }
                    catch (Exception )
                    {
                        // Covers any exception thrown while the row is built. The dialog stays
                        // usable afterwards.
                        MessageBox.Show("Error in attaching file");
                    }
                }
            }
        }
        //called when a file is attached and the attachment list is to be updated.
        private void AddEmailRow(System.Collections.ArrayList emailArrayList)
        {
           // Only the first entry of the list is read. GetFileName turns a path such as
           // C:\docs\report.pdf into report.pdf, which becomes the visible text, while the full
           // path goes into Tag for Email_SendButton_Click.
           string    attachPath = emailArrayList[0].ToString();
            string attachName = System.IO.Path.GetFileName(attachPath);
            // The new row's index equals the current RowCount. On the first attachment that is 1,
            // so row 0 from the designer stays empty.
            int currentAttachCount = AttachmentListTable.RowCount;

            // A fixed 20-pixel row, matching the 20 pixels by which the table and form grow below.
            AttachmentListTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
            Label lbText = new System.Windows.Forms.Label();
            lbText.Text = attachName;
            lbText.Tag = attachPath;
            lbText.ForeColor = Color.FromArgb(6, 70, 134);
            lbText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbText.AutoSize = true;
            lbText.Dock = DockStyle.Fill;
            lbText.Width = 20;
            lbText.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lbText.Height = 19;
            lbText.Margin = new Padding(0);
            lbText.Top = 19;
            AttachmentListTable.Controls.Add(lbText, 0, currentAttachCount);


            PictureBox pb = new PictureBox();
            pb.Name = "pictureBox1";
            pb.Size = new System.Drawing.Size(24, 21);
            pb.TabIndex = 52;
            pb.TabStop = false;
            pb.Width = 20;
            pb.Height = 19;
            pb.Dock = DockStyle.Fill;
            pb.Margin = new Padding(0);
            pb.Top = 19;
            // Clicking this picture box removes its own row through pb_Click.
            pb.Click += new EventHandler(pb_Click);
            AttachmentListTable.Controls.Add(pb, 1, currentAttachCount);
            AttachmentListTable.RowCount = AttachmentListTable.RowCount + 1;
            AttachmentListTable.Invalidate(true);
            AttachmentListTable.ResumeLayout(true);
            attachCount++;
            // The 20-pixel growth keeps the buttons below the list. For example, Send moves from y
            // 300 to 320 after the first attachment and to 340 after the second. pb_Click
            // subtracts the same amounts.
            int AttachPrevHeight = this.AttachmentListTable.Size.Height;
            this.AttachmentListTable.Size = new System.Drawing.Size(290, AttachPrevHeight + 20);
            int prevHeight = this.Size.Height;
            this.Size = new System.Drawing.Size(350, prevHeight + 20);
            int tempY = Email_SendButton.Location.Y;
            this.Email_SendButton.Location = new System.Drawing.Point(140, tempY + 20);
            tempY = Email_CancelButton.Location.Y;
            this.Email_CancelButton.Location = new System.Drawing.Point(235, tempY + 20);



        }
        private void pb_Click(object sender, EventArgs e)
        {
            // The row is read from the clicked picture box itself, so it stays correct after
            // earlier removals have shifted rows up.
            int currentRow = AttachmentListTable.GetRow((PictureBox)sender);
            RemoveRow(AttachmentListTable, currentRow);
            int AttachPrevHeight = this.AttachmentListTable.Size.Height;
            this.AttachmentListTable.Size = new System.Drawing.Size(290, AttachPrevHeight - 20);
            int prevHeight = this.Size.Height;
            this.Size = new System.Drawing.Size(350, prevHeight - 20);
            int tempY = Email_SendButton.Location.Y;
            this.Email_SendButton.Location = new System.Drawing.Point(140, tempY - 20);
            tempY = Email_CancelButton.Location.Y;
            this.Email_CancelButton.Location = new System.Drawing.Point(235, tempY - 20);
        }
        private void RemoveRow(TableLayoutPanel tableLayoutPanel, int rowNumber)
        {
            // Layout is suspended while controls are removed and re-rowed, so the table lays out
            // once at the end.
            this.AttachmentListTable.SuspendLayout();

            Control control = null;
            // Removes every control in the given row, one per column: the name Label and the
            // remove PictureBox.
            for (int columnIndex = 0; columnIndex < AttachmentListTable.ColumnCount;
                columnIndex++)
            {
                control = this.AttachmentListTable.GetControlFromPosition(columnIndex,
                    rowNumber);

                if (control != null)
                {
                     this.AttachmentListTable.Controls.Remove(control);
                }
            }

            // Moves each control below the removed row up by one to close the gap. For example,
            // removing row 2 of rows 1 to 4 puts the old rows 3 and 4 at 2 and 3. The matching
            // 20-pixel resize is done by pb_Click.
            foreach (Control removecontrol in tableLayoutPanel.Controls)
            {
                int currentRow = tableLayoutPanel.GetRow(removecontrol);

                if (currentRow > rowNumber)
                {
                    tableLayoutPanel.SetRow(removecontrol, currentRow - 1);
                }
            }

            if (this.AttachmentListTable.RowCount == 0)
            {
                    this.AttachmentListTable.Controls.Remove(AttachmentListTable);
                
            }
             // Lowering RowCount keeps it equal to the next free row index that AddEmailRow will
             // use, and to the value the five-attachment limit checks.
             if (this.AttachmentListTable.RowCount != 0)
             {
                    this.AttachmentListTable.RowCount = this.AttachmentListTable.RowCount - 1;
             }
            this.AttachmentListTable.Refresh();
            this.AttachmentListTable.ResumeLayout(true);
            this.AttachmentListTable.PerformLayout();

        }
        
        //Send Mail
        public bool SendMail(string sendFrom, string sendTo, string sendSubject, string sendMessage, string serverName, string serverPort, string userName, string passWord)
        {
            try
            {
                // The host comes from the caller. The port is set only inside the null check
                // below.
                SmtpClient smtp = new SmtpClient(serverName);
                MailMessage msg = new MailMessage(sendFrom, sendTo, sendSubject, sendMessage);
                //Add user name and password credentials to send mail throuh mail server.
                smtp.Credentials = new NetworkCredential(userName, passWord);
                //Port number is used to send mail to respective port
                if (serverPort != null)
                {
                    // A port that is not numeric makes Convert.ToInt32 throw a FormatException. A
                    // value outside 1 to 65535 makes the Port setter throw. Either exception lands
                    // in the catch below and returns false.
                    smtp.Port = Convert.ToInt32(serverPort);
                    //EnableSsl is true so the connection is encrypted and the server certificate is checked.
                    smtp.EnableSsl = true; 
                    smtp.Send(msg);
                }
                return true;
                
            }
            catch (System.Exception )
            {
                // Any failure while building or sending the message ends here. The caller sees
                // false and keeps the form open.
                MessageBox.Show("Error in Sending Mail");
                return false;
            }




        }
        public bool SendMailWithAttachments(string sendFrom, string sendTo, string sendSubject, string sendMessage, string serverName, string serverPort, string userName, string passWord, ArrayList attachments)
        {
            try
            {
                SmtpClient smtp = new SmtpClient(serverName);
                MailMessage msg = new MailMessage(sendFrom, sendTo, sendSubject, sendMessage);
                // Writes the attachment count to the debug output only, with no effect on the
                // send.
                Debug.WriteLine("attachment Count" + attachments.Count);
                foreach (string attachFile in attachments)
                {
                    // Each path comes from a table Label's Tag. A path that cannot be opened
                    // throws here, and the catch below returns false before anything is sent.
                    Attachment fileAttach = new System.Net.Mail.Attachment(attachFile);
                    msg.Attachments.Add(fileAttach);
                }
                //Add user name and password credentials to send mail throuh mail server.
                smtp.Credentials = new NetworkCredential(userName, passWord);
                //Port number is used to send mail to respective port
                if (serverPort != null)
                {
                    smtp.Port = Convert.ToInt32(serverPort);
                    //EnableSsl is true so the connection is encrypted and the server certificate is checked.
                    smtp.EnableSsl = true; 
                    smtp.Send(msg);
                }
                return true;
            }
            catch (System.Exception)
            {
                MessageBox.Show("Error in Sending Mail");
                return false;
            }



        }


        /// <summary>
        /// Closes the dialog in the same way as Cancel, leaving emailStatusFlag false.
        /// </summary>
        private void ClosePicBox_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
