/*
 * Shows the combat log entries held by LogFileMgr in a DevExpress grid inside a ribbon form. The
 * caller sets LogFileName and, if wanted, RangeStart and RangeEnd before the form loads. Load then
 * calls LoadCombatLog, which filters the entries by time, copies each one into a DataTable row and
 * binds that table to gridView1; SelectFight repeats the load later behind a wait form. The ribbon
 * handlers act on gridView1 for export, print, search, column filters, XML layouts, copying the
 * focused row and predefined groupings, and each predefined grouping first resets the view through
 * btnLayout1_ItemClick. Each event handler catches its exceptions and passes them to
 * FunctionMgr.LogException.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SCLR.Client
{
    /// <summary>
    /// Ribbon window that shows the loaded combat log in a grid, with search, filters, predefined
    /// and saved layouts, export, print and copy of one row.
    /// </summary>
    public class DetailedLog : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Attributes
        /// <summary>
        /// The rows shown in the grid; these are the manager's entries, limited to the range when
        /// one is set.
        /// </summary>
        private List<SCLR.Reader.Domain.LogEntry> lstEntries = new List<SCLR.Reader.Domain.LogEntry>();
        /// <summary>
        /// Rebuilt from scratch on every LoadCombatLog call and then bound as the grid's
        /// DataSource, so it always matches the last load.
        /// </summary>
        private DataTable dTable;
        /// <summary>
        /// MinValue and MaxValue mean no bound. LoadCombatLog filters only when both bounds differ
        /// from these.
        /// </summary>
        private DateTime dtmStart = DateTime.MinValue;
        private DateTime dtmEnd = DateTime.MaxValue;
        #endregion
        #region Controls
        /// <summary>
        /// Container that owns the two image collections created with it in InitializeComponent;
        /// Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageCombatLog;
        /// <summary>
        /// Grid host whose MainView is gridView1; it fills the area below the ribbon.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// The only view of the grid. Every export, print, filter, layout and colouring step in
        /// this class works through it, so column names here follow the DataTable.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.Utils.ImageCollection ribbonImageCollection;
        private DevExpress.Utils.ImageCollection ribbonImageCollectionLarge;
        private DevExpress.XtraBars.BarButtonItem btnExportToExcel;
        private DevExpress.XtraBars.BarButtonItem btnExportToPDF;
        /// <summary>
        /// Shared by the Excel and PDF exports. Each handler resets its title, filter, default
        /// extension and filter index before showing it, so neither export inherits the other's
        /// settings.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageLogExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpExport;
        private DevExpress.XtraBars.BarButtonItem btnPrintCombatLog;
        private DevExpress.XtraBars.BarButtonItem btnSearchCombatLog;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageLogMain;
        private DevExpress.XtraBars.BarButtonItem btnCombatLogFilterSource;
        private DevExpress.XtraBars.BarButtonItem btnCombatLogFilterTarget;
        private DevExpress.XtraBars.BarButtonItem btnLogOpenLayout;
        private DevExpress.XtraBars.BarButtonItem btnLogSaveLayout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageLogLayout;
        /// <summary>
        /// Set up in InitializeComponent with an XML filter and no overwrite prompt, so choosing an
        /// existing file does not ask first.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog dlgSaveLayout;
        private System.Windows.Forms.OpenFileDialog dlgOpenLayout;
        private DevExpress.XtraBars.BarButtonItem btnExportClipboard;
        private DevExpress.XtraBars.BarButtonItem btnLayout1;
        /// <summary>
        /// Sub-menu that lists the seven predefined layout buttons; it has no click handler of its
        /// own.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem btnPopUpPredefinedLayouts;
        private DevExpress.XtraBars.BarButtonItem btnLayout2;
        private DevExpress.XtraBars.BarButtonItem btnLayout3;
        private DevExpress.XtraBars.BarButtonItem btnLayoutTarget;
        private DevExpress.XtraBars.BarButtonItem btnLayoutSourceTargetAbility;
        private DevExpress.XtraBars.BarButtonItem btnLayoutSourceAbility;
        private DevExpress.XtraBars.BarButtonItem btnLayoutTargetAbility;
        #endregion
        #region Constructor
        /// <summary>
        /// InitializeComponent builds the ribbon and grid and wires every handler, including Load.
        /// No log data is read until the form loads.
        /// </summary>
        public DetailedLog()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Load only tests it for null or empty; when it is empty, the grid stays without a data
        /// source.
        /// </summary>
        public string LogFileName { get; set; }
        /// <summary>
        /// Read on each LoadCombatLog call, so setting a new range and then calling SelectFight
        /// shows the new window of time.
        /// </summary>
        public DateTime RangeStart { get { return dtmStart; } set { dtmStart = value; } }
        public DateTime RangeEnd { get { return dtmEnd; } set { dtmEnd = value; } }

        #endregion
        #region Events
        /// <summary>
        /// Runs once when the form is first shown, so the range properties set after that only take
        /// effect through SelectFight.
        /// </summary>
        private void DetailedLog_Load(object sender, EventArgs e)
        {
            try
            {
                // Only whether LogFileName is empty matters here, because the entries come from
                // LogFileMgr. RangeStart and RangeEnd must be set before the form loads.
                if (string.IsNullOrEmpty(LogFileName) == false)
                {
                    LoadCombatLog();
                }
            }
            catch (Exception ex) { SCLR.Core.FunctionMgr.Instance.LogException(ex); }
        }
        #endregion
        #region Methodes
        /// <summary>
        /// Rebuilds the whole grid: it picks the entries, builds a new DataTable, sets the group
        /// summary, binds the table and then formats the columns. It is called from Load and from
        /// SelectFight, and any exception is logged, which can leave the grid showing the previous
        /// table.
        /// </summary>
        private void LoadCombatLog()
        {
            try
            {
                // Starts from an empty list, so if reading the manager throws, lstEntries stays
                // empty and the clipboard copy does nothing.
                lstEntries = new List<SCLR.Reader.Domain.LogEntry>();

                // The range applies only when both bounds have been moved off their defaults. If
                // only one is set, the whole log is shown. Both bounds are inclusive.
                if (RangeStart > DateTime.MinValue && RangeEnd < DateTime.MaxValue)
                {
                    // With RangeStart 10:00:00 and RangeEnd 10:05:00, an entry stamped 10:05:00 is
                    // kept and one at 10:05:01 is dropped.
                    lstEntries = SCLR.Core.LogFileMgr.Instance.LogEntries.Where(e => e.Timestamp >= RangeStart && e.Timestamp <= RangeEnd).ToList();
                }
                else
                {
                    // No filtering at all here, so the grid shows every entry the manager holds.
                    lstEntries = SCLR.Core.LogFileMgr.Instance.LogEntries;
                }
                #region Create the dTable
                // A new table per load, so columns and rows from the previous load never mix with
                // the new ones.
                this.dTable = new DataTable();
                // Rows.Add below is positional, so its arguments must stay in this column order.
                // The filter buttons pick Source and Target by index, and the other handlers look
                // columns up by these names, so reordering or renaming here affects them too.
                dTable.Columns.Add("Time", typeof(DateTime));
                // Source and Target hold display names only; two different actors with the same
                // display name end up in one group or one filter value.
                dTable.Columns.Add("Source", typeof(string));
                dTable.Columns.Add("SourceIsPlayer", typeof(bool));
                dTable.Columns.Add("Target", typeof(string));
                dTable.Columns.Add("TargetIsPlayer", typeof(bool));
                dTable.Columns.Add("AffectedElement", typeof(string));
                dTable.Columns.Add("Ability", typeof(string));
                dTable.Columns.Add("Action", typeof(string));
                dTable.Columns.Add("ActionType", typeof(string));
                // Typed int so the group summary below can add the values; a text column could not
                // be summed.
                dTable.Columns.Add("ActionValue", typeof(int));
                dTable.Columns.Add("IsCritical", typeof(bool));
                // This column is filled from ThreatGain in the Rows.Add call below, and the
                // clipboard copy also labels it Thread.
                dTable.Columns.Add("Thread", typeof(string));
                #endregion

                #region Fill In The DataTable
                // One row per element of lstEntries, the last one included.
                for (int i = 0; i < lstEntries.Count; i++)
                {
                    // Start Row
                    dTable.Rows.Add(
                        // Values in Columns
                        lstEntries[i].Timestamp,
                        lstEntries[i].Source.DisplayName,
                        lstEntries[i].Source.IsPlayer,
                        lstEntries[i].Target.DisplayName,
                        lstEntries[i].Target.IsPlayer,
                        lstEntries[i].Effect.DisplayName,
                        lstEntries[i].Ability.DisplayName,
                        lstEntries[i].Event.DisplayName,
                        lstEntries[i].Result.DisplayName,
                        lstEntries[i].Result.Amount,
                        lstEntries[i].Result.IsCritical,
                        lstEntries[i].ThreatGain);
                }
                #endregion

                // Built fresh on each load and tied to the ActionValue column by name, so renaming
                // that column also needs a change here.
                DevExpress.XtraGrid.GridGroupSummaryItem gridGroupSummaryItem1 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                gridGroupSummaryItem1.FieldName = "ActionValue";
                // Sum adds ActionValue over every row in a group; a group with values 100, 250 and
                // 50 shows a total of 400.
                gridGroupSummaryItem1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // With a group total of 12345, for example, the group row shows "[Total 12,345]"
                // under an English culture.
                gridGroupSummaryItem1.DisplayFormat = "[Total {0:n0}]";
                // Each load replaces the total of the load before, so a group row shows it once.
                this.gridView1.GroupSummary.Clear();
                // Added after the Clear above, so the view holds this single summary item.
                this.gridView1.GroupSummary.Add(gridGroupSummaryItem1);

                // Binding the new table replaces the previous data; sorting and grouping set on
                // gridView1 are applied to the new rows.
                gridControl1.DataSource = dTable;
                // Must run after DataSource is assigned, because the grid columns are created from
                // the DataTable columns. Column names therefore match the names used in dTable.
                gridView1.PopulateColumns();
                // Ensure Layout of Columns is appropriate to content and size of display panel.
                gridView1.BestFitColumns();
                // Walks the columns created by PopulateColumns, so it has to stay after that call.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
                {
                    // Only the DateTime column gets a date editor, so only Time is reformatted.
                    if (col.RealColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)
                    {
                        // RealColumnEdit is the editor the grid uses for the column, which for the
                        // DateTime column is a date editor.
                        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riDate = (DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)col.RealColumnEdit;
                        // Without a DateTime format type, the format string set below would not be
                        // applied as a date pattern.
                        riDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        // "G" shows the date with a long time, including seconds, in the current
                        // culture.
                        riDate.DisplayFormat.FormatString = "G";
                    }
                }
            }
            catch (Exception ex) { SCLR.Core.FunctionMgr.Instance.LogException(ex); }
        }
        /// <summary>
        /// Selects the Fight to display.
        /// </summary>
        public void SelectFight()
        {
            // Public so the owning code can refresh this window after the manager's entries or the
            // range properties change.
            try
            {
                // Reloads only when the log manager holds entries; otherwise the grid is left as
                // it is.
                if (SCLR.Core.LogFileMgr.Instance.LogEntries.Count > 0)
                {
                    // Shown and closed around the reload. The catch closes it too if loading
                    // throws.
                    SCLR.Core.FunctionMgr.Instance.WaitFormShow();
                    // Reads RangeStart and RangeEnd again, so any range set before this call is
                    // applied.
                    LoadCombatLog();
                    // Reached only when LoadCombatLog returns, and LoadCombatLog catches its own
                    // exceptions.
                    SCLR.Core.FunctionMgr.Instance.WaitFormClose();
                }
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        #endregion

        #region Events
        #region private void btnExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        /// <summary>
        /// The grid exports what the view shows, so the current grouping, sorting and filters carry
        /// over into the sheet.
        /// </summary>
        private void btnExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                dlgSave.Title = "Export as Excel sheet";
                // FilterIndex is 1-based, so index 1 below selects the xls entry and index 2 would
                // select xlsx.
                dlgSave.Filter = "Excel 2000 format (*.xls)|*.xls|Excel 2007 format (*.xlsx)|*.xlsx|All files (*.*)|*.*";
                // Added when the user types a name without an extension, so a bare name such as
                // "fight" is saved as "fight.xls".
                dlgSave.DefaultExt = "xls";
                dlgSave.FilterIndex = 1;
                // Asks before replacing an existing file; saying no keeps the dialog open.
                dlgSave.OverwritePrompt = true;
                // Cancel, or an empty file name, skips the export without a message.
                if (dlgSave.ShowDialog() == DialogResult.OK && string.IsNullOrEmpty(dlgSave.FileName) == false)
                {
                    // Any name containing ".xlsx", in any case, is written as xlsx. Every other
                    // name, including other extensions, gets the older xls format.
                    if (dlgSave.FileName.ToLower().Contains(".xlsx") == true)
                    {
                        // Chosen because the name contains ".xlsx", for example "log.xlsx" or
                        // "LOG.XLSX".
                        gridView1.ExportToXlsx(dlgSave.FileName);
                    }
                    else
                    {
                        // Also reached for names such as "log.pdf" or "log.csv"; these get xls
                        // content under that name.
                        gridView1.ExportToXls(dlgSave.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        #endregion
        #region private void btnExportToPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        /// <summary>
        /// Exports the view as shown, with grouping and filters, like the Excel export.
        /// </summary>
        private void btnExportToPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                dlgSave.Title = "Export as PDF file";
                dlgSave.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
                dlgSave.DefaultExt = "pdf";
                dlgSave.FilterIndex = 1;
                dlgSave.OverwritePrompt = true;
                if (dlgSave.ShowDialog() == DialogResult.OK && string.IsNullOrEmpty(dlgSave.FileName) == false)
                {
                    // Reached only after OK with a non-empty name; the dialog has already asked
                    // about overwriting.
                    gridView1.ExportToPdf(dlgSave.FileName);
                }
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        #endregion
        /// <summary>
        /// Opens the grid's built-in find panel; search text is typed there and filters the view in
        /// place.
        /// </summary>
        private void btnSearchCombatLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Search runs through the grid's own find panel; the data is not reloaded.
                gridView1.ShowFindPanel();
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Prints the view as it is shown, so grouping, filters and the group totals appear in the
        /// preview.
        /// </summary>
        private void btnPrintCombatLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the grid's preview window, from which printing is started.
                gridView1.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Opens the same filter popup as the column header's filter button, but for Source.
        /// </summary>
        private void btnCombatLogFilterSource_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Index 1 is Source because of the DataTable column order.
                gridView1.ShowFilterPopup(gridView1.Columns[1]);
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Same as the Source filter, but for the Target column.
        /// </summary>
        private void btnCombatLogFilterTarget_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Index 3 is Target because of the DataTable column order.
                gridView1.ShowFilterPopup(gridView1.Columns[3]);
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Loads column order, grouping, sorting and filters saved by the Save button; the grid
        /// data itself is not reloaded.
        /// </summary>
        private void btnLogOpenLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Cleared so the dialog does not offer the previously chosen file.
                dlgOpenLayout.FileName = "";
                // The file must still exist when the dialog closes before its layout is restored.
                if (dlgOpenLayout.ShowDialog() == DialogResult.OK && string.IsNullOrEmpty(dlgOpenLayout.FileName) == false &&
                     System.IO.File.Exists(dlgOpenLayout.FileName) == true)
                {
                    //Restore the previously stored layout for the defined grid view.
                    gridView1.RestoreLayoutFromXml(dlgOpenLayout.FileName);
                }
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Writes the view's current columns, grouping, sorting and filters to XML so the Open
        /// button can restore them later.
        /// </summary>
        private void btnLogSaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Cleared so the dialog opens without the last chosen name.
                dlgSaveLayout.FileName = "";
                // The dialog does not ask before an existing file is chosen, because
                // OverwritePrompt is false for it.
                if (dlgSaveLayout.ShowDialog() == DialogResult.OK && string.IsNullOrEmpty(dlgSaveLayout.FileName) == false)
                {
                    //Save the layout of the defined grid view to an XML-type file.
                    gridView1.SaveLayoutToXml(dlgSaveLayout.FileName);
                }
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Raised for each row as it is painted, so the work here runs many times while scrolling;
        /// the colours come from the user settings.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                // Returns early when both colour options are off, so no cell text is read on each
                // row paint.
                if (SCLR.Client.Properties.Settings.Default.UseColorLogDmg == false && SCLR.Client.Properties.Settings.Default.UseColorLogHeal == false)
                    return;
                // The sender is the view that raised the event; if it is not a GridView, nothing
                // is coloured.
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Negative row handles are group rows and other non-data rows, so they are never
                // coloured.
                if ((View != null) && (e.RowHandle >= 0))
                {
                    // Matches on the lowercased display text in English, German or French. The
                    // French heal word is matched by prefix, so any word starting with "guér"
                    // counts.
                    string AffectedElement = View.GetRowCellDisplayText(e.RowHandle, View.Columns["AffectedElement"]).ToLower();
                    // Heal is tested first and returns, so a row that matches both uses the heal
                    // colour.
                    if (SCLR.Client.Properties.Settings.Default.UseColorLogHeal == true)
                    {
                        // The display text is already lowercased, so "Heal" and "HEAL" both match
                        // "heal", and "Guérison" matches by its "guér" prefix.
                        if (AffectedElement == "heal"
                            || AffectedElement == "heilung"
                            || AffectedElement.StartsWith("guér"))
                        {
                            // The return skips the damage check, so this row keeps the heal
                            // colour.
                            e.Appearance.ForeColor = SCLR.Client.Properties.Settings.Default.ColorLogHeal;
                            return;
                        }
                    }
                    // Reached for rows that are not heals, or when heal colouring is off.
                    if (SCLR.Client.Properties.Settings.Default.UseColorLogDmg == true)
                    {
                        // Exact matches only, so a text such as "damage taken" would not be
                        // coloured.
                        if (AffectedElement == "damage"
                            || AffectedElement == "schaden"
                            || AffectedElement == "dommage")
                        {
                            // Only the text colour changes; the row background stays as the grid
                            // draws it.
                            e.Appearance.ForeColor = SCLR.Client.Properties.Settings.Default.ColorLogDmg;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Copies the focused row as labelled lines of plain text, one field per line, for pasting
        /// elsewhere.
        /// </summary>
        private void btnExportClipboard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Checks only that entries are loaded. The text comes from the grid's focused row,
                // whatever the current sort or grouping.
                if (lstEntries != null && lstEntries.Count > 0)
                {
                    // Collects the label and value pairs before a single clipboard write at the
                    // end.
                    StringBuilder strSelectedRow = new StringBuilder();
                    // The tabs after each label line the values up in one column. The last field
                    // has no line break after it.
                    strSelectedRow.AppendFormat("{0} {1}", "Time:\t\t", gridView1.GetFocusedRowCellValue("Time"));
                    // Each AppendLine ends the pair before it; the Thread pair is not followed by
                    // one.
                    strSelectedRow.AppendLine();
                    // Values are read by column name from the focused row, so they follow the
                    // current sort, grouping and filter rather than lstEntries.
                    strSelectedRow.AppendFormat("{0} {1}", "Source:\t\t", gridView1.GetFocusedRowCellValue("Source"));
                    strSelectedRow.AppendLine();
                    strSelectedRow.AppendFormat("{0} {1}", "SourceIsPlayer:\t", gridView1.GetFocusedRowCellValue("SourceIsPlayer"));
                    strSelectedRow.AppendLine();
                    strSelectedRow.AppendFormat("{0} {1}", "Target:\t\t", gridView1.GetFocusedRowCellValue("Target"));
                    strSelectedRow.AppendLine();
                    strSelectedRow.AppendFormat("{0} {1}", "TargetIsPlayer:\t", gridView1.GetFocusedRowCellValue("TargetIsPlayer"));
                    strSelectedRow.AppendLine();
                    // This label carries no tab, so the value follows after one space, giving
                    // "AffectedElement: Heal".
                    strSelectedRow.AppendFormat("{0} {1}", "AffectedElement:", gridView1.GetFocusedRowCellValue("AffectedElement"));
                    strSelectedRow.AppendLine();
                    strSelectedRow.AppendFormat("{0} {1}", "Ability:\t", gridView1.GetFocusedRowCellValue("Ability"));
                    strSelectedRow.AppendLine();
                    strSelectedRow.AppendFormat("{0} {1}", "Action:\t\t", gridView1.GetFocusedRowCellValue("Action"));
                    strSelectedRow.AppendLine();
                    strSelectedRow.AppendFormat("{0} {1}", "ActionType:\t", gridView1.GetFocusedRowCellValue("ActionType"));
                    strSelectedRow.AppendLine();
                    // The raw cell value is appended, so 12345 appears as "12345", without the
                    // summary's thousands separator.
                    strSelectedRow.AppendFormat("{0} {1}", "ActionValue:\t", gridView1.GetFocusedRowCellValue("ActionValue"));
                    strSelectedRow.AppendLine();
                    strSelectedRow.AppendFormat("{0} {1}", "IsCritical:\t", gridView1.GetFocusedRowCellValue("IsCritical"));
                    strSelectedRow.AppendLine();
                    // The last line, with the ThreatGain value stored in the Thread column.
                    strSelectedRow.AppendFormat("{0} {1}", "Thread:\t\t", gridView1.GetFocusedRowCellValue("Thread"));

                    // Replaces the clipboard contents with plain text.
                    Clipboard.SetText(strSelectedRow.ToString());
                }
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Groups by Target, then Affected Element, then Ability.
        /// </summary>
        private void btnLayout2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any error from sorting or grouping is logged by this method's catch, which also
            // closes the wait form.
            try
            {
                // Shown before the reset, so the wait form covers the regrouping of a large log.
                SCLR.Core.FunctionMgr.Instance.WaitFormShow();
                // The reset and the new grouping run inside this BeginSort/EndSort pair, so the
                // grid reorders once at the closing EndSort.
                gridView1.BeginSort();

                // The reset runs first so no grouping from an earlier layout stays under the new
                // one.
                btnLayout1_ItemClick(sender, e);

                // The trailing 3 is the group count, so the first three sort columns also become
                // group columns: Target, then AffectedElement, then Ability.
                gridView1.SortInfo.ClearAndAddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                    new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridView1.Columns["Target"], DevExpress.Data.ColumnSortOrder.Ascending),
                    new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridView1.Columns["AffectedElement"], DevExpress.Data.ColumnSortOrder.Ascending),
                    new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gridView1.Columns["Ability"], DevExpress.Data.ColumnSortOrder.Ascending)}, 3);

                // EndSort must run before WaitFormClose so the wait form stays up while the grid
                // regroups.
                gridView1.EndSort();
                // Skipped if EndSort throws; the catch below then closes the wait form instead.
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
            }
            catch (Exception ex)
            {
                // Closes the wait form on failure as well, so it is not left open.
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Resets the view to no sorting and no grouping. The other layout handlers call this first
        /// and then add their own grouping. It has its own try/catch, so an error here is logged
        /// and does not reach the caller's catch.
        /// </summary>
        private void btnLayout1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This reset is also the Standard layout button, so clicking it directly shows the
            // plain list of rows.
            try
            {
                // Holds back re-sorting until EndSort, so the twelve GroupIndex changes below
                // cause one update rather than one each.
                gridView1.BeginSort();

                // Removes every sort column, which also drops the grouping built from sort columns
                // in btnLayout2.
                gridView1.SortInfo.ClearSorting();
                // A GroupIndex of -1 takes the column out of grouping; each column from the
                // DataTable is reset by name.
                gridView1.Columns["Time"].GroupIndex = -1;
                gridView1.Columns["Source"].GroupIndex = -1;
                gridView1.Columns["SourceIsPlayer"].GroupIndex = -1;
                gridView1.Columns["Target"].GroupIndex = -1;
                gridView1.Columns["TargetIsPlayer"].GroupIndex = -1;
                gridView1.Columns["AffectedElement"].GroupIndex = -1;
                gridView1.Columns["Ability"].GroupIndex = -1;
                gridView1.Columns["Action"].GroupIndex = -1;
                gridView1.Columns["ActionType"].GroupIndex = -1;
                gridView1.Columns["ActionValue"].GroupIndex = -1;
                gridView1.Columns["IsCritical"].GroupIndex = -1;
                // If any of these names were missing, the lookup would return null and the
                // exception would end up in this method's catch.
                gridView1.Columns["Thread"].GroupIndex = -1;
                
                // Closes the bracket opened above; when a layout handler called this method, its
                // own EndSort finishes the update.
                gridView1.EndSort();
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Groups the log by Source, so each source's rows and their ActionValue total appear under
        /// one group row.
        /// </summary>
        private void btnLayout3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Shown before the reset; it is closed only after EndSort or in the catch below.
                SCLR.Core.FunctionMgr.Instance.WaitFormShow();
                gridView1.BeginSort();

                // Resets grouping first, so only Source stays grouped.
                btnLayout1_ItemClick(sender, e);

                // Groups by Source only.
                gridView1.Columns["Source"].GroupIndex = 0;
                // Applies the reset and the new grouping in one update.
                gridView1.EndSort();
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Groups by Source, then Target, then Ability.
        /// </summary>
        private void btnLayoutSourceTargetAbility_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same pattern as the other layout handlers: show the wait form, reset, group, then
            // close it.
            try
            {
                // Closed again at the end of the try, or in the catch if any step throws.
                SCLR.Core.FunctionMgr.Instance.WaitFormShow();
                gridView1.BeginSort();

                // Clears any earlier grouping before three group levels are set.
                btnLayout1_ItemClick(sender, e);

                // GroupIndex sets the nesting: 0 is the outer level, so each Source group holds
                // Target groups, which hold Ability groups.
                gridView1.Columns["Source"].GroupIndex = 0;
                gridView1.Columns["Target"].GroupIndex = 1;
                gridView1.Columns["Ability"].GroupIndex = 2;
                gridView1.EndSort();
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Groups the log by Target only, with each target's ActionValue total in its group row.
        /// </summary>
        private void btnLayoutTarget_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Covers the reset and regrouping while the grid updates.
                SCLR.Core.FunctionMgr.Instance.WaitFormShow();
                gridView1.BeginSort();

                // Resets grouping first, so only Target stays grouped.
                btnLayout1_ItemClick(sender, e);

                // Groups by Target only.
                gridView1.Columns["Target"].GroupIndex = 0;
                gridView1.EndSort();
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Two levels: rows of one Source split by Ability, each with its own total.
        /// </summary>
        private void btnLayoutSourceAbility_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SCLR.Core.FunctionMgr.Instance.WaitFormShow();
                gridView1.BeginSort();

                // Clears earlier grouping so only the two levels below remain.
                btnLayout1_ItemClick(sender, e);

                // Groups by Source, then Ability within each source.
                gridView1.Columns["Source"].GroupIndex = 0;
                // Index 1 nests Ability groups inside each Source group.
                gridView1.Columns["Ability"].GroupIndex = 1;
                gridView1.EndSort();
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        /// <summary>
        /// Two levels: rows of one Target split by Ability, each with its own total.
        /// </summary>
        private void btnLayoutTargetAbility_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SCLR.Core.FunctionMgr.Instance.WaitFormShow();
                gridView1.BeginSort();

                // Clears earlier grouping so only the two levels below remain.
                btnLayout1_ItemClick(sender, e);

                // Groups by Target, then Ability within each target.
                gridView1.Columns["Target"].GroupIndex = 0;
                // Index 1 nests Ability groups inside each Target group.
                gridView1.Columns["Ability"].GroupIndex = 1;
                gridView1.EndSort();
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
            }
            catch (Exception ex)
            {
                SCLR.Core.FunctionMgr.Instance.WaitFormClose();
                SCLR.Core.FunctionMgr.Instance.LogException(ex);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Releases the components container only when called from Dispose, not from the finalizer,
        /// and then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent never ran, so the check avoids a
            // NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases, so the ribbon and grid controls are released by the base form.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the ribbon, its buttons and tooltips, the grid and the dialogs, and wires each
        /// click, the row style and the Load handler. BeginInit and SuspendLayout hold back updates
        /// until every property is set, and EndInit and ResumeLayout finish them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailedLog));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.btnExportToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportToPDF = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintCombatLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearchCombatLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnCombatLogFilterSource = new DevExpress.XtraBars.BarButtonItem();
            this.btnCombatLogFilterTarget = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogOpenLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogSaveLayout = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPopUpPredefinedLayouts = new DevExpress.XtraBars.BarSubItem();
            this.btnLayout3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutTarget = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutSourceTargetAbility = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayout2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonImageCollectionLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonPageCombatLog = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageLogMain = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageLogLayout = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageLogExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.grpExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dlgSaveLayout = new System.Windows.Forms.SaveFileDialog();
            this.dlgOpenLayout = new System.Windows.Forms.OpenFileDialog();
            this.btnLayoutSourceAbility = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutTargetAbility = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Images = this.ribbonImageCollection;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnExportToExcel,
            this.btnExportToPDF,
            this.btnPrintCombatLog,
            this.btnSearchCombatLog,
            this.btnCombatLogFilterSource,
            this.btnCombatLogFilterTarget,
            this.btnLogOpenLayout,
            this.btnLogSaveLayout,
            this.btnExportClipboard,
            this.btnLayout1,
            this.btnPopUpPredefinedLayouts,
            this.btnLayout2,
            this.btnLayout3,
            this.btnLayoutSourceTargetAbility,
            this.btnLayoutTarget,
            this.btnLayoutSourceAbility,
            this.btnLayoutTargetAbility});
            this.ribbon.LargeImages = this.ribbonImageCollectionLarge;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 30;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageCombatLog});
            this.ribbon.Size = new System.Drawing.Size(863, 144);
            // 
            // ribbonImageCollection
            // 
            this.ribbonImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollection.ImageStream")));
            this.ribbonImageCollection.Images.SetKeyName(0, "Ribbon_New_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(1, "Ribbon_Open_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(2, "Ribbon_Close_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(3, "Ribbon_Find_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(4, "Ribbon_Save_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(5, "Ribbon_SaveAs_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(6, "Ribbon_Exit_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(7, "Ribbon_Content_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(8, "Ribbon_Info_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(9, "Ribbon_Bold_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(10, "Ribbon_Italic_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(11, "Ribbon_Underline_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(12, "Ribbon_AlignLeft_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(13, "Ribbon_AlignCenter_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(14, "Ribbon_AlignRight_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(15, "Colorful_Chart_Icon_by_iconmaker.png");
            this.ribbonImageCollection.Images.SetKeyName(16, "PDF.png");
            this.ribbonImageCollection.Images.SetKeyName(17, "File080.ico");
            this.ribbonImageCollection.Images.SetKeyName(18, "00263.ico");
            this.ribbonImageCollection.Images.SetKeyName(19, "00004.ico");
            this.ribbonImageCollection.Images.SetKeyName(20, "00458.ico");
            this.ribbonImageCollection.Images.SetKeyName(21, "Clipboard.ico");
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Caption = "Excel";
            this.btnExportToExcel.Id = 1;
            this.btnExportToExcel.LargeImageIndex = 12;
            this.btnExportToExcel.Name = "btnExportToExcel";
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Text = "Excel";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Export as MS Excel sheet";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "<i>Saves the Combat Log with its current formating as an Excel sheet.</i>";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.btnExportToExcel.SuperTip = superToolTip1;
            this.btnExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportToExcel_ItemClick);
            // 
            // btnExportToPDF
            // 
            this.btnExportToPDF.Caption = "PDF";
            this.btnExportToPDF.Id = 2;
            this.btnExportToPDF.LargeImageIndex = 10;
            this.btnExportToPDF.Name = "btnExportToPDF";
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem3.Text = "PDF";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Export as PDF file";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "<i>Saves the Combat Log with its current formating as a PDF file.</i>";
            superToolTip2.Items.Add(toolTipTitleItem3);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipTitleItem4);
            this.btnExportToPDF.SuperTip = superToolTip2;
            this.btnExportToPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportToPDF_ItemClick);
            // 
            // btnPrintCombatLog
            // 
            this.btnPrintCombatLog.Caption = "Print";
            this.btnPrintCombatLog.Id = 6;
            this.btnPrintCombatLog.LargeImageIndex = 13;
            this.btnPrintCombatLog.Name = "btnPrintCombatLog";
            toolTipTitleItem5.Text = "Print";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Print the content of the log";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnPrintCombatLog.SuperTip = superToolTip3;
            this.btnPrintCombatLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintCombatLog_ItemClick);
            // 
            // btnSearchCombatLog
            // 
            this.btnSearchCombatLog.Caption = "Show Find Panel";
            this.btnSearchCombatLog.Id = 7;
            this.btnSearchCombatLog.LargeImageIndex = 3;
            this.btnSearchCombatLog.Name = "btnSearchCombatLog";
            superToolTip4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem6.Text = "Search";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Shows the Find Panel";
            toolTipTitleItem7.LeftIndent = 6;
            toolTipTitleItem7.Text = "<i>Displays the find panel that allows you to search for a given expression.</i>";
            superToolTip4.Items.Add(toolTipTitleItem6);
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem3);
            superToolTip4.Items.Add(toolTipTitleItem7);
            this.btnSearchCombatLog.SuperTip = superToolTip4;
            this.btnSearchCombatLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearchCombatLog_ItemClick);
            // 
            // btnCombatLogFilterSource
            // 
            this.btnCombatLogFilterSource.Caption = "Filter Source";
            this.btnCombatLogFilterSource.Id = 8;
            this.btnCombatLogFilterSource.ImageIndex = 20;
            this.btnCombatLogFilterSource.Name = "btnCombatLogFilterSource";
            toolTipTitleItem8.Text = "Filter: Source";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Allows you to filter the Source column";
            superToolTip5.Items.Add(toolTipTitleItem8);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnCombatLogFilterSource.SuperTip = superToolTip5;
            this.btnCombatLogFilterSource.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCombatLogFilterSource_ItemClick);
            // 
            // btnCombatLogFilterTarget
            // 
            this.btnCombatLogFilterTarget.Caption = "Filter Target";
            this.btnCombatLogFilterTarget.Id = 9;
            this.btnCombatLogFilterTarget.ImageIndex = 20;
            this.btnCombatLogFilterTarget.Name = "btnCombatLogFilterTarget";
            toolTipTitleItem9.Text = "Filter: Target";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Allows you to filter the Target column";
            superToolTip6.Items.Add(toolTipTitleItem9);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnCombatLogFilterTarget.SuperTip = superToolTip6;
            this.btnCombatLogFilterTarget.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCombatLogFilterTarget_ItemClick);
            // 
            // btnLogOpenLayout
            // 
            this.btnLogOpenLayout.Caption = "Open";
            this.btnLogOpenLayout.Id = 10;
            this.btnLogOpenLayout.LargeImageIndex = 2;
            this.btnLogOpenLayout.Name = "btnLogOpenLayout";
            superToolTip7.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem10.Text = "Open";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Opens a combat log layout";
            toolTipTitleItem11.LeftIndent = 6;
            toolTipTitleItem11.Text = "<i>Loads a previous saved combat log layout to apply different custom grouping and filtering.</i>";
            superToolTip7.Items.Add(toolTipTitleItem10);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem4);
            superToolTip7.Items.Add(toolTipTitleItem11);
            this.btnLogOpenLayout.SuperTip = superToolTip7;
            this.btnLogOpenLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogOpenLayout_ItemClick);
            // 
            // btnLogSaveLayout
            // 
            this.btnLogSaveLayout.Caption = "Save";
            this.btnLogSaveLayout.Id = 11;
            this.btnLogSaveLayout.LargeImageIndex = 4;
            this.btnLogSaveLayout.Name = "btnLogSaveLayout";
            superToolTip8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem12.Text = "Save";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Saves the current log layout";
            toolTipTitleItem13.LeftIndent = 6;
            toolTipTitleItem13.Text = "<i>Saves the current log layout with the current grouping/filtering settings for future usage.</i>";
            superToolTip8.Items.Add(toolTipTitleItem12);
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem5);
            superToolTip8.Items.Add(toolTipTitleItem13);
            this.btnLogSaveLayout.SuperTip = superToolTip8;
            this.btnLogSaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogSaveLayout_ItemClick);
            // 
            // btnExportClipboard
            // 
            this.btnExportClipboard.Caption = "Copy";
            this.btnExportClipboard.Id = 12;
            this.btnExportClipboard.LargeImageIndex = 15;
            this.btnExportClipboard.Name = "btnExportClipboard";
            superToolTip9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem14.Text = "Copy";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Copy selected line to Clipboard";
            toolTipTitleItem15.LeftIndent = 6;
            toolTipTitleItem15.Text = "<i>Places the content of the selected line into the Clipboard.</i>";
            superToolTip9.Items.Add(toolTipTitleItem14);
            superToolTip9.Items.Add(toolTipItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem6);
            superToolTip9.Items.Add(toolTipTitleItem15);
            this.btnExportClipboard.SuperTip = superToolTip9;
            this.btnExportClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportClipboard_ItemClick);
            // 
            // btnLayout1
            // 
            this.btnLayout1.Caption = "Standard";
            this.btnLayout1.Id = 15;
            this.btnLayout1.Name = "btnLayout1";
            this.btnLayout1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnLayout1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout1_ItemClick);
            // 
            // btnPopUpPredefinedLayouts
            // 
            this.btnPopUpPredefinedLayouts.Caption = "Predefined Layouts";
            this.btnPopUpPredefinedLayouts.Description = "My predefined Layouts";
            this.btnPopUpPredefinedLayouts.Id = 17;
            this.btnPopUpPredefinedLayouts.LargeImageIndex = 16;
            this.btnPopUpPredefinedLayouts.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout3),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutTarget),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutSourceAbility),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutTargetAbility),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutSourceTargetAbility),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayout2)});
            this.btnPopUpPredefinedLayouts.MenuCaption = "Select a predefined layout";
            this.btnPopUpPredefinedLayouts.Name = "btnPopUpPredefinedLayouts";
            this.btnPopUpPredefinedLayouts.ShowMenuCaption = true;
            toolTipTitleItem16.Text = "Predefined Layout";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Choose a predefined Layout.";
            superToolTip10.Items.Add(toolTipTitleItem16);
            superToolTip10.Items.Add(toolTipItem10);
            this.btnPopUpPredefinedLayouts.SuperTip = superToolTip10;
            // 
            // btnLayout3
            // 
            this.btnLayout3.Caption = "Source";
            this.btnLayout3.Id = 25;
            this.btnLayout3.Name = "btnLayout3";
            this.btnLayout3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout3_ItemClick);
            // 
            // btnLayoutTarget
            // 
            this.btnLayoutTarget.Caption = "Target";
            this.btnLayoutTarget.Id = 27;
            this.btnLayoutTarget.Name = "btnLayoutTarget";
            this.btnLayoutTarget.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutTarget_ItemClick);
            // 
            // btnLayoutSourceTargetAbility
            // 
            this.btnLayoutSourceTargetAbility.Caption = "Source/Target/Ability";
            this.btnLayoutSourceTargetAbility.Id = 26;
            this.btnLayoutSourceTargetAbility.Name = "btnLayoutSourceTargetAbility";
            this.btnLayoutSourceTargetAbility.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutSourceTargetAbility_ItemClick);
            // 
            // btnLayout2
            // 
            this.btnLayout2.Caption = "Target/Affected Element/Ability";
            this.btnLayout2.Id = 18;
            this.btnLayout2.Name = "btnLayout2";
            this.btnLayout2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayout2_ItemClick);
            // 
            // ribbonImageCollectionLarge
            // 
            this.ribbonImageCollectionLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.ribbonImageCollectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollectionLarge.ImageStream")));
            this.ribbonImageCollectionLarge.Images.SetKeyName(0, "Ribbon_New_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(1, "Ribbon_Open_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(2, "Ribbon_Close_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(3, "Ribbon_Find_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(4, "Ribbon_Save_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(5, "Ribbon_SaveAs_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(6, "Ribbon_Exit_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(7, "Ribbon_Content_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(8, "Ribbon_Info_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(9, "Colorful_Chart_Icon_by_iconmaker.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(10, "PDF.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(11, "File080.ico");
            this.ribbonImageCollectionLarge.Images.SetKeyName(12, "File115.ico");
            this.ribbonImageCollectionLarge.Images.SetKeyName(13, "P&F010.ico");
            this.ribbonImageCollectionLarge.Images.SetKeyName(14, "Window034.ico");
            this.ribbonImageCollectionLarge.Images.SetKeyName(15, "Clipboard.ico");
            this.ribbonImageCollectionLarge.Images.SetKeyName(16, "Display052.ico");
            // 
            // ribbonPageCombatLog
            // 
            this.ribbonPageCombatLog.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageLogMain,
            this.ribbonPageLogLayout,
            this.ribbonPageLogExport});
            this.ribbonPageCombatLog.MergeOrder = 1;
            this.ribbonPageCombatLog.Name = "ribbonPageCombatLog";
            this.ribbonPageCombatLog.Text = "Combat Log";
            // 
            // ribbonPageLogMain
            // 
            this.ribbonPageLogMain.ItemLinks.Add(this.btnSearchCombatLog);
            this.ribbonPageLogMain.ItemLinks.Add(this.btnCombatLogFilterSource);
            this.ribbonPageLogMain.ItemLinks.Add(this.btnCombatLogFilterTarget);
            this.ribbonPageLogMain.MergeOrder = 1;
            this.ribbonPageLogMain.Name = "ribbonPageLogMain";
            this.ribbonPageLogMain.Text = "Combat Log";
            // 
            // ribbonPageLogLayout
            // 
            this.ribbonPageLogLayout.ItemLinks.Add(this.btnPopUpPredefinedLayouts, false, "", "", true);
            this.ribbonPageLogLayout.ItemLinks.Add(this.btnLogOpenLayout, true);
            this.ribbonPageLogLayout.ItemLinks.Add(this.btnLogSaveLayout);
            this.ribbonPageLogLayout.MergeOrder = 2;
            this.ribbonPageLogLayout.Name = "ribbonPageLogLayout";
            this.ribbonPageLogLayout.Text = "Layout";
            // 
            // ribbonPageLogExport
            // 
            this.ribbonPageLogExport.ItemLinks.Add(this.btnExportToExcel);
            this.ribbonPageLogExport.ItemLinks.Add(this.btnExportToPDF);
            this.ribbonPageLogExport.ItemLinks.Add(this.btnPrintCombatLog);
            this.ribbonPageLogExport.ItemLinks.Add(this.btnExportClipboard, true);
            this.ribbonPageLogExport.MergeOrder = 3;
            this.ribbonPageLogExport.Name = "ribbonPageLogExport";
            this.ribbonPageLogExport.Text = "Export";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 144);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(863, 434);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // grpExport
            // 
            this.grpExport.ItemLinks.Add(this.btnExportToExcel);
            this.grpExport.ItemLinks.Add(this.btnExportToPDF);
            this.grpExport.Name = "grpExport";
            this.grpExport.Text = "Export";
            // 
            // dlgSaveLayout
            // 
            this.dlgSaveLayout.DefaultExt = "xml";
            this.dlgSaveLayout.Filter = "XML Files(*.xml)|*.xml|All files(*.*)|*.*";
            this.dlgSaveLayout.OverwritePrompt = false;
            this.dlgSaveLayout.Title = "Save Log Layout";
            // 
            // dlgOpenLayout
            // 
            this.dlgOpenLayout.DefaultExt = "xml";
            this.dlgOpenLayout.Filter = "XML Files(*.xml)|*.xml|All files(*.*)|*.*";
            this.dlgOpenLayout.Title = "Open Log layout";
            // 
            // btnLayoutSourceAbility
            // 
            this.btnLayoutSourceAbility.Caption = "Source/Ability";
            this.btnLayoutSourceAbility.Id = 28;
            this.btnLayoutSourceAbility.Name = "btnLayoutSourceAbility";
            this.btnLayoutSourceAbility.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutSourceAbility_ItemClick);
            // 
            // btnLayoutTargetAbility
            // 
            this.btnLayoutTargetAbility.Caption = "Target/Ability";
            this.btnLayoutTargetAbility.Id = 29;
            this.btnLayoutTargetAbility.Name = "btnLayoutTargetAbility";
            this.btnLayoutTargetAbility.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutTargetAbility_ItemClick);
            // 
            // DetailedLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 578);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DetailedLog";
            this.Ribbon = this.ribbon;
            this.Text = "Combat Log";
            this.Load += new System.EventHandler(this.DetailedLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
