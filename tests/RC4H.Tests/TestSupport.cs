using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using RC12;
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
        /// Records as an upload keeps them (id, time, temp, hum, mark): one reading a minute from
        /// start, hum DBNull and mark false, which a test may set on a row afterwards.
        /// </summary>
        public static DataTable Records(DateTime start, params float[] temps)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("time", typeof(DateTime));
            dt.Columns.Add("temp", typeof(float));
            dt.Columns.Add("hum", typeof(float));
            dt.Columns.Add("mark", typeof(bool));
            for (int i = 0; i < temps.Length; i++)
            {
                dt.Rows.Add(i + 1, start.AddMinutes(i), temps[i], DBNull.Value, false);
            }
            return dt;
        }

        /// <summary>
        /// Stores an upload as the upload does: its record table by saveDB, its Parameter row by
        /// writeParameterDT, then Communal.parameterDT read again.
        /// </summary>
        public static void StoreUpload(FrmData frm, string name, RC12Parameter para, DataTable records)
        {
            Assert.True(Communal.WriteDT("create table [" + name + "] (id int, time datetime, temp real, hum real, mark bit)"));
            Call(frm, "saveDB", records, new SqlCeDataAdapter(), name);
            Call(frm, "writeParameterDT", name, para);
            Communal.parameterDT.Clear();
            Communal.ReadDT_ADP("select * from Parameter", Communal.parameterDT);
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
