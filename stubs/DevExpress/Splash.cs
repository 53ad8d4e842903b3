// Stand-in for DevExpress's splash screen manager and wait form (DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm).
using System;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small borderless form shown over another while it works.</summary>
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public static class SplashScreenManager
    {
        private static Form form;

        /// <summary>
        /// The fade arguments are ignored and the form opens on the calling thread here, unlike
        /// DevExpress, which shows splash and wait forms on a separate thread.
        /// </summary>
        public static void ShowForm(Form parent, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (form != null)
            {
                if (throwExceptionIfAlreadyOpened)
                {
                    throw new InvalidOperationException("The splash form is already shown.");
                }
                return;
            }
            form = (Form)Activator.CreateInstance(formType);
            if (parent != null)
            {
                form.Location = new System.Drawing.Point(parent.Left + (parent.Width - form.Width) / 2, parent.Top + (parent.Height - form.Height) / 2);
            }
            form.Show(parent);
            form.Refresh();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (form == null)
            {
                if (throwExceptionIfAlreadyClosed)
                {
                    throw new InvalidOperationException("No splash form is shown.");
                }
                return;
            }
            form.Close();
            form.Dispose();
            form = null;
        }
    }
}
