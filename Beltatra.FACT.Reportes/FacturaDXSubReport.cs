/*
 * Prints one 4.572 mm row per list item, with Nombre, Valor and Total bound by expression; Valor
 * and Total use the culture's number format, and the widths 150+90+110 add up to the PageWidth of
 * 350.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Beltatra.FACT.Reportes
{
    /// <summary>
    /// Subinforme de Factura2Report con las líneas de descuentos de la factura (FacturaDescuentoVO):
    /// nombre, valor y total, una fila por línea. Factura2Report le pasa su nombre en el parámetro
    /// "Ancho" y la lista en DataSource.
    /// </summary>
    public class FacturaDXSubReport : XtraReport
    {
        #region Declaraciones

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabelNombre;
        /// <summary>
        /// Unlike the other labels this one is protected, so a derived report can reach this
        /// column.
        /// </summary>
        protected XRLabel xrLabelValor;
        private XRLabel xrLabelTotal;
        /// <summary>
        /// The parameter is hidden and RequestParameters is false, so the viewer never asks the
        /// user for it.
        /// </summary>
        private Parameter Ancho;

        #endregion

        public FacturaDXSubReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Con Dpi 254 las medidas van en décimas de milímetro: las tres columnas llenan los 35 mm
        /// del hueco que Factura2Report deja al subinforme.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrLabelNombre = new XRLabel();
            this.xrLabelValor = new XRLabel();
            this.xrLabelTotal = new XRLabel();
            this.Ancho = new Parameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabelNombre,
            this.xrLabelValor,
            this.xrLabelTotal});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 45.72F;
            this.Detail.Name = "Detail";
            // 
            // xrLabelNombre
            // 
            this.xrLabelNombre.Dpi = 254F;
            this.xrLabelNombre.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Nombre]")});
            this.xrLabelNombre.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelNombre.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelNombre.Name = "xrLabelNombre";
            this.xrLabelNombre.SizeF = new System.Drawing.SizeF(150F, 45.72F);
            // 
            // xrLabelValor
            // 
            this.xrLabelValor.Dpi = 254F;
            this.xrLabelValor.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Valor]")});
            this.xrLabelValor.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelValor.LocationFloat = new DevExpress.Utils.PointFloat(150F, 0F);
            this.xrLabelValor.Name = "xrLabelValor";
            this.xrLabelValor.SizeF = new System.Drawing.SizeF(90F, 45.72F);
            this.xrLabelValor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelValor.TextFormatString = "{0:n}";
            // 
            // xrLabelTotal
            // 
            this.xrLabelTotal.Dpi = 254F;
            this.xrLabelTotal.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.xrLabelTotal.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabelTotal.LocationFloat = new DevExpress.Utils.PointFloat(240F, 0F);
            this.xrLabelTotal.Name = "xrLabelTotal";
            this.xrLabelTotal.SizeF = new System.Drawing.SizeF(110F, 45.72F);
            this.xrLabelTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelTotal.TextFormatString = "{0:n}";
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
            // Ancho
            // 
            this.Ancho.Name = "Ancho";
            this.Ancho.Type = typeof(string);
            this.Ancho.Visible = false;
            // 
            // FacturaDXSubReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageWidth = 350;
            this.Parameters.AddRange(new Parameter[] {
            this.Ancho});
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.RequestParameters = false;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
