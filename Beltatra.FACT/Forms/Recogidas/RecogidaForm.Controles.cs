/*
 * Part of the pickup editing form: it wires the form's input controls to pickup fields, reacts to
 * client changes by loading the client and filling defaults, and checks required fields. It also
 * fills origin and destination addresses from the client's usual addresses or a routing result,
 * saves and optionally prints the pickup, and maintains the state history. Client lookup sets Cli,
 * which Validar reads for the department and cost-centre rules, so a client must be loaded before
 * those rules apply. After any state change the form reloads through Datos and then refreshes the
 * states tab, in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Beltatra.Commons;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.BLL;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas;
using System.Data;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using Beltatra.Commons.Log;
using DevExpress.XtraRichEdit.Import.OpenXml;
using Beltatra.FACT.Forms.Albaranes;
using DevExpress.XtraEditors.Controls;
using DevExpress.Emf;
using Beltatra.FACT.Forms.Admin.Clientes;
using System.ServiceModel.Configuration;
using Beltatra.FACT.Forms.Recogidas;
using NPOI.XSSF.Streaming;
using DevExpress.Drawing;

namespace Beltatra.FACT.Forms.Recogidas
{
    public partial class RecogidaForm : BaseForm
    {
        /// <summary>
        /// Each Ct.Add call passes a control, a number and one or more field names. The origin and
        /// destination address controls pass the same RecDir_ field names, and only the destination
        /// passes an identification field. The second argument rises from 0 to 43 and never takes
        /// the value 6.
        /// </summary>
        public override void Cntrls()
        {
            // The base setup runs first, before any of this form's own calls are made.
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Add(codigosCtrlClientes.TextBoxCodigo, 0, "Cli_Codigo", true, "Cli_Nombre", 1, TipoEn.Texto, true);
            Ct.Add(codigosCtrlDptos.TextBoxCodigo, 1, "Dep_Codigo", true);
            Ct.Add(codigosCtrlCeCos.TextBoxCodigo, 2, "Cec_Codigo", true);
            Ct.Add(codigosCtrlArticulos.TextBoxCodigo, 3, "Art_Codigo", true, "Art_Nombre", 1, TipoEn.Texto, true);
            Ct.Add(codigosCtrlVehiculos.TextBoxCodigo, 4, "Veh_Codigo", true, "Veh_Nombre", 1, TipoEn.Texto, true);
            Ct.Add(dateEditFechaRecogida, 5, "Rec_Fecha", true);
            Ct.Add(timeEditHoraMinima, 7, "Rec_HoraMinima", true);
            Ct.Add(timeEditHoraMaxima, 8, "Rec_HoraMaxima", true);
            Ct.Add(timeEditHoraMinima2, 9, "Rec_HoraMinima2", true);
            Ct.Add(timeEditHoraMaxima2, 10, "Rec_HoraMaxima2", true);
            Ct.Add(textEditReferencia, 11, "Rec_Referencia", true);
            Ct.Add(direccionCtrlOrigen.textEditPersonaContacto, 12, "RecDir_PersonaContacto", true);
            Ct.Add(direccionCtrlOrigen.textEditNombre, 13, "RecDir_Nombre", true, "Rec_CliNombre", true);
            Ct.Add(direccionCtrlOrigen.textEditDireccion, 14, "RecDir_Direccion", true, "Rec_CliDireccion", true);
            Ct.Add(direccionCtrlOrigen.textEditPoblacion, 15, "RecDir_Poblacion", true, "Rec_CliPoblacion", true);
            Ct.Add(direccionCtrlOrigen.textEditCodigoPostal, 16, "RecDir_CodigoPostal", true, "Rec_CliCodigoPostal", true);
            Ct.Add(direccionCtrlOrigen.textEditTelefono, 17, "RecDir_Telefono", true);
            Ct.Add(direccionCtrlOrigen.textEditMovil, 18, "RecDir_Movil", true);
            Ct.Add(direccionCtrlOrigen.textEditPais, 19, "RecDir_Pais", true);
            Ct.Add(direccionCtrlOrigen.textEditEmail, 20, "RecDir_Email", true);
            Ct.Add(direccionCtrlOrigen.textEditObservaciones, 21, "RecDir_Observaciones", true);
            
            Ct.Add(direccionCtrlDestino.textEditPersonaContacto, 22, "RecDir_PersonaContacto", true);
            Ct.Add(direccionCtrlDestino.textEditNombre, 23, "RecDir_Nombre", true, "Rec_CliNombre", true);
            Ct.Add(direccionCtrlDestino.textEditDireccion, 24, "RecDir_Direccion", true, "Rec_CliDireccion", true);
            Ct.Add(direccionCtrlDestino.textEditPoblacion, 25, "RecDir_Poblacion", true, "Rec_CliPoblacion", true);
            Ct.Add(direccionCtrlDestino.textEditCodigoPostal, 26, "RecDir_CodigoPostal", true, "Rec_CliCodigoPostal", true);
            Ct.Add(direccionCtrlDestino.textEditTelefono, 27, "RecDir_Telefono", true);
            Ct.Add(direccionCtrlDestino.textEditMovil, 28, "RecDir_Movil", true);
            Ct.Add(direccionCtrlDestino.textEditPais, 29, "RecDir_Pais", true);
            Ct.Add(direccionCtrlDestino.textEditEmail, 30, "RecDir_Email", true);
            Ct.Add(direccionCtrlDestino.textEditObservaciones, 31, "RecDir_Observaciones", true);
            Ct.Add(direccionCtrlDestino.textEditIdentificacion, 32, "RecDir_Identificacion", true);
            
            Ct.Add(spinEditBultos, 33, "Rec_Bultos", true);
            Ct.Add(spinEditPeso, 34,"Rec_Peso", true);
            Ct.Add(spinEditAlto, 35,"Rec_Alto", true);
            Ct.Add(spinEditAncho, 36, "Rec_Ancho", true);
            Ct.Add(spinEditLargo, 37, "Rec_Largo", true);
            Ct.Add(spinEditReembolso, 38, "Rec_ReembolsoValor", true);
            Ct.Add(spinEditReembolsoComisionCargoDestino, 39, "Rec_ReembolsoComisionCargoDestino", true);
            Ct.Add(spinEditPortesDebidosValor, 40, "Rec_PortesDebidosValor", true);
            Ct.Add(spinEditValorMercancia, 41, "Rec_MercanciaValor", true);
            Ct.Add(spinEditAnticipo, 42, "Rec_Anticipo", true);
            Ct.Add(spinEditDuaValor, 43, "Rec_DuaValor", true);
            
            

            Ct.AlDescribirCampo += delegate (string _Descripcion) {};
            Ct.AlSalir += delegate (BaseControl _c, string _p) {};

            // When the AlSerUltimo handler fires, focus moves to the first item link of the first
            // toolbar bar.
            Ct.AlSerUltimo += delegate (BaseControl _c){ barManager1.Bars[0].ItemLinks[0].Focus(); };
            Ct.AlErroresEncontrar += delegate(string _d){};
            Ct.Foco();
        }

        /// <summary>
        /// Fetches the client whose code is stored in _Rec.ClienteCodigo, stores it in Cli and
        /// shows it in the message label. The article and vehicle codes are copied from the client
        /// only when their boxes are blank, so values already typed are kept.
        /// </summary>
        void ClienteDatosMinimos()
        {
            // The ClientesBLL is created only when none is stored yet, so later lookups reuse the
            // same instance.
            if (u.c.Alb_CliBll == null)
                u.c.Alb_CliBll = new ClientesBLL();

            ResultVO<ClienteVO> oCli = u.c.Alb_CliBll.BuscarPorCodigo(_Rec.ClienteCodigo);

            // When the lookup fails, the error is shown and Cli keeps whatever client it held
            // before, including null.
            if (!oCli.Ok)
            {
                oCli.MsgE();
                return;
            }

            Cli = oCli.Value;

            labelControlMsg.Valor(Cli);

            if (string.IsNullOrWhiteSpace(codigosCtrlArticulos.Valor))
                codigosCtrlArticulos.Valor = Cli.ArticuloCodigo;

            if (string.IsNullOrWhiteSpace(codigosCtrlVehiculos.Valor))
                codigosCtrlVehiculos.Valor = Cli.VehiculoCodigo;
        }

        /// <summary>
        /// _Rec.ClienteCodigo must be set before ClienteDatosMinimos runs, because that method
        /// looks the client up by this field and not by the control.
        /// </summary>
        public void codigosCtrlCliente_Cambio(string _CodigoTmp, string _Descripcion)
        {
            _Rec.ClienteCodigo = codigosCtrlClientes.Valor;

            // Department and cost-centre pickers are filtered by the new client code, so their
            // choices follow the selected client.
            codigosCtrlDptos.ClienteCodigoFiltro = codigosCtrlClientes.Valor;
            codigosCtrlCeCos.ClienteCodigoFiltro = codigosCtrlClientes.Valor;

            ClienteDatosMinimos();
        }

        private void CodigosCtrlDepartamentos_AlCambiar(string _Codigo, string _Descripcion)
        {
            // A blank department code returns at once, so clearing the field does not trigger
            // validation.
            if (string.IsNullOrWhiteSpace(_Codigo)) return;

            // Validar is called for the error marks it sets on the controls.
            Validar();
        }

        private void buttonOrigenCargarDireccionHabitual_Click(object sender, EventArgs e)
        {
            OrigenCargarDireccionHabitual();
        }

        /// <summary>
        /// Opens the usual-addresses dialog for the current client as a modal child of this form.
        /// The local handler copies the picked address into the origin address control, and
        /// ShowDialog blocks until the dialog closes.
        /// </summary>
        private void OrigenCargarDireccionHabitual()
        {
            ClienteDireccionesHabitualesForm d = new ClienteDireccionesHabitualesForm();
            d.Ini(codigosCtrlClientes.Valor);
            d.Owner = this;

            void Dc_AlSeleccionar(DireccionVO _oDirTmp)
            {
                direccionCtrlOrigen.Dir(_oDirTmp);
            }
            d.AlSeleccionar += Dc_AlSeleccionar;
            d.ShowDialog();
        }

        private void buttonDestinoCargarDireccionHabitual_Click(object sender, EventArgs e)
        {
            DestinoCargarDireccionHabitual();
        }

        /// <summary>
        /// Same flow as the origin version, but the picked address goes into the destination
        /// address control.
        /// </summary>
        private void DestinoCargarDireccionHabitual()
        {
            ClienteDireccionesHabitualesForm d = new ClienteDireccionesHabitualesForm();
            d.Ini(codigosCtrlClientes.Valor);
            d.Owner = this;

            void Dc_AlSeleccionar(DireccionVO _oDirTmp)
            {
                direccionCtrlDestino.Dir(_oDirTmp);
            }
            d.AlSeleccionar += Dc_AlSeleccionar;
            d.ShowDialog();
        }

        /// <summary>
        /// Returns false when any required field is missing. Every check either sets or clears its
        /// error mark, so marks from an earlier call disappear once the field is filled.
        /// </summary>
        private bool Validar()
        {
            bool Ok = true;
            if (String.IsNullOrWhiteSpace(codigosCtrlClientes.Valor))
            {
                u.c.Ep.SetError(codigosCtrlClientes, "Campo obligatorio");
                Ok = false;
            }
            else
            {
                u.c.Ep.SetError(codigosCtrlClientes, "");
            }
            // The department and cost-centre rules are only checked when a client is loaded. With
            // Cli null their error marks keep their previous state and do not affect the result.
            if (Cli != null)
            {
                // The department is required only when the client flags it as obligatory and
                // EsNada holds for the chosen department value.
                if (Cli.DepartamentoObligatorio && Commons.DvxExtensiones.Exts.EsNada(codigosCtrlDptos.Valor))
                {
                    u.c.Ep.SetError(codigosCtrlDptos.TextBoxCodigo, "Campo obligatorio");
                    Ok = false;
                }
                else
                {
                    u.c.Ep.SetError(codigosCtrlDptos.TextBoxCodigo, "");
                }
                if (Cli.CeCoObligatorio && Commons.DvxExtensiones.Exts.EsNada(codigosCtrlCeCos.Valor))
                {
                    u.c.Ep.SetError(codigosCtrlCeCos.TextBoxCodigo, "Campo obligatorio");
                    Ok = false;
                }
                else
                {
                    u.c.Ep.SetError(codigosCtrlCeCos.TextBoxCodigo, "");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Origin and destination are checked separately. When neither routing result has an agency
        /// code, the user sees the same warning twice.
        /// </summary>
        private void Advertencias()
        {
            if (String.IsNullOrWhiteSpace(canalizacionCtrlOrigen.Valor().AgenciaCodigo))
            {
                XtraMessageBox.Show(this, "No se ha encontrado destino. Revisar CP", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (String.IsNullOrWhiteSpace(canalizacionCtrlDestino.Valor().AgenciaCodigo))
            {
                XtraMessageBox.Show(this, "No se ha encontrado destino. Revisar CP", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private new void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        private void simpleButtonGrabarImprimir_Click(object sender, EventArgs e)
        {
            // Printing through Papel only happens when Grabar2 reports success, so a failed save
            // never prints.
            var x = Grabar2(true);
            if (x.Ok)
                Papel();
        }

        private void barButtonItemGrabarImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var x = Grabar2(true);
            if (x.Ok)
                Papel();
        }

        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Applies a routing result to the destination side. It writes the same _Rec.RutaCodigo and
        /// agency-of-charge box as Origen, so whichever of the two runs last decides both values.
        /// </summary>
        private void Destino(CanalizacionVO _o, AgenciaRutaVO _AgeCargo)
        {
            _Rec.RutaCodigo = _o.RutaCodigo;
            canalizacionCtrlDestino.Valor(_o);
            // The destination routing is highlighted only when Can.CanalizacionPrincipal is "N".
            // Origen uses "H" for the same purpose.
            if (Can.CanalizacionPrincipal == "N") canalizacionCtrlDestino.Resaltar(true);
            
            textEditAgenciaCargo.Text = _AgeCargo.Codigo;
            // The town is always overwritten by the routing result. The country is filled only
            // when the box is empty, so a country already typed is kept.
            direccionCtrlDestino.textEditPoblacion.Text = _o.Poblacion;
            if (direccionCtrlDestino.textEditPais.Text == "")
                direccionCtrlDestino.textEditPais.Text = _o.PaisCodigo;    
        }

        private void Origen(CanalizacionVO _o, AgenciaRutaVO _AgeCargo)
        {
            _Rec.RutaCodigo = _o.RutaCodigo;
            canalizacionCtrlOrigen.Valor(_o);
            if (Can.CanalizacionPrincipal == "H") canalizacionCtrlOrigen.Resaltar(true);
            
            textEditAgenciaCargo.Text = _AgeCargo.Codigo;
            direccionCtrlOrigen.textEditPoblacion.Text = _o.Poblacion;
            if (direccionCtrlOrigen.textEditPais.Text == "")
                direccionCtrlOrigen.textEditPais.Text = _o.PaisCodigo;
        }


        /// <summary>
        /// Only the routing control is cleared. The address fields and _Rec.RutaCodigo keep their
        /// values.
        /// </summary>
        private void LimpiarOrigen()
        {
            canalizacionCtrlOrigen.Limpiar();
        }
        private void LimpiarDestino()
        {
            canalizacionCtrlDestino.Limpiar();
        }

        private void direccionCtrlDestino_Load(object sender, EventArgs e)
        {

        }

        private void direccionCtrlOrigen_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the platform services for the pickup's route code and asks them to update states,
        /// collecting problems in oAvance. On success the form reloads and the states list is
        /// refreshed. Errors take precedence over alerts, so alerts are shown only when there are
        /// no errors, and "Sin errores" only when both counts are zero.
        /// </summary>
        private void ButtonActualizarEstados_Click(object sender, EventArgs e)
        {
            ProgresoVO oAvance = new ProgresoVO();
            ResultVO<IPlataformaServicios> p = PlataformaServicios.Crear(_Rec.RutaCodigo);

            if (!p.Ok)
            {
                XtraMessageBox.Show(p.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            ResultVO x = p.Value.ActualizarEstados(_Rec, oAvance);
            if (!x.Ok)
            {
                XtraMessageBox.Show(x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            Datos();
            // The tab handler is called directly with null arguments. It does not read them, and
            // it refreshes only when the states tab is the one showing.
            xtraTabControlPrincipal_SelectedPageChanged(null, null);

            if (oAvance.ErroresCantidad() > 0)
            {
                XtraMessageBox.Show(oAvance.Errores(), "Información", MessageBoxButtons.OK, MessageBoxIcon.Stop);    
            }else
            if (oAvance.AlertasCantidad() > 0)
            {
                XtraMessageBox.Show(oAvance.Alertas(), "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } else
                XtraMessageBox.Show("Sin errores", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ButttonVerSeguimientoEnWEB_Click(object sender, EventArgs e)
        {
        }

        private void simpleButtonCargarDireccionRemitente_Click(object sender, EventArgs e)
        {

        }

        private void buttonOrigenGrabarDireccionHabitual_Click(object sender, EventArgs e)
        {
        }

        private void buttonDestinoGrabarDireccionHabitual_Click(object sender, EventArgs e)
        {
        }

        private void ButtonVerPODEnWeb_Click(object sender, EventArgs e)
        {
        }

        private void buttonActualizar_Click(object sender, EventArgs e)
        {
        }

        private void buttonNuevaLinea_Click(object sender, EventArgs e)
        {
        }

        private void buttonBorrarLinea_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the state history of the current pickup when the selected tab's text is exactly
        /// "[Estados]". A pickup with Id 0 has not been saved, so nothing is loaded. On a failed
        /// query the existing list is left unchanged.
        /// </summary>
        private void xtraTabControlPrincipal_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControlPrincipal.SelectedTabPage.Text == "[Estados]")
            {
                if (_Rec.Id == 0) return;
                ResultVO<BindingList<EstadoVO>> x = u.c.Alb_EstBll.ListadoPorRecogida(_Rec.Recogida);
                if (!x.Ok)
                {
                    XtraMessageBox.Show(x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The list is cleared and refilled in place instead of being replaced, so anything
                // bound to EstadosListado keeps the same list object.
                EstadosListado.Clear();
                EstadosListado.AddRange(x.Value);
            }
        }

        /// <summary>
        /// Asks for a state through EstadosForm and, only when the dialog returns OK, stores it as
        /// a new row (Id 0). The detail text is prefixed with "[Agregado a mano]" so manual entries
        /// can be told apart in the history.
        /// </summary>
        private void simpleButtonAgregarEstado_Click_1(object sender, EventArgs e)
        {
            EstadosBLL EstBll = new EstadosBLL();
            AlbaranesBLL AlbBll = new AlbaranesBLL();
            EstadosForm f = new EstadosForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                EstadoVO o = new EstadoVO()
                {
                    Activo = true,
                    Recogida = _Rec.Recogida,
                    Creado = DateTime.Now,
                    Estado = f.EstadoSeleccionado,
                    EstadoDetalle = "[Agregado a mano]" + f.DetalleEstado,
                    EstadoFecha = f.FechaEstado,
                    GUID = Guid.NewGuid().ToString("D"),
                    Modificado = DateTime.Now,
                    Id = 0
                };

                // The state row and the pickup update share one transaction; a failure in either
                // step rolls back both, so a state never appears in the history without the pickup
                // being updated, unless that state is INFO (255).
                using (ResultVO<Commons.Data.TransaccionVO> Tr = EstBll.TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted))
                {
                    // Writes the new state row inside the open transaction. On failure the
                    // transaction is ended with false and the method returns before any reload.
                    ResultVO x = EstBll.Grabar(o, Tr.Value);
                    if (!x.Ok)
                    {
                        XtraMessageBox.Show(x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        EstBll.TransaccionFinalizar(false, Tr.Value);
                        return;
                    }

                    // An INFO state (255) is stored in the history but never copied to the pickup's
                    // current state, date or detail.
                    if (o.Estado != EstadoPropioEn.INFO)
                    {
                        _Rec.Estado = o.Estado;
                        _Rec.EstadoDetalle = o.EstadoDetalle;
                        _Rec.EstadoFecha = o.EstadoFecha;
                        // The pickup is saved in the same transaction, with the state, detail and
                        // date just copied from the new row.
                        x = recBll.Grabar(_Rec, Tr.Value);
                        if (!x.Ok)
                        {
                            XtraMessageBox.Show(x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            EstBll.TransaccionFinalizar(false, Tr.Value);
                            return;
                        }
                    }

                    // Ending the transaction with true commits both writes. A commit failure is
                    // shown, but the reload below still runs.
                    ResultVO xf = EstBll.TransaccionFinalizar(true, Tr.Value);
                    if (!xf.Ok)
                        XtraMessageBox.Show(xf.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The form is reloaded and the states tab refreshed, so the new state appears when
                // that tab is open.
                Datos();
                xtraTabControlPrincipal_SelectedPageChanged(null, null);
            }
            f.Dispose();
            
        }

        /// <summary>
        /// Opens the client's operations form for the current client code. It is shown non-modally
        /// with this form as owner, so both stay usable.
        /// </summary>
        private void barButtonItemOperativa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ClienteOperativaForm f = new ClienteOperativaForm();
            f.Owner = this;

            f.ini(codigosCtrlClientes.Valor);
            f.Show();
        }

        /// <summary>
        /// DatosRemitente receives true from the origin button and false from the destination
        /// button.
        /// </summary>
        private void simpleButtonCargarDireccionClienteOrigen_Click(object sender, EventArgs e)
        {
            DatosRemitente(true);
        }

        private void simpleButtonCargarDireccionClienteDestino_Click(object sender, EventArgs e)
        {
            DatosRemitente(false);
        }
    }
}
