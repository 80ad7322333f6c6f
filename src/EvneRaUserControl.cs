using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using VideoOS.Platform;
using Microsoft.Win32;
using System.Diagnostics;
using System.Timers;


namespace EvneRa.Admin
{
    public partial class EvneRaUserControl : UserControl
    {
        /// <summary>
        /// Each entry in reportList holds one report as six strings: title, type, first filter,
        /// second filter, source type and frequency. The config file and updatedItem use the same
        /// order.
        /// </summary>
        private IxrivoReportsLicenceValidator licValid = new IxrivoReportsLicenceValidator();
        private List<string[]> reportList = new List<string[]>();
        private string programDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        private List<string> comboBoxItems = new List<string>();
        private byte[] _logoBytes;
        /// <summary>
        /// Holds a working copy of the selected report's six fields. Control handlers write here,
        /// and the values reach reportList only when Array.Copy runs in saveConfiguration,
        /// button8_Click or sendTestReport_Button. It must stay six long, because every copy moves
        /// exactly 6 elements.
        /// </summary>
        private string[] updatedItem = new string[6];

        // The filter options per report type: first filter, second filter and source type
        private string[][] ruleFilters = new string[][] { new string[] { "All" }, new string[] { "All" }, new string[] { "All" } };
        /// <summary>
        /// Index 0 fills categoryFilterComboBox, 1 fills accessFilterComboBox and 2 fills
        /// comboBoxSourceType, whatever their labels say. Every list starts with "All", which the
        /// filter handlers fall back to.
        /// </summary>
        private string[][] systemFilters = new string[][] { new string[] { "All", "Error", "Warning", "Info" },new string[] { "All", "Remote recordings", "External components", "Failover", "Hardware and devices", "Licensing", "Media storage", "Notification", "Plug-ins", "Recording server communcation and management", "Shutdown", "SQL Server", "Startup", "Web server" },new string[] { "All", "Device", "Failover", "Hardware", "Recorder", "Server" } };
        /// <summary>
        /// Saved filters are restored by exact string match, so renaming or recasing an entry
        /// leaves reports saved with the old text unmatched.
        /// </summary>
        private string[][] auditFilters = new string[][] { new string[] {"All", "Bookmark","Camera","Access control command","Export","IO and events","Live","Log read","Management","Manual recording","Map Control","Map viewing","Metadata search","Playback","Print","PTZ","Save search","Search","Security", "Smart Wall Control","Unknown"}, new string[] { "All", "Granted", "Denied" }, new string[] { "All", "Access Control","Alarm cleanup","Alarm time profile","Alarms","Audit","Camera","Event retention","Export","Hot zone","Logging","Map","Microphone","PTZ Preset","Search category","Server","Speaker","Smart Wall Monitor","Unknown"} };
        
        // The internal event
        internal event EventHandler ConfigurationChangedByUser;

        public EvneRaUserControl()
        {
            // The controls must exist before UpdateConfig fills them.
            InitializeComponent();
            this.panel1.Visible = false;
            UpdateConfig();
            // Windows accepts both slash styles, so this is the same folder the config file lives
            // in.
            if(System.IO.File.Exists(programDataFolder + "/Ixrivo/Reports/Logo.jpg"))
            {
                LogoBytes = File.ReadAllBytes(programDataFolder + "/Ixrivo/Reports/Logo.jpg");
            }
            // Selecting raises SelectedIndexChanged, which loads that report into the panel.
            if(comboBox1.Items.Count > 0)
            {
                comboBox1.SelectedIndex = 0;
            }
            // Loading the config raises the TextChanged handlers that show the unsaved warning, so
            // it is hidden again here.
            label18.Visible = false;
            // This check runs last so that the licence message replaces the hidden warning.
            if (!licValid.ValidateLicence(null))
            {
                label18.Visible = true;
                label18.Text = "Please licence Ixrivo Reports before configuration!";

            }
        }
        /// <summary>
        /// Always null, and the setter discards its value, so UpdateItem sets item.Name to null.
        /// </summary>
        internal string DisplayName
        {
            get { return null; }
            set { }
        }

