using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace CCFileHidden.Tests
{
    /// <summary>
    /// Runs window code on the test's thread. Each time a window opens meanwhile (a message box, a
    /// dialog or a main window), it is handed to the next handler, or closed when none is left.
    /// Message box texts are kept in Messages; notifications are closed at once and kept in
    /// Notifications.
    /// </summary>
    public class Ui : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Notifications = new List<string>();
        private readonly Queue<Action<Form>> handlers;
        private readonly List<Form> before;
        private readonly List<Form> showing = new List<Form>();
        private readonly List<Form> opened = new List<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private readonly SynchronizationContext previous = SynchronizationContext.Current;

        public Ui(params Action<Form>[] handlers)
        {
            // Background workers report back through this context, on this thread, as in the program.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            this.handlers = new Queue<Action<Form>>(handlers);
            before = new List<Form>(Application.OpenForms.Cast<Form>());
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>
        /// A handler that answers a message box or closes a dialog with the given result.
        /// </summary>
        public static Action<Form> Answer(DialogResult result)
        {
            return form => { form.DialogResult = result; form.Close(); };
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        public static void Click(object owner, string method)
        {
            Call(owner, method, owner, EventArgs.Empty);
        }

        /// <summary>
        /// Pumps this thread's messages until done returns true, failing after ten seconds.
        /// </summary>
        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The window did not reach the expected state.");
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                if (form.Visible && !showing.Contains(form) && !before.Contains(form))
                {
                    showing.Add(form);
                    opened.Add(form);
                    // A dialog may close and open again between two ticks: hiding it ends its turn.
                    form.VisibleChanged += (changed, args) =>
                    {
                        if (!form.Visible)
                        {
                            showing.Remove(form);
                        }
                    };
                    if (form is CC_File_Hidden.Software.Notification)
                    {
                        Notifications.Add(Field<Label>(form, "title_label").Text + ": " + Field<Label>(form, "text_label").Text);
                        form.Close();
                        continue;
                    }
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                    }
                    // Run from the message loop, so that a handler may open further windows.
                    Action<Form> handler = handlers.Count > 0 ? handlers.Dequeue() : Answer(DialogResult.OK);
                    form.BeginInvoke(handler, form);
                }
            }
        }

        /// <summary>
        /// Parts the windows that opened meanwhile from their owners: a dialog that the finalizer
        /// parts from an owner disposed by then crashes Mono.
        /// </summary>
        public void Dispose()
        {
            timer.Dispose();
            foreach (Form form in opened)
            {
                if (!form.IsDisposed)
                {
                    form.Owner = null;
                }
            }
            SynchronizationContext.SetSynchronizationContext(previous);
        }
    }
}
