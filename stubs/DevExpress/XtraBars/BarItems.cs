// Stand-in for the DevExpress WinForms controls, written from this program's calls.
// Bar items and their links. Each item keeps the ToolStrip items ("views") built for its links,
// so that a later change of Caption, Enabled, Visibility, Glyph or Checked shows at once.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    internal interface ILinksOwner
    {
        void LinksChanged();
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        private readonly ILinksOwner owner;
        internal BarItemLinkCollection(ILinksOwner owner) { this.owner = owner; }

        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            Add(link);
            return link;
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            owner.LinksChanged();
        }
    }

    /// <summary>Designer form of a link: the item and whether a separator comes before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    /// <summary>Every LinkPersistInfo added becomes a link of the owner's ItemLinks.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly ILinksOwner owner;
        internal LinksInfo(ILinksOwner owner) { this.owner = owner; }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo i in infos) Add(i);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            BarItemLinkCollection links = owner is Bar ? ((Bar)owner).ItemLinks
                : owner is BarSubItem ? ((BarSubItem)owner).ItemLinks : ((PopupMenu)owner).ItemLinks;
            links.Add(item.Item).BeginGroup = item.BeginGroup;
        }
    }

    public class BarItemAppearances
    {
        public BarItemAppearances() { Normal = new AppearanceObject(); }
        public AppearanceObject Normal { get; private set; }
    }

    public abstract class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private Image glyph;
        private SuperToolTip superTip;
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private readonly List<ToolStripItem> separators = new List<ToolStripItem>();

        protected BarItem() { ItemAppearance = new BarItemAppearances(); }

        public BarManager Manager { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// LargeGlyph is only stored and no view built here shows it, whereas DevExpress draws it
        /// when large images are used.
        /// </summary>
        public Image LargeGlyph { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        /// <summary>
        /// ItemAppearance.Normal is kept but never applied to any view in this stub, whereas
        /// DevExpress paints the item with it.
        /// </summary>
        public BarItemAppearances ItemAppearance { get; private set; }

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; foreach (ToolStripItem v in views) v.Text = caption; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (ToolStripItem v in views) v.Enabled = value; }
        }

        /// <summary>Never and OnlyInCustomizing hide every link of the item.</summary>
        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                foreach (ToolStripItem v in views) v.Available = IsShown;
                foreach (ToolStripItem v in separators) v.Available = IsShown;
            }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; foreach (ToolStripItem v in views) SetImage(v); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; foreach (ToolStripItem v in views) v.ToolTipText = TipText(); }
        }

        internal bool IsShown { get { return visibility == BarItemVisibility.Always; } }

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Adds the view of this link (with a separator before it when the link begins a group).</summary>
        internal void AddViews(ToolStripItemCollection target, BarItemLink link, BarItemKind kind, int depth)
        {
            if (depth > 20) return;
            if (link.BeginGroup && target.Count > 0)
            {
                ToolStripSeparator sep = new ToolStripSeparator();
                sep.Tag = this;
                sep.Available = IsShown;
                separators.Add(sep);
                target.Add(sep);
            }
            ToolStripItem v = CreateView(link, kind, depth);
            v.Tag = this;
            v.Text = caption;
            v.Enabled = enabled;
            v.Available = IsShown;
            v.ToolTipText = TipText();
            if (Alignment == BarItemLinkAlignment.Right) v.Alignment = ToolStripItemAlignment.Right;
            SetImage(v);
            if (!(v is ToolStripControlHost))
            {
                // On a toolbar an item with a glyph shows the glyph alone, unless its paint style asks for the caption.
                if (kind == BarItemKind.ToolBar && glyph != null && PaintStyle != BarItemPaintStyle.CaptionGlyph && PaintStyle != BarItemPaintStyle.Caption)
                    v.DisplayStyle = ToolStripItemDisplayStyle.Image;
                else if (kind == BarItemKind.ToolBar && PaintStyle == BarItemPaintStyle.Caption)
                    v.DisplayStyle = ToolStripItemDisplayStyle.Text;
                else
                    v.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            views.Add(v);
            target.Add(v);
        }

        internal void RemoveView(ToolStripItem v)
        {
            views.Remove(v);
            separators.Remove(v);
        }

        protected IEnumerable<ToolStripItem> Views { get { return views; } }

        internal abstract ToolStripItem CreateView(BarItemLink link, BarItemKind kind, int depth);

        /// <summary>Adds the views of a link list under a drop-down item.</summary>
        internal static void AddChildViews(ToolStripDropDownItem parent, BarItemLinkCollection links, int depth)
        {
            foreach (BarItemLink l in links) l.Item.AddViews(parent.DropDownItems, l, BarItemKind.Menu, depth + 1);
        }

        private void SetImage(ToolStripItem v)
        {
            if (v is ToolStripControlHost || v is ToolStripSeparator) return;
            v.Image = glyph;
        }

        private string TipText()
        {
            if (superTip == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (object o in superTip.Items)
            {
                string t = o is ToolTipTitleItem ? ((ToolTipTitleItem)o).Text : o is ToolTipItem ? ((ToolTipItem)o).Text : null;
                if (string.IsNullOrEmpty(t)) continue;
                if (sb.Length > 0) sb.AppendLine();
                sb.Append(t);
            }
            return sb.ToString();
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }

        public BarButtonItem(BarManager manager, string caption)
        {
            Manager = manager;
            Caption = caption;
            if (manager != null) manager.Items.Add(this);
        }

        /// <summary>
        /// ButtonStyle is only stored here. Check gives no toggle state and DropDown adds no arrow.
        /// A drop-down view comes only from a non-null DropDownControl, whereas in DevExpress the
        /// button style shapes the button.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        private PopupMenu dropDownControl;

        /// <summary>A menu shown as this button's drop-down.</summary>
        public PopupMenu DropDownControl
        {
            get { return dropDownControl; }
            set { dropDownControl = value; if (Manager != null) Manager.LinksChanged(); }
        }

        internal override ToolStripItem CreateView(BarItemLink link, BarItemKind kind, int depth)
        {
            ToolStripItem v;
            if (kind == BarItemKind.MenuBar || kind == BarItemKind.Menu)
                v = new ToolStripMenuItem();
            else if (DropDownControl != null)
                v = new ToolStripDropDownButton();
            else if (kind == BarItemKind.StatusBar)
                v = new ToolStripStatusLabel();
            else
                v = new ToolStripButton();
            ToolStripDropDownItem dd = v as ToolStripDropDownItem;
            if (DropDownControl != null && dd != null)
            {
                AddChildViews(dd, DropDownControl.ItemLinks, depth);
            }
            // An item acting as a drop-down opens its menu instead of raising ItemClick.
            if (DropDownControl == null || !ActAsDropDown)
                v.Click += delegate { OnClick(link); };
            return v;
        }
    }

    public class BarSubItem : BarItem, ILinksOwner
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(this);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        /// <summary>Raised before the sub menu opens.</summary>
        public event EventHandler Popup;

        internal override ToolStripItem CreateView(BarItemLink link, BarItemKind kind, int depth)
        {
            ToolStripDropDownItem v;
            if (kind == BarItemKind.MenuBar || kind == BarItemKind.Menu) v = new ToolStripMenuItem();
            else v = new ToolStripDropDownButton();
            AddChildViews(v, ItemLinks, depth);
            v.DropDownOpening += delegate { if (Popup != null) Popup(this, EventArgs.Empty); };
            return v;
        }

        void ILinksOwner.LinksChanged()
        {
            if (Manager != null) Manager.LinksChanged();
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        /// <summary>Raised when Checked changes, by a click or by code.</summary>
        public event ItemClickEventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                foreach (ToolStripItem v in Views)
                {
                    if (v is ToolStripMenuItem) ((ToolStripMenuItem)v).Checked = value;
                    else if (v is ToolStripButton) ((ToolStripButton)v).Checked = value;
                }
                if (CheckedChanged != null) CheckedChanged(this, new ItemClickEventArgs(this, null));
            }
        }

        internal override ToolStripItem CreateView(BarItemLink link, BarItemKind kind, int depth)
        {
            ToolStripItem v;
            if (kind == BarItemKind.MenuBar || kind == BarItemKind.Menu)
                v = new ToolStripMenuItem { Checked = isChecked };
            else
                v = new ToolStripButton { Checked = isChecked };
            v.Click += delegate
            {
                if (!Enabled) return;
                Checked = !Checked;
                OnClick(link);
            };
            return v;
        }
    }

    public class BarStaticItem : BarItem
    {
        private StringAlignment textAlignment = StringAlignment.Center;

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                foreach (ToolStripItem v in Views) v.TextAlign = Align();
            }
        }

        private ContentAlignment Align()
        {
            return textAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft
                : textAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
        }

        internal override ToolStripItem CreateView(BarItemLink link, BarItemKind kind, int depth)
        {
            ToolStripItem v;
            if (kind == BarItemKind.StatusBar) v = new ToolStripStatusLabel();
            else if (kind == BarItemKind.ToolBar) v = new ToolStripLabel();
            else v = new ToolStripMenuItem();
            v.TextAlign = Align();
            v.Click += delegate { OnClick(link); };
            return v;
        }
    }

    /// <summary>An editor on a bar: a drop-down list for a combo box repository item, else a text box.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private int width = 100;
        private bool updating;

        public RepositoryItem Edit { get; set; }

        public int Width
        {
            get { return width; }
            set { width = value; foreach (ToolStripItem v in Views) v.Width = value; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                updating = true;
                try
                {
                    foreach (ToolStripItem v in Views)
                    {
                        ToolStripComboBox cb = v as ToolStripComboBox;
                        if (cb != null && value != null && cb.Items.Contains(value)) cb.SelectedItem = value;
                        else v.Text = value == null ? "" : value.ToString();
                    }
                }
                finally { updating = false; }
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        internal override ToolStripItem CreateView(BarItemLink link, BarItemKind kind, int depth)
        {
            ToolStripItem v;
            RepositoryItemComboBox combo = Edit as RepositoryItemComboBox;
            if (combo != null)
            {
                ToolStripComboBox cb = new ToolStripComboBox();
                foreach (object o in combo.Items) cb.Items.Add(o);
                if (combo.TextEditStyle == TextEditStyles.DisableTextEditor) cb.DropDownStyle = ComboBoxStyle.DropDownList;
                cb.SelectedIndexChanged += delegate { if (!updating) EditValue = cb.SelectedItem; };
                if (editValue != null && cb.Items.Contains(editValue)) cb.SelectedItem = editValue;
                v = cb;
            }
            else
            {
                ToolStripTextBox tb = new ToolStripTextBox();
                tb.TextChanged += delegate { if (!updating) EditValue = tb.Text; };
                v = tb;
            }
            v.AutoSize = false;
            v.Width = width;
            return v;
        }
    }

    /// <summary>A context menu built from its links (a ContextMenuStrip).</summary>
    public class PopupMenu : Component, ISupportInitialize, ILinksOwner
    {
        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(this);
        }

        public PopupMenu(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            foreach (BarItemLink l in ItemLinks) l.Item.AddViews(cms.Items, l, BarItemKind.Menu, 1);
            cms.Closed += delegate { BarManager.ClearViews(cms.Items); };
            cms.Show(screenPoint);
        }

        void ILinksOwner.LinksChanged()
        {
            if (Manager != null) Manager.LinksChanged();
        }
    }
}