        internal void OnUserChange(object sender, EventArgs e)
        {
            // The event is null when nothing has subscribed.
            if (ConfigurationChangedByUser != null)
            {
                ConfigurationChangedByUser(this, new EventArgs());
            }
        }
        internal void FillContent(Item item)
        {
        }

        internal void UpdateItem(Item item)
        {
            item.Name = DisplayName;
        }

        internal void ClearContent()
        {
        }

        /// <summary>
        /// Update the component and fill it with the saved configurations
        /// </summary>
        private void UpdateConfig()
        {

            // Clear the report list first
            reportList.Clear();

            // Check if configuration file exist
            if (System.IO.File.Exists(programDataFolder + "\\Ixrivo\\Reports\\configs.txt"))
            {
                try
                {
                    // Read the configurations
                    string[] configs = File.ReadAllLines(programDataFolder + "\\Ixrivo\\Reports\\configs.txt");

                    // Fill text boxes and select items in combo boxes
                    this.serverTextBox.Text = configs[0];
                    // An item missing from the list leaves the selection as it was.
                    this.authTypeComboBox.SelectedItem = configs[1];
                    this.usernameTextBox.Text = configs[2];
                    // Text that is not Base64 throws FormatException, which ends the load in the
                    // catch below.
                    this.passwordTextBox.Text = WeakDecryptPassword(configs[3]);
                    this.fromAddressTextBox.Text = configs[4];
                    this.toAddressTextBox.Text = configs[5];
                    this.subjectTextBox.Text = configs[6];
                    this.securityComboBox.SelectedItem = configs[7];

                    this.textBoxSmtpHost.Text = configs[8];
                    this.textBoxSmtpPort.Text = configs[9];
                    this.textBoxSmtpUsername.Text = configs[10];
                    this.textBoxSmtpPassword.Text = WeakDecryptPassword(configs[11]);

                    List<string> reportConfig = new List<string>();

                    // Fill in the report configurations
                    for (int i = 0; i < configs.Length - 12; i++)
                    {
                        // Example: a 25-line file leaves 13 report lines, which make two full
                        // reports. The thirteenth line never completes a group and is dropped.
                        reportConfig.Add(configs[i + 12]);

                        // After every 6 items, add a new report
                        if (i%6 == 5)
                        {
                            reportList.Add(reportConfig.ToArray());
                            reportConfig.Clear();
                        }
                    }
                }
                catch (Exception) { }
            }

            // Update the items in the comboBox in the report section
            comboBoxItems.Clear();
            foreach (var item in reportList)
            {
                comboBoxItems.Add(item[0]);
            }
            // Save the selected index
            int selectedComboIndex = comboBox1.SelectedIndex;
            // Assigning null first forces a rebind. The list is the same instance, so assigning it
            // again alone would not refresh the items.
            comboBox1.DataSource = null;
            comboBox1.DataSource = comboBoxItems;
            // Select the already selected item before the update
            comboBox1.SelectedIndex = selectedComboIndex;
        }

        /// <summary>
        /// Encrypt the password
        /// </summary>
        /// <param name="password">Password for encryption</param>
        /// <returns>Encrypted password</returns>
        public static string WeakEncryptPassword(string password)
        {
            // Create pad
            var rnd = new Random(100);

            // The pad comes from Random with the fixed seed 100, so decoding must use the same
            // seed and byte count. Changing either makes stored passwords unreadable. The output
            // is Base64 of the XORed UTF-8 bytes: a 5-byte password gives 8 characters, and an
            // empty one gives an empty string.
            var passwordBytes = Encoding.UTF8.GetBytes(password);
            var padBytes = new byte[passwordBytes.Length];
            var xorPasswordBytes = new byte[passwordBytes.Length];

            // Create a pad for encryption
            rnd.NextBytes(padBytes);

            // Encrypt / apply pad
            for (int i = 0; i < passwordBytes.Length; i++)
                xorPasswordBytes[i] = (byte)(passwordBytes[i] ^ padBytes[i]);

            return Convert.ToBase64String(xorPasswordBytes);
        }

