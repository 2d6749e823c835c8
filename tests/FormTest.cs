using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms read and write their files in the current folder, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
    /// <summary>
    /// Runs each test in a new temporary folder as the current folder and drives the real forms
    /// through their own controls.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        readonly string home = Environment.CurrentDirectory;
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected FormTest()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = home;
            Directory.Delete(folder, true);
        }

        protected static void Write(string file, params string[] lines)
        {
            File.WriteAllLines(file, lines);
        }

        protected static string[] Read(string file)
        {
            return File.ReadAllLines(file);
        }

        /// <summary>Every file in the folder with its text, to show that nothing was written.</summary>
        protected static string Files()
        {
            return string.Join("\n", Directory.GetFiles(".").OrderBy(f => f).Select(f => f + ":\n" + File.ReadAllText(f)));
        }

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static T Open<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        protected static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>Toggles a check box the way a click on it does.</summary>
        protected static void Tick(CheckBox box)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action while a timer waits for a message box, clicks its button named answer,
        /// and returns the box's text, or null when no box opened.
        /// </summary>
        protected static string Answer(string answer, Action action)
        {
            string text = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        timer.Stop();
                        text = Get<string>(box, "msgbox_text");
                        box.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
                    }
                };
                timer.Start();
                action();
            }
            return text;
        }
    }
}
