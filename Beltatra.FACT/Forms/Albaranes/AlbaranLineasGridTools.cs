/*
 * Styles the cells of a DevExpress grid of delivery-note lines (AlbaranLineaVO) and loads the grid
 * with a filtered subset of those lines. Ini copies only the lines of one LineaAlbaranTipo into a
 * new BindingList and hands that list to the base GridToolsBase3 setup. Colores attaches a
 * RowCellStyle handler to GV. The handler first tints the description and price cells by the
 * tariff text shown in FGClientesFKTarifaDescripcion, then tints amount cells that are zero or
 * negative, using the colours fixed in the constructor.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using Telmedor.Tools;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    class AlbaranLineasGridTools : GridToolsBase3<AlbaranLineaVO>
    {

        #region Propiedades

        /// <summary>
        /// Background colours read by the Colores handler; they are assigned only in the
        /// constructor and cannot be set from outside the class.
        /// </summary>
        public System.Drawing.Color NegativosClr { get; private set; }
        public System.Drawing.Color Valor0Clr { get; private set; }
        public System.Drawing.Color SeguroClr { get; private set; }
        public System.Drawing.Color ManualesClr { get; private set; }
        public System.Drawing.Color AutoClr { get; private set; }
        public System.Drawing.Color CombustibleClr { get; private set; }
        public System.Drawing.Color ServicioClr { get; private set; }

        #endregion

        #region Constructor

        public AlbaranLineasGridTools()
        {
            Valor0Clr = Color.FromArgb(232, 209, 209);//Indio Rojo
            NegativosClr = Color.FromArgb(214, 176, 176);//Indio Rojo Oscuro
            SeguroClr = Color.FromArgb(176,201,214);//Indio Azul Claro;
            AutoClr = Color.FromArgb(204,204,153);//Indio Amarillento
            ManualesClr = Color.FromArgb(152,251, 152);//Indio Verde
            CombustibleClr = Color.FromArgb(212, 176, 244);//Indio Lila
            ServicioClr = Color.FromArgb(182, 180, 25);//Oliva
        }
        #endregion

        #region Public
        /// <summary>
        /// The true argument makes any call compiled against this overload an error, so callers
        /// must use the overload that takes a LineaAlbaranTipo; the body forwards with
        /// LineaAlbaranTipo.Todas.
        /// </summary>
        [Obsolete("Método obsoleto. Usar Init personalizado para AlbaranLineas", true)]
        public override void Ini(GridView _GV, BindingList<AlbaranLineaVO> _Listado,
            bool _GridCopiarPermitir, bool _PermitirOculatarFilesEnPantalla = false,
            string _Dir = "")
        {
            Ini(_GV, _Listado, _GridCopiarPermitir, Beltatra.FACT.VO.LineaAlbaranTipo.Todas, _PermitirOculatarFilesEnPantalla, _Dir);
        }
        public void Ini(GridView _GV, BindingList<AlbaranLineaVO> _Listado, 
            bool _GridCopiarPermitir, LineaAlbaranTipo _TipoLinea, bool _PermitirOculatarFilesEnPantalla = false, 
            string _Dir = "")
        {

            // A new list is built, so the caller's _Listado is not the list passed to the base
            // grid setup.
            BindingList<AlbaranLineaVO> ll = new BindingList<AlbaranLineaVO>();

            // Keeps a line only when its TipoLinea equals _TipoLinea exactly; an empty or
            // non-matching _Listado initialises the grid with no rows.
            foreach (var l in _Listado)
                if (l.TipoLinea == _TipoLinea)
                    ll.Add(l);

            base.Ini(_GV, ll, _GridCopiarPermitir, _PermitirOculatarFilesEnPantalla, _Dir);
        }

        public override void Colores()
        {
            // Each call to Colores adds another handler to GV; nothing here removes it.
            GV.RowCellStyle += (sender, e) =>
            {
                GridView vw = sender as GridView;
                // The auto-filter row keeps its default look.
                if (vw.IsFilterRow(e.RowHandle)) return;

                // The colour comes from the tariff text of the same row, not from the cell being
                // painted; any tariff text other than the five listed leaves the default
                // appearance.
                if (e.Column.FieldName == "TipoDescripcion" || e.Column.FieldName == "Precio" ||
                    e.Column.FieldName == "cc8"
                    )
                {
                    var display = vw.GetRowCellDisplayText(e.RowHandle, vw.Columns["FGClientesFKTarifaDescripcion"]);
                    if (display == "Seguro")
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = SeguroClr;
                    }
                    if (display == "Manual")
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = ManualesClr;
                    }
                    if (display == "Automatico")
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = AutoClr;
                    }
                    if (display == "Combustible")
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = CombustibleClr;
                    }
                    if (display == "Servicio")
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = ServicioClr;
                    }
                }

                // Runs after the tariff block, so for Precio and cc8 a zero or negative amount
                // replaces the tariff colour; e.g. a Precio of 0 on a "Seguro" row ends in
                // Valor0Clr, not SeguroClr.
                if (e.Column.FieldName == "BaseImponible" || e.Column.FieldName == "UnidadesFacturadas" ||
                    e.Column.FieldName == "Precio" || e.Column.FieldName == "TotalFinal"
                    || e.Column.FieldName == "Iva" || e.Column.FieldName == "cc8"
                    )
                {
                    // The test uses the cell's display text converted with ADecimal, not
                    // e.CellValue.
                    var display = vw.GetRowCellDisplayText(e.RowHandle, vw.Columns[e.Column.FieldName]);
                    if (display.ADecimal() == 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Valor0Clr;
                    }
                    // Zero and negative exclude each other, so at most one of these two colours is
                    // applied.
                    if (display.ADecimal() < 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = NegativosClr;
                    }
                }


            };
        }


        #endregion
    }
}
