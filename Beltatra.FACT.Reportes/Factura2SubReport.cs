/*
 * Each row of the bound list prints one detail band whose four labels read their fields through
 * expressions evaluated before printing, and zero margins let the rows stack with no gap.
 */
using DevExpress.XtraReports.UI;

namespace Beltatra.FACT.Reportes
{
    /// <summary>
    /// Subinforme de Factura2Report con el resumen de impuestos de la factura
    /// (FacturaSubResumenVO): nombre del impuesto, base imponible, porcentaje y cuota, una fila por
    /// impuesto. Factura2Report le pasa la lista en DataSource.
    /// </summary>
    public class Factura2SubReport : XtraReport
    {
        #region Declaraciones

        /// <summary>
        /// Each row is 4.572 mm high, and the column widths 260+220+160+220 add up to the PageWidth
        /// of 860.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabelNombreIva;
        private XRLabel xrLabelImporte;
        /// <summary>
        /// Iva prints with at most two decimals and a percent sign, so 21.00 gives "21 %".
        /// </summary>
        private XRLabel xrLabelIva;
        private XRLabel xrLabelTotalIva;

        #endregion

        public Factura2SubReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Con Dpi 254 las medidas van en décimas de milímetro: las cuatro columnas llenan los 86 mm
        /// del hueco que Factura2Report deja al subinforme.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrLabelNombreIva = new XRLabel();
            this.xrLabelImporte = new XRLabel();
            this.xrLabelIva = new XRLabel();
            this.xrLabelTotalIva = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabelNombreIva,
            this.xrLabelImporte,
            this.xrLabelIva,
            this.xrLabelTotalIva});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 45.72F;
            this.Detail.Name = "Detail";
            // 
            // xrLabelNombreIva
            // 
            this.xrLabelNombreIva.Dpi = 254F;
            this.xrLabelNombreIva.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[NombreIva]")});
            this.xrLabelNombreIva.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelNombreIva.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelNombreIva.Name = "xrLabelNombreIva";
            this.xrLabelNombreIva.SizeF = new System.Drawing.SizeF(260F, 45.72F);
            // 
            // xrLabelImporte
            // 
            this.xrLabelImporte.Dpi = 254F;
            this.xrLabelImporte.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Importe]")});
            this.xrLabelImporte.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelImporte.LocationFloat = new DevExpress.Utils.PointFloat(260F, 0F);
            this.xrLabelImporte.Name = "xrLabelImporte";
            this.xrLabelImporte.SizeF = new System.Drawing.SizeF(220F, 45.72F);
            this.xrLabelImporte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelImporte.TextFormatString = "{0:n}";
            // 
            // xrLabelIva
            // 
            this.xrLabelIva.Dpi = 254F;
            this.xrLabelIva.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Iva]")});
            this.xrLabelIva.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelIva.LocationFloat = new DevExpress.Utils.PointFloat(480F, 0F);
            this.xrLabelIva.Name = "xrLabelIva";
            this.xrLabelIva.SizeF = new System.Drawing.SizeF(160F, 45.72F);
            this.xrLabelIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelIva.TextFormatString = "{0:0.##} %";
            // 
            // xrLabelTotalIva
            // 
            this.xrLabelTotalIva.Dpi = 254F;
            this.xrLabelTotalIva.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[TotalIva]")});
            this.xrLabelTotalIva.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTotalIva.LocationFloat = new DevExpress.Utils.PointFloat(640F, 0F);
            this.xrLabelTotalIva.Name = "xrLabelTotalIva";
            this.xrLabelTotalIva.SizeF = new System.Drawing.SizeF(220F, 45.72F);
            this.xrLabelTotalIva.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelTotalIva.TextFormatString = "{0:n}";
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Factura2SubReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageWidth = 860;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