        /// <summary>
        /// Decrypt password
        /// </summary>
        /// <param name="xorPassword">Encrypted password for decryption</param>
        /// <returns></returns>
        public static string WeakDecryptPassword(string xorPassword)
        {
            // Invalid Base64 throws FormatException here.
            var xorPasswordBytes = Convert.FromBase64String(xorPassword);

            // Create pad
            var rnd = new Random(100);
            var passwordBytes = new byte[xorPasswordBytes.Length];
            var padBytes = new byte[xorPasswordBytes.Length];

            // Create pad
            rnd.NextBytes(padBytes);

            for (int i = 0; i < passwordBytes.Length; i++)
                passwordBytes[i] = (byte)(xorPasswordBytes[i] ^ padBytes[i]);

            // Bytes that are not valid UTF-8 decode to replacement characters instead of throwing.
            return Encoding.UTF8.GetString(passwordBytes);
        }

        /// <summary>
        /// Save the configurations in the text file in ProgramData
        /// </summary>
        /// <returns>Operation success message</returns>
        private string saveConfiguration()
        {
            // Nothing is written without a valid licence.
            if (!licValid.ValidateLicence(null))
            {
                return "Please licence your plugin with a valid licence before attempting configuration";
            }

            // This write is outside the try, so an I/O failure reaches the caller instead of
            // becoming a returned message.
            System.IO.File.WriteAllText(this.programDataFolder + "\\Ixrivo\\Reports\\licence.txt", licValid.RetrieveLicenceConfiguration());

            // Save the last report in the array
            if(reportList.Count > 0 && comboBox1.SelectedIndex >= 0 && reportList.Count >= comboBox1.SelectedIndex - 1)
            {
                // Copies into the stored array in place, so reportList keeps the same array
                // reference.
                Array.Copy(updatedItem, reportList[comboBox1.SelectedIndex], 6);
            }
            // Try saving the configurations
             try
            {
                // Save the values of the text boxes and combo boxes
                var configs = new string[] { (serverTextBox.Text), 
                    authTypeComboBox.SelectedItem.ToString(),
                    (usernameTextBox.Text), 
                    WeakEncryptPassword(passwordTextBox.Text), 
                    (fromAddressTextBox.Text), 
                    (toAddressTextBox.Text), 
                    (subjectTextBox.Text), 
                    (securityComboBox.SelectedIndex >= 0) ? securityComboBox.SelectedItem.ToString() : "Plaintext", 
                    (textBoxSmtpHost.Text),
                    (textBoxSmtpPort.Text),
                    (textBoxSmtpUsername.Text),
                    WeakEncryptPassword(textBoxSmtpPassword.Text)
                };

                // Populate the configuration list
                List<string> toWrite = new List<string>();
                // The header order must match the indices UpdateConfig reads. A null SelectedItem
                // above throws NullReferenceException, and the catch turns it into the "enter all
                // fields" message.
                toWrite.AddRange(configs);

              

                // Write the report configurations
                foreach (var item in reportList)
                {
                    // Each report adds exactly six lines. Any other length shifts every later
                    // report on reload.
                    toWrite.AddRange(item);
                }
                // Write to file
                System.IO.File.WriteAllLines(this.programDataFolder + "\\Ixrivo\\Reports\\configs.txt", toWrite);

                // sendTestReport_Button and button7_Click compare against this exact text, so
                // changing it breaks their success checks.
                return "Your configuration has been successfully saved!";
            }
            catch (Exception) // If there was a failure
            {
                return "Please enter all fields before saving!";
            }
        }

