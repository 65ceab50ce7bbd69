using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MsAccessToMySQL.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: the program runs on a thread of its own,
    /// where a timer takes the steps in order, each once its window or message box is open.
    /// </summary>
    public sealed class UiScript
    {
        private readonly List<Tuple<Func<bool>, Action>> steps = new List<Tuple<Func<bool>, Action>>();
        public readonly List<string> Messages = new List<string>();

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static IEnumerable<Form> Open()
        {
            return Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Visible && f.DialogResult == DialogResult.None).ToList();
        }

        /// <summary>Once a window of type T is open (and ready), acts on it.</summary>
        public UiScript On<T>(Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            T found = null;
            steps.Add(Tuple.Create<Func<bool>, Action>(
                () => (found = Open().OfType<T>().LastOrDefault(f => ready == null || ready(f))) != null,
                () => act(found)));
            return this;
        }

        /// <summary>Once a message box holding the text is open, answers it.</summary>
        public UiScript Message(string text, DialogResult answer = DialogResult.OK)
        {
            Form box = null;
            steps.Add(Tuple.Create<Func<bool>, Action>(
                () => (box = Open().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && Get<string>(f, "msgbox_text").Contains(text))) != null,
                () => box.DialogResult = answer));
            return this;
        }

        public UiScript Then(Action act)
        {
            steps.Add(Tuple.Create<Func<bool>, Action>(() => true, act));
            return this;
        }

        /// <summary>Once the file dialog is open, picks the file in it.</summary>
        public UiScript Browse(string file)
        {
            return On<Form>(dialog =>
            {
                Control[] all = AllControls(dialog);
                all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            }, dialog => dialog.GetType().Name == "DialogForm");
        }

        private static Control[] AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c))).ToArray();
        }

        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>Starts the program's login window as Program.Main does, and takes the steps.</summary>
        public void Run(int seconds = 90)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            Exception error = null;
            int next = 0;
            Control invoker = null;
            ManualResetEvent started = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                invoker = new Control();
                invoker.CreateControl();
                started.Set();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Open().Where(f => f.GetType().Name == "MessageBoxForm"))
                    {
                        string text = Get<string>(box, "msgbox_text");
                        if (!Messages.Contains(text))
                        {
                            Messages.Add(text);
                        }
                    }
                    if (next >= steps.Count || !steps[next].Item1())
                    {
                        return;
                    }
                    Action act = steps[next++].Item2;
                    bool last = next == steps.Count;
                    // Acted on from the message loop, not in the tick: Mono holds a timer's ticks
                    // while one runs, and an act may open a modal window.
                    invoker.BeginInvoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            act();
                        }
                        catch (Exception ex)
                        {
                            error = error ?? ex;
                            last = true;
                        }
                        if (last)
                        {
                            timer.Stop();
                            done.Set();
                        }
                    }));
                };
                timer.Start();
                Application.Run(new LoginPanel());
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            started.WaitOne();
            bool finished = done.WaitOne(seconds * 1000);
            // The windows are closed without their exit question, so that one program runs at a time.
            invoker.Invoke((MethodInvoker)(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).Reverse().ToList())
                {
                    EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    events[typeof(Form).GetField("FormClosingEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)] = null;
                    form.Close();
                }
                Application.ExitThread();
            }));
            if (!thread.Join(3000))
            {
                // Mono's outer loop may miss the quit that an inner loop took.
                thread.Abort();
            }
            Assert.True(thread.Join(30000), "the windows did not close");
            if (error != null)
            {
                throw new Exception("a step failed; messages: " + string.Join(" | ", Messages), error);
            }
            Assert.True(finished, "stopped before step " + (next + 1) + " of " + steps.Count + "; messages: " + string.Join(" | ", Messages));
        }
    }
}
