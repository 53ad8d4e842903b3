// Stand-in for DevExpress's controls: the grid (DevExpress.XtraGrid) that the Detailed Log window shows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItem { public DevExpress.Utils.FormatInfo DisplayFormat { get; } = new DevExpress.Utils.FormatInfo(); }
}

namespace DevExpress.XtraGrid
{
    public class GridGroupSummaryItem
    {
        public string FieldName { get; set; }
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
    }

    /// <summary>Shows the rows of its MainView in a read-only virtual DataGridView, with the find box above it.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        private object dataSource;
        internal readonly DataGridView Table = new DataGridView();
        internal readonly TextBox FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };
        private readonly Font groupFont;

        public GridControl()
        {
            Table.Dock = DockStyle.Fill;
            Table.VirtualMode = true;
            Table.ReadOnly = true;
            Table.AllowUserToAddRows = false;
            Table.AllowUserToDeleteRows = false;
            Table.RowHeadersVisible = false;
            Table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Table.CellValueNeeded += (s, e) => e.Value = View.CellText(e.RowIndex, e.ColumnIndex);
            Table.CellFormatting += (s, e) => { Color c = View.Shown[e.RowIndex].Color; if (!c.IsEmpty) e.CellStyle.ForeColor = c; };
            Table.RowPostPaint += PaintGroupRow;
            groupFont = new Font(Table.Font, FontStyle.Bold);
            FindBox.TextChanged += (s, e) => View.FindText = FindBox.Text;
            Controls.Add(Table);
            Controls.Add(FindBox);
        }

        public BaseView MainView { get; set; }
        public object MenuManager { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        /// <summary>
        /// Only a DataTable is read from this (through GridView.Table), while DevExpress also binds
        /// lists, data views and other sources.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; View.RefreshRows(); }
        }

        internal GridView View
        {
            get { return (GridView)MainView; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void ShowRows()
        {
            if (Table.Columns.Count != View.Columns.Count)
            {
                Table.Columns.Clear();
                // Clicking a header does not sort and no group panel is shown, whereas DevExpress
                // by default sorts on a header click and shows a panel for dragging columns into
                // groups.
                foreach (GridColumn col in View.Columns)
                    Table.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = col.FieldName, SortMode = DataGridViewColumnSortMode.NotSortable });
            }
            Table.RowCount = View.Shown.Count;
            Table.Invalidate();
        }

        private void PaintGroupRow(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            GridView.ShownRow row = View.Shown[e.RowIndex];
            if (row.Handle >= 0)
                return;
            Rectangle bounds = new Rectangle(0, e.RowBounds.Top, Table.ClientSize.Width, e.RowBounds.Height - 1);
            e.Graphics.FillRectangle(SystemBrushes.Control, bounds);
            bounds.X += 4 + 16 * row.Level;
            TextRenderer.DrawText(e.Graphics, row.Text, groupFont, bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private int groupIndex = -1;
        internal GridView View;

        public string FieldName { get; set; }
        public RepositoryItem RealColumnEdit { get; set; }

        /// <summary>The column's place among the group columns; -1 when it does not group.</summary>
        public int GroupIndex
        {
            get { return groupIndex; }
            set { groupIndex = value; View.RefreshRows(); }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName]
        {
            get { return Find(c => c.FieldName == fieldName); }
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        internal GridView View;

        public void ClearSorting()
        {
            Clear();
            View.RefreshRows();
        }

        /// <summary>Sorts by the infos; the first groupCount columns also group, in that order.</summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount)
        {
            View.BeginSort();
            Clear();
            AddRange(infos);
            for (int i = 0; i < groupCount; i++)
                infos[i].Column.GroupIndex = i;
            View.EndSort();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public DataGridViewCellStyle Appearance { get; } = new DataGridViewCellStyle();
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class GridView : BaseView
    {
        /// <summary>A row shown: a data row (Handle 0, 1, 2 ...) or a group row (negative Handle, with its Text).</summary>
        internal class ShownRow
        {
            public int Handle;
            public int Level;
            public string Text;
            public DataRow Row;
            public Color Color;
        }

        private int sortLocks;
        private int groupRows;
        private string findText = "";
        private readonly Dictionary<string, HashSet<string>> excluded = new Dictionary<string, HashSet<string>>();
        internal List<ShownRow> Shown = new List<ShownRow>();
        private List<DataRow> dataRows = new List<DataRow>();

        public GridView()
        {
            SortInfo.View = this;
        }

        /// <summary>
        /// This is kept but not applied, since the DataGridView draws its own focus, unlike
        /// DevExpress, where this and EnableAppearanceFocusedCell change how focus is drawn.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public BehaviorOptions OptionsBehavior { get; } = new BehaviorOptions();
        public SelectionOptions OptionsSelection { get; } = new SelectionOptions();
        public List<GridGroupSummaryItem> GroupSummary { get; } = new List<GridGroupSummaryItem>();
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public event RowStyleEventHandler RowStyle;

        public class BehaviorOptions
        {
            /// <summary>
            /// These options are only stored and the stub grid is always read-only, unlike
            /// DevExpress, which allows editing, adding and deleting rows as they say.
            /// </summary>
            public Utils.DefaultBoolean AllowAddRows { get; set; }
            public Utils.DefaultBoolean AllowDeleteRows { get; set; }
            public bool Editable { get; set; }
        }

        public class SelectionOptions
        {
            public bool EnableAppearanceFocusedCell { get; set; }
        }

        private DataTable Table
        {
            get { return GridControl.DataSource as DataTable; }
        }

        internal string FindText
        {
            set { findText = value; RefreshRows(); }
        }

        public void PopulateColumns()
        {
            Columns.Clear();
            SortInfo.Clear();
            foreach (DataColumn dc in Table.Columns)
                Columns.Add(new GridColumn { View = this, FieldName = dc.ColumnName, RealColumnEdit = dc.DataType == typeof(DateTime) ? new RepositoryItemDateEdit() : null });
            RefreshRows();
        }

        /// <summary>Fits each column to its header and to its cells in the data rows that fit on the screen.</summary>
        public void BestFitColumns()
        {
            DataGridView grid = GridControl.Table;
            List<DataRow> rows = dataRows.Take(grid.Height / grid.RowTemplate.Height + 1).ToList();
            for (int c = 0; c < Columns.Count; c++)
                grid.Columns[c].Width = rows.Select(r => Text(r, Columns[c])).Concat(new[] { Columns[c].FieldName })
                    .Max(t => TextRenderer.MeasureText(t, grid.Font).Width) + 8;
        }

        public void BeginSort()
        {
            sortLocks++;
        }

        public void EndSort()
        {
            sortLocks--;
            RefreshRows();
        }

        private string Text(DataRow row, GridColumn col)
        {
            object value = row[col.FieldName];
            if (col.RealColumnEdit != null && value is DateTime)
                return ((DateTime)value).ToString(((RepositoryItemDateEdit)col.RealColumnEdit).DisplayFormat.FormatString);
            return Convert.ToString(value);
        }

        /// <summary>Recomputes the rows shown from the table, the filters, the find text, the sorting and the grouping.</summary>
        internal void RefreshRows()
        {
            if (sortLocks > 0)
                return;
            Shown = new List<ShownRow>();
            dataRows = new List<DataRow>();
            groupRows = 0;
            if (Columns.Count > 0)
            {
                IEnumerable<DataRow> rows = Table.Rows.Cast<DataRow>().Where(r =>
                    Columns.All(c => !excluded.ContainsKey(c.FieldName) || !excluded[c.FieldName].Contains(Text(r, c))) &&
                    (findText == "" || Columns.Any(c => Text(r, c).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0)));
                List<GridColumn> groups = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
                IEnumerable<GridColumnSortInfo> sorts = groups.Select(c => SortInfo.FirstOrDefault(s => s.Column == c) ?? new GridColumnSortInfo(c, ColumnSortOrder.Ascending))
                    .Concat(SortInfo.Where(s => !groups.Contains(s.Column)));
                IOrderedEnumerable<DataRow> sorted = rows.OrderBy(r => 0);
                foreach (GridColumnSortInfo s in sorts)
                {
                    string field = s.Column.FieldName;
                    sorted = s.SortOrder == ColumnSortOrder.Descending ? sorted.ThenByDescending(r => r[field]) : sorted.ThenBy(r => r[field]);
                }
                AddRows(sorted, groups, 0);
            }
            GridControl.ShowRows();
        }

        private void AddRows(IEnumerable<DataRow> rows, List<GridColumn> groups, int level)
        {
            if (level == groups.Count)
            {
                foreach (DataRow row in rows)
                {
                    RowStyleEventArgs e = new RowStyleEventArgs(dataRows.Count);
                    dataRows.Add(row);
                    // RowStyle is raised once per data row when the rows are recomputed, and only
                    // the ForeColor it sets is used; DevExpress raises it while rows are painted
                    // and applies the whole appearance, back color and font included.
                    RowStyle?.Invoke(this, e);
                    Shown.Add(new ShownRow { Handle = e.RowHandle, Level = level, Row = row, Color = e.Appearance.ForeColor });
                }
                return;
            }
            foreach (IGrouping<string, DataRow> group in rows.GroupBy(r => Text(r, groups[level])))
            {
                string text = groups[level].FieldName + ": " + group.Key;
                // A sum needs a numeric column: a text column shows no total.
                foreach (GridGroupSummaryItem item in GroupSummary.Where(i => Table.Columns[i.FieldName].DataType != typeof(string)))
                    text += " " + string.Format(item.DisplayFormat, group.Sum(r => Convert.ToDecimal(r[item.FieldName])));
                // Group rows are always expanded here, with no button to collapse them, while
                // DevExpress draws an expand button on each group row and starts groups collapsed
                // by default.
                Shown.Add(new ShownRow { Handle = -1 - groupRows++, Level = level, Text = text });
                AddRows(group, groups, level + 1);
            }
        }

        internal string CellText(int index, int column)
        {
            ShownRow row = Shown[index];
            return row.Row != null ? Text(row.Row, Columns[column]) : column == 0 ? row.Text : "";
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return Text(dataRows[rowHandle], column);
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            DataGridViewCell cell = GridControl.Table.CurrentCell;
            DataRow row = Shown.Count == 0 ? null : Shown[cell == null ? 0 : cell.RowIndex].Row;
            return row == null ? null : row[fieldName];
        }

        /// <summary>
        /// The find panel is a plain text box here that matches any cell containing the text
        /// regardless of case, while DevExpress's find panel also has Find and Clear buttons and
        /// highlights the matches.
        /// </summary>
        public void ShowFindPanel()
        {
            GridControl.FindBox.Visible = true;
            GridControl.FindBox.Focus();
        }

        /// <summary>Opens a list of the column's values; unticking a value hides its rows.</summary>
        public void ShowFilterPopup(GridColumn column)
        {
            // The values list opens as a separate tool window that stays open until closed, where
            // DevExpress drops its filter list down from the column header.
            if (!excluded.ContainsKey(column.FieldName))
                excluded[column.FieldName] = new HashSet<string>();
            HashSet<string> hidden = excluded[column.FieldName];
            CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (string value in Table.Rows.Cast<DataRow>().Select(r => Text(r, column)).Distinct().OrderBy(v => v))
                list.Items.Add(value, !hidden.Contains(value));
            list.ItemCheck += (s, e) =>
            {
                string value = (string)list.Items[e.Index];
                if (e.NewValue == CheckState.Checked)
                    hidden.Remove(value);
                else
                    hidden.Add(value);
                RefreshRows();
            };
            Form popup = new Form { Text = column.FieldName, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, Size = new Size(220, 300) };
            popup.Controls.Add(list);
            popup.Show(GridControl.FindForm());
        }

        /// <summary>
        /// The XML holds only each column's field, grouping, sorting and hidden values, in a format
        /// of this stub's own, while DevExpress saves the whole view layout, widths and visibility
        /// included, in its own serializer format.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("FieldName", c.FieldName),
                new XAttribute("GroupIndex", c.GroupIndex),
                new XAttribute("SortIndex", SortInfo.FindIndex(s => s.Column == c)),
                new XAttribute("SortOrder", SortInfo.Where(s => s.Column == c).Select(s => s.SortOrder).FirstOrDefault()),
                excluded.ContainsKey(c.FieldName) ? excluded[c.FieldName].Select(v => new XElement("Hidden", v)) : null))).Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            BeginSort();
            SortInfo.Clear();
            excluded.Clear();
            List<XElement> columns = XElement.Load(xmlFile).Elements("Column").ToList();
            foreach (XElement x in columns)
            {
                GridColumn col = Columns[(string)x.Attribute("FieldName")];
                col.GroupIndex = (int)x.Attribute("GroupIndex");
                excluded[col.FieldName] = new HashSet<string>(x.Elements("Hidden").Select(v => v.Value));
            }
            foreach (XElement x in columns.Where(x => (int)x.Attribute("SortIndex") >= 0).OrderBy(x => (int)x.Attribute("SortIndex")))
                SortInfo.Add(new GridColumnSortInfo(Columns[(string)x.Attribute("FieldName")], (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)x.Attribute("SortOrder"))));
            EndSort();
        }

        /// <summary>The rows shown: a group row as its text, a data row as its cells' texts.</summary>
        private IEnumerable<object[]> ExportRows()
        {
            return Shown.Select(s => s.Row == null ? new object[] { s.Text } : Columns.Select(c => Text(s.Row, c)).ToArray());
        }

        private string[] Header
        {
            get { return Columns.Select(c => c.FieldName).ToArray(); }
        }

        public void ExportToXls(string filePath)
        {
            Export.WriteSheet(filePath, false, Header, ExportRows());
        }

        public void ExportToXlsx(string filePath)
        {
            Export.WriteSheet(filePath, true, Header, ExportRows());
        }

        public void ExportToPdf(string filePath)
        {
            Export.WritePdf(filePath, Header, ExportRows());
        }

        /// <summary>Previews the rows shown as lines of text, one cell width per column.</summary>
        public void ShowPrintPreview()
        {
            // This uses the standard Windows Forms preview dialog instead of the DevExpress print
            // preview.
            List<object[]> rows = new object[][] { Header }.Concat(ExportRows()).ToList();
            int next = 0;
            Export.ShowPrintPreview((s, e) =>
            {
                float width = e.MarginBounds.Width / (float)Header.Length, y = e.MarginBounds.Top;
                using (Font font = new Font(FontFamily.GenericSansSerif, 6))
                {
                    for (; next < rows.Count && y < e.MarginBounds.Bottom - font.Height; next++, y += font.Height)
                        for (int c = 0; c < rows[next].Length; c++)
                            e.Graphics.DrawString(Convert.ToString(rows[next][c]), font, Brushes.Black, e.MarginBounds.Left + c * width, y);
                }
                e.HasMorePages = next < rows.Count;
                if (!e.HasMorePages)
                    next = 0;
            });
        }
    }
}
