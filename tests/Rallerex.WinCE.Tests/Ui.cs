using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Rallerex.WinCE.Tests
{
    /// <summary>
    /// Drives the modal windows that open while an action runs: each message box is answered
    /// (Answer for Yes/No, else OK) and its text kept in Messages; any other form is handed to the
    /// given handler, which closes it. A handler that opens a further modal window drives it with
    /// a Run of its own (a timer does not tick again inside its own Tick).
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.Yes;

        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public static void Run(Action action, Action<Form> onForm = null)
        {
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && seen.Add(f)).ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", Hidden).GetValue(form));
                        bool yesNo = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", Hidden).GetValue(form) == MessageBoxButtons.YesNo;
                        form.DialogResult = yesNo ? Answer : DialogResult.OK;
                    }
                    else if (onForm != null)
                    {
                        onForm(form);
                    }
                    else
                    {
                        form.Close();
                    }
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
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Presses a key in a control, through the KeyDown handlers the form wired to it.
        /// </summary>
        public static void Key(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", Hidden).Invoke(control, new object[] { new KeyEventArgs(key) });
        }
    }
}
