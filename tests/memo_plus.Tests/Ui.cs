using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace memo_plus.Tests
{
    /// <summary>
    /// Drives forms as a user would: handlers are called through reflection, and modal dialogs are
    /// answered from a timer while they are open.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        static readonly HashSet<Form> answered = new HashSet<Form>();

        /// <summary>
        /// Answers the next dialog of type T that opens. Answers given for the same type are used
        /// in the order they were given.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !answered.Contains(f));
                if (form != null)
                {
                    answered.Add(form);
                    timer.Dispose();
                    answer(form);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers a file dialog when it opens: types the path and presses its open or save button.
        /// </summary>
        public static void ChooseFile(FileDialog dialog, string path)
        {
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (sender, e) =>
            {
                Form form = Get<Form>(dialog, "form");
                if (form != null && form.Visible)
                {
                    timer.Dispose();
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                    Get<Button>(dialog, "openSaveButton").PerformClick();
                }
            };
            timer.Start();
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Members).Invoke(target, args);
        }

        /// <summary>
        /// Calls a click handler as a click on its control would.
        /// </summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, Members);
                if (info != null)
                {
                    return (T)info.GetValue(target);
                }
            }
            throw new MissingFieldException(field);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Members).SetValue(target, value);
        }

        /// <summary>
        /// Presses a button of a dialog: its handler runs and its DialogResult closes the dialog.
        /// </summary>
        public static void Press(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }
    }

    /// <summary>
    /// Answers every MemoMessageBox that opens while it lives with OK, and keeps its text.
    /// </summary>
    sealed class MessageLog : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 30 };

        public MessageLog()
        {
            timer.Tick += (sender, e) =>
            {
                foreach (MemoMessageBox box in Application.OpenForms.OfType<MemoMessageBox>().Where(f => f.Visible && seen.Add(f)).ToList())
                {
                    Texts.Add(Ui.Get<TextBox>(box, "body_tb").Text);
                    Ui.Press(box, "ok_bt");
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