        /// <summary>
        /// Save the configuration through button event
        /// </summary>
        private void saveConfiguration_Button(object sender, EventArgs e)
        {

            // Only the email fields are validated here. The server and report fields are not
            // checked.
            if (InputValidation())
            {
                MessageBox.Show(saveConfiguration());
                label18.Visible = false;
                button4.Enabled = true; // Test email button can be used now as the configurations have been saved
            }
        }

        /// <summary>
        /// Send a test email to a given email address
        /// </summary>
        /// <param name="htmlString">HTML test message used as the body of the email</param>
        /// <param name="fromAddress">Sender email address</param>
        /// <param name="toAddress">Recipient email address</param>
        /// <param name="subject">Subject of the email</param>
        /// <param name="host">The email server address</param>
        /// <param name="port">The email server port number</param>
        /// <param name="security">The email server security setting. If true, an SSL connection is established</param>
        /// <param name="username">The username of the email service</param>
        /// <param name="password">The password for the email service</param>
        /// <returns> true if successful, false otherwise</returns>
        public static bool Email(string htmlString, string fromAddress, string toAddress, string subject, string host, int port, bool security, string username, string password)
        {
            // Declarations
            MailMessage message = new MailMessage();
            SmtpClient smtpClient = new SmtpClient();

            // Set the email message
            message.From = new MailAddress(fromAddress);
            // MailAddress throws FormatException for a malformed address. This happens before the
            // try, so that error is not wrapped.
            message.To.Add(new MailAddress(toAddress));
            message.Subject = subject;
            message.IsBodyHtml = true;
            message.Body = htmlString;

            // Setup SMTP client
            smtpClient.Port = port;
            smtpClient.Host = host;
            smtpClient.EnableSsl = security;
            smtpClient.UseDefaultCredentials = false;
            smtpClient.Credentials = new System.Net.NetworkCredential(username, password);
            smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
            // The value is in milliseconds: 30000 is 30 seconds, and Send blocks the calling
            // thread for up to that long.
            smtpClient.Timeout = 30000;

            // Failure is thrown, never returned as false, so callers must catch.
            try
            {
                // Send the email
                smtpClient.Send(message);
            }
            catch (Exception e) //if there is an error
            {
                // Return details of the error
                throw new Exception("Could not send mail message! Please verify email server details and username/password. Internal message: " + e.Message);
            }
            finally
            {
                // Release the connection and the message
                smtpClient.Dispose();
                message.Dispose();
            }
            return true;
        }

