using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Finds a form's controls and answers the modal windows (dialogs, message boxes) it opens.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The items of the last pick list answered by Pick.
        /// </summary>
        public static string[] Listed;

        public static T Find<T>(Form frm, string name) where T : Control
        {
            return (T)frm.Controls.Find(name, true)[0];
        }

        public static void Click(Form frm, string name)
        {
            Find<Button>(frm, name).PerformClick();
        }

        /// <summary>
        /// Hands the next modal window that opens to answer.
        /// </summary>
        public static void Answer(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form frm = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (frm != null)
                {
                    timer.Dispose();
                    answer(frm);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Chooses the item named in the next pick list, then hands on to next (a message box that follows).
        /// </summary>
        public static void Pick(string name, Action<Form> next = null)
        {
            Answer(frm =>
            {
                ListBox lst = Find<ListBox>(frm, "lstItems");
                Listed = lst.Items.Cast<string>().ToArray();
                lst.SelectedIndex = lst.FindStringExact(name);
                Click(frm, "cmdOK");
                if (next != null) Answer(next);
            });
        }
    }
}
