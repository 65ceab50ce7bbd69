/*
 * Tests of the login panel. Most drive the panel in-process through UiScript steps and check its
 * fields, dialogs, messages and chosen file. One reads the help file beside the built assembly.
 * One starts the built program under mono and clicks it with xdotool, finding windows by title and
 * clicking at fractions of their measured size.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static MsAccessToMySQL.Tests.UiScript;

namespace MsAccessToMySQL.Tests
{
    public class LoginPanelTests
    {
        [Fact]
        public void Connect_stops_at_each_empty_field_with_its_message()
        {
            // Fields and messages pair by index: round i fills only the fields before i, so field
            // i is the first empty one. For example, i = 2 fills server and login name and expects
            // the password message.
            string[] fields = { "txtmyserver", "txtmyid", "txtmypass", "txt_filepath" };
            string[] messages = { "MySQL Server name", "MySQL Server login name", "MySQL Server login password", "MS Access database file Path" };
            UiScript ui = new UiScript();
            for (int i = 0; i < fields.Length; i++)
            {
                // Copy of i for the lambda, which runs later during Run; by then the shared loop
                // variable i has reached 4.
                int filled = i;
                ui.On<LoginPanel>(login =>
                {
                    for (int f = 0; f < fields.Length; f++)
                    {
                        Get<TextBox>(login, fields[f]).Text = f < filled ? "x" : "";
                    }
                    Click(login, "btnnext");
                }).Message(messages[i]);
            }
            // No conversion form owned by this thread may be open, so every empty-field round
            // stopped on the panel.
            ui.On<LoginPanel>(login => Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Conversion_Rule && !f.InvokeRequired));
            ui.Run();
            // One message per round, four empty-field cases in all.
            Assert.Equal(4, ui.Messages.Count);
        }

        [Fact]
        public void Password_protected_box_enables_the_password_and_clears_it_when_unchecked()
        {
            // Unchecking must both disable the box and wipe what was typed in it.
            new UiScript().On<LoginPanel>(login =>
            {
                CheckBox check = Get<CheckBox>(login, "chk_if_pass");
                TextBox password = Get<TextBox>(login, "txt_msaccess_pass");
                Assert.False(password.Enabled);
                check.Checked = true;
                Assert.True(password.Enabled);
                password.Text = "secret";
                check.Checked = false;
                Assert.False(password.Enabled);
                Assert.Equal("", password.Text);
            }).Run();
        }

        [Fact]
        public void Browse_keeps_the_file_extension_lower_cased_and_its_name()
        {
            // An upper-case extension tests lower-casing; the file must exist, so it is written
            // empty.
            string file = Path.Combine(Path.GetTempPath(), "Orders.MDB");
            File.WriteAllText(file, "");
            new UiScript()
                .On<LoginPanel>(login => Click(login, "btn_browse"))
                .Browse(file)
                .On<LoginPanel>(login => Assert.Equal(file, Get<TextBox>(login, "txt_filepath").Text), login => Get<TextBox>(login, "txt_filepath").Text != "")
                .Run();
            // The static fields hold the extension lower-cased and the name without its extension.
            Assert.Equal(".mdb", connection_check.MsAccesss_database_name_extension);
            Assert.Equal("Orders", connection_check.MsAccesss_database_name);
        }

        [Fact]
        public void Contact_us_and_Buy_now_open_their_dialogs()
        {
            // Each dialog stores its title and closes, so the next step finds the login panel
            // again.
            string[] titles = new string[2];
            new UiScript()
                .On<LoginPanel>(login => Click(login, "Contact"))
                .On<Contact_us>(dialog => { titles[0] = dialog.Text; dialog.Close(); })
                .On<LoginPanel>(login => Click(login, "button1"))
                .On<BuyNow>(dialog => { titles[1] = dialog.Text; dialog.Close(); })
                .On<LoginPanel>(login => Assert.Equal(1, Application.OpenForms.Cast<Form>().Count(f => f is LoginPanel && !f.InvokeRequired)))
                .Run();
            Assert.Equal(new[] { "Help and Support", "Order Online" }, titles);
        }

        [Fact]
        public void Help_manual_stands_beside_the_built_program_and_holds_the_page()
        {
            // "ITSF" is the compiled-help file signature; the bytes are read as ASCII only to
            // search for the page name.
            string chm = Path.Combine(Path.GetDirectoryName(typeof(LoginPanel).Assembly.Location), "help-manual.chm");
            string content = Encoding.ASCII.GetString(File.ReadAllBytes(chm));
            Assert.StartsWith("ITSF", content);
            Assert.Contains("/help-manual.html", content);
        }

        /// <summary>
        /// The program itself, started as a user starts it and clicked with xdotool: Exit asks, No
        /// keeps the window, Yes shows the demo's limits and closing them ends the program.
        /// </summary>
        [Fact]
        public void Exit_asks_and_Yes_shows_the_demo_limits_then_ends_the_program()
        {
            string folder = Path.GetDirectoryName(typeof(LoginPanel).Assembly.Location);
            ProcessStartInfo start = new ProcessStartInfo("mono", "MsAccessToMySQL.exe") { WorkingDirectory = folder, UseShellExecute = false };
            // Matching windows already open are recorded. mayFind is true because the search fails
            // when none exist.
            string[] before = Xdotool("search --name ELTETIX", true).Split('\n');
            using (Process program = Process.Start(start))
            {
                try
                {
                    string login = "";
                    // Waits up to 40 searches for a window id absent from the earlier list, taking
                    // the last match.
                    for (int wait = 0; wait < 40 && (login == "" || before.Contains(login)); wait++)
                    {
                        login = Xdotool("search --sync --onlyvisible --name ELTETIX").Split('\n').Last();
                    }
                    // Exit's centre in the designer's 854 x 576 login window; a message box's buttons
                    // stand centred at its foot.
                    ClickAt(login, 696 / 854.0, 551 / 576.0, 0, 0);
                    // The box's bottom centre, 50 pixels right and 22 up, is No; the program must
                    // still run two seconds later.
                    ClickAt(Window("^Message$"), 0.5, 1, 50, -22);
                    Assert.False(program.WaitForExit(2000));
                    ClickAt(login, 696 / 854.0, 551 / 576.0, 0, 0);
                    // 45 pixels left of the box's foot centre is Yes.
                    ClickAt(Window("^Message$"), 0.5, 1, -45, -22);
                    // Button spot in the 420 x 155 design size of the limits window.
                    ClickAt(Window("^Demo Limitation$"), 353 / 420.0, 125 / 155.0, 0, 0);
                    Assert.True(program.WaitForExit(10000));
                }
                finally
                {
                    // Ends the program if an assertion threw first, so no window remains for later
                    // runs.
                    if (!program.HasExited)
                    {
                        program.Kill();
                    }
                }
            }
        }

        /// <summary>Clicks at a share of the window's size, moved by some pixels.</summary>
        private static void ClickAt(string window, double x, double y, int dx, int dy)
        {
            // The shell format prints KEY=value lines; Substring(6) and Substring(7) skip "WIDTH="
            // and "HEIGHT=".
            string[] size = Xdotool("getwindowgeometry --shell " + window).Split('\n');
            int width = int.Parse(size.First(l => l.StartsWith("WIDTH=")).Substring(6));
            int height = int.Parse(size.First(l => l.StartsWith("HEIGHT=")).Substring(7));
            // For example, a 300-wide box at x 0.5 with dx 50 is clicked at 200.
            Xdotool("mousemove --window " + window + " " + (int)(width * x + dx) + " " + (int)(height * y + dy) + " click 1");
        }

        private static string Window(string name)
        {
            // --sync waits until a visible window matches; the last id printed is used.
            return Xdotool("search --sync --onlyvisible --name \"" + name + "\"").Split('\n').Last();
        }

        private static string Xdotool(string arguments, bool mayFind = false)
        {
            // timeout bounds each call, including sync searches, to 20 seconds.
            ProcessStartInfo start = new ProcessStartInfo("timeout", "20 xdotool " + arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process xdotool = Process.Start(start))
            {
                string output = xdotool.StandardOutput.ReadToEnd().Trim();
                xdotool.WaitForExit();
                // A failing exit code fails the test unless the caller allows finding nothing.
                Assert.True(mayFind || xdotool.ExitCode == 0, "xdotool " + arguments);
                // Half a second lets windows react before the next call.
                System.Threading.Thread.Sleep(500);
                return output;
            }
        }
    }
}
