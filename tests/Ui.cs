using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VallaVan.Tests
{
    /// <summary>
    /// Runs a test on a UI thread of its own and answers the modal windows the program opens:
    /// each one, form or message box, goes to the next answer in the queue, which may fill it
    /// in and returns the button to press.
    /// </summary>
    public class Ui
    {
        public readonly Queue<Func<Form, DialogResult>> Answers = new Queue<Func<Form, DialogResult>>();
        public readonly List<string> Seen = new List<string>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private Exception failure;
        public ProgressForm Progress;

        public static string ProgramFolder
        {
            get { return Application.StartupPath; }
        }

        public static void Run(Action<Ui> body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                Ui ui = new Ui();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => ui.Tick();
                timer.Start();
                try
                {
                    body(ui);
                    if (ui.failure != null)
                        throw ui.failure;
                }
                catch (Exception x)
                {
                    failure = x;
                }
                timer.Stop();
                foreach (Form f in new List<Form>(Application.OpenForms.Count > 0 ? ToList(Application.OpenForms) : new List<Form>()))
                    f.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("the UI thread did not finish");
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        private static List<Form> ToList(FormCollection forms)
        {
            List<Form> list = new List<Form>();
            foreach (Form f in forms)
                list.Add(f);
            return list;
        }

        /// <summary>The text of a message box, or the title of another form.</summary>
        public static string TextOf(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(form) : form.Text;
        }

        /// <summary>
        /// Answers the top modal window. A backup run is not answered from the queue: it is kept
        /// in Progress and closed once it has finished.
        /// </summary>
        private void Tick()
        {
            List<Form> forms = ToList(Application.OpenForms);
            Progress = (ProgressForm)forms.FindLast(f => f is ProgressForm && f.Visible) ?? Progress;
            Form form = forms.FindLast(f => f.Modal && f.Visible);
            if (form == null || answered.Contains(form))
                return;
            if (form == Progress && Progress.btnCancel.Text != "Close")
                return;
            answered.Add(form);
            Seen.Add(TextOf(form));
            Func<Form, DialogResult> answer = form == Progress ? Ok : Answers.Count > 0 ? Answers.Dequeue() : null;
            // Answered from the message loop, not from the timer, so that a window the answer
            // opens is answered in turn.
            form.BeginInvoke(new MethodInvoker(() =>
            {
                DialogResult result = DialogResult.Cancel;
                try
                {
                    if (answer == null)
                        throw new Exception("unexpected window: " + TextOf(form));
                    result = answer(form);
                }
                catch (Exception x)
                {
                    failure = failure ?? x;
                }
                form.DialogResult = result;
            }));
        }

        /// <summary>Lets the message loop run until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static DialogResult Ok(Form form)
        {
            return DialogResult.OK;
        }

        public static DialogResult Yes(Form form)
        {
            return DialogResult.Yes;
        }

        public static DialogResult No(Form form)
        {
            return DialogResult.No;
        }

        /// <summary>A fresh program folder state: no data.mdb.</summary>
        public static void NoDataFile()
        {
            File.Delete(Path.Combine(ProgramFolder, "data.mdb"));
        }

        /// <summary>Starts the program on an empty task list, closing the About window it opens first.</summary>
        public Form1 Start()
        {
            NoDataFile();
            Answers.Enqueue(Ok);
            return new Form1(new string[0]);
        }

        /// <summary>Runs one of Form1's menu handlers.</summary>
        public static void Click(Form1 form, string handler)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>A new empty folder for the test.</summary>
        public static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "vallavan-test", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static Xceed.Grid.GridControl Grid(Form1 form)
        {
            return (Xceed.Grid.GridControl)typeof(Form1).GetField("gridItems", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static DataGridView View(Form1 form)
        {
            return (DataGridView)Grid(form).Controls[0];
        }

        /// <summary>Gives the focus to a row of the task list, as a click on it does.</summary>
        public static void Focus(Form1 form, Xceed.Grid.Row row)
        {
            DataGridView view = View(form);
            foreach (DataGridViewRow r in view.Rows)
                if (r.Tag == row)
                    view.CurrentCell = r.Cells[1];
        }

        /// <summary>The rows of data.mdb for a query, each as its fields joined by "|".</summary>
        public static List<string> Data(string sql)
        {
            List<string> rows = new List<string>();
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(ProgramFolder, "data.mdb")))
            {
                connection.Open();
                using (SqliteDataReader reader = new SqliteCommand(sql, connection).ExecuteReader())
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(string.Join("|", values));
                    }
            }
            return rows;
        }

        public static string Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }
    }
}
