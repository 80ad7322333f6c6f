/*
 * Drives the administration screen through a real form. Each test starts with no saved
 * configuration and may write one first. Its steps then run on a dedicated STA thread through
 * OnScreen, which records the text of every message box and closes it. Controls are looked up by
 * name and buttons are pressed with PerformClick, so the tests depend on the control's designer
 * names. The configuration file is shared, so the constructor and Dispose delete it around every
 * test and the assembly turns off parallel runs. Mail is checked against a local netDumbster
 * server, or against a port where nothing listens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using netDumbster.smtp;
using Xunit;

// The tests share the data folder
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvneRa.Admin.Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test and disposes it afterwards, so the constructor
    /// and Dispose act as per-test setup and teardown.
    /// </summary>
    public class EvneRaUserControlTests : IDisposable
    {
        /// <summary>
        /// This is the message the tests expect whenever a save gets past field validation and
        /// reaches the licence check.
        /// </summary>
        private const string LicenceMessage = "Please licence your plugin with a valid licence before attempting configuration";
        /// <summary>
        /// This is the same CommonApplicationData folder that ReportingService reads configs.txt
        /// from, so a configuration written here reaches the report engine.
        /// </summary>
        private static readonly string reportsFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "/Ixrivo/Reports";
        private static readonly string configsPath = reportsFolder + "/configs.txt";

        public EvneRaUserControlTests()
        {
            // CreateDirectory does nothing if the folder already exists, so running it every time
            // is harmless.
            Directory.CreateDirectory(reportsFolder);
            // Deleting any file left by an earlier run makes every test start with no saved
            // configuration, unless it calls WriteConfigs itself.
            File.Delete(configsPath);
        }

        public void Dispose()
        {
            // Removing the file again keeps a test's configuration from leaking into the next
            // test.
            File.Delete(configsPath);
        }

        /// <summary>
        /// The passwords in the saved file are stored through the control's own encoding, so the
        /// two password assertions below also check that opening decodes them back.
        /// </summary>
        [Fact]
        public void OpenFillsEveryFieldFromTheSavedConfiguration()
        {
            WriteConfigs();
            OnScreen((screen, messages) =>
            {
                Assert.Equal("vms.example.local", Find<TextBox>(screen, "serverTextBox").Text);
                Assert.Equal("Basic Authentication", Find<ComboBox>(screen, "authTypeComboBox").SelectedItem);
                Assert.Equal("vmsadmin", Find<TextBox>(screen, "usernameTextBox").Text);
                Assert.Equal("vms secret", Find<TextBox>(screen, "passwordTextBox").Text);
                Assert.Equal("reports@example.local", Find<TextBox>(screen, "fromAddressTextBox").Text);
                Assert.Equal("admin@example.local", Find<TextBox>(screen, "toAddressTextBox").Text);
                Assert.Equal("VMS reports", Find<TextBox>(screen, "subjectTextBox").Text);
                Assert.Equal("SSL", Find<ComboBox>(screen, "securityComboBox").SelectedItem);
                Assert.Equal("smtp.example.local", Find<TextBox>(screen, "textBoxSmtpHost").Text);
                Assert.Equal("587", Find<TextBox>(screen, "textBoxSmtpPort").Text);
                Assert.Equal("mailer", Find<TextBox>(screen, "textBoxSmtpUsername").Text);
                Assert.Equal("smtp secret", Find<TextBox>(screen, "textBoxSmtpPassword").Text);

                // Both reports are listed and the first one is shown with its filters
                Assert.Equal(new[] { "Errors", "Audit log" }, Find<ComboBox>(screen, "comboBox1").Items.Cast<string>());
                Assert.Equal("System", Find<ComboBox>(screen, "reportTypeComboBox").SelectedItem);
                Assert.Equal("Error", Find<ComboBox>(screen, "categoryFilterComboBox").SelectedItem);
                Assert.Equal("Licensing", Find<ComboBox>(screen, "accessFilterComboBox").SelectedItem);
                Assert.Equal("Server", Find<ComboBox>(screen, "comboBoxSourceType").SelectedItem);
                Assert.Equal("Weekly", Find<ComboBox>(screen, "frequencyComboBox").SelectedItem);

                // The warning is visible as soon as the screen opens, which means the licence
                // check runs on load, before any button is pressed.
                Label warning = Find<Label>(screen, "label18");
                Assert.True(warning.Visible);
                Assert.Equal("Please licence Ixrivo Reports before configuration!", warning.Text);
            });
        }

        [Fact]
        public void SaveConfigurationValidatesThenStopsAtTheLicence()
        {
            OnScreen((screen, messages) =>
            {
                FillSettings(screen, "smtp.example.local", 25);
                // A single space counts as empty. The assertion that this is the only message
                // shows that validation stops before the licence check is reached.
                Find<TextBox>(screen, "fromAddressTextBox").Text = " ";
                Click(screen, "button1");
                Assert.Equal(new[] { "From address should have a value!" }, messages);

                Find<TextBox>(screen, "fromAddressTextBox").Text = "reports@example.local";
                Click(screen, "button1");
                // With every field valid, the licence message is the last one shown, and no file
                // is written.
                Assert.Equal(LicenceMessage, messages.Last());
                Assert.False(File.Exists(configsPath));
            });
        }

        [Fact]
        public void SendTestEmailReachesTheSmtpServer()
        {
            // WithRandomPort avoids clashing with any server already bound on the loopback
            // address.
            using (SimpleSmtpServer server = Configuration.Configure().WithAddress(IPAddress.Loopback).WithRandomPort().Build())
            {
                OnScreen((screen, messages) =>
                {
                    FillSettings(screen, "127.0.0.1", server.Configuration.Port);
                    // The save is expected to stop at the licence check. The test email is still
                    // sent from the field values, and its success box must be the last message.
                    Click(screen, "button1");
                    Click(screen, "button4");
                    Assert.Equal("Test email successfully sent!", messages.Last());
                });
                SmtpMessage mail = Assert.Single(server.ReceivedEmail);
                Assert.Equal("reports@example.local", mail.FromAddress.Address);
                Assert.Equal("admin@example.local", Assert.Single(mail.ToAddresses).Address);
                Assert.Equal("VMS reports", mail.Subject);
                Assert.Contains("This is the test email.", mail.MessageParts[0].BodyData);
            }
        }

        [Fact]
        public void SendTestEmailWhereNothingListensSaysSo()
        {
            // Port 0 asks the operating system for a free port. Stopping the listener leaves that
            // port closed, so the SMTP connection is refused.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            OnScreen((screen, messages) =>
            {
                FillSettings(screen, "127.0.0.1", closedPort);
                Click(screen, "button1");
                Click(screen, "button4");
                Assert.StartsWith("Could not send mail message!", messages.Last());
            });
        }

        [Fact]
        public void NewReportSwitchesTheFilterListsWithTheReportType()
        {
            OnScreen((screen, messages) =>
            {
                // A new report defaults to the title "New Report" and the Audit type, and its
                // filter lists are the access ones.
                Click(screen, "button3");
                ComboBox reports = Find<ComboBox>(screen, "comboBox1");
                Assert.Equal("New Report", reports.SelectedItem);
                Assert.Equal("New Report", Find<TextBox>(screen, "reportTitleTextBox").Text);
                Assert.True(Find<Panel>(screen, "panel1").Visible);

                ComboBox reportType = Find<ComboBox>(screen, "reportTypeComboBox");
                ComboBox category = Find<ComboBox>(screen, "categoryFilterComboBox");
                ComboBox access = Find<ComboBox>(screen, "accessFilterComboBox");
                Assert.Equal("Audit", reportType.SelectedItem);
                Assert.Equal("Filter by access:", Find<Label>(screen, "labelFilter2").Text);
                Assert.Contains("Granted", access.Items.Cast<string>());

                // Setting SelectedItem fires the type change, which relabels the filters and fills
                // the System lists.
                reportType.SelectedItem = "System";
                Assert.Equal("Filter by severity:", Find<Label>(screen, "labelFilter1").Text);
                Assert.Contains("Error", category.Items.Cast<string>());
                Assert.Contains("Licensing", access.Items.Cast<string>());
                Assert.Contains("Recorder", Find<ComboBox>(screen, "comboBoxSourceType").Items.Cast<string>());

                // Rules reports hide the first filter, and the second list offers only "All".
                reportType.SelectedItem = "Rules";
                Assert.False(Find<Label>(screen, "labelFilter1").Visible);
                Assert.False(category.Visible);
                Assert.Equal(new[] { "All" }, access.Items.Cast<string>());
            });
        }

        [Fact]
        public void SaveReportListsTheEditedTitleThenStopsAtTheLicence()
        {
            OnScreen((screen, messages) =>
            {
                Click(screen, "button3");
                Find<TextBox>(screen, "reportTitleTextBox").Text = "Weekly audit";
                Click(screen, "button8");
                Assert.Equal(new[] { "Weekly audit" }, Find<ComboBox>(screen, "comboBox1").Items.Cast<string>());
                Assert.Equal(new[] { LicenceMessage }, messages);
            });
        }

        [Fact]
        public void SaveAndSendTestReportStartsNoEngineWithoutALicence()
        {
            OnScreen((screen, messages) =>
            {
                FillSettings(screen, "smtp.example.local", 25);
                Click(screen, "button3");
                // Without a licence, the expected single message shows that the save and send
                // stops before writing configs.txt, so the report engine is given nothing to run.
                Click(screen, "button2");
                Assert.StartsWith(LicenceMessage, Assert.Single(messages));
                Assert.False(File.Exists(configsPath));
            });
        }

        [Fact]
        public void DeleteReportRemovesTheSelectedReport()
        {
            WriteConfigs();
            OnScreen((screen, messages) =>
            {
                ComboBox reports = Find<ComboBox>(screen, "comboBox1");
                // Index 1 is "Audit log", the second report in WriteConfigs, so only "Errors"
                // should remain.
                reports.SelectedIndex = 1;
                Click(screen, "button5");
                Assert.Equal(new[] { "Errors" }, reports.Items.Cast<string>());
            });
        }

        [Fact]
        public void LogoShowsAnImageAndRefusesOtherBytes()
        {
            // An 8 by 4 bitmap is saved as PNG so the background image size can be matched
            // exactly.
            MemoryStream png = new MemoryStream();
            using (Bitmap bitmap = new Bitmap(8, 4))
            {
                bitmap.Save(png, ImageFormat.Png);
            }
            OnScreen((screen, messages) =>
            {
                screen.LogoBytes = png.ToArray();
                Assert.Equal(new Size(8, 4), Find<Panel>(screen, "panel2").BackgroundImage.Size);

                // Three arbitrary bytes are not an image. The assertion that exactly one message
                // appears shows the setter reports the failure instead of throwing.
                screen.LogoBytes = new byte[] { 1, 2, 3 };
                Assert.StartsWith("Invalid logo image contents!", Assert.Single(messages));
            });
        }

        [Fact]
        public void TestMilestoneConnectionRunsTheReportEngine()
        {
            WriteConfigs();
            OnScreen((screen, messages) =>
            {
                TextBox server = Find<TextBox>(screen, "serverTextBox");
                server.Text = "";
                Click(screen, "button7");
                // An empty server address is refused before any engine is run.
                Assert.Equal(new[] { "Please enter a Milestone Management Server address" }, messages);

                server.Text = "vms.example.local";
                Click(screen, "button7");
                Assert.Contains("vms.example.local", messages.Last());
                Assert.Contains("vmsadmin", messages.Last());
            });
        }

        /// <summary>
        /// Write a saved configuration with two reports
        /// </summary>
        private static void WriteConfigs()
        {
            File.WriteAllLines(configsPath, new[] {
                "vms.example.local", "Basic Authentication", "vmsadmin", EvneRaUserControl.WeakEncryptPassword("vms secret"),
                "reports@example.local", "admin@example.local", "VMS reports", "SSL",
                "smtp.example.local", "587", "mailer", EvneRaUserControl.WeakEncryptPassword("smtp secret"),
                "Errors", "System", "Error", "Licensing", "Server", "Weekly",
                "Audit log", "Audit", "Export", "Denied", "Camera", "Daily" });
        }

        /// <summary>
        /// Fill the server and email settings
        /// </summary>
        private static void FillSettings(EvneRaUserControl screen, string smtpHost, int smtpPort)
        {
            Find<TextBox>(screen, "serverTextBox").Text = "vms.example.local";
            // Index 0 is whichever authentication type the combo lists first.
            Find<ComboBox>(screen, "authTypeComboBox").SelectedIndex = 0;
            Find<TextBox>(screen, "usernameTextBox").Text = "vmsadmin";
            Find<TextBox>(screen, "passwordTextBox").Text = "vms secret";
            Find<TextBox>(screen, "fromAddressTextBox").Text = "reports@example.local";
            Find<TextBox>(screen, "toAddressTextBox").Text = "admin@example.local";
            Find<TextBox>(screen, "subjectTextBox").Text = "VMS reports";
            Find<ComboBox>(screen, "securityComboBox").SelectedItem = "Cleartext";
            Find<TextBox>(screen, "textBoxSmtpHost").Text = smtpHost;
            Find<TextBox>(screen, "textBoxSmtpPort").Text = smtpPort.ToString();
            Find<TextBox>(screen, "textBoxSmtpUsername").Text = "mailer";
            Find<TextBox>(screen, "textBoxSmtpPassword").Text = "smtp secret";
        }

        /// <summary>
        /// Controls.Find with true searches nested panels too. Single throws when the name is
        /// missing or appears twice.
        /// </summary>
        private static T Find<T>(Control screen, string name) where T : Control
        {
            return (T)screen.Controls.Find(name, true).Single();
        }

        private static void Click(Control screen, string name)
        {
            Find<Button>(screen, name).PerformClick();
        }

        /// <summary>
        /// Show the control in a form, as the host does, on a UI thread of its own;
        /// every message box it opens is read into the list and closed
        /// </summary>
        private static void OnScreen(Action<EvneRaUserControl, List<string>> job)
        {
            // The job's exception is carried out of the UI thread here, because a throw inside the
            // thread would not fail the test.
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                List<string> messages = new List<string>();
                // A Windows Forms timer ticks on this thread, including inside a message box's
                // modal loop, so it can close boxes that the job is waiting on.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    // The boxes are found by the runtime form type name MessageBoxForm and its
                    // private field msgbox_text. If either is absent, nothing is recorded and the
                    // box stays open, blocking the job.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                try
                {
                    // Show rather than Application.Run keeps the job synchronous. Disposing the
                    // form also disposes the screen inside it.
                    using (Form form = new Form())
                    {
                        EvneRaUserControl screen = new EvneRaUserControl();
                        form.Controls.Add(screen);
                        form.Show();
                        job(screen, messages);
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
                timer.Dispose();
            });
            // WinForms controls and modal dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                // Rethrowing through ExceptionDispatchInfo keeps the original stack trace in the
                // test report.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }
    }
}
