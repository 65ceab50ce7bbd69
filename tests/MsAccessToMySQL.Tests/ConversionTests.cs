/*
 * Drives the real forms end to end through UiScript. A test builds a script of the windows and
 * message boxes it expects and acts on each as it appears, then runs the script and checks the
 * converted database by SQL against the local MySQL server. Login and ToConversion provide the
 * shared opening steps and Convert the usual finish. Each converting test drops its destination
 * database first, so an earlier run cannot leave tables or rows behind. WithKeys puts wrapper
 * scripts for mdb-schema and mdb-export first on PATH around one conversion, so a file without
 * keys or binary columns can test them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using static MsAccessToMySQL.Tests.UiScript;

namespace MsAccessToMySQL.Tests
{
    /// <summary>
    /// Conversions of Monitor.mdb (Debian's mrtg-contrib) into the MariaDB server that .ci/run starts.
    /// </summary>
    public class ConversionTests
    {
        private const string Server = "localhost", User = "conv", Password = "convpass";

        /// <summary>
        /// Walks up from the folder of the built program to the first folder holding
        /// data/Monitor.mdb, so the test works at any output depth. Reaching the root without
        /// finding it throws FileNotFoundException.
        /// </summary>
        private static string Monitor()
        {
            for (DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(typeof(LoginPanel).Assembly.Location)); dir != null; dir = dir.Parent)
            {
                string file = Path.Combine(dir.FullName, "data", "Monitor.mdb");
                if (File.Exists(file))
                {
                    return file;
                }
            }
            throw new FileNotFoundException("tests/data/Monitor.mdb (README)");
        }

        /// <summary>
        /// Opens a new connection with no default database for each statement, so the SQL must name
        /// the schema. Returns the first column of the first row, such as COUNT(*) as a long, hence
        /// 13L in the asserts.
        /// </summary>
        private static object Query(string sql)
        {
            using (MySqlConnection con = new MySqlConnection("server=" + Server + ";uid=" + User + ";pwd=" + Password))
            {
                con.Open();
                return new MySqlCommand(sql, con).ExecuteScalar();
            }
        }

        /// <summary>
        /// Fills the MySQL fields and presses Browse, then answers the file dialog with file. Next
        /// is pressed only once txt_filepath is no longer empty, that is, once the chosen file has
        /// been taken in.
        /// </summary>
        private static UiScript Login(string file)
        {
            return new UiScript()
                .On<LoginPanel>(login =>
                {
                    Get<TextBox>(login, "txtmyserver").Text = Server;
                    Get<TextBox>(login, "txtmyid").Text = User;
                    Get<TextBox>(login, "txtmypass").Text = Password;
                    Click(login, "btn_browse");
                })
                .Browse(file)
                .On<LoginPanel>(login => Click(login, "btnnext"), login => Get<TextBox>(login, "txt_filepath").Text != "");
        }

        /// <summary>Logs in with the file, sets the rules, and waits for the table list.</summary>
        private static UiScript ToConversion(string file, bool definitionsOnly = false, bool skipIndexes = false)
        {
            return Login(file)
                .On<Conversion_Rule>(rules =>
                {
                    Get<CheckBox>(rules, "chk_defination").Checked = definitionsOnly;
                    Get<CheckBox>(rules, "chk_skip_index").Checked = skipIndexes;
                    Click(rules, "btnnext");
                })
                .On<Manual_Process>(convert => { }, Listed);
        }

        /// <summary>
        /// The table list is ready when the count label is filled and no Please_Wait window is
        /// still open.
        /// </summary>
        private static bool Listed(Manual_Process convert)
        {
            return Get<Label>(convert, "tbcount").Text != "" && !Application.OpenForms.OfType<Please_Wait>().Any();
        }

        /// <summary>
        /// Drops the database first so that the name check asks no question. button1 ticks every
        /// table before Convert, and notice is a part of the demo message expected ahead of the
        /// success message.
        /// </summary>
        private static UiScript Convert(UiScript ui, string database, string notice)
        {
            Query("DROP DATABASE IF EXISTS " + database);
            return ui.On<Manual_Process>(convert =>
                {
                    Get<TextBox>(convert, "destdb_name").Text = database;
                    Click(convert, "button1");
                    Click(convert, "btnconvert");
                })
                .Message(notice)
                .Message("Conversion completed Successfully");
        }

        [Fact]
        public void Conversion_window_lists_the_tables_and_names_the_destination_after_the_file()
        {
            ToConversion(Monitor()).On<Manual_Process>(convert =>
            {
                CheckedListBox tables = Get<CheckedListBox>(convert, "chktb");
                // The file holds one table, and the destination name defaults to the file name in
                // lower case. button1 ticks all tables and button2 unticks them.
                Assert.Equal(new[] { "Monitor_Authenticate" }, tables.Items.Cast<string>());
                Assert.Equal("1", Get<Label>(convert, "tbcount").Text);
                Assert.Equal("monitor", Get<TextBox>(convert, "destdb_name").Text);
                Click(convert, "button1");
                Assert.Equal(1, tables.CheckedItems.Count);
                Click(convert, "button2");
                Assert.Equal(0, tables.CheckedItems.Count);
            }).Run();
        }

        /// <summary>
        /// Monitor.mdb has no keys and no binary column: for the conversion given, mdb-schema adds the
        /// lines that it prints for a file with a primary key, an index, a two-column unique index and a
        /// relationship, and an OLE column first, which mdb-export fills with 9 bytes after a pause.
        /// </summary>
        private static void WithKeys(Action conversion, int pause = 0)
        {
            // The wrappers run the real tools in /usr/bin and change their output. With --indexes,
            // mdb-schema appends four ALTER TABLE lines that cover every kind Keys parses;
            // otherwise it inserts the Picture column after the lone opening parenthesis of the
            // table definition.
            string folder = Path.Combine(Path.GetTempPath(), "mdb-schema-keys");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "mdb-schema"), "#!/bin/sh\nout=$(/usr/bin/mdb-schema \"$@\") || exit $?\ncase \"$*\" in *--indexes*) printf '%s\\n' \"$out\"; cat <<'EOF'\n"
                + "ALTER TABLE `Monitor_Authenticate` ADD PRIMARY KEY (`ID`);\n"
                + "ALTER TABLE `Monitor_Authenticate` ADD INDEX `LineNumber` (`LineNumber`);\n"
                + "ALTER TABLE `Monitor_Authenticate` ADD UNIQUE INDEX `EMail_Address` (`EMail_Address`, `LinePassword`);\n"
                + "ALTER TABLE `Monitor_Authenticate` ADD CONSTRAINT `Monitor_self_fk` FOREIGN KEY (`ID`) REFERENCES `Monitor_Authenticate`(`ID`) ON UPDATE CASCADE;\n"
                + "EOF\n;; *) printf '%s\\n' \"$out\" | sed '/^ ($/a [Picture] OLE (255),';; esac\n");
            // Each exported line gets 18 hex digits in front, which are read as nine bytes of
            // Picture, the first column. sleep pause delays the whole export.
            File.WriteAllText(Path.Combine(folder, "mdb-export"), "#!/bin/sh\nsleep " + pause + "\n/usr/bin/mdb-export \"$@\" | sed 's/^/0123456789ABCDEF00,/'\n");
            // The scripts must be executable to be found and run through PATH.
            System.Diagnostics.Process.Start("chmod", "+x " + folder + "/mdb-schema " + folder + "/mdb-export").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The tools are started by bare name, so putting the folder first makes the wrappers
            // win the lookup. The finally block restores PATH even when the conversion throws.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                conversion();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void Full_conversion_copies_columns_keys_and_rows()
        {
            WithKeys(() => Convert(ToConversion(Monitor()), "conv_full", "first 10 rows").Run());
            Assert.Equal("varchar(50)", Query("SELECT COLUMN_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA='conv_full' AND COLUMN_NAME='EMail_Address'"));
            Assert.Equal("NO", Query("SELECT IS_NULLABLE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA='conv_full' AND COLUMN_NAME='Graph_Day'"));
            // The 13 columns are the file's 12 plus Picture. The index rows follow the added
            // lines, and the two-column unique index gives two rows. The foreign key carries ON
            // UPDATE CASCADE only, so its delete rule stays NO ACTION.
            Assert.Equal(13L, Query("SELECT COUNT(*) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA='conv_full'"));
            Assert.Equal("nobody@sunnyline.co.za", Query("SELECT EMail_Address FROM conv_full.monitor_authenticate"));
            Assert.Equal(new DateTime(2000, 6, 17, 20, 36, 24), Query("SELECT LastVisit FROM conv_full.monitor_authenticate"));
            Assert.Equal("0123456789ABCDEF00", Query("SELECT HEX(Picture) FROM conv_full.monitor_authenticate"));
            Assert.Equal("EMail_Address:0:EMail_Address,EMail_Address:0:LinePassword,LineNumber:1:LineNumber,PRIMARY:0:ID", Query("SELECT GROUP_CONCAT(INDEX_NAME, ':', NON_UNIQUE, ':', COLUMN_NAME ORDER BY INDEX_NAME, SEQ_IN_INDEX) FROM information_schema.STATISTICS WHERE TABLE_SCHEMA='conv_full'"));
            Assert.Equal("Monitor_self_fk CASCADE NO ACTION", Query("SELECT CONCAT(CONSTRAINT_NAME, ' ', UPDATE_RULE, ' ', DELETE_RULE) FROM information_schema.REFERENTIAL_CONSTRAINTS WHERE CONSTRAINT_SCHEMA='conv_full'"));
        }

        [Fact]
        public void Definitions_only_makes_the_tables_without_rows()
        {
            // Without WithKeys there is no Picture column, hence 12 columns; the table is made but
            // left empty.
            Convert(ToConversion(Monitor(), definitionsOnly: true), "conv_definitions", "half of the table definitions").Run();
            Assert.Equal(12L, Query("SELECT COUNT(*) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA='conv_definitions'"));
            Assert.Equal(0L, Query("SELECT COUNT(*) FROM conv_definitions.monitor_authenticate"));
        }

        [Fact]
        public void Skip_indexes_makes_tables_and_rows_without_keys()
        {
            // The key lines are present, yet STATISTICS must stay empty while the one row is still
            // copied.
            WithKeys(() => Convert(ToConversion(Monitor(), skipIndexes: true), "conv_skip", "first 10 rows").Run());
            Assert.Equal(1L, Query("SELECT COUNT(*) FROM conv_skip.monitor_authenticate"));
            Assert.Equal(0L, Query("SELECT COUNT(*) FROM information_schema.STATISTICS WHERE TABLE_SCHEMA='conv_skip'"));
        }

        [Fact]
        public void Stop_ends_the_conversion_without_rows_or_a_success_message()
        {
            // The script dismisses the demo notice, presses Stop once it is visible, and answers
            // Yes to the question. It ends when Convert is enabled again.
            UiScript ui = ToConversion(Monitor()).On<Manual_Process>(convert =>
                {
                    Get<TextBox>(convert, "destdb_name").Text = "conv_stop";
                    Click(convert, "button1");
                    Click(convert, "btnconvert");
                })
                .Message("first 10 rows")
                .On<Manual_Process>(convert => Click(convert, "btnstop"), convert => Get<Button>(convert, "btnstop").Visible)
                .Message("stop conversion", DialogResult.Yes)
                .On<Manual_Process>(convert => { }, convert => Get<Button>(convert, "btnconvert").Enabled);
            Query("DROP DATABASE IF EXISTS conv_stop");
            // A one-second sleep in mdb-export gives time to press Stop before any rows arrive.
            // The script is run inside WithKeys so that the wrappers are on PATH.
            WithKeys(() => ui.Run(), pause: 1);
            Assert.DoesNotContain(ui.Messages, text => text.Contains("completed Successfully"));
            // The count query succeeds, so the table was made, but it holds no rows.
            Assert.Equal(0L, Query("SELECT COUNT(*) FROM conv_stop.monitor_authenticate"));
        }

        [Fact]
        public void An_Access_file_gone_at_Convert_gives_its_error_and_no_success_message()
        {
            // A copy is used so it can be deleted after the table list has loaded and just before
            // Convert, which makes the read at Convert fail with the tool's error.
            string file = Path.Combine(Path.GetTempPath(), "gone.mdb");
            File.Copy(Monitor(), file, true);
            Query("DROP DATABASE IF EXISTS conv_gone");
            UiScript ui = ToConversion(file).On<Manual_Process>(convert =>
                {
                    File.Delete(file);
                    Get<TextBox>(convert, "destdb_name").Text = "conv_gone";
                    Click(convert, "button1");
                    Click(convert, "btnconvert");
                })
                .Message("first 10 rows")
                .Message("Couldn't open database.")
                .On<Manual_Process>(convert => { }, convert => Get<Button>(convert, "btnconvert").Enabled);
            ui.Run(30);
            Assert.DoesNotContain(ui.Messages, text => text.Contains("completed Successfully"));
        }

        [Fact]
        public void Converting_again_to_the_same_name_asks_and_Yes_replaces_the_database()
        {
            // An existing database with an unrelated table makes Convert ask first. After Yes only
            // the converted table is left, so the database was replaced rather than merged.
            Query("DROP DATABASE IF EXISTS conv_again");
            Query("CREATE DATABASE conv_again");
            Query("CREATE TABLE conv_again.extra (id int)");
            ToConversion(Monitor()).On<Manual_Process>(convert =>
                {
                    Get<TextBox>(convert, "destdb_name").Text = "conv_again";
                    Click(convert, "button1");
                    Click(convert, "btnconvert");
                })
                .Message("first 10 rows")
                .Message("already exists", DialogResult.Yes)
                .Message("Conversion completed Successfully")
                .Run();
            Assert.Equal(new object[] { "monitor_authenticate" }, new[] { Query("SELECT GROUP_CONCAT(TABLE_NAME) FROM information_schema.TABLES WHERE TABLE_SCHEMA='conv_again'") });
        }

        [Fact]
        public void Convert_stops_on_a_wrong_destination_name_or_no_table()
        {
            // The names are tried in order on one window: an empty name, one with a hyphen, one of
            // 65 characters (one over the 64 limit), and finally a valid name with its table
            // unticked.
            string[] names = { "", "my-db", new string('a', 65), "fine" };
            string[] messages = { "No Destination Database name", "unsupported by destination technology", "should not exceed 64 characters", "not selected any tables or views" };
            UiScript ui = ToConversion(Monitor());
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i];
                ui.On<Manual_Process>(convert =>
                {
                    Get<TextBox>(convert, "destdb_name").Text = name;
                    // The table stays ticked for the bad names, so only the name can fail. For
                    // "fine" it is unticked, so the table check fails instead.
                    Get<CheckedListBox>(convert, "chktb").SetItemChecked(0, name != "fine");
                    Click(convert, "btnconvert");
                }).Message(messages[i]);
            }
            ui.Run();
            // Exactly one message per attempt shows that no conversion started and no other box
            // appeared.
            Assert.Equal(messages.Length, ui.Messages.Count);
        }

        [Fact]
        public void Back_returns_to_the_rules_with_the_same_MySQL_values()
        {
            // After Back and Next, the new conversion window must show the server and password
            // that the login gave.
            ToConversion(Monitor())
                .On<Manual_Process>(convert => Click(convert, "Back_btn"))
                .On<Conversion_Rule>(rules => Click(rules, "btnnext"))
                .On<Manual_Process>(convert =>
                {
                    Assert.Equal(Server, Get<Label>(convert, "Mysql_servername").Text);
                    Assert.Equal(Password, Get<Label>(convert, "Mysql_Password").Text);
                }, Listed)
                .Run();
        }

        [Fact]
        public void A_file_that_is_not_an_Access_file_gives_its_message_at_Connect()
        {
            // A text file with the .mdb extension must give the open error instead of moving on,
            // and no Conversion_Rule window may be open.
            string file = Path.Combine(Path.GetTempPath(), "notaccess.mdb");
            File.WriteAllText(file, "hello");
            Login(file)
                .Message("Couldn't open database.")
                .On<LoginPanel>(login => Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Conversion_Rule && !f.InvokeRequired))
                .Run();
        }
    }
}
