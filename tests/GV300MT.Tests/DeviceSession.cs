using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GV300MT;
using QuaroLia.Properties;
using Xunit;

// One device port and one window thread: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GV300MT.Tests
{
    /// <summary>
    /// The device stand-in on its virtual port, and the main window created as Program.Main
    /// creates it, connected to that port. Modal message boxes are answered by a timer that
    /// records their text.
    /// </summary>
    public sealed class DeviceSession : IDisposable
    {
        public const string PORT = "/dev/ttyUSB9";
        public readonly MainForm Form;
        public readonly string Root;
        public string LastMessage = "";
        public readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();
        public string FilePath;
        /// <summary>
        /// Yes or No: the button a Yes/No message box is answered with (else it is closed with OK).
        /// </summary>
        public DialogResult YesNo = DialogResult.None;
        /// <summary>
        /// Called from the timer with any other modal dialog that is open (wizard, options).
        /// </summary>
        public Action<Form> Dialog;
        private Process device;
        private System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();

        public DeviceSession() : this("--password 000000") { }

        public DeviceSession(string options)
        {
            Root = Path.GetFullPath(".");
            while (!Directory.Exists(Path.Combine(Root, "stubs")))
                Root = Path.GetDirectoryName(Root);
            device = Process.Start(new ProcessStartInfo("sh", Root + "/stubs/Device/run.sh 9 " + options) { UseShellExecute = false });
            for (int i = 0; i < 600 && !File.Exists(PORT); i++)
                Thread.Sleep(100);

            // A session that fails to start ends what it started.
            try
            {
                Program.bAutoShowConnectionSetting = false;
                Program.bAutoShowQuickSettingWizard = false;
                Program.strPassword = "000000";
                Program.COMMAND_SENDINTERVAL = 100;
                Settings.Default.HiddenPromptAfterFinished = true;
                Form = new MainForm();
                Form.Show();
                answerer.Interval = 200;
                answerer.Tick += delegate
                {
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    {
                        if (f is GVMessageBox && f.Visible)
                        {
                            LastMessage = Get<Label>(f, "LB_Message").Text;
                            Messages.Add(LastMessage);
                            if (YesNo != DialogResult.None && Get<Button>(f, "btnYes").Visible)
                                Get<Button>(f, YesNo == DialogResult.Yes ? "btnYes" : "btnNo").PerformClick();
                            else
                                f.DialogResult = DialogResult.OK;
                        }
                        else if (f.GetType().Name == "DialogForm" && f.Visible)
                        {
                            // Mono's file dialog: the file name box is its last plain ComboBox.
                            Control name = null;
                            foreach (Control c in f.Controls)
                                if (c.GetType() == typeof(ComboBox))
                                    name = c;
                            name.Text = FilePath;
                            foreach (Control c in f.Controls)
                                if (c is Button && (c.Text == "Save" || c.Text == "Open"))
                                    ((Button)c).PerformClick();
                        }
                        else if (Dialog != null && f.Modal && f.Visible)
                            Dialog(f);
                    }
                };
                answerer.Start();
                Form.OpenComPort(PORT, "115200", false);
                Assert.True(Pump(() => Program.Device_IMEI == "123456789012345"), "identity read");
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public T Get<T>(string name)
        {
            return Get<T>(Form, name);
        }

        /// <summary>
        /// Shows a page as its link in the option list does.
        /// </summary>
        public void Open(string page)
        {
            Get<TabControl>("TC_MainLayout").SelectedTab = Get<TabPage>("TP_" + page);
        }

        public void Call(string method, params object[] args)
        {
            typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
        }

        /// <summary>
        /// Runs the window's messages until the condition holds or 60 s pass.
        /// </summary>
        public bool Pump(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Runs until the queue is empty and no command is executing.
        /// </summary>
        public bool PumpIdle()
        {
            DateTime start = DateTime.Now.AddMilliseconds(500);
            Pump(() => DateTime.Now > start);
            return Pump(() => Get<System.Collections.Generic.Queue<ATCommand>>("Queue_ATCs").Count == 0 && !Get<bool>("bExecuting"));
        }

        public void Dispose()
        {
            answerer.Dispose();
            if (Form != null)
            {
                Form.Close();
                Form.Dispose();
            }
            Process.Start("kill", "-TERM " + device.Id).WaitForExit();
            device.WaitForExit(5000);
        }
    }
}
