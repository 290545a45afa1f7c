using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QualaLor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QualaLor.Tests
{
    /// <summary>
    /// Drives Form1 as a user would: typing into boxes, leaving them (Validating), clicking
    /// buttons and answering the modal boxes that follow from a timer on the same message loop.
    /// </summary>
    public static class Ui
    {
        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        public static void Type(Form f, string box, string text)
        {
            TextBox tb = Get<TextBox>(f, box);
            tb.Text = text;
            Raise(tb, "OnValidating", new CancelEventArgs());
        }

        public static void Click(Form f, string button)
        {
            Control c = Get<Control>(f, button);
            Assert.True(c.Enabled, button + " is disabled");
            Raise(c, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Each action answers the next modal window, in order; the captions answered are returned.
        /// </summary>
        public static List<string> Answer(params Action<Form>[] actions)
        {
            var queue = new Queue<Action<Form>>(actions);
            var seen = new List<string>();
            var answered = new HashSet<Form>();
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dlg == null) { return; }
                answered.Add(dlg);
                seen.Add(dlg.Text);
                // Posted, so the timer is free to answer a box that the action itself opens.
                Action<Form> act = queue.Dequeue();
                dlg.BeginInvoke(new MethodInvoker(() => act(dlg)));
                if (queue.Count == 0) { t.Stop(); }
            };
            t.Start();
            return seen;
        }

        public static Action<Form> With(DialogResult r)
        {
            return f => f.DialogResult = r;
        }

        public static void Pump(Func<bool> until, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(until(), "timed out");
        }

        /// <summary>
        /// Keeps the message loop running for a while, for what must not happen in that time.
        /// </summary>
        public static void Wait(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            Pump(() => DateTime.Now > end, ms + 1000);
        }

        public static Form1 Open()
        {
            var f = new Form1();
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { f.Dispose(); }
        }
    }
}
