// Stand-in for DevExpress's tree list (DevExpress.XtraTreeList): a flat list of the DataSource's items in a ListView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        private readonly ListView view = new ListView();
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();
        private object dataSource;

        public TreeList()
        {
            Columns = new TreeListColumnCollection();
            view.View = View.Details;
            view.FullRowSelect = true;
            view.HideSelection = false;
            view.MultiSelect = false;
            view.Dock = DockStyle.Fill;
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(view);
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptions OptionsBehavior { get; } = new TreeListOptions();
        public TreeListOptions OptionsFilter { get; } = new TreeListOptions();
        public TreeListOptions OptionsLayout { get; } = new TreeListOptions();
        public TreeListOptions OptionsMenu { get; } = new TreeListOptions();
        public TreeListOptions OptionsPrint { get; } = new TreeListOptions();
        public TreeListOptions OptionsSelection { get; } = new TreeListOptions();

        public IList<TreeListNode> Nodes
        {
            get { return nodes; }
        }

        /// <summary>The selected nodes.</summary>
        public IList<TreeListNode> Selection
        {
            get { return view.SelectedIndices.Cast<int>().Select(i => nodes[i]).ToList(); }
        }

        /// <summary>A list of objects; one row each, the shown columns read from their properties.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                ClearView();
                List<TreeListColumn> shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                foreach (TreeListColumn column in shown)
                {
                    view.Columns.Add(column.Caption, Math.Max(column.MinWidth, 60));
                }
                foreach (object item in (IEnumerable)value ?? new object[0])
                {
                    TreeListNode node = new TreeListNode(item);
                    nodes.Add(node);
                    view.Items.Add(new ListViewItem(shown.Select(c => node.GetDisplayText(c)).ToArray()));
                }
            }
        }

        public void SetFocusedNode(TreeListNode node)
        {
            ListViewItem item = view.Items[nodes.IndexOf(node)];
            item.Selected = true;
            item.Focused = true;
        }

        public void ClearNodes()
        {
            dataSource = null;
            ClearView();
        }

        public void BestFitColumns()
        {
            view.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            foreach (ColumnHeader column in view.Columns)
            {
                column.Width = Math.Max(column.Width, TextRenderer.MeasureText(column.Text, view.Font).Width + 12);
            }
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Both BeginInit and EndInit do nothing in this stub. In DevExpress, the tree list holds
        /// back layout and data updates between BeginInit and EndInit.
        /// </summary>
        public void EndInit()
        {
        }

        private void ClearView()
        {
            nodes.Clear();
            view.Items.Clear();
            view.Columns.Clear();
        }
    }

    public class TreeListNode
    {
        private readonly object item;

        public TreeListNode(object item)
        {
            this.item = item;
        }

        /// <summary>Reads any property of the node's item, shown or not.</summary>
        public object GetValue(string fieldName)
        {
            return item.GetType().GetProperty(fieldName).GetValue(item, null);
        }

        /// <summary>
        /// This stub applies FormatString whenever it is not empty, whatever FormatType is.
        /// DevExpress uses the format string only when FormatType is not None.
        /// </summary>
        internal string GetDisplayText(TreeListColumn column)
        {
            object value = GetValue(column.FieldName);
            return String.IsNullOrEmpty(column.Format.FormatString)
                ? Convert.ToString(value)
                : String.Format("{0:" + column.Format.FormatString + "}", value);
        }
    }

    /// <summary>Designer settings of the tree list; none changes its behaviour.</summary>
    public class TreeListOptions
    {
        public bool Editable { get; set; }
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public bool AddNewColumns { get; set; }
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool ShowAutoFilterRowItem { get; set; }
        public bool PrintPageHeader { get; set; }
        public bool PrintReportFooter { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowMoveToCustomizationForm { get; set; }
        public bool ReadOnly { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public TreeListOptions OptionsColumn { get; } = new TreeListOptions();
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
    }
}
