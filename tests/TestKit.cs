using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Npgsql;
using Xunit;

// The forms share static state and one database, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelvoNor.Tests
{
    /// <summary>
    /// The test database: MainMenu.conn, opened as Main opens it, with the tables emptied.
    /// </summary>
    public static class Db
    {
        public static void Reset()
        {
            if (MainMenu.conn.State != System.Data.ConnectionState.Open)
            {
                MainMenu.conn.Open();
            }
            Exec("TRUNCATE membertbl, subscribertbl, OnLinePayments RESTART IDENTITY;");
            PROGFUNC.clearall();
            cono.coname = "Test Post";
            cono.curFY = "2026";
        }

        public static int Exec(string sql, params object[] values)
        {
            var cmd = new NpgsqlCommand(sql, MainMenu.conn);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("p" + i, values[i]);
            }
            return cmd.ExecuteNonQuery();
        }

        public static object Scalar(string sql, params object[] values)
        {
            var cmd = new NpgsqlCommand(sql, MainMenu.conn);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("p" + i, values[i]);
            }
            return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Inserts a member; columns gives further column/value pairs.
        /// </summary>
        public static void Member(int id, string last, string first, params object[] columns)
        {
            var names = new StringBuilder("mbridnum, lastname, firstname");
            var marks = new StringBuilder("@p0, @p1, @p2");
            var values = new List<object> { id, last, first };
            for (int i = 0; i < columns.Length; i += 2)
            {
                names.Append(", " + columns[i]);
                marks.Append(", @p" + values.Count);
                values.Add(columns[i + 1]);
            }
            Exec("INSERT INTO membertbl (" + names + ") VALUES (" + marks + ");", values.ToArray());
        }
    }

    /// <summary>
    /// Answers the modal windows a job opens, so no test waits for a person.
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// The text of each message box shown during the last Run.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Runs job. Each message box is answered with the next of answers (OK when none is left);
        /// each other modal form is handed to onForm, or closed when there is none.
        /// </summary>
        public static void Run(Action job, Action<Form> onForm = null, params DialogResult[] answers)
        {
            Messages.Clear();
            var queue = new Queue<DialogResult>(answers);
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Modal || !f.Visible || !handled.Add(f))
                    {
                        continue;
                    }
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
                    }
                    else
                    {
                        // Run from the message loop, so the form's own message boxes are answered too.
                        f.BeginInvoke(new Action(() => { if (onForm != null) onForm(f); else f.Close(); }));
                    }
                }
            };
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Clicks a button of a form as a user would: the form is shown first.
        /// </summary>
        public static void Click(Form form, string button)
        {
            if (!form.Visible)
            {
                form.Show();
            }
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Double clicks a row of a list's grid, as the user picks one member or subscriber.
        /// </summary>
        public static void DoubleClick(Form list, string grid, int row, Action<Form> onForm, params DialogResult[] answers)
        {
            list.Show();
            var view = Find<DataGridView>(list, grid);
            view.ClearSelection();
            view.Rows[row].Selected = true;
            MethodInfo raise = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Run(() => raise.Invoke(view, new object[] { new DataGridViewCellEventArgs(1, row) }), onForm, answers);
        }

        public static string Text(Form form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        public static void Type(Form form, string name, string text)
        {
            Find<Control>(form, name).Text = text;
        }

        /// <summary>
        /// The cells of a grid, row by row.
        /// </summary>
        public static List<string[]> Rows(Form form, string grid)
        {
            var rows = new List<string[]>();
            foreach (DataGridViewRow row in Find<DataGridView>(form, grid).Rows)
            {
                var cells = new string[row.Cells.Count];
                for (int i = 0; i < cells.Length; i++)
                {
                    cells[i] = Convert.ToString(row.Cells[i].Value);
                }
                rows.Add(cells);
            }
            return rows;
        }
    }
}
