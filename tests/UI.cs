/*
 * Test helper that drives Windows Forms code through reflection: it reads instance fields, sets
 * static fields, invokes non-public methods and handlers, and raises Click without user input.
 * Answering polls the open forms on a timer while an action runs, then records each new visible
 * window and either answers it or closes it. FileName builds such an answer for file dialogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PicTools.Tests
{
    /// <summary>
    /// Reaches a form's own controls and handlers, and answers the modal windows it opens.
    /// </summary>
    public static class UI
    {
        /// <summary>
        /// Static and non-public members are included so private fields and handlers can be
        /// reached.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string Name)
        {
            return (T)o.GetType().GetField(Name, All).GetValue(o);
        }

        public static void Set(Type t, string Name, object Value)
        {
            t.GetField(Name, All).SetValue(null, Value);
        }

        public static object Call(object o, string Name, params object[] Args)
        {
            // Takes the first method whose name and argument count match and whose first parameter
            // accepts the first argument; no arguments or a null first argument leave overloads
            // unnarrowed.
            MethodInfo m = o.GetType().GetMethods(All).First(x => x.Name == Name && x.GetParameters().Length == Args.Length
                && (Args.Length == 0 || Args[0] == null || x.GetParameters()[0].ParameterType.IsInstanceOfType(Args[0])));
            return m.Invoke(o, Args);
        }

        public static void Handler(object o, string Name)
        {
            // Passes a null sender and empty arguments, fitting the (object, EventArgs) handler
            // shape.
            Call(o, Name, null, EventArgs.Empty);
        }

        public static void Click(Control c)
        {
            // OnClick is protected on Control, so reflection raises Click on any control type.
            typeof(Control).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs Action; each modal window that it opens is handed to Answer, or closed. Returns
        /// the captions and texts of those windows.
        /// </summary>
        public static List<string> Answering(Action Action, Action<Form> Answer = null)
        {
            List<string> Seen = new List<string>();
            // Forms open beforehand are ignored; handled forms are added too, so each window is
            // reported once.
            HashSet<Form> Before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks through this thread's message loop, which a modal dialog
            // keeps pumping while Action blocks.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (Before.Contains(f) || !f.Visible)
                        continue;
                    FieldInfo Text = f.GetType().GetField("msgbox_text", All);
                    Seen.Add(f.Text + (Text == null ? "" : ": " + Text.GetValue(f)));
                    Before.Add(f);
                    if (Answer != null)
                        Answer(f);
                    else
                        f.Close();
                }
            };
            t.Start();
            try
            {
                Action();
            }
            finally
            {
                // Stopped in finally so a throwing Action does not leave the timer polling.
                t.Stop();
                t.Dispose();
            }
            return Seen;
        }

        /// <summary>
        /// Types a file name into a file dialog and presses its Save or Open button.
        /// </summary>
        public static Action<Form> FileName(string Path)
        {
            return f =>
            {
                List<Control> Controls = Flatten(f).ToList();
                // The last ComboBox in depth-first order is treated as the file name box.
                Controls.Last(c => c.GetType() == typeof(ComboBox)).Text = Path;
                ((Button)Controls.First(c => c is Button && (c.Text.Contains("Save") || c.Text.Contains("Open")))).PerformClick();
            };
        }

        /// <summary>
        /// Yields every descendant, each parent before its children.
        /// </summary>
        static IEnumerable<Control> Flatten(Control c)
        {
            foreach (Control Child in c.Controls)
            {
                yield return Child;
                foreach (Control Grand in Flatten(Child))
                    yield return Grand;
            }
        }
    }
}
