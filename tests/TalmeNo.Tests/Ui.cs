using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TalmeNo.Tests
{
    /// <summary>Drives the program's forms as a user would, without a message box hanging a test.</summary>
    public static class Ui
    {
        /// <summary>
        /// Runs action; every message box it raises is closed at once and its text kept. Any other
        /// window that is open meanwhile is handed to onWindow, which can fill it in and close it.
        /// A box that asks is answered with answer (closing it answers Cancel).
        /// </summary>
        public static List<string> MessageBoxes(Action action, Action<Form> onWindow = null, DialogResult answer = DialogResult.Cancel)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = answer;
                }
                foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name != "MessageBoxForm").ToList())
                {
                    onWindow?.Invoke(window);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Selects the list's row at index alone and double-clicks the list.</summary>
        public static void DoubleClick(ListView list, int index)
        {
            list.SelectedIndices.Clear();
            list.Items[index].Selected = true;
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
