/*
 * Styles the cells of a receipt grid as they are painted. The constructor loads the payment forms
 * once through the business layer. After that, each cell-style event colours a payment-form code
 * orange when its form is flagged Recibo, and a pending amount red when it is zero or less. If
 * loading fails, the list stays empty and no code turns orange.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Drawing;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Remesas
{
    class RecibosGridTools : GridToolsBase3<ReciboVO>
    {
        private UbConvert UbC;
        private List<PagoFormaVO> Listado;

        public RecibosGridTools()
            : base()
        {
            this.UbC = new UbConvert();

            this.Listado = new List<PagoFormaVO>();

            // This runs in the constructor so the list is filled before any cell is painted,
            // because Esta reads it on every event.
            this.FormasDePago();
        }

        public override void Colores()
        {
            this.GV.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
            {
                GridView View = sender as GridView;
                // The filter row holds the user's filter criteria rather than data, so it is left
                // unstyled.
                if (View.IsFilterRow(e.RowHandle)) return;


                ColVacia(View, e, "FormaDePago");
                ColVacia(View, e, "EstadoProceso");
                ColVacia(View, e, "MotivoPrincipal");
                ColVacia(View, e, "FormaDePago");
                ColVacia(View, e, "CobroLoteErroresVO");



                if (e.Column.FieldName == "PagoFormaCodigo")
                {
                    // The match uses the cell's display text, so it only succeeds when the
                    // displayed code equals Codigo exactly.
                    string CC = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    if (Esta(CC))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                }

                if (e.Column.FieldName == "ImportePendiente")
                {
                    string CC = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    decimal D = UbC.ADecimal(CC, "");
                    // Zero is included, so a cell showing 0 turns red just like a negative amount.
                    if (D <= 0M)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            };
        }

        private bool Esta(string cc)
        {
            for (int i = 0; i < this.Listado.Count; i++)
            {
                // Only forms with Recibo set count, so a code that belongs to a form without that
                // flag returns false.
                if (!this.Listado[i].Recibo) continue;
                if (cc == this.Listado[i].Codigo) return true;
            }
            return false;
        }

        private void FormasDePago()
        {
            PagoFormasBLL B = new PagoFormasBLL();
            var Res = B.Listado(null);
            // On failure the method returns early, which keeps the empty list created in the
            // constructor.
            if (!Res.Ok) return;
            this.Listado = new List<PagoFormaVO>(Res.Value);
        }
    }
}
