// Stand-in for DevExpress's controls: the ribbon, bar items and menus (DevExpress.XtraBars), shown as tool strips and menus.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, DropDown }

    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItem
    {
        public virtual string Caption { get; set; }
        public string Description { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public BarItemPaintStyle PaintStyle { get; set; }
        public SuperToolTip SuperTip { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>A new strip item that shows this item, in a tool strip or (inMenu) in a drop-down menu.</summary>
        internal virtual ToolStripItem CreateStripItem(bool inMenu)
        {
            // The strip item shows only Caption: ImageIndex, LargeImageIndex, Description,
            // PaintStyle and SuperTip are not used in this stub, whereas DevExpress bar items draw
            // their images and tooltips.
            ToolStripItem t = inMenu ? new ToolStripMenuItem(Caption) : (ToolStripItem)new ToolStripButton(Caption);
            t.Click += (s, e) => PerformClick();
            return t;
        }

        internal static void Fill(ToolStripItemCollection items, IEnumerable<BarItemLink> links, bool inMenu)
        {
            foreach (BarItemLink l in links)
            {
                if (l.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(l.Item.CreateStripItem(inMenu));
            }
        }

        /// <summary>Gives the strip item a drop-down menu that shows the links as they are each time it opens.</summary>
        internal static ToolStripItem WithMenu(ToolStripDropDownItem t, Func<IEnumerable<BarItemLink>> links)
        {
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                Fill(t.DropDownItems, links(), true);
            };
            return t;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }

        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            if (ButtonStyle != BarButtonStyle.DropDown || DropDownControl == null) return base.CreateStripItem(inMenu);
            ToolStripDropDownItem t;
            if (inMenu) t = new ToolStripMenuItem(Caption);
            else if (ActAsDropDown) t = new ToolStripDropDownButton(Caption);
            else
            {
                var split = new ToolStripSplitButton(Caption);
                split.ButtonClick += (s, e) => PerformClick();
                t = split;
            }
            return WithMenu(t, () => DropDownControl.ItemLinks);
        }
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string MenuCaption { get; set; }
        public bool ShowMenuCaption { get; set; }

        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? new ToolStripMenuItem(Caption) : (ToolStripDropDownItem)new ToolStripDropDownButton(Caption);
            return WithMenu(t, () => LinksPersistInfo.Concat<BarItemLink>(ItemLinks));
        }
    }

    /// <summary>A text; the one status label it shows follows Caption.</summary>
    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// This stub makes one label per item and hands it to every link, and a tool strip item
        /// sits in one strip at a time, so the text shows in one place only; in DevExpress each
        /// link of an item shows it.
        /// </summary>
        private readonly ToolStripStatusLabel label = new ToolStripStatusLabel { Spring = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public override string Caption
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            return label;
        }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();

        public event GalleryItemClickEventHandler GalleryItemClick;

        /// <summary>Raises GalleryItemClick for the item as a click on it does.</summary>
        public void PerformGalleryItemClick(GalleryItem item)
        {
            GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
        }

        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? new ToolStripMenuItem(Caption) : (ToolStripDropDownItem)new ToolStripDropDownButton(Caption);
            // The gallery becomes a plain drop-down menu of captions, built once when the strip
            // item is made, and the image indexes are ignored; DevExpress shows gallery items as
            // images.
            foreach (GalleryItem i in Gallery.Groups.SelectMany(g => g.Items))
            {
                string text = string.IsNullOrEmpty(i.Description) ? i.Caption : i.Caption + " (" + i.Description + ")";
                t.DropDownItems.Add(new ToolStripMenuItem(text, null, (s, e) => PerformGalleryItemClick(i)) { ToolTipText = i.Hint });
            }
            return t;
        }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class LinkPersistInfo : BarItemLink
    {
        public LinkPersistInfo(BarItem item) : base(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) : base(item, beginGroup) { }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        /// <summary>
        /// This stub ignores keyTip, dropDownKeyTip and showEditor; in DevExpress the key tips give
        /// keyboard access to the link through the ribbon.
        /// </summary>
        public BarItemLink Add(BarItem item, bool beginGroup = false, string keyTip = "", string dropDownKeyTip = "", bool showEditor = false)
        {
            var link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container.Add(this); }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// In this stub Ribbon and StatusBar are plain properties: setting them does not merge the
    /// ribbon into the title bar as DevExpress's RibbonForm does, so both appear only because they
    /// are added to Controls.
    /// </summary>
    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    /// <summary>A strip of page tabs over a tool strip with the selected page's groups' items.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip tabs = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly ToolStrip bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private RibbonPage selectedPage;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(bar);
            Controls.Add(tabs);
        }

        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public ImageCollection Images { get; set; }
        public ImageCollection LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public RibbonPage SelectedPage
        {
            get { return selectedPage ?? Pages.FirstOrDefault(); }
            set
            {
                selectedPage = value;
                ShowPage();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            tabs.Items.Clear();
            foreach (RibbonPage page in Pages)
            {
                RibbonPage p = page;
                tabs.Items.Add(new ToolStripButton(p.Text, null, (s, e) => SelectedPage = p) { Tag = p });
            }
            ShowPage();
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, tabs.Height + bar.Height, specified);
        }

        private void ShowPage()
        {
            foreach (ToolStripButton b in tabs.Items) b.Checked = b.Tag == SelectedPage;
            bar.Items.Clear();
            if (SelectedPage != null)
            {
                foreach (RibbonPageGroup g in SelectedPage.Groups)
                {
                    if (bar.Items.Count > 0) bar.Items.Add(new ToolStripSeparator());
                    BarItem.Fill(bar.Items, g.ItemLinks, false);
                }
            }
            Height = tabs.Height + bar.Height;
        }
    }

    public class RibbonPage
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Text { get; set; }
        public string Name { get; set; }
        public int MergeOrder { get; set; }
    }

    public class RibbonPageGroup
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Text { get; set; }
        public string Name { get; set; }
        public int MergeOrder { get; set; }
    }

    /// <summary>A status strip at the bottom of the form showing the items linked to it.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Items.Clear();
            BarItem.Fill(Items, ItemLinks, false);
        }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int HoverImageIndex { get; set; } = -1;
        public object Tag { get; set; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public class RibbonGallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public bool AllowHoverImages { get; set; }
        public int ColumnCount { get; set; }
        public bool ShowItemText { get; set; }
        public ImageCollection Images { get; set; }
        public ImageCollection HoverImages { get; set; }
    }
}
