/*
 * Builds a landscape A4 DevExpress report of one partner's monthly ZUS contribution values. The
 * rows come from the rowsZus array. The constructor creates three table rows in parallel: the
 * caption header, the bound detail row and a footer row of column sums. It builds one period
 * column plus one column per eZusRca value, then gives every column the same width.
 * InitializeComponent sets the fixed layout of bands and tables that the constructor then fills.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace Pelmeto
{
    public class RepWsZus : Report0
    {
        private ReportHeaderBand ReportHeader;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRLabel lblTitle;
        private XRPageInfo xrPageInfo2;
        private XRTable tableHead;
        private XRTableRow xrrowHead;
        private XRTable xrTable2;
        private XRTableRow xrrowDetail;
        private XRTable xrTable3;
        private XRTableRow xrrowSuma;
        private System.ComponentModel.IContainer components = null;

        public RepWsZus( DataRow rowWspolnik, DataRow[] rowsZus, string rokOd, string rokDo, string displayName)
        {
            // Must run first, because it creates the label and the table rows that the rest of the
            // constructor fills.
            InitializeComponent();
            Doklejka();
            DisplayName = displayName;
            // CopyToDataTable throws when rowsZus holds no rows, so callers must pass at least
            // one.
            DataSource = rowsZus.CopyToDataTable();
            lblTitle.Text = "Wartości składek ZUS za okres od " + rokOd + " do " + rokDo+ " roku dla wspólnika/udziałowca" + Environment.NewLine + rowWspolnik["Nazwa"];
            // Header, detail and sum rows receive their cells in the same order, so index i refers
            // to the same column in all three rows in the width loop below.
            var cell = new XRTableCell();
            cell.Text = "Miesiąc i rok";
            xrrowHead.Cells.Add( cell);
            cell = new XRTableCell();
            cell.DataBindings.Add( "Text", null, "Okres");
            xrrowDetail.Cells.Add( cell);
            cell.TextAlignment = TextAlignment.BottomCenter;
            cell = new XRTableCell();
            xrrowSuma.Cells.Add( cell);
            cell.TextAlignment = TextAlignment.BottomCenter;
            cell.Text = "Razem";
            for ( eZusRca i = 0; i <= eZusRca._Max; ++i)
            {
                cell = new XRTableCell();
                cell.Text = en.Get( i);
                xrrowHead.Cells.Add( cell);
                cell = new XRTableCell();
                // en.Get(i) serves both as the column caption and as the bound data column name,
                // shown with two decimals.
                cell.DataBindings.Add( "Text", null, en.Get(i), "{0:N2}");
                xrrowDetail.Cells.Add( cell);
                cell = new XRTableCell();
                cell.DataBindings.Add("Text", null, en.Get(i));
                // The footer cell sums this column within the group and skips null values.
                cell.Summary.Running = SummaryRunning.Group;
                cell.Summary.Func = SummaryFunc.Sum;
                cell.Summary.FormatString = "{0:N2}";
                cell.Summary.IgnoreNullValues = true;
                xrrowSuma.Cells.Add( cell);
            }
            // For example, 10 cells in a row about 2569 units wide get about 256.9 units each.
            float wCell = xrrowHead.WidthF / xrrowHead.Cells.Count;
            for ( int i = 0; i < xrrowHead.Cells.Count; ++i)
            {
                xrrowHead.Cells[i].WidthF = wCell;
                xrrowDetail.Cells[i].WidthF = wCell;
                xrrowSuma.Cells[i].WidthF = wCell;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Units are tenths of a millimetre (Dpi 254). This method also moves controls inherited
        /// from Report0 so they span the rotated page.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportHeader = new ReportHeaderBand();
            this.xrPageInfo2 = new XRPageInfo();
            this.lblTitle = new XRLabel();
            this.GroupHeader1 = new GroupHeaderBand();
            this.tableHead = new XRTable();
            this.xrrowHead = new XRTableRow();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrTable3 = new XRTable();
            this.xrrowSuma = new XRTableRow();
            this.xrTable2 = new XRTable();
            this.xrrowDetail = new XRTableRow();
            ((System.ComponentModel.ISupportInitialize)(this.tableHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 63.5F;
            // 
            // lblWygenerowano
            // 
            this.lblWygenerowano.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.00009F);
            this.lblWygenerowano.SizeF = new SizeF(2206.58F, 64.64568F);
            this.lblWygenerowano.StylePriority.UseFont = false;
            this.lblWygenerowano.StylePriority.UseForeColor = false;
            this.lblWygenerowano.StylePriority.UseTextAlignment = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2206.58F, 49.64571F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00004F);
            this.xrLine1.SizeF = new SizeF(2569F, 13.22917F);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // lblSporzadzil
            // 
            this.lblSporzadzil.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45.44006F);
            this.lblSporzadzil.SizeF = new SizeF(2569F, 51.43493F);
            this.lblSporzadzil.StylePriority.UseTextAlignment = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrPageInfo2,
            this.lblTitle});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 289.1959F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Format = "{0:Da\\ta \\spor\\zą\\d\\zenia w\\y\\druku: dd-MM-yyyy}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new SizeF(2569F, 50.48251F);
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = TextAlignment.TopRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Dpi = 254F;
            this.lblTitle.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.3125F);
            this.lblTitle.Multiline = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTitle.SizeF = new SizeF(2569F, 138.3833F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "Wartości składek ZUS za okres od do";
            this.lblTitle.TextAlignment = TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.tableHead});
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.HeightF = 63.5F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // tableHead
            // 
            this.tableHead.Borders = BorderSide.All;
            this.tableHead.Dpi = 254F;
            this.tableHead.Font = new Font("Times New Roman", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tableHead.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableHead.Name = "tableHead";
            this.tableHead.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
            this.tableHead.Rows.AddRange(new XRTableRow[] {
            this.xrrowHead});
            this.tableHead.SizeF = new SizeF(2568.999F, 63.5F);
            this.tableHead.StylePriority.UseBorders = false;
            this.tableHead.StylePriority.UseFont = false;
            this.tableHead.StylePriority.UsePadding = false;
            this.tableHead.StylePriority.UseTextAlignment = false;
            this.tableHead.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrrowHead
            // 
            this.xrrowHead.Dpi = 254F;
            this.xrrowHead.Name = "xrrowHead";
            this.xrrowHead.StylePriority.UseBorders = false;
            this.xrrowHead.Weight = 1D;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.xrTable3});
            this.GroupFooter1.Dpi = 254F;
            this.GroupFooter1.HeightF = 63.5F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTable3.Dpi = 254F;
            this.xrTable3.Font = new Font("Times New Roman", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0.0007266998F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrrowSuma});
            this.xrTable3.SizeF = new SizeF(2568.999F, 63.5F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseBorderWidth = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrrowSuma
            // 
            this.xrrowSuma.Dpi = 254F;
            this.xrrowSuma.Name = "xrrowSuma";
            this.xrrowSuma.StylePriority.UseBorders = false;
            this.xrrowSuma.Weight = 1D;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            this.xrTable2.Dpi = 254F;
            this.xrTable2.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0.0007266998F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new PaddingInfo(13, 13, 13, 13, 254F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrrowDetail});
            this.xrTable2.SizeF = new SizeF(2568.999F, 63.5F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrrowDetail
            // 
            this.xrrowDetail.Dpi = 254F;
            this.xrrowDetail.Name = "xrrowDetail";
            this.xrrowDetail.StylePriority.UseBorders = false;
            this.xrrowDetail.Weight = 1D;
            // 
            // RepWsZus
            // 
            this.Bands.AddRange(new Band[] {
            this.ReportHeader,
            this.GroupHeader1,
            this.GroupFooter1,
            this.Detail});
            this.Bookmark = "Składki ZUS wspólnika";
            this.DisplayName = "Składki ZUS wspólnika";
            this.Margins = new System.Drawing.Printing.Margins(249, 151, 150, 100);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.Version = "11.2";
            this.Controls.SetChildIndex(this.Detail, 0);
            this.Controls.SetChildIndex(this.GroupFooter1, 0);
            this.Controls.SetChildIndex(this.GroupHeader1, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tableHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
