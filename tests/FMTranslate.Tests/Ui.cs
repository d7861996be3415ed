using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FMTranslate.Tests
{
    /// <summary>
    /// The main window, shown as the program shows it, with its controls reached by name.
    /// </summary>
    sealed class App : IDisposable
    {
        public readonly mainForm Form;

        public App()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            Form = new mainForm();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)Form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public ListView List
        {
            get { return Get<ListView>("mainList"); }
        }

        public string[] Column(int index)
        {
            return List.Items.Cast<ListViewItem>().Select(item => item.SubItems[index].Text).ToArray();
        }

        public int Selected
        {
            get { return List.SelectedIndices.Count == 0 ? -1 : List.SelectedIndices[0]; }
            set { List.Items[value].Selected = true; }
        }

        /// <summary>
        /// Clicks a menu item or a toolbar button; the dialogs that it opens get the answers in turn.
        /// </summary>
        public List<string> Click(string item, params Action<Form>[] answers)
        {
            return Dialogs.While(() => Get<ToolStripItem>(item).PerformClick(), answers);
        }

        public void Type(string text)
        {
            TextBox box = Get<TextBox>("txtTranslation");
            box.Text = text;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    /// <summary>
    /// Answers the modal dialogs that an action opens, and keeps the texts of its message boxes.
    /// </summary>
    static class Dialogs
    {
        public static List<string> While(Action action, params Action<Form>[] answers)
        {
            var messages = new List<string>();
            var queue = new Queue<Action<Form>>(answers);
            var answered = new HashSet<Form>();
            Exception failure = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    answered.RemoveWhere(f => !f.Visible);
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                    if (dialog == null)
                        return;
                    answered.Add(dialog);
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                        messages.Add((string)text.GetValue(dialog));
                    // Answered after the tick returns, so that a dialog that the answer opens is
                    // answered too. An answer that does not fit the dialog closes it, and the
                    // action fails once it returns.
                    Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : form => form.Close();
                    dialog.BeginInvoke((Action)(() =>
                    {
                        try { answer(dialog); }
                        catch (Exception e2) { failure = failure ?? e2; dialog.Close(); }
                    }));
                };
                timer.Start();
                action();
            }
            if (failure != null)
                throw failure;
            Assert.Empty(queue);
            return messages;
        }

        public static Action<Form> Press(string button)
        {
            return form => form.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        /// <summary>
        /// Types the folder, then the file name, as the dialog may start in a folder that is gone.
        /// </summary>
        public static Action<Form> File(string path)
        {
            return form =>
            {
                foreach (string name in new[] { Path.GetDirectoryName(path), Path.GetFileName(path) })
                {
                    form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = name;
                    form.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                }
            };
        }
    }

    /// <summary>
    /// Files in the .lgb format, as NOTES.md describes it, and programs that record their argument.
    /// </summary>
    sealed class Files : IDisposable
    {
        public static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        public const string Header = "LGB;Charset=GB2312;\u00ff\u00fe\u00fd";
        public const string Change = "\u00fd\u00fe\u00ff\u00ff\u00fe\u00fd";

        public readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Files()
        {
            Directory.CreateDirectory(Dir);
        }

        /// <summary>
        /// Values are stored as UTF-8 bytes held as 1252 chars.
        /// </summary>
        public static string Utf8(string value)
        {
            return Ansi.GetString(Encoding.UTF8.GetBytes(value));
        }

        public static string Lgb(string header, string[] resStrings, string[] form1)
        {
            return header + "\vResStrings" + string.Join("", resStrings.Select(line => line + "\r\n")) + "\vResStrings" + Change + "\u0001TForm1"
                + string.Join("", form1.Select(line => line + "\r\n")) + "\u0001TForm1\u00fd\u00fe\u00ff\r\n";
        }

        public static readonly string Master = Lgb(Header, new[] { "Hello=" + Utf8("Hello \u00e9"), "Bye=Bye", "Empty=" }, new[] { "Label1.\u0001=Label", "Button1.\u0002=Hint", "Lbl_minVer.\u0001=2020" });
        public static readonly string French = Lgb(Header, new[] { "Hello=" + Utf8("Bonjour \u00e9"), "Bye=" }, new[] { "Label1.\u0001=" + Utf8("\u00c9tiquette"), "Button1.\u0002=Astuce", "Lbl_minVer.\u0001=2021" });

        public string Write(string name, string content)
        {
            string path = Path.Combine(Dir, name);
            System.IO.File.WriteAllText(path, content, Ansi);
            return path;
        }

        public string Read(string name)
        {
            return System.IO.File.ReadAllText(Path.Combine(Dir, name), Ansi);
        }

        /// <summary>
        /// Points the environment variable at a script that writes its argument to a file, and
        /// returns a function that waits for that argument.
        /// </summary>
        public Func<string> Recorder(string variable)
        {
            string log = Path.Combine(Dir, variable + ".log");
            string script = Write(variable + ".sh", "#!/bin/sh\necho \"$1\" > " + log + ".tmp && mv " + log + ".tmp " + log + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            Environment.SetEnvironmentVariable(variable, script);
            return () =>
            {
                for (int i = 0; i < 100 && !System.IO.File.Exists(log); i++)
                    Thread.Sleep(100);
                return System.IO.File.ReadAllText(log).Trim();
            };
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }
    }
}
