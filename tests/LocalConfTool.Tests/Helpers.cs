using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace JALLENIX.Tests
{
    /// <summary>Reaches the forms' private controls and handlers, as a user's clicks would.</summary>
    static class Priv
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static FieldInfo Field(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
                if (type.GetField(name, All) != null) return type.GetField(name, All);
            throw new MissingFieldException(name);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Field(o.GetType(), name).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            Field(o.GetType(), name).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            Type type = o as Type ?? o.GetType();
            foreach (MethodInfo m in type.GetMethods(All))
                if (m.Name == name && m.GetParameters().Length == args.Length)
                    return m.Invoke(o is Type ? null : o, args);
            throw new MissingMethodException(name);
        }

        /// <summary>Lets the window work (events, the serial line) until done() holds.</summary>
        public static void Until(Func<bool> done, int milliseconds = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > milliseconds) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
    }

    /// <summary>Answers, in turn, the modal dialogs the code opens (message boxes and forms shown with ShowDialog).</summary>
    static class Dialogs
    {
        static readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
        static readonly List<Form> answered = new List<Form>();
        static System.Windows.Forms.Timer timer;

        /// <summary>Each answer gets the next modal dialog and returns true when it dealt with it.</summary>
        public static void Answer(params Func<Form, bool>[] next)
        {
            foreach (Func<Form, bool> answer in next) answers.Enqueue(answer);
            if (timer != null) return;
            timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (answers.Count == 0) return;
                answered.RemoveAll(f => !f.Visible); // a file dialog's form comes back for its next use
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal || !f.Visible || answered.Contains(f)) continue;
                    if (answers.Peek()(f)) { answers.Dequeue(); answered.Add(f); }
                    return;
                }
            };
            timer.Start();
        }

        public static int Pending
        {
            get { return answers.Count; }
        }

        /// <summary>The dialog's caption and every text shown in it.</summary>
        public static string Text(Control c)
        {
            FieldInfo message = c.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            string text = c.Text + (message == null ? "" : "\n" + message.GetValue(c));
            foreach (Control child in c.Controls) text += "\n" + Text(child);
            return text;
        }

        /// <summary>Closes the dialog with the given result (a message box's button).</summary>
        public static bool Close(Form f, DialogResult result = DialogResult.OK)
        {
            f.DialogResult = result;
            f.Close();
            return true;
        }

        /// <summary>Clicks the dialog's button with the given text.</summary>
        public static bool Click(Form f, string button)
        {
            foreach (Control c in f.Controls)
                if (c is Button && c.Text == button) { ((Button)c).PerformClick(); return true; }
            return false;
        }
    }
}
