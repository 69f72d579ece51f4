using System;
using System.IO;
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

        public static void SetText(Form1 form, string name, string text) => Control(form, name).Text = text;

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

        public static void MouseClick(Form1 form, string handler) =>
            Call(form, handler, form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
    }
}
