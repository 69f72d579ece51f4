using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SIMFSO;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SIMFSO.Tests
{
    /// <summary>
    /// Starts Form1 as Main does and reaches its controls and private methods.
    /// </summary>
    static class App
    {
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Creates Form1 in a working folder of its own that holds skipSplash and, if given, the
        /// settings file.
        /// </summary>
        public static Form1 Start(string config = null)
        {
            string dir = Path.Combine(Path.GetTempPath(), "simfso-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            File.WriteAllText("skipSplash", "");
            if (config != null)
                File.WriteAllText("FSO_config.txt", config);
            return new Form1();
        }

        public static T Get<T>(object owner, string field) => (T)owner.GetType().GetField(field, All).GetValue(owner);

        public static Control Control(Form1 form, string name) => Get<Control>(form, name);

        public static string Text(Form1 form, string name) => Control(form, name).Text;

        /// <summary>Sets the text of each named control: name, text, name, text, ...</summary>
        public static void SetText(Form1 form, params string[] namesAndTexts)
        {
            for (int i = 0; i < namesAndTexts.Length; i += 2)
                Control(form, namesAndTexts[i]).Text = namesAndTexts[i + 1];
        }

        public static object Call(object owner, string method, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(method, All).Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Calls an event handler of the form with empty event arguments.</summary>
        public static void Click(Form1 form, string handler) => Call(form, handler, form, EventArgs.Empty);

        /// <summary>
        /// Calls an event handler while a timer answers what it opens: a file dialog (Mono's own
        /// form) gets path, and each message box is closed with OK. Returns the boxes' "caption:
        /// text" in order.
        /// </summary>
        public static List<string> Dialogs(Form1 form, string handler, string path = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible);
                    if (top == null || !answered.Add(top))
                        return;
                    Button accept = top.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
                    if (accept != null)
                    {
                        top.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    }
                    else
                    {
                        // Mono's message box keeps its text in a private field.
                        messages.Add(top.Text + ": " + top.GetType().GetField("msgbox_text", All)?.GetValue(top));
                        accept = top.Controls.OfType<Button>().First(b => b.Text == "OK");
                    }
                    // The click runs in the dialog's own loop, after this tick.
                    top.BeginInvoke((Action)accept.PerformClick);
                };
                timer.Start();
                Click(form, handler);
            }
            return messages;
        }

        public static void MouseClick(Form1 form, string handler) =>
            Call(form, handler, form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
    }
}
