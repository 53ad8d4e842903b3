using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SCLR.Client;
using SCLR.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SCLR.Tests
{
    /// <summary>
    /// Runs the windows on one UI thread, with one main window that FunctionMgr drives, as the program does.
    /// </summary>
    internal static class TestSupport
    {
        private static Control marshal;
        private static MainForm mainForm;

        /// <summary>The tests' own folder: their files and their recent files list.</summary>
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "sclr-tests");

        public static string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        public static string TempFile(string extension)
        {
            Directory.CreateDirectory(Folder);
            return Path.Combine(Folder, Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>Runs the action on the UI thread and hands back what it throws.</summary>
        public static void Ui(Action action)
        {
            if (marshal == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                // The recent files list goes to a folder of the tests, not the user's own.
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", Folder);
                Exception startError = null;
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        marshal = new Control();
                        marshal.CreateControl();
                        mainForm = new MainForm();
                        FunctionMgr.Instance.MainForm = mainForm;
                        mainForm.Show();
                    }
                    catch (Exception ex)
                    {
                        startError = ex;
                        marshal = null;
                    }
                    ready.Set();
                    Application.Run();
                });
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.WaitOne();
                if (startError != null)
                {
                    throw new Exception(startError.Message, startError);
                }
            }
            Exception error = null;
            marshal.Invoke((MethodInvoker)delegate
            {
                // An error message box would wait for a click: it is closed, and the error that FunctionMgr put
                // on the clipboard fails the test.
                System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer();
                guard.Interval = 200;
                guard.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                    if (box != null)
                    {
                        error = new Exception(box.Text + ": " + Clipboard.GetText());
                        box.Close();
                    }
                };
                guard.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally { guard.Dispose(); }
            });
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>The main window; call from inside Ui.</summary>
        public static MainForm Main
        {
            get { return mainForm; }
        }

        /// <summary>Opens the log as the main window's Open does; call from inside Ui.</summary>
        public static void OpenLog(string path)
        {
            Call(mainForm, "OpenLogFile", path);
            Application.DoEvents();
        }

        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Runs the action (on the UI thread, from inside Ui); the first file dialog it opens gets fileName typed
        /// in and its Open or Save button clicked. The click waits half a second, until the dialog has drawn the
        /// pictures of its folder.
        /// </summary>
        public static void AnswerFileDialog(string fileName, Action action)
        {
            int ticks = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null || ++ticks < 5)
                {
                    return;
                }
                timer.Stop();
                FileDialog owner = dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Select(f => f.GetValue(dialog)).OfType<FileDialog>().First();
                Field<Control>(owner, "fileNameComboBox").Text = fileName;
                Field<Button>(owner, "openSaveButton").PerformClick();
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }
    }
}
