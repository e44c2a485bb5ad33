using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CNCCodeShooter3_751.Tests
{
    // Drives the windows as a user does.
    static class Ui
    {
        public static Form Start(string name)
        {
            Form form = Program.CreateForm(name);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).First();
        }

        public static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        // Runs the action; each window that opens meanwhile (message box, dialog) is handed to answer,
        // or closed when answer is null or returns false. Returns the texts those windows showed.
        public static List<string> Modal(Action action, Func<Form, bool> answer = null)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var seen = new HashSet<Form>(before);
            var deadline = DateTime.Now.AddSeconds(20);
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A window that was answered but stays open past the deadline is closed, so no test hangs.
                    if (DateTime.Now > deadline && !before.Contains(f) && f.Visible) { f.Close(); continue; }
                    if (seen.Contains(f) || !f.Visible) continue;
                    seen.Add(f);
                    texts.Add(AllText(f));
                    if (answer == null || !answer(f)) f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        // An answer for Modal that types a path into a file dialog and presses its Open/Save button.
        public static Func<Form, bool> FileName(string path)
        {
            return f =>
            {
                // Mono's file dialog: the file name box is the one plain, editable combo box.
                var name = All(f).FirstOrDefault(c => c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown);
                if (name == null) return false;
                name.Text = path;
                ((Button)All(f).First(c => c is Button && new[] { "Open", "Save", "OK" }.Contains(c.Text.Replace("&", "")))).PerformClick();
                return true;
            };
        }

        // An answer for Modal that lets the window work (a print preview draws its pages) until done, then closes it.
        public static Func<Form, bool> Until(Func<bool> done)
        {
            return f =>
            {
                for (var until = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < until; System.Threading.Thread.Sleep(10)) Application.DoEvents();
                return false;
            };
        }

        // An answer for Modal that presses the button with this caption (e.g. "Yes" on a message box).
        public static Func<Form, bool> Press(string caption)
        {
            return f =>
            {
                var button = All(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == caption);
                if (button == null) return false;
                button.PerformClick();
                return true;
            };
        }

        static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
        }

        public static string AllText(Control c)
        {
            // Mono's message box paints its text from a private field instead of a label.
            var fields = c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(c));
            return c.Text + "\n" + string.Join("\n", fields) + "\n" + string.Join("\n", c.Controls.Cast<Control>().Select(AllText));
        }
    }
}
