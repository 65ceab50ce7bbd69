namespace MsAccessToMySQL
{
    partial class Manual_Process
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Manual_Process));
            this.Contentpanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.destdb_name = new System.Windows.Forms.TextBox();
            this.Contact = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnstop = new System.Windows.Forms.Button();
            this.btnskip = new System.Windows.Forms.Button();
            this.Table_Count = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.lblProg = new System.Windows.Forms.Label();
            this.Back_btn = new System.Windows.Forms.Button();
            this.btnconvert = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.chktb = new System.Windows.Forms.CheckedListBox();
            this.lbl_tablecount = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tbcount = new System.Windows.Forms.Label();
            this.Btn_Exit = new System.Windows.Forms.Button();
            this.btnhelp = new System.Windows.Forms.Button();
            this.LogoPanel = new System.Windows.Forms.Panel();
            this.lbl_rule_skip_index = new System.Windows.Forms.Label();
            this.lbl_rule_defination = new System.Windows.Forms.Label();
            this.lbl_rule_views = new System.Windows.Forms.Label();
            this.sqlpass = new System.Windows.Forms.Label();
            this.sqluser = new System.Windows.Forms.Label();
            this.sqlname = new System.Windows.Forms.Label();
            this.sqlvalue = new System.Windows.Forms.Label();
            this.Mysql_auth = new System.Windows.Forms.Label();
            this.Mysql_Password = new System.Windows.Forms.Label();
            this.Mysql_username = new System.Windows.Forms.Label();
            this.Mysql_servername = new System.Windows.Forms.Label();
            this.MsServer = new System.Windows.Forms.Label();
            this.SQL_Auth = new System.Windows.Forms.Label();
            this.Window_Auth = new System.Windows.Forms.Label();
            this.Contentpanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.LogoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Contentpanel
            // 
            this.Contentpanel.BackColor = System.Drawing.SystemColors.Menu;
            this.Contentpanel.Controls.Add(this.panel2);
            this.Contentpanel.Controls.Add(this.LogoPanel);
            this.Contentpanel.Location = new System.Drawing.Point(1, 1);
            this.Contentpanel.Name = "Contentpanel";
            this.Contentpanel.Size = new System.Drawing.Size(858, 581);
            this.Contentpanel.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.Contact);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.btnstop);
            this.panel2.Controls.Add(this.btnskip);
            this.panel2.Controls.Add(this.Table_Count);
            this.panel2.Controls.Add(this.progressBar2);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.lblProg);
            this.panel2.Controls.Add(this.Back_btn);
            this.panel2.Controls.Add(this.btnconvert);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.Btn_Exit);
            this.panel2.Controls.Add(this.btnhelp);
            this.panel2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(-6, 94);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(867, 485);
            this.panel2.TabIndex = 23;
            this.panel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseClick);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(130, 440);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(107, 34);
            this.button3.TabIndex = 40;
            this.button3.Tag = "";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.destdb_name);
            this.groupBox1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(500, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(312, 304);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Enter Database Name";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(19, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(221, 15);
            this.label5.TabIndex = 10;
            this.label5.Text = "select one or more than one or all tables.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(22, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(272, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "listbox to convert into MySQL database. You can ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(22, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(241, 15);
            this.label2.TabIndex = 8;
            this.label2.Text = "Selected MS Access Table(s) from left panel";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(19, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "MySQL Destination Database Name";
            // 
            // destdb_name
            // 
            this.destdb_name.BackColor = System.Drawing.Color.White;
            this.destdb_name.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.destdb_name.Font = new System.Drawing.Font("Franklin Gothic Medium", 8.25F);
            this.destdb_name.Location = new System.Drawing.Point(22, 78);
            this.destdb_name.MaxLength = 123;
            this.destdb_name.Name = "destdb_name";
            this.destdb_name.Size = new System.Drawing.Size(263, 20);
            this.destdb_name.TabIndex = 2;
            this.destdb_name.TextChanged += new System.EventHandler(this.destdb_name_TextChanged);
            this.destdb_name.Validating += new System.ComponentModel.CancelEventHandler(this.destdb_name_Validating);
            // 
            // Contact
            // 
            this.Contact.BackColor = System.Drawing.Color.Transparent;
            this.Contact.Image = global::MsAccessToMySQL.Properties.Resources.contact_us;
            this.Contact.Location = new System.Drawing.Point(17, 440);
            this.Contact.Name = "Contact";
            this.Contact.Size = new System.Drawing.Size(107, 34);
            this.Contact.TabIndex = 36;
            this.Contact.Tag = "";
            this.Contact.UseVisualStyleBackColor = false;
            this.Contact.Click += new System.EventHandler(this.Contact_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MsAccessToMySQL.Properties.Resources.arrow_12;
            this.pictureBox1.Location = new System.Drawing.Point(369, 69);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(122, 175);
            this.pictureBox1.TabIndex = 36;
            this.pictureBox1.TabStop = false;
            // 
            // btnstop
            // 
            this.btnstop.Location = new System.Drawing.Point(727, 341);
            this.btnstop.Name = "btnstop";
            this.btnstop.Size = new System.Drawing.Size(75, 25);
            this.btnstop.TabIndex = 35;
            this.btnstop.Text = "Stop";
            this.btnstop.UseVisualStyleBackColor = true;
            this.btnstop.Visible = false;
            this.btnstop.Click += new System.EventHandler(this.btnstop_Click);
            // 
            // btnskip
            // 
            this.btnskip.Location = new System.Drawing.Point(727, 387);
            this.btnskip.Name = "btnskip";
            this.btnskip.Size = new System.Drawing.Size(75, 25);
            this.btnskip.TabIndex = 34;
            this.btnskip.Text = "Skip";
            this.btnskip.UseVisualStyleBackColor = true;
            this.btnskip.Visible = false;
            this.btnskip.Click += new System.EventHandler(this.btnskip_Click);
            // 
            // Table_Count
            // 
            this.Table_Count.AutoSize = true;
            this.Table_Count.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Table_Count.Location = new System.Drawing.Point(63, 327);
            this.Table_Count.Name = "Table_Count";
            this.Table_Count.Size = new System.Drawing.Size(0, 12);
            this.Table_Count.TabIndex = 33;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(56, 391);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(659, 17);
            this.progressBar2.TabIndex = 32;
            this.progressBar2.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(56, 345);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(659, 18);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 31;
            this.progressBar1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(58, 413);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 14);
            this.label4.TabIndex = 30;
            // 
            // lblProg
            // 
            this.lblProg.AutoSize = true;
            this.lblProg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProg.Location = new System.Drawing.Point(57, 368);
            this.lblProg.Name = "lblProg";
            this.lblProg.Size = new System.Drawing.Size(0, 14);
            this.lblProg.TabIndex = 29;
            // 
            // Back_btn
            // 
            this.Back_btn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Back_btn.Image = global::MsAccessToMySQL.Properties.Resources.back4;
            this.Back_btn.Location = new System.Drawing.Point(454, 440);
            this.Back_btn.Name = "Back_btn";
            this.Back_btn.Size = new System.Drawing.Size(94, 34);
            this.Back_btn.TabIndex = 25;
            this.Back_btn.UseVisualStyleBackColor = true;
            this.Back_btn.Click += new System.EventHandler(this.Back_btn_Click);
            // 
            // btnconvert
            // 
            this.btnconvert.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnconvert.Image = global::MsAccessToMySQL.Properties.Resources.convert_4;
            this.btnconvert.Location = new System.Drawing.Point(754, 440);
            this.btnconvert.Name = "btnconvert";
            this.btnconvert.Size = new System.Drawing.Size(94, 34);
            this.btnconvert.TabIndex = 0;
            this.btnconvert.UseVisualStyleBackColor = true;
            this.btnconvert.Click += new System.EventHandler(this.btnconvert_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.chktb);
            this.groupBox2.Controls.Add(this.lbl_tablecount);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.tbcount);
            this.groupBox2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(50, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(312, 304);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select MS Access Table(s)";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(108, 217);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(74, 27);
            this.button2.TabIndex = 8;
            this.button2.Text = "Deselect all";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // chktb
            // 
            this.chktb.BackColor = System.Drawing.Color.White;
            this.chktb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chktb.CheckOnClick = true;
            this.chktb.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chktb.FormattingEnabled = true;
            this.chktb.HorizontalScrollbar = true;
            this.chktb.IntegralHeight = false;
            this.chktb.Location = new System.Drawing.Point(23, 26);
            this.chktb.Name = "chktb";
            this.chktb.Size = new System.Drawing.Size(267, 183);
            this.chktb.Sorted = true;
            this.chktb.TabIndex = 0;
            // 
            // lbl_tablecount
            // 
            this.lbl_tablecount.AutoSize = true;
            this.lbl_tablecount.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tablecount.Location = new System.Drawing.Point(26, 254);
            this.lbl_tablecount.Name = "lbl_tablecount";
            this.lbl_tablecount.Size = new System.Drawing.Size(140, 15);
            this.lbl_tablecount.TabIndex = 2;
            this.lbl_tablecount.Text = "Total number of table(s) :";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(28, 217);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 27);
            this.button1.TabIndex = 7;
            this.button1.Text = "Select all";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tbcount
            // 
            this.tbcount.AutoSize = true;
            this.tbcount.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbcount.Location = new System.Drawing.Point(172, 254);
            this.tbcount.Name = "tbcount";
            this.tbcount.Size = new System.Drawing.Size(0, 15);
            this.tbcount.TabIndex = 4;
            // 
            // Btn_Exit
            // 
            this.Btn_Exit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Exit.Image = global::MsAccessToMySQL.Properties.Resources.exit_47;
            this.Btn_Exit.Location = new System.Drawing.Point(554, 440);
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.Size = new System.Drawing.Size(94, 34);
            this.Btn_Exit.TabIndex = 0;
            this.Btn_Exit.UseVisualStyleBackColor = true;
            this.Btn_Exit.Click += new System.EventHandler(this.Btn_Exit_Click);
            // 
            // btnhelp
            // 
            this.btnhelp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnhelp.Image = global::MsAccessToMySQL.Properties.Resources.help9;
            this.btnhelp.Location = new System.Drawing.Point(654, 440);
            this.btnhelp.Name = "btnhelp";
            this.btnhelp.Size = new System.Drawing.Size(94, 34);
            this.btnhelp.TabIndex = 24;
            this.btnhelp.UseVisualStyleBackColor = true;
            this.btnhelp.Click += new System.EventHandler(this.btnhelp_Click);
            // 
            // LogoPanel
            // 
            this.LogoPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LogoPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.LogoPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LogoPanel.BackgroundImage")));
            this.LogoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LogoPanel.Controls.Add(this.lbl_rule_skip_index);
            this.LogoPanel.Controls.Add(this.lbl_rule_defination);
            this.LogoPanel.Controls.Add(this.lbl_rule_views);
            this.LogoPanel.Controls.Add(this.sqlpass);
            this.LogoPanel.Controls.Add(this.sqluser);
            this.LogoPanel.Controls.Add(this.sqlname);
            this.LogoPanel.Controls.Add(this.sqlvalue);
            this.LogoPanel.Controls.Add(this.Mysql_auth);
            this.LogoPanel.Controls.Add(this.Mysql_Password);
            this.LogoPanel.Controls.Add(this.Mysql_username);
            this.LogoPanel.Controls.Add(this.Mysql_servername);
            this.LogoPanel.Controls.Add(this.MsServer);
            this.LogoPanel.Controls.Add(this.SQL_Auth);
            this.LogoPanel.Controls.Add(this.Window_Auth);
            this.LogoPanel.Location = new System.Drawing.Point(-3, -2);
            this.LogoPanel.Name = "LogoPanel";
            this.LogoPanel.Size = new System.Drawing.Size(867, 102);
            this.LogoPanel.TabIndex = 0;
            // 
            // lbl_rule_skip_index
            // 
            this.lbl_rule_skip_index.AutoSize = true;
            this.lbl_rule_skip_index.Location = new System.Drawing.Point(489, 73);
            this.lbl_rule_skip_index.Name = "lbl_rule_skip_index";
            this.lbl_rule_skip_index.Size = new System.Drawing.Size(0, 15);
            this.lbl_rule_skip_index.TabIndex = 34;
            this.lbl_rule_skip_index.Visible = false;
            // 
            // lbl_rule_defination
            // 
            this.lbl_rule_defination.AutoSize = true;
            this.lbl_rule_defination.Location = new System.Drawing.Point(387, 73);
            this.lbl_rule_defination.Name = "lbl_rule_defination";
            this.lbl_rule_defination.Size = new System.Drawing.Size(0, 15);
            this.lbl_rule_defination.TabIndex = 33;
            this.lbl_rule_defination.Visible = false;
            // 
            // lbl_rule_views
            // 
            this.lbl_rule_views.AutoSize = true;
            this.lbl_rule_views.Location = new System.Drawing.Point(264, 72);
            this.lbl_rule_views.Name = "lbl_rule_views";
            this.lbl_rule_views.Size = new System.Drawing.Size(0, 15);
            this.lbl_rule_views.TabIndex = 32;
            this.lbl_rule_views.Visible = false;
            // 
            // sqlpass
            // 
            this.sqlpass.AutoSize = true;
            this.sqlpass.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sqlpass.Location = new System.Drawing.Point(206, 70);
            this.sqlpass.Name = "sqlpass";
            this.sqlpass.Size = new System.Drawing.Size(0, 18);
            this.sqlpass.TabIndex = 22;
            this.sqlpass.Visible = false;
            // 
            // sqluser
            // 
            this.sqluser.AutoSize = true;
            this.sqluser.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sqluser.Location = new System.Drawing.Point(206, 49);
            this.sqluser.Name = "sqluser";
            this.sqluser.Size = new System.Drawing.Size(0, 18);
            this.sqluser.TabIndex = 21;
            this.sqluser.Visible = false;
            // 
            // sqlname
            // 
            this.sqlname.AutoSize = true;
            this.sqlname.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sqlname.Location = new System.Drawing.Point(206, 72);
            this.sqlname.Name = "sqlname";
            this.sqlname.Size = new System.Drawing.Size(0, 18);
            this.sqlname.TabIndex = 20;
            this.sqlname.Visible = false;
            // 
            // sqlvalue
            // 
            this.sqlvalue.AutoSize = true;
            this.sqlvalue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sqlvalue.Location = new System.Drawing.Point(206, 12);
            this.sqlvalue.Name = "sqlvalue";
            this.sqlvalue.Size = new System.Drawing.Size(0, 18);
            this.sqlvalue.TabIndex = 19;
            this.sqlvalue.Visible = false;
            // 
            // Mysql_auth
            // 
            this.Mysql_auth.AutoSize = true;
            this.Mysql_auth.Location = new System.Drawing.Point(439, 10);
            this.Mysql_auth.Name = "Mysql_auth";
            this.Mysql_auth.Size = new System.Drawing.Size(0, 15);
            this.Mysql_auth.TabIndex = 18;
            this.Mysql_auth.Visible = false;
            // 
            // Mysql_Password
            // 
            this.Mysql_Password.AutoSize = true;
            this.Mysql_Password.Location = new System.Drawing.Point(415, 68);
            this.Mysql_Password.Name = "Mysql_Password";
            this.Mysql_Password.Size = new System.Drawing.Size(0, 15);
            this.Mysql_Password.TabIndex = 17;
            this.Mysql_Password.Visible = false;
            // 
            // Mysql_username
            // 
            this.Mysql_username.AutoSize = true;
            this.Mysql_username.Location = new System.Drawing.Point(414, 47);
            this.Mysql_username.Name = "Mysql_username";
            this.Mysql_username.Size = new System.Drawing.Size(0, 15);
            this.Mysql_username.TabIndex = 16;
            this.Mysql_username.Visible = false;
            // 
            // Mysql_servername
            // 
            this.Mysql_servername.AutoSize = true;
            this.Mysql_servername.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mysql_servername.Location = new System.Drawing.Point(448, 70);
            this.Mysql_servername.Name = "Mysql_servername";
            this.Mysql_servername.Size = new System.Drawing.Size(0, 18);
            this.Mysql_servername.TabIndex = 15;
            this.Mysql_servername.Visible = false;
            // 
            // MsServer
            // 
            this.MsServer.AutoSize = true;
            this.MsServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MsServer.Location = new System.Drawing.Point(206, 72);
            this.MsServer.Name = "MsServer";
            this.MsServer.Size = new System.Drawing.Size(0, 18);
            this.MsServer.TabIndex = 12;
            this.MsServer.Visible = false;
            // 
            // SQL_Auth
            // 
            this.SQL_Auth.AutoSize = true;
            this.SQL_Auth.Location = new System.Drawing.Point(133, 49);
            this.SQL_Auth.Name = "SQL_Auth";
            this.SQL_Auth.Size = new System.Drawing.Size(0, 15);
            this.SQL_Auth.TabIndex = 11;
            this.SQL_Auth.Visible = false;
            // 
            // Window_Auth
            // 
            this.Window_Auth.AutoSize = true;
            this.Window_Auth.Location = new System.Drawing.Point(133, 30);
            this.Window_Auth.Name = "Window_Auth";
            this.Window_Auth.Size = new System.Drawing.Size(0, 15);
            this.Window_Auth.TabIndex = 10;
            this.Window_Auth.Visible = false;
            // 
            // Manual_Process
            // 
            this.AcceptButton = this.btnconvert;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ClientSize = new System.Drawing.Size(854, 576);
            this.Controls.Add(this.Contentpanel);
            this.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Manual_Process";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "0";
            this.Text = "ELTETIX Database Converter -  MS Access to MySQL(Demo)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Manual_Process_FormClosing);
            this.Load += new System.EventHandler(this.Manual_Process_Load);
            this.Shown += new System.EventHandler(this.Manual_Process_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Manual_Process_KeyDown);
            this.Contentpanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.LogoPanel.ResumeLayout(false);
            this.LogoPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel LogoPanel;
        private System.Windows.Forms.Button btnhelp;
        private System.Windows.Forms.Button Btn_Exit;
        private System.Windows.Forms.Button btnconvert;
        private System.Windows.Forms.Panel Contentpanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbl_tablecount;
        private System.Windows.Forms.CheckedListBox chktb;
        private System.Windows.Forms.TextBox destdb_name;
        private System.Windows.Forms.Label MsServer;
        private System.Windows.Forms.Label SQL_Auth;
        private System.Windows.Forms.Label Window_Auth;
        private System.Windows.Forms.Label Mysql_Password;
        private System.Windows.Forms.Label Mysql_username;
        private System.Windows.Forms.Label Mysql_servername;
        private System.Windows.Forms.Label Mysql_auth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label sqlpass;
        private System.Windows.Forms.Label sqluser;
        private System.Windows.Forms.Label sqlname;
        private System.Windows.Forms.Label sqlvalue;
        private System.Windows.Forms.Label tbcount;
        private System.Windows.Forms.Button Back_btn;
        private System.Windows.Forms.Label lblProg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lbl_rule_views;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label lbl_rule_skip_index;
        private System.Windows.Forms.Label lbl_rule_defination;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label Table_Count;
        private System.Windows.Forms.Button btnskip;
        private System.Windows.Forms.Button btnstop;
        private System.Windows.Forms.Button Contact;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
