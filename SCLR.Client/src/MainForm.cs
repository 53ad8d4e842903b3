/*
 * Opens a combat log, either from the file dialog or from the recent-files menu, and then records
 * the player name and resets the selected range to the whole log. It also rebuilds the
 * recent-files menu and writes that list back to MRU.txt. SelectFight stores a range in dtmStart
 * and dtmEnd and pushes it to every DetailedLog and Chart window this form owns; new windows of
 * those kinds start from the stored range. Closing the log disables the fight selector and closes
 * those owned windows. Exceptions in the handlers go to FunctionMgr.LogException instead of
 * propagating.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using SCLR.Core;
using SCLR.Reader.Domain;

namespace SCLR.Client
{
   /// <summary>
   /// The main window: opens and closes combat logs, lists their fights and opens the Combat Log and Chart
   /// windows. FunctionMgr drives it through its MainForm.
   /// </summary>
   public partial class MainForm : RibbonForm
   {
      /// <summary>
      /// The fight selected last; MinValue and MaxValue leave the whole log.
      /// </summary>
      private DateTime dtmStart = DateTime.MinValue;
      private DateTime dtmEnd = DateTime.MaxValue;

      public MainForm()
      {
         InitializeComponent();
      }

      private void MainForm_Load(object sender, EventArgs e)
      {
         try
         {
            string mruFile = FunctionMgr.Instance.GetLocalUserAppDir("MRU.txt");
            // The recent list is loaded only when MRU.txt exists in the user's app folder;
            // otherwise MruMgr is not initialised from disk.
            if (File.Exists(mruFile))
            {
               MruMgr.Instance.InitialMru(File.ReadAllLines(mruFile).ToList());
            }
            this.RefreshRecentFiles();
            // No log is open at startup, so the fight selector stays off until OpenLogFile enables
            // it.
            this.fightSelector.Disable();
            this.SetStatusTextReady();
         }
         catch (Exception ex)
         {
            FunctionMgr.Instance.LogException(ex);
         }
      }

      public void SetStatusText(string pText)
      {
         this.lblStatus.Caption = pText;
      }

      public void SetStatusTextReady()
      {
         this.SetStatusText("Ready");
      }

      /// <summary>
      /// Keeps the range for the windows opened later and hands it to the open ones.
      /// </summary>
      public void SelectFight(DateTime pStartDate, DateTime pEndDate)
      {
         this.dtmStart = pStartDate;
         this.dtmEnd = pEndDate;
         // Each owned window gets the new range and re-selects itself at once; windows opened
         // later read dtmStart and dtmEnd instead.
         foreach (DetailedLog log in this.OwnedForms.OfType<DetailedLog>())
         {
            log.RangeStart = pStartDate;
            log.RangeEnd = pEndDate;
            log.SelectFight();
         }
         foreach (Chart chart in this.OwnedForms.OfType<Chart>())
         {
            chart.RangeStart = pStartDate;
            chart.RangeEnd = pEndDate;
            chart.SelectFight();
         }
      }

      public void WaitFormShow()
      {
         try
         {
            // Any error from showing the wait form is swallowed so it cannot stop the load;
            // DoEvents lets the form paint before the long work runs on this thread.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(MyWaitForm), true, true, false);
            Application.DoEvents();
         }
         catch { }
      }

      public void WaitFormClose()
      {
         try
         {
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            Application.DoEvents();
         }
         catch { }
      }

      private void OpenLogFile(string pFileName)
      {
         try
         {
            this.WaitFormShow();
            LogFileMgr.Instance.OpenCombatLogFile(pFileName);
            // The player is the source of the first player line that is not a companion ("Player:Companion").
            LogEntry playerEntry = LogFileMgr.Instance.LogEntries.FirstOrDefault(
               entry => entry.Source.IsPlayer && !entry.Source.DisplayName.Contains(":"));
            // A log with no such line gives an empty player name rather than null.
            LogFileMgr.Instance.PlayerName = playerEntry != null ? playerEntry.Source.DisplayName : "";
            // A new log resets the range to the whole log, as at startup; windows that are already
            // open are not told and keep their old range.
            this.dtmStart = DateTime.MinValue;
            this.dtmEnd = DateTime.MaxValue;

            MruMgr.Instance.Add(pFileName);
            this.RefreshRecentFiles();
            // The file is written from the menu captions, so it holds the list in the order
            // RefreshRecentFiles just built from MruMgr.
            File.WriteAllLines(FunctionMgr.Instance.GetLocalUserAppDir("MRU.txt"),
               this.btnRecentFiles.ItemLinks.Select(link => link.Item.Caption));

            this.fightSelector.Enable();
            this.fightSelector.Init();
            this.WaitFormClose();
            this.SetStatusText(String.Format("{0}: {1} entries", Path.GetFileName(pFileName), LogFileMgr.Instance.LogEntries.Count));
         }
         catch (Exception ex)
         {
            // The wait form is also closed here so that a failed open does not leave it on screen.
            this.WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void RefreshRecentFiles()
      {
         this.btnRecentFiles.ItemLinks.Clear();
         // The loop stops at the first index for which GetElementAt returns an empty string. Each
         // entry becomes an item whose caption is the path, which btnRecentFile_ItemClick passes
         // straight to OpenLogFile.
         for (int i = 0; MruMgr.Instance.GetElementAt(i) != ""; i++)
         {
            BarButtonItem item = new BarButtonItem();
            item.Caption = MruMgr.Instance.GetElementAt(i);
            item.ItemClick += new ItemClickEventHandler(this.btnRecentFile_ItemClick);
            this.btnRecentFiles.ItemLinks.Add(item);
         }
      }

      private void btnOpen_ItemClick(object sender, ItemClickEventArgs e)
      {
         // Cancel or an empty file name leaves the current log open and untouched.
         if (this.dlgOpen.ShowDialog() == DialogResult.OK && !String.IsNullOrEmpty(this.dlgOpen.FileName))
         {
            this.OpenLogFile(this.dlgOpen.FileName);
         }
      }

      private void btnRecentFile_ItemClick(object sender, ItemClickEventArgs e)
      {
         this.OpenLogFile(e.Item.Caption);
      }

      private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            LogFileMgr.Instance.CloseCombatLog();
            this.fightSelector.Disable();
            // Only combat log and chart windows are closed; dtmStart and dtmEnd keep the last
            // selected range.
            foreach (Form window in this.OwnedForms.Where(f => f is DetailedLog || f is Chart).ToList())
            {
               window.Close();
            }
            this.SetStatusTextReady();
         }
         catch (Exception ex)
         {
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnCombatLog_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            DetailedLog log = new DetailedLog();
            log.LogFileName = LogFileMgr.Instance.CurrentLogFile;
            log.RangeStart = this.dtmStart;
            log.RangeEnd = this.dtmEnd;
            // Show(this) makes the window owned by this form, which is how SelectFight and
            // btnClose_ItemClick find it later.
            log.Show(this);
         }
         catch (Exception ex)
         {
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnChart_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            Chart chart = new Chart();
            chart.LogFileName = LogFileMgr.Instance.CurrentLogFile;
            chart.RangeStart = this.dtmStart;
            chart.RangeEnd = this.dtmEnd;
            // New charts start on damage done by the player, with the largest values first.
            chart.PresentationType = ChartPresentationType.DamageDoneByPlayer;
            chart.OrderBy = ChartOrderBy.ValueDesc;
            chart.Show(this);
         }
         catch (Exception ex)
         {
            FunctionMgr.Instance.LogException(ex);
         }
      }
   }
}
