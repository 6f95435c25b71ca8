using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// The windows share one controller stand-in, and WinForms wants one thread: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WelvaLix.Tests
{
    /// <summary>Reaches a window's controls by name, as a user reaches them by sight.</summary>
    static class Ui
    {
        public static T Get<T>(Control form, string name) where T : Control
        {
            var found = form.Controls.Find(name, true);
            if (found.Length == 0)
            {
                var field = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field == null)
                    throw new ArgumentException("no control " + name);
                return (T)field.GetValue(form);
            }
            return (T)found[0];
        }

        /// <summary>Raises the control's Click as a mouse click does, shown or not.</summary>
        public static void Click(Control form, string name)
        {
            Control c = Get<Control>(form, name);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs a window's own handler, such as a timer tick, as its event does.</summary>
        public static void Handler(Control form, string method)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs a window's timer handler every pauseMs until done, for at most the given seconds.</summary>
        public static void TickUntil(Control form, string tickHandler, Func<bool> done, double seconds, int pauseMs)
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            while (!done() && sw.Elapsed.TotalSeconds < seconds)
            {
                System.Threading.Thread.Sleep(pauseMs);
                Handler(form, tickHandler);
            }
        }

        /// <summary>Calls a window's own method with the given arguments.</summary>
        public static object Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)
                .Invoke(target, args);

        public static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        /// <summary>
        /// Answers the message boxes and file dialogs that open next (a file dialog takes the name
        /// the window offers), one answer each in turn, as a user's clicks
        /// would, and keeps their texts.
        /// </summary>
        public static System.Collections.Generic.List<string> AnswerMessageBoxes(params DialogResult[] answers)
        {
            var texts = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!(f.GetType().Name.Contains("MessageBox") || f.GetType().FullName.Contains("CommonDialog")) || f.DialogResult != DialogResult.None) continue;
                    texts.Add(string.Join(" ", AllText(f)));
                    // A modal window ends when its result is set, as its button does; a file
                    // dialog's own Save or Open button takes the name it shows.
                    var fileButton = Descendants(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open");
                    if (fileButton != null && answers[texts.Count - 1] == DialogResult.OK)
                        fileButton.PerformClick();
                    else
                        f.DialogResult = answers[texts.Count - 1];
                    if (texts.Count == answers.Length) timer.Stop();
                    return;
                }
            };
            timer.Start();
            return texts;
        }

        /// <summary>Fills the next input prompt's boxes in order and confirms it, as a user does.</summary>
        public static void AnswerInputPrompt(params string[] values)
        {
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                var prompt = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Input" && f.Modal);
                if (prompt == null) return;
                timer.Stop();
                var boxes = Descendants(prompt).OfType<TextBox>().ToList();
                for (int i = 0; i < values.Length; i++) boxes[i].Text = values[i];
                prompt.DialogResult = DialogResult.OK;
            };
            timer.Start();
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var d in Descendants(child)) yield return d;
            }
        }

        static System.Collections.Generic.IEnumerable<string> AllText(Control c)
        {
            yield return c.Text;
            foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (f.FieldType == typeof(string)) yield return (string)f.GetValue(c);
            foreach (Control child in c.Controls)
                foreach (var t in AllText(child)) yield return t;
        }

        public static void ClickItem(Form form, string name)
        {
            var field = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            ((ToolStripItem)field.GetValue(form)).PerformClick();
        }
    }
}
