/*
 * Runs the batch operations of the albarán consultation form. Each toolbar handler takes the
 * current grid selection and either asks for confirmation or opens a modal dialog. It then applies
 * a business-layer operation to the selected albaranes. Long operations create a ProgresoVO from
 * the session, hand it to SCWF together with the binding sources before the work, and call SCWC
 * afterwards. Errors for individual albaranes are added to that progress object instead of
 * stopping the batch. Handlers based on a dialog clear the info grid's filter when the dialog does
 * not close with OK.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Data;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Comunicaciones;
using Beltatra.Commons.Tools;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.DAL;
using Beltatra.FACT.Reportes;
using Beltatra.Commons.Log;
using Beltatra.FACT.BLL.Core;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class AlbaranesConsultaForm : BaseForm
    {
        /// <summary>
        /// Variables de la sesión (u.c), leídas aquí como Sesion.
        /// </summary>
        private static Beltatra.FACT.Tools.Memoria.VariablesVO Sesion => u.c;

        #region OPERACIONES



        /// <summary>
        /// Recomputes the route and agencies of each selected albarán from its recipient's postal
        /// code and town. The work is done step by step in this handler. For each item it re-reads
        /// the record, canalizes by postal code, and filters the candidates through the route
        /// rules. It then looks up the route and its agency-route entry, writes the route and
        /// agency data onto the grid item, and saves it.
        /// </summary>
        private void barButtonItemRecanalizarOrigenLocal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<AlbaranVO> lstAlbs = Gu.SeleccionadosListado();
            string Text = "Son " + lstAlbs.Count + " albaranes.  Proceder con 'Recanalizar origen local' ?";
            if (XtraMessageBox.Show(Text, "Responda por favor", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                != System.Windows.Forms.DialogResult.Yes) return;
            AlbaranesBLL BlAlb = new AlbaranesBLL();
            CanalizacionesBLL BlCaes = new CanalizacionesBLL();
            ReglasRutaBLL BlRut = new ReglasRutaBLL();
            RutasBLL BlRuts = new RutasBLL();
            AgenciaRutasBLL BlArut = new AgenciaRutasBLL();
            ProgresoVO Pro = Sesion.ProIni(null, null);
            SCWF(Pro, bindingSourceInfo, bindingSourceAlbs);
            // Progress advances once per selected albarán, including the ones skipped below, so
            // Contador always ends equal to Maximo.
            Pro.Maximo = lstAlbs.Count;
            Pro.Contador = 0;
            foreach (AlbaranVO R in lstAlbs)
            {
                Pro.Contador++;
                // Albaranes without a route (code zero or negative) are left untouched.
                if (R.RutaCodigo<=0) continue;
                ResultVO<AlbaranVO> rp = Bl.BuscarPorId(R.Id);
                if(!rp.Ok)
                {
                    Pro.ErrorAdd(rp.Message);
                    continue;
                }
                // A successful lookup that returns Id 0 is treated as a record that does not exist
                // locally.
                if (rp.Value.Id == 0)
                {
                    Pro.ErrorAdd("Albaran " + R.Albaran + " Id no existe en el pc (" + R.Id + ")");
                    continue;
                }
                // Candidates come from the recipient's postal code and town; the other arguments
                // are passed as fixed values.
                ResultVO<BindingList<CanalizacionVO>> rcaes = BlCaes.CanalizarPorCP(R.Destinatario.CodigoPostal, 0, R.Destinatario.Poblacion, true, "");
                if (!rcaes.Ok)
                {
                    Pro.ErrorAdd(rcaes.Message);
                    continue;
                }
                ResultVO<BindingList<CanalizacionVO>> rcaes2 = BlRut.CanalizacionFiltrar(rcaes.Value, 0, "", "", "", "", "", 0, "", 0);
                if (!rcaes2.Ok)
                {
                    Pro.ErrorAdd(rcaes2.Message);
                    continue;
                }
                // When no candidate survives the filter, the albarán is skipped without recording
                // an error.
                if (rcaes2.Value.Count == 0) continue;
                // Only the first filtered canalization is used. Its route code selects the route
                // record, and its agency becomes the destination agency.
                CanalizacionVO C = rcaes2.Value[0];
                ResultVO<RutaVO> Rr = BlRuts.BuscarPorRutaCodigo(C.RutaCodigo);
                if (!Rr.Ok)
                {
                    Pro.ErrorAdd(Rr.Message);
                    continue;
                }
                ResultVO<AgenciaRutaVO> Ar = BlArut.BuscarPorRutaCodigoyCodigo(Rr.Value.RutaCodigo, Rr.Value.AgenciaCodigo);
                if (!Ar.Ok)
                {
                    Pro.ErrorAdd(Ar.Message);
                    continue;
                }
                // The charging agency is the route's agency code. The origin agency is the
                // agency-route entry matched by route code and that agency code. For example,
                // route R with agency A gives charging agency A and origin agency AgenciaRuta(R,
                // A). The destination agency comes from the chosen canalization instead.
                R.RutaCodigo = Rr.Value.RutaCodigo;
                R.AgenciaCargoCodigo = Rr.Value.AgenciaCodigo;
                R.AgenciaOrigenCodigo = Ar.Value.Codigo;
                R.AgenciaOrigenDescripcion = Ar.Value.Nombre;
                R.AgenciaOrigenTelefono = Ar.Value.Telefono;
                R.AgenciaDestinoCodigo = C.Agencia.Codigo;
                R.AgenciaDestinoDescripcion = C.Agencia.Nombre;
                R.AgenciaDestinoTelefono = C.Agencia.Telefono;
                // The grid item itself is saved, so the bound list already holds the new values. A
                // failed save is only recorded in progress.
                ResultVO rb = BlAlb.Actualizar(R);
                if (!rb.Ok)
                {
                    Pro.ErrorAdd(rb.Message);
                    continue;
                }
            }
            SCWC(bindingSourceInfo, bindingSourceAlbs);
        }


        private void barButtonItemRecanalizarDestinoLocal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItemRecanalizarOrigenDestinoLocal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Delegates postal-code rerouting of the whole selection to the business layer in one
        /// call. Feedback reaches the user through the progress object rather than a message box
        /// here.
        /// </summary>
        private void barButtonItemRecanalizarOrigenDestinoCP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<AlbaranVO> lstAlbs = Gu.SeleccionadosListado();
            string Text = "Son " + lstAlbs.Count + " albaranes.  Proceder ? (con cp >0)";
            if (XtraMessageBox.Show(Text, "Responda por favor", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                != System.Windows.Forms.DialogResult.Yes) return;
            AlbaranesBLL Bl = new AlbaranesBLL();
            ProgresoVO Pro = Sesion.ProIni(null, null);
            SCWF(Pro, bindingSourceInfo, bindingSourceAlbs);
            ResultVO Rx = Bl.RecanalizarPorCP(lstAlbs, Pro, false);
            SCWC(bindingSourceInfo, bindingSourceAlbs);

        }


        /// <summary>
        /// Opens the rerouting dialog modally, centred on this form. The dialog result is not
        /// checked here.
        /// </summary>
        private void barButtonItemCambioDeRuta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<AlbaranVO> lstAlbs = Gu.SeleccionadosListado();
            RecanalizarForm Frm = new RecanalizarForm(lstAlbs, bindingSourceInfo);
            Frm.Owner = this;
            Frm.StartPosition = FormStartPosition.CenterParent;
            Frm.ShowDialog();
            return;

        }
        /// <summary>
        /// Same dialog as above, but a result other than OK clears the info grid filter.
        /// </summary>
        private void barButtonItemRecanalizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<AlbaranVO> lstAlbs = Gu.SeleccionadosListado();
            RecanalizarForm Frm = new RecanalizarForm(lstAlbs, bindingSourceInfo);
            Frm.Owner = this;
            Frm.StartPosition = FormStartPosition.CenterParent;
            if (Frm.ShowDialog() != DialogResult.OK)
            { QuitarFiltroInfo(); }
            return;

        }

        /// <summary>
        /// Opens the references dialog for the selection; the filter is cleared the same way when
        /// it is not accepted.
        /// </summary>
        private void barButtonItemCambiarReferencias_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<AlbaranVO> lstAlbs = Gu.SeleccionadosListado();
            ReferenciasForm Frm = new ReferenciasForm(lstAlbs, bindingSourceInfo);
            Frm.Owner = this;
            Frm.StartPosition = FormStartPosition.CenterParent;
            if (Frm.ShowDialog() != DialogResult.OK)
            { QuitarFiltroInfo(); }
            return;

        }


        /// <summary>
        /// An empty ActiveFilterString removes any filter on the info grid view, so every row is
        /// shown again.
        /// </summary>
        void QuitarFiltroInfo()
        {
            gridViewInfo.ActiveFilterString = "";
        }


        /// <summary>
        /// Opens the deferred-readings dialog for the selection; a result other than OK clears the
        /// info filter.
        /// </summary>
        private void barButtonItemGenerarLecturasDiferidas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<AlbaranVO> lstAlbs = Gu.SeleccionadosListado();
            LecturasDiferidasForm Frm = new LecturasDiferidasForm(lstAlbs, bindingSourceInfo);
            Frm.Owner = this;
            Frm.StartPosition = FormStartPosition.CenterParent;
            if (Frm.ShowDialog() != DialogResult.OK)
            {
                QuitarFiltroInfo();
            }
            return;

        }

        /// <summary>
        /// Duplicates the selected albaranes together with their data. It first asks for
        /// confirmation in a dialog built from message resources, which include the current user
        /// and the count.
        /// </summary>
        private void barButtonDuplicarConDatos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<AlbaranVO> lstAlbs = Gu.SeleccionadosListado();
            // An empty selection returns without asking.
            if (lstAlbs.Count < 1) return;
            string Text = string.Format(MENSAJES.REC_DUPLICAR_ALBARAN, lstAlbs.Count);

            string Info = MENSAJES.LA_OPERACION_ES + Environment.NewLine;
            Info += MENSAJES.TODOS_LOS_VALORES_IGUAL_ORIGEN + Environment.NewLine;
            Info += MENSAJES.ESTADO_GLOBAL_A_DEFINIR + Environment.NewLine;
            Info += string.Format(MENSAJES.QUIERE_CONTINUAR_XX_CON_YYY, Sesion.Usuario.Usuario, lstAlbs.Count);

            AvisoPreguntaForm frm = new AvisoPreguntaForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Ini(Text, "", Text + "::" + Info);
            if (frm.ShowDialog() != DialogResult.OK) return;
            ProgresoVO pro = Sesion.ProIni(Sesion.Usuario, null);
            // The selection is read again after the dialog. A single albarán is duplicated by the
            // Albaran value of the current selection, and several are duplicated by passing the
            // whole list. Success reloads the data through Datos(null), and failure shows the
            // message.
            if (Gu.SeleccionadosListado().Count == 1)
            {
                ResultVO<AlbaranVO> Rs = Bl.DuplicarConDatos(((AlbaranVO)Gu.Seleccion).Albaran, pro);
                if (!Rs.Ok)
                {
                    XtraMessageBox.Show(Rs.Message, MENSAJES.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Datos(null);
                }
            }
            if (Gu.SeleccionadosListado().Count > 1)
            {
                ResultVO<AlbaranVO> Rs = Bl.DuplicarConDatos(Gu.SeleccionadosListado(), pro);
                if (!Rs.Ok)
                {
                    XtraMessageBox.Show(Rs.Message, MENSAJES.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Datos(null);
                }
            }

        }

        #endregion

        /// <summary>
        /// The dialog's Cambio event stores the chosen courier in a captured local variable. That
        /// value is applied only if the dialog closes with OK.
        /// </summary>
        private void barButtonItemCambiarMensajero_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string Mensajero = "";
            MensajeroForm Frm = new MensajeroForm();
            Frm.Owner = this;
            Frm.StartPosition = FormStartPosition.CenterParent;
            Frm.Cambio += (m) => { Mensajero = m; };
            if (Frm.ShowDialog() != DialogResult.OK) return;
            ProgresoVO Pro = Sesion.ProIni(null, null);
            SCWF(Pro, bindingSourceInfo, bindingSourceAlbs);
            // Applied to the selection as it stands after the dialog closes.
            Bl.MensajeroCambiar(Gu.SeleccionadosListado(), Mensajero, Pro);
            SCWC(bindingSourceInfo, bindingSourceAlbs);

            return;
        }





        /// <summary>
        /// Consolidation runs in three steps, and each runs only if the previous one succeeded. The
        /// selection is consolidated, the resulting albaranes are valued, and the valued ones are
        /// saved in parallel.
        /// </summary>
        private void barButtonItemConsolidarAlbaranesFacturacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool SeparaPorDep = false;
            // Stops before showing any dialog when the version check returns false.
            if (!Program.AdvertenciaVersion(false)) return;
            Beltatra.FACT.BLL.Core.ValoracionesV2BLL BlVal = new FACT.BLL.Core.ValoracionesV2BLL();
            AlbaranesBLL BlAlb = new FACT.BLL.AlbaranesBLL();
            ConsolidarParaFacturacionForm frm = new ConsolidarParaFacturacionForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            // AlAceptar hands back the option stored in SeparaPorDep, which is passed to the
            // consolidation call.
            frm.AlAceptar += (b => { SeparaPorDep = b; });
            var Dr = frm.ShowDialog();
            if (Dr != DialogResult.OK) return;
            ProgresoVO Pro = Sesion.ProIni(null, null);
            // Only the info binding source is passed to SCWF and SCWC here. The valuation and save
            // below run after SCWC has been called.
            SCWF(Pro, bindingSourceInfo);
            ResultVO<BindingList<AlbaranVO>> Rv = Bl.ConsolidarAlbaranesParaFacturacion(Gu.SeleccionadosListado(), SeparaPorDep, Pro);
            SCWC(bindingSourceInfo);

            if (!Rv.Ok)
                XtraMessageBox.Show(Rv.Message, MENSAJES.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                ResultVO<BindingList<AlbaranVO>> Rb = BlVal.AlbaranesValorarMasivamenteV2
                    (Rv.Value, Pro, false, true, false, false);
                if (Rb.Ok)
                {
                    // An empty valued list skips the save entirely.
                    if (Rb.Value.Count > 0)
                    {
                        ResultVO R =  BlAlb.GrabarMasivamenteEnParalelo(Rb.Value, Pro, 100);
                        if(!R.Ok)
                        {
                            // A save failure is recorded in progress and also shown through MsgE.
                            Pro.ErrorAdd(R.Message);
                            R.MsgE();
                        }
                    }
                }
                else
                {
                    Pro.ErrorAdd(Rb.Message);
                    XtraMessageBox.Show(Rb.Message, MENSAJES.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Once the dialog has been accepted, the data are reloaded whatever the outcome.
            Datos(null);
        }


        private void DataGridListado_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each filter button first saves the memory state, then applies its filter and logs a
        /// usage metric under its own key.
        /// </summary>
        private void simpleButtonBasicoFacturados_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            SiFacturados();
            BLL.Metricas.Log("AL_FILTRO_NOS", "");
        }

        private void simpleButtonNoValorados_Click(object sender, EventArgs e)
        {
            MemoriaGrabar();
            NoValorados();
            BLL.Metricas.Log("AL_FILTRO_NVALO", "");

        }

        private void simpleButtonBultosDesdeHasta_Click(object sender, EventArgs e)
        {

            MemoriaGrabar();
            DatosBultos();
            BLL.Metricas.Log("AL_FILTRO_BULT", "");



        }


        #region Dispose y componentes
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, before the base class
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
