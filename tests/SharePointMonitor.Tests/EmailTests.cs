/*
 * Sends status mail through EmailForm to a local SMTP server and counts the mails that reach its
 * maildir. Fill opens the form, fills every field and clears pending messages, so each test sees
 * only the messages from its own send. Mails counts the files in the maildir's new folder, and
 * returns 0 when that folder does not exist yet.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SharePointMonitor.Tests
{
    /// <summary>Needs the local SMTP server of stubs/smtp-server.py, named by SMTP_PORT, SMTP_USER, SMTP_PASSWORD and SMTP_MAILDIR.</summary>
    public class EmailTests
    {
        static readonly string Maildir = Environment.GetEnvironmentVariable("SMTP_MAILDIR");

        static EmailForm Fill(string port, string password)
        {
            EmailForm form = new EmailForm();
            form.Show();
            form.ServerNameTxtBox.Text = "localhost";
            form.ServerPortTxtBox.Text = port;
            form.UserNameTxtBox.Text = Environment.GetEnvironmentVariable("SMTP_USER");
            form.PasswordTxtBox.Text = password;
            Ui.Get<TextBox>(form, "FromTextBox").Text = "monitor@example.com";
            Ui.Get<TextBox>(form, "ToTextBox").Text = "admin@example.com";
            Ui.Get<TextBox>(form, "MessageTextBox").Text = "All services running";
            Ui.TakeMessages();
            return form;
        }

        static int Mails()
        {
            // A missing new folder counts as zero, so a first run can still compare counts.
            return Directory.Exists(Path.Combine(Maildir, "new")) ? Directory.GetFiles(Path.Combine(Maildir, "new")).Length : 0;
        }

        [Fact]
        public void SendDeliversTheStatusMail()
        {
            // Takes the count before sending, so the check below works even when earlier mails are
            // still in the folder.
            int before = Mails();
            EmailForm form = Fill(Environment.GetEnvironmentVariable("SMTP_PORT"), Environment.GetEnvironmentVariable("SMTP_PASSWORD"));
            Ui.Call(form, "Email_SendButton_Click", form, EventArgs.Empty);

            Assert.Equal(new[] { "Mail Sent Successfully" }, Ui.TakeMessages());
            Assert.True(form.emailStatusFlag);
            Assert.Equal(before + 1, Mails());
            // Reads the newest file by write time, which is the mail just sent.
            string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(Maildir, "new")).OrderBy(File.GetLastWriteTimeUtc).Last());
            Assert.Contains("From: monitor@example.com", mail);
            Assert.Contains("To: admin@example.com", mail);
            Assert.Contains("Subject: Sharepoint server running status", mail);
            Assert.Contains("All services running", mail);
        }

        [Fact]
        public void AttachedFilesAreSentAndRemovedOnesAreNot()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "dropped.txt"), "dropped");
            File.WriteAllText(Path.Combine(folder, "report.txt"), "report");
            EmailForm form = Fill(Environment.GetEnvironmentVariable("SMTP_PORT"), Environment.GetEnvironmentVariable("SMTP_PASSWORD"));
            // AddEmailRow takes a list of paths. Each call here adds one attachment row.
            Ui.Call(form, "AddEmailRow", new ArrayList { Path.Combine(folder, "dropped.txt") });
            Ui.Call(form, "AddEmailRow", new ArrayList { Path.Combine(folder, "report.txt") });
            TableLayoutPanel table = Ui.Get<TableLayoutPanel>(form, "AttachmentListTable");
            // The control at column 1, row 1 belongs to the first added row, dropped.txt. Sending
            // it to pb_Click takes that attachment off the list before sending.
            Ui.Call(form, "pb_Click", table.GetControlFromPosition(1, 1), EventArgs.Empty);
            Ui.Call(form, "Email_SendButton_Click", form, EventArgs.Empty);

            Assert.Equal(new[] { "Mail Sent Successfully" }, Ui.TakeMessages());
            string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(Maildir, "new")).OrderBy(File.GetLastWriteTimeUtc).Last());
            Assert.Contains("report.txt", mail);
            Assert.DoesNotContain("dropped.txt", mail);
            // The folder is deleted only after the asserts pass, so a failed run leaves its files
            // behind.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WrongPasswordOrMissingFieldSendsNothing()
        {
            int before = Mails();
            EmailForm form = Fill(Environment.GetEnvironmentVariable("SMTP_PORT"), "wrong");
            Ui.Call(form, "Email_SendButton_Click", form, EventArgs.Empty);
            // A failed login gives two messages, and their capitals differ. The status flag stays
            // false.
            Assert.Equal(new[] { "Error in Sending Mail", "Error in sending Mail" }, Ui.TakeMessages());
            Assert.False(form.emailStatusFlag);
            form.Close();

            // With an empty port, sending stops at field validation before any login is tried.
            form = Fill("", "wrong");
            Ui.Call(form, "Email_SendButton_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "Enter the Mail Server Port Number" }, Ui.TakeMessages());
            // before is compared across both attempts, so neither the failed login nor the missing
            // port may have delivered a mail.
            Assert.Equal(before, Mails());
            form.Close();
        }
    }
}
