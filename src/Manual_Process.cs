/*
 * Copies a Microsoft Access database into MySQL from this form. It lists the Access user tables,
 * checks the destination name, creates or replaces the MySQL database, and then, for each selected
 * table and view, builds a CREATE TABLE from the OLE DB schema. Keys, indexes, a few data rows and
 * finally foreign keys follow. Settings from the calling form go through small setter methods into
 * hidden labels, which validate and the converters read back. validate calls sqlconnect, which
 * calls Convert_Database, and that picks defination_only, skip_index or its own full path from the
 * rule labels. Long steps run inside a modal wait dialog, and Stop and Skip set integer fields
 * that the loops poll between Application.DoEvents calls.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Resources;
using System.Threading;
using System.Data.Common;
using System.Runtime.InteropServices;
using MySql.Data.MySqlClient;
namespace MsAccessToMySQL
{
    public partial class Manual_Process : Form
    {
        int MYSQL_server_version;
        /// <summary>
        /// Only builds the controls. The table list is filled later from the Shown handler, so
        /// chktb is empty until then.
        /// </summary>
        public Manual_Process()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the views rule in a label the designer creates hidden. validate treats any
        /// non-empty text here as permission to offer the Access views for conversion, and empty
        /// text as no views at all.
        /// </summary>
        public void rule_views(string view)
        {
            lbl_rule_views.Text = view;
        }
        /// <summary>
        /// Stores the definition rule. The exact text "true2" makes validate show the
        /// half-definitions notice and makes Convert_Database route the run to defination_only,
        /// which creates tables without copying rows.
        /// </summary>
        public void rule_defination(string Convert_defination)
        {
            lbl_rule_defination.Text = Convert_defination;
        }
        /// <summary>
        /// Stores the index rule. The exact text "true3" sends Convert_Database to skip_index and
        /// makes every key, index and foreign-key guard in this class skip its step.
        /// </summary>
        public void rule_skip_index(string Skip_index)
        {
            lbl_rule_skip_index.Text = Skip_index;
        }
        /// <summary>
        /// Like the setters around it, parks a value from the calling form in a label the designer
        /// creates hidden, so the value is held on the form without being shown.
        /// </summary>
        public void Window_Server(string name)
        {
            MsServer.Text = name;
        }
        /// <summary>
        /// The integer is kept as its decimal text, so 1 is stored as "1".
        /// </summary>
        public void Window_ServerValues(int value)
        {
            Window_Auth.Text = value.ToString();
        }
        public void sqlcheck(string value)
        {
            sqlvalue.Text = value;
        }
        public void sqlServer(string name)
        {
            sqlname.Text = name;
        }
        public void sqlusername(string name)
        {
            sqluser.Text = name;
        }
        public void sqlpassword(string pass)
        {
            sqlpass.Text = pass;
        }
        /// <summary>
        /// The server, user and password setters feed Mysql_servername, Mysql_username and
        /// Mysql_Password. sqlconnect, the three converters and Back_btn_Click all read the MySQL
        /// connection details back from these labels.
        /// </summary>
        public void mysqlserver(string mysqlserver)
        {
            Mysql_servername.Text = mysqlserver;
        }
        public void mysqluserid(string userid)
        {
            Mysql_username.Text = userid;
        }
        public void mysqluserpass(string userpass)
        {
            Mysql_Password.Text = userpass;
        }
        /// <summary>
        /// Mysql_auth has to end up holding integer text, because Back_btn_Click passes it through
        /// int.Parse when handing the details back to Conversion_Rule.
        /// </summary>
        public void mysqlvaluechecking(string valuecheck)
        {
            Mysql_auth.Text = valuecheck;
        }
        string MySQLversion_full = String.Empty;
        /// <summary>
        /// Text of the last exception caught by a converter's outer handler. Convert_Database shows
        /// it after the run unless a lost connection was flagged, and then clears it.
        /// </summary>
        string msg;
        /// <summary>
        /// Set to 1 by stop_Process once the user confirms. The table loops end at their next
        /// check, a non-zero value holds back the success message, and Convert_Database resets it
        /// to 0 at the end.
        /// </summary>
        int stop;
        int z = 3;
        /// <summary>
        /// Set to 1 by the Skip button. A row loop that sees it resets it to 0 and leaves the
        /// current table, so the run continues with the next item instead of stopping.
        /// </summary>
        int values_verify;
        /// <summary>
        /// Shared stop state. 1 means a stop was just requested, and 2 means a row loop has acted
        /// on it and the table loop still has to hide the controls and end. Each converter and
        /// Convert_Database reset it to 0.
        /// </summary>
        int value_verify_stop;
        /// <summary>
        /// Becomes 1 when dropping or re-creating the destination database fails. sqlconnect then
        /// skips the conversion, reports the denied connection and resets it to 0.
        /// </summary>
        int db_lock_exist;
        /// <summary>
        /// Row count of the current item, filled by the inline count or by Total_rows. It sets
        /// progressBar2's maximum and gates the data copy: at 0 no rows are read for that item.
        /// </summary>
        int count_rows;
        int fn_no;
        /// <summary>
        /// Number of items handled so far by defination_only. Once it passes values_tb, that loop
        /// ends and both are reset.
        /// </summary>
        int Defination_counter;
        /// <summary>
        /// Item limit for defination_only: the merged count of tables and views, halved by integer
        /// division unless it is exactly 1.
        /// </summary>
        int values_tb;
        /// <summary>
        /// Rows read so far for the current table in skip_index. It is reset per item, and the row
        /// loop leaves after ten rows.
        /// </summary>
        int Skip_Cons_counter;
        /// <summary>
        /// The same ten-row counter as Skip_Cons_counter, used by the full path inside
        /// Convert_Database.
        /// </summary>
        int Convert_DB_Counter;
        /// <summary>
        /// Carries the item name into Total_rows, which is started through a parameterless
        /// MethodInvoker and so cannot take it as an argument. Total_rows clears it again on both
        /// of its exit paths.
        /// </summary>
        string current_table_name = String.Empty;
        /// <summary>
        /// Set to the text "1042" when a MySQL error numbered 1042, 0, 1149 or 1146 is caught. The
        /// loops test for that text to abandon the run, and Convert_Database shows the
        /// interrupted-connection message and clears it.
        /// </summary>
        string Receiver_lost_connection = String.Empty;
        string Sender_lost_connection = String.Empty;
        /// <summary>
        /// Runs through BeginInvoke from the Shown handler, so it executes on the UI thread while
        /// the response_wait dialog is up. It defaults the destination name to the Access database
        /// name and lists the user tables with their count.
        /// </summary>
        public void show_tables()
        {
            try
            {
                // Assigning Text raises destdb_name_TextChanged, which lowercases it, so an Access
                // file named Sales is offered as "sales".
                destdb_name.Text = connection_check.MsAccesss_database_name;
                DataTable tables_schema = new DataTable();
                OleDbConnection objConn = new OleDbConnection();
                // The file extension picks the provider: ".mdb" gets Jet 4.0 and anything else
                // gets ACE 12.0. Every Access connection in this class repeats this same rule.
                if (connection_check.MsAccesss_database_name_extension == ".mdb")
                {
                    // The path and the database password are each wrapped in single quotes inside
                    // the connection string, so a path with spaces is read as one value.
                    objConn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
                }
                else
                {
                    objConn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
                }
                objConn.Open();
                // The fourth restriction limits the rowset to TABLE_TYPE "TABLE", so views and
                // system tables are left out. Column 2 of each row holds the table name.
                tables_schema = objConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                for (int i = 0; i < tables_schema.Rows.Count; i++)
                {
                    // chktb has Sorted set, so names appear alphabetically whatever order the
                    // provider returns them in.
                    chktb.Items.Add(tables_schema.Rows[i][2].ToString());
                }
                tbcount.Text = chktb.Items.Count.ToString();
                objConn.Close();
                // Set on both the success and the failure path, like every method here that runs
                // under a wait dialog, so the shared flag is raised however the work ends.
                connection_check.plz_wait_properties = 1;
            }
            catch (Exception ex)
            {
                // An open or schema failure shows the raw exception text. Any tables already added
                // stay in the list, and tbcount keeps whatever it last showed.
                MessageBox.Show(ex.Message);
                connection_check.plz_wait_properties = 1;
            }
        }
        private void Manual_Process_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The Convert button is also the form's AcceptButton, so pressing Enter runs the same
        /// checks.
        /// </summary>
        private void btnconvert_Click(object sender, EventArgs e)
        {
            validate();
        }
        /// <summary>
        /// Checks the destination name and the selection, asks about views when that rule is set,
        /// shows the notice and hands over to sqlconnect. Every early return leaves the form
        /// unchanged, so the user can correct the input and press Convert again.
        /// </summary>
        public void validate()
        {
            // Any one of these punctuation characters rejects the name, while letters, digits,
            // underscore, dollar and spaces pass. For example, "sales-2020" fails on the hyphen
            // and "sales_2020" passes. The backtick is in the set, which keeps the backtick-quoted
            // CREATE and DROP statements well formed.
            Regex validate = new Regex(@"[~`#!@%^&*()+=|\{}':;.,<>/?[\]""-]");
            string mysqlserver = Mysql_servername.Text;
            string mysqluserid = Mysql_username.Text;
            string mysqluserpass = Mysql_Password.Text;
            // These doubled-quote copies stay local to validate. sqlconnect builds its own from
            // the same labels, so nothing from here reaches the connection string.
            if (mysqluserid.Contains("'") || mysqluserid.Contains("\""))
            {
                mysqluserid = mysqluserid.Replace("'", "''");
            }
            if (mysqlserver.Contains("'") || mysqlserver.Contains("\""))
            {
                mysqlserver = mysqlserver.Replace("'", "''");
            }
            if (mysqluserpass.Contains("'") || mysqluserpass.Contains("\""))
            {
                mysqluserpass = mysqluserpass.Replace("'", "''");
            }
            // The checks run in a fixed order: empty name, bad characters, length over 64, then at
            // least one table or view. The first failure shows its message and returns.
            if (destdb_name.Text == String.Empty)
            {
                MessageBox.Show("No Destination Database name has been entered. Please enter the name for MySQL Server Destination Database.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only trailing whitespace is trimmed before matching, so a name with a trailing space
            // passes the character check.
            if (validate.IsMatch(destdb_name.Text.TrimEnd()))
            {
                MessageBox.Show("Entered destination Database name contains characters that are unsupported by destination technology. (a-z, 0-9, _, and $) are supported by MySQL database. Please enter supported characters only.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The length check counts the untrimmed text. The text box caps input at 123
            // characters, so this check is what enforces 64.
            if (destdb_name.Text.Length > 64)
            {
                MessageBox.Show("Database name should not exceed 64 characters. Please shorten the database name to proceed.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // No table is checked. Views alone can still be converted, but only when the views
            // rule label holds text.
            if (chktb.CheckedItems.Count <= 0)
            {
                if (lbl_rule_views.Text != "")
                {
                    // Answering No ends validate quietly, with nothing started and no message.
                    DialogResult s1 = MessageBox.Show("You have not selected any tables for conversion. Only selected views will be converted. Do you want to continue?", @"message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (s1 == DialogResult.Yes)
                    {
                        ArrayList views = new ArrayList();
                        DataTable views_Collections = new DataTable();
                        string accessconnection = "";
                        if (connection_check.MsAccesss_database_name_extension == ".mdb")
                        {
                            accessconnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
                        }
                        else
                        {
                            accessconnection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
                        }
                        OleDbConnection objConn01 = new OleDbConnection(accessconnection);
                        try
                        {
                            objConn01.Open();
                            // GetSchema("Views") returns one row per view, with the name in column
                            // 2. The collected names are used only to see whether any views exist.
                            views_Collections = objConn01.GetSchema("Views");
                            for (int i = 0; i < views_Collections.Rows.Count; i++)
                            {
                                views.Add(views_Collections.Rows[i][2].ToString());
                            }
                            views_Collections.Clear();
                            views_Collections.Dispose();
                            // The file has no views and no tables are checked, so nothing is
                            // selected and the conversion is not started.
                            if (views.Count == 0)
                            {
                                objConn01.Close();
                                MessageBox.Show("You have not selected any tables or views for conversion. Please select the tables or views to continue.", @"message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                objConn01.Close();
                                Views_selection views_selection = new Views_selection();
                                // The view picker is modal. After it closes,
                                // connection_check.total_views gives how many views were chosen,
                                // and zero means there is still nothing to convert.
                                views_selection.ShowDialog();
                                if (connection_check.total_views == 0)
                                {
                                    MessageBox.Show("You have not selected any tables or views for conversion. Please select the tables or views to continue.", @"message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    // The exact text "true2" selects the half-definitions notice
                                    // and any other text the ten-rows notice. Both are OK-only
                                    // boxes, which return OK however they are dismissed, so
                                    // sqlconnect always follows.
                                    if (lbl_rule_defination.Text == "true2")
                                    {
                                        DialogResult Convert_Defination = MessageBox.Show("As the part of demo version converts only selected half of the table definitions.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        if (Convert_Defination == DialogResult.OK)
                                        {

                                            objConn01.Close();
                                            sqlconnect();

                                        }
                                    }
                                    else
                                    {
                                        DialogResult s = MessageBox.Show("Demo version convert only first 10 rows of each selected table(s).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        if (s == DialogResult.OK)
                                        {
                                            objConn01.Close();
                                            sqlconnect();
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            // Any failure while reading the views closes the connection if it is
                            // open and still goes on to sqlconnect, without the demo notice and
                            // without the picker.
                            if (objConn01.State == ConnectionState.Open)
                            {
                                objConn01.Close();
                            }
                            sqlconnect();
                        }
                    }
                }
                else
                {
                    // Nothing is checked and views are not enabled, so there is nothing to
                    // convert.
                    MessageBox.Show("You have not selected any tables or views for conversion. Please select the tables or views to continue.", @"message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                // Tables are checked and views are enabled. The picker is offered only if the file
                // has views, and the notice is shown either way.
                if (lbl_rule_views.Text != "")
                {
                    ArrayList views = new ArrayList();
                    DataTable views_Collections;
                    string accessconnection = "";
                    if (connection_check.MsAccesss_database_name_extension == ".mdb")
                    {
                        accessconnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
                    }
                    else
                    {
                        accessconnection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
                    }
                    OleDbConnection objConn01 = new OleDbConnection(accessconnection);
                    try
                    {
                        objConn01.Open();
                        views_Collections = objConn01.GetSchema("Views");
                        for (int i = 0; i < views_Collections.Rows.Count; i++)
                        {
                            views.Add(views_Collections.Rows[i][2].ToString());
                        }
                        views_Collections.Clear();
                        views_Collections.Dispose();
                        // The file has no views, so the picker is skipped and only the checked
                        // tables go to sqlconnect.
                        if (views.Count == 0)
                        {
                            if (lbl_rule_defination.Text == "true2")
                            {
                                DialogResult Convert_Defination = MessageBox.Show("As the part of demo version converts only selected half of the table definitions.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                if (Convert_Defination == DialogResult.OK)
                                {
                                    objConn01.Close();
                                    sqlconnect();
                                }
                            }
                            else
                            {
                                DialogResult s = MessageBox.Show("Demo version convert only first 10 rows of each selected table(s).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                if (s == DialogResult.OK)
                                {
                                    objConn01.Close();
                                    sqlconnect();
                                }
                            }
                        }
                        else
                        {
                            if (lbl_rule_defination.Text == "true2")
                            {
                                DialogResult Convert_Defination = MessageBox.Show("As the part of demo version converts only selected half of the table definitions.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                if (Convert_Defination == DialogResult.OK)
                                {
                                    objConn01.Close();
                                    // Here the notice comes first and the picker second.
                                    // sqlconnect runs whatever the picker returns, because the
                                    // checked tables alone are enough to proceed.
                                    Views_selection views_selection = new Views_selection();
                                    views_selection.ShowDialog();
                                    sqlconnect();
                                }
                            }
                            else
                            {
                                DialogResult s = MessageBox.Show("Demo version convert only first 10 rows of each selected table(s).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                if (s == DialogResult.OK)
                                {
                                    objConn01.Close();
                                    Views_selection views_selection = new Views_selection();
                                    views_selection.ShowDialog();
                                    sqlconnect();
                                }
                            }
                        }
                    }
                    catch
                    {
                        // A failed views lookup falls back to converting the checked tables with
                        // the usual notice and no picker.
                        if (objConn01.State == ConnectionState.Open)
                        {
                            objConn01.Close();
                        }
                        if (lbl_rule_defination.Text == "true2")
                        {
                            DialogResult Convert_Defination = MessageBox.Show("As the part of demo version converts only selected half of the table definitions.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (Convert_Defination == DialogResult.OK)
                            {
                                sqlconnect();
                            }
                        }
                        else
                        {
                            DialogResult s = MessageBox.Show("Demo version convert only first 10 rows of each selected table(s).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            if (s == DialogResult.OK)
                            {
                                sqlconnect();
                            }
                        }
                    }
                }
                else
                {
                    // Views are not enabled, so the checked tables go straight to the notice and
                    // then to sqlconnect.
                    if (lbl_rule_defination.Text == "true2")
                    {
                        DialogResult Convert_Defination = MessageBox.Show("As the part of demo version converts only selected half of the table definitions.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (Convert_Defination == DialogResult.OK)
                        {
                            sqlconnect();
                            return;
                        }
                    }
                    else
                    {
                        DialogResult s = MessageBox.Show("Demo version convert only first 10 rows of each selected table(s).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (s == DialogResult.OK)
                        {
                            sqlconnect();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Makes sure the destination database exists and is empty, then starts Convert_Database.
        /// It connects without naming a database, lists the existing ones, and either creates the
        /// new database or, once the user agrees, drops and re-creates it. Any error ends by
        /// putting the progress controls back to idle.
        /// </summary>
        public void sqlconnect()
        {
            string mysqlserver1 = Mysql_servername.Text;
            string mysqluserid1 = Mysql_username.Text;
            string mysqluserpass1 = Mysql_Password.Text;
            // Inside a single-quoted connection-string value a quote is written twice, so a
            // password ab'c is passed as ab''c and the value is not cut short at its quote.
            if (mysqluserid1.Contains("'") || mysqluserid1.Contains("\""))
            {
                mysqluserid1 = mysqluserid1.Replace("'", "''");
            }
            if (mysqlserver1.Contains("'") || mysqlserver1.Contains("\""))
            {
                mysqlserver1 = mysqlserver1.Replace("'", "''");
            }
            if (mysqluserpass1.Contains("'") || mysqluserpass1.Contains("\""))
            {
                mysqluserpass1 = mysqluserpass1.Replace("'", "''");
            }
            try
            {
                ArrayList schema;
                schema = new ArrayList();
                schema.Clear();
                // No database is named, so "show databases" and CREATE DATABASE can run before the
                // destination exists. The port comes from connection_check.mysqlport.
                string ConnectionString = "server='" + mysqlserver1 + "';userid='" + mysqluserid1 + "';password='" + mysqluserpass1 + "';Port='" + connection_check.mysqlport + "';Connection LifeTime=0;";
                MySqlConnection con = new MySqlConnection(ConnectionString);
                MySqlCommand cmd = new MySqlCommand("show databases");
                cmd.Connection = con;
                con.Open();
                MySqlDataReader dr = cmd.ExecuteReader();
                // Column 0 of each row is a database name. The names are then compared with the
                // trimmed destination name by exact, case-sensitive equality through
                // ArrayList.Contains.
                while (dr.Read())
                {
                    schema.Add(dr[0]);
                }
                dr.Close();
                con.Close();
                if (schema.Contains(destdb_name.Text.TrimEnd()))
                {
                    // Choosing No leaves the existing database untouched and ends without a
                    // message. The inputs stay enabled because Convert_Database never ran.
                    DialogResult result1 = MessageBox.Show("The Database with same name already exists at same location. Click ‘Yes’ to overwrite and replace the existing database or click ‘No’ to cancel.", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result1 == DialogResult.Yes)
                    {
                        // DoEvents lets pending paint and input messages run before the long drop
                        // begins.
                        Application.DoEvents();
                        // Drop_database both drops and re-creates the database and sets
                        // db_lock_exist on any failure. Only a clean pass goes on to the
                        // conversion.
                        Drop_database();
                        if (db_lock_exist == 0)
                        {
                            Convert_Database();
                        }
                        else
                        {
                            // The flag is reset here so that the next attempt starts clean.
                            db_lock_exist = 0;
                            MessageBox.Show("A connection with destination database has been denied. Please verify your connection credentials and make sure that the destination database is not locked or protected.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    // The connection from the listing is reused. It was closed after the listing,
                    // so the state check reopens it before the CREATE.
                    MySqlCommand Cmd = new MySqlCommand();
                    Cmd.Connection = con;
                    // Backticks quote the name. validate has already rejected the backtick and
                    // other punctuation, so the name cannot end the quoted identifier early.
                    Cmd.CommandText = "CREATE DATABASE `" + destdb_name.Text.TrimEnd() + "`";
                    if (con.State == ConnectionState.Closed)
                    {
                        con.Open();
                    }
                    Cmd.ExecuteNonQuery();
                    con.Close();
                    Convert_Database();
                }
                schema.Clear();
            }
            catch (MySql.Data.MySqlClient.MySqlException se)
            {
                Application.DoEvents();
                Application.UseWaitCursor = false;
                // Some error numbers get fixed texts, 1042 shows the driver's own message and any
                // other number shows its raw message. In every case the controls are reset below.
                if (se.Number == 1045)
                {
                    MessageBox.Show("Database Connection with destination technology has been interrupted or closed. Please check your connection details and try again.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                else if (se.Number == 1010)
                {
                    MessageBox.Show("A connection with destination database has been denied. Please verify your connection credentials and make sure that the destination database is not locked or protected.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (se.Number == 1044)
                {
                    MessageBox.Show("A connection with destination database has been denied. Please verify your connection credentials and make sure that the destination database is not locked or protected.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (se.Number == 1049)
                {
                    MessageBox.Show("Conversion interrupted. Destination database has been moved or removed.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (se.Number == 1042)
                {
                    MessageBox.Show(se.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (se.Number == 0)
                {
                    MessageBox.Show("A connection with destination database has closed unexpectedly.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(se.Message);

                }
                // Whatever the error, the controls go back to idle: the bars and the Skip and Stop
                // buttons are hidden, the inputs and buttons are enabled, the status labels are
                // cleared and the stop state is zeroed.
                btnskip.Visible = false;
                btnstop.Visible = false;
                progressBar1.Visible = false;
                progressBar2.Visible = false;
                groupBox1.Enabled = true;
                groupBox2.Enabled = true;
                btnconvert.Enabled = true;
                Back_btn.Enabled = true;
                Table_Count.ResetText();
                label4.ResetText();
                lblProg.ResetText();
                value_verify_stop = 0;

            }
            catch (Exception ex)
            {
                // Any other failure, including one that escapes Convert_Database, is shown as raw
                // text and resets the controls the same way.
                Application.DoEvents();
                Application.UseWaitCursor = false;
                MessageBox.Show(ex.Message);
                btnskip.Visible = false;
                btnstop.Visible = false;
                progressBar1.Visible = false;
                progressBar2.Visible = false;
                groupBox1.Enabled = true;
                groupBox2.Enabled = true;
                btnconvert.Enabled = true;
                Back_btn.Enabled = true;
                Table_Count.ResetText();
                label4.ResetText();
                lblProg.ResetText();
                value_verify_stop = 0;
            }
        }
        /// <summary>
        /// Drops the destination database on a connection of its own. It is queued by Drop_database
        /// and runs inside the wait dialog. Both outcomes set plz_wait_properties to 1, and a
        /// failure also sets db_lock_exist so that the caller skips the conversion.
        /// </summary>
        public void Database_Drop_create()
        {
            MySqlConnection con = null;
            try
            {
                string dbname = destdb_name.Text.TrimEnd();
                // Here quotes are doubled without a check. This gives the same values as the
                // guarded doubling in sqlconnect, because doubling changes nothing when no quote
                // is present.
                string ConnectionString = "server='" + Mysql_servername.Text.Replace("'", "''") + "';userid='" + Mysql_username.Text.Replace("'", "''") + "';password='" + Mysql_Password.Text.Replace("'", "''") + "';Port='" + connection_check.mysqlport + "';Connection LifeTime=0;";
                con = new MySqlConnection(ConnectionString);
                con.Open();
                MySqlCommand cmd = new MySqlCommand("Drop database `" + dbname + "`", con);
                // CommandTimeout is in seconds, so 120000 allows more than 33 hours before the
                // drop is abandoned.
                cmd.CommandTimeout = 120000;
                cmd.ExecuteNonQuery();
                connection_check.plz_wait_properties = 1;
                con.Close();
                dbname = "";

            }
            catch
            {
                // con stays null if building the connection string or the connection failed, so it
                // is closed only when it exists.
                if (con != null)
                {
                    con.Close();
                }
                connection_check.plz_wait_properties = 1;
                db_lock_exist = 1;
            }
        }
        /// <summary>
        /// Queues the drop, waits in a modal dialog and then creates the database afresh.
        /// BeginInvoke puts Database_Drop_create in this form's message queue, the dialog's message
        /// loop runs it on the UI thread, and the CREATE below runs only after that dialog returns.
        /// </summary>
        public void Drop_database()
        {
            try
            {
                BeginInvoke(new MethodInvoker(Database_Drop_create));
                pls_wait();
                string ConnectionString = "server='" + Mysql_servername.Text.Replace("'", "''") + "';userid='" + Mysql_username.Text.Replace("'", "''") + "';password='" + Mysql_Password.Text.Replace("'", "''") + "';Port='" + connection_check.mysqlport + "';Connection LifeTime=0;";
                MySqlConnection con = new MySqlConnection(ConnectionString);
                con.Open();
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = con;
                // Re-creates the database under the same trimmed name. If the old database is
                // still there, MySQL rejects the CREATE and the catch sets the same flag.
                cmd.CommandText = "CREATE DATABASE `" + destdb_name.Text.TrimEnd() + "`";
                cmd.ExecuteNonQuery();
                con.Close();
            }
            catch
            {
                // db_lock_exist is this method's only result, and sqlconnect reads it immediately
                // after the call.
                db_lock_exist = 1;
            }
        }
        /// <summary>
        /// Shows a modal wait form and returns when it closes: thread_responce when the window is
        /// minimized, otherwise Please_Wait. Work posted with BeginInvoke just before the call runs
        /// inside this modal loop. Errors from either form are ignored.
        /// </summary>
        public void pls_wait()
        {
            try
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    thread_responce form = new thread_responce();
                    form.ShowDialog();
                    form.Dispose();
                }
                else
                {
                    Please_Wait form01 = new Please_Wait();
                    form01.ShowDialog();
                    form01.Dispose();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Modal wait form shown by the Shown handler while the queued show_tables fills the list.
        /// </summary>
        public void response_wait()
        {
            Form_responce form = new Form_responce();
            form.ShowDialog();
            form.Dispose();
        }
        /// <summary>
        /// Replaces every Boolean column with an int column of the same name and position. The
        /// primary key is cleared because a DataTable will not remove a column that is part of it.
        /// The new column is added with a "(Hex)" suffix while the old name is still taken, then
        /// the old column is removed, the suffix dropped and SetOrdinal restores the place. For
        /// example, [id, active, name] ends as [id, active(int), name]. No cell values are carried
        /// into the new column, and errors are swallowed.
        /// </summary>
        public static void Data_table_Datatype_change(ref DataTable dt1)
        {
            //List of columns with Bit datatype
            List<DataColumn> lstBitCols = new List<DataColumn>();
            //List of new columns replacing the older BIT cols
            List<DataColumn> lstNewCols = new List<DataColumn>();
            try
            {
                foreach (DataColumn dcCol in dt1.Columns)
                {
                    if (dcCol.DataType.Name == "Boolean")
                    {
                        lstBitCols.Add(dcCol);
                        dt1.PrimaryKey = null;
                    }
                }
                int iPos;
                DataColumn dcNew;
                foreach (DataColumn dcCol in lstBitCols)
                {
                    //Get current position of DataCol
                    iPos = dcCol.Ordinal;
                    //Create a new column name
                    string newcolumnname = string.Format("{0}(Hex)", dcCol.ColumnName);
                    //Create a new int column for each BIT column
                    dcNew = new DataColumn(newcolumnname, typeof(int));
                    //Add the column to the DataTable, and at the same time add it to lstNewCols list
                    dt1.Columns.Add(dcNew);
                    lstNewCols.Add(dcNew);
                    //Remove old Col
                    dt1.Columns.Remove(dcCol);
                    //Rename new column
                    string cname = newcolumnname.Replace("(Hex)", string.Empty);
                    // Lookup by the suffixed name still works here. The rename to the plain name
                    // happens only after the old column has been removed, so the two names never
                    // clash.
                    dt1.Columns[newcolumnname].ColumnName = cname;
                    //Set column move to bit column's position
                    dt1.Columns[cname].SetOrdinal(iPos);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Given a DataTable converts binary and object columns to hex text that MySQL can handle
        /// </summary>
        /// <param name="dt1">Table to convert</param>
        public static void PostProcessData(ref DataTable dt1)
        {
            // Records which kind of column was seen last: 1 for byte[] and 2 for object. It only
            // chooses between two branches that perform the same swap.
            int Method_call = 0;
            List<DataColumn> lstBitCols = new List<DataColumn>();
            List<DataColumn> lstNewCols = new List<DataColumn>();
            // Collects every byte[] and object column. The primary key is dropped because a key
            // column could not otherwise be removed in the swap below.
            foreach (DataColumn dcCol in dt1.Columns)
            {
                if (dcCol.DataType == typeof(byte[]))
                {
                    lstBitCols.Add(dcCol);
                    dt1.PrimaryKey = null;
                    Method_call = 1;
                }
                if (dcCol.DataType == typeof(System.Object))
                {
                    lstBitCols.Add(dcCol);
                    dt1.PrimaryKey = null;
                    Method_call = 2;
                }
            }
            // The byte[] branch runs only when the last matching column seen was byte[]. Otherwise
            // the object branch runs, including when nothing matched and the list is empty, in
            // which case it does nothing.
            if (Method_call == 1)
            {
                Method_call = 0;
                // For each collected column, an object column with a "(Hex)" suffix takes the
                // converted values. The old column is then removed, and the new one is renamed and
                // moved back to the old position.
                foreach (DataColumn dcCol in lstBitCols)
                {
                    //Get current position of DataCol
                    int iPos = dcCol.Ordinal;
                    //Create a new column name
                    string newcolumnname = string.Format("{0}(Hex)", dcCol.ColumnName);

                    //Create a new object column replacing the old column
                    DataColumn dcNew = new DataColumn(newcolumnname, typeof(System.Object));
                    //Add the column to the DataTable, and at the same time add it to lstNewCols list
                    dt1.Columns.Add(dcNew);
                    lstNewCols.Add(dcNew);
                    //Fill new column and remove old column
                    foreach (DataRow row in dt1.Rows)
                    {
                        // The swap happens inside the row loop. The converters call this with
                        // exactly one staged row, so it runs once per call. An empty value (DBNull
                        // prints as empty text) becomes the unquoted word NULL, which the INSERT
                        // builder passes straight through for object columns.
                        if (row[dcCol].ToString() == "")
                        {
                            row[dcNew] = "NULL";
                            dt1.Columns.Remove(dcCol);
                            //Rename new column
                            string cname = newcolumnname.Replace("(Hex)", string.Empty);
                            dt1.Columns[newcolumnname].ColumnName = cname;
                            dt1.Columns[cname].SetOrdinal(iPos);
                        }
                        else
                        {
                            try
                            {
                                // A byte[] value becomes a 0x hex literal. The INSERT builder
                                // writes object columns unquoted, so MySQL reads the literal as
                                // binary data. For example, bytes 1F A0 become 0x1FA0.
                                row[dcNew] = ByteArrayToHexString((byte[])row[dcCol]);
                            }
                            catch
                            {
                                // A value that is not a byte[] cannot be cast, so a fixed hex
                                // literal is stored in its place.
                                row[dcNew] = "0x800f0906";
                            }
                            dt1.Columns.Remove(dcCol);
                            //Rename new column
                            string cname = newcolumnname.Replace("(Hex)", string.Empty);
                            dt1.Columns[newcolumnname].ColumnName = cname;
                            dt1.Columns[cname].SetOrdinal(iPos);
                        }
                    }
                }
            }
            else
            {
                // Reached on later calls for the same table: after the first swap the column is
                // typed object, and fresh byte[] values read into it still cast and convert here.
                Method_call = 0;
                foreach (DataColumn dcCol in lstBitCols)
                {
                    //Get current position of DataCol
                    int iPos = dcCol.Ordinal;
                    //Create a new column name
                    string newcolumnname = string.Format("{0}(Hex)", dcCol.ColumnName);

                    //Create a new object column replacing the old column
                    DataColumn dcNew = new DataColumn(newcolumnname, typeof(System.Object));
                    //Add the column to the DataTable, and at the same time add it to lstNewCols list
                    dt1.Columns.Add(dcNew);
                    lstNewCols.Add(dcNew);
                    //Fill new column and remove old column
                    foreach (DataRow row in dt1.Rows)
                    {
                        if (row[dcCol].ToString() == "")
                        {
                            row[dcNew] = "NULL";
                            dt1.Columns.Remove(dcCol);
                            //Rename new column
                            string cname = newcolumnname.Replace("(Hex)", string.Empty);
                            dt1.Columns[newcolumnname].ColumnName = cname;
                            dt1.Columns[cname].SetOrdinal(iPos);
                        }
                        else
                        {

                            try
                            {
                                row[dcNew] = ByteArrayToHexString((byte[])row[dcCol]);
                            }
                            catch
                            {
                                row[dcNew] = "0x800f0906";
                            }
                            dt1.Columns.Remove(dcCol);
                            //Rename new column
                            string cname = newcolumnname.Replace("(Hex)", string.Empty);
                            dt1.Columns[newcolumnname].ColumnName = cname;
                            dt1.Columns[cname].SetOrdinal(iPos);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Turns bytes into "0x" followed by two uppercase hex digits per byte. The buffer holds 2
        /// + 2·length characters, and each byte writes its high nibble and then its low nibble,
        /// with digits above 9 mapping to 'A'–'F'. For {0x1F, 0xA0} this gives '1','F','A','0', so
        /// "0x1FA0", and an empty array gives just "0x".
        /// </summary>
        public static string ByteArrayToHexString(byte[] p)
        {
            byte b;
            char[] charArray = new char[p.Length * 2 + 2];
            charArray[0] = '0';
            charArray[1] = 'x';
            int byteIndex = 0;
            int charIndex = 2;
            while (byteIndex < p.Length)
            {
                b = ((byte)(p[byteIndex] >> 4));
                charArray[charIndex] = (char)(b > 9 ? b - 10 + 'A' : b + '0');

                b = ((byte)(p[byteIndex] & 0x0F));
                // charIndex is advanced inside the index expression for the low nibble and again
                // at the end of the loop, so each byte moves two places. For the byte 0x1F, '1'
                // lands at index 2 and 'F' at index 3.
                charArray[charIndex = charIndex + 1] = (char)(b > 9 ? b - 10 + 'A' : b + '0');

                byteIndex++;
                charIndex++;
            }
            return new string(charArray);
        }
        /// <summary>
        /// Counts the rows of current_table_name by reading "Select 1" to the end and stores the
        /// result in count_rows. It is queued by Total_record and runs inside the wait dialog. It
        /// clears the name and raises plz_wait_properties on both exit paths.
        /// </summary>
        public void Total_rows()
        {
            // The bar and count_rows start from zero, so an empty or unreadable item leaves
            // count_rows at 0 and the caller copies no rows.
            progressBar2.Maximum = 0;
            count_rows = 0;
            MemoryManagement.FlushMemory();
            string source = "";
            if (connection_check.MsAccesss_database_name_extension == ".mdb")
            {
                source = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "';";
            }
            else
            {
                source = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "';";
            }
            label4.Text = "Be Patient while Calculating total Records....";
            OleDbConnection conn;
            conn = new OleDbConnection(source);
            try
            {
                conn.Open();
                OleDbCommand count_command = new OleDbCommand();
                count_command.CommandText = "Select 1 from [" + current_table_name + "];";
                count_command.Connection = conn;
                Application.DoEvents();
                OleDbDataReader count_reader = null;
                count_reader = count_command.ExecuteReader();
                // Reading every row is how the count is taken. DoEvents on each row keeps the Stop
                // button responsive, and a stop request ends the count with the rows seen so far.
                if (count_reader.HasRows == true)
                {
                    int rows_counted = 0;
                    while (count_reader.Read())
                    {
                        rows_counted++;
                        Application.DoEvents();
                        if (value_verify_stop == 1)
                        {
                            break;
                        }
                    }
                    count_rows = rows_counted;
                    rows_counted = 0;
                }
                count_reader.Close();
                conn.Close();
                // The name is cleared on every path, so a stale name cannot be counted again by a
                // later call.
                current_table_name = "";
                connection_check.plz_wait_properties = 1;
            }
            catch
            {
                conn.Close();
                current_table_name = "";
                connection_check.plz_wait_properties = 1;
            }
        }
        /// <summary>
        /// Counts the rows of views, which fall outside the converters' inline count. Total_rows is
        /// posted to the message queue and pls_wait then blocks, so the count runs inside the wait
        /// dialog. Cross-thread checks are first switched off through the static
        /// CheckForIllegalCrossThreadCalls, which covers every control.
        /// </summary>
        public void Total_record()
        {
            Application.DoEvents();
            CheckForIllegalCrossThreadCalls = false;
            BeginInvoke(new MethodInvoker(Total_rows));
            pls_wait();
        }
        /// <summary>
        /// Creates table definitions only, with no data rows, for the first half of the merged
        /// table and view list. Keys, indexes and foreign keys are added as well unless the
        /// skip-index rule is also set. It opens one Access and one MySQL connection, builds a
        /// CREATE TABLE per item from the OLE DB schema, and ends by adding every foreign key found
        /// in the Access file.
        /// </summary>
        public void defination_only()
        {
            try
            {
                Table_Count.Visible = true;
                lblProg.Visible = true;
                label4.Visible = true;
                string mysqlserver = Mysql_servername.Text;
                string mysqluserid = Mysql_username.Text;
                string mysqluserpass = Mysql_Password.Text;
                if (mysqluserid.Contains("'") || mysqluserid.Contains("\""))
                {
                    mysqluserid = mysqluserid.Replace("'", "''");
                }
                if (mysqlserver.Contains("'") || mysqlserver.Contains("\""))
                {
                    mysqlserver = mysqlserver.Replace("'", "''");
                }
                if (mysqluserpass.Contains("'") || mysqluserpass.Contains("\""))
                {
                    mysqluserpass = mysqluserpass.Replace("'", "''");
                }
                string source__defination = "";
                if (connection_check.MsAccesss_database_name_extension == ".mdb")
                {
                    source__defination = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
                }
                else
                {
                    source__defination = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
                }
                OleDbConnection Connection_tb_Property = new OleDbConnection(source__defination);
                Connection_tb_Property.Open();
                MySqlConnection conn__defination_view = null;
                // This connection names the destination database, so it has to be opened after
                // sqlconnect has created that database.
                conn__defination_view = new MySqlConnection(" server='" + mysqlserver + "'; database='" + destdb_name.Text.TrimEnd() + "'; uid='" + mysqluserid + "'; pwd='" + mysqluserpass + "';Port='" + connection_check.mysqlport + "';Connection LifeTime=0;Convert Zero Datetime=True; ");
                conn__defination_view.Open();
                List<string> tablesname_Defination;
                List<string> viewsname_Defination;
                tablesname_Defination = new List<string>();
                tablesname_Defination.Clear();
                viewsname_Defination = new List<string>();
                viewsname_Defination.Clear();
                // Checked table names are lowercased, so the MySQL tables get lowercase names. The
                // whole list is re-mapped after each add, which leaves every entry lowercase.
                for (int i = 0; i <= chktb.CheckedItems.Count - 1; i++)
                {
                    tablesname_Defination.Add(chktb.CheckedItems[i].ToString());
                    tablesname_Defination = tablesname_Defination.ConvertAll<string>(x => x.ToLower());
                }
                // The first total_views entries of connection_check.selected_views are taken and
                // lowercased the same way.
                if (connection_check.total_views > 0)
                {
                    for (int i = 0; i <= connection_check.total_views - 1; i++)
                    {
                        viewsname_Defination.Add(connection_check.selected_views[i].ToString());
                        viewsname_Defination = viewsname_Defination.ConvertAll<string>(x => x.ToLower());
                    }
                }
                int view_position;
                // Views are appended after the tables: view_position starts at the tables list's
                // Capacity, and items_count adds both lists' Capacity. With tables a, b, c and
                // views v1, v2, when Capacity equals Count, v1 goes in at 3 and v2 at 4. This
                // gives a, b, c, v1, v2 with items_count 5. Inserts that fall out of range throw
                // and are caught and ignored.
                view_position = tablesname_Defination.Capacity;
                int views_start;
                views_start = view_position;
                int items_count;
                items_count = 0;
                items_count = tablesname_Defination.Capacity + viewsname_Defination.Capacity;
                for (int i = 0; i <= items_count - 1; i++)
                {
                    try
                    {
                        if (i == view_position)
                        {
                            tablesname_Defination.Insert(i, viewsname_Defination[i - views_start]);
                            view_position++;
                        }
                    }
                    catch
                    {
                    }
                }
                // total_views is zeroed, so a later run starts without views unless they are
                // picked again.
                connection_check.total_views = 0;
                views_start = 0;
                view_position = 0;
                viewsname_Defination.Clear();
                progressBar1.Minimum = 0;
                progressBar1.Maximum = items_count;
                // Caps how many items get a definition: half the merged count by integer division,
                // or 1 for a single item. For example, 5 items give 2, so the counter check below
                // ends the loop on the third pass, while 1 item stays 1.
                values_tb = tablesname_Defination.Count;
                if (values_tb != 1)
                {
                    values_tb = values_tb / 2;
                }
                for (int i_Defination = 0; i_Defination <= items_count - 1; i_Defination++)
                {
                    // The counter is incremented before the check, so exactly values_tb items are
                    // processed before both are reset and the loop breaks.
                    Defination_counter++;
                    if (Defination_counter > values_tb)
                    {
                        values_tb = 0;
                        Defination_counter = 0;
                        break;
                    }
                    DataTable Mysql_Datatype = new DataTable();
                    Application.DoEvents();
                    // A value of 2 means a row loop has already honoured Stop. The progress
                    // controls are hidden, the state is cleared and the loop ends before the next
                    // item.
                    if (value_verify_stop == 2)
                    {
                        progressBar1.Visible = false;
                        progressBar2.Visible = false;
                        btnskip.Visible = false;
                        btnstop.Visible = false;
                        Table_Count.Visible = false;
                        lblProg.Visible = false;
                        label4.Visible = false;
                        value_verify_stop = 0;
                        break;
                    }
                    // stop is set by a confirmed Stop and ends the loop before the next item is
                    // started. Its value also keeps Convert_Database from reporting success.
                    if (stop == 1)
                    {
                        progressBar1.Visible = false;
                        progressBar2.Visible = false;
                        btnskip.Visible = false;
                        btnstop.Visible = false;
                        Table_Count.Visible = false;
                        lblProg.Visible = false;
                        label4.Visible = false;
                        break;
                    }
                    try
                    {
                        progressBar1.Visible = true;
                        progressBar1.Show();
                        btnstop.Visible = true;
                        Table_Count.Text = (i_Defination + 1) + " of " + items_count + " Table(s) are converted.";
                        progressBar1.Value = i_Defination;
                        // select * is used only for FillSchema. SchemaType.Mapped gives the .NET
                        // column types, lengths, nullability and primary key without loading any
                        // rows.
                        OleDbCommand cmd_defination = new OleDbCommand("select * from [" + tablesname_Defination[i_Defination] + "]", Connection_tb_Property);
                        OleDbDataAdapter DT_Columns_defination = new OleDbDataAdapter(cmd_defination);
                        try
                        {
                            DT_Columns_defination.FillSchema(Mysql_Datatype, SchemaType.Mapped);
                        }
                        catch
                        {
                            // A schema failure ends the whole loop, not just this item, so the
                            // items after it get no definition.
                            break;
                        }
                        // Backticks are removed from the name because the name itself is wrapped
                        // in backticks in the statement.
                        string Tablename_defination = tablesname_Defination[i_Defination].Replace("`", string.Empty);
                        String MysqlPropery_defination_table = String.Empty;
                        MysqlPropery_defination_table = "Create Table  `" + Tablename_defination + "` (";
                        int columns_count;
                        columns_count = Mysql_Datatype.Columns.Count;
                        int columns_done;
                        columns_done = 0;
                        // The inner while always breaks after one pass, so each column is written
                        // exactly once. columns_done only counts them.
                        foreach (DataColumn data_column in Mysql_Datatype.Columns)
                        {
                            while (columns_done < columns_count)
                            {
                                string field_Name_defination = data_column.ColumnName.TrimEnd();
                                string data_type__defination = data_column.DataType.Name.ToLower();
                                try
                                {
                                    // MySQL identifiers are limited to 64 characters, and a longer
                                    // name is cut to its first 63 characters. For example, a
                                    // 70-character name keeps 63.
                                    if (field_Name_defination.Length > 64)
                                    {
                                        field_Name_defination = field_Name_defination.Remove(63);
                                    }
                                }
                                catch
                                {
                                }
                                // The lowercased .NET type name picks the MySQL type. A string of
                                // MaxLength 536870910 becomes longtext and any other string
                                // varchar(MaxLength). decimal and single become double, byte and
                                // the integer types int, byte[] and guid longblob, and object
                                // varchar(255). Any other name, such as boolean, double or
                                // datetime, is written as it stands.
                                if (data_type__defination == "string")
                                {
                                    if (data_column.MaxLength == 536870910)
                                    {
                                        data_type__defination = "longtext";
                                        MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                    }
                                    else
                                    {
                                        data_type__defination = "varchar";
                                        // For example, a nullable text column called name with
                                        // MaxLength 50 appends " `name` varchar(50)", and the null
                                        // rule below then adds " Null ,".
                                        MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "(" + data_column.MaxLength + ")";
                                    }
                                }
                                else if (data_type__defination == "decimal")
                                {
                                    data_type__defination = "double";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                else if (data_type__defination == "single")
                                {
                                    data_type__defination = "double";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                else if (data_type__defination == "byte")
                                {
                                    data_type__defination = "int";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                else if (data_type__defination == "byte[]")
                                {
                                    data_type__defination = "longblob";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                else if (data_type__defination == "guid")
                                {
                                    data_type__defination = "longblob";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                else if (data_type__defination == "object")
                                {
                                    data_type__defination = "varchar";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "(255)";
                                }
                                else if (data_type__defination == "int16" || data_type__defination == "int" || data_type__defination == "int16" || data_type__defination == "int32" || data_type__defination == "int64")
                                {
                                    data_type__defination = "int";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                else
                                {
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                field_Name_defination = null;
                                data_type__defination = null;
                                // Each column ends with Not Null or Null followed by a comma, and
                                // the comma after the last column is trimmed once the loop has
                                // finished.
                                if (data_column.AllowDBNull == false)
                                {
                                    MysqlPropery_defination_table += " Not Null ";
                                    MysqlPropery_defination_table += ",";
                                }
                                else if (data_column.AllowDBNull == true)
                                {
                                    MysqlPropery_defination_table += " Null ";

                                    MysqlPropery_defination_table += ",";
                                }
                                else
                                {
                                    MysqlPropery_defination_table += " ,";

                                }
                                columns_done++;
                                break;
                            }
                        }
                        // Trimming the trailing comma and closing the bracket turns "( `id` int
                        // Not Null , `name` varchar(50) Null ," into "( `id` int Not Null , `name`
                        // varchar(50) Null )".
                        MysqlPropery_defination_table = MysqlPropery_defination_table.TrimEnd(new char[] { ',', '\n' }) ?? "";
                        MysqlPropery_defination_table = MysqlPropery_defination_table.TrimEnd(new char[] { ',' }) + ")";
                        // The connection may have been closed by an earlier failure, so it is
                        // reopened before each CREATE.
                        if (conn__defination_view.State == ConnectionState.Closed)
                        {
                            conn__defination_view.Open();

                        }
                        MySqlCommand Mysql_Columns_defination = new MySqlCommand(MysqlPropery_defination_table, conn__defination_view);
                        // The display text drops backticks and square brackets from the name.
                        lblProg.Text = tablesname_Defination[i_Defination].Replace("`", string.Empty).Replace("[", string.Empty).Replace("]", string.Empty) + ":-Table Conversion in progress, Please wait.";
                        try
                        {
                            Mysql_Columns_defination.ExecuteNonQuery();
                            MysqlPropery_defination_table = String.Empty;
                            string PrimaryKey = String.Empty;
                            try
                            {
                                // Key columns come from FillSchema. For example, keys id and code
                                // give "Alter table `t` ADD PRIMARY KEY (`id`,`code`)". With the
                                // skip-index rule set, or with no key columns, the text holds no
                                // statement, and the error raised when it runs is caught and
                                // ignored.
                                if (lbl_rule_skip_index.Text != "true3")
                                {
                                    if (Mysql_Datatype.PrimaryKey.Length > 0)
                                    {
                                        PrimaryKey = "Alter table `" + tablesname_Defination[i_Defination] + "` ADD PRIMARY KEY (";
                                        foreach (DataColumn dc in Mysql_Datatype.PrimaryKey)
                                        {
                                            PrimaryKey = PrimaryKey + "`" + dc.ColumnName.TrimEnd() + "`,";
                                        }
                                        PrimaryKey = PrimaryKey.TrimEnd(new char[] { ',' }) + ")";
                                    }
                                    PrimaryKey += " ,";
                                }
                                PrimaryKey = PrimaryKey.TrimEnd(new char[] { ',' });
                                MySqlCommand Mysql_Primarykey = new MySqlCommand(PrimaryKey, conn__defination_view);
                                Mysql_Primarykey.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                            PrimaryKey = String.Empty;
                            if (lbl_rule_skip_index.Text != "true3")
                            {
                                try
                                {
                                    string index = "";
                                    string index_name = "";
                                    string index_columns = "";
                                    // The fifth restriction filters the index schema to this
                                    // item's name. Each returned row gives a table, an index name,
                                    // two flags and one column, and rows of a multi-column index
                                    // are merged only when they arrive one after another.
                                    string[] restrict_Indexes = { null, null, null, null, tablesname_Defination[i_Defination] };
                                    ArrayList idxValues = new ArrayList();
                                    DataTable schema_index = Connection_tb_Property.GetOleDbSchemaTable(OleDbSchemaGuid.Indexes, restrict_Indexes);
                                    MySqlCommand cmd_destination = new MySqlCommand();
                                    foreach (DataRow row in schema_index.Rows)
                                    {
                                        idxValues.Add(row.ItemArray.GetValue(2));
                                        idxValues.Add(row.ItemArray.GetValue(5));
                                        idxValues.Add(row.ItemArray.GetValue(6));
                                        idxValues.Add(row.ItemArray.GetValue(7));
                                        idxValues.Add(row.ItemArray.GetValue(17));
                                        // Rows whose two flags both read true are skipped. A false
                                        // then a true gives a unique index, and anything else
                                        // gives a plain index.
                                        if (idxValues[2].ToString().ToLower().Contains("true") && idxValues[3].ToString().ToLower().Contains("true"))
                                        {
                                            idxValues.Clear();
                                        }
                                        else
                                        {
                                            // For example, an index ix on columns a and b arrives
                                            // as two rows. The first row runs "CREATE INDEX `ix`
                                            // ON `t` (`a`);" and the second runs "DROP INDEX `ix`
                                            // ON `t`; CREATE INDEX `ix` ON `t` (`a`, `b`);".
                                            if (idxValues[1].ToString() == index_name)
                                            {
                                                // A further column of the index in the row before: that index is made again with all its columns.
                                                index_columns += "`, `" + idxValues[4].ToString().TrimEnd();
                                                index = "DROP INDEX `" + idxValues[1] + "` ON `" + idxValues[0].ToString().TrimEnd() + "`; ";
                                            }
                                            else
                                            {
                                                index_name = idxValues[1].ToString();
                                                index_columns = idxValues[4].ToString().TrimEnd();
                                            }
                                            if (idxValues[2].ToString().ToLower().Contains("false") && idxValues[3].ToString().ToLower().Contains("true"))
                                            {
                                                index += "CREATE  unique INDEX `" + idxValues[1] + "`" + " ON " + "`" + idxValues[0].ToString().TrimEnd() + "`" + " (`" + index_columns + "`);";
                                            }
                                            else
                                            {
                                                index += "CREATE INDEX `" + idxValues[1] + "`" + " ON " + "`" + idxValues[0].ToString().TrimEnd() + "`" + " (`" + index_columns + "`);";
                                            }
                                            cmd_destination.Connection = conn__defination_view;
                                            cmd_destination.CommandText = index;
                                            try
                                            {
                                                cmd_destination.ExecuteNonQuery();
                                                idxValues.Clear();
                                            }
                                            catch (MySqlException se)
                                            {
                                                // These error numbers mark the connection as lost.
                                                // Any other index error is ignored, and the next
                                                // schema row is processed.
                                                if (se.Number == 1042 || se.Number == 0 || se.Number == 1149 || se.Number == 1146)
                                                {
                                                    Receiver_lost_connection = "1042";
                                                }
                                                idxValues.Clear();
                                            }
                                            catch
                                            {
                                                idxValues.Clear();
                                            }
                                            index = string.Empty;
                                        }
                                    }
                                    schema_index.Clear();
                                    restrict_Indexes = null;
                                }
                                catch
                                {
                                }
                            }
                            // A lost connection ends the table loop after this item, and
                            // Convert_Database later shows the interrupted-connection message.
                            if (Receiver_lost_connection == "1042")
                            {
                                break;
                            }
                        }
                        catch (OleDbException)
                        {
                        }
                        catch (MySqlException se)
                        {
                            if (se.Number == 1042 || se.Number == 0 || se.Number == 1149 || se.Number == 1146)
                            {
                                Receiver_lost_connection = "1042";
                            }
                        }
                    }
                    catch (OleDbException)
                    {
                    }
                    catch (MySqlException)
                    {
                    }
                    // The schema table is built anew for each item, so it is cleared and disposed
                    // here before the next pass.
                    Mysql_Datatype.Clear();
                    Mysql_Datatype.Dispose();
                    MemoryManagement.FlushMemory();
                    if (Receiver_lost_connection == "1042")
                    {
                        break;
                    }
                }
                // Both connections are closed and opened again before the foreign-key pass. A
                // failure here is ignored, and the pass below catches its own errors.
                try
                {
                    if (Connection_tb_Property.State == ConnectionState.Open)
                    {
                        Connection_tb_Property.Close();
                    }
                    if (Connection_tb_Property.State == ConnectionState.Closed)
                    {
                        Connection_tb_Property.Open();
                    }
                    if (conn__defination_view.State == ConnectionState.Open)
                    {
                        conn__defination_view.Close();
                    }
                    if (conn__defination_view.State == ConnectionState.Closed)
                    {
                        conn__defination_view.Open();
                    }
                }
                catch
                {
                }
                // Foreign keys are added only after the table loop, so that every referenced table
                // converted in this run already exists in MySQL.
                string Relationship_defination_view_table = String.Empty;
                if (lbl_rule_skip_index.Text != "true3")
                {
                    ArrayList ForeginKeys_relation_defination_view_table = new ArrayList();
                    MySqlCommand conn_destination_defination_view_table = new MySqlCommand();
                    try
                    {
                        string[] Restrict = { null };
                        // A single null restriction asks for every foreign key in the Access file,
                        // including those on tables that were not converted. The ALTERs for those
                        // tables fail and are caught.
                        DataTable schema_Forginkeys = Connection_tb_Property.GetOleDbSchemaTable(OleDbSchemaGuid.Foreign_Keys, Restrict);
                        foreach (DataRow row in schema_Forginkeys.Rows)
                        {
                            // From each row the code takes the referenced table and column, the
                            // referencing table and column, and the constraint name. Columns 14
                            // and 13 supply the ON DELETE and ON UPDATE rules.
                            ForeginKeys_relation_defination_view_table.Add(row.ItemArray.GetValue(2));
                            ForeginKeys_relation_defination_view_table.Add(row.ItemArray.GetValue(3));
                            ForeginKeys_relation_defination_view_table.Add(row.ItemArray.GetValue(8));
                            ForeginKeys_relation_defination_view_table.Add(row.ItemArray.GetValue(9));
                            ForeginKeys_relation_defination_view_table.Add(row.ItemArray.GetValue(16));
                            // For example, orders.customer_id referencing customers.id under fk1
                            // gives "Alter table `orders` ADD CONSTRAINT `fk1`  FOREIGN KEY
                            // (`customer_id`) REFERENCES `customers`(`id`) ON DELETE CASCADE ON
                            // UPDATE CASCADE;".
                            Relationship_defination_view_table = "Alter table `" + ForeginKeys_relation_defination_view_table[2].ToString().TrimEnd() + "` ADD CONSTRAINT `" + ForeginKeys_relation_defination_view_table[4].ToString() + "`  FOREIGN KEY  (`" + ForeginKeys_relation_defination_view_table[3].ToString().TrimEnd() + "`) REFERENCES `" + ForeginKeys_relation_defination_view_table[0].ToString().TrimEnd() + "`(`" + ForeginKeys_relation_defination_view_table[1].ToString().TrimEnd() + "`) ON DELETE " + row.ItemArray.GetValue(14) + " ON UPDATE " + row.ItemArray.GetValue(13) + ";";
                            try
                            {
                                conn_destination_defination_view_table.Connection = conn__defination_view;
                                // Foreign-key checks are switched off for the session first, so
                                // MySQL adds each constraint without checking existing rows
                                // against it. A failure to switch them off is ignored.
                                conn_destination_defination_view_table.CommandText = "SET FOREIGN_KEY_CHECKS=0";
                                try
                                {
                                    conn_destination_defination_view_table.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                                conn_destination_defination_view_table.CommandText = Relationship_defination_view_table;
                                conn_destination_defination_view_table.ExecuteNonQuery();
                                ForeginKeys_relation_defination_view_table.Clear();
                            }
                            catch
                            {
                                Application.UseWaitCursor = false;
                                ForeginKeys_relation_defination_view_table.Clear();
                            }
                            Relationship_defination_view_table = string.Empty;
                            ForeginKeys_relation_defination_view_table.Clear();
                        }

                        Restrict = null;
                        schema_Forginkeys.Clear();
                    }
                    catch
                    {
                    }
                }
                // Normal end: the counter, bar, buttons, stop state and labels are reset.
                // Convert_Database then reports the outcome and re-enables the input groups.
                Defination_counter = 0;
                progressBar1.Hide();
                Back_btn.Enabled = true;
                btnconvert.Enabled = true;
                btnstop.Visible = false;
                value_verify_stop = 0;
                lblProg.Text = "";
                Table_Count.Text = "";
                label4.Text = "";
                tablesname_Defination.Clear();
                if (Connection_tb_Property.State == ConnectionState.Open)
                {
                    Connection_tb_Property.Close();
                }
                if (conn__defination_view.State == ConnectionState.Open)
                {
                    conn__defination_view.Close();
                }
            }
            catch (MySql.Data.MySqlClient.MySqlException se)
            {
                // An error escaping the loops is kept in msg for Convert_Database to show. The
                // connection-loss numbers also set the shared flag, whose message takes
                // precedence.
                msg = se.Message;
                if (se.Number == 1042 || se.Number == 0 || se.Number == 1149 || se.Number == 1146)
                {
                    Receiver_lost_connection = "1042";
                }
                Application.UseWaitCursor = false;
                Defination_counter = 0;
                progressBar1.Hide();
                progressBar2.Hide();
                Back_btn.Enabled = true;
                btnconvert.Enabled = true;
                btnskip.Visible = false;
                btnstop.Visible = false;
                value_verify_stop = 0;
                lblProg.Text = "";
                Table_Count.Text = "";
                label4.Text = "";
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                Application.UseWaitCursor = false;
                Defination_counter = 0;
                progressBar1.Hide();
                progressBar2.Hide();
                Back_btn.Enabled = true;
                btnconvert.Enabled = true;
                btnskip.Visible = false;
                btnstop.Visible = false;
                value_verify_stop = 0;
                lblProg.Text = "";
                Table_Count.Text = "";
                label4.Text = "";
            }
        }
        /// <summary>
        /// Copies tables and views without primary keys, indexes or foreign keys. It is chosen when
        /// the index rule reads "true3", so every guard on that label below skips its step. For
        /// each item it creates the table, counts the rows, then copies at most ten of them with
        /// one INSERT per row.
        /// </summary>
        public void skip_index()
        {
            try
            {
                Table_Count.Visible = true;
                lblProg.Visible = true;
                label4.Visible = true;
                string mysqlserver = Mysql_servername.Text;
                string mysqluserid = Mysql_username.Text;
                string mysqluserpass = Mysql_Password.Text;
                if (mysqluserid.Contains("'") || mysqluserid.Contains("\""))
                {
                    mysqluserid = mysqluserid.Replace("'", "''");
                }
                if (mysqlserver.Contains("'") || mysqlserver.Contains("\""))
                {
                    mysqlserver = mysqlserver.Replace("'", "''");
                }
                if (mysqluserpass.Contains("'") || mysqluserpass.Contains("\""))
                {
                    mysqluserpass = mysqluserpass.Replace("'", "''");
                }
                string source = "";
                if (connection_check.MsAccesss_database_name_extension == ".mdb")
                {
                    source = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
                }
                else
                {
                    source = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
                }
                OleDbConnection Connection_tb_Property = new OleDbConnection(source);
                Connection_tb_Property.Open();
                MySqlConnection conn = null;
                // One connection to the new database serves every CREATE and INSERT in the run.
                conn = new MySqlConnection(" server='" + mysqlserver + "'; database='" + destdb_name.Text.TrimEnd() + "'; uid='" + mysqluserid + "'; pwd='" + mysqluserpass + "';Port='" + connection_check.mysqlport + "';Connection LifeTime=0;Convert Zero Datetime=True; ");
                conn.Open();
                List<string> tablesname;
                List<string> viewsname;
                tablesname = new List<string>();
                tablesname.Clear();
                viewsname = new List<string>();
                viewsname.Clear();
                for (int i = 0; i <= chktb.CheckedItems.Count - 1; i++)
                {
                    tablesname.Add(chktb.CheckedItems[i].ToString());
                    tablesname = tablesname.ConvertAll<string>(x => x.ToLower());
                }
                if (connection_check.total_views > 0)
                {
                    for (int i = 0; i <= connection_check.total_views - 1; i++)
                    {
                        viewsname.Add(connection_check.selected_views[i].ToString());
                        viewsname = viewsname.ConvertAll<string>(x => x.ToLower());
                    }
                }
                // tables_count is the number of checked tables before views are merged in. Items
                // below this index count their rows inline, and views go through Total_record.
                int tables_count;
                tables_count = tablesname.Count;
                int view_position;
                view_position = tablesname.Capacity;
                int views_start;
                views_start = view_position;
                int items_count;
                items_count = 0;
                // Views are merged after the tables exactly as in defination_only, and the list is
                // walked in that order.
                items_count = tablesname.Capacity + viewsname.Capacity;
                for (int i = 0; i <= items_count - 1; i++)
                {
                    try
                    {
                        if (i == view_position)
                        {
                            tablesname.Insert(i, viewsname[i - views_start]);
                            view_position++;
                        }
                    }
                    catch
                    {
                    }
                }
                connection_check.total_views = 0;
                views_start = 0;
                view_position = 0;
                viewsname.Clear();
                progressBar1.Minimum = 0;
                progressBar1.Maximum = items_count;
                // Unlike defination_only there is no half limit, so every merged item is visited
                // unless a stop, a schema failure or a lost connection ends the loop.
                for (int i_skip_index = 0; i_skip_index <= items_count - 1; i_skip_index++)
                {
                    // Reset for each item, so every table gets its own ten-row allowance.
                    Skip_Cons_counter = 0;
                    DataTable Mysql_Datatype = new DataTable();
                    Application.DoEvents();
                    // Reaching 2 means a row loop has just honoured Stop. The controls are hidden,
                    // the state is cleared and the loop ends.
                    if (value_verify_stop == 2)
                    {
                        progressBar1.Visible = false;
                        progressBar2.Visible = false;
                        btnskip.Visible = false;
                        btnstop.Visible = false;
                        Table_Count.Visible = false;
                        lblProg.Visible = false;
                        label4.Visible = false;
                        value_verify_stop = 0;
                        break;
                    }
                    if (stop == 1)
                    {
                        progressBar1.Visible = false;
                        progressBar2.Visible = false;
                        btnskip.Visible = false;
                        btnstop.Visible = false;
                        Table_Count.Visible = false;
                        lblProg.Visible = false;
                        label4.Visible = false;
                        break;
                    }
                    try
                    {
                        progressBar1.Visible = true;
                        progressBar2.Visible = true;
                        progressBar1.Show();
                        progressBar2.Show();
                        // Skip and Stop become visible only while items are being processed, and
                        // the normal end and the error handlers hide them again.
                        btnskip.Visible = true;
                        btnstop.Visible = true;
                        Table_Count.Text = (i_skip_index + 1) + " of " + items_count + " Table(s) are converted.";
                        progressBar1.Value = i_skip_index;
                        OleDbCommand cmd_defination = new OleDbCommand("select * from [" + tablesname[i_skip_index] + "]", Connection_tb_Property);
                        OleDbDataAdapter DT_Columns_defination = new OleDbDataAdapter(cmd_defination);
                        try
                        {
                            DT_Columns_defination.FillSchema(Mysql_Datatype, SchemaType.Mapped);
                        }
                        catch
                        {
                            break;
                        }
                        // Backticks are stripped from the name here before it is wrapped in
                        // backticks.
                        string Tablename_defination = tablesname[i_skip_index].Replace("`", string.Empty);
                        String MysqlPropery_defination_table = String.Empty;
                        MysqlPropery_defination_table = "Create Table  `" + Tablename_defination + "` (";
                        int columns_count;
                        columns_count = Mysql_Datatype.Columns.Count;
                        int columns_done;
                        columns_done = 0;
                        // The type mapping and the Null/Not Null suffixes are the same as in
                        // defination_only.
                        foreach (DataColumn data_column in Mysql_Datatype.Columns)
                        {
                            while (columns_done < columns_count)
                            {
                                string field_Name_defination = data_column.ColumnName.TrimEnd();
                                string data_type__defination = data_column.DataType.Name.ToLower();
                                try
                                {
                                    if (field_Name_defination.Length > 64)
                                    {
                                        field_Name_defination = field_Name_defination.Remove(63);
                                    }
                                }
                                catch
                                {
                                }
                                if (data_type__defination == "string")
                                {
                                    if (data_column.MaxLength == 536870910)
                                    {
                                        data_type__defination = "longtext";
                                        MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                    }
                                    else
                                    {
                                        data_type__defination = "varchar";
                                        MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "(" + data_column.MaxLength + ")";
                                    }
                                }
                                else if (data_type__defination == "decimal")
                                {
                                    data_type__defination = "double";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                else if (data_type__defination == "single")
                                {
                                    data_type__defination = "double";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                else if (data_type__defination == "byte")
                                {
                                    data_type__defination = "int";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                else if (data_type__defination == "byte[]")
                                {
                                    data_type__defination = "longblob";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                else if (data_type__defination == "guid")
                                {
                                    data_type__defination = "longblob";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                else if (data_type__defination == "object")
                                {
                                    data_type__defination = "varchar";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "(255)";
                                }
                                else if (data_type__defination == "int16" || data_type__defination == "int" || data_type__defination == "int16" || data_type__defination == "int32" || data_type__defination == "int64")
                                {
                                    data_type__defination = "int";
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                else
                                {
                                    MysqlPropery_defination_table = MysqlPropery_defination_table + " `" + field_Name_defination + "` " + data_type__defination + "";
                                }
                                field_Name_defination = null;
                                data_type__defination = null;
                                if (data_column.AllowDBNull == false)
                                {
                                    MysqlPropery_defination_table += " Not Null ";
                                    MysqlPropery_defination_table += ",";
                                }
                                else if (data_column.AllowDBNull == true)
                                {
                                    MysqlPropery_defination_table += " Null ";

                                    MysqlPropery_defination_table += ",";
                                }
                                else
                                {
                                    MysqlPropery_defination_table += " ,";

                                }
                                columns_done++;
                                break;
                            }
                        }
                        MysqlPropery_defination_table = MysqlPropery_defination_table.TrimEnd(new char[] { ',', '\n' }) ?? "";
                        MysqlPropery_defination_table = MysqlPropery_defination_table.TrimEnd(new char[] { ',' }) + ")";
                        if (conn.State == ConnectionState.Closed)
                        {
                            conn.Open();

                        }
                        MySqlCommand Mysql_Columns_defination = new MySqlCommand(MysqlPropery_defination_table, conn);
                        lblProg.Text = tablesname[i_skip_index].Replace("`", string.Empty).Replace("[", string.Empty).Replace("]", string.Empty) + ":-Table Conversion in progress, Please wait.";
                        try
                        {
                            Mysql_Columns_defination.ExecuteNonQuery();
                            MysqlPropery_defination_table = String.Empty;
                            string PrimaryKey = String.Empty;
                            try
                            {
                                // On this path the label always reads "true3", so PrimaryKey stays
                                // empty. Running it raises an error that the catch ignores, and no
                                // key is created.
                                if (lbl_rule_skip_index.Text != "true3")
                                {
                                    if (Mysql_Datatype.PrimaryKey.Length > 0)
                                    {
                                        PrimaryKey = "Alter table `" + tablesname[i_skip_index] + "` ADD PRIMARY KEY (";
                                        foreach (DataColumn dc in Mysql_Datatype.PrimaryKey)
                                        {
                                            PrimaryKey = PrimaryKey + "`" + dc.ColumnName.TrimEnd() + "`,";
                                        }
                                        PrimaryKey = PrimaryKey.TrimEnd(new char[] { ',' }) + ")";
                                    }
                                    PrimaryKey += " ,";
                                }
                                PrimaryKey = PrimaryKey.TrimEnd(new char[] { ',' });
                                MySqlCommand Mysql_Primarykey = new MySqlCommand(PrimaryKey, conn);
                                Mysql_Primarykey.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                            PrimaryKey = String.Empty;
                            // The same guard skips the index block on this path.
                            if (lbl_rule_skip_index.Text != "true3")
                            {
                                try
                                {
                                    string index = "";
                                    string index_name = "";
                                    string index_columns = "";
                                    string[] restrict_Indexes = { null, null, null, null, tablesname[i_skip_index] };
                                    ArrayList idxValues = new ArrayList();
                                    DataTable schema_index = Connection_tb_Property.GetOleDbSchemaTable(OleDbSchemaGuid.Indexes, restrict_Indexes);
                                    MySqlCommand cmd_destination = new MySqlCommand();
                                    foreach (DataRow row in schema_index.Rows)
                                    {
                                        idxValues.Add(row.ItemArray.GetValue(2));
                                        idxValues.Add(row.ItemArray.GetValue(5));
                                        idxValues.Add(row.ItemArray.GetValue(6));
                                        idxValues.Add(row.ItemArray.GetValue(7));
                                        idxValues.Add(row.ItemArray.GetValue(17));
                                        if (idxValues[2].ToString().ToLower().Contains("true") && idxValues[3].ToString().ToLower().Contains("true"))
                                        {
                                            idxValues.Clear();
                                        }
                                        else
                                        {
                                            if (idxValues[1].ToString() == index_name)
                                            {
                                                // A further column of the index in the row before: that index is made again with all its columns.
                                                index_columns += "`, `" + idxValues[4].ToString().TrimEnd();
                                                index = "DROP INDEX `" + idxValues[1] + "` ON `" + idxValues[0].ToString().TrimEnd() + "`; ";
                                            }
                                            else
                                            {
                                                index_name = idxValues[1].ToString();
                                                index_columns = idxValues[4].ToString().TrimEnd();
                                            }
                                            if (idxValues[2].ToString().ToLower().Contains("false") && idxValues[3].ToString().ToLower().Contains("true"))
                                            {
                                                index += "CREATE  unique INDEX `" + idxValues[1] + "`" + " ON " + "`" + idxValues[0].ToString().TrimEnd() + "`" + " (`" + index_columns + "`);";
                                            }
                                            else
                                            {
                                                index += "CREATE INDEX `" + idxValues[1] + "`" + " ON " + "`" + idxValues[0].ToString().TrimEnd() + "`" + " (`" + index_columns + "`);";
                                            }
                                            cmd_destination.Connection = conn;
                                            cmd_destination.CommandText = index;
                                            try
                                            {
                                                cmd_destination.ExecuteNonQuery();
                                                idxValues.Clear();
                                            }
                                            catch (MySqlException se)
                                            {
                                                if (se.Number == 1042 || se.Number == 0 || se.Number == 1149 || se.Number == 1146)
                                                {
                                                    Receiver_lost_connection = "1042";
                                                }
                                                idxValues.Clear();
                                            }
                                            catch
                                            {
                                                idxValues.Clear();
                                            }
                                            index = string.Empty;
                                        }
                                    }
                                    restrict_Indexes = null;
                                    schema_index.Clear();
                                }
                                catch
                                {
                                }
                            }
                            if (Receiver_lost_connection == "1042")
                            {
                                break;
                            }
                            // The Access connection is reopened if an earlier failure closed it,
                            // since both the count and the copy use it.
                            if (Connection_tb_Property.State == ConnectionState.Closed)
                            {
                                Connection_tb_Property.Open();
                            }
                            // current_table_name is read only by Total_rows, which is reached for
                            // views below.
                            current_table_name = tablesname[i_skip_index];
                            Application.DoEvents();
                            // Tables, the first tables_count items, are counted inline on the
                            // shared connection. Views use Total_record, whose Total_rows opens
                            // its own connection inside the wait dialog.
                            if (i_skip_index < tables_count)
                            {
                                try
                                {
                                    label4.Text = "Be Patient while Calculating total Records....";
                                    OleDbCommand count_command = new OleDbCommand();
                                    // Each row is read only to be counted. DoEvents per row lets
                                    // the user press Stop while a large table is being counted.
                                    count_command.CommandText = "Select 1 from [" + tablesname[i_skip_index] + "];";
                                    count_command.Connection = Connection_tb_Property;
                                    Application.DoEvents();
                                    OleDbDataReader count_reader = null;
                                    count_reader = count_command.ExecuteReader();
                                    if (count_reader.HasRows == true)
                                    {
                                        count_rows = 0;
                                        int rows_counted;
                                        rows_counted = 0;
                                        while (count_reader.Read())
                                        {
                                            rows_counted++;
                                            Application.DoEvents();
                                            if (value_verify_stop == 1)
                                            {
                                                break;
                                            }
                                        }
                                        count_rows = rows_counted;
                                        rows_counted = 0;
                                    }
                                    count_reader.Close();
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                Total_record();
                            }
                            MemoryManagement.FlushMemory();
                            // A stop during counting ends the table loop at once and clears the
                            // stop state, so no rows of this item are copied.
                            if (value_verify_stop == 1)
                            {
                                value_verify_stop = 0;
                                break;
                            }
                            progressBar2.Minimum = 0;
                            // The second bar spans this item's rows. When the count is 0, no data
                            // is read for the item.
                            progressBar2.Maximum = count_rows;
                            if (count_rows != 0)
                            {
                                OleDbCommand cmd_data_skip_index = new OleDbCommand("select * from [" + tablesname[i_skip_index] + "]", Connection_tb_Property);
                                OleDbDataReader reader_data_skip_index = cmd_data_skip_index.ExecuteReader();
                                Application.UseWaitCursor = false;
                                int row_number;
                                row_number = 0;
                                while (reader_data_skip_index.Read())
                                {
                                    // Each row waits 50 ms. Because the counter check follows the
                                    // increment, rows 1 to 10 pass and the eleventh read ends the
                                    // loop.
                                    System.Threading.Thread.Sleep(50);
                                    Skip_Cons_counter++;
                                    if (Skip_Cons_counter > 10)
                                    {
                                        break;
                                    }
                                    Application.DoEvents();
                                    // Skip ends only the current table. values_verify is reset so
                                    // that the next table copies normally.
                                    if (values_verify == 1)
                                    {
                                        values_verify = 0;
                                        break;
                                    }
                                    if (value_verify_stop == 1)
                                    {
                                        // A stop during copying moves the state to 2, so the table
                                        // loop hides the controls and ends at its next check.
                                        value_verify_stop = 2;
                                        break;
                                    }
                                    try
                                    {
                                        // The row is staged in the schema table so that
                                        // PostProcessData can convert binary and object columns
                                        // before the INSERT is built.
                                        DataRow workRow_skip_index = Mysql_Datatype.NewRow();
                                        for (int iCol = 0; iCol < Mysql_Datatype.Columns.Count; iCol++)
                                        {
                                            // Values are copied by position, on the premise that
                                            // the reader returns columns in the same order
                                            // FillSchema produced them.
                                            workRow_skip_index[iCol] = reader_data_skip_index.GetValue(iCol);
                                        }
                                        Mysql_Datatype.Rows.Add(workRow_skip_index);
                                        workRow_skip_index = null;
                                        PostProcessData(ref Mysql_Datatype);
                                        // The table holds only this one staged row, and the break
                                        // at the end of the body makes this loop run once.
                                        foreach (DataRow dt_row in Mysql_Datatype.Rows)
                                        {
                                            label4.Text = "Table row conversion in progress:" + row_number + "/" + count_rows;
                                            progressBar2.Value = row_number;
                                            string Tablename_skip_index = tablesname[i_skip_index].Replace("`", string.Empty);
                                            // The INSERT lists values in column order without
                                            // naming the columns, so each column has to contribute
                                            // exactly one value.
                                            String Mysqlinsert = "Insert Into `" + Tablename_skip_index.TrimEnd() + "` Values (";
                                            Tablename_skip_index = "";
                                            string DataValue = string.Empty;
                                            foreach (DataColumn data_column in Mysql_Datatype.Columns)
                                            {
                                                // Every value is turned into text, its trailing
                                                // spaces trimmed and its single quotes doubled
                                                // before the type decides the quoting, so it's
                                                // becomes it''s.
                                                DataValue = dt_row[data_column].ToString();
                                                DataValue = DataValue.TrimEnd();
                                                DataValue = DataValue.Replace("'", "''");
                                                // Strings: in a nullable column, empty text becomes
                                                // Null. In a non-nullable column it becomes an empty
                                                // quoted string. Any other text is quoted.
                                                if (data_column.DataType.Name == "String")
                                                {
                                                    if (data_column.AllowDBNull == true)
                                                    {
                                                        if (DataValue == "")
                                                        {
                                                            DataValue = "Null";
                                                            Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                        }
                                                        else
                                                        {
                                                            Mysqlinsert = Mysqlinsert + " '" + DataValue + "' , ";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (DataValue == "")
                                                        {
                                                            DataValue = "";
                                                            Mysqlinsert = Mysqlinsert + " '" + DataValue + "' ,";
                                                        }
                                                        else
                                                        {
                                                            Mysqlinsert = Mysqlinsert + " '" + DataValue + "' , ";
                                                        }
                                                    }
                                                }
                                                else if (data_column.DataType.Name == "Double")
                                                {
                                                    // Double values are quoted as text for MySQL to
                                                    // convert, and empty means Null.
                                                    if (DataValue == "")
                                                    {
                                                        DataValue = "Null";
                                                        Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                    }
                                                    else
                                                    {
                                                        Mysqlinsert = Mysqlinsert + "  '" + DataValue + "' ,";
                                                    }
                                                }
                                                else if (data_column.DataType.Name == "Decimal")
                                                {
                                                    // Decimal values follow the double rule: quoted
                                                    // text, or Null when empty.
                                                    if (DataValue == "")
                                                    {
                                                        DataValue = "Null";
                                                        Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                    }
                                                    else
                                                    {
                                                        Mysqlinsert = Mysqlinsert + "  '" + DataValue + "' ,";
                                                    }
                                                }

                                                else if (data_column.DataType.Name == "Object")
                                                {
                                                    // Object columns already hold hex literals or NULL
                                                    // from PostProcessData, so they are written
                                                    // unquoted.
                                                    if (DataValue == "")
                                                    {
                                                        DataValue = "Null";
                                                        Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                    }
                                                    else
                                                    {
                                                        Mysqlinsert = Mysqlinsert + " " + DataValue + ",";
                                                    }
                                                }
                                                else if (data_column.DataType.Name == "DateTime" && DataValue.Contains("12:00:00"))
                                                {
                                                    // Dates whose text contains 12:00:00 take this
                                                    // branch. A year below 1753 is written as
                                                    // '1753-01-01', and any other date as yyyy-MM-dd
                                                    // HH:mm:ss. For example, a date in 1600 becomes
                                                    // '1753-01-01'.
                                                    if (DataValue == "")
                                                    {
                                                        DataValue = "Null";
                                                        Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                    }

                                                    else if (DataValue.Contains("12:00:00"))
                                                    {
                                                        try
                                                        {
                                                            // The text came from ToString under the current
                                                            // culture, and DateTime.Parse reads it back under
                                                            // that same culture. A failed parse writes Null.
                                                            DateTime s = DateTime.Parse(DataValue);
                                                            DataValue = s.ToString("yyyy-MM-dd");
                                                            String Time = s.ToString("HH:mm:ss");
                                                            string[] partoftime = DataValue.Split('-');
                                                            int Days = int.Parse(partoftime[0]);
                                                            if (Days < 1753)
                                                            {
                                                                Mysqlinsert += "'1753-01-01'  ,";
                                                                Time = string.Empty;
                                                            }
                                                            else
                                                            {
                                                                Mysqlinsert = Mysqlinsert + " '" + DataValue + " " + Time + "' ,";
                                                                Time = string.Empty;
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            Application.UseWaitCursor = false;
                                                            Mysqlinsert += "Null ,";
                                                        }
                                                    }
                                                }
                                                else if (data_column.DataType.Name == "DateTime")
                                                {
                                                    // Other dates use the same 1753 cut-off and
                                                    // otherwise write the full date and time, so
                                                    // 2020-03-04 10:15:30 is written as '2020-03-04
                                                    // 10:15:30'.
                                                    if (DataValue == "")
                                                    {
                                                        DataValue = "Null";
                                                        Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                    }
                                                    else
                                                    {
                                                        try
                                                        {
                                                            DateTime dt = DateTime.Parse(DataValue);
                                                            DataValue = dt.ToString("yyyy-MM-dd");
                                                            string[] partoftime = DataValue.Split('-');
                                                            int Days = int.Parse(partoftime[0]);
                                                            if (Days < 1753)
                                                            {
                                                                Mysqlinsert += "'1753-01-01' ,";
                                                                DataValue = string.Empty;
                                                            }
                                                            else
                                                            {
                                                                DataValue = dt.ToString("yyyy-MM-dd HH:mm:ss");
                                                                DataValue = DataValue.Replace("PM", string.Empty).Replace("AM", string.Empty);
                                                                Mysqlinsert = Mysqlinsert + " '" + DataValue + "' ,";
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            Application.UseWaitCursor = false;
                                                            Mysqlinsert += "Null ,";
                                                        }
                                                    }
                                                }
                                                else if (data_column.DataType.Name == "TimeSpan")
                                                {
                                                    // Time spans are parsed as a time of day and written
                                                    // HH:mm:ss. If that fails and the first part holds a
                                                    // day count, as in "1.02:03:04", only the last two
                                                    // parts are kept, giving '00:03:04'.
                                                    if (DataValue == "")
                                                    {
                                                        DataValue = "Null";
                                                        Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                    }
                                                    else
                                                    {
                                                        try
                                                        {
                                                            DateTime dt = DateTime.Parse(DataValue);
                                                            DataValue = dt.ToString("HH:mm:ss");
                                                            DataValue = DataValue.Replace("PM", "");
                                                            DataValue = DataValue.Replace("AM", "");
                                                            Mysqlinsert = Mysqlinsert + " '" + DataValue + "' ,";
                                                        }
                                                        catch
                                                        {
                                                            Application.UseWaitCursor = false;
                                                            string[] DataTimeValues = DataValue.Split(':');
                                                            string data1stValue = DataTimeValues[0];
                                                            if (data1stValue.Contains("."))
                                                            {
                                                                DataValue = "00:" + DataTimeValues[1] + ":" + DataTimeValues[2];
                                                                Mysqlinsert = Mysqlinsert + " '" + DataValue + "' ,";
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (data_column.DataType.Name == "UInt64")
                                                {
                                                    // UInt64 values are written unquoted, and empty
                                                    // means Null.
                                                    if (DataValue == "")
                                                    {
                                                        DataValue = "Null";
                                                        Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                    }
                                                    else
                                                    {
                                                        Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                    }
                                                }
                                                else
                                                {
                                                    // Any other type is quoted, except that True and
                                                    // False become '1' and '0' and empty values in
                                                    // nullable columns become Null. Boolean cells print
                                                    // as True or False, which is how they reach this
                                                    // mapping.
                                                    if (data_column.AllowDBNull == true)
                                                    {
                                                        if (DataValue == "")
                                                        {
                                                            DataValue = "Null";
                                                            Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                        }
                                                        else if (DataValue.ToLower() == "true")
                                                        {
                                                            Mysqlinsert += " '1' , ";
                                                        }
                                                        else if (DataValue.ToLower() == "false")
                                                        {
                                                            Mysqlinsert += " '0' , ";
                                                        }
                                                        else
                                                        {
                                                            Mysqlinsert = Mysqlinsert + " '" + DataValue + "' , ";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (DataValue == "")
                                                        {
                                                            DataValue = "";
                                                            Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                        }
                                                        else if (DataValue.ToLower() == "true")
                                                        {
                                                            Mysqlinsert += " '1' , ";
                                                        }
                                                        else if (DataValue.ToLower() == "false")
                                                        {
                                                            Mysqlinsert += " '0' , ";
                                                        }
                                                        else
                                                        {
                                                            Mysqlinsert = Mysqlinsert + " '" + DataValue + "' , ";
                                                        }
                                                    }
                                                }
                                                DataValue = string.Empty;
                                            }
                                            DataValue = string.Empty;
                                            // Trailing spaces and commas are stripped and the
                                            // bracket closed, so "Values ( '1' ,  'abc' , " ends
                                            // as "Values ( '1' ,  'abc' )".
                                            Mysqlinsert = Mysqlinsert.TrimEnd();
                                            Mysqlinsert = Mysqlinsert.TrimEnd(new char[] { ',' });
                                            Mysqlinsert = Mysqlinsert.TrimEnd(new char[] { ',' }) + ")";
                                            // Every backslash in the statement is doubled, because
                                            // MySQL treats a backslash inside a quoted literal as
                                            // an escape unless NO_BACKSLASH_ESCAPES is set. A path
                                            // such as C:\data is therefore stored as written.
                                            if (Mysqlinsert.Contains("\\"))
                                            {
                                                Mysqlinsert = Mysqlinsert.Replace("\\", "\\\\");
                                            }
                                            MySqlCommand Insertclause = new MySqlCommand(Mysqlinsert, conn);
                                            try
                                            {
                                                // A failed INSERT loses only this row, unless its
                                                // error number marks the connection as lost.
                                                Insertclause.ExecuteNonQuery();
                                            }
                                            catch (MySqlException se)
                                            {
                                                if (se.Number == 1042 || se.Number == 0 || se.Number == 1149 || se.Number == 1146)
                                                {
                                                    Receiver_lost_connection = "1042";
                                                }
                                            }
                                            catch (OleDbException)
                                            {
                                            }
                                            Mysqlinsert = string.Empty;
                                            break;
                                        }
                                        // row_number drives the label and the second bar. The
                                        // staged row is cleared so the table holds a single row
                                        // again for the next read.
                                        row_number++;
                                        Mysql_Datatype.Rows.Clear();
                                    }
                                    catch
                                    {
                                        // Any error while staging or converting still advances the
                                        // row number and clears the table, so the next row starts
                                        // from an empty table.
                                        row_number++;
                                        Mysql_Datatype.Rows.Clear();
                                    }
                                    // A lost connection stops copying this table, and the checks
                                    // that follow end the table loop as well.
                                    if (Receiver_lost_connection == "1042")
                                    {
                                        break;
                                    }
                                }
                                reader_data_skip_index.Close();
                            }
                            label4.Text = "";
                        }
                        catch (OleDbException)
                        {
                        }
                        catch (MySqlException se)
                        {
                            if (se.Number == 1042 || se.Number == 0 || se.Number == 1149 || se.Number == 1146)
                            {
                                Receiver_lost_connection = "1042";
                            }
                        }
                    }
                    catch (OleDbException)
                    {
                    }
                    catch (MySqlException)
                    {
                    }
                    Mysql_Datatype.Clear();
                    Mysql_Datatype.Dispose();
                    MemoryManagement.FlushMemory();
                    if (Receiver_lost_connection == "1042")
                    {
                        break;
                    }
                }
                // The connections are cycled before the constraint pass as in defination_only. On
                // this path the guard below is false, so that pass does not run.
                try
                {
                    if (Connection_tb_Property.State == ConnectionState.Open)
                    {
                        Connection_tb_Property.Close();
                    }
                    if (Connection_tb_Property.State == ConnectionState.Closed)
                    {
                        Connection_tb_Property.Open();
                    }
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                }
                catch
                {
                }
                string Relationship_skip_index = String.Empty;
                ArrayList ForeginKeys_relation = new ArrayList();
                MySqlCommand conn_destination_skip_index = new MySqlCommand();
                // The label reads "true3" whenever this method runs, so no foreign keys are
                // created here.
                if (lbl_rule_skip_index.Text != "true3")
                {
                    try
                    {
                        string[] Restrict = { null };
                        DataTable schema_Forginkeys = Connection_tb_Property.GetOleDbSchemaTable(OleDbSchemaGuid.Foreign_Keys, Restrict);
                        foreach (DataRow row in schema_Forginkeys.Rows)
                        {
                            ForeginKeys_relation.Add(row.ItemArray.GetValue(2));
                            ForeginKeys_relation.Add(row.ItemArray.GetValue(3));
                            ForeginKeys_relation.Add(row.ItemArray.GetValue(8));
                            ForeginKeys_relation.Add(row.ItemArray.GetValue(9));
                            ForeginKeys_relation.Add(row.ItemArray.GetValue(16));
                            Relationship_skip_index = "Alter table `" + ForeginKeys_relation[2].ToString().TrimEnd() + "` ADD CONSTRAINT `" + ForeginKeys_relation[4].ToString() + "`  FOREIGN KEY  (`" + ForeginKeys_relation[3].ToString().TrimEnd() + "`) REFERENCES `" + ForeginKeys_relation[0].ToString().TrimEnd() + "`(`" + ForeginKeys_relation[1].ToString().TrimEnd() + "`) ON DELETE " + row.ItemArray.GetValue(14) + " ON UPDATE " + row.ItemArray.GetValue(13) + ";";
                            try
                            {
                                conn_destination_skip_index.Connection = conn;
                                conn_destination_skip_index.CommandText = "SET FOREIGN_KEY_CHECKS=0";
                                try
                                {
                                    conn_destination_skip_index.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                                conn_destination_skip_index.CommandText = Relationship_skip_index;
                                conn_destination_skip_index.ExecuteNonQuery();
                                ForeginKeys_relation.Clear();
                            }
                            catch
                            {
                                Application.UseWaitCursor = false;
                                ForeginKeys_relation.Clear();
                            }
                            Relationship_skip_index = string.Empty;
                            ForeginKeys_relation.Clear();
                        }
                        Restrict = null;
                        schema_Forginkeys.Clear();
                    }
                    catch
                    {
                    }
                }
                // Normal end: the counter, bars, buttons, stop state and labels go back to idle
                // before Convert_Database reports.
                Skip_Cons_counter = 0;
                progressBar1.Hide();
                progressBar2.Hide();
                Back_btn.Enabled = true;
                btnconvert.Enabled = true;
                btnskip.Visible = false;
                btnstop.Visible = false;
                value_verify_stop = 0;
                lblProg.Text = "";
                Table_Count.Text = "";
                label4.Text = "";
                tablesname.Clear();
                if (Connection_tb_Property.State == ConnectionState.Open)
                {
                    Connection_tb_Property.Close();
                }
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            catch (MySql.Data.MySqlClient.MySqlException se)
            {
                msg = se.Message;
                if (se.Number == 1042 || se.Number == 0 || se.Number == 1149 || se.Number == 1146)
                {
                    Receiver_lost_connection = "1042";
                }
                Application.UseWaitCursor = false;
                Skip_Cons_counter = 0;
                progressBar1.Hide();
                progressBar2.Hide();
                Back_btn.Enabled = true;
                btnconvert.Enabled = true;
                btnskip.Visible = false;
                btnstop.Visible = false;
                value_verify_stop = 0;
                lblProg.Text = "";
                Table_Count.Text = "";
                label4.Text = "";
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                Application.UseWaitCursor = false;
                Skip_Cons_counter = 0;
                progressBar1.Hide();
                progressBar2.Hide();
                Back_btn.Enabled = true;
                btnconvert.Enabled = true;
                btnskip.Visible = false;
                btnstop.Visible = false;
                value_verify_stop = 0;
                lblProg.Text = "";
                Table_Count.Text = "";
                label4.Text = "";
            }
        }
        /// <summary>
        /// Starts the conversion once the database exists. It locks the inputs, runs one of three
        /// paths, then releases the connection pools, reports the outcome and resets all run state.
        /// The rule labels choose the path: "true2" gives defination_only, otherwise "true3" gives
        /// skip_index, and otherwise the full path below creates tables, keys, indexes, up to ten
        /// rows per item and foreign keys.
        /// </summary>
        public void Convert_Database()
        {
            MemoryManagement.FlushMemory();
            Table_Count.Visible = true;
            lblProg.Visible = true;
            label4.Visible = true;
            // The inputs stay disabled for the whole run. Back and Convert are re-enabled by
            // whichever path ends, but the two groups only at the bottom of this method.
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            btnconvert.Enabled = false;
            Back_btn.Enabled = false;
            // The definition rule is tested first, so with both rules set the definition-only path
            // wins and skips keys because of the index rule.
            if (lbl_rule_defination.Text == "true2")
            {
                defination_only();
            }
            else if (lbl_rule_skip_index.Text == "true3")
            {
                skip_index();
            }
            else
            {
                try
                {
                    string mysqlserver = Mysql_servername.Text;
                    string mysqluserid = Mysql_username.Text;
                    string mysqluserpass = Mysql_Password.Text;
                    if (mysqluserid.Contains("'") || mysqluserid.Contains("\""))
                    {
                        mysqluserid = mysqluserid.Replace("'", "''");
                    }
                    if (mysqlserver.Contains("'") || mysqlserver.Contains("\""))
                    {
                        mysqlserver = mysqlserver.Replace("'", "''");
                    }
                    if (mysqluserpass.Contains("'") || mysqluserpass.Contains("\""))
                    {
                        mysqluserpass = mysqluserpass.Replace("'", "''");
                    }
                    string source = "";
                    if (connection_check.MsAccesss_database_name_extension == ".mdb")
                    {
                        source = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
                    }
                    else
                    {
                        source = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source='" + connection_check.MsAccesss_db + "';Jet OLEDB:Database Password='" + connection_check.MsAccesss_db_pass + "'";
                    }
                    OleDbConnection Connection_tb_Property = new OleDbConnection(source);
                    Connection_tb_Property.Open();
                    MySqlConnection conn = null;
                    // Every item in the run shares this one connection to the new database.
                    conn = new MySqlConnection(" server='" + mysqlserver + "'; database='" + destdb_name.Text.TrimEnd() + "'; uid='" + mysqluserid + "'; pwd='" + mysqluserpass + "';Port='" + connection_check.mysqlport + "';Connection LifeTime=0;Convert Zero Datetime=True; ");
                    conn.Open();
                    List<string> tablesname;
                    List<string> viewsname;
                    tablesname = new List<string>();
                    tablesname.Clear();
                    viewsname = new List<string>();
                    viewsname.Clear();
                    for (int i = 0; i <= chktb.CheckedItems.Count - 1; i++)
                    {
                        tablesname.Add(chktb.CheckedItems[i].ToString());
                        tablesname = tablesname.ConvertAll<string>(x => x.ToLower());
                    }
                    if (connection_check.total_views > 0)
                    {
                        for (int i = 0; i <= connection_check.total_views - 1; i++)
                        {
                            viewsname.Add(connection_check.selected_views[i].ToString());
                            viewsname = viewsname.ConvertAll<string>(x => x.ToLower());
                        }
                    }
                    // Tables and views are merged exactly as in defination_only, and tables_count
                    // marks where the views begin.
                    int tables_count = tablesname.Count;
                    int view_position = tablesname.Capacity;
                    int views_start = view_position;
                    int items_count;
                    items_count = 0;
                    items_count = tablesname.Capacity + viewsname.Capacity;
                    for (int i = 0; i <= items_count - 1; i++)
                    {
                        try
                        {
                            if (i == view_position)
                            {
                                tablesname.Insert(i, viewsname[i - views_start]);
                                view_position++;
                            }
                        }
                        catch
                        {
                        }
                    }
                    connection_check.total_views = 0;
                    views_start = 0;
                    view_position = 0;
                    viewsname.Clear();
                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = items_count;
                    for (int i = 0; i <= items_count - 1; i++)
                    {
                        // Each item restarts the ten-row allowance.
                        Convert_DB_Counter = 0;
                        // DataTable to read schema of OLE DB table.
                        DataTable Mysql_Datatype = new DataTable();
                        Application.DoEvents();
                        if (value_verify_stop == 2)
                        {
                            progressBar1.Visible = false;
                            progressBar2.Visible = false;
                            btnskip.Visible = false;
                            btnstop.Visible = false;
                            Table_Count.Visible = false;
                            lblProg.Visible = false;
                            label4.Visible = false;
                            value_verify_stop = 0;
                            break;
                        }
                        if (stop == 1)
                        {
                            progressBar1.Visible = false;
                            progressBar2.Visible = false;
                            btnskip.Visible = false;
                            btnstop.Visible = false;
                            Table_Count.Visible = false;
                            lblProg.Visible = false;
                            label4.Visible = false;
                            break;
                        }
                        try
                        {
                            progressBar1.Visible = true;
                            progressBar2.Visible = true;
                            progressBar1.Show();
                            progressBar2.Show();
                            btnskip.Visible = true;
                            btnstop.Visible = true;
                            Table_Count.Text = (i + 1) + " of " + items_count + " Table(s) are converted.";
                            progressBar1.Value = i;
                            OleDbCommand cmd = new OleDbCommand("select * from [" + tablesname[i] + "]", Connection_tb_Property);
                            OleDbDataAdapter DT_Columns = new OleDbDataAdapter(cmd);
                            try
                            {
                                // A schema failure ends the loop for all remaining items, not just
                                // this one.
                                DT_Columns.FillSchema(Mysql_Datatype, SchemaType.Mapped);
                            }
                            catch
                            {
                                break;
                            }
                            String MysqlPropery = String.Empty;
                            // The name is lowercased and trailing spaces are trimmed, but
                            // backticks are not stripped here as they are on the other two paths.
                            MysqlPropery = "Create Table  `" + tablesname[i].TrimEnd() + "` (";
                            int columns_count;
                            columns_count = Mysql_Datatype.Columns.Count;
                            int columns_done;
                            columns_done = 0;
                            // The type mapping and the Null/Not Null suffixes are the same as in
                            // defination_only.
                            foreach (DataColumn data_column in Mysql_Datatype.Columns)
                            {
                                while (columns_done < columns_count)
                                {
                                    string field_Name = data_column.ColumnName.TrimEnd();
                                    string data_type = data_column.DataType.Name.ToLower();
                                    try
                                    {
                                        if (field_Name.Length > 64)
                                        {
                                            field_Name = field_Name.Remove(63);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    if (data_type == "string")
                                    {
                                        if (data_column.MaxLength == 536870910)
                                        {
                                            data_type = "longtext";
                                            MysqlPropery = MysqlPropery + " `" + field_Name + "` " + data_type + "";
                                        }
                                        else
                                        {
                                            data_type = "varchar";
                                            MysqlPropery = MysqlPropery + " `" + field_Name + "` " + data_type + "(" + data_column.MaxLength + ")";
                                        }
                                    }
                                    else if (data_type == "decimal")
                                    {
                                        data_type = "double";
                                        MysqlPropery = MysqlPropery + " `" + field_Name + "` " + data_type + "";
                                    }
                                    else if (data_type == "single")
                                    {
                                        data_type = "double";
                                        MysqlPropery = MysqlPropery + " `" + field_Name + "` " + data_type + "";
                                    }
                                    else if (data_type == "byte")
                                    {
                                        data_type = "int";
                                        MysqlPropery = MysqlPropery + " `" + field_Name + "` " + data_type + "";
                                    }
                                    else if (data_type == "byte[]")
                                    {
                                        data_type = "longblob";
                                        MysqlPropery = MysqlPropery + " `" + field_Name + "` " + data_type + "";
                                    }
                                    else if (data_type == "guid")
                                    {
                                        data_type = "longblob";
                                        MysqlPropery = MysqlPropery + " `" + field_Name + "` " + data_type + "";
                                    }
                                    else if (data_type == "object")
                                    {
                                        data_type = "varchar";
                                        MysqlPropery = MysqlPropery + " `" + field_Name + "` " + data_type + "(255)";
                                    }
                                    else if (data_type == "int16" || data_type == "int" || data_type == "int16" || data_type == "int32" || data_type == "int64")
                                    {
                                        data_type = "int";
                                        MysqlPropery = MysqlPropery + " `" + field_Name + "` " + data_type + "";
                                    }
                                    else
                                    {
                                        MysqlPropery = MysqlPropery + " `" + field_Name + "` " + data_type + "";
                                    }
                                    field_Name = null;
                                    data_type = null;
                                    if (data_column.AllowDBNull == false)
                                    {
                                        MysqlPropery += " Not Null ";
                                        MysqlPropery += ",";
                                    }
                                    else if (data_column.AllowDBNull == true)
                                    {
                                        MysqlPropery += " Null ";

                                        MysqlPropery += ",";
                                    }
                                    else
                                    {
                                        MysqlPropery += " ,";

                                    }
                                    columns_done++;
                                    break;
                                }
                            }
                            MysqlPropery = MysqlPropery.TrimEnd(new char[] { ',', '\n' }) ?? "";
                            MysqlPropery = MysqlPropery.TrimEnd(new char[] { ',' }) + ")";
                            if (conn.State == ConnectionState.Closed)
                            {
                                conn.Open();

                            }
                            MySqlCommand Mysql_Columns = new MySqlCommand(MysqlPropery, conn);
                            lblProg.Text = tablesname[i].Replace("`", string.Empty).Replace("[", string.Empty).Replace("]", string.Empty) + ":-Table Conversion in progress, Please wait.";
                            try
                            {
                                Mysql_Columns.ExecuteNonQuery();
                                MysqlPropery = String.Empty;
                                string PrimaryKey = String.Empty;
                                try
                                {
                                    // On this path the skip label never reads "true3", so primary
                                    // keys and indexes are always attempted.
                                    if (lbl_rule_skip_index.Text != "true3")
                                    {
                                        if (Mysql_Datatype.PrimaryKey.Length > 0)
                                        {
                                            PrimaryKey = "Alter table `" + tablesname[i] + "` ADD PRIMARY KEY (";
                                            foreach (DataColumn dc in Mysql_Datatype.PrimaryKey)
                                            {
                                                PrimaryKey = PrimaryKey + "`" + dc.ColumnName.TrimEnd() + "`,";
                                            }
                                            PrimaryKey = PrimaryKey.TrimEnd(new char[] { ',' }) + ")";
                                        }
                                        PrimaryKey += " ,";
                                    }
                                    PrimaryKey = PrimaryKey.TrimEnd(new char[] { ',' });
                                    MySqlCommand Mysql_Primarykey = new MySqlCommand(PrimaryKey, conn);
                                    Mysql_Primarykey.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                                PrimaryKey = String.Empty;
                                if (lbl_rule_skip_index.Text != "true3")
                                {
                                    try
                                    {
                                        string index = "";
                                        string index_name = "";
                                        string index_columns = "";
                                        string[] restrict_Indexes = { null, null, null, null, tablesname[i] };
                                        ArrayList idxValues = new ArrayList();
                                        DataTable schema_index = Connection_tb_Property.GetOleDbSchemaTable(OleDbSchemaGuid.Indexes, restrict_Indexes);
                                        MySqlCommand cmd_destination = new MySqlCommand();
                                        foreach (DataRow row in schema_index.Rows)
                                        {
                                            idxValues.Add(row.ItemArray.GetValue(2));
                                            idxValues.Add(row.ItemArray.GetValue(5));
                                            idxValues.Add(row.ItemArray.GetValue(6));
                                            idxValues.Add(row.ItemArray.GetValue(7));
                                            idxValues.Add(row.ItemArray.GetValue(17));
                                            if (idxValues[2].ToString().ToLower().Contains("true") && idxValues[3].ToString().ToLower().Contains("true"))
                                            {
                                                idxValues.Clear();
                                            }
                                            else
                                            {
                                                // Consecutive rows of the same index are merged into
                                                // a DROP and a re-CREATE, as traced in
                                                // defination_only.
                                                if (idxValues[1].ToString() == index_name)
                                                {
                                                    // A further column of the index in the row before: that index is made again with all its columns.
                                                    index_columns += "`, `" + idxValues[4].ToString().TrimEnd();
                                                    index = "DROP INDEX `" + idxValues[1] + "` ON `" + idxValues[0].ToString().TrimEnd() + "`; ";
                                                }
                                                else
                                                {
                                                    index_name = idxValues[1].ToString();
                                                    index_columns = idxValues[4].ToString().TrimEnd();
                                                }
                                                if (idxValues[2].ToString().ToLower().Contains("false") && idxValues[3].ToString().ToLower().Contains("true"))
                                                {
                                                    index += "CREATE  unique INDEX `" + idxValues[1] + "`" + " ON " + "`" + idxValues[0].ToString().TrimEnd() + "`" + " (`" + index_columns + "`);";
                                                }
                                                else
                                                {
                                                    index += "CREATE INDEX `" + idxValues[1] + "`" + " ON " + "`" + idxValues[0].ToString().TrimEnd() + "`" + " (`" + index_columns + "`);";
                                                }
                                                cmd_destination.Connection = conn;
                                                cmd_destination.CommandText = index;
                                                try
                                                {
                                                    cmd_destination.ExecuteNonQuery();
                                                    idxValues.Clear();
                                                }
                                                catch (MySqlException se)
                                                {
                                                    if (se.Number == 1042 || se.Number == 0 || se.Number == 1149 || se.Number == 1146)
                                                    {
                                                        Receiver_lost_connection = "1042";
                                                    }
                                                    idxValues.Clear();
                                                }
                                                catch
                                                {
                                                    idxValues.Clear();
                                                }
                                                index = string.Empty;
                                            }
                                        }
                                        schema_index.Clear();
                                        restrict_Indexes = null;
                                    }
                                    catch
                                    {
                                    }
                                }
                                // A lost connection here ends the run before any rows of this item
                                // are copied.
                                if (Receiver_lost_connection == "1042")
                                {
                                    break;
                                }
                                if (Connection_tb_Property.State == ConnectionState.Closed)
                                {
                                    Connection_tb_Property.Open();
                                }
                                current_table_name = tablesname[i];
                                Application.DoEvents();
                                // Tables are counted inline, and views through Total_record inside
                                // the wait dialog.
                                if (i < tables_count)
                                {
                                    try
                                    {
                                        label4.Text = "Be Patient while Calculating total Records....";
                                        OleDbCommand count_command = new OleDbCommand();
                                        count_command.CommandText = "Select 1 from [" + tablesname[i] + "];";
                                        count_command.Connection = Connection_tb_Property;
                                        Application.DoEvents();
                                        OleDbDataReader count_reader = null;
                                        count_reader = count_command.ExecuteReader();
                                        if (count_reader.HasRows == true)
                                        {
                                            count_rows = 0;
                                            int rows_counted;
                                            rows_counted = 0;
                                            while (count_reader.Read())
                                            {
                                                rows_counted++;
                                                Application.DoEvents();
                                                if (value_verify_stop == 1)
                                                {
                                                    break;
                                                }
                                            }
                                            count_rows = rows_counted;
                                            rows_counted = 0;
                                        }
                                        count_reader.Close();
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    Total_record();
                                }
                                MemoryManagement.FlushMemory();
                                if (value_verify_stop == 1)
                                {
                                    value_verify_stop = 0;
                                    break;
                                }
                                progressBar2.Minimum = 0;
                                progressBar2.Maximum = count_rows;
                                // Rows are copied only when the count is non-zero, and the count
                                // also bounds the second bar.
                                if (count_rows != 0)
                                {
                                    OleDbCommand cmd_data = new OleDbCommand("select * from [" + tablesname[i] + "]", Connection_tb_Property);
                                    OleDbDataReader reader_data = cmd_data.ExecuteReader();
                                    Application.UseWaitCursor = false;
                                    int row_number;
                                    row_number = 0;
                                    while (reader_data.Read())
                                    {
                                        // The same pacing and ten-row limit as in skip_index: 50
                                        // ms per row, and the eleventh read ends the table.
                                        System.Threading.Thread.Sleep(50);
                                        Convert_DB_Counter++;
                                        if (Convert_DB_Counter > 10)
                                        {
                                            break;
                                        }
                                        Application.UseWaitCursor = false;
                                        Application.DoEvents();
                                        if (values_verify == 1)
                                        {
                                            values_verify = 0;
                                            break;
                                        }
                                        if (value_verify_stop == 1)
                                        {
                                            value_verify_stop = 2;
                                            break;
                                        }
                                        try
                                        {
                                            DataRow workRow = Mysql_Datatype.NewRow();
                                            for (int iCol = 0; iCol < Mysql_Datatype.Columns.Count; iCol++)
                                            {
                                                workRow[iCol] = reader_data.GetValue(iCol);
                                            }
                                            Mysql_Datatype.Rows.Add(workRow);
                                            workRow = null;
                                            // Binary and object columns become hex literals or
                                            // NULL before the INSERT is built.
                                            PostProcessData(ref Mysql_Datatype);
                                            foreach (DataRow dt_row in Mysql_Datatype.Rows)
                                            {
                                                label4.Text = "Table row conversion in progress:" + row_number + "/" + count_rows;
                                                progressBar2.Value = row_number;
                                                string Tablename = tablesname[i].Replace("`", string.Empty);
                                                String Mysqlinsert = "Insert Into `" + Tablename.TrimEnd() + "` Values (";
                                                string DataValue = string.Empty;
                                                foreach (DataColumn data_column in Mysql_Datatype.Columns)
                                                {
                                                    // The per-type formatting matches skip_index: quotes
                                                    // doubled, then quoting, Null handling and date
                                                    // rules decided by the column type.
                                                    DataValue = dt_row[data_column].ToString();
                                                    DataValue = DataValue.TrimEnd();
                                                    DataValue = DataValue.Replace("'", "''");
                                                    if (data_column.DataType.Name == "String")
                                                    {
                                                        if (data_column.AllowDBNull == true)
                                                        {
                                                            if (DataValue == "")
                                                            {
                                                                DataValue = "Null";
                                                                Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                            }
                                                            else
                                                            {
                                                                Mysqlinsert = Mysqlinsert + " '" + DataValue + "' , ";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (DataValue == "")
                                                            {
                                                                DataValue = "";
                                                                Mysqlinsert = Mysqlinsert + " '" + DataValue + "' ,";
                                                            }
                                                            else
                                                            {
                                                                Mysqlinsert = Mysqlinsert + " '" + DataValue + "' , ";
                                                            }
                                                        }
                                                    }
                                                    else if (data_column.DataType.Name == "Double")
                                                    {
                                                        if (DataValue == "")
                                                        {
                                                            DataValue = "Null";
                                                            Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                        }
                                                        else
                                                        {
                                                            Mysqlinsert = Mysqlinsert + "  '" + DataValue + "' ,";
                                                        }
                                                    }
                                                    else if (data_column.DataType.Name == "Decimal")
                                                    {
                                                        if (DataValue == "")
                                                        {
                                                            DataValue = "Null";
                                                            Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                        }
                                                        else
                                                        {
                                                            Mysqlinsert = Mysqlinsert + "  '" + DataValue + "' ,";
                                                        }
                                                    }

                                                    else if (data_column.DataType.Name == "Object")
                                                    {
                                                        if (DataValue == "")
                                                        {
                                                            DataValue = "Null";
                                                            Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                        }
                                                        else
                                                        {
                                                            Mysqlinsert = Mysqlinsert + " " + DataValue + ",";
                                                        }
                                                    }
                                                    else if (data_column.DataType.Name == "DateTime" && DataValue.Contains("12:00:00"))
                                                    {
                                                        // Date text containing 12:00:00 takes this branch,
                                                        // with the same 1753 cut-off as the general date
                                                        // branch.
                                                        if (DataValue == "")
                                                        {
                                                            DataValue = "Null";
                                                            Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                        }

                                                        else if (DataValue.Contains("12:00:00"))
                                                        {
                                                            try
                                                            {
                                                                DateTime s = DateTime.Parse(DataValue);
                                                                DataValue = s.ToString("yyyy-MM-dd");
                                                                String Time = s.ToString("HH:mm:ss");
                                                                string[] partoftime = DataValue.Split('-');
                                                                int Days = int.Parse(partoftime[0]);
                                                                if (Days < 1753)
                                                                {
                                                                    Mysqlinsert += "'1753-01-01'  ,";
                                                                    Time = string.Empty;
                                                                }
                                                                else
                                                                {
                                                                    Mysqlinsert = Mysqlinsert + " '" + DataValue + " " + Time + "' ,";
                                                                    Time = string.Empty;
                                                                }
                                                            }
                                                            catch
                                                            {
                                                                Application.UseWaitCursor = false;
                                                                Mysqlinsert += "Null ,";
                                                            }
                                                        }
                                                    }
                                                    else if (data_column.DataType.Name == "DateTime")
                                                    {
                                                        if (DataValue == "")
                                                        {
                                                            DataValue = "Null";
                                                            Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                        }
                                                        else
                                                        {
                                                            try
                                                            {
                                                                DateTime dt = DateTime.Parse(DataValue);
                                                                DataValue = dt.ToString("yyyy-MM-dd");
                                                                string[] partoftime = DataValue.Split('-');
                                                                int Days = int.Parse(partoftime[0]);
                                                                // Years below 1753 collapse to '1753-01-01', and a
                                                                // parse failure writes Null.
                                                                if (Days < 1753)
                                                                {
                                                                    Mysqlinsert += "'1753-01-01' ,";
                                                                }
                                                                else
                                                                {
                                                                    DataValue = dt.ToString("yyyy-MM-dd HH:mm:ss");
                                                                    DataValue = DataValue.Replace("PM", string.Empty).Replace("AM", string.Empty);
                                                                    Mysqlinsert = Mysqlinsert + " '" + DataValue + "' ,";
                                                                }
                                                            }
                                                            catch
                                                            {
                                                                Application.UseWaitCursor = false;
                                                                Mysqlinsert += "Null ,";
                                                            }
                                                        }
                                                    }
                                                    else if (data_column.DataType.Name == "TimeSpan")
                                                    {
                                                        if (DataValue == "")
                                                        {
                                                            DataValue = "Null";
                                                            Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                        }
                                                        else
                                                        {
                                                            try
                                                            {
                                                                DateTime dt = DateTime.Parse(DataValue);
                                                                DataValue = dt.ToString("HH:mm:ss");
                                                                DataValue = DataValue.Replace("PM", "");
                                                                DataValue = DataValue.Replace("AM", "");
                                                                Mysqlinsert = Mysqlinsert + " '" + DataValue + "' ,";
                                                            }
                                                            catch
                                                            {
                                                                Application.UseWaitCursor = false;
                                                                string[] DataTimeValues = DataValue.Split(':');
                                                                string data1stValue = DataTimeValues[0];
                                                                if (data1stValue.Contains("."))
                                                                {
                                                                    DataValue = "00:" + DataTimeValues[1] + ":" + DataTimeValues[2];
                                                                    Mysqlinsert = Mysqlinsert + " '" + DataValue + "' ,";
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else if (data_column.DataType.Name == "UInt64")
                                                    {
                                                        if (DataValue == "")
                                                        {
                                                            DataValue = "Null";
                                                            Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                        }
                                                        else
                                                        {
                                                            Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (data_column.AllowDBNull == true)
                                                        {
                                                            if (DataValue == "")
                                                            {
                                                                DataValue = "Null";
                                                                Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                            }
                                                            else if (DataValue.ToLower() == "true")
                                                            {
                                                                Mysqlinsert += " '1' , ";
                                                            }
                                                            else if (DataValue.ToLower() == "false")
                                                            {
                                                                Mysqlinsert += " '0' , ";
                                                            }
                                                            else
                                                            {
                                                                Mysqlinsert = Mysqlinsert + " '" + DataValue + "' , ";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (DataValue == "")
                                                            {
                                                                DataValue = "";
                                                                Mysqlinsert = Mysqlinsert + " " + DataValue + " ,";
                                                            }
                                                            else if (DataValue.ToLower() == "true")
                                                            {
                                                                Mysqlinsert += " '1' , ";
                                                            }
                                                            else if (DataValue.ToLower() == "false")
                                                            {
                                                                Mysqlinsert += " '0' , ";
                                                            }
                                                            else
                                                            {
                                                                Mysqlinsert = Mysqlinsert + " '" + DataValue + "' , ";
                                                            }
                                                        }
                                                    }
                                                    DataValue = string.Empty;
                                                }
                                                Mysqlinsert = Mysqlinsert.TrimEnd();
                                                Mysqlinsert = Mysqlinsert.TrimEnd(new char[] { ',' });
                                                Mysqlinsert = Mysqlinsert.TrimEnd(new char[] { ',' }) + ")";
                                                // Backslashes are doubled so that MySQL stores them
                                                // as written rather than reading them as escapes.
                                                if (Mysqlinsert.Contains("\\"))
                                                {
                                                    Mysqlinsert = Mysqlinsert.Replace("\\", "\\\\");
                                                }
                                                MySqlCommand Insertclause = new MySqlCommand(Mysqlinsert, conn);
                                                try
                                                {
                                                    Insertclause.ExecuteNonQuery();
                                                }
                                                catch (MySqlException se)
                                                {
                                                    // Only these error numbers end the run. Other INSERT
                                                    // failures lose just the row.
                                                    if (se.Number == 1042 || se.Number == 0 || se.Number == 1149 || se.Number == 1146)
                                                    {
                                                        Receiver_lost_connection = "1042";
                                                    }
                                                }
                                                catch (OleDbException)
                                                {
                                                }
                                                Mysqlinsert = string.Empty;
                                                break;
                                            }
                                            row_number++;
                                            Mysql_Datatype.Rows.Clear();
                                        }
                                        catch
                                        {
                                            row_number++;
                                            Mysql_Datatype.Rows.Clear();
                                        }
                                        if (Receiver_lost_connection == "1042")
                                        {
                                            break;
                                        }
                                    }
                                    reader_data.Close();
                                }
                                label4.Text = "";
                            }
                            catch (OleDbException)
                            {
                            }
                            catch (MySqlException se)
                            {
                                if (se.Number == 1042 || se.Number == 0 || se.Number == 1149 || se.Number == 1146)
                                {
                                    Receiver_lost_connection = "1042";
                                }
                            }
                        }
                        catch (OleDbException)
                        {
                        }
                        catch (MySqlException)
                        {
                        }
                        Mysql_Datatype.Clear();
                        Mysql_Datatype.Dispose();
                        MemoryManagement.FlushMemory();
                        if (Receiver_lost_connection == "1042")
                        {
                            break;
                        }
                    }
                    // Both connections are closed and reopened before the foreign-key pass, and
                    // errors here are ignored.
                    try
                    {
                        if (Connection_tb_Property.State == ConnectionState.Open)
                        {
                            Connection_tb_Property.Close();
                        }
                        if (Connection_tb_Property.State == ConnectionState.Closed)
                        {
                            Connection_tb_Property.Open();
                        }
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.Close();
                        }
                        if (conn.State == ConnectionState.Closed)
                        {
                            conn.Open();
                        }
                    }
                    catch
                    {
                    }
                    string Relationship = String.Empty;
                    // Foreign keys for the whole Access file are added with checks off, after
                    // every item has been created.
                    if (lbl_rule_skip_index.Text != "true3")
                    {
                        ArrayList ForeginKeys_relation = new ArrayList();
                        MySqlCommand connection_destination = new MySqlCommand();
                        connection_destination.Connection = conn;
                        try
                        {
                            string[] Restrict = { null };
                            DataTable schema_Forginkeys = Connection_tb_Property.GetOleDbSchemaTable(OleDbSchemaGuid.Foreign_Keys, Restrict);
                            foreach (DataRow row in schema_Forginkeys.Rows)
                            {
                                ForeginKeys_relation.Add(row.ItemArray.GetValue(2));
                                ForeginKeys_relation.Add(row.ItemArray.GetValue(3));
                                ForeginKeys_relation.Add(row.ItemArray.GetValue(8));
                                ForeginKeys_relation.Add(row.ItemArray.GetValue(9));
                                ForeginKeys_relation.Add(row.ItemArray.GetValue(16));
                                Relationship = "Alter table `" + ForeginKeys_relation[2].ToString().TrimEnd() + "` ADD CONSTRAINT `" + ForeginKeys_relation[4].ToString() + "`  FOREIGN KEY  (`" + ForeginKeys_relation[3].ToString().TrimEnd() + "`) REFERENCES `" + ForeginKeys_relation[0].ToString().TrimEnd() + "`(`" + ForeginKeys_relation[1].ToString().TrimEnd() + "`) ON DELETE " + row.ItemArray.GetValue(14) + " ON UPDATE " + row.ItemArray.GetValue(13) + ";";
                                try
                                {
                                    connection_destination.Connection = conn;
                                    connection_destination.CommandText = "SET FOREIGN_KEY_CHECKS=0";
                                    try
                                    {
                                        connection_destination.ExecuteNonQuery();
                                    }
                                    catch
                                    {
                                    }
                                    connection_destination.CommandText = Relationship;
                                    connection_destination.ExecuteNonQuery();
                                    ForeginKeys_relation.Clear();
                                }
                                catch
                                {
                                    Application.UseWaitCursor = false;
                                    ForeginKeys_relation.Clear();
                                }
                                Relationship = string.Empty;
                                ForeginKeys_relation.Clear();
                            }
                            Restrict = null;
                            schema_Forginkeys.Clear();
                        }
                        catch
                        {
                        }
                    }
                    // Normal end: the counter, bars, buttons, stop state and labels are reset.
                    Convert_DB_Counter = 0;
                    progressBar1.Hide();
                    progressBar2.Hide();
                    Back_btn.Enabled = true;
                    btnconvert.Enabled = true;
                    btnskip.Visible = false;
                    btnstop.Visible = false;
                    value_verify_stop = 0;
                    lblProg.Text = "";
                    Table_Count.Text = "";
                    label4.Text = "";
                    tablesname.Clear();
                    if (Connection_tb_Property.State == ConnectionState.Open)
                    {
                        Connection_tb_Property.Close();
                    }
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
                catch (MySql.Data.MySqlClient.MySqlException se)
                {
                    // The error text is kept for the report below. The connection-loss numbers
                    // also set the flag, whose message wins.
                    msg = se.Message;
                    if (se.Number == 1042 || se.Number == 0 || se.Number == 1149 || se.Number == 1146)
                    {
                        Receiver_lost_connection = "1042";
                    }
                    Application.UseWaitCursor = false;
                    Skip_Cons_counter = 0;
                    progressBar1.Hide();
                    progressBar2.Hide();
                    Back_btn.Enabled = true;
                    btnconvert.Enabled = true;
                    btnskip.Visible = false;
                    btnstop.Visible = false;
                    value_verify_stop = 0;
                    lblProg.Text = "";
                    Table_Count.Text = "";
                    label4.Text = "";
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                    Application.UseWaitCursor = false;
                    Skip_Cons_counter = 0;
                    progressBar1.Hide();
                    progressBar2.Hide();
                    Back_btn.Enabled = true;
                    btnconvert.Enabled = true;
                    btnskip.Visible = false;
                    btnstop.Visible = false;
                    value_verify_stop = 0;
                    lblProg.Text = "";
                    Table_Count.Text = "";
                    label4.Text = "";
                }
            }
            // Release connection pools
            try
            {
                // Clearing the pools of both client libraries after any path means the next run
                // opens fresh connections. A failure here is ignored.
                OleDbConnection.ReleaseObjectPool();
                MySqlConnection.ClearAllPools();

            }
            catch
            {
                Application.UseWaitCursor = false;

            }
            // Call for memory flush
            MemoryManagement.FlushMemory();
            // Outcome precedence: the lost-connection message first, then any stored error text,
            // and the success message only when no stop was requested.
            if (Receiver_lost_connection == "1042")
            {
                MessageBox.Show("Database Connection with destination technology has been interrupted or closed. Please check your connection details and try again.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Receiver_lost_connection = string.Empty;
            }
            else if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (stop == 0)
            {
                MessageBox.Show("MS Access to MySQL Conversion completed Successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // All run state is reset, whichever path ran, so the next Convert starts clean.
            Convert_DB_Counter = 0;
            Skip_Cons_counter = 0;
            Defination_counter = 0;
            msg = string.Empty;
            value_verify_stop = 0;
            stop = 0;
            fn_no = 0;
            values_verify = 0;
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
            int m;
            // Every table is unchecked after a run, so the next conversion needs a new selection.
            for (m = chktb.Items.Count - 1; m >= 0; m--)
            {
                chktb.SetItemChecked(m, false);
            }
        }
        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            exit();
        }
        /// <summary>
        /// Asks for confirmation and shows DemoLimitation modally on Yes. The method does not close
        /// this form itself.
        /// </summary>
        public void exit()
        {
            DialogResult result1 = MessageBox.Show("Do you want to exit from ELTETIX Database Converter -  MS Access to MySQL?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result1 == DialogResult.Yes)
            {
                DemoLimitation form = new DemoLimitation();
                form.ShowDialog();
            }
        }
        /// <summary>
        /// Returns to the Conversion_Rule form with the MySQL details. This form is hidden, not
        /// closed, while the rule form is shown.
        /// </summary>
        private void Back_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // SQL Server and MySQL pools are cleared before leaving, and failures are ignored.
                SqlConnection.ClearAllPools();
                MySqlConnection.ClearAllPools();
            }
            catch
            {
            }
            MemoryManagement.FlushMemory();
            connection_check.message_value = 0;
            Conversion_Rule fm1 = new Conversion_Rule();
            // int.Parse throws if Mysql_auth does not hold integer text, so mysqlvaluechecking
            // needs to have been given one.
            fm1.mysqlvaluechecking(int.Parse(Mysql_auth.Text));
            fm1.mysqlserver(Mysql_servername.Text);
            fm1.mysqluserid(Mysql_username.Text);
            fm1.mysqluserpass(Mysql_Password.Text);
            connection_check.st_properties = 0;
            this.Hide();
            // ShowDialog blocks here until the rule form closes, and this form stays hidden.
            fm1.ShowDialog();
        }
        /// <summary>
        /// Lowercases the destination name as it is typed or assigned. Assigning Text moves the
        /// caret to the start, so the saved SelectionStart is restored to let typing continue where
        /// it was.
        /// </summary>
        private void destdb_name_TextChanged(object sender, EventArgs e)
        {
            int caret = destdb_name.SelectionStart;
            destdb_name.Text = destdb_name.Text.ToLower();
            destdb_name.SelectionStart = caret;
        }
        /// <summary>
        /// Checks every table in chktb. Errors are ignored.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                int itemsCount1 = chktb.Items.Count;
                for (int i = 0; i < itemsCount1; i++)
                {
                    chktb.SetItemChecked(i, true);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Unchecks every table in chktb. Errors are ignored.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                int itemsCount2 = chktb.Items.Count;
                for (int i = 0; i < itemsCount2; i++)
                {
                    chktb.SetItemChecked(i, false);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Asks the running row loop to leave the current table. The flag is read at that loop's
        /// next check, after DoEvents.
        /// </summary>
        private void btnskip_Click(object sender, EventArgs e)
        {
            values_verify = 1;
            Application.DoEvents();
            fn_no = 1;
        }
        /// <summary>
        /// Asks for confirmation, then sets the three stop fields. The running loop sees them at
        /// its next check, and answering No changes nothing.
        /// </summary>
        public void stop_Process()
        {
            DialogResult result1 = MessageBox.Show("Do you want to stop conversion?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result1 == DialogResult.No)
            {
                return;
            }
            value_verify_stop = 1;
            fn_no = 1;
            stop = 1;
            // DoEvents lets pending messages run before control returns to the loop whose DoEvents
            // delivered this click.
            Application.DoEvents();
        }
        private void btnstop_Click(object sender, EventArgs e)
        {
            stop_Process();
        }
        /// <summary>
        /// Shows the Contact_us form modally unless a form of that name is already open, in which
        /// case nothing happens. It runs on a thread started by Contact_Click, and errors are
        /// ignored.
        /// </summary>
        public void contact_us()
        {
            try
            {
                Contact_us Contact = new Contact_us();
                bool checkform_open = false;
                if (Application.OpenForms["Contact_us"] != null)
                {
                    if (Application.OpenForms["Contact_us"].Text == "Help and Support")
                    {
                        checkform_open = true;
                    }
                    if (checkform_open)
                    {
                    }
                }
                else
                {
                    checkform_open = true;
                    Contact.ShowDialog();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// A separate thread shows the dialog, so its modal loop does not block this form.
        /// </summary>
        private void Contact_Click(object sender, EventArgs e)
        {
            try
            {
                Thread dialog_thread = new Thread(contact_us);
                dialog_thread.Start();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Any close, including the title-bar button, asks first. Yes shows DemoLimitation and lets
        /// the close continue, while No cancels it.
        /// </summary>
        private void Manual_Process_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result1 = MessageBox.Show("Do you want to exit from ELTETIX Database Converter -  MS Access to MySQL?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result1 == DialogResult.Yes)
            {
                DemoLimitation form = new DemoLimitation();
                form.ShowDialog();
            }
            else
            {
                e.Cancel = true;
            }
        }
        private void destdb_name_Validating(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Opens help-manual.chm from the application folder with the shell's default handler. A
        /// missing file or handler is ignored.
        /// </summary>
        private void btnhelp_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + @"\help-manual.chm");
            }
            catch
            {
            }
        }
        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. Any Alt combination is
        /// marked handled, and every other key calls MemoryManagement.FlushMemory.
        /// </summary>
        private void Manual_Process_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt == true)
            {
                e.Handled = true;
            }
            else
            {
                MemoryManagement.FlushMemory();
            }
        }
        /// <summary>
        /// Shows the BuyNow form modally unless a form of that name is already open. It runs on a
        /// thread started by button3_Click, and errors are ignored.
        /// </summary>
        public void Buy_Now()
        {
            try
            {
                bool checkform_open = false;
                BuyNow Buy_Now_Form = new BuyNow();
                if (Application.OpenForms["BuyNow"] != null)
                {
                    if (Application.OpenForms["BuyNow"].Text == "Order Online")
                    {
                        checkform_open = true;
                    }
                    if (checkform_open)
                    {
                    }
                }
                else
                {
                    checkform_open = true;
                    Buy_Now_Form.ShowDialog();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// A separate thread shows the order dialog, so this form stays responsive.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                Thread dialog_thread = new Thread(Buy_Now);
                dialog_thread.Start();
            }
            catch
            {
            }
        }
        /// <summary>
        /// A click on empty panel space calls MemoryManagement.FlushMemory.
        /// </summary>
        private void panel2_MouseClick(object sender, MouseEventArgs e)
        {
            MemoryManagement.FlushMemory();
        }
        /// <summary>
        /// Fills the table list once the form is visible. show_tables is posted to the message
        /// queue and runs inside the response_wait dialog's loop, after cross-thread checks have
        /// been switched off.
        /// </summary>
        private void Manual_Process_Shown(object sender, EventArgs e)
        {
            CheckForIllegalCrossThreadCalls = false;
            BeginInvoke(new MethodInvoker(show_tables));
            response_wait();
        }
    }
}
