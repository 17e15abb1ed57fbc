/*
 * Loads one rate by its Id, lets the user edit its automatic surcharges through the embedded
 * TarifaCargosAutomaticosCtrl, and saves it back through TarifasBLL. The caller sets the Id with
 * Ini(long) before showing the form, and the Load event then fetches the record. The record is
 * kept in p, and a clone is kept in Clon as the last saved state. Leer copies the control's values
 * into p. OnClosing compares p with Clon to decide whether to offer a save. Grabar refreshes Clon
 * after each successful save, so a saved form closes without asking again.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Clientes;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaElementosCambiosForm : BaseForm
    {
        TarifasBLL Bl;
        UbConvert Uc;
        /// <summary>
        /// Bl, Uc and EP are created fresh in the private Ini, which runs on Load, so they are null
        /// until the form has loaded.
        /// </summary>
        DXErrorProvider EP;

        /// <summary>
        /// Es la tarifa principal.
        /// </summary>
        public TarifaVO p;

        /// <summary>
        /// Es el clon de la tarifa original.
        /// </summary>
        public TarifaVO Clon;

        /// <summary>
        /// Declared here rather than in the designer half, yet built and placed by
        /// InitializeComponent like the other controls.
        /// </summary>
        TarifaCargosAutomaticosCtrl tarifCargosAdicCtrl;
        /// <summary>
        /// Zero marks a rate with no stored Id. Grabar uses it to choose between staying open to
        /// show the new record and closing the dialog.
        /// </summary>
        long IdActual = 0;
        string TarifaCodigBasadaEn = string.Empty;

        public TarifaElementosCambiosForm() :
           base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Tarifas_Clientes;
        }

        /// <summary>
        /// Must be called before the form is shown, because the Load handler reads IdActual to
        /// fetch the rate. Without it, the lookup runs with Id 0.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
        }

        private void TarifaForm_Load(object sender, EventArgs e)
        {
            Ini();
        }

        private void TarifaForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on Load: it creates the helpers first, because Datos and Validar use Bl.
        /// </summary>
        private void Ini()
        {
            Uc = new UbConvert();
            Bl = new TarifasBLL();
            EP = new DXErrorProvider();
            Datos();
            Validar();
        }

        private void codigosCtrlTarifas_Cambio(string _Codigo, string _Descripcion)
        {
        }

        /// <summary>
        /// Fetches the rate with IdActual and fills p, Clon and the control. On failure it only
        /// shows a message, so p stays null and the control stays empty.
        /// </summary>
        private void Datos()
        {
            ResultVO<TarifaVO> ri = Bl.BuscarPorId(IdActual);
            if (ri.Ok)
            {
                p = ri.Value;
                // The clone is taken before Poner runs, so a default Poner writes into p, such as
                // "0000" for PesosMedidasPrioridad, is not in Clon.
                Clonar(p);
                Poner(ri.Value);
                TarifaCodigBasadaEn = p.BasadaEn;
                tarifCargosAdicCtrl.Poner(ri.Value);
            }
            else
            {
                ri.MsgE("No se pudo buscar la tarifa.");
            }
        }

        private void DatosBasadoEn()
        {
            TarifasBLL Bl = new TarifasBLL(); // busca el unico registro.
            ResultVO<TarifaVO> ri = Bl.BuscarPorCodigo(TarifaCodigBasadaEn);
            if (ri.Ok)
            {
                tarifCargosAdicCtrl.Poner(ri.Value);
                tarifCargosAdicCtrl.Enabled = false;// los precios deben quedar en el modelo
            }
            else
            {
                ri.MsgE("No se pudo buscar la tarifa.");
            }
        }

        /// <summary>
        /// The checks run in order, and the first one that fails shows its message and stops the
        /// save: entries in Ct.ErroresListado, then the article check on the control, then Validar.
        /// </summary>
        public override void Grabar()
        {
            // Pulls the current control values into p before anything is checked or sent to
            // Bl.Grabar.
            Leer();
            if (Ct.ErroresListado.Count > 0)
                XtraMessageBox.Show(Ct.CMsg, "Problemas en los datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (!tarifCargosAdicCtrl.ArticulosValidar())
                XtraMessageBox.Show("Los siguientes articulos pueden no estar en el grid:\r\n - RECARGO FIJO\r\n - REMBOLSO COMISION\r\n - SEGURO VALOR DECLARADO\r\n - SEGURO PORTES\r\n - CARGO LIBRE ADICIONAL\r\nClaves simple: REFIJ,REREM,SEVD,SEPOR,CLIBR", "Problemas en los datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                if (!Validar()) return;
                ResultVO<TarifaVO> ri = Bl.Grabar(p);
                if (ri.Ok)
                {
                    // Taking a new clone of the saved record makes p equal to Clon, so OnClosing
                    // sees no pending changes.
                    p = ri.Value;
                    this.Clonar(p);
                    // For a new rate, the form stays open and reloads the saved record. Poner sets
                    // IdActual to the new Id, so the next save takes the other branch.
                    if (IdActual == 0)
                    {
                        p = ri.Value;
                        Clonar(p);
                        Poner(p);
                        IdActual = p.Id;
                    }
                    else
                    {
                        // For an existing rate the saved record is passed to RegistroGrabar. Setting
                        // DialogResult closes a modal dialog, which runs OnClosing against the
                        // fresh clone.
                        u.c.RegistroGrabar(ri.Value);
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
                else
                {
                    ri.MsgE("No se pudo grabar la tarifa 2.");
                }
            }
        }

        /// <summary>
        /// Makes _p the current rate and pushes it into the control. It fills a blank
        /// PesosMedidasPrioridad with "0000" on p only after the control has received it.
        /// </summary>
        private void Poner(TarifaVO _p)
        {
            IdActual = _p.Id;
            p = _p;
            tarifCargosAdicCtrl.Poner(_p);
            if (string.IsNullOrWhiteSpace(p.PesosMedidasPrioridad)) p.PesosMedidasPrioridad = "0000";
        }

        /// <summary>
        /// Reads the control back into p only for a stored rate (Id &gt; 0) with a blank BasadaEn.
        /// For example, a rate with BasadaEn "X" or with Id 0 is returned unchanged, so control
        /// edits are not copied to it.
        /// </summary>
        private TarifaVO Leer()
        {
            if (p != null && string.IsNullOrWhiteSpace(p.BasadaEn) && p.Id > 0)
            {
                p = tarifCargosAdicCtrl.Valor();
            }
            return p;
        }

        /// <summary>
        /// Refreshes p through Leer and returns the argument as given, which is true by default.
        /// </summary>
        bool Validar(bool Ok = true)
        {
            Leer();
            return Ok;
        }

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Each field registered here gets the next value of i, so the 33 calls receive 4 through
        /// 36 in the order listed. Inserting or removing a line shifts every value after it.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = s.MayusculasTodo;
            int i = 4; 
            Ct.Add(tarifCargosAdicCtrl.ccRecargoFijo.TextBoxCodigo, i++, "El código", true);
            Ct.Add(tarifCargosAdicCtrl.seRecargoFijoPorcentaje, i++, "El descuento", true);
            Ct.Add(tarifCargosAdicCtrl.seRecargoFijoMinimo, i++, "El recargo mínimo", true);
            Ct.Add(tarifCargosAdicCtrl.seRecargoFijoMaximo, i++, "El recargo maximo", true);
            Ct.Add(tarifCargosAdicCtrl.ccReembolsoComision.TextBoxCodigo, i++, "El código", true);
            Ct.Add(tarifCargosAdicCtrl.seReembolsoComisionPorcentaje, i++, "El descuento", true);
            Ct.Add(tarifCargosAdicCtrl.seReembolsoComisionMinimo, i++, "El recargo mínimo", true);
            Ct.Add(tarifCargosAdicCtrl.seReembolsoComisionMaximo, i++, "El recargo maximo", true);
            Ct.Add(tarifCargosAdicCtrl.ccSeguroValorDeclarado.TextBoxCodigo, i++, "El código", true);
            Ct.Add(tarifCargosAdicCtrl.seSeguroValorDeclaradoPorcentaje, i++, "El descuento", true);
            Ct.Add(tarifCargosAdicCtrl.seSeguroValorDeclaradoMinimo, i++, "El recargo mínimo", true);
            Ct.Add(tarifCargosAdicCtrl.seSeguroValorDeclaradoMaximo, i++, "El recargo maximo", true);
            Ct.Add(tarifCargosAdicCtrl.ccSeguroPortes.TextBoxCodigo, i++, "El código", true);
            Ct.Add(tarifCargosAdicCtrl.seSeguroPortesPorcentaje, i++, "El descuento", true);
            Ct.Add(tarifCargosAdicCtrl.seSeguroPortesMinimo, i++, "El recargo mínimo", true);
            Ct.Add(tarifCargosAdicCtrl.seSeguroPortesMaximo, i++, "El recargo maximo", true);
            Ct.Add(tarifCargosAdicCtrl.ccCargoLibreAdicional.TextBoxCodigo, i++, "El código", true);
            Ct.Add(tarifCargosAdicCtrl.seCargoLibreAdicionalPorcentaje, i++, "El descuento.", true);
            Ct.Add(tarifCargosAdicCtrl.seCargoLibreAdicionalMinimo, i++, "El recargo mínimo.", true);
            Ct.Add(tarifCargosAdicCtrl.seCargoLibreAdicionalMaximo, i++, "El recargo maximo", true);
            Ct.Add(tarifCargosAdicCtrl.ccGestionOrigen.TextBoxCodigo, i++, "El código", true);
            Ct.Add(tarifCargosAdicCtrl.seGestionOrigenMinimo, i++, "El recargo mínimo", true);
            Ct.Add(tarifCargosAdicCtrl.ccGestionDestino.TextBoxCodigo, i++, "El código", true);
            Ct.Add(tarifCargosAdicCtrl.seGestionDestinoMinimo, i++, "El recargo mínimo", true);
            Ct.Add(tarifCargosAdicCtrl.ccAcuse.TextBoxCodigo, i++, "El código", true);
            Ct.Add(tarifCargosAdicCtrl.seAcuseMini, i++, "El recargo mínimo", true);
            Ct.Add(tarifCargosAdicCtrl.ccConControl.TextBoxCodigo, i++, "El código", true);
            Ct.Add(tarifCargosAdicCtrl.seConControlMini, i++, "El recargo mínimo", true);
            Ct.Add(tarifCargosAdicCtrl.ccAnticipoComision.TextBoxCodigo, i++, "El código", true);
            Ct.Add(tarifCargosAdicCtrl.seAnticipoComisionPorcentaje, i++, "El descuento", true);
            Ct.Add(tarifCargosAdicCtrl.seAnticipoComisionMinimo, i++, "El recargo mínimo", true);
            Ct.Add(tarifCargosAdicCtrl.seAnticipoComisionMaximo, i++, "El recargo maximo", true);
            Ct.Add(tarifCargosAdicCtrl.ccAnticipoFacturar.TextBoxCodigo, i++, "El código", true);
            Ct.AlDescribirCampo += delegate(string _Descripcion)
            {
            };
            Ct.AlSerUltimo += delegate(DevExpress.XtraEditors.BaseControl _c)
            {
            };
            Ct.AlErroresEncontrar += delegate(string _d)
            {
            };
            // Runs after every field and handler has been registered.
            Ct.Foco();
        }

        /// <summary>
        /// Asks to save only when p, refreshed from the control, differs from the last saved clone.
        /// Answering No closes the form and drops the edits.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            Leer();

            var Res = Util.Comparacion(p, Clon);
            if (!Res.Ok)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Se modificaron los datos de la VENTANA. ¿Desea guardar los cambios realizados?", "CONFIRMACIÓN", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // A failed validation keeps the form open, so the user can correct the data.
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }
                    Grabar();
                    // If Grabar stopped at a check or the save failed, Clon was not refreshed, so
                    // the comparison still differs and the close is cancelled.
                    if (!Util.Comparacion(p, Clon).Ok)
                        e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Clon must be replaced after every load and every successful save, because OnClosing
        /// compares p against it to detect unsaved edits.
        /// </summary>
        void Clonar(TarifaVO _p)
        {
            Clon = (TarifaVO)_p.Clone();;
        }
    }
}
