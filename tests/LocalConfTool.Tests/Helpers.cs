using System;
using System.Reflection;
using System.Windows.Forms;

namespace JALLENIX.Tests
{
    /// <summary>Reaches the forms' private controls and handlers, as a user's clicks would.</summary>
    static class Priv
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(All))
                if (m.Name == name && m.GetParameters().Length == args.Length)
                    return m.Invoke(o, args);
            throw new MissingMethodException(name);
        }
    }

    /// <summary>Answers the next modal dialog the code opens (a message box or a form shown with ShowDialog).</summary>
    static class Dialogs
    {
        public static void Answer(Func<Form, bool> answer)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && answer(f)) { timer.Stop(); timer.Dispose(); return; }
            };
            timer.Start();
        }

        /// <summary>The dialog's caption and every text shown in it.</summary>
        public static string Text(Control c)
        {
            FieldInfo message = c.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            string text = c.Text + (message == null ? "" : "\n" + message.GetValue(c));
            foreach (Control child in c.Controls) text += "\n" + Text(child);
            return text;
        }

        public static void Close(Form f) { f.DialogResult = DialogResult.OK; f.Close(); }
    }
}
