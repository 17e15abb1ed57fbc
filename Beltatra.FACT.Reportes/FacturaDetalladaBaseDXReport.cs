/*
 * Abstract XtraReport base whose subclasses must implement Ini, which takes a FacturaVO, a Boolean
 * and a FacturaDetalleOrdenadoPorEn and returns a ResultVO.
 */
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using System;


namespace Beltatra.FACT.Reportes
{
    public abstract class FacturaDetalladaBaseDXReport : XtraReport
    {
        public abstract ResultVO Ini(FacturaVO _factura, Boolean _CodigoBarraImprimir, FacturaDetalleOrdenadoPorEn _Orden);

        /// <summary>
        /// Only subclasses can call this, and it only runs the base XtraReport constructor.
        /// </summary>
        protected FacturaDetalladaBaseDXReport() : base()
        { }

    }
}