        public byte[] LogoBytes
        {
            get
            {
                return _logoBytes;
            }
            set
            {
                _logoBytes = value;
                // value must not be null, because Length is read before any check.
                if (value.Length > 0)
                {
                    try
                    {
                        // The stream stays open because GDI+ needs it for the life of the image.
                        Image image = Image.FromStream(new MemoryStream(value));
                        panel2.BackgroundImageLayout = ImageLayout.Stretch;
                        panel2.BackgroundImage = image;

                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Invalid logo image contents!  Please add correct logo image type (PNG or JPG).");
                        // panel2 keeps whatever image it showed before.
                        _logoBytes = null;
                    }

                }
                else
                {
                    panel2.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Save report logo when clicked
        /// </summary>
        private void saveLogo_Button(object sender, EventArgs e)
        {

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The setter sets LogoBytes to null when the file is not a readable image, and the
                // check below relies on that.
                LogoBytes = File.ReadAllBytes(openFileDialog1.FileName);

                // Only a valid image is kept as the logo
                if (LogoBytes != null)
                {
                    // PNG content is also written under the .jpg name. Image.FromStream detects
                    // the format from the bytes when the logo is reloaded.
                    File.WriteAllBytes(programDataFolder + "/Ixrivo/Reports/Logo.jpg", LogoBytes);
                }
               
            }
        }


        // New report button - Clears and creates new configuration to the dropdown list, and visually updates comboboxes 
        private void newReport_Button(object sender, EventArgs e)
        {
            updatedItem = new string[] { "New Report", "Audit", "All", "All", "All", "Daily" };
            // The entry is a clone, so edits to updatedItem stay out of the stored report until it
            // is saved.
            reportList.Add(updatedItem.Clone() as string[]);
            panel1.Visible = true;

            // Update combobox
            comboBoxItems.Add(updatedItem[0]);
            comboBox1.DataSource = null;
            comboBox1.DataSource = comboBoxItems;
            // This raises SelectedIndexChanged, which loads the new entry into the panel.
            comboBox1.SelectedIndex = comboBoxItems.Count - 1;
            reportDetails_Combo(sender,e);
            this.reportTitleTextBox.Text = "New Report";
        }

        /// <summary>
        /// Saves the current content of the tab reports to the reportList.
        /// Saves the entire configuration. Plus the specific "new" report created (the saved report) as indicated by comboBox1.SelectedIndex is sent to the
        /// ReportingAssembly executable. 
        /// Report order in dropdown does not correlate to order in the config or ReportingService.
        /// Sends test report and scheduled reports. 
        /// Confirms that the program is now configured.
        /// </summary>
        private void sendTestReport_Button(object sender, EventArgs e)
        {
            // Save the last report before sending the test report
            if(reportList.Count > 0 && comboBox1.SelectedIndex >= 0  && reportList.Count >= comboBox1.SelectedIndex - 1)
            {
                Array.Copy(updatedItem, reportList[comboBox1.SelectedIndex], 6);
            }

            // Update the label in the dropdown list
            int selectedComboIndex = comboBox1.SelectedIndex;
            if (selectedComboIndex >= 0)
            {
                // Only the dropdown label changes here. The stored title arrived through
                // updatedItem[0] above.
                comboBoxItems[selectedComboIndex] = this.reportTitleTextBox.Text;
                comboBox1.DataSource = null;
                comboBox1.DataSource = comboBoxItems;
                comboBox1.SelectedIndex = selectedComboIndex;
            }


            // Get the path of the method executable
            var path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // Notify to wait as the program calls another executable
            var isSaved = saveConfiguration();
            if (isSaved == "Your configuration has been successfully saved!")
            {
                MessageBox.Show(isSaved + " Please wait for the email to be sent...");
                // Connecting to the report service executable file
                using (Process p = new Process())
                {

                    // The executable is expected next to this assembly. Its argument is the
                    // dropdown index, which equals the report's position in reportList and in the
                    // saved file, because comboBoxItems is always built in reportList order.
                    p.StartInfo.FileName = path + "\\ReportingService.exe";

                    // argument is the index of the report
                    p.StartInfo.Arguments = comboBox1.SelectedIndex.ToString();

                    // Setup the process
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    p.StartInfo.CreateNoWindow = true;

                    // Start the process
                    p.Start();
                    // Get the output from the process
                    string output = p.StandardOutput.ReadToEnd();

                    // Output is read to the end before waiting, since waiting first could block
                    // once the redirected output buffer fills. The UI stays blocked until the
                    // process exits.
                    p.WaitForExit();
                    MessageBox.Show(output);
                }
            }
            else
            {
                MessageBox.Show(isSaved + " Please make sure the email server settings and report fields are filled in.");
            }
        }


        /// <summary>
        /// Display the details for the selected report configuration in the drop down list
        /// </summary>
        private void reportDetails_Combo(object sender, EventArgs e)
        {
            // Check if a report has been selected
            if (comboBox1.SelectedItem == null)
            {
                // Clear the form
                panel1.Visible = false;
                return;
            }
            else
            {
                panel1.Visible = true;
            }

            // Copy first, because the control assignments below fire handlers that write into
            // updatedItem.
            Array.Copy(reportList[comboBox1.SelectedIndex], updatedItem, 6);

            this.reportTitleTextBox.Text = reportList[comboBox1.SelectedIndex][0];
            // The type must be set before the filters. Changing it rebinds the filter lists and
            // resets them to index 0, which would undo filters set earlier. If the type is
            // unchanged, no event fires and the current lists stay.
            this.reportTypeComboBox.SelectedItem = reportList[comboBox1.SelectedIndex][1];
            this.categoryFilterComboBox.SelectedItem = reportList[comboBox1.SelectedIndex][2];
            this.accessFilterComboBox.SelectedItem = reportList[comboBox1.SelectedIndex][3];
            this.comboBoxSourceType.SelectedItem = reportList[comboBox1.SelectedIndex][4];
            this.frequencyComboBox.SelectedItem = reportList[comboBox1.SelectedIndex][5];
        }


        /// <summary>
        /// Remove the report selected in the drop down list
        /// </summary>
        private void removeReport_Button(object sender, EventArgs e)
        {
            this.panel1.Visible = false;
            int index = comboBox1.SelectedIndex;
            // Check if it exists
            if (index >= 0)
            {
                // Remove the report
                var toRemove = reportList[index];

                // Deselecting first makes reportDetails_Combo hide the panel instead of indexing
                // into the removed report.
                comboBox1.SelectedIndex = -1;
                // Removal is by reference, so only this array goes even if another report has
                // identical fields.
                reportList.Remove(toRemove);

                // Update the dropdown list
                comboBoxItems.Clear();
                foreach (var item in reportList)
                {
                    comboBoxItems.Add(item[0]);
                }
                comboBox1.DataSource = null;
                comboBox1.DataSource = comboBoxItems;

            }
            
            // The configuration is saved even when nothing was removed.
            MessageBox.Show(saveConfiguration());
        }

        private void serverTextBox_TextChanged(object sender, EventArgs e)
        {
            label18.Visible = true;
        }

        private void usernameTextBox_TextChanged(object sender, EventArgs e)
        {
            label18.Visible = true;
        }

        private void passwordTextBox_TextChanged(object sender, EventArgs e)
        {
            label18.Visible = true;
        }

        private void fromAddressTextBox_TextChanged(object sender, EventArgs e)
        {
            label18.Visible = true;
        }

        private void toAddressTextBox_TextChanged(object sender, EventArgs e)
        {
            label18.Visible = true;
        }

        /// <summary>
        /// This handler is also wired to the SMTP host, port, username and password boxes.
        /// </summary>
        private void subjectTextBox_TextChanged(object sender, EventArgs e)
        {
            label18.Visible = true;
        }

        private void securityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            label18.Visible = true;
        }

        /// <summary>
        /// This handler is also wired to securityComboBox.
        /// </summary>
        private void authTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            label18.Visible = true;
        }

