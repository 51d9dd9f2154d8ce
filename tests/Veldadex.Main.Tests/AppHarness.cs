using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Veldadex.Main.Tests
{
    /// <summary>
    /// AppMain as Program creates it, shown, with its private handlers and fields reached by
    /// reflection.
    /// </summary>
    public class AppHarness : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public AppHarness()
        {
            App = new AppMain();
            App.Show();
            AppMain.closePara[0] = "";
        }

        public AppMain App { get; private set; }

        public RichEditControl Editor
        {
            get { return Field<RichEditControl>("richEditMain"); }
        }

        public static string Data(string name)
        {
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name));
        }

        public T Field<T>(string name)
        {
            return (T)typeof(AppMain).GetField(name, Private).GetValue(App);
        }

        public void SetField(string name, object value)
        {
            typeof(AppMain).GetField(name, Private).SetValue(App, value);
        }

        /// <summary>Calls a private method; an ItemClick handler gets the item it is wired to.</summary>
        public object Call(string method, params object[] args)
        {
            MethodInfo info = typeof(AppMain).GetMethod(method, Private);
            if (args.Length == 0 && info.GetParameters().Length == 2)
            {
                args = new object[] { App, new ItemClickEventArgs(null) };
            }
            try
            {
                return info.Invoke(App, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Runs a call whose modal windows each step answers; returns what each showed.</summary>
        public static List<string> WithModals(Action call, params Action<Form>[] steps)
        {
            List<string> seen = new List<string>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            Exception error = null;
            Form last = null;
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (modal == null || modal == last)
                    {
                        return;
                    }
                    last = modal;
                    seen.Add(Shown(modal));
                    try
                    {
                        if (queue.Count == 0)
                        {
                            throw new InvalidOperationException("Unexpected window: " + seen[seen.Count - 1]);
                        }
                        queue.Dequeue()(modal);
                    }
                    catch (Exception e)
                    {
                        error = error ?? e;
                        modal.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                call();
            }
            if (error != null)
            {
                throw error;
            }
            Assert.Equal(steps.Length, seen.Count);
            return seen;
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        public static readonly Action<Form> Close = Answer(DialogResult.OK);

        public static Action<Form> Click(string button)
        {
            return form => Controls<Button>(form).First(b => b.Text == button).PerformClick();
        }

        /// <summary>Types a path into an open or save file dialog and confirms it.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return form =>
            {
                object dialog = form.GetType().GetField("owner", Private).GetValue(form);
                Type type = typeof(FileDialog);
                ((ComboBox)type.GetField("fileNameComboBox", Private).GetValue(dialog)).Text = path;
                ((Button)type.GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
            };
        }

        public static IEnumerable<T> Controls<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                {
                    yield return (T)child;
                }
                foreach (T inner in Controls<T>(child))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>A message box's message, or the texts of a window's boxes and labels.</summary>
        private static string Shown(Form form)
        {
            FieldInfo message = form.GetType().GetField("msgbox_text", Private);
            if (message != null)
            {
                return (string)message.GetValue(form);
            }
            return string.Join("\n", Controls<Control>(form).Where(c => c is TextBoxBase || c is Label).Select(c => c.Text));
        }

        public void Dispose()
        {
            App.Dispose();
        }
    }
}
