/*
 * Gives tests a user's reach into the IntellectGrabber forms: it rebuilds a SQLite test database
 * from a script, seeds users, and uses reflection to set text boxes, click buttons and call
 * handlers. Forms run on the test thread, so Pump and WaitFor spin Application.DoEvents to let
 * events, timers and dialogs run. WhenShown starts a WinForms timer before running an action, so a
 * modal form opened by that action is found and answered from inside its own message loop.
 * ServeVersion answers one local HTTP request for the update check.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IntellectGrabber.Common;
using Mono.Data.Sqlite;

namespace IntellectGrabber.Tests
{
    /// <summary>
    /// Drives the forms as a user would: reaches their controls and handlers by name, pumps their
    /// messages and answers their message boxes.
    /// </summary>
    static class TestHelper
    {
        /// <summary>
        /// Covers public and non-public, instance and static members, so designer-private controls
        /// and handlers are found; a misspelled name makes GetField return null, which then ends in
        /// a NullReferenceException.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static void ResetDatabase()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Test.db");
            // Pooled connections may still hold the file open, so the pools are cleared before
            // deleting; opening then creates an empty file, and the whole script runs as a single
            // command.
            SqliteConnection.ClearAllPools();
            File.Delete(file);
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + file))
            {
                conn.Open();
                new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IntellectGrabber.sql")), conn).ExecuteNonQuery();
            }
        }

        public static void AddUser(string login, string password, string type, string hint)
        {
            // Login, password and type are stored encrypted while the hint stays plain text.
            Sql("INSERT INTO Users (UserID, UserPassword, UserType, PasswordHint) VALUES (@a, @b, @c, @d)",
                Cryptography.EncryptTextNew(login), Cryptography.EncryptTextNew(password), Cryptography.EncryptTextNew(type), hint);
        }

        public static object Sql(string query, params object[] values)
        {
            // Parameters are named by position (@p0, @p1, ...), so the values must come in the
            // same order as the query's placeholders.
            OleDbParameter[] parameters = new OleDbParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
                parameters[i] = new OleDbParameter("@p" + i, values[i]);
            return DBHelper.ExecuteScalar(query, parameters);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        public static void Click(object owner, string button)
        {
            // PerformClick raises Click only when the button can be selected, so a hidden or
            // disabled button does nothing.
            Get<Button>(owner, button).PerformClick();
        }

        public static void SetText(object owner, string textBox, string text)
        {
            Get<TextBox>(owner, textBox).Text = text;
        }

        public static void Pump(int milliseconds)
        {
            // Processes messages in 10 ms steps until the time is up; Pump(300) gives about 30
            // rounds.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            // A condition that is already true returns at once; otherwise messages are pumped
            // until it holds or 20 seconds pass.
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T OpenForm<T>() where T : Form
        {
            // Returns the first live form of type T in open order, or null.
            foreach (Form form in Application.OpenForms)
                if (form is T && !form.IsDisposed)
                    return (T)form;
            return null;
        }

        /// <summary>
        /// Runs the action and, once a visible form of type T opens (within waitMs), hands it to
        /// handle; a modal form must be closed by handle. False when none opened.
        /// </summary>
        public static bool WhenShown<T>(Action action, Action<T> handle, int waitMs) where T : Form
        {
            return WhenShown(action, form => form is T, form => handle((T)form), waitMs);
        }

        static bool WhenShown(Action action, Func<Form, bool> match, Action<Form> handle, int waitMs)
        {
            // Shared by the tick handler and the wait loop; both run on this thread.
            bool seen = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    if (match(form) && form.Visible && !seen)
                    {
                        // Stopping first keeps a modal form's own loop from firing further ticks
                        // while handle runs.
                        timer.Stop();
                        seen = true;
                        handle(form);
                        return;
                    }
            };
            // Started before the action, because the action may block in ShowDialog; ticks then
            // fire inside that modal loop, handle closes the form, and the action returns.
            timer.Start();
            action();
            DateTime end = DateTime.Now.AddMilliseconds(waitMs);
            // With waitMs 300, this runs Pump(20) about 15 times before giving up.
            while (!seen && DateTime.Now < end)
                Pump(20);
            timer.Stop();
            return seen;
        }

        /// <summary>
        /// Runs the action and answers the first message box it opens; returns that box's
        /// "title: text", or null when none opened.
        /// </summary>
        public static string AnswerMessageBox(Action action, DialogResult answer, int waitMs = 300)
        {
            string text = null;
            // Matched by type name only, so any form class with that name counts.
            WhenShown(action, form => form.GetType().Name == "MessageBoxForm", delegate(Form form)
            {
                text = form.Text + ": " + Get<string>(form, "msgbox_text");
                // Setting DialogResult on a modal form closes it and makes ShowDialog return this
                // answer.
                form.DialogResult = answer;
            }, waitMs);
            return text;
        }

        public static MainScreen StartMainScreen()
        {
            MainScreen.ShowClosingMessage = false;
            // Resets a static flag so state from an earlier MainScreen in this process does not
            // carry over.
            typeof(MainScreen).GetField("_isTreeViewLoaded", Any).SetValue(null, false);
            MainScreen main = new MainScreen();
            main.Show();
            Pump(300);
            return main;
        }

        public static void Close(MainScreen main)
        {
            // Removes main from the application's message filters before closing, so later tests'
            // messages no longer reach it.
            Application.RemoveMessageFilter(main);
            main.Close();
            Pump(100);
        }

        /// <summary>
        /// Logs in through the open login screen and waits until the tree shows.
        /// </summary>
        public static void LogIn(MainScreen main, string login, string password)
        {
            // With no login screen open, form is null and SetText throws.
            Login form = OpenForm<Login>();
            SetText(form, "txtLogin", login);
            SetText(form, "txtPassword", password);
            Click(form, "btnOK");
            WaitFor(() => Get<TreeView>(main, "intellectTreeView").Visible);
        }

        /// <summary>
        /// Answers the update check's request once with the given version file; more, if given,
        /// stands after its url element.
        /// </summary>
        public static void ServeVersion(string version, string more = "")
        {
            HttpListener listener = new HttpListener();
            // Start throws if port 8766 is already taken.
            listener.Prefixes.Add("http://127.0.0.1:8766/");
            listener.Start();
            // Returns at once; the callback answers only the first request, then closes the
            // listener.
            listener.BeginGetContext(delegate(IAsyncResult result)
            {
                HttpListenerContext context = listener.EndGetContext(result);
                // Values are inserted unescaped; for version "2.0" the body starts
                // "<IntellectGrabber><version>2.0</version>".
                byte[] body = Encoding.UTF8.GetBytes("<IntellectGrabber><version>" + version + "</version><url>http://127.0.0.1:8766/setup</url>" + more + "</IntellectGrabber>");
                context.Response.KeepAlive = false;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
                listener.Close();
            }, null);
        }
    }
}
