using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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

        private void Tick()
        {
            foreach (Form form in ToList(Application.OpenForms))
            {
                if (!form.Modal || !form.Visible || answered.Contains(form))
                    continue;
                answered.Add(form);
                Seen.Add(TextOf(form));
                Assert.True(Answers.Count > 0, "unexpected window: " + TextOf(form));
                form.DialogResult = Answers.Dequeue()(form);
            }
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
    }
}