        private void reportTitleTextBox_TextChanged(object sender, EventArgs e)
        {
            // The report field handlers only update updatedItem. They do not show the unsaved
            // warning.
            updatedItem[0] = this.reportTitleTextBox.Text;
        }

        private void reportTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // SelectedItem is null while the list is empty or nothing is selected.
            if (this.reportTypeComboBox.SelectedItem == null)
            {
                return;
            }
            updatedItem[1] = this.reportTypeComboBox.SelectedItem.ToString();
            
            // Reset the visibility of the filter options
            labelFilter1.Visible = true;
            labelFilter2.Visible = true;
            labelFilter3.Visible = true;
            categoryFilterComboBox.Visible = true;
            accessFilterComboBox.Visible = true;
            comboBoxSourceType.Visible = true;

            // Dynamically change the filter options depending on the report type
            switch (reportTypeComboBox.SelectedItem.ToString())
            {
                case "Rules": // Hide the advanced filter option for "rules"
                    // Rules reports have no filters. Each list is just "All", so those fields save
                    // as "All".
                    labelFilter1.Text = "";
                    labelFilter2.Text = "";
                    labelFilter3.Text = "";
                    categoryFilterComboBox.DataSource = ruleFilters[0];
                    accessFilterComboBox.DataSource = ruleFilters[1];
                    comboBoxSourceType.DataSource = ruleFilters[2];                   

                    labelFilter1.Visible = false;
                    labelFilter2.Visible = false;
                    labelFilter3.Visible = false;
                    categoryFilterComboBox.Visible = false;
                    accessFilterComboBox.Visible = false;
                    comboBoxSourceType.Visible = false;
                    break;

                // Change the category and access filters to the System report filters
                case "System":
                    labelFilter1.Text = "Filter by severity:";
                    labelFilter2.Text = "Filter by category:";
                    labelFilter3.Text = "Filter by source type:";
                    categoryFilterComboBox.DataSource = systemFilters[0];
                    accessFilterComboBox.DataSource = systemFilters[1];
                    comboBoxSourceType.DataSource = systemFilters[2];
                    break;

                // Change the category and access filters to the Audit report filters
                case "Audit":
                    labelFilter1.Text = "Filter by category:";
                    labelFilter2.Text = "Filter by access:";
                    labelFilter3.Text = "Filter by source type:";
                    categoryFilterComboBox.DataSource = auditFilters[0];
                    accessFilterComboBox.DataSource = auditFilters[1];
                    comboBoxSourceType.DataSource = auditFilters[2];
                    break;
            }
            // Each assignment fires that box's handler, which writes the first option, "All", into
            // updatedItem[2] to [4].
            categoryFilterComboBox.SelectedIndex = 0;
            accessFilterComboBox.SelectedIndex = 0;
            comboBoxSourceType.SelectedIndex = 0;
        }

