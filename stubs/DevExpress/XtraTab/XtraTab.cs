// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>A page of an XtraTabControl. A page with PageEnabled false cannot be chosen by the user.</summary>
    public class XtraTabPage : TabPage
    {
        bool pageEnabled = true;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }

        public bool PageEnabled
        {
            get { return pageEnabled; }
            set
            {
                pageEnabled = value;
                Enabled = value;
                var tc = Parent as XtraTabControl;
                if (tc != null) tc.Invalidate();
            }
        }
    }

    /// <summary>
    /// Tab pages. SelectedTabPage chooses a page (also one that is added only later, as the designer does);
    /// SelectedPageChanged tells the change.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage pendingPage, lastPage;
        int selectingByCode;

        /// <summary>The headers are drawn here so that a page with PageEnabled false shows greyed.</summary>
        public XtraTabControl()
        {
            // In this stub the control is a WinForms TabControl whose headers are drawn here,
            // unlike DevExpress, whose XtraTabControl does not derive from TabControl and paints
            // its own headers.
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            var page = TabPages[e.Index];
            var x = page as XtraTabPage;
            bool enabled = Enabled && (x == null || x.PageEnabled);
            TextRenderer.DrawText(e.Graphics, page.Text, Font, e.Bounds, enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage ?? pendingPage; }
            set
            {
                if (value == null) return;
                if (!TabPages.Contains(value)) { pendingPage = value; return; }
                pendingPage = null;
                selectingByCode++;
                try { SelectedTab = value; }
                finally { selectingByCode--; }
                CheckPageChanged();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pendingPage != null && e.Control == pendingPage) SelectedTabPage = pendingPage;
            else if (lastPage == null) CheckPageChanged();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            var page = e.TabPage as XtraTabPage;
            if (selectingByCode == 0 && page != null && !page.PageEnabled) { e.Cancel = true; return; }
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            CheckPageChanged();
        }

        void CheckPageChanged()
        {
            var page = SelectedTab as XtraTabPage;
            if (page == lastPage) return;
            var prev = lastPage;
            lastPage = page;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, page));
        }

        public void BeginInit() { }
        public void EndInit() { if (pendingPage != null && TabPages.Contains(pendingPage)) SelectedTabPage = pendingPage; }
    }
}
