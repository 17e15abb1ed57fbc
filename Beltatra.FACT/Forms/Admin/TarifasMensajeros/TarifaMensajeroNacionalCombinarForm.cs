/*
 * Builds zero-valued national rate lines for one courier rate from a chosen article code and one
 * or more transit types, then hands them to subscribers. Callers construct the form and then call
 * Ini with a rate id. Ini fills the transit list from DistribucionTipoEn, loads the rate through
 * TarifaMensajerosBLL and shows its code and name. Pressing Combinar raises AlCombinar with the
 * lines and closes the dialog with OK. Ini must run before the form is used, since it creates the
 * business object and rate record that Datos and Combinar read.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
    public partial class TarifaMensajeroNacionalCombinarForm : BaseForm
    {
        /// <summary>
        /// Evento de alcombinar
        /// </summary>
        public EventHandler<List<TarifaMensajeroNacionalLineaVO>> AlCombinar;

        /// <summary>
        /// Zero until Ini sets it; any value below 1 is treated as no rate.
        /// </summary>
        long TarifaId = 0;
        TarifaMensajerosBLL Bl;
        ErrorProvider EP;

        TarifaMensajeroVO p;

        List<EnumVO> EnLst;

        public TarifaMensajeroNacionalCombinarForm()
            : base(Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        public void Ini(long _TarifaId)
        {
            EnLst = Tools.Herramientas.Enum2ListEnumVO<DistribucionTipoEn>();
            // Rebinding to the built list replaces the designer's type-only source, so the list
            // box shows each Descripcion and selects by Enumerado.
            BindingSourceTransito.DataSource = EnLst;

            TarifaId = _TarifaId;

            p = new TarifaMensajeroVO();
            Bl = new TarifaMensajerosBLL();
            EP = new ErrorProvider();

            Datos();
        }

        private void DptoForm_Load(object sender, EventArgs e)
        {
        }

        private void Datos()
        {
            // With no valid id the empty record is shown and the Combinar button is disabled, so
            // no lines can be built without a rate code.
            if (TarifaId < 1)
            {
                simpleButtonCombinar.Enabled = false;
                Poner();
            }
            else
            {
                ResultVO<TarifaMensajeroVO> Result = Bl.BuscarPorId(TarifaId, null);

                if (Result.Ok)
                {
                    p = Result.Value;

                    Poner();
                }
                else
                {
                    // On a failed lookup the error is shown and the code and name fields are not
                    // filled.
                    Result.MsgE("Error al guardar los cambios");
                }
            }
        }

        private void Poner()
        {
            textEditTarifaCodigo.Text = p.TarifaMensajeroCodigo ?? "";
            textEditNombre.Text = p.TarifaMensajeroNombre;
        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;

            Ct.Add(codigosCtrlArticulo.TextBoxCodigo, 0, "Código del producto", true, "Código de producto", 1, Commons.Dvx.TipoEn.Texto, true);
            Ct.Add(listBoxControlTransito, 1, "Transito", true);

            Ct.Foco();
        }

        private void Combinar()
        {
            List<TarifaMensajeroNacionalLineaVO> lineas = new List<TarifaMensajeroNacionalLineaVO>();
            ListBoxControl.SelectedItemCollection ListaTransitos = listBoxControlTransito.SelectedItems;

            string codigoArticulo = codigosCtrlArticulo.Valor;

            // Without an article code nothing happens and the dialog stays open.
            if (string.IsNullOrWhiteSpace(codigoArticulo))
                return;

            for (int i = 0; i < ListaTransitos.Count; i++)
            {
                var l = new TarifaMensajeroNacionalLineaVO();
                l.TarifaCodigo = p.TarifaMensajeroCodigo;
                l.ArticuloCodigo = codigoArticulo;
                l.ArticuloTodos = false;
                // Each selected item is an EnumVO from the bound list, so its Enumerado casts back
                // to the enum; selecting two transits yields two lines for the same article.
                l.Transito = (DistribucionTipoEn)((EnumVO)ListaTransitos[i]).Enumerado;
                l.Valor = 0.00M;

                lineas.Add(l);
            }

            // With no transit selected, no event is raised and the form stays open.
            if (lineas.Count < 1)
                return;

            AlCombinar?.Invoke(this, lineas);

            DialogResult = DialogResult.OK;
            Close();


        }

        private void simpleButtonCombinar_Click(object sender, EventArgs e)
        {
            Combinar();
        }
    }
}
