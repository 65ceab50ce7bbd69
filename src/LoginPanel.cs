/*
 * Collects MySQL server details and an MS Access database file, checks that both can be opened,
 * and then hands control to the Conversion_Rule form. The Browse button fills the file path and
 * records the file's lowercased extension and base name on connection_check. The connect button
 * runs validation, which checks for empty fields and then calls MySql_auth. MySql_auth opens and
 * closes a MySQL connection, then an OleDb connection whose provider depends on the stored
 * extension, so Browse must run before connecting. On success it stores the Access path, password
 * and port on connection_check, passes the server, login and password to the new form, hides
 * itself and shows that form modally. The other handlers confirm exit, open the help, contact and
 * purchase windows, and start a separate classic-mode program.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;
using Microsoft.Win32;
using System.Data.Odbc;
using System.Security.Principal;
using System.Data.OleDb;
namespace MsAccessToMySQL
{
    public partial class LoginPanel : Form
    {
        /// <summary>
        /// Created anew on each successful connection test in MySql_auth and shown modally there.
        /// </summary>
        private Conversion_Rule f2;

        /// <summary>
        /// Passed unchanged to mysqlvaluechecking before the server details; nothing in this form
        /// changes it.
        /// </summary>
        private int z=3;
        /// <summary>
        /// Stays null with this InitializeComponent, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components;
        private Panel Contentpanel;
        private GroupBox Mypanel;
        private TextBox txtmypass;
        private TextBox txtmyid;
        private TextBox txtmyserver;
        private Label lblmypass;
        private Label lblmyid;
        private Label lblmyserver;
        private Panel panel1;
        private Button btnnext;
        private Button btnexit;
        private Button btnhelp;
        private TextBox Mysql_port;
        private Label label1;
        private Button Contact;
        private PictureBox pictureBox1;
        private GroupBox MsAccess_panel;
        /// <summary>
        /// The designer disables this box and limits it to 20 characters; only the checkbox handler
        /// enables it.
        /// </summary>
        private TextBox txt_msaccess_pass;
        private CheckBox chk_if_pass;
        private Label lbl_access_msg;
        private Button btn_browse;
        /// <summary>
        /// Read-only, so its text comes only from btn_browse_Click, which also sets the extension
        /// MySql_auth uses to choose the provider.
        /// </summary>
        private TextBox txt_filepath;
        private Button button1;
       
        

        public LoginPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Checks the server, login name, MySQL password and file path in that order. The first
        /// empty one gets a message and ends the call, so only a fully filled form reaches
        /// MySql_auth. The port is not checked here because MySql_auth falls back to 3306.
        /// </summary>
        public void validation()
        {
            if (this.txtmyserver.Text == String.Empty)
            {
                MessageBox.Show("Please enter MySQL Server name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                if (this.txtmyid.Text == string.Empty)
                {
                    MessageBox.Show("Please enter MySQL Server login name.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    if (this.txtmypass.Text == string.Empty)
                    {
                        MessageBox.Show("Please enter MySQL Server login password.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (this.txt_filepath.Text == string.Empty)
                    {
                        MessageBox.Show("Please provide MS Access database file Path.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        try
                        {
                            // Exceptions that escape MySql_auth end here without any message.
                            MySql_auth();
                            
                        }
                        catch
                        {
                        }
                    }
                }

            }

        }
        
       
        /// <summary>
        /// Runs two connection tests in sequence, MySQL first and then Access, so an Access problem
        /// is reported only after MySQL accepts the login. Each connection is opened and closed at
        /// once only to prove the settings work.
        /// </summary>
        public void MySql_auth()
        {
            string portm = Mysql_port.Text;
            string sv = txtmyserver.Text;
            string mu = txtmyid.Text;
            string mp = txtmypass.Text;

          

            // Doubles single quotes because each value sits inside single quotes in the connection
            // string. For example, the password ab'c becomes Pwd='ab''c'. Double quotes only
            // trigger the check and are left as they are.
            if (portm.Contains("'") || portm.Contains("\""))
            {
                portm = portm.Replace("'", "''");
            }
            if (mu.Contains("'") || mu.Contains("\""))
            {
                mu = mu.Replace("'", "''");
            }
            if (sv.Contains("'") || sv.Contains("\""))
            {
                sv = sv.Replace("'", "''");
            }
            if (mp.Contains("'") || mp.Contains("\""))
            {
                mp = mp.Replace("'", "''");
            }
            // A blank port box is set to 3306, and the trimmed box text, not portm, goes into the
            // connection string, so the box shows the port that was tried.
            if (Mysql_port.Text.Trim() == String.Empty)
            {
                Mysql_port.Text = "3306";
            }
            MySqlConnection mycon = null;
            mycon = new MySqlConnection();
            mycon.ConnectionString = "Server='" + sv + "'" + ";" + "Uid='" + mu + "'" + ";" + "Pwd='" + mp + "'" + ";" + "Port='" + Mysql_port.Text.Trim() + "'" + ";";
            try
            {
                // Any MySQL failure jumps to the general catch below before the Access file is
                // touched.
                mycon.Open();
                mycon.Close();

                // Single quotes in the file path and the password are doubled too: each Access
                // connection string wraps them in single quotes.
                string filepath_ = txt_filepath.Text.Replace("'", "''");
                string access_db_pass = txt_msaccess_pass.Text.Replace("'", "''");
                string AccessConnectionString = "";
                

                // The extension was lowercased in btn_browse_Click, so .MDB also matches. .accdb
                // and any other extension picked through the All files filter use the ACE 12.0
                // provider.
                if (connection_check.MsAccesss_database_name_extension == ".mdb")
                {
                    AccessConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0 ;Data Source='" + filepath_ + "';Jet OLEDB:Database Password='" + access_db_pass + "';";
                }
                else
                {
                    AccessConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source='" + filepath_ + "';Jet OLEDB:Database Password='" + access_db_pass + "';";
                }
                
                OleDbConnection accessconnection = new OleDbConnection(AccessConnectionString);
                // A failure here is an OleDbException and goes to the first catch below.
                accessconnection.Open();
                accessconnection.Close();


                f2 = new Conversion_Rule();

                // The escaped path and password are stored here, while the three MySQL calls below
                // pass the unescaped text box contents.
                connection_check.MsAccesss_db = filepath_;
                connection_check.MsAccesss_db_pass = access_db_pass;


                f2.mysqlvaluechecking(z);
                f2.mysqlserver(this.txtmyserver.Text);
                f2.mysqluserid(this.txtmyid.Text);
                f2.mysqluserpass(this.txtmypass.Text);
                // Stored after the default above, so a blank port is recorded as 3306.
                connection_check.mysqlport = Mysql_port.Text.Trim();
                // The form is hidden before ShowDialog, and ShowDialog blocks here until the
                // converter form closes.
                this.Hide();
                mycon.Close();
                MemoryManagement.FlushMemory();
                f2.ShowDialog();

                

            }
            catch (OleDbException a)
            {
                // Only this one error code gets the wrong-password message; every other OleDb
                // error shows the provider's own text.
                if (a.ErrorCode == -2147217843)
                {
                        MessageBox.Show("Microsoft Access file is password protected, Please input correct password.");
                }
                else
                {
                    MessageBox.Show(a.Message);
                }
            }
            catch (Exception ex)
            {
                // This compares the exact MySql.Data message text (MySql.Data 8.0.31 words it
                // "Connector/NET"); any other error shows the plain message box.
                if (ex.Message == "Connector/NET no longer supports server versions prior to 5.0")
                {
                    // On a match, opens Mysql_Switch modally instead of showing the error text.
                    Mysql_Switch obj = new Mysql_Switch();
                    obj.ShowDialog();
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void btnnext_Click(object sender, EventArgs e)
        {
            validation();
        }

        /// <summary>
        /// Yes shows DemoLimitation modally and No does nothing; this handler does not close the
        /// form itself.
        /// </summary>
        private void btnexit_Click(object sender, EventArgs e)
        {
            DialogResult result;
            result = MessageBox.Show("Do you want to exit from ELTETIX Database Converter -  MS Access to MySQL?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                DemoLimitation f = new DemoLimitation();
                f.ShowDialog();
            }
        }

        private void LoginPanel_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens Contact_us modally only when no open form is named Contact_us; if one is open,
        /// nothing happens. Any exception is ignored.
        /// </summary>
        private void Contact_Click(object sender, EventArgs e)
        {
            try
            {
                bool Active = false;
                Contact_us obj = new Contact_us();
                if (Application.OpenForms["Contact_us"] != null)
                {
                    if (Application.OpenForms["Contact_us"].Text == "Help and Support")
                    {
                        Active = true;
                    }
                    if (Active)
                    {

                    }
                }
                else
                {
                    obj.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs for every close request, including the title-bar button. No sets Cancel so the form
        /// stays open; Yes shows DemoLimitation and lets the close go on.
        /// </summary>
        private void LoginPanel_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            DialogResult result;
            result = MessageBox.Show("Do you want to exit from ELTETIX Database Converter - MS Access to MySQL?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                DemoLimitation f = new DemoLimitation();
                f.ShowDialog();
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void btnhelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help file next to the executable through the shell; if that fails, the
                // empty catch shows nothing.
                Process.Start(Application.StartupPath + "\\help-manual.chm");
            }
            catch
            {
            }

        }

      
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                result = MessageBox.Show("Due to Major technical differences in classic and newer versions of MySQL, ELTETIX database converter has dedicated separate modes for old and new type of databases in order to maintain the quality of conversion.\n\n If you are trying to convert database of version 4.1 or earlier, click 'Ok' to continue to Classic Mode.", "Information", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    // Starts the program in the Classic subfolder, then kills every running
                    // process whose name starts with the given prefix; an error in either step
                    // shows its message.
                    Process.Start(Application.StartupPath + "\\Classic\\MS Access to MySQL(ELTETIX Database Converter)");

                    foreach (Process p in Process.GetProcesses())
                    {

                        if (p.ProcessName.StartsWith("ELTETIX Database Converter -  MS Access to MySQL"))
                        {
                            p.Kill();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void chk_if_pass_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_if_pass.Checked)
            {
                txt_msaccess_pass.Enabled = true;
            }
            else
            {
                txt_msaccess_pass.Enabled = false;
                // Clearing the text keeps a password typed before unchecking out of the Access
                // connection string, so an unprotected file is opened with an empty password.
                txt_msaccess_pass.ResetText();
            }
        }

        /// <summary>
        /// For example, choosing C:\Data\Shop.MDB puts that text in the path box, sets the
        /// extension to .mdb and sets the name to Shop. Cancelling the dialog leaves all three
        /// unchanged.
        /// </summary>
        private void btn_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFile = new OpenFileDialog();
            OpenFile.Filter = "MS Access 97-2003 (*.mdb)|*.mdb|MS Access 2007 and Later (*.accdb)|*.accdb|All files (*.*)|*.*";
            OpenFile.Title = "Open";
            DialogResult dResult = OpenFile.ShowDialog();
            if (dResult == DialogResult.OK)
            {
                txt_filepath.Text = OpenFile.FileName;
                connection_check.MsAccesss_database_name_extension = Path.GetExtension(OpenFile.FileName).ToLower();
                connection_check.MsAccesss_database_name = Path.GetFileNameWithoutExtension(OpenFile.FileName);
            }
        }

        /// <summary>
        /// Works like Contact_Click for BuyNow: opens it modally only when no form named BuyNow is
        /// open, and ignores exceptions.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                bool Active = false;
                BuyNow obj = new BuyNow();
                if (Application.OpenForms["BuyNow"] != null)
                {
                    if (Application.OpenForms["BuyNow"].Text == "Order Online")
                    {
                        Active = true;
                    }
                    if (Active)
                    {

                    }
                }
                else
                {
                    Active = true;
                    obj.ShowDialog();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null here, so only base.Dispose releases the form and its child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginPanel));
            this.Mypanel = new System.Windows.Forms.GroupBox();
            this.Mysql_port = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtmypass = new System.Windows.Forms.TextBox();
            this.txtmyid = new System.Windows.Forms.TextBox();
            this.txtmyserver = new System.Windows.Forms.TextBox();
            this.lblmypass = new System.Windows.Forms.Label();
            this.lblmyid = new System.Windows.Forms.Label();
            this.lblmyserver = new System.Windows.Forms.Label();
            this.Contentpanel = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.MsAccess_panel = new System.Windows.Forms.GroupBox();
            this.txt_msaccess_pass = new System.Windows.Forms.TextBox();
            this.chk_if_pass = new System.Windows.Forms.CheckBox();
            this.lbl_access_msg = new System.Windows.Forms.Label();
            this.btn_browse = new System.Windows.Forms.Button();
            this.txt_filepath = new System.Windows.Forms.TextBox();
            this.Contact = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnnext = new System.Windows.Forms.Button();
            this.btnexit = new System.Windows.Forms.Button();
            this.btnhelp = new System.Windows.Forms.Button();
            this.Mypanel.SuspendLayout();
            this.Contentpanel.SuspendLayout();
            this.MsAccess_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Mypanel
            // 
            this.Mypanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Mypanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.Mypanel.Controls.Add(this.Mysql_port);
            this.Mypanel.Controls.Add(this.label1);
            this.Mypanel.Controls.Add(this.txtmypass);
            this.Mypanel.Controls.Add(this.txtmyid);
            this.Mypanel.Controls.Add(this.txtmyserver);
            this.Mypanel.Controls.Add(this.lblmypass);
            this.Mypanel.Controls.Add(this.lblmyid);
            this.Mypanel.Controls.Add(this.lblmyserver);
            this.Mypanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mypanel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Mypanel.Location = new System.Drawing.Point(514, 138);
            this.Mypanel.Name = "Mypanel";
            this.Mypanel.Size = new System.Drawing.Size(315, 304);
            this.Mypanel.TabIndex = 0;
            this.Mypanel.TabStop = false;
            this.Mypanel.Text = "MySQL";
            // 
            // Mysql_port
            // 
            this.Mysql_port.BackColor = System.Drawing.Color.White;
            this.Mysql_port.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mysql_port.Location = new System.Drawing.Point(145, 103);
            this.Mysql_port.Name = "Mysql_port";
            this.Mysql_port.Size = new System.Drawing.Size(135, 21);
            this.Mysql_port.TabIndex = 1;
            this.Mysql_port.Text = "3306";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 19;
            this.label1.Text = "Port number";
            // 
            // txtmypass
            // 
            this.txtmypass.BackColor = System.Drawing.Color.White;
            this.txtmypass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmypass.Location = new System.Drawing.Point(145, 220);
            this.txtmypass.Name = "txtmypass";
            this.txtmypass.PasswordChar = '*';
            this.txtmypass.Size = new System.Drawing.Size(135, 21);
            this.txtmypass.TabIndex = 3;
            // 
            // txtmyid
            // 
            this.txtmyid.BackColor = System.Drawing.Color.White;
            this.txtmyid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmyid.Location = new System.Drawing.Point(145, 173);
            this.txtmyid.Name = "txtmyid";
            this.txtmyid.Size = new System.Drawing.Size(135, 21);
            this.txtmyid.TabIndex = 2;
            // 
            // txtmyserver
            // 
            this.txtmyserver.BackColor = System.Drawing.Color.White;
            this.txtmyserver.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmyserver.Location = new System.Drawing.Point(145, 59);
            this.txtmyserver.Name = "txtmyserver";
            this.txtmyserver.Size = new System.Drawing.Size(135, 21);
            this.txtmyserver.TabIndex = 0;
            // 
            // lblmypass
            // 
            this.lblmypass.AutoSize = true;
            this.lblmypass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.lblmypass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmypass.Location = new System.Drawing.Point(33, 222);
            this.lblmypass.Name = "lblmypass";
            this.lblmypass.Size = new System.Drawing.Size(63, 15);
            this.lblmypass.TabIndex = 18;
            this.lblmypass.Text = "Password";
            // 
            // lblmyid
            // 
            this.lblmyid.AutoSize = true;
            this.lblmyid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.lblmyid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmyid.Location = new System.Drawing.Point(33, 175);
            this.lblmyid.Name = "lblmyid";
            this.lblmyid.Size = new System.Drawing.Size(75, 15);
            this.lblmyid.TabIndex = 17;
            this.lblmyid.Text = "Login Name";
            // 
            // lblmyserver
            // 
            this.lblmyserver.AutoSize = true;
            this.lblmyserver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.lblmyserver.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmyserver.Location = new System.Drawing.Point(32, 60);
            this.lblmyserver.Name = "lblmyserver";
            this.lblmyserver.Size = new System.Drawing.Size(83, 15);
            this.lblmyserver.TabIndex = 16;
            this.lblmyserver.Text = "MySQL Server";
            // 
            // Contentpanel
            // 
            this.Contentpanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Contentpanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.Contentpanel.Controls.Add(this.button1);
            this.Contentpanel.Controls.Add(this.MsAccess_panel);
            this.Contentpanel.Controls.Add(this.Contact);
            this.Contentpanel.Controls.Add(this.pictureBox1);
            this.Contentpanel.Controls.Add(this.Mypanel);
            this.Contentpanel.Controls.Add(this.panel1);
            this.Contentpanel.Controls.Add(this.btnnext);
            this.Contentpanel.Controls.Add(this.btnexit);
            this.Contentpanel.Controls.Add(this.btnhelp);
            this.Contentpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Contentpanel.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.Contentpanel.Location = new System.Drawing.Point(0, 0);
            this.Contentpanel.Name = "Contentpanel";
            this.Contentpanel.Size = new System.Drawing.Size(854, 576);
            this.Contentpanel.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(128, 534);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 34);
            this.button1.TabIndex = 38;
            this.button1.Tag = "";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // MsAccess_panel
            // 
            this.MsAccess_panel.Controls.Add(this.txt_msaccess_pass);
            this.MsAccess_panel.Controls.Add(this.chk_if_pass);
            this.MsAccess_panel.Controls.Add(this.lbl_access_msg);
            this.MsAccess_panel.Controls.Add(this.btn_browse);
            this.MsAccess_panel.Controls.Add(this.txt_filepath);
            this.MsAccess_panel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.MsAccess_panel.Location = new System.Drawing.Point(21, 138);
            this.MsAccess_panel.Name = "MsAccess_panel";
            this.MsAccess_panel.Size = new System.Drawing.Size(315, 304);
            this.MsAccess_panel.TabIndex = 17;
            this.MsAccess_panel.TabStop = false;
            this.MsAccess_panel.Text = "MS Access";
            // 
            // txt_msaccess_pass
            // 
            this.txt_msaccess_pass.Enabled = false;
            this.txt_msaccess_pass.Location = new System.Drawing.Point(31, 219);
            this.txt_msaccess_pass.MaxLength = 20;
            this.txt_msaccess_pass.Name = "txt_msaccess_pass";
            this.txt_msaccess_pass.PasswordChar = '*';
            this.txt_msaccess_pass.Size = new System.Drawing.Size(259, 22);
            this.txt_msaccess_pass.TabIndex = 4;
            // 
            // chk_if_pass
            // 
            this.chk_if_pass.AutoSize = true;
            this.chk_if_pass.Font = new System.Drawing.Font("Arial", 9F);
            this.chk_if_pass.Location = new System.Drawing.Point(31, 188);
            this.chk_if_pass.Name = "chk_if_pass";
            this.chk_if_pass.Size = new System.Drawing.Size(143, 19);
            this.chk_if_pass.TabIndex = 3;
            this.chk_if_pass.Text = "Password Protected :";
            this.chk_if_pass.UseVisualStyleBackColor = true;
            this.chk_if_pass.CheckedChanged += new System.EventHandler(this.chk_if_pass_CheckedChanged);
            // 
            // lbl_access_msg
            // 
            this.lbl_access_msg.AutoSize = true;
            this.lbl_access_msg.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_access_msg.Location = new System.Drawing.Point(24, 42);
            this.lbl_access_msg.Name = "lbl_access_msg";
            this.lbl_access_msg.Size = new System.Drawing.Size(166, 15);
            this.lbl_access_msg.TabIndex = 2;
            this.lbl_access_msg.Text = "Select MS Access Database :";
            // 
            // btn_browse
            // 
            this.btn_browse.Font = new System.Drawing.Font("Arial", 9F);
            this.btn_browse.Location = new System.Drawing.Point(196, 106);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(94, 28);
            this.btn_browse.TabIndex = 1;
            this.btn_browse.Text = "Browse";
            this.btn_browse.UseVisualStyleBackColor = true;
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // txt_filepath
            // 
            this.txt_filepath.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_filepath.Location = new System.Drawing.Point(28, 71);
            this.txt_filepath.Name = "txt_filepath";
            this.txt_filepath.ReadOnly = true;
            this.txt_filepath.Size = new System.Drawing.Size(262, 21);
            this.txt_filepath.TabIndex = 0;
            // 
            // Contact
            // 
            this.Contact.BackColor = System.Drawing.Color.Transparent;
            this.Contact.Image = global::MsAccessToMySQL.Properties.Resources.contact_us;
            this.Contact.Location = new System.Drawing.Point(15, 534);
            this.Contact.Name = "Contact";
            this.Contact.Size = new System.Drawing.Size(107, 34);
            this.Contact.TabIndex = 12;
            this.Contact.Tag = "";
            this.Contact.UseVisualStyleBackColor = false;
            this.Contact.Click += new System.EventHandler(this.Contact_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MsAccessToMySQL.Properties.Resources.arrow_11;
            this.pictureBox1.Location = new System.Drawing.Point(360, 193);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(122, 175);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(854, 95);
            this.panel1.TabIndex = 8;
            // 
            // btnnext
            // 
            this.btnnext.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnext.Image = global::MsAccessToMySQL.Properties.Resources.connect2;
            this.btnnext.Location = new System.Drawing.Point(749, 534);
            this.btnnext.Name = "btnnext";
            this.btnnext.Size = new System.Drawing.Size(94, 34);
            this.btnnext.TabIndex = 9;
            this.btnnext.UseVisualStyleBackColor = true;
            this.btnnext.Click += new System.EventHandler(this.btnnext_Click);
            // 
            // btnexit
            // 
            this.btnexit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnexit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnexit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnexit.Image = global::MsAccessToMySQL.Properties.Resources.exit_44;
            this.btnexit.Location = new System.Drawing.Point(649, 534);
            this.btnexit.Name = "btnexit";
            this.btnexit.Size = new System.Drawing.Size(94, 34);
            this.btnexit.TabIndex = 10;
            this.btnexit.UseVisualStyleBackColor = true;
            this.btnexit.Click += new System.EventHandler(this.btnexit_Click);
            // 
            // btnhelp
            // 
            this.btnhelp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnhelp.Image = global::MsAccessToMySQL.Properties.Resources.help6;
            this.btnhelp.Location = new System.Drawing.Point(549, 534);
            this.btnhelp.Name = "btnhelp";
            this.btnhelp.Size = new System.Drawing.Size(94, 34);
            this.btnhelp.TabIndex = 11;
            this.btnhelp.UseVisualStyleBackColor = true;
            this.btnhelp.Click += new System.EventHandler(this.btnhelp_Click);
            // 
            // LoginPanel
            // 
            this.AcceptButton = this.btnnext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(213)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(854, 576);
            this.Controls.Add(this.Contentpanel);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "LoginPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ELTETIX Database Converter -  MS Access to MySQL(Demo)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoginPanel_FormClosing_1);
            this.Load += new System.EventHandler(this.LoginPanel_Load);
            this.Mypanel.ResumeLayout(false);
            this.Mypanel.PerformLayout();
            this.Contentpanel.ResumeLayout(false);
            this.MsAccess_panel.ResumeLayout(false);
            this.MsAccess_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
