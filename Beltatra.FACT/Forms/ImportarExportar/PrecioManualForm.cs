/*
 * Lets the user enter a price for one imported charge and optionally store it as that client's
 * tariff price for the article. Ini must be called first: it keeps the charge and fills the
 * labels. Ticking the tariff box looks up the client's tariff and loads or prepares the matching
 * tariff line into T. On Accept, that line is inserted or updated with the entered price when the
 * box is ticked, and then AlAceptar reports the price and the multiply-by-units flag.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class PrecioManualForm : BaseForm
    {
        TarifasBLL TarfBll;
        TarifaLocalCargosBLL TlcBLL;
        /// <summary>
        /// Set by Ini; the tariff lookup reads its client and article codes, so Ini has to run
        /// before the box is ticked.
        /// </summary>
        CargoAdeudoImportadoVO v;
        /// <summary>
        /// Filled only by a successful tariff lookup; a failed lookup unticks the box, so Accept
        /// only uses T after it has been set.
        /// </summary>
        TarifaLocalCargoVO T;



        public event Action<decimal, bool> AlAceptar;


        public PrecioManualForm() : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            if (TarfBll == null) TarfBll = new TarifasBLL();
            if (TlcBLL == null) TlcBLL = new TarifaLocalCargosBLL();
        }

        private void PesoForm_Load(object sender, EventArgs e)
        {
            spinEditPeso.Focus();
        }

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            if ( checkEditTarifaIncluir.Checked)
            {
                T.Precio = spinEditPeso.Value;
                ResultVO resTl;
                // Id 0 means the line is not yet stored, so it is inserted; otherwise it is
                // updated.
                if (T.Id == 0)resTl = TlcBLL.Grabar(T);
                else resTl = TlcBLL.Actualizar(T);
               
                // A failed save returns before AlAceptar, so the caller gets no price and the
                // dialog stays open.
                if (!resTl.Ok)
                {
                    XtraMessageBox.Show(resTl.Message, Commons.Core.Msg.UPS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
            }
            
            // The form does not close itself here; the subscriber decides what to do.
            AlAceptar?.Invoke(spinEditPeso.Value, checkEditMultiplicarPorUnidades.Checked);

        }

        internal void Ini(CargoAdeudoImportadoVO _v)
        {
            v = _v;
            labelControlArticuloCodigo.Text = _v.ArticuloInternoCodigo;
            labelControlArticuloNombre.Text = _v.ArticuloInternoNombre;
            labelControlClienteCodigo.Text = _v.ClienteCodigo;
            labelControlTarifaCodigo.Text = "";
        }

        private void checkEditTarifaIncluir_CheckedChanged(object sender, EventArgs e)
        {
            // Cleared first so an unticked box or a failed lookup leaves no stale tariff code
            // shown.
            labelControlTarifaCodigo.Text = "";
            if (!checkEditTarifaIncluir.Checked) return;
            var resCt= TarfBll.ClienteTarifaReducidoBuscar(v.ClienteCodigo, false);
            if (!resCt.Ok)
            {
                XtraMessageBox.Show(resCt.Message, Commons.Core.Msg.UPS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Unticking raises this handler again, which clears the label and stops at the
                // Checked test.
                checkEditTarifaIncluir.Checked = false;
                return;
            }
            labelControlTarifaCodigo.Text = resCt.Value.TarifaCodigo;


            var resTl = TlcBLL.BuscarPorTarifaCodigoyArticuloCodigo(resCt.Value.TarifaCodigo, v.ArticuloInternoCodigo);
            if (!resTl.Ok)
            {
                XtraMessageBox.Show(resTl.Message, Commons.Core.Msg.UPS, MessageBoxButtons.OK, MessageBoxIcon.Error);
                checkEditTarifaIncluir.Checked = false;
                return;
            }
            // An Id of 0 means no stored line exists, so the fields needed for an insert are
            // filled in; Precio is set on Accept.
            if (resTl.Value.Id == 0)
            {
                resTl.Value.Activo = true;
                resTl.Value.ArticuloCodigo = v.ArticuloInternoCodigo;
                resTl.Value.ArticuloNombre = v.ArticuloInternoNombre;
                resTl.Value.Creado = DateTime.Now;
                resTl.Value.Grupo = "";
                resTl.Value.GUID = Guid.NewGuid().ToString();
                resTl.Value.Modificado = DateTime.Now;
                resTl.Value.Nota = "";
                resTl.Value.TarifaCodigo = resCt.Value.TarifaCodigo;
            }
            T= resTl.Value;


        }
    }
}