        private void categoryFilterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null while the DataSource is being swapped. Selecting "All" works
            // because every filter list contains it.
            if (categoryFilterComboBox.SelectedItem == null)
            {
                // Reset the combo box
                categoryFilterComboBox.SelectedItem = "All";
                return;
            }
            updatedItem[2] = this.categoryFilterComboBox.SelectedItem.ToString();
        }

        private void accessFilterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updatedItem[3] = (this.accessFilterComboBox.SelectedIndex >= 0 ? accessFilterComboBox.SelectedItem.ToString() : "All");
        }

        private void frequencyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            updatedItem[5] = this.frequencyComboBox.SelectedIndex >= 0 ? frequencyComboBox.SelectedItem.ToString() : "Daily";
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            reportDetails_Combo(sender, e);
        }

        /// <summary>
        /// Send test email button
        /// Checks inputs for SMTP server details
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // InputValidation has already checked that the port parses, so the Parse below cannot
            // fail. The email uses the values in the boxes, not the saved file.
            if (InputValidation())
            {
                // Get the stmp port
                int port = Int32.Parse(this.textBoxSmtpPort.Text);

                // Send the test email
                try
                {
                    // A port that SmtpClient rejects throws inside Email, and the catch below
                    // shows it.
                    Email("Welcome to Ixrivo Reports! This is the test email.", this.fromAddressTextBox.Text, this.toAddressTextBox.Text, this.subjectTextBox.Text, this.textBoxSmtpHost.Text, port, (this.securityComboBox.SelectedItem.ToString() == "SSL"),
                        this.textBoxSmtpUsername.Text, this.textBoxSmtpPassword.Text);
                    MessageBox.Show("Test email successfully sent!");
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
        }

        /// <summary>
        /// Check if the input values for the email configuration are valid i.e. text field not left empty
        /// </summary>
        /// <returns>True if valid, false otherwise</returns>
        private bool InputValidation()
        {
            // Any integer passes as a port, including 0 and negatives. The passwords and the
            // address formats are not checked.
            int port = 0;

            // Check if from address is empty
            if (String.IsNullOrWhiteSpace(this.fromAddressTextBox.Text))
            {
                MessageBox.Show("From address should have a value!");
                return false;
            }

            // Check if to address is empty
            if (String.IsNullOrWhiteSpace(this.toAddressTextBox.Text))
            {
                MessageBox.Show("To address should have a value!");
                return false;
            }

            // Check if subject line is empty
            if (String.IsNullOrWhiteSpace(this.subjectTextBox.Text))
            {
                MessageBox.Show("Email subject should have a value!");
                return false;
            }
            // Check if SMTP host is empty
            if (String.IsNullOrWhiteSpace(this.textBoxSmtpHost.Text))
            {
                MessageBox.Show("Email server host should have a value!");
                return false;
            }
            // Check if SMTP port is empty and is an integer
            if (!Int32.TryParse(this.textBoxSmtpPort.Text, out port))
            {
                MessageBox.Show("The SMTP port should be a number!");
                return false;
            }
            // Check if SMTP Username is empty
            if (String.IsNullOrWhiteSpace(this.textBoxSmtpUsername.Text))
            {
                MessageBox.Show("Please enter a SMTP username");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check the connection to the milestone server through the button in the authentication groupbox.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button7_Click(object sender, EventArgs e)
        {
            // Check if the configuration is filled in with data
            if (String.IsNullOrWhiteSpace(this.serverTextBox.Text))
            {
                MessageBox.Show("Please enter a Milestone Management Server address");
                return;
            }

            if (this.authTypeComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select Milestone authentication type");
                return;
            }

            if (String.IsNullOrWhiteSpace(this.usernameTextBox.Text))
            {
                MessageBox.Show("Please enter a Milestone username");
                return;
            }

            if (String.IsNullOrWhiteSpace(this.passwordTextBox.Text))
            {
                MessageBox.Show("Please enter a Milestone password");
                return;
            }

            // Get the path of the method executable
            var path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // Save the configuration for the report service executable
            var isSaved = saveConfiguration();
            // On failure the test still runs, using whatever configuration file is on disk.
            if (isSaved != "Your configuration has been successfully saved!")
            {
                MessageBox.Show(isSaved);
            }

            // Connecting to the report service executable file
            using (Process p = new Process())
            {

                // "Test" asks the service for a connection check instead of a report index.
                p.StartInfo.FileName = path + "\\ReportingService.exe";

                // The argument requests a connection test
                p.StartInfo.Arguments = "Test";

                // Setup the process
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.CreateNoWindow = true;

                // Start the process
                p.Start();

                // Get the output from the process
                string output = p.StandardOutput.ReadToEnd();

                // Same order as the test report: the output is read first, then the process is
                // awaited.
                p.WaitForExit();

                // Display the message to the user
                MessageBox.Show(output);
            }
        }

        /// <summary>
        /// Visually generated
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Source type filter options
        /// </summary>
        private void comboBoxSourceType_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            updatedItem[4] = (this.comboBoxSourceType.SelectedIndex >= 0 ? comboBoxSourceType.SelectedItem.ToString() : "All");
        }

        /// <summary>
        /// Stores the selected report and its title, then writes the whole configuration without
        /// running the service.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            // Save the last report
            if (reportList.Count > 0 && comboBox1.SelectedIndex >= 0 && reportList.Count >= comboBox1.SelectedIndex - 1)
            {
                Array.Copy(updatedItem, reportList[comboBox1.SelectedIndex], 6);
            }

            // Update the label in the dropdown list
            int selectedComboIndex = comboBox1.SelectedIndex;
            if (selectedComboIndex >= 0)
            {
                comboBoxItems[selectedComboIndex] = this.reportTitleTextBox.Text;
                comboBox1.DataSource = null;
                comboBox1.DataSource = comboBoxItems;
                comboBox1.SelectedIndex = selectedComboIndex;
            }
            MessageBox.Show(saveConfiguration());
        }
    }
}
