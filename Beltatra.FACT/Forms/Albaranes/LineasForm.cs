/*
 * Loads delivery-note lines into a grid through AlbaranLineasBLL, with a date-range control and
 * buttons for refreshing, exporting and handling VAT decimal problems. Ini must be called first:
 * it creates the business object, the bound list and the grid tools, and stores the number,
 * company code and mode that refreshes reuse. Each handler fills the same BindingList and rebinds
 * it, so the grid tools keep working on the rows on screen. The VAT update acts only on the rows
 * selected in the grid.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telmedor.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class LineasForm : BaseForm
    {
        private AlbaranLineasBLL LiBll;
        private AlbaranLineasGridTools gtLins;
        /// <summary>
        /// One list instance is shared with gtLins and the binding source. Handlers clear and
        /// refill it rather than replacing it, so the grid tools keep the same reference.
        /// </summary>
        private BindingList<AlbaranLineaVO> Lineas;
        /// <summary>
        /// Numero, SociedadCodigo and Modo are kept from Ini so the refresh button can repeat the
        /// same query.
        /// </summary>
        private long Numero;
        private string SociedadCodigo;
        private LineasVerEn Modo;

        public LineasForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();

            Tag = Beltatra.FACT.Forms.Admin.Personal.PesonaVentanaEn.Albaranes_Consultas;
        }

        private void LineasForm_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Builds the business object, the list and the grid tools, hands the grid view and list to
        /// the tools, then loads data at once.
        /// </summary>
        public void Ini(long _Numero, string _SociedadCodigo, LineasVerEn _Modo)
        {
            LiBll = new AlbaranLineasBLL();
            Lineas = new BindingList<AlbaranLineaVO>();
            Numero = _Numero;
            SociedadCodigo = _SociedadCodigo;
            Modo = _Modo;

            gtLins = new AlbaranLineasGridTools();
            gtLins.Ini(gridViewLineas, Lineas,
                u.c.AdminGrdiCopiar, false, "");

            Datos(_Numero, _SociedadCodigo, _Modo);
        }

        private void Datos(long _Numero, string _SociedadCodigo, LineasVerEn _Modo)
        {
            ResultVO<BindingList<AlbaranLineaVO>> r = new ResultVO<BindingList<AlbaranLineaVO>>();

            using (new Commons.Dvx.WaitCursor(this))
            {
                // Albaran mode passes null as the company code. Factura mode also needs
                // SociedadCodigo. Fecha only shows a notice and leaves r as freshly constructed.
                switch (_Modo)
                {
                    case LineasVerEn.Fecha:
                        DevExpress.XtraEditors.XtraMessageBox.Show("Todavía no está contemplado el exportar por fecha", "Exportar líneas",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case LineasVerEn.Albaran:
                        r = LiBll.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Venta, _Numero, null);
                        break;
                    case LineasVerEn.Factura:
                        r = LiBll.ListadoPorFacturaNumeroYTipo(LineaAlbaranTipo.Venta, _Numero, _SociedadCodigo);
                        break;
                    default:
                        break;
                }
            }

            // On failure the error is shown and the grid keeps the rows it already had.
            if (!r.Ok)
            {
                r.MsgE("Líneas de Albaranes");
                return;
            }

            Lineas.Clear();
            for (int i1 = 0; i1 < r.Value.Count; i1++)
            {
                Lineas.Add(r.Value[i1]);
            }

            bindingSourceLineas.DataSource = Lineas;
        }

        private void simpleButtonActualizar_Click(object sender, EventArgs e)
        {
            Datos(Numero, SociedadCodigo, Modo);
        }

        private void simpleButtonExportar_Click(object sender, EventArgs e)
        {
            // Export returns the open-after-export choice, which is stored back in the shared
            // settings so the next export starts with it.
            u.s.ArchivoAbrirAlExportar = Commons.Dvx.GridExportarTools.Exportar(gridControlLineas, this, "Líneas_Albarán_Grid", u.s.ArchivoAbrirAlExportar);
        }

        private void simpleButtonIVAProblemas_Click(object sender, EventArgs e)
        {
            if (LiBll == null) LiBll = new AlbaranLineasBLL();

            ResultVO<BindingList<AlbaranLineaVO>> r = new ResultVO<BindingList<AlbaranLineaVO>>();
            using (new Commons.Dvx.WaitCursor(this))
            {
                r = LiBll.DeciamlesProblemasListado();
            }

            if (!r.Ok)
            {
                r.MsgE("Líneas de Albaranes");
                return;
            }

            // Replaces the grid rows with the problem lines. Refresh afterwards reruns the Ini
            // query instead of this listing.
            Lineas.Clear();
            for (int i1 = 0; i1 < r.Value.Count; i1++)
            {
                Lineas.Add(r.Value[i1]);
            }

            bindingSourceLineas.DataSource = Lineas;
        }

        private void simpleButtonIVAActualizar_Click(object sender, EventArgs e)
        {
            if (LiBll == null) LiBll = new AlbaranLineasBLL();

            ResultVO<BindingList<AlbaranLineaVO>> r = new ResultVO<BindingList<AlbaranLineaVO>>();

            using (new Commons.Dvx.WaitCursor(this))
            {
                // Makes one update call per selected Id. The first failure shows its message and
                // stops the loop, and later rows are not attempted. The grid is not reloaded
                // afterwards.
                var rs = gtLins.SeleccionadosListado();
                ResultVO rt;
                for (int i1 = 0; i1 < rs.Count; i1++)
                {
                    rt = LiBll.DeciamlesProblemasActualizar(rs[i1].Id);
                    if (!rt.Ok)
                    {
                        rt.MsgE("Arreglar Error Albaran");
                        return;
                    }
                }
            }
        }

    }
}
