using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace Finances.Tests
{
    /// <summary>
    /// A store of its own for each test, made from the shipped schema, and the means to work the
    /// program's windows as a user does: their controls, and the dialogs they open modally.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// A folder holding Data/finance.fdb, made from the schema, as the build lays it down.
        /// </summary>
        public static string NewStore()
        {
            string dir = Path.Combine(Path.GetTempPath(), "finances-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Data"));
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(dir, "Data", "finance.fdb")))
            {
                connection.Open();
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "finance.sql"));
                    command.ExecuteNonQuery();
                }
            }
            return dir;
        }

        /// <summary>
        /// A store holding the currencies UAH (1) and USD (2) and the client Shop (1).
        /// </summary>
        public static BazaWork Seeded()
        {
            BazaWork db = new BazaWork(NewStore(), "1");
            db.InsertValuta(new _valuta { ID_VALUTA = 1, SHORT_NAME = "UAH", FULL_NAME = "Hryvnia" });
            db.InsertValuta(new _valuta { ID_VALUTA = 2, SHORT_NAME = "USD", FULL_NAME = "Dollar" });
            db.InsertClient(new _client { ID_CLIENT = 1, NAME = "Shop" });
            return db;
        }

        /// <summary>
        /// A list row from its third column on, the columns after the date and the hidden id.
        /// </summary>
        public static string Row(ListViewItem item)
        {
            return string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Select(s => s.Text));
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Clicks a control or menu item the way the mouse does.
        /// </summary>
        public static void Click(object owner, string field)
        {
            object target = Get<object>(owner, field);
            if (target is ToolStripItem)
            {
                ((ToolStripItem)target).PerformClick();
                return;
            }
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            Call(target, typeof(Control), "OnClick", e);
            Call(target, typeof(Control), "OnMouseClick", e);
        }

        static void Call(object target, Type type, string method, params object[] args)
        {
            type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public static void Key(object owner, string field, Keys key)
        {
            Call(Get<object>(owner, field), typeof(Control), "OnKeyDown", new KeyEventArgs(key));
        }

        /// <summary>
        /// Each time a window whose type is named typeName newly shows, up to times, runs act on it
        /// from inside its modal loop. Message boxes are "MessageBoxForm".
        /// </summary>
        static void Watch(string typeName, int times, Action<Form> act)
        {
            // Windows already open are some other step's.
            List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
            int count = 0;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == typeName && !seen.Contains(f));
                if (form != null)
                {
                    seen.Add(form);
                    if (++count == times)
                    {
                        timer.Stop();
                    }
                    act(form);
                }
            };
            timer.Start();
        }

        public static void OnShown<T>(Action<T> act) where T : Form
        {
            Watch(typeof(T).Name, 1, f => act((T)f));
        }

        /// <summary>
        /// Answers the next message boxes in turn and keeps the caption and text of each.
        /// </summary>
        public static List<string> Answer(params DialogResult[] answers)
        {
            List<string> said = new List<string>();
            Watch("MessageBoxForm", answers.Length, f =>
            {
                said.Add(f.Text + ": " + string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                f.DialogResult = answers[said.Count - 1];
            });
            return said;
        }
    }
}
