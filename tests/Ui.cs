using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxsaNor.Tests
{
    /// <summary>
    /// Drives the real forms: opens one shown, answers its modal dialogs, and ends its threads and
    /// socket (the forms' own closing calls Environment.Exit).
    /// </summary>
    static class Ui
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Get(object o, string name)
        {
            Type t = o.GetType();
            while (t.GetField(name, ALL) == null) t = t.BaseType;
            return t.GetField(name, ALL).GetValue(o);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Get(o, name);
        }

        public static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, ALL).Invoke(o, args);
        }

        public static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Aborts the form's two threads, closes its socket and hides it.</summary>
        public static void End(Form form)
        {
            foreach (string t in new[] { "sendThread", "receiveThread" })
            {
                Thread thread = Get(form, t) as Thread;
                if (thread != null) thread.Abort();
            }
            Socket socket = Get(form, "udpSocket") as Socket;
            if (socket != null) socket.Close();
            form.Hide();
        }

        /// <summary>
        /// Runs action (a click) and answers every modal window it opens: a MessageBox is read and
        /// closed, a file dialog gets the next of answers as file name, an input box the next
        /// answer as text. Returns the MessageBox texts in order.
        /// </summary>
        public static List<string> Dialogs(Action action, params string[] answers)
        {
            List<string> texts = new List<string>();
            Queue<string> queue = new Queue<string>(answers);
            HashSet<Form> seen = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) seen.Add(f);
            HashSet<Form> before = new HashSet<Form>(seen);
            DateTime deadline = DateTime.Now.AddSeconds(60);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (DateTime.Now > deadline && !before.Contains(f) && f.Visible)
                    {
                        // A dialog left open (e.g. a file dialog whose answer it refused) ends
                        // the test instead of blocking the run.
                        GiveUp(f, texts);
                        break;
                    }
                    if (seen.Contains(f) || !f.Visible) continue;
                    seen.Add(f);
                    Answer(f, texts, queue);
                    break;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>Closes a dialog that gets no answer and records it among the texts.</summary>
        static void GiveUp(Form f, List<string> texts)
        {
            texts.Add("unanswered: " + f.Text);
            f.BeginInvoke(new Action(f.Close));
        }

        static void Answer(Form f, List<string> texts, Queue<string> answers)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", ALL);
            if (text != null)
            {
                texts.Add((string)text.GetValue(f));
                f.Close();
                return;
            }
            if (answers.Count == 0)
            {
                GiveUp(f, texts);
                return;
            }
            // The clicks run after this tick: a timer does not tick again while its handler
            // runs, so a message box that a click opens would otherwise stay open.
            FieldInfo owner = f.GetType().GetField("owner", ALL);
            if (owner != null && owner.GetValue(f) is FileDialog)
            {
                FileDialog dialog = (FileDialog)owner.GetValue(f);
                Get<ComboBox>(dialog, "fileNameComboBox").Text = answers.Dequeue();
                f.BeginInvoke(new Action(Get<Button>(dialog, "openSaveButton").PerformClick));
                return;
            }
            foreach (Control c in f.Controls)
            {
                if (c is TextBox) c.Text = answers.Dequeue();
            }
            foreach (Control c in f.Controls)
            {
                if (c is Button && c.Text == "OK") f.BeginInvoke(new Action(((Button)c).PerformClick));
            }
        }
    }
}
