/*
 * Scans the loaded log entries and turns start and end marker effects into a list of fight time
 * ranges, each captioned with the distinct names seen before it. The list is bound to a tree list,
 * with a combined entry spanning every fight placed first. Double-clicking a row passes its start
 * and end to FunctionMgr.SelectFight, which receives an open span for the combined row. lstRange
 * is the state shared between Init and the binding. Init has to run after a log file is current,
 * and Disable clears what it showed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using SCLR.Client.Classes;
using SCLR.Core;
using SCLR.Reader.Domain;

namespace SCLR.Client.Controls
{
    /// <summary>
    /// Init fills the list, and Disable empties it. Enable only turns the control back on and does
    /// not refill the list; a later Init rebinds it.
    /// </summary>
    public class FightSelector : XtraUserControl
    {
        /// <summary>
        /// Null while Init finds no log file loaded.
        /// </summary>
        private List<RangeSelectorStruct> lstRange;

        private System.ComponentModel.IContainer components;
        private PanelControl panelControl1;
        /// <summary>
        /// Init binds this to lstRange. Each node is one RangeSelectorStruct, and the double-click
        /// handler reads it back by field name.
        /// </summary>
        private TreeList lstFights;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        /// <summary>
        /// Columns 4 and 5 stay hidden. They bind the raw Start and End fields read on
        /// double-click.
        /// </summary>
        private TreeListColumn treeListColumn3;
        private TreeListColumn treeListColumn4;
        private TreeListColumn treeListColumn5;

        public FightSelector()
        {
            InitializeComponent();
        }

        public void Disable()
        {
            // Exceptions are swallowed without logging. If ClearNodes throws, the control also
            // stays enabled.
            try
            {
                // Clears the list before disabling, so no stale fights remain shown.
                this.lstFights.ClearNodes();

                this.Enabled = false;
            }
            catch { }
        }

        public void Enable()
        {
            try
            {
                this.Enabled = true;
            }
            catch { }
        }

        public void Init()
        {
            // _WIP holds the range opened by the latest start marker that is still waiting for its
            // end. _Involved gathers distinct names seen since the last kept range, including
            // names seen between an end and the next start.
            RangeSelectorStruct _WIP = null;
            List<string> _Involved = new List<string>();

            try
            {
                // With a current log file, lstRange is rebuilt from a new list on each call, so
                // calling Init again does not duplicate ranges.
                if (!String.IsNullOrEmpty(LogFileMgr.Instance.CurrentLogFile))
                {
                    this.lstRange = new List<RangeSelectorStruct>();

                    // An empty entry list disables the control and leaves lstRange empty, so
                    // nothing is bound below.
                    if (LogFileMgr.Instance.LogEntries.Count > 0)
                    {
                        // Example: the entries are a start at 10:00, then A acting on B, then an
                        // end at 10:05, and a player name is known that is neither A nor B. One
                        // range from 10:00 to 10:05 captioned "A, B" is added. Without a player
                        // name, the caption is "B, A".
                        foreach (LogEntry _LogEntry in LogFileMgr.Instance.LogEntries)
                        {
                            long _EffectNumber = _LogEntry.Effect.Number;

                            // This effect number marks a fight start. A second start before an end
                            // replaces the open range, and names collected before it carry into
                            // that fight.
                            if (_EffectNumber == 836045448945489)
                            {
                                _WIP = new RangeSelectorStruct();

                                _WIP.Start = _LogEntry.Timestamp;
                            }
                            else if (_EffectNumber == 836045448945490)
                            {
                                // An end marker with no open range is ignored.
                                if (_WIP != null)
                                {
                                    _WIP.End = _LogEntry.Timestamp;

                                    // With no collected names, the caption is left as the new
                                    // struct holds it.
                                    if (_Involved.Count > 0)
                                    {
                                        foreach (string _Entry in _Involved)
                                        {
                                            _WIP.Caption += _Entry + ", ";
                                        }

                                        // Drops the trailing ", " left by the loop, e.g. "A, B, "
                                        // becomes "A, B".
                                        _WIP.Caption = _WIP.Caption.Substring(0, _WIP.Caption.Length - 2);
                                    }

                                    // A range is kept only when its start was set. The name list
                                    // and the open range reset only when a range is kept.
                                    if (_WIP.Start > DateTime.MinValue)
                                    {

                                        this.lstRange.Add(_WIP);

                                        _Involved = new List<string>();
                                        _WIP = null;
                                    }
                                }
                            }
                            else if (_LogEntry.Source.DisplayName != _LogEntry.Target.DisplayName)
                            {
                                // Entries where source and target share a name are skipped. Names
                                // are also skipped when they are empty or one character after
                                // trimming, contain "[", or are already listed. The player's own
                                // name is left out only when it is known.
                                if (!String.IsNullOrEmpty(LogFileMgr.Instance.PlayerName))
                                {
                                    if (_LogEntry.Source.DisplayName != LogFileMgr.Instance.PlayerName && _LogEntry.Source.DisplayName.Trim().Length > 1 && !_LogEntry.Source.DisplayName.Contains("[") && !_Involved.Contains(_LogEntry.Source.DisplayName))
                                    {
                                        _Involved.Add(_LogEntry.Source.DisplayName);
                                    }

                                    if (_LogEntry.Target.DisplayName != LogFileMgr.Instance.PlayerName && _LogEntry.Target.DisplayName.Trim().Length > 1 && !_LogEntry.Target.DisplayName.Contains("[") && !_Involved.Contains(_LogEntry.Target.DisplayName))
                                    {
                                        _Involved.Add(_LogEntry.Target.DisplayName);
                                    }
                                }
                                else
                                {
                                    // Without a player name, the target is added before the
                                    // source, which changes the caption order.
                                    if (_LogEntry.Target.DisplayName.Trim().Length > 1 && !_LogEntry.Target.DisplayName.Contains("[") && !_Involved.Contains(_LogEntry.Target.DisplayName))
                                    {
                                        _Involved.Add(_LogEntry.Target.DisplayName);
                                    }

                                    if (_LogEntry.Source.DisplayName.Trim().Length > 1 && !_LogEntry.Source.DisplayName.Contains("[") && !_Involved.Contains(_LogEntry.Source.DisplayName))
                                    {
                                        _Involved.Add(_LogEntry.Source.DisplayName);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        this.Disable();
                    }
                }
                else
                {
                    this.lstRange = null;
                    this.Disable();
                }

                // lstRange is null when no log file is loaded, so nothing is bound.
                if (this.lstRange != null && this.lstRange.Count > 0)
                {
                    // The combined entry runs from the first fight's start to the last fight's
                    // end. It goes in at index 0, so the node focused below is this entry.
                    RangeSelectorStruct _Selector = new RangeSelectorStruct();

                    // Ranges are appended in entry order, so index 0 holds the first kept start
                    // and the last index holds the last kept end.
                    _Selector.Start = this.lstRange[0].Start;
                    _Selector.End = this.lstRange[this.lstRange.Count -1].End;
                    _Selector.Caption = "ALL FIGHTS";

                    this.lstRange.Insert(0, _Selector);

                    this.lstFights.DataSource = this.lstRange;
                    // Focus only highlights the combined row. SelectFight runs only on
                    // double-click.
                    this.lstFights.SetFocusedNode(this.lstFights.Nodes[0]);
                    this.lstFights.BestFitColumns();
                }
            }
            catch (Exception _Exception)
            {
                // The error is logged and not rethrown. A failure mid-scan leaves lstRange partly
                // built and not bound.
                FunctionMgr.Instance.LogException(_Exception);
            }
        }

        private void lstFights_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The handler reads the first selected node's bound fields by the FieldName values
                // set in InitializeComponent.
                if (this.lstFights.Selection != null)
                {
                    DateTime _Start = DateTime.MinValue;
                    // These defaults pass to SelectFight unchanged for the combined row.
                    DateTime _End = DateTime.MaxValue;

                    string _Caption = "";
                    try
                    {
                        _Caption = this.lstFights.Selection[0].GetValue("Caption").ToString().ToLower();
                    }
                    catch
                    {
                        // The fallback caption never equals "all fights", so the node's own Start
                        // and End are used.
                        _Caption = "error - missing enemy name";
                    }

                    // This must match "ALL FIGHTS" set in Init, lowercased. The combined entry
                    // keeps MinValue and MaxValue, which leave the span open.
                    if (_Caption != "all fights")
                    {
                        // The casts expect Start and End bound as DateTime. A failure is caught
                        // below and logged, and SelectFight is then not called.
                        _Start = (DateTime)this.lstFights.Selection[0].GetValue("Start");
                        _End = (DateTime)this.lstFights.Selection[0].GetValue("End");
                    }

                    // The control keeps no record of which range was chosen; the span is handed on
                    // as is.
                    FunctionMgr.Instance.SelectFight(_Start, _End);
                }
            }
            catch (Exception _Exception)
            {
                FunctionMgr.Instance.LogException(_Exception);
            }
        }

        /// <summary>
        /// Owned components are released only on an explicit Dispose, with disposing true, before
        /// the base control cleans itself up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and SuspendLayout calls pair with EndInit and ResumeLayout at the end, so
        /// the settings apply as one batch. Each column's FieldName must match a property name on
        /// RangeSelectorStruct. Renaming one breaks the binding and the double-click lookups. The
        /// "T" format shows the displayed start and end as a long time.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.lstFights = new TreeList();
            this.treeListColumn1 = new TreeListColumn();
            this.treeListColumn2 = new TreeListColumn();
            this.treeListColumn3 = new TreeListColumn();
            this.treeListColumn4 = new TreeListColumn();
            this.treeListColumn5 = new TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFights)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl1.Controls.Add(this.lstFights);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(275, 663);
            this.panelControl1.TabIndex = 0;
            // 
            // lstFights
            // 
            this.lstFights.Columns.AddRange(new TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5});
            this.lstFights.Dock = DockStyle.Fill;
            this.lstFights.Location = new Point(2, 2);
            this.lstFights.Name = "lstFights";
            this.lstFights.OptionsBehavior.Editable = false;
            this.lstFights.OptionsFilter.AllowColumnMRUFilterList = false;
            this.lstFights.OptionsFilter.AllowFilterEditor = false;
            this.lstFights.OptionsFilter.AllowMRUFilterList = false;
            this.lstFights.OptionsLayout.AddNewColumns = false;
            this.lstFights.OptionsMenu.EnableColumnMenu = false;
            this.lstFights.OptionsMenu.EnableFooterMenu = false;
            this.lstFights.OptionsMenu.ShowAutoFilterRowItem = false;
            this.lstFights.OptionsPrint.PrintPageHeader = false;
            this.lstFights.OptionsPrint.PrintReportFooter = false;
            this.lstFights.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstFights.Size = new Size(271, 659);
            this.lstFights.TabIndex = 0;
            this.lstFights.DoubleClick += new EventHandler(this.lstFights_DoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Start Time";
            this.treeListColumn1.FieldName = "DisplayStart";
            this.treeListColumn1.Format.FormatString = "T";
            this.treeListColumn1.MinWidth = 52;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "End Time";
            this.treeListColumn2.FieldName = "DisplayEnd";
            this.treeListColumn2.Format.FormatString = "T";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.OptionsColumn.AllowMove = false;
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Remarks";
            this.treeListColumn3.FieldName = "Caption";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowEdit = false;
            this.treeListColumn3.OptionsColumn.AllowMove = false;
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.OptionsColumn.ReadOnly = true;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Start";
            this.treeListColumn4.FieldName = "Start";
            this.treeListColumn4.Name = "treeListColumn4";
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "End";
            this.treeListColumn5.FieldName = "End";
            this.treeListColumn5.Name = "treeListColumn5";
            // 
            // FightSelector
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "FightSelector";
            this.Size = new Size(275, 663);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstFights)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
