using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Drives the forms as a user does: a folder made current with the target in it, clicks,
    // and answers to the dialogs that open on the way.
    static class Ui
    {
        public static readonly List<Exception> Errors = new List<Exception>();
        static readonly List<System.Windows.Forms.Timer> Timers = new List<System.Windows.Forms.Timer>();

        static Ui()
        {
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
        }

        // A fresh current folder holding target under name; returns the folder.
        public static string Folder(string name, Bitmap target)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            target.Save(Path.Combine(dir, name));
            Environment.CurrentDirectory = dir;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Errors.Clear();
            // an earlier test's answer that found no form must not act on this test's forms
            Timers.ForEach(timer => timer.Dispose());
            Timers.Clear();
            return dir;
        }

        public static Bitmap Solid(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(color);
            return bitmap;
        }

        public static int Diff(Color a, Color b)
        {
            return Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static string Text(Control root, string name)
        {
            return Find<Control>(root, name).Text;
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
            Assert.Empty(Errors);
        }

        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(120);
            while (!done())
            {
                Assert.Empty(Errors);
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(2);
            }
            Assert.Empty(Errors);
        }

        // Once a visible form that matches opens (a modal one too) and has settled for a tick,
        // act on it, and again on each tick while it stays open: a file dialog can miss its
        // first answer. An act that throws, or a form still open 20 s on, closes the form and
        // leaves the error for the click that opened it.
        public static void OnOpen(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            Timers.Add(timer);
            Form seen = null;
            DateTime end = DateTime.MaxValue;
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
                if (form == null || form != seen)
                {
                    // answered and closed
                    if (end != DateTime.MaxValue)
                        timer.Stop();
                    seen = form;
                    return;
                }
                if (end == DateTime.MaxValue)
                    end = DateTime.Now.AddSeconds(20);
                timer.Stop();
                try
                {
                    Assert.True(DateTime.Now < end, "\"" + form.Text + "\" was not answered");
                    act(form);
                    timer.Start();
                }
                catch (Exception error)
                {
                    Errors.Add(error);
                    form.Close();
                }
            };
            timer.Start();
        }

        public static bool IsMessage(Form f)
        {
            return f.GetType().Name == "MessageBoxForm";
        }

        public static void Dismiss()
        {
            OnOpen(IsMessage, f => f.Close());
        }

        // Types path into an open or save dialog and confirms it.
        public static void ChooseFile(string path)
        {
            OnOpen(f => f.GetType().Name == "DialogForm", dialog =>
            {
                List<Control> all = All(dialog).ToList();
                all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox)
                    && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        // What the window shows on screen, for drawing done straight onto it.
        public static Bitmap Screen(Form form)
        {
            Application.DoEvents();
            Thread.Sleep(100);
            Bitmap shot = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
            Point origin = form.PointToScreen(Point.Empty);
            using (Graphics g = Graphics.FromImage(shot))
                g.CopyFromScreen(origin.X, origin.Y, 0, 0, shot.Size);
            return shot;
        }

        // What the window paints, through its Paint handler.
        public static Bitmap Painted(Form form)
        {
            Bitmap shot = new Bitmap(form.Width, form.Height);
            form.DrawToBitmap(shot, new Rectangle(Point.Empty, form.Size));
            return shot;
        }

        public static bool Same(Bitmap a, Bitmap b)
        {
            for (int y = 0; y < a.Height; y += 3)
                for (int x = 0; x < a.Width; x += 3)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return false;
            return true;
        }

        public static string Capture(Action action)
        {
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try { action(); }
            finally { Console.SetOut(original); }
            return output.ToString();
        }
    }
}
