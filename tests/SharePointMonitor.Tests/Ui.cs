using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SharePointMonitor.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: the message loop is pumped with DoEvents, private
    /// members are reached by reflection, and every message box that opens is read and closed.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public static readonly string SettingsFile = Application.StartupPath + "\\sd.sdf";
        /// <summary>The folder of the host files that the WMI stand-in serves (WMI_HOSTS).</summary>
        public static readonly string Hosts = Path.Combine(Path.GetTempPath(), "wmi-hosts-" + Guid.NewGuid().ToString("N"));
        static readonly List<string> messages = new List<string>();
        static System.Threading.Timer closer;

        static Ui()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            closer = new System.Threading.Timer(_ => { try { CloseMessageBoxes(); } catch (Exception e) { Console.Error.WriteLine(e); } }, null, 100, 100);
            Directory.CreateDirectory(Hosts);
            Environment.SetEnvironmentVariable("WMI_HOSTS", Hosts);
        }

        /// <summary>The texts of the message boxes closed since the last call.</summary>
        public static List<string> TakeMessages()
        {
            lock (messages)
            {
                List<string> taken = new List<string>(messages);
                messages.Clear();
                return taken;
            }
        }

        static void CloseMessageBoxes()
        {
            Form[] open;
            try
            {
                open = new Form[Application.OpenForms.Count];
                ((System.Collections.ICollection)Application.OpenForms).CopyTo(open, 0);
            }
            catch (Exception)
            {
                return;
            }
            foreach (Form box in open)
            {
                string text = box is customMessageBox ? ((customMessageBox)box).messageTextBox.Text
                    : box.GetType().Name == "MessageBoxForm" ? (string)Get(box, "msgbox_text") : null;
                if (text == null || !box.Visible || box.Tag != null)
                    continue;
                box.Tag = "closing";
                lock (messages)
                    messages.Add(text);
                box.BeginInvoke((MethodInvoker)box.Close);
            }
        }

        public static object Get(object o, string name)
        {
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Get(o, name);
        }

        public static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        /// <summary>Serves a site on a free local port, each request answered by the action.</summary>
        public static HttpListener Serve(out string site, Action<HttpListenerContext> answer)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            site = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(site);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                        answer(listener.GetContext());
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        /// <summary>The number of handlers on a control's Paint event.</summary>
        public static int PaintHandlers(Control control)
        {
            FieldInfo key = typeof(Control).GetField("PaintEvent", Any) ?? typeof(Control).GetField("EventPaint", Any);
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", Any).GetValue(control);
            Delegate handlers = events[key.GetValue(null)];
            return handlers == null ? 0 : handlers.GetInvocationList().Length;
        }

        /// <summary>Writes the host file of a host with these namespaces (root\cimv2 first).</summary>
        public static void Host(string name, string user, string password, string cimv2, string iis = null, string registry = null)
        {
            File.WriteAllText(Path.Combine(Hosts, name + ".xml"), "<host user='" + user + "' password='" + password + "'>"
                + "<namespace name='root\\cimv2'>" + cimv2 + "</namespace>"
                + (iis == null ? "" : "<namespace name='root\\MicrosoftIIsv2'>" + iis + "</namespace>")
                + (registry == null ? "" : "<namespace name='root\\default'>" + registry + "</namespace>") + "</host>");
        }

        public static string Text(MainForm1 form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        /// <summary>Starts the program, fills the settings panel as a user would and presses Connect.</summary>
        public static MainForm1 Connect(string server, string user = "", string password = "", Action<MainForm1> fill = null)
        {
            MainForm1 form = Start();
            Pump(() => Get<Panel>(form, "SettingsBackPanel").Visible);
            Get<TextBox>(form, "ServerNameTxtBox").Text = server;
            Get<TextBox>(form, "UserNameTxtBox").Text = user;
            Get<TextBox>(form, "PasswordTxtBox").Text = password;
            if (fill != null)
                fill(form);
            Call(form, "ConnectLabel_Click", form, EventArgs.Empty);
            Pump(() => Text(form, "StatusLabel").StartsWith("Connection "));
            return form;
        }

        /// <summary>Opens the main window as Program.Main does, with the statics of an earlier one cleared.</summary>
        public static MainForm1 Start()
        {
            MainForm1.firstConnectionStatus = MainForm1.newConnectionStatus = MainForm1.refreshFlag = MainForm1.updateTimerStatus = false;
            MainForm1 form = new MainForm1();
            form.Show();
            return form;
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                if (until())
                    return true;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return until();
        }

        /// <summary>Waits for the form's worker threads, which call back into it, then closes it.</summary>
        public static void Close(MainForm1 form, bool keepSettings = false)
        {
            Pump(() => !Running(form.ConnectThread) && !Running(form.RefreshThread), 30000);
            form.Close();
            form.Dispose();
            if (!keepSettings)
                File.Delete(SettingsFile);
        }

        static bool Running(Thread thread)
        {
            return thread != null && thread.IsAlive;
        }
    }
}
