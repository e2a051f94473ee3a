using System;
using System.IO;
using System.Reflection;
using RC_4H;
using Xunit;

// The program keeps its state in static members (Communal, Comm), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RC4H.Tests
{
    static class TestSupport
    {
        /// <summary>
        /// Points Communal at a new, empty database file in a folder of its own and opens it, so
        /// that the schema is created as on a first start.
        /// </summary>
        public static string FreshDatabase()
        {
            Communal.CloseDatabase();
            string dir = Path.Combine(Path.GetTempPath(), "rc4h-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Communal.DBFile = Path.Combine(dir, "RC4H.sdf");
            Communal.SchemaFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql");
            Communal.DicInformation.Clear();
            Communal.Dic_GetPar.Clear();
            Communal.OpenDatabase();
            return dir;
        }

        /// <summary>
        /// Calls a member of the program that is not public, as its own event wiring would.
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            Type t = target as Type ?? target.GetType();
            MethodInfo m = t.GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            try
            {
                return m.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Field<T>(object target, string name)
        {
            Type t = target as Type ?? target.GetType();
            FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            return (T)f.GetValue(target is Type ? null : target);
        }
    }
}

namespace RC4H.Tests
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Answers the modal dialogs (message boxes) that the program's own code shows while a test
    /// runs, and keeps their texts, so that no test waits on a dialog.
    /// </summary>
    sealed class DialogAnswerer : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer();

        public DialogAnswerer(DialogResult answer)
        {
            timer.Interval = 20;
            timer.Tick += delegate
            {
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms)
                {
                    open.Add(f);
                }
                foreach (Form f in open)
                {
                    if (f.Modal && f.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Texts.Add(text == null ? f.Text : (string)text.GetValue(f));
                        f.DialogResult = answer;
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
