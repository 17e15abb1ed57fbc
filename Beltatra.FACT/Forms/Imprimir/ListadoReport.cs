using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Beltatra.FACT.Forms.Imprimir
{
    /// <summary>
    /// Common layout of the plain listing reports of the billing and tariff area: a title, the
    /// heading lines of the document (parameters the caller fills show their value), a table
    /// header with the column names, one table row per record of DataSource bound to the given
    /// fields, and a footer with the record count. Each report fills it from a short list of
    /// fields in Montar; Cantidad is how many records the report holds.
    /// </summary>
    public class ListadoReport : XtraReport
    {
        private readonly ReportHeaderBand Cabecera = new ReportHeaderBand { Name = "ReportHeader" };
        private readonly PageHeaderBand Columnas = new PageHeaderBand { Name = "PageHeader" };
        private readonly DetailBand Detalle = new DetailBand { Name = "Detail" };
        private readonly ReportFooterBand Pie = new ReportFooterBand { Name = "ReportFooter" };
        private float Y = 0f;

        public ListadoReport()
        {
            Bands.AddRange(new Band[] { Cabecera, Columnas, Detalle, Pie });
        }

        /// <summary>
        /// How many records the report holds; 0 means there is nothing to print.
        /// </summary>
        public int Cantidad { get; protected set; }

        /// <summary>
        /// Empties the heading, so a second Ini does not repeat it.
        /// </summary>
        protected void Limpiar()
        {
            Cabecera.Controls.Clear();
            Y = 0f;
        }

        /// <summary>
        /// Adds a heading line to the report header.
        /// </summary>
        protected XRLabel Linea(string _Texto, bool _Negrita = false)
        {
            XRLabel l = new XRLabel { Name = "xrLabel" + Cabecera.Controls.Count, Text = _Texto ?? "", LocationFloat = new DevExpress.Utils.PointFloat(0f, Y), SizeF = new SizeF(650f, 20f) };
            if (_Negrita) l.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            Cabecera.Controls.Add(l);
            Y += 22f;
            return l;
        }

        /// <summary>
        /// A parameter the caller sets before printing, shown as a heading line.
        /// </summary>
        protected void Parametro(string _Nombre)
        {
            Parameters.Add(new Parameter { Name = _Nombre, Visible = false });
            XRLabel l = Linea("");
            l.BeforePrint += (s, e) => l.Text = Convert.ToString(Parameters[_Nombre].Value);
        }

        /// <summary>
        /// The table of the records: each entry is a field name, optionally followed by "|" and
        /// a format ("Total|{0:N2}").
        /// </summary>
        protected void Montar(object _Datos, params string[] _Campos)
        {
            XRTableRow titulos = new XRTableRow { Name = "xrTableRowTitulos", HeightF = 20f };
            XRTableRow fila = new XRTableRow { Name = "xrTableRowDetalle", HeightF = 20f };
            foreach (string c in _Campos)
            {
                string[] p = c.Split('|');
                titulos.Cells.Add(new XRTableCell { Name = "xrTitulo" + p[0], Text = p[0], Font = new Font("Tahoma", 8f, FontStyle.Bold) });
                XRTableCell celda = new XRTableCell { Name = "xrCelda" + p[0] };
                celda.DataBindings.Add("Text", null, p[0], p.Length > 1 ? p[1] : null);
                fila.Cells.Add(celda);
            }
            Columnas.Controls.Clear();
            Detalle.Controls.Clear();
            XRTable t1 = new XRTable { Name = "xrTableTitulos", SizeF = new SizeF(650f, 20f) };
            t1.Rows.Add(titulos);
            Columnas.Controls.Add(t1);
            XRTable t2 = new XRTable { Name = "xrTableDetalle", SizeF = new SizeF(650f, 20f) };
            t2.Rows.Add(fila);
            Detalle.Controls.Add(t2);

            DataSource = _Datos;
            Cantidad = _Datos is ICollection col ? col.Count : (_Datos is IEnumerable e ? e.Cast<object>().Count() : (_Datos == null ? 0 : 1));
            Pie.Controls.Clear();
            Pie.Controls.Add(new XRLabel { Name = "xrLabelCantidad", Text = "Registros: " + Cantidad, SizeF = new SizeF(650f, 20f) });
        }

        /// <summary>
        /// The records sorted as the invoice detail asks.
        /// </summary>
        protected static List<T> Ordenar<T>(IEnumerable<T> _Lst, Func<T, object> _Clave)
        {
            return _Lst.OrderBy(_Clave).ToList();
        }
    }
}
