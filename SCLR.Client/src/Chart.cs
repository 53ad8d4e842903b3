/*
 * Turns the log entries held by LogFileMgr into a one-series bar chart inside a ribbon form.
 * Chart_Load, SelectFight, the sort gallery and the presentation-type buttons all go the same way:
 * ClearChart first, then set PresentationType or OrderBy if needed, then LoadCombatLog.
 * LoadCombatLog keeps the entries between RangeStart and RangeEnd, filters and groups them, sorts
 * the bars, and adds a new ChartControl. The fields chart, lstData and lstEntries are shared by
 * all handlers. The export, print and zoom handlers act only once a chart has been built. Errors
 * are passed to FunctionMgr and never rethrown, and the wait form is closed on both success and
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using SCLR.Reader;
using SCLR.Reader.Domain;
using SCLR.Core;
using DevExpress.XtraBars.Ribbon.Gallery;
using System.IO;

namespace SCLR.Client
{
   public partial class Chart : RibbonForm
   {
      /// <summary>
      /// Only decides whether a load may happen. The entries themselves always come from
      /// LogFileMgr.Instance, never from this file. The presentation-type handlers also require the
      /// file to exist.
      /// </summary>
      public String LogFileName { get; set; }
      /// <summary>
      /// Built by LoadCombatLog from the selected type button's caption plus the total of all bars,
      /// e.g. "Heal done by Player: 1500". It is used both as the series name and as the chart
      /// title.
      /// </summary>
      private String ChartCaption { get; set; }
      /// <summary>
      /// Chooses the filter, grouping and value in LoadCombatLog. A value without its own case
      /// keeps the DamageDoneByPlayer defaults.
      /// </summary>
      public ChartPresentationType PresentationType { get; set; }
      /// <summary>
      /// The AbillityAsc and AbillityDesc values sort bars by name, the other values by value, and
      /// the Desc variants reverse the order.
      /// </summary>
      public ChartOrderBy OrderBy { get; set; }
      /// <summary>
      /// Inclusive lower bound on entry timestamps.
      /// </summary>
      public DateTime RangeStart
      {
         get { return dtmStart; }
         set { dtmStart = value; }
      }
      /// <summary>
      /// Inclusive upper bound on entry timestamps.
      /// </summary>
      public DateTime RangeEnd
      {
         get { return dtmEnd; }
         set { dtmEnd = value; }
      }
      /// <summary>
      /// With these defaults the whole log is charted until a caller narrows the range.
      /// </summary>
      private DateTime dtmStart = DateTime.MinValue;
      private DateTime dtmEnd = DateTime.MaxValue;

      /// <summary>
      /// contains combat log information for the chart. 
      /// </summary>
      private List<SimpleChartStruct> lstData;

      /// <summary>
      /// Contains the log entries in the selected file.
      /// </summary>
      private List<LogEntry> lstEntries;

      /// <summary>
      /// Constructor. Required to create the chart window.
      /// </summary>
      public Chart()
      {
         // The designer never creates the chart control, so chart stays null until the first
         // LoadCombatLog.
         InitializeComponent();
      }

      /// <summary>
      /// tells to load the combat log into the chart, once it was shown up.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void Chart_Load(object sender, EventArgs e)
      {
         try
         {
            // Without a file name nothing is loaded. The form then shows only the ribbon, and the
            // export and zoom handlers find no data or chart to act on.
            if (!String.IsNullOrEmpty(this.LogFileName))
            {
               this.LoadCombatLog();
            }
         }
         catch (Exception ex)
         {
            // Logged and swallowed, so a failed load still leaves the form open.
            FunctionMgr.Instance.LogException(ex);
         }
      }

      /// <summary>
      /// Builds one bar per group of the entries in the range that the presentation type selects,
      /// sorted as OrderBy says, and shows them in a new chart control.
      /// </summary>
      private void LoadCombatLog()
      {
         // Each entry's Effect.Number must equal the selected one of these two values to be
         // charted. The Heal presentation types switch from DAMAGE to HEAL.
         const long DAMAGE = 836045448945501, HEAL = 836045448945500;
         String sPlayer = LogFileMgr.Instance.PlayerName;
         // An exact match on the display name.
         Func<Actor, bool> isPlayer = a => a.DisplayName == sPlayer;
         // Matches names made of the player's name, a colon and more. For player "X", "X:Y" counts
         // as a companion, but "X" itself does not.
         Func<Actor, bool> isCompanion = a => a.DisplayName.StartsWith(sPlayer + ":");
         // Shared by DamageDoneTo and HealDoneTo, which give one bar per target.
         Func<LogEntry, String> toTarget = x => x.Target.DisplayName;

         // The defaults are those of DamageDoneByPlayer: the player's damage, one bar per ability,
         // the sum of the amounts as its value.
         long lEffect = DAMAGE;
         BarButtonItem btnType = this.btnChartType1;
         Func<LogEntry, bool> filter = x => isPlayer(x.Source);
         Func<LogEntry, String> group = x => x.Ability.DisplayName;
         Func<IEnumerable<LogEntry>, int> value = g => g.Sum(x => x.Result.Amount);
         // Each case overrides only what differs from the defaults above. btnType is used only to
         // take the caption.
         switch (this.PresentationType)
         {
            // Keeps the player-as-source filter and groups by target instead of by ability.
            case ChartPresentationType.DamageDoneTo:
               btnType = this.btnChartType4;
               group = toTarget;
               break;
            // The player as target instead of as source.
            case ChartPresentationType.DamageReceivedByPlayer:
               btnType = this.btnChartType3;
               filter = x => isPlayer(x.Target);
               break;
            case ChartPresentationType.DamageDoneByCompanion:
               btnType = this.btnChartType2;
               filter = x => isCompanion(x.Source);
               break;
            // Counts entries instead of summing amounts, and puts an empty Mitigation under "hit".
            // For example, mitigations "", "parry", "parry" give the bars hit=1 and parry=2.
            case ChartPresentationType.Defense:
               btnType = this.btnChartTypeDEF;
               filter = x => isPlayer(x.Target);
               group = x => x.Result.Mitigation == "" ? "hit" : x.Result.Mitigation;
               value = g => g.Count();
               break;
            // Groups by Result.DisplayName, with empty names under "none". The value keeps the
            // default sum of amounts.
            case ChartPresentationType.DefenseType:
               btnType = this.btnChartTypeDefType;
               filter = x => isPlayer(x.Target);
               group = x => x.Result.DisplayName == "" ? "none" : x.Result.DisplayName;
               break;
            // The Heal cases mirror the damage cases with lEffect set to HEAL.
            case ChartPresentationType.HealDoneByPlayer:
               btnType = this.btnChartType5;
               lEffect = HEAL;
               break;
            case ChartPresentationType.HealDoneTo:
               btnType = this.btnChartType8;
               lEffect = HEAL;
               group = toTarget;
               break;
            case ChartPresentationType.HealReceivedByPlayer:
               btnType = this.btnChartType7;
               lEffect = HEAL;
               filter = x => isPlayer(x.Target);
               break;
            // With the player as target and grouping by source, each healer gets its own bar.
            case ChartPresentationType.HealReceivedFromSources:
               btnType = this.btnChartTypeHealFrom;
               lEffect = HEAL;
               filter = x => isPlayer(x.Target);
               group = x => x.Source.DisplayName;
               break;
            case ChartPresentationType.HealDoneByCompanion:
               btnType = this.btnChartType6;
               lEffect = HEAL;
               filter = x => isCompanion(x.Source);
               break;
         }

         // Both bounds are inclusive. The result is stored in lstEntries so ClearChart can release
         // it.
         this.lstEntries = LogFileMgr.Instance.LogEntries.Where(x => x.Timestamp >= this.RangeStart && x.Timestamp <= this.RangeEnd).ToList();
         // Lazy until the sort below is materialized. The effect number is tested before the case
         // filter, then each group key becomes a bar name and value(g) its height.
         IEnumerable<SimpleChartStruct> bars = this.lstEntries.Where(x => x.Effect.Number == lEffect && filter(x))
            .GroupBy(group).Select(g => new SimpleChartStruct { Name = g.Key, Value = value(g) });
         // IComparable lets one key type serve both the int values and the string names.
         Func<SimpleChartStruct, IComparable> key = x => x.Value;
         if (this.OrderBy == ChartOrderBy.AbillityAsc || this.OrderBy == ChartOrderBy.AbillityDesc)
         {
            key = x => x.Name;
         }
         // For bars A=5 and B=9, ValueDesc gives B, A, ValueAsc gives A, B, and AbillityAsc gives
         // A, B by name.
         this.lstData = (this.OrderBy == ChartOrderBy.AbillityDesc || this.OrderBy == ChartOrderBy.ValueDesc ?
            bars.OrderByDescending(key) : bars.OrderBy(key)).ToList();
         // The total is the sum of the bar values, so for Defense it is a count of entries, e.g.
         // "Defense: 3".
         this.ChartCaption = btnType.Caption + ": " + this.lstData.Sum(x => x.Value);

         // One point per bar, with the bar name as argument and the bar value as value.
         Series series = new Series(this.ChartCaption);
         foreach (SimpleChartStruct _Bar in this.lstData)
         {
            series.Points.Add(new SeriesPoint(_Bar.Name, _Bar.Value));
         }
         // A new control is made on every load. Each reload path calls ClearChart first so the old
         // control is removed from the form before this one is added.
         this.chart = new ChartControl();
         this.chart.Dock = DockStyle.Fill;
         this.chart.Titles.Add(new ChartTitle { Text = this.ChartCaption });
         this.chart.Series.Add(series);
         this.Controls.Add(this.chart);
         // The front control is docked last, so the chart fills the space between ribbon and
         // status bar.
         this.chart.BringToFront();
      }

      /// <summary>
      /// Clears the data in the chart control.
      /// </summary>
      private void ClearChart()
      {
         try
         {
            // Before the first load chart is null, and then only the lists are reset.
            if (this.chart != null)
            {
               this.chart.Series.Clear();
               this.chart.ClearCache();
               Controls.Remove(this.chart);
            }
            // Nulling lstData turns off the export and print handlers until the next successful
            // load.
            this.lstData = null;
            this.lstEntries = null;
         }
         catch (Exception ex)
         {
            FunctionMgr.Instance.LogException(ex);
         }
      }

      /// <summary>
      /// Refreshes UI
      /// </summary>
      public void SelectFight()
      {
         try
         {
            // Reloads only when LogFileMgr holds entries, and otherwise leaves the current chart
            // as it is. The reload keeps the current PresentationType, OrderBy and range.
            if (LogFileMgr.Instance.LogEntries.Count > 0)
            {
               // Shown before the work and closed again in the catch block, so a failure does not
               // leave the wait form open.
               FunctionMgr.Instance.WaitFormShow();
               ClearChart();
               LoadCombatLog();
               FunctionMgr.Instance.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            FunctionMgr.Instance.WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnSaveImage_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            // Export and print need lstData to be non-empty, which holds only after LoadCombatLog
            // has built bars and a chart.
            if (lstData != null && lstData.Count > 0)
            {
               FunctionMgr.Instance.SetStatusBarInfo("Saving the current chart as picture to disk...");
               // dlgSave is shared by the three export handlers, so each one resets the title,
               // filter, extension, filter index and overwrite prompt before showing it.
               this.dlgSave.Title = "Save Picture";
               this.dlgSave.Filter = "JPG (Joint Photographic Experts Group)|*.jpg|PNG (Portable Network Graphics)|*.png|BMP (Bitmap)|*.bmp|All files (*.*)|*.*";
               this.dlgSave.DefaultExt = "jpg";
               this.dlgSave.FilterIndex = 1;
               this.dlgSave.OverwritePrompt = true;
               if (this.dlgSave.ShowDialog() == DialogResult.OK)
               {
                  // The format is picked by a substring of the lowercased file name, so "a.PNG"
                  // saves as PNG. A name containing neither ".jpg" nor ".png" goes to the BMP
                  // branch.
                  if (this.dlgSave.FileName.ToLower().Contains(".jpg"))
                  {
                     this.chart.ExportToImage(this.dlgSave.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                  }
                  else if (this.dlgSave.FileName.ToLower().Contains(".png"))
                  {
                     this.chart.ExportToImage(this.dlgSave.FileName, System.Drawing.Imaging.ImageFormat.Png);
                  }
                  else
                  {
                     this.chart.ExportToImage(this.dlgSave.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                  }
               }
               // Runs even when the dialog is cancelled, which resets the status text set above.
               FunctionMgr.Instance.SetStatusBarReady();
            }
         }
         catch (Exception ex)
         {
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnSaveExcel_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (lstData != null && lstData.Count > 0)
            {
               FunctionMgr.Instance.SetStatusBarInfo("Saving the current Chart to an Excel sheet...");
               this.dlgSave.Title = "Export as Excel sheet";
               this.dlgSave.Filter = "Excel 2000 format (*.xls)|*.xls|Excel 2007 format (*.xlsx)|*.xlsx|All files (*.*)|*.*";
               this.dlgSave.DefaultExt = "xls";
               this.dlgSave.FilterIndex = 1;
               this.dlgSave.OverwritePrompt = true;
               if (this.dlgSave.ShowDialog() == DialogResult.OK &&
                   !String.IsNullOrEmpty(dlgSave.FileName))
               {
                  // Any name without ".xlsx" gets the older xls format.
                  if (this.dlgSave.FileName.ToLower().Contains(".xlsx"))
                  {
                     this.chart.ExportToXlsx(this.dlgSave.FileName);
                  }
                  else
                  {
                     this.chart.ExportToXls(this.dlgSave.FileName);
                  }
               }
               FunctionMgr.Instance.SetStatusBarReady();
            }
         }
         catch (Exception ex)
         {
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnSavePDF_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (lstData != null && lstData.Count > 0)
            {
               FunctionMgr.Instance.SetStatusBarInfo("Saving the current Chart as a PDF file...");
               this.dlgSave.Title = "Export as PDF document";
               this.dlgSave.Filter = "PDF documents (*.pdf)|*.pdf|All files (*.*)|*.*";
               this.dlgSave.DefaultExt = "pdf";
               this.dlgSave.FilterIndex = 1;
               this.dlgSave.OverwritePrompt = true;
               if (this.dlgSave.ShowDialog() == DialogResult.OK &&
                   !String.IsNullOrEmpty(dlgSave.FileName))
               {
                  // The chart control writes the PDF itself.
                  this.chart.ExportToPdf(this.dlgSave.FileName);
               }
               FunctionMgr.Instance.SetStatusBarReady();
            }
         }
         catch (Exception ex)
         {
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnPrintImage_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (lstData != null && lstData.Count > 0)
            {
               // Opens the print preview, from which printing happens. Nothing is saved here.
               this.chart.ShowPrintPreview();
            }
         }
         catch (Exception ex)
         {
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void ribbonGalleryBarSort_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
      {
         try
         {
            // Needs only a file name. Unlike the type handlers, it does not check that the file
            // exists.
            if (!String.IsNullOrEmpty(this.LogFileName))
            {
               this.WaitFormShow();
               this.ClearChart();
               // The tags come from the designer's gallery items: "-" means ascending and "+"
               // descending. An unknown tag leaves OrderBy as it was but the chart is still
               // rebuilt.
               switch (e.Item.Tag.ToString().ToLower())
               {
                  case "abillity-":
                     this.OrderBy = ChartOrderBy.AbillityAsc;
                     break;
                  case "abillity+":
                     this.OrderBy = ChartOrderBy.AbillityDesc;
                     break;
                  case "value-":
                     this.OrderBy = ChartOrderBy.ValueAsc;
                     break;
                  case "value+":
                     this.OrderBy = ChartOrderBy.ValueDesc;
                     break;

               }
               // Rebuilds with the current PresentationType and the new order.
               this.LoadCombatLog();
               this.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            // Closes the wait form so a failed reload does not leave it up.
            this.WaitFormClose(); 
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void WaitFormShow()
      {
         try
         {
            // Shown on the UI thread that then does the long load. DoEvents lets the wait form
            // paint first, and any error is swallowed so the wait form never stops the reload.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(MyWaitForm), true, true, false);
            Application.DoEvents();
         }
         catch { }
      }
      
      private void WaitFormClose()
      {
         try
         {
            // Also swallows errors, so closing a form that is not open does no harm.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            Application.DoEvents();
         }
         catch { }
      }

      private void btnZoom_ItemClick(object sender, ItemClickEventArgs e)
      {
         // Clicking the main Zoom button resets the zoom to 100%, the same as the menu's Zoom
         // 100%.
         this.btnZoomNorm_ItemClick(sender, e);
      }

      /// <summary>
      /// The step in percent by which Zoom In and Zoom Out change the chart's size.
      /// </summary>
      private const int ZOOM_STEP = 25;

      private void btnZoomIn_ItemClick(object sender, ItemClickEventArgs e)
      {
         // Each click adds one step, e.g. 100 becomes 125, then 150.
         this.ChangeZoom(z => z + ZOOM_STEP);
      }

      /// <summary>
      /// For example 50 becomes 25, and 25 stays at 25.
      /// </summary>
      private void btnZoomOut_ItemClick(object sender, ItemClickEventArgs e)
      {
         // The drawing never shrinks below one step.
         this.ChangeZoom(z => Math.Max(ZOOM_STEP, z - ZOOM_STEP));
      }

      private void btnZoomNorm_ItemClick(object sender, ItemClickEventArgs e)
      {
         // Ignores the current zoom.
         this.ChangeZoom(z => 100);
      }

      /// <summary>
      /// Sets the chart's zoom, in percent, to what pNewZoom makes of the current one.
      /// </summary>
      private void ChangeZoom(Func<int, int> pNewZoom)
      {
         try
         {
            // Without a chart (no log loaded yet) there is nothing to zoom.
            if (this.chart != null)
            {
               // The lambda receives the chart's current Zoom and returns the new value.
               this.chart.Zoom = pNewZoom(this.chart.Zoom);
            }
         }
         catch (Exception ex)
         {
            FunctionMgr.Instance.LogException(ex);
         }
      }
      
      private void btnChartType1_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            // Every presentation-type handler follows this pattern: it needs a name of an existing
            // file, clears the chart, sets its own type and reloads.
            if (!String.IsNullOrEmpty(this.LogFileName) &&
                File.Exists(this.LogFileName))
            {
               this.WaitFormShow();
               this.ClearChart();
               // The player's damage, grouped by ability.
               this.PresentationType = ChartPresentationType.DamageDoneByPlayer;
               this.LoadCombatLog();
               this.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnChartType2_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (!String.IsNullOrEmpty(this.LogFileName) &&
                File.Exists(this.LogFileName))
            {
               this.WaitFormShow();
               this.ClearChart();
               // Damage whose source is a companion, grouped by ability.
               this.PresentationType = ChartPresentationType.DamageDoneByCompanion;
               this.LoadCombatLog();
               this.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnChartType3_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (!String.IsNullOrEmpty(this.LogFileName) &&
                File.Exists(this.LogFileName))
            {
               this.WaitFormShow();
               this.ClearChart();
               // Damage taken by the player, grouped by ability.
               this.PresentationType = ChartPresentationType.DamageReceivedByPlayer;
               this.LoadCombatLog();
               this.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnChartType4_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (!String.IsNullOrEmpty(this.LogFileName) &&
                File.Exists(this.LogFileName))
            {
               this.WaitFormShow();
               this.ClearChart();
               // The player's damage, grouped by target.
               this.PresentationType = ChartPresentationType.DamageDoneTo;
               this.LoadCombatLog();
               this.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnChartType5_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (!String.IsNullOrEmpty(this.LogFileName) &&
                File.Exists(this.LogFileName))
            {
               this.WaitFormShow();
               this.ClearChart();
               // The player's healing, grouped by ability.
               this.PresentationType = ChartPresentationType.HealDoneByPlayer;
               this.LoadCombatLog();
               this.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnChartTypeHealFrom_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (!String.IsNullOrEmpty(this.LogFileName) &&
                File.Exists(this.LogFileName))
            {
               this.WaitFormShow();
               this.ClearChart();
               // Healing the player received, grouped by healer.
               this.PresentationType = ChartPresentationType.HealReceivedFromSources;
               this.LoadCombatLog();
               this.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnChartType6_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (!String.IsNullOrEmpty(this.LogFileName) &&
                File.Exists(this.LogFileName))
            {
               this.WaitFormShow();
               this.ClearChart();
               // Companion healing, grouped by ability.
               this.PresentationType = ChartPresentationType.HealDoneByCompanion;
               this.LoadCombatLog();
               this.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnChartType7_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (!String.IsNullOrEmpty(this.LogFileName) &&
                File.Exists(this.LogFileName))
            {
               this.WaitFormShow();
               this.ClearChart();
               // Healing the player received, grouped by ability.
               this.PresentationType = ChartPresentationType.HealReceivedByPlayer;
               this.LoadCombatLog();
               this.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnChartType8_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (!String.IsNullOrEmpty(this.LogFileName) &&
                File.Exists(this.LogFileName))
            {
               this.WaitFormShow();
               this.ClearChart();
               // The player's healing, grouped by target.
               this.PresentationType = ChartPresentationType.HealDoneTo;
               this.LoadCombatLog();
               this.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnChartTypeDEF_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (!String.IsNullOrEmpty(this.LogFileName) &&
                File.Exists(this.LogFileName))
            {
               this.WaitFormShow();
               this.ClearChart();
               // Hits on the player counted per mitigation.
               this.PresentationType = ChartPresentationType.Defense;
               this.LoadCombatLog();
               this.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnChartTypeDefType_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            if (!String.IsNullOrEmpty(this.LogFileName) &&
                File.Exists(this.LogFileName))
            {
               this.WaitFormShow();
               this.ClearChart();
               // Damage to the player summed per result name.
               this.PresentationType = ChartPresentationType.DefenseType;
               this.LoadCombatLog();
               this.WaitFormClose();
            }
         }
         catch (Exception ex)
         {
            WaitFormClose();
            FunctionMgr.Instance.LogException(ex);
         }
      }

      private void btnChartTypeDamageTopList_ItemClick(object sender, ItemClickEventArgs e)
      {
         FunctionMgr.Instance.MessageBoxShow("Working on that. Will be delivered via Update as soon as available.", "Not implemented", MessageBoxIcon.Asterisk, MessageBoxButtons.OK);
      }
   }
}
