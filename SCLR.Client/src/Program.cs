using System;
using System.Windows.Forms;
using SCLR.Core;

namespace SCLR.Client
{
   static class Program
   {
      /// <summary>
      /// Creates the main window, hands it to FunctionMgr and runs it.
      /// </summary>
      [STAThread]
      static void Main()
      {
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);
         MainForm mainForm = new MainForm();
         FunctionMgr.Instance.MainForm = mainForm;
         Application.Run(mainForm);
      }
   }
}
