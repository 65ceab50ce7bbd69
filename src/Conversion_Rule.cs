/*
 * Collects three conversion options as check boxes and hands them to a new Manual_Process window,
 * together with the MySQL server, user, password and z given by the caller. The four setters must
 * be called before Next, because btnnext_Click copies the fields only at that moment; strings that
 * were never set go on empty. Every close, whether by Exit or by the title bar, asks first and
 * shows DemoLimitation on Yes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MsAccessToMySQL
{
    /// <summary>
    /// The window between login and conversion: the rules that Manual_Process reads.
    /// </summary>
    public partial class Conversion_Rule : Form
    {
        /// <summary>
        /// Set only by mysqlvaluechecking and sent on as text, so if it was never set it reaches
        /// Manual_Process as "0".
        /// </summary>
        private int z;
        private string Mysql_servername = String.Empty;
        private string Mysql_username = String.Empty;
        private string Mysql_Password = String.Empty;
        private GroupBox Rulepanel;
        private CheckBox chk_defination;
        private CheckBox chk_skip_index;
        private CheckBox chk_views;
        private Button btnnext;
        private Button btnexit;

        public Conversion_Rule()
        {
            InitializeComponent();
        }
        public void mysqlvaluechecking(int valuecheck)
        {
            z = valuecheck;
        }
        public void mysqlserver(string mysqlserver)
        {
            Mysql_servername = mysqlserver;
        }
        public void mysqluserid(string userid)
        {
            Mysql_username = userid;
        }
        public void mysqluserpass(string userpass)
        {
            Mysql_Password = userpass;
        }

        /// <summary>
        /// A ticked box sends its own marker string and an unticked box sends an empty string.
        /// ShowDialog blocks here until Manual_Process closes.
        /// </summary>
        private void btnnext_Click(object sender, EventArgs e)
        {
            Manual_Process f3 = new Manual_Process();
            f3.rule_defination(chk_defination.Checked ? "true2" : "");
            f3.rule_skip_index(chk_skip_index.Checked ? "true3" : "");
            f3.rule_views(chk_views.Checked ? "true4" : "");
            f3.mysqlvaluechecking(z.ToString());
            f3.mysqlserver(Mysql_servername);
            f3.mysqluserid(Mysql_username);
            f3.mysqluserpass(Mysql_Password);
            // Hide, unlike Close, raises no FormClosing, so the exit question does not appear.
            this.Hide();
            MemoryManagement.FlushMemory();
            f3.ShowDialog();
        }

        private void btnexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// No keeps the window open; Yes closes it only after DemoLimitation is dismissed.
        /// </summary>
        private void Conversion_Rule_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result;
            result = MessageBox.Show("Do you want to exit from ELTETIX Database Converter -  MS Access to MySQL?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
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

        private void InitializeComponent()
        {
            this.Rulepanel = new GroupBox();
            this.chk_defination = new CheckBox();
            this.chk_skip_index = new CheckBox();
            this.chk_views = new CheckBox();
            this.btnnext = new Button();
            this.btnexit = new Button();
            this.Rulepanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Rulepanel
            // 
            this.Rulepanel.Controls.Add(this.chk_defination);
            this.Rulepanel.Controls.Add(this.chk_skip_index);
            this.Rulepanel.Controls.Add(this.chk_views);
            this.Rulepanel.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.Rulepanel.Location = new Point(21, 20);
            this.Rulepanel.Size = new Size(420, 150);
            this.Rulepanel.Text = "Conversion Rules";
            // 
            // chk_defination
            // 
            this.chk_defination.Font = new Font("Arial", 9F);
            this.chk_defination.Location = new Point(25, 35);
            this.chk_defination.Name = "chk_defination";
            this.chk_defination.Size = new Size(380, 22);
            this.chk_defination.Text = "Convert table definitions only (no rows)";
            // 
            // chk_skip_index
            // 
            this.chk_skip_index.Font = new Font("Arial", 9F);
            this.chk_skip_index.Location = new Point(25, 70);
            this.chk_skip_index.Name = "chk_skip_index";
            this.chk_skip_index.Size = new Size(380, 22);
            this.chk_skip_index.Text = "Skip indexes and constraints";
            // 
            // chk_views
            // 
            this.chk_views.Font = new Font("Arial", 9F);
            this.chk_views.Location = new Point(25, 105);
            this.chk_views.Name = "chk_views";
            this.chk_views.Size = new Size(380, 22);
            this.chk_views.Text = "Convert views too";
            // 
            // btnnext
            // 
            this.btnnext.Location = new Point(347, 185);
            this.btnnext.Name = "btnnext";
            this.btnnext.Size = new Size(94, 34);
            this.btnnext.Text = "Next";
            this.btnnext.Click += new EventHandler(this.btnnext_Click);
            // 
            // btnexit
            // 
            this.btnexit.Location = new Point(247, 185);
            this.btnexit.Name = "btnexit";
            this.btnexit.Size = new Size(94, 34);
            this.btnexit.Text = "Exit";
            this.btnexit.Click += new EventHandler(this.btnexit_Click);
            // 
            // Conversion_Rule
            // 
            this.AcceptButton = this.btnnext;
            this.BackColor = Color.FromArgb(241, 244, 250);
            this.ClientSize = new Size(462, 235);
            this.Controls.Add(this.Rulepanel);
            this.Controls.Add(this.btnnext);
            this.Controls.Add(this.btnexit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Conversion_Rule";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ELTETIX Database Converter -  MS Access to MySQL(Demo)";
            this.FormClosing += new FormClosingEventHandler(this.Conversion_Rule_FormClosing);
            this.Rulepanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
