using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENLAVIK.AutoDeploymentTool.Tests
{
    /// <summary>
    /// Opens a window on the one UI thread the tests share (Mono's forms keep to one message loop
    /// well), runs test steps on that thread, and answers the modal message boxes the handlers
    /// show; a folder dialog is confirmed with the path set on it before.
    /// </summary>
    public sealed class UiHost : IDisposable
    {
        private static Form root;
        private readonly System.Threading.Timer watcher;
        private readonly Form form;

        /// <summary>Every message box text shown so far.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>The answer given to a message box offering Yes (else OK is pressed).</summary>
        public DialogResult YesNoAnswer = DialogResult.Yes;

        private readonly HashSet<Form> answeredFolderDialogs = new HashSet<Form>();

        public UiHost(Func<Form> createForm = null)
        {
            StartUiThread();
            form = (Form)root.Invoke(new Func<Form>(() =>
            {
                Form window = createForm == null ? new Form { Width = 1400, Height = 900 } : createForm();
                window.Show();
                return window;
            }));
            watcher = new System.Threading.Timer(_ => AnswerDialogs(), null, 200, 200);
        }

        private static void StartUiThread()
        {
            if (root != null)
                return;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                root = new Form { ShowInTaskbar = false, Size = new System.Drawing.Size(1, 1) };
                root.Shown += (s, e) => ready.Set();
                Application.Run(root);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(ready.WaitOne(TimeSpan.FromSeconds(60)), "UI thread did not start");
        }

        public Form Form { get { return form; } }

        public T Run<T>(Func<T> step)
        {
            return (T)form.Invoke(step);
        }

        public void Run(Action step)
        {
            form.Invoke(step);
        }

        /// <summary>Queues a step that opens a modal window, without waiting for it.</summary>
        public void Post(Action step)
        {
            form.BeginInvoke(step);
        }

        /// <summary>Waits for a window of type T to be shown.</summary>
        public T WaitForForm<T>() where T : Form
        {
            T found = null;
            WaitFor(() => (found = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null);
            return found;
        }

        /// <summary>Adds a control to the window, docked, and lets its Load run.</summary>
        public T Show<T>(Func<T> create) where T : Control
        {
            return Run(() =>
            {
                T control = create();
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                return control;
            });
        }

        /// <summary>Starts the tool from a folder inside the package copy and shows its deployment screen.</summary>
        public ctlDeployment ShowDeployment(string copy, string type = "Deploy")
        {
            Package.StartToolIn(copy);
            return Show(() => new ctlDeployment(type));
        }

        /// <summary>The non-empty lines of the deployment screen's 信息列表.</summary>
        public string[] Log(ctlDeployment ctl)
        {
            return Run(() => Field<RichTextBox>(ctl, "txtInfo").Lines.Where(l => l.Length > 0).ToArray());
        }

        /// <summary>Waits until the condition, checked on the UI thread, holds.</summary>
        public void WaitFor(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Thread.Sleep(100);
            }
        }

        /// <summary>Waits until the given number of message boxes has been answered.</summary>
        public string WaitForMessage(int count)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (true)
            {
                lock (Messages)
                {
                    if (Messages.Count >= count)
                        return Messages[count - 1];
                }
                Assert.True(DateTime.Now < end, "no message box");
                Thread.Sleep(100);
            }
        }

        private void AnswerDialogs()
        {
            try
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    string type = open.GetType().Name;
                    if (type == "MessageBoxForm" && open.Visible)
                    {
                        open.BeginInvoke(new MethodInvoker(() => AnswerMessageBox(open)));
                    }
                    else if (type == "DialogForm" && open.Visible)
                    {
                        open.BeginInvoke(new MethodInvoker(() => AnswerFolderDialog(open)));
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // the list of open forms changed while it was read; the next tick looks again
            }
        }

        private void AnswerMessageBox(Form box)
        {
            if (!box.Visible || box.DialogResult != DialogResult.None)
                return;
            string text = (string)Field(box, "msgbox_text");
            MessageBoxButtons buttons = (MessageBoxButtons)Field(box, "msgbox_buttons");
            lock (Messages)
            {
                Messages.Add(text);
            }
            bool yesNo = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel;
            box.DialogResult = yesNo ? YesNoAnswer : (buttons == MessageBoxButtons.OK || YesNoAnswer == DialogResult.Yes ? DialogResult.OK : DialogResult.Cancel);
        }

        private void AnswerFolderDialog(Form dialogForm)
        {
            // the dialog's form is reused, so its DialogResult still holds the previous answer:
            // each showing is answered once, until the form is hidden again
            if (!dialogForm.Visible || answeredFolderDialogs.Contains(dialogForm))
                return;
            answeredFolderDialogs.Add(dialogForm);
            EventHandler hidden = null;
            hidden = (s, e) =>
            {
                answeredFolderDialogs.Remove(dialogForm);
                dialogForm.VisibleChanged -= hidden;
            };
            dialogForm.VisibleChanged += hidden;
            dialogForm.DialogResult = DialogResult.OK;
        }

        /// <summary>A private field of a form or control, such as one of its child controls.</summary>
        public static T Field<T>(object target, string name)
        {
            return (T)Field(target, name);
        }

        public static object Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public void Dispose()
        {
            watcher.Dispose();
            Run(() => form.Close());
        }
    }
}
