using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace fireGTA.Tests
{
    /// <summary>
    /// Drives the forms as a user would: clicks their buttons and answers the windows that they
    /// open modally.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>
        /// Calls a method that the program hides; a Type as owner calls a static one.
        /// </summary>
        public static object Call(object owner, string method, params object[] args)
        {
            Type type = owner as Type;
            return (type ?? owner.GetType()).GetMethod(method, Any).Invoke(type == null ? owner : null, args);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>
        /// Runs the action; every form of that type name that opens meanwhile is handed to answer.
        /// </summary>
        public static void Answer(string formType, Action<Form> answer, Action action)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.GetType().Name == formType && form.Visible && seen.Add(form))
                        answer(form);
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// Answers each message box that the action shows, and returns their texts.
        /// </summary>
        public static List<string> Boxes(DialogResult result, Action action)
        {
            List<string> texts = new List<string>();
            Answer("MessageBoxForm", box =>
            {
                texts.Add(Get<string>(box, "msgbox_text"));
                box.DialogResult = result;
            }, action);
            return texts;
        }
    }
}
