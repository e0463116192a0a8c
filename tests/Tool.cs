using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

// One form at a time, on one stand-in database.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SuperMap.RealEstate.ToolKits.OracleTransferBuilder.Tests
{
    /// <summary>
    /// Opens the form as Program.Main does, clicks its buttons, and puts rows into the Oracle stand-in.
    /// </summary>
    internal static class Tool
    {
        internal const string KeyID = "6688ea54-6b87-433b-91ff-296e689cd6cf";

        internal static frmMain Open()
        {
            frmMain form = new frmMain(KeyID, "", "");
            form.Show();
            return form;
        }

        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        internal static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// Clicks a button while answering, in order, the dialogs that it opens; a dialog past the
        /// answers is cancelled, so that no test waits on one. Returns how many dialogs were shown.
        /// </summary>
        internal static int Click(Form form, string name, params Func<Form, DialogResult>[] answers)
        {
            int shown = 0;
            HashSet<Form> open = new HashSet<Form>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    open.RemoveWhere(dialog => !dialog.Visible);
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(dialog => dialog != form && dialog.Visible && !open.Contains(dialog)).ToList())
                    {
                        open.Add(dialog);
                        dialog.DialogResult = shown < answers.Length ? answers[shown](dialog) : DialogResult.Cancel;
                        shown++;
                    }
                };
                timer.Start();
                Click(form, name);
            }
            return shown;
        }

        /// <summary>
        /// The form's folder dialog, to answer it as a user picks a folder.
        /// </summary>
        internal static FolderBrowserDialog FolderDialog(frmMain form)
        {
            return (FolderBrowserDialog)typeof(frmMain).GetField("folderBrowserDialog1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Empties the stand-in's dictionary tables, then adds the users given as name, id, status.
        /// </summary>
        internal static void Users(params object[] NameIdStatus)
        {
            Execute("delete from dba_users; delete from dba_role_privs; delete from dba_sys_privs");
            for (int i = 0; i < NameIdStatus.Length; i += 3)
            {
                Execute("insert into dba_users (username, user_id, account_status) values (@p0, @p1, @p2)", NameIdStatus[i], NameIdStatus[i + 1], NameIdStatus[i + 2]);
            }
        }

        internal static void Execute(string SQL, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection("Host=127.0.0.1;Port=1521;Database=orcl;Username=system;Password=map"))
            using (NpgsqlCommand command = new NpgsqlCommand(SQL, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("p" + i, values[i]);
                }
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
