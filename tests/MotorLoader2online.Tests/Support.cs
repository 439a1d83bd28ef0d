/*
 * Provides two helpers for the tests. Ui runs each test's WinForms code on one STA thread and
 * reaches forms' private fields and protected event methods by reflection. Site seeds and queries
 * the MySQL database named ml2 in the config, lists the JSON requests written under its folder,
 * and runs this test executable under mono as the program. Ui.Run queues an action and blocks
 * until it finishes, then disposes every open form and rethrows any failure on the test's thread,
 * so each test starts with no forms open.
 */
using MotorLoader2_online;
using MySqlConnector;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace MotorLoader2online.Tests
{
    /// <summary>
    /// Runs every window of the tests on one UI thread, and reaches the windows' private controls.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Queue that the UI thread drains without end; Run adds to it, so the windows of every
        /// test share that one thread.
        /// </summary>
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            // The thread is a background thread so its endless loop does not keep the test process
            // alive, and it uses STA because WinForms requires it.
            var thread = new Thread(() => { foreach (var action in work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally
                {
                    // ToList copies the forms first because disposing a form removes it from
                    // OpenForms during the loop. Clearing them here is what lets Open<T> find
                    // exactly one form in the next test.
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                    done.Set();
                }
            });
            done.Wait();
            // Capture keeps the original stack trace when the failure is rethrown on the calling
            // thread.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Looks up the field on the form's runtime type, public or not, so tests can read private
        /// designer controls.
        /// </summary>
        public static T Get<T>(object form, string field) =>
            (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>Raises a control's event as a user would, e.g. "OnClick" or "OnKeyDown".</summary>
        public static void Raise(Control control, string method, EventArgs e) =>
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });

        public static FAQ OpenFaq()
        {
            var faq = new FAQ();
            faq.Show();
            // DoEvents handles the window messages queued by Show before the test starts reading
            // controls.
            Application.DoEvents();
            return faq;
        }

        /// <summary>
        /// Single throws unless exactly one form of type T is open.
        /// </summary>
        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

        /// <summary>Chat bubbles from the oldest, each as its text and its "not resolved" link, if any.</summary>
        public static List<(string text, Label link)> Bubbles(FAQ faq) =>
            Get<Panel>(faq, "panel_message").Controls.OfType<Panel>().Reverse()
                .Select(p => (p.Controls.OfType<RichTextBox>().Single().Text, p.Controls.OfType<Label>().SingleOrDefault())).ToList();

        public static List<string> Labels(FAQ faq) =>
            new[] { "faq1", "faq2", "faq3", "faq4", "faq5", "faq6" }.Select(n => Get<Label>(faq, n).Text).ToList();

        /// <summary>Types a question and sends it by the button, or by Enter.</summary>
        public static void Ask(FAQ faq, string text, bool enter = false)
        {
            var box = Get<RichTextBox>(faq, "que_text");
            box.Text = text;
            // Enter is delivered by calling the box's OnKeyDown with Keys.Return, the same handler
            // a key press reaches.
            if (enter) Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
            else Get<Button>(faq, "btn_send").PerformClick();
        }
    }

    /// <summary>
    /// The database and the stand-in's folder, as the README's services start them.
    /// </summary>
    static class Site
    {
        /// <summary>
        /// Falls back to /tmp/ml2-site when ML2_SITE_DIR is unset.
        /// </summary>
        public static readonly string Dir = Environment.GetEnvironmentVariable("ML2_SITE_DIR") ?? "/tmp/ml2-site";
        /// <summary>
        /// If AppData is unset, the null joins as an empty string, giving /Disco/ofline_faq.xml.
        /// </summary>
        public static readonly string OfflineXml = Environment.GetEnvironmentVariable("AppData") + "/Disco/ofline_faq.xml";

        public static readonly string[][] Faq =
        {
            new[] { "Как установить драйвер адаптера?", "Запустите установщик драйвера из папки Drivers." },
            new[] { "Как обновить прошивку?", "Откройте меню Сервис и выберите Обновление." },
            new[] { "Где найти лог-файл?", "Лог-файл лежит в папке AppData/Disco." },
            new[] { "Почему программа не видит блок управления?", "Проверьте питание и разъем диагностики." },
            new[] { "Что сохраняет калибровку?", "Кнопка Файл, затем Сохранить." },
            new[] { "Что делать при ошибке связи?", "Переподключите кабель и повторите." },
        };

        /// <summary>Fills ml2_support_faq with the six rows, each question tagged with a mark.</summary>
        public static void SeedFaq(string mark = "")
        {
            // Clearing first frees ids 1 to 6 for the inserts (index 0 becomes id 1) and drops
            // rows left by earlier tests.
            Exec("DELETE FROM ml2_support_faq");
            for (int i = 0; i < Faq.Length; i++)
                Exec("INSERT INTO ml2_support_faq (id, question, sentence) VALUES (@id, @q, @s)",
                    ("@id", i + 1), ("@q", Faq[i][0] + mark), ("@s", Faq[i][1]));
        }

        /// <summary>
        /// Converts the first column of the first row, such as the number from a COUNT(*); a null
        /// result converts to 0.
        /// </summary>
        public static long Count(string sql) => Convert.ToInt64(Exec(sql));

        public static object Exec(string sql, params (string name, object value)[] values)
        {
            // Each call opens its own connection from the ml2 connection string, and disposing it
            // closes the connection.
            using (var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["ml2"].ConnectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                foreach (var (name, value) in values) command.Parameters.AddWithValue(name, value);
                // Gives the first column of the first row, or null for statements such as DELETE
                // and INSERT that return no rows.
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// A missing folder yields an empty array, so a list taken before anything was sent can
        /// still be compared.
        /// </summary>
        public static string[] Telegram() =>
            Directory.Exists(Dir + "/telegram") ? Directory.GetFiles(Dir + "/telegram", "*.json") : new string[0];

        /// <summary>Runs this test exe as the program with FAQ's arguments; Driver does the script.</summary>
        public static (int code, string output) Drive(string script, params string[] args) =>
            DriveAs(Assembly.GetExecutingAssembly().Location, script, args);

        /// <summary>Drive with another copy of this exe, whose own .config the caller writes.</summary>
        public static (int code, string output) DriveAs(string exe, string script, params string[] args)
        {
            // Each argument is wrapped in double quotes so that one containing spaces stays a
            // single argument.
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " +
                string.Join(" ", args.Select(a => "\"" + a + "\""))) { UseShellExecute = false, RedirectStandardOutput = true };
            // The script name goes to the child process in ML2_DRIVER, which leaves the argument
            // list as the caller gave it.
            start.EnvironmentVariables["ML2_DRIVER"] = script;
            using (var process = Process.Start(start))
            {
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // output pipe.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return (process.ExitCode, output);
            }
        }
    }
}
