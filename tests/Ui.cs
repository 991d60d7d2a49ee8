/*
 * Lets the tests drive the program's Windows Forms as a user would. Each test body runs on its own
 * STA thread, private fields and menu items are reached by reflection, and main is pointed at a
 * temporary folder as its executable's. A timer answers modal boxes. Parallel tests are off
 * because they share open forms, the registry and the mail server.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Notes.Tests
{
    /// <summary>Drives the program's forms on one thread, as its own message loop does.</summary>
    static class Ui
    {
        /// <summary>
        /// The flags also match public fields, so Get finds designer fields whatever their access.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static void Run(Action test)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { test(); }
                catch (Exception e) { error = e; }
                // The exception is kept for the calling thread. Every form still open is disposed
                // even after a failure, so the next test starts with none.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Rethrows on xUnit's thread and keeps the original stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// The test thread runs no message loop of its own, so timers and form events fire only
        /// through these DoEvents calls or inside a modal box's loop. The test fails after 15
        /// seconds.
        /// </summary>
        public static void Wait(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Private).GetValue(o);
        }

        public static void Call(object o, string method)
        {
            o.GetType().GetMethod(method, Private).Invoke(o, null);
        }

        public static void Click(object form, string item)
        {
            Get<ToolStripItem>(form, item).PerformClick();
        }

        /// <summary>A folder that stands for the executable's: data/ inside, as the build makes it.</summary>
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "notes-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            return dir;
        }

        /// <summary>Starts main as if Notes.exe lay in dir, after saving notes there with the program's serializer.</summary>
        public static main Start(string dir, params Nota[] notes)
        {
            if (notes.Length > 0)
            {
                ListaNote leNote = new ListaNote();
                foreach (Nota n in notes) leNote.AggiungiNota(n);
                // The serializer type is found by name through reflection and writes the notes to
                // the file that main reads.
                typeof(main).Assembly.GetType("Notes.serializer").GetMethod("serializza", new[] { typeof(string), typeof(ListaNote) })
                    .Invoke(null, new object[] { Path.Combine(dir, "data", "notes.arc"), leNote });
            }
            main m = new main();
            // Set before Show, so the loading that runs when the form is shown already uses dir.
            typeof(main).GetField("percorsoEseguibile", Private).SetValue(m, Path.Combine(dir, "Notes.exe"));
            m.Show();
            Application.DoEvents();
            return m;
        }

        /// <summary>Exit from the tray menu, answering Yes.</summary>
        public static void Exit(main m)
        {
            using (new Boxes("Yes"))
            {
                Click(m, "exitToolStripMenuItem");
            }
            Assert.True(m.IsDisposed);
        }

        public static Nota Note(int id, string oggetto, bool promemoria, DateTime orario)
        {
            // Position comes from the id and size is fixed: id 2 gives x and y of 20, width 200
            // and height 300.
            return new Nota(id, 10 * id, 10 * id, 200, 300, oggetto, "text " + id, DateTime.Now,
                Color.FromArgb(255, 255, 192), Color.RoyalBlue, 1.0, promemoria, orario);
        }

        public static List<T> Owned<T>(Form owner)
        {
            return owner.OwnedForms.OfType<T>().ToList();
        }
    }

    /// <summary>Answers the modal boxes that the program opens, in turn, and keeps their texts.</summary>
    class Boxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        readonly Queue<string> answers;
        readonly HashSet<Form> done = new HashSet<Form>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// The Windows Forms timer ticks on this thread, also inside a modal box's own loop, which
        /// is how boxes get answered while ShowDialog blocks the test code.
        /// </summary>
        public Boxes(params string[] answers)
        {
            this.answers = new Queue<string>(answers);
            timer.Interval = 100;
            timer.Tick += Answer;
            timer.Start();
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Skips forms that are not modal, are hidden or were already answered. The done
                // set keeps a box still open at the next tick from being clicked twice.
                if (!f.Modal || !f.Visible || !done.Add(f)) continue;
                // A form with a private msgbox_text field is recorded by that text, any other by
                // its title.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                List<Button> buttons = f.Controls.OfType<Button>().ToList();
                // A lone button is clicked without using an answer. Otherwise the next queued
                // answer picks the button by its text, and an empty queue throws.
                string answer = buttons.Count == 1 ? buttons[0].Text : answers.Dequeue();
                Button b = buttons.First(x => x.Text == answer);
                b.PerformClick();
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
