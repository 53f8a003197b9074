// Stand-in for the DevExpress WinForms controls, written from this program's calls.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None = 0, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both = 0, Panel1, Panel2 }

    /// <summary>
    /// Two panels with a splitter. Horizontal true puts them side by side, false one above the other.
    /// SplitterPosition is the size of the fixed panel (Panel2's size when FixedPanel is Panel2).
    /// </summary>
    public class SplitContainerControl : SplitContainer
    {
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        SplitPanelVisibility panelVisibility;
        int wantedPosition = -1;

        /// <summary>
        /// This stub derives from the WinForms SplitContainer, so Panel1, Panel2, SplitterDistance
        /// and Orientation come from that class. DevExpress's SplitContainerControl is not a
        /// SplitContainer, and its panels are SplitGroupPanels.
        /// </summary>
        public SplitContainerControl() { Orientation = Orientation.Vertical; SplitterMoved += Splitter_Moved; }

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1
                    : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
            }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set
            {
                panelVisibility = value;
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        int Length { get { return Horizontal ? Width : Height; } }

        public int SplitterPosition
        {
            get { return fixedPanel == SplitFixedPanel.Panel2 ? Length - SplitterDistance - SplitterWidth : SplitterDistance; }
            set { wantedPosition = value; ApplyPosition(); }
        }

        void ApplyPosition()
        {
            if (wantedPosition < 0) return;
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? Length - wantedPosition - SplitterWidth : wantedPosition;
            int max = Length - SplitterWidth - Panel2MinSize;
            if (max < Panel1MinSize) return;
            distance = Math.Max(Panel1MinSize, Math.Min(max, distance));
            if (SplitterDistance != distance) SplitterDistance = distance;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (fixedPanel != SplitFixedPanel.None) ApplyPosition();
        }

        void Splitter_Moved(object sender, SplitterEventArgs e)
        {
            wantedPosition = fixedPanel == SplitFixedPanel.Panel2 ? Length - SplitterDistance - SplitterWidth : SplitterDistance;
        }
    }
}
