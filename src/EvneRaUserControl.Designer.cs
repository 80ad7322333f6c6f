namespace EvneRa.Admin
{
    partial class EvneRaUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxSmtpPassword;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxSmtpUsername;
        private System.Windows.Forms.ComboBox securityComboBox;
        private System.Windows.Forms.TextBox textBoxSmtpPort;
        private System.Windows.Forms.TextBox subjectTextBox;
        private System.Windows.Forms.TextBox textBoxSmtpHost;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox toAddressTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox fromAddressTextBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelFilter3;
        private System.Windows.Forms.ComboBox comboBoxSourceType;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox reportTypeComboBox;
        private System.Windows.Forms.TextBox reportTitleTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelFilter1;
        private System.Windows.Forms.ComboBox frequencyComboBox;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label labelFilter2;
        private System.Windows.Forms.ComboBox accessFilterComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox categoryFilterComboBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox authTypeComboBox;
        private System.Windows.Forms.TextBox usernameTextBox;
        private System.Windows.Forms.TextBox serverTextBox;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvneRaUserControl));
            this.label18 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxSmtpPassword = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxSmtpUsername = new System.Windows.Forms.TextBox();
            this.securityComboBox = new System.Windows.Forms.ComboBox();
            this.textBoxSmtpPort = new System.Windows.Forms.TextBox();
            this.subjectTextBox = new System.Windows.Forms.TextBox();
            this.textBoxSmtpHost = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.toAddressTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.fromAddressTextBox = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelFilter3 = new System.Windows.Forms.Label();
            this.comboBoxSourceType = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.reportTypeComboBox = new System.Windows.Forms.ComboBox();
            this.reportTitleTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.labelFilter1 = new System.Windows.Forms.Label();
            this.frequencyComboBox = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.labelFilter2 = new System.Windows.Forms.Label();
            this.accessFilterComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.categoryFilterComboBox = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.authTypeComboBox = new System.Windows.Forms.ComboBox();
            this.usernameTextBox = new System.Windows.Forms.TextBox();
            this.serverTextBox = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(731, 213);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(310, 13);
            this.label18.TabIndex = 55;
            this.label18.Text = "CONFIGURATION CHANGED AND NOT YET SAVED!";
            this.label18.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(11, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(213, 20);
            this.label8.TabIndex = 51;
            this.label8.Text = "REPORT CONFIGURATION";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxSmtpPassword);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.textBoxSmtpUsername);
            this.groupBox3.Controls.Add(this.securityComboBox);
            this.groupBox3.Controls.Add(this.textBoxSmtpPort);
            this.groupBox3.Controls.Add(this.subjectTextBox);
            this.groupBox3.Controls.Add(this.textBoxSmtpHost);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.toAddressTextBox);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.fromAddressTextBox);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(402, 49);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(645, 120);
            this.groupBox3.TabIndex = 54;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Email settings";
            // 
            // textBoxSmtpPassword
            // 
            this.textBoxSmtpPassword.Location = new System.Drawing.Point(430, 88);
            this.textBoxSmtpPassword.Name = "textBoxSmtpPassword";
            this.textBoxSmtpPassword.PasswordChar = '*';
            this.textBoxSmtpPassword.Size = new System.Drawing.Size(209, 20);
            this.textBoxSmtpPassword.TabIndex = 810;
            this.toolTip.SetToolTip(this.textBoxSmtpPassword, "The password for the email service.\r\nThis needs to be retrieved from the email se" +
        "rvice provider.");
            this.textBoxSmtpPassword.TextChanged += new System.EventHandler(this.subjectTextBox_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(335, 91);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 13);
            this.label23.TabIndex = 56;
            this.label23.Text = "SMTP Password:";
            this.toolTip.SetToolTip(this.label23, "The password for the email service.\r\nThis needs to be retrieved from the email s" +
        "ervice provider.\r\n");
            // 
            // textBoxSmtpUsername
            // 
            this.textBoxSmtpUsername.Location = new System.Drawing.Point(430, 64);
            this.textBoxSmtpUsername.Name = "textBoxSmtpUsername";
            this.textBoxSmtpUsername.Size = new System.Drawing.Size(209, 20);
            this.textBoxSmtpUsername.TabIndex = 809;
            this.toolTip.SetToolTip(this.textBoxSmtpUsername, "The username of the email service for sending emails.\r\nThis needs to be retrieve" +
        "d from the email service provider.");
            this.textBoxSmtpUsername.TextChanged += new System.EventHandler(this.subjectTextBox_TextChanged);
            // 
            // securityComboBox
            // 
            this.securityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.securityComboBox.FormattingEnabled = true;
            this.securityComboBox.Items.AddRange(new object[] {
            "Cleartext",
            "SSL"});
            this.securityComboBox.Location = new System.Drawing.Point(85, 88);
            this.securityComboBox.Name = "securityComboBox";
            this.securityComboBox.Size = new System.Drawing.Size(209, 21);
            this.securityComboBox.TabIndex = 805;
            this.toolTip.SetToolTip(this.securityComboBox, "The email server security setting.  \r\nCurrently supported is SSL and Cleartext.  " +
        "\r\nThis needs to be retrieved from your email provider.");
            this.securityComboBox.SelectedIndexChanged += new System.EventHandler(this.authTypeComboBox_SelectedIndexChanged);
            // 
            // textBoxSmtpPort
            // 
            this.textBoxSmtpPort.Location = new System.Drawing.Point(430, 40);
            this.textBoxSmtpPort.Name = "textBoxSmtpPort";
            this.textBoxSmtpPort.Size = new System.Drawing.Size(209, 20);
            this.textBoxSmtpPort.TabIndex = 808;
            this.toolTip.SetToolTip(this.textBoxSmtpPort, "The email server port number.\r\nThis needs to be retrieved from the email service" +
        " provider.\r\nIt needs to be a number between 1 and 32768\r\nExample: 25");
            this.textBoxSmtpPort.TextChanged += new System.EventHandler(this.subjectTextBox_TextChanged);
            // 
            // subjectTextBox
            // 
            this.subjectTextBox.Location = new System.Drawing.Point(85, 64);
            this.subjectTextBox.Name = "subjectTextBox";
            this.subjectTextBox.Size = new System.Drawing.Size(209, 20);
            this.subjectTextBox.TabIndex = 804;
            this.toolTip.SetToolTip(this.subjectTextBox, "The subject of the report email");
            this.subjectTextBox.TextChanged += new System.EventHandler(this.subjectTextBox_TextChanged);
            // 
            // textBoxSmtpHost
            // 
            this.textBoxSmtpHost.Location = new System.Drawing.Point(430, 17);
            this.textBoxSmtpHost.Name = "textBoxSmtpHost";
            this.textBoxSmtpHost.Size = new System.Drawing.Size(209, 20);
            this.textBoxSmtpHost.TabIndex = 807;
            this.toolTip.SetToolTip(this.textBoxSmtpHost, "The email server host address.\r\nThis needs to be retrieved from the email provid" +
        "er.\r\nIt looks something like this: smtp.example.com");
            this.textBoxSmtpHost.TextChanged += new System.EventHandler(this.subjectTextBox_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(335, 67);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 13);
            this.label20.TabIndex = 53;
            this.label20.Text = "SMTP Username:";
            this.toolTip.SetToolTip(this.label20, "The username of the email service for sending emails.\r\nThis needs to be retrieve" +
        "d from the email service provider.\r\n");
            // 
            // toAddressTextBox
            // 
            this.toAddressTextBox.Location = new System.Drawing.Point(85, 40);
            this.toAddressTextBox.Name = "toAddressTextBox";
            this.toAddressTextBox.Size = new System.Drawing.Size(209, 20);
            this.toAddressTextBox.TabIndex = 803;
            this.toolTip.SetToolTip(this.toAddressTextBox, "The address to which the email report is sent");
            this.toAddressTextBox.TextChanged += new System.EventHandler(this.toAddressTextBox_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(335, 43);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 13);
            this.label21.TabIndex = 52;
            this.label21.Text = "SMTP Port:";
            this.toolTip.SetToolTip(this.label21, "The email server port number.\r\nThis needs to be retrieved from the email service" +
        " provider.\r\nIt needs to be a number between 1 and 32768\r\nExample: 25\r\n");
            // 
            // fromAddressTextBox
            // 
            this.fromAddressTextBox.Location = new System.Drawing.Point(85, 17);
            this.fromAddressTextBox.Name = "fromAddressTextBox";
            this.fromAddressTextBox.Size = new System.Drawing.Size(209, 20);
            this.fromAddressTextBox.TabIndex = 802;
            this.toolTip.SetToolTip(this.fromAddressTextBox, "The address from which the report email is sent");
            this.fromAddressTextBox.TextChanged += new System.EventHandler(this.fromAddressTextBox_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(335, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 13);
            this.label22.TabIndex = 51;
            this.label22.Text = "SMTP Host:";
            this.toolTip.SetToolTip(this.label22, "The email server host address.\r\nThis needs to be retrieved from the email provid" +
        "er.\r\nIt looks something like this: smtp.example.com\r\n");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 13);
            this.label13.TabIndex = 45;
            this.label13.Text = "SMTP Security:";
            this.toolTip.SetToolTip(this.label13, "The email server security setting.  \r\nCurrently supported is SSL and Cleartext.  " +
        "\r\nThis needs to be retrieved from your email provider.\r\n");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 44;
            this.label12.Text = "Subject:";
            this.toolTip.SetToolTip(this.label12, "The subject of the report email\r\n");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "To address:";
            this.toolTip.SetToolTip(this.label11, "The address to which the email report is sent");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 13);
            this.label10.TabIndex = 42;
            this.label10.Text = "From address:";
            this.toolTip.SetToolTip(this.label10, "The address from which the report email is sent");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Location = new System.Drawing.Point(7, 264);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(389, 290);
            this.groupBox2.TabIndex = 53;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Reports";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(226, 54);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(145, 23);
            this.button5.TabIndex = 991;
            this.button5.Text = "Delete report";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.removeReport_Button);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(8, 54);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(145, 23);
            this.button3.TabIndex = 990;
            this.button3.Text = "New report";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.newReport_Button);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(8, 19);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(363, 21);
            this.comboBox1.TabIndex = 910;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button8);
            this.panel1.Controls.Add(this.labelFilter3);
            this.panel1.Controls.Add(this.comboBoxSourceType);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.reportTypeComboBox);
            this.panel1.Controls.Add(this.reportTitleTextBox);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.labelFilter1);
            this.panel1.Controls.Add(this.frequencyComboBox);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.labelFilter2);
            this.panel1.Controls.Add(this.accessFilterComboBox);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.categoryFilterComboBox);
            this.panel1.Location = new System.Drawing.Point(8, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(375, 201);
            this.panel1.TabIndex = 50;
            this.panel1.Visible = false;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // labelFilter3
            // 
            this.labelFilter3.AutoSize = true;
            this.labelFilter3.Location = new System.Drawing.Point(3, 114);
            this.labelFilter3.Name = "labelFilter3";
            this.labelFilter3.Size = new System.Drawing.Size(104, 13);
            this.labelFilter3.TabIndex = 61;
            this.labelFilter3.Text = "Filter by source type:";
            // 
            // comboBoxSourceType
            // 
            this.comboBoxSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSourceType.FormattingEnabled = true;
            this.comboBoxSourceType.Items.AddRange(new object[] {
            "All",
            "Granted",
            "Denied"});
            this.comboBoxSourceType.Location = new System.Drawing.Point(111, 111);
            this.comboBoxSourceType.Name = "comboBoxSourceType";
            this.comboBoxSourceType.Size = new System.Drawing.Size(252, 21);
            this.comboBoxSourceType.TabIndex = 9996;
            this.comboBoxSourceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceType_SelectedIndexChanged_1);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 36);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 13);
            this.label19.TabIndex = 59;
            this.label19.Text = "Report type:";
            // 
            // reportTypeComboBox
            // 
            this.reportTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reportTypeComboBox.FormattingEnabled = true;
            this.reportTypeComboBox.Items.AddRange(new object[] {
            "System",
            "Audit",
            "Rules"});
            this.reportTypeComboBox.Location = new System.Drawing.Point(111, 33);
            this.reportTypeComboBox.Name = "reportTypeComboBox";
            this.reportTypeComboBox.Size = new System.Drawing.Size(252, 21);
            this.reportTypeComboBox.TabIndex = 993;
            this.reportTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.reportTypeComboBox_SelectedIndexChanged);
            // 
            // reportTitleTextBox
            // 
            this.reportTitleTextBox.Location = new System.Drawing.Point(111, 7);
            this.reportTitleTextBox.Name = "reportTitleTextBox";
            this.reportTitleTextBox.Size = new System.Drawing.Size(252, 20);
            this.reportTitleTextBox.TabIndex = 992;
            this.reportTitleTextBox.TextChanged += new System.EventHandler(this.reportTitleTextBox_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 13);
            this.label9.TabIndex = 40;
            this.label9.Text = "Report title:";
            // 
            // labelFilter1
            // 
            this.labelFilter1.AutoSize = true;
            this.labelFilter1.Location = new System.Drawing.Point(3, 63);
            this.labelFilter1.Name = "labelFilter1";
            this.labelFilter1.Size = new System.Drawing.Size(90, 13);
            this.labelFilter1.TabIndex = 34;
            this.labelFilter1.Text = "Filter by category:";
            // 
            // frequencyComboBox
            // 
            this.frequencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frequencyComboBox.FormattingEnabled = true;
            this.frequencyComboBox.Items.AddRange(new object[] {
            "Daily",
            "Weekly",
            "Monthly"});
            this.frequencyComboBox.Location = new System.Drawing.Point(111, 138);
            this.frequencyComboBox.Name = "frequencyComboBox";
            this.frequencyComboBox.Size = new System.Drawing.Size(252, 21);
            this.frequencyComboBox.TabIndex = 9997;
            this.toolTip.SetToolTip(this.frequencyComboBox, resources.GetString("frequencyComboBox.ToolTip"));
            this.frequencyComboBox.SelectedIndexChanged += new System.EventHandler(this.frequencyComboBox_SelectedIndexChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(192, 175);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(171, 23);
            this.button2.TabIndex = 9998;
            this.button2.Text = "Save and send test report";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.sendTestReport_Button);
            // 
            // labelFilter2
            // 
            this.labelFilter2.AutoSize = true;
            this.labelFilter2.Location = new System.Drawing.Point(3, 87);
            this.labelFilter2.Name = "labelFilter2";
            this.labelFilter2.Size = new System.Drawing.Size(83, 13);
            this.labelFilter2.TabIndex = 35;
            this.labelFilter2.Text = "Filter by access:";
            // 
            // accessFilterComboBox
            // 
            this.accessFilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accessFilterComboBox.FormattingEnabled = true;
            this.accessFilterComboBox.Items.AddRange(new object[] {
            "All",
            "Granted",
            "Denied"});
            this.accessFilterComboBox.Location = new System.Drawing.Point(111, 84);
            this.accessFilterComboBox.Name = "accessFilterComboBox";
            this.accessFilterComboBox.Size = new System.Drawing.Size(252, 21);
            this.accessFilterComboBox.TabIndex = 995;
            this.accessFilterComboBox.SelectedIndexChanged += new System.EventHandler(this.accessFilterComboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Frequency of report:";
            this.toolTip.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // categoryFilterComboBox
            // 
            this.categoryFilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.categoryFilterComboBox.FormattingEnabled = true;
            this.categoryFilterComboBox.Items.AddRange(new object[] {
            "All",
            "Bookmark",
            "Camera",
            "Access control command",
            "Export",
            "IO and events",
            "Live",
            "Log read",
            "Management",
            "Manual recording",
            "Map Control",
            "Map Viewing",
            "Metadata search",
            "Playback",
            "Print",
            "PTZ",
            "Save search",
            "Search",
            "Security",
            "Unknown",
            "Smart Wall Control"});
            this.categoryFilterComboBox.Location = new System.Drawing.Point(111, 60);
            this.categoryFilterComboBox.Name = "categoryFilterComboBox";
            this.categoryFilterComboBox.Size = new System.Drawing.Size(252, 21);
            this.categoryFilterComboBox.TabIndex = 994;
            this.categoryFilterComboBox.SelectedIndexChanged += new System.EventHandler(this.categoryFilterComboBox_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(6, 61);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(220, 220);
            this.panel2.TabIndex = 56;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(6, 32);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 9999;
            this.button6.Text = "Browse...";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.saveLogo_Button);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(93, 13);
            this.label17.TabIndex = 54;
            this.label17.Text = "Select report logo:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.authTypeComboBox);
            this.groupBox1.Controls.Add(this.usernameTextBox);
            this.groupBox1.Controls.Add(this.serverTextBox);
            this.groupBox1.Controls.Add(this.passwordTextBox);
            this.groupBox1.Location = new System.Drawing.Point(7, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(389, 120);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Milestone Management Server details";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "Server address:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 67);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "Username:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Password:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Authentication type:";
            // 
            // authTypeComboBox
            // 
            this.authTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.authTypeComboBox.FormattingEnabled = true;
            this.authTypeComboBox.Items.AddRange(new object[] {
            "Windows Authentication",
            "Basic Authentication"});
            this.authTypeComboBox.Location = new System.Drawing.Point(112, 40);
            this.authTypeComboBox.Name = "authTypeComboBox";
            this.authTypeComboBox.Size = new System.Drawing.Size(252, 21);
            this.authTypeComboBox.TabIndex = 602;
            this.authTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.authTypeComboBox_SelectedIndexChanged);
            // 
            // usernameTextBox
            // 
            this.usernameTextBox.Location = new System.Drawing.Point(112, 64);
            this.usernameTextBox.Name = "usernameTextBox";
            this.usernameTextBox.Size = new System.Drawing.Size(252, 20);
            this.usernameTextBox.TabIndex = 680;
            this.usernameTextBox.TextChanged += new System.EventHandler(this.usernameTextBox_TextChanged);
            // 
            // serverTextBox
            // 
            this.serverTextBox.Location = new System.Drawing.Point(112, 17);
            this.serverTextBox.Name = "serverTextBox";
            this.serverTextBox.Size = new System.Drawing.Size(252, 20);
            this.serverTextBox.TabIndex = 1;
            this.serverTextBox.TextChanged += new System.EventHandler(this.serverTextBox_TextChanged);
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(112, 88);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new System.Drawing.Size(252, 20);
            this.passwordTextBox.TabIndex = 699;
            this.passwordTextBox.TextChanged += new System.EventHandler(this.passwordTextBox_TextChanged);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(617, 175);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(209, 31);
            this.button1.TabIndex = 908;
            this.button1.Text = "Save configuration";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.saveConfiguration_Button);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "Logo.jpg";
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 1000;
            this.toolTip.AutoPopDelay = 15000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ToolTipTitle = "Hint";
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(832, 175);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(209, 31);
            this.button4.TabIndex = 909;
            this.button4.Text = "Send test email";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.button6);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Location = new System.Drawing.Point(411, 264);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(232, 290);
            this.groupBox4.TabIndex = 58;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Logo";
            // 
            // button7
            // 
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.Location = new System.Drawing.Point(162, 175);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(209, 31);
            this.button7.TabIndex = 700;
            this.button7.Text = "Test Milestone connection";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(7, 175);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(171, 23);
            this.button8.TabIndex = 9999;
            this.button8.Text = "Save report";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // EvneRaUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.button7);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Name = "EvneRaUserControl";
            this.Size = new System.Drawing.Size(1054, 582);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
