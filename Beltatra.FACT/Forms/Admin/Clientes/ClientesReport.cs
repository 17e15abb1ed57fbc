using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    /// <summary>
    /// Listado impreso de clientes: una línea por cliente con su código y su razón social.
    /// </summary>
    public class ClientesReport : XtraReport
    {
        public ClientesReport()
        {
            var Detalle = new DetailBand();
            Detalle.HeightF = 20f;
            Detalle.Controls.Add(Etiqueta(nameof(ClienteVO.Codigo), 0f, 100f));
            Detalle.Controls.Add(Etiqueta(nameof(ClienteVO.RazonSocial), 110f, 540f));
            Bands.Add(Detalle);
        }

        public void Go(BindingList<ClienteVO> _Clientes)
        {
            DataSource = _Clientes;
        }

        /// <summary>
        /// A label showing one field of the row.
        /// </summary>
        internal static XRLabel Etiqueta(string _Campo, float _X, float _Ancho)
        {
            var l = new XRLabel();
            l.Name = "xrLabel" + _Campo;
            l.LocationFloat = new DevExpress.Utils.PointFloat(_X, 0f);
            l.SizeF = new SizeF(_Ancho, 20f);
            l.ExpressionBindings.Add(new ExpressionBinding("Text", "[" + _Campo + "]"));
            return l;
        }
    }

    /// <summary>
    /// Ficha impresa de un cliente: su código y su razón social.
    /// </summary>
    public class ClienteReport : XtraReport
    {
        public ClienteReport()
        {
            var Detalle = new DetailBand();
            Detalle.HeightF = 20f;
            Detalle.Controls.Add(ClientesReport.Etiqueta(nameof(ClienteVO.Codigo), 0f, 100f));
            Detalle.Controls.Add(ClientesReport.Etiqueta(nameof(ClienteVO.RazonSocial), 110f, 540f));
            Bands.Add(Detalle);
        }

        public void Go(ClienteVO _Cliente)
        {
            DataSource = new List<ClienteVO> { _Cliente };
        }
    }
}
