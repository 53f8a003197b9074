// Stand-in for the DevExpress WinForms controls, written from this program's calls.
// BarManager: the bars it holds become real WinForms strips when it ends its initialisation:
// the MainMenu bar a MenuStrip, the StatusBar bar a StatusStrip, any other bar a ToolStrip.
// A strip goes into the BarDockControl of its side (or the bar's StandaloneBarDockControl).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarButtonStyle { Default, Check, DropDown }
    public enum BarItemLinkAlignment { Default, Left, Right }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<Bar> bars = new List<Bar>();
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly List<BarDockControl> dockControls = new List<BarDockControl>();
        private readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();
        private int initCount;
        private bool built;

        public BarManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public List<Bar> Bars { get { return bars; } }
        public List<BarItem> Items { get { return items; } }
        public List<BarDockControl> DockControls { get { return dockControls; } }
        public List<RepositoryItem> RepositoryItems { get { return repositoryItems; } }
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// The three Allow* flags are only stored here, so no customization menu or dialog is
        /// offered. DevExpress uses them to let the user customize bars and items at run time.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public string LayoutVersion { get; set; }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) Build();
        }

        /// <summary>Writes the bars and the state of their links (this stand-in's own XML).</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            XmlWriterSettings set = new XmlWriterSettings();
            set.CloseOutput = false;
            set.Indent = true;
            using (XmlWriter w = XmlWriter.Create(stream, set))
            {
                w.WriteStartElement("BarManager");
                w.WriteAttributeString("LayoutVersion", LayoutVersion ?? "");
                foreach (Bar bar in bars)
                {
                    w.WriteStartElement("Bar");
                    w.WriteAttributeString("BarName", bar.BarName ?? "");
                    w.WriteAttributeString("DockStyle", bar.DockStyle.ToString());
                    w.WriteAttributeString("Visible", bar.Visible.ToString());
                    WriteLinks(w, bar.ItemLinks, 0);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Reads a layout written by SaveLayoutToStream and gives each bar of the same name its saved dock side and visibility.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            foreach (XmlElement e in doc.SelectNodes("/BarManager/Bar"))
            {
                Bar bar = bars.Find(b => (b.BarName ?? "") == e.GetAttribute("BarName"));
                if (bar == null) continue;
                bar.DockStyle = (BarDockStyle)Enum.Parse(typeof(BarDockStyle), e.GetAttribute("DockStyle"));
                bar.Visible = bool.Parse(e.GetAttribute("Visible"));
            }
            if (built) Build();
        }

        private static void WriteLinks(XmlWriter w, BarItemLinkCollection links, int depth)
        {
            if (depth > 20) return;
            foreach (BarItemLink link in links)
            {
                w.WriteStartElement("Link");
                w.WriteAttributeString("Item", link.Item.Name ?? "");
                w.WriteAttributeString("Id", link.Item.Id.ToString());
                w.WriteAttributeString("Visibility", link.Item.Visibility.ToString());
                if (link.BeginGroup) w.WriteAttributeString("BeginGroup", "True");
                BarSubItem sub = link.Item as BarSubItem;
                if (sub != null) WriteLinks(w, sub.ItemLinks, depth + 1);
                w.WriteEndElement();
            }
        }

        /// <summary>Called when links change after the strips were built.</summary>
        internal void LinksChanged()
        {
            if (built && initCount == 0) Build();
        }

        internal void Build()
        {
            built = true;
            foreach (BarItem item in items) item.Manager = this;
            foreach (Bar bar in bars)
            {
                bar.Manager = this;
                BuildBar(bar);
            }
        }

        private void BuildBar(Bar bar)
        {
            BarItemKind kind = bar == StatusBar ? BarItemKind.StatusBar : bar == MainMenu ? BarItemKind.MenuBar : BarItemKind.ToolBar;
            ToolStrip strip = bar.Strip;
            if (strip == null)
            {
                if (kind == BarItemKind.StatusBar)
                {
                    StatusStrip ss = new StatusStrip();
                    ss.SizingGrip = false;
                    ss.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
                    strip = ss;
                }
                else if (kind == BarItemKind.MenuBar) strip = new MenuStrip();
                else
                {
                    strip = new ToolStrip();
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                }
                strip.Text = bar.Text;
                // Only Bottom keeps its side here: a bar docked Left or Right, or floating (None),
                // becomes a strip across the top. DevExpress docks such a bar on that side or
                // floats it.
                strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                strip.Visible = bar.Shown;
                strip.Tag = bar;
                bar.Strip = strip;
                Control host = FindHost(bar);
                if (host != null)
                {
                    host.Controls.Add(strip);
                    Form f = Form as Form;
                    if (kind == BarItemKind.MenuBar && f != null && f.MainMenuStrip == null) f.MainMenuStrip = (MenuStrip)strip;
                }
            }
            strip.SuspendLayout();
            ClearViews(strip.Items);
            strip.Items.Clear();
            foreach (BarItemLink link in bar.ItemLinks)
                link.Item.AddViews(strip.Items, link, kind, 0);
            strip.ResumeLayout(true);
        }

        internal static void ClearViews(ToolStripItemCollection coll)
        {
            foreach (ToolStripItem ti in coll)
            {
                BarItem owner = ti.Tag as BarItem;
                if (owner != null) owner.RemoveView(ti);
                ToolStripDropDownItem dd = ti as ToolStripDropDownItem;
                if (dd != null && dd.HasDropDownItems) ClearViews(dd.DropDownItems);
            }
        }

        private Control FindHost(Bar bar)
        {
            if (bar.DockStyle == BarDockStyle.Standalone && bar.StandaloneBarDockControl != null)
                return bar.StandaloneBarDockControl;
            DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            foreach (BarDockControl dc in dockControls)
                if (!(dc is StandaloneBarDockControl) && dc.Dock == side) return dc;
            return Form;
        }
    }

    internal enum BarItemKind { MenuBar, Menu, ToolBar, StatusBar }

    public class BarOptions
    {
        /// <summary>
        /// These flags are only stored here and change nothing in the strip. DevExpress acts on
        /// them: for instance, MultiLine wraps the bar's links onto several lines and UseWholeRow
        /// stretches the bar over its whole dock row.
        /// </summary>
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        private bool hidden;
        internal Bar Owner;
        /// <summary>A hidden bar is not shown.</summary>
        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; if (Owner != null) Owner.UpdateVisible(); }
        }
    }

    public class Bar : ILinksOwner
    {
        private bool visible = true;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(this);
            OptionsBar = new BarOptions();
            OptionsBar.Owner = this;
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        /// <summary>
        /// DockCol, DockRow, FloatLocation and FloatSize are only stored here, because each strip
        /// is simply added to its host and none floats. DevExpress places bars by row and column
        /// and shows floating bars at these bounds.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarOptions OptionsBar { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public BarManager Manager { get; internal set; }
        internal ToolStrip Strip;

        public bool Visible
        {
            get { return visible; }
            set { visible = value; UpdateVisible(); }
        }

        internal void UpdateVisible()
        {
            if (Strip == null) return;
            Strip.Visible = Shown;
            if (Strip.Parent != null) Strip.Parent.PerformLayout();
        }

        internal bool Shown { get { return visible && !OptionsBar.Hidden; } }

        void ILinksOwner.LinksChanged()
        {
            if (Manager != null) Manager.LinksChanged();
        }
    }

    /// <summary>The strip holder on one side of the form; its height follows the strips in it.</summary>
    public class BarDockControl : Control
    {
        private bool fitting;

        public BarDockControl()
        {
            SetStyle(ControlStyles.ContainerControl, true);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Fit();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.SizeChanged += delegate { Fit(); };
            e.Control.VisibleChanged += delegate { Fit(); };
            Fit();
        }

        private void Fit()
        {
            if (fitting || (Dock != DockStyle.Top && Dock != DockStyle.Bottom)) return;
            fitting = true;
            try
            {
                int h = 0;
                foreach (Control c in Controls)
                {
                    // Visible reads false until the form is shown, so a bar's own flag is used.
                    Bar bar = c.Tag as Bar;
                    if (bar != null ? bar.Shown : c.Visible) h += c.Height;
                }
                if (Height != h) Height = h;
            }
            finally { fitting = false; }
        }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
    }
}
