// Stand-in for the DevExpress WinForms controls, written from this program's calls.
// NavBarControl: a side panel drawing its groups one under another (a header each, which opens and
// closes the group) with the group's item links below it; clicking a link raises the item's LinkClicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }
    public enum NavBarImage { Default, Large, Small }
    [Flags]
    public enum NavBarDragDrop { Default = 0, None = 1, AllowDrag = 2, AllowDrop = 4, AllowOuterDrop = 8 }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
    }

    public class NavBarItem : Component
    {
        private string caption = "";
        private Image smallImage;
        internal NavBarControl Owner;

        public string Name { get; set; }
        /// <summary>
        /// Never drawn in this stub; only SmallImage appears beside a link's caption.
        /// </summary>
        public Image LargeImage { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; if (Owner != null) Owner.Relayout(); }
        }

        public Image SmallImage
        {
            get { return smallImage; }
            set { smallImage = value; if (Owner != null) Owner.Relayout(); }
        }

        public event NavBarLinkEventHandler LinkClicked;

        internal void OnLinkClicked(NavBarItemLink link)
        {
            if (LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        private readonly NavBarGroup group;
        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }

        public void AddRange(NavBarItemLink[] links)
        {
            foreach (NavBarItemLink l in links) Add(l);
        }

        protected override void InsertItem(int index, NavBarItemLink item)
        {
            item.Group = group;
            base.InsertItem(index, item);
            if (group.Owner != null) group.Owner.Relayout();
        }
    }

    public class NavBarGroup : Component
    {
        private string caption = "";
        private bool expanded;
        internal NavBarControl Owner;

        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }

        public string Name { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        /// <summary>
        /// GroupStyle and GroupCaptionUseImage are stored but never read when drawing. Every group
        /// here gets a plain header with its links below as a 16-pixel small image and caption,
        /// while DevExpress lays out links by GroupStyle, for example large icons for
        /// LargeIconsText.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; private set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; if (Owner != null) Owner.Relayout(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; if (Owner != null) Owner.Relayout(); }
        }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }

        public void AddRange(NavBarGroup[] groups)
        {
            foreach (NavBarGroup g in groups) Add(g);
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.Relayout();
        }
    }

    public class NavItemCollection : Collection<NavBarItem>
    {
        private readonly NavBarControl owner;
        internal NavItemCollection(NavBarControl owner) { this.owner = owner; }

        public void AddRange(NavBarItem[] items)
        {
            foreach (NavBarItem i in items) Add(i);
        }

        protected override void InsertItem(int index, NavBarItem item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
        }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : ScrollableControl, ISupportInitialize
    {
        private const int HeaderHeight = 24;
        private const int LinkHeight = 22;

        /// <summary>One drawn line: a group header or a link, at its place in the unscrolled content.</summary>
        private class Row
        {
            public Rectangle Bounds;
            public NavBarGroup Group;
            public NavBarItemLink Link;
        }

        private readonly List<Row> rows = new List<Row>();
        private Row hot;
        private int initCount;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavItemCollection(this);
            OptionsNavPane = new OptionsNavPane();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            AutoScroll = true;
        }

        public NavBarGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; private set; }
        public NavBarGroup ActiveGroup { get; set; }
        /// <summary>
        /// DragDropFlags, MenuManager and OptionsNavPane are only kept. This stub does no drag and
        /// drop, shows no menus and has no navigation pane mode, so ExpandedWidth changes nothing.
        /// </summary>
        public NavBarDragDrop DragDropFlags { get; set; }
        public BarManager MenuManager { get; set; }
        public OptionsNavPane OptionsNavPane { get; private set; }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            Relayout();
        }

        internal void Relayout()
        {
            if (initCount > 0) return;
            rows.Clear();
            hot = null;
            int y = 0;
            int w = Math.Max(10, ClientSize.Width);
            foreach (NavBarGroup g in Groups)
            {
                rows.Add(new Row { Bounds = new Rectangle(0, y, w, HeaderHeight), Group = g });
                y += HeaderHeight;
                if (g.Expanded)
                {
                    foreach (NavBarItemLink l in g.ItemLinks)
                    {
                        rows.Add(new Row { Bounds = new Rectangle(0, y, w, LinkHeight), Group = g, Link = l });
                        y += LinkHeight;
                    }
                    y += 4;
                }
            }
            AutoScrollMinSize = new Size(0, y);
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Relayout();
        }

        private Row RowAt(Point client)
        {
            Point p = new Point(client.X - AutoScrollPosition.X, client.Y - AutoScrollPosition.Y);
            foreach (Row r in rows)
                if (r.Bounds.Contains(p)) return r;
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Row r = RowAt(e.Location);
            if (r != hot)
            {
                hot = r;
                Cursor = r != null ? Cursors.Hand : Cursors.Default;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hot = null;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            Row r = RowAt(e.Location);
            if (r == null) return;
            if (r.Link == null)
            {
                r.Group.Expanded = !r.Group.Expanded;
                ActiveGroup = r.Group;
            }
            else
            {
                ActiveGroup = r.Group;
                r.Link.Item.OnLinkClicked(r.Link);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (Font under = new Font(Font, FontStyle.Underline))
            {
                foreach (Row r in rows)
                {
                    Rectangle b = r.Bounds;
                    if (r.Link == null)
                    {
                        using (Brush br = new SolidBrush(SystemColors.ControlDark))
                            g.FillRectangle(br, b.X, b.Y + 1, b.Width, b.Height - 2);
                        TextRenderer.DrawText(g, r.Group.Caption, bold, new Rectangle(b.X + 6, b.Y, b.Width - 24, b.Height), SystemColors.ControlLightLight,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                        TextRenderer.DrawText(g, r.Group.Expanded ? "\u2212" : "+", bold, new Rectangle(b.Right - 18, b.Y, 14, b.Height), SystemColors.ControlLightLight,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                    }
                    else
                    {
                        NavBarItem item = r.Link.Item;
                        if (item.SmallImage != null)
                            g.DrawImage(item.SmallImage, new Rectangle(b.X + 6, b.Y + (b.Height - 16) / 2, 16, 16));
                        TextRenderer.DrawText(g, item.Caption, r == hot ? under : Font, new Rectangle(b.X + 26, b.Y, b.Width - 28, b.Height),
                            r == hot ? SystemColors.HotTrack : SystemColors.ControlText,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    }
                }
            }
        }
    }
}
