/*
 * Works out kilometres for the call's addresses and finalizes them in bulk from the same form.
 * Kilometros asks the distance logic which address pairs to resolve and looks up their distances.
 * It writes each result into the matching Listado entry and saves it. It then has the call total
 * recomputed and reads the service total back into p and the spin editor. The finalize checkbox
 * handler stamps the selected courier on unfinished addresses, asks for confirmation, finalizes
 * them and reloads the data.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DAL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.Forms.Trafico
{
    public partial class LLamadaForm : BaseForm
    {
        private void Kilometros()
        {
            //Si no hay datos, no continuar
            if (Listado == null || Listado.Count < 1)
                return;

            //Cargar Directamente las Distancias Existentes en BD
            //Quedan pendiente las que no existen, las que hay que calcular
            List<DistanciaVO> lstOrdenar = dstBll.DistanciasOrdenar(Listado);
            // With no pairs to look up, the totals are left untouched as well.
            if (lstOrdenar == null || lstOrdenar.Count < 1)
                return;

            //Distancias Encontradas
            //Las Distancias calculadas traen los Kms
            ResultVO<BindingList<DistanciaVO>> distanciasREsult = dstBll.BuscarDistancias(lstOrdenar, null);
            if (!distanciasREsult.Ok)
            {
                XtraMessageBox.Show(this, com.MsgError + distanciasREsult.Message, com.MsgErrorEncabezado, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Each returned distance is matched to its address by Id and saved one at a time.
            for (int i = 0; i < distanciasREsult.Value.Count; i++)
            {
                //Existen datos de Distancias
                //Buscar los Valores en la Lista de Direcciones y Actualizar
                BuscarYActualizarKms(distanciasREsult.Value[i]);
            }

            //Debe Actualizar el Total de Kilometros a la Llamada
            ResultVO llamadaResult = Bl.ActualizarKmsSumandoKmsDeLasDirecciones(p.Numero, null);
            // This runs only after every found distance has been written. A failure here stops the
            // method, leaving the per-address kilometres saved but the call total not recomputed.
            if (!llamadaResult.Ok)
            {
                XtraMessageBox.Show(this, com.MsgError + llamadaResult.Message, com.MsgErrorEncabezado, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The service total is read in a separate call, so p.KilometrosCantidad and the editor
            // change only when both calls succeed.
            ResultVO<decimal> ServicioResultado = Bl.ServicioKmsTotal(p.Numero, null);
            if (!ServicioResultado.Ok)
            {
                XtraMessageBox.Show(this, com.MsgError + ServicioResultado.Message, com.MsgErrorEncabezado, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            p.KilometrosCantidad = ServicioResultado.Value;
            spinEditKilometrosCantidad.EditValue = ServicioResultado.Value;
        }

        /// <summary>
        /// Linear search through Listado that changes only the first entry whose Id equals _v.Id;
        /// an unmatched Id changes nothing. For example, with three entries where the second
        /// matches, its Km becomes _v.Kms, it is saved through llBl, and the third is never
        /// checked.
        /// </summary>
        private void BuscarYActualizarKms(DistanciaVO _v)
        {
            //Actualizar el Objeto en la Interfaz
            //buscar coincidencia por ID
            for (int i = 0; i < Listado.Count; i++)
            {
                if (Listado[i].Id == _v.Id)
                {
                    //Actualizar
                    Listado[i].Km = _v.Kms;
                    llBl.ActualizarKms(Listado[i].Id, Listado[i].Km, null);
                    break;
                }
            }
        }

        /// <summary>
        /// Toolbar button that runs the whole kilometre recalculation on demand.
        /// </summary>
        private void barButtonItemKilometros_ItemClick(object sender, ItemClickEventArgs e)
        {
            Kilometros();
        }

        private void checkEditFinalizada_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box does work here; unchecking it does nothing.
            if (checkEditFinalizada.Checked)
            {
                //Solo las no Finalizadas
                BindingList<LLamadaDireccionVO> temporal = new BindingList<LLamadaDireccionVO>();
                foreach (LLamadaDireccionVO lld in Listado)
                {
                    if (!lld.Finalizada)
                    {
                        // The courier in the selector overwrites any courier already set on each
                        // unfinished address.
                        lld.MensajeroCodigo = codigosCtrlMensajero.Valor;
                        lld.MensajeroNombre = codigosCtrlMensajero.TextBoxNombre.Text;
                        temporal.Add(lld);
                    }

                }

                // Confirmation is asked only when unfinished addresses exist; with none, an empty
                // list is still passed to the bulk call.
                if (temporal.Count > 0)
                {
                    DialogResult dg = XtraMessageBox.Show(this, string.Format(Strings.LLamadaFormMsgNecesitasEntregar, temporal.Count, nl), com.Precaucion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dg != System.Windows.Forms.DialogResult.Yes)
                        return;

                }

                // The instance is created here if it is not yet assigned, so the bulk call has one
                // to use.
                if (llBl == null)
                    llBl = new LLamadaDireccionesBLL();

                // This local p collects progress and errors and hides the form's p field, which is
                // why the reload below uses this.p.
                ProgresoVO p = new ProgresoVO();
                llBl.FinalizarMasivoPorId(temporal, p);
                if (p.ErroresCantidad() > 0)//si hubo errores
                {
                    XtraMessageBox.Show(this, string.Format(Strings.LLamadaFormMsgErrorguardar, p.ErroresCantidad(), nl, p.Errores()), com.MsgErrorEncabezado, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Resetting the box raises this handler again, but the unchecked state skips
                    // all work.
                    checkEditFinalizada.Checked = false;
                }
                else
                {
                    this.Datos2(this.p.Numero);
                }
            }
        }

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
