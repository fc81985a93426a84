using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using GARSATRO.XML;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GARSATRO.Tests
{
    /// <summary>
    /// Runs the forms as the program joins them, on a UI thread of their own, and answers the
    /// modal windows that they open.
    /// </summary>
    static class Ui
    {
        // The local SFTP server that stubs/sftp-server.sh starts.
        internal const string Host = "127.0.0.1", User = "garsatro", Password = "garsatro", RemotePath = "/home/garsatro/";

        internal const string Findings = "<Zaafiyetler>"
            + "<Zaafiyet><ID>1</ID><title>Open SSH Weak</title><name>10.0.0.5:22, 10.0.0.6, 10.0.0.5:443</name></Zaafiyet>"
            + "<Zaafiyet><ID>2</ID><title>Telnet Open</title><name>10.0.0.7:23</name></Zaafiyet>"
            + "<Zaafiyet><ID>1</ID><title>Open SSH Weak</title><name>10.0.0.6:8080</name></Zaafiyet>"
            + "</Zaafiyetler>";

        // Runs body on an STA thread in a new working directory, and rethrows what it threw.
        public static void Run(Action<string> body)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    Environment.CurrentDirectory = dir;
                    body(dir);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        // Writes Settings.xml with the given port and a logo, for the splash screen to read.
        public static void WriteSettings(string port)
        {
            using (Bitmap logo = new Bitmap(8, 8))
            {
                logo.Save("logo.png", ImageFormat.Png);
            }
            File.WriteAllText("Settings.xml", "<Settings><FormHeight>300</FormHeight><FormWidth>400</FormWidth>"
                + "<FileName>logo.png</FileName><StandBy>0</StandBy><CustomerName>ACME Ltd</CustomerName>"
                + "<FontStyle>DejaVu Sans</FontStyle><FontSize>11</FontSize><Host>" + Host + "</Host>"
                + "<UserName>" + User + "</UserName><Port>" + port + "</Port><RemotePath>" + RemotePath + "</RemotePath></Settings>");
        }

        // Shows the splash screen as Program does and waits for the main window that it opens.
        public static MainForm OpenMainForm()
        {
            WriteSettings("2222");
            new SplashScreenForm().Show();
            DateTime until = DateTime.Now.AddSeconds(30);
            MainForm main;
            while ((main = Application.OpenForms.OfType<MainForm>().FirstOrDefault()) == null && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.NotNull(main);
            return main;
        }

        // Opens the main window with the test findings loaded and finding 1 selected.
        public static MainForm OpenFindings()
        {
            MainForm main = OpenMainForm();
            File.WriteAllText("findings.xml", Findings);
            main.LoadFindings("findings.xml");
            Find<DevExpress.XtraEditors.SearchLookUpEdit>(main, "Lookup_Zaafiyet").EditValue = "1";
            return main;
        }

        /// <summary>
        /// Runs act while a timer answers each window that opens: a message box is closed and its
        /// caption returned, any other form is handed to dialog and then closed.
        /// </summary>
        public static List<string> Answer(Action act, Action<Form> dialog = null)
        {
            List<string> captions = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception failure = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && seen.Add(f)).ToList())
                    {
                        try
                        {
                            if (form.GetType().Name == "MessageBoxForm")
                            {
                                captions.Add(form.Text);
                            }
                            else if (dialog != null)
                            {
                                dialog(form);
                            }
                        }
                        catch (Exception ex)
                        {
                            failure = failure ?? ex;
                        }
                        if (!form.IsDisposed && form.Visible)
                        {
                            form.Close();
                        }
                    }
                };
                timer.Start();
                act();
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
            return captions;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
