/*
 * Binds the web-user editing form's controls to the object held in p and guards saving and
 * closing. Leer copies every editor's state into p. Validar re-reads the form, then checks for a
 * clashing user name and a missing tariff route. The close handler compares p with the snapshot
 * that Clonar keeps and offers to save. Cntrls registers the editors in navigation order with
 * their descriptions. CheckedChanged handlers keep dependent options consistent: "Usar" boxes gate
 * their "Activo" partners, and the F2F connection and CF integration boxes exclude each other.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.FACT.Plataformas;
using DevExpress.XtraBars.Ribbon;

namespace Beltatra.FACT.Forms.WebManager
{
    public partial class ClienteWebForm : BaseForm
    {
        /// <summary>
        /// Fills the existing field p from the controls and returns that same object, not a new
        /// one, so callers and the field share one instance. It is the only place p is refreshed
        /// from the form, which is why Validar and OnClosing call it before reading p. It also has
        /// a side effect: it rewrites the FACT origin code box with its zero-padded value.
        /// </summary>
        UsuarioWebVO Leer()
        {
            p.Usuario = textEditUsuario.Text;
            p.Clave = textEditClave.Text;
            p.PesoDefecto = spinEditPesoDefecto.Value;

            p.ServiciosCodigos = textEditServiciosCodigos.Text;
            p.ServiciosUrbanosCodigos = textEditServiciosUrbanosCodigos.Text;

            p.DepartamentoCodigo = codigosCtrlDepartamento.Valor;
            p.DepartamentoObligatorio = checkEditDepartamentoObligatorio.Checked;
            p.ClientesCodigos = textEditClientesCodigos.Text;
            p.DepartamentosCodigos = textEditDepartamentosCodigos.Text;

            // The decimal spinner value is truncated toward zero by the int cast, so 3.7 becomes 3
            // days.
            p.DiasMargen = (int)spinEditDiasMargen.Value;
            // Both time limits are stored as the editors' display text, not as a time value, so
            // their format follows whatever the time edits show.
            p.HoraLimite = timeEditHoraLimite.Text;
            p.RecogidasHoraLimite = timeEditHoraLimiteRecogidas.Text;


            p.Borrar = checkEditBorrar.Checked;
            p.Modificar = checkEditModificar.Checked;
            p.Grabar = checkEditGrabar.Checked;
            p.Facturacion = checkEditFacturacion.Checked;

            p.IdentificacionDestinoUsar = checkEditIdentificacionDestinoUsar.Checked;
            p.PersoUsar = checkEditPersoUsar.Checked;
            p.PesoVolumenUsar = checkEditPesoVolumenUsar.Checked;
            p.AnticipoUsar = checkEditAnticipoUsar.Checked;
            p.ReembosoUsar = checkEditReembolsoUsar.Checked;
            p.ValorUsar = checkEditValorUsar.Checked;
            p.ValorDuaUsar = checkEditValorDUAUsar.Checked;
            p.MedidasUsar = checkEditMedidasUsar.Checked;
            p.PortesDebidosUsar = checkEditPortesDebidosUsar.Checked;
            p.SabadoUsar = checkEditSabadoUsar.Checked;
            p.AcuseUsar = checkEditAcuseUsar.Checked;
            p.RetornoUsar = checkEditRetornoUsar.Checked;
            p.RetornoOpcionalUsar = checkEditRetornoOpcionalUsar.Checked;
            p.ReembolsoComisionDestinatarioUsar = checkEditReembolsoComisionDestinatarioUsar.Checked;
            p.GestionOrigenUsar = checkEditGestionOrigenUsar.Checked;
            p.GestionDestinoUsar = checkEditGestionDestinoUsar.Checked;
            p.BloquearDespuesHoraLimite = checkEditBloquearDespuesHoraLimite.Checked;
            p.ManifiestoConCB = checkEditManifiestoConCB.Checked;
            p.BorradoresUsar = checkEditBorradoresUsar.Checked;

            // This flag comes from a ribbon bar check item rather than a form check edit, so it is
            // not part of the navigation order built in Cntrls.
            p.Activo = barCheckItemActivo.Checked;
            p.PopupsNoUsar = checkEditPopupsNoUsar.Checked;

            p.PuenteFueraDePlaza = checkEditPuenteFueraPlaza.Checked;

            p.DocumentosSubir=checkEditDocumentosSubir.Checked;
            p.DocumentoObligatorio=checkEditDocumentoObligatorio.Checked;
            p.DocumentoEsImpresionEnDestino = checkEditDocumentoAdjuntoEsImpresionEnDestino.Checked;
            p.DocumentosExtensionesPermitidas = textEditExtensionesValidas.Text;
            // The cast binds before the multiplications, so the spinner value is truncated to
            // whole megabytes first and the rest is done in long arithmetic. For example, 2.5
            // gives 2 * 1024 * 1024 = 2,097,152 bytes, and 5 gives 5,242,880.
            p.DocumentosTamañoMaximoEnBytes = (long)spinEditTamañoMaximo.Value *1024*1024; //Ojo, necesito pasarlo a bytes.

            p.EnvioControlUsar = checkEditEnvioControlCon.Checked;
            p.EnvioControlActivo = checkEditEnvioControlConActivo.Checked;
            p.PortesActivo = checkEditPortesDebidosActivo.Checked;
            p.RetornoActivo = checkEditRetornoActivo.Checked;
            p.RetornoOpcionalActivo = checkEditRetornoOpcionalActivo.Checked;
            p.SabadoActivo = checkEditSabadoActivo.Checked;
            p.AcuseActivo = checkEditAcuseActivo.Checked;
            p.GestionOrigenActivo = checkEditGestionOrigenActivo.Checked;
            p.GestionDestinoActivo = checkEditGestionDestinoActivo.Checked;

            p.CecoObligatorio = checkEditCecoObligatorio.Checked;
            p.CecosCodigos =textEditCecosCodigos.Text;

            p.EscAlbaranClienteUsar = checkEditEscAlbaranClienteCon.Checked;
            p.EscAlbaranClienteActivo = checkEditEscAlbaranClienteActivo.Checked;

            p.IntegracionCF = checkEditIntegracionCF.Checked;

            p.RecogidasUsar = checkEditRecogidasUsar.Checked;

            p.EstadisticasUsar = checkEditEstadisticasUsar.Checked;

            p.UrbanosUsar = checkEditUrbanosUsar.Checked;

            p.RecogidaCanalizacionesVer = checkEditRecogidaCanalizaciones.Checked;

            p.RecogidaFormularioAmpliadoVer = checkEditRecogidasFromularioAmpliado.Checked;
            p.ForzarCanalizacionPorCPEnWS = checkEditForzarCanalizaPorCP.Checked;

            // The label model is taken only when the selected item's runtime type is exactly
            // EnumVO; a subclass fails the GetType comparison. With no selection or another item
            // type, p keeps whatever ModeloEtiqueta it already had.
            var e = comboBoxEditTipoEtiqueta.SelectedItem;
            if (e != null)
                if (e.GetType() == typeof(EnumVO))
                    p.ModeloEtiqueta =   (ModeloEtiquetaEn)((EnumVO)e).Valor;

            // Same rule as the label model: only an exact EnumVO selection changes the remote
            // printing scope, otherwise the previous value in p stays.
            var b = comboBoxEditAmbitoImpresion.SelectedItem;
            if (b != null)
                if (b.GetType() == typeof(EnumVO))
                    p.ImpresionRemotaAmbito = (ImpresionRemotaAmbitoEn)((EnumVO)b).Valor;

            p.TarifaVer = checkEditTarifaVer.Checked;

            p.PresupuestoEstimadoUsar = checkEditPresupuestoEstimado.Checked;

            p.AlbaranValorarUsar = checkEditAlbaranValorarUsar.Checked;

            p.RutaCodigo = Ub.AEntero(codigosCtrlRutaCodigo.TextBoxCodigo.Text,"");

            p.ReembolsoComisionACobrarCuentaCliente = checkEditReembolsoComisionACobrarCuentaCliente.Checked;

            p.DocumentosSubir = checkEditDocumentosSubir.Checked;

            p.PODVerUsar = checkEditPODUsar.Checked;

            p.PortalClienteUsar = checkEditPortalCliente.Checked;

            p.ConexionFACT2FACT = checkEditConexionF2F.Checked;
            // PadLeft only adds zeros up to six characters. "42" becomes "000042", an empty box
            // becomes "000000", and a value of six or more characters is left as typed. The padded
            // value is written back so the form and p show the same code.
            p.CodigoFactOrigen = textEditCodigoFACTOrigen.Text.PadLeft(6, '0');
            textEditCodigoFACTOrigen.Text = p.CodigoFactOrigen;

            p.RecogidasMismoDiaPermitir = checkEditRecogidasMismoDia.Checked;

            p.RecogidasVehiculoPredeterminadoCod = codigosCtrlVehiculoPredeterminado.Valor;

            p.RecogidasSinCanalizarUsar = checkEditRecogidasSinCanalizar.Checked;

            // Two flags encode three states. With the box unchecked, both are false. With it
            // checked, radio index 0 selects the recipient and any other index selects the sender.
            // That includes -1 when no radio item is selected, so there is no checked state where
            // both flags are false.
            if (checkEditRecoRellenarConDatosCliente.Checked == false)
            {
                p.RecogidasDatosClienteEnDestinatario = false;
                p.RecogidasDatosClienteEnRemitente = false;
            }
            else 
            {
                if (radioGroupRecoDatosRellenar.SelectedIndex == 0)
                {
                    p.RecogidasDatosClienteEnDestinatario = true;
                    p.RecogidasDatosClienteEnRemitente = false;
                }
                else
                {
                    p.RecogidasDatosClienteEnDestinatario = false;
                    p.RecogidasDatosClienteEnRemitente = true;
                }
            }

            p.DescargarTodosLosAdjuntosUsar = checkEditAdjuntosVer.Checked;

            p.ManejaElPesoEnGramos = checkEditPesoEnGramos.Checked;

            return p;
        }


        /// <summary>
        /// Returns true when the form can be saved. It sets or clears error-provider marks on the
        /// offending controls, so a stale mark disappears once the condition passes. It calls Leer
        /// first, so p matches the form before the lookup.
        /// </summary>
        bool Validar()
        {
            var r = true;

            Leer();

            if (r == true)
            {
                // Looks up the user name together with p.Id; the result's Ok flag reports whether
                // the lookup itself worked, and Value carries the record found.
                var ge = Bl.Existe(p.Usuario, p.Id);
                if (ge.Ok == false)
                {
                    // A failed lookup is reported in a modal error box and the method returns
                    // immediately, skipping the remaining checks.
                    XtraMessageBox.Show(ge.Message, _.Aviso,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return r;
                }

                // A non-zero Id in the returned value is treated as another record already using
                // this user name; zero means no clash.
                if (ge.Value.Id != 0)
                {
                    string mGe =
                        string.Format(
                            "El usuario {0} ya existe en la BD en el cliente {1}. No se puede guardar el cambio",
                            p.Usuario,p.Id);

                    Ep.SetError(textEditUsuario, mGe);
                    r = false;
                }
                else
                {
                    Ep.SetError(textEditUsuario, "");
                }

                // The tariff route becomes mandatory when either the estimated budget or the
                // valued delivery note option is checked. The raw text box is tested rather than
                // p.RutaCodigo, so a blank or whitespace-only entry fails. When neither option is
                // checked, this block leaves the route box's error mark untouched.
                if (checkEditPresupuestoEstimado.Checked== true || checkEditAlbaranValorarUsar.Checked == true)
                {
                    if (string.IsNullOrWhiteSpace(codigosCtrlRutaCodigo.TextBoxCodigo.Text))
                    {
                        Ep.SetError(codigosCtrlRutaCodigo.TextBoxCodigo, "Hay que indicar la ruta donde están ubicadas las tarifas para calcular el coste de la mercancia.");
                        r = false;
                    }
                    else
                    { 
                        Ep.SetError(codigosCtrlRutaCodigo.TextBoxCodigo,"");
                    }
                }

            }

            return r;
        }


        /// <summary>
        /// Saves by calling Grabar directly.
        /// </summary>
        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }   


        /// <summary>
        /// Runs the base setup first, then registers the editors with Ct. The uppercase setting is
        /// applied before any Add call.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = u.s.MayusculasTodo;

            // The counter gives each registered control a consecutive position starting at 0, in
            // call order. Inserting or moving an Add call shifts the position of every control
            // after it.
            var i = 0;

            Ct.Add(textEditUsuario, i++, _.Usuario, true, "Máximo 13 caracteres");
            Ct.Add(textEditClave, i++, _.Clave, true, "Máximo 6 caracteres" );
            Ct.Add(codigosCtrlDepartamento.TextBoxCodigo, i++, _.Departamento ,true);
            Ct.Add(checkEditDepartamentoObligatorio, i++, "Selección de departamento obligatoria", true);
            Ct.Add(textEditServiciosCodigos, i++, "Códigos de servicios disponibles (separados por coma sin espacios)", true);

            Ct.Add(spinEditPesoDefecto, i++, "Peso por defecto", true);
            Ct.Add(spinEditDiasMargen, i++, "Días de márgen", true);
            Ct.Add(timeEditHoraLimite, i++, "Hora límite (HH:mm)", true);
            Ct.Add(checkEditBloquearDespuesHoraLimite, i++, "Bloquear admisiones despues de la hora límite", true);
            Ct.Add(checkEditGrabar, i++, _.Grabar, true);
            Ct.Add(checkEditModificar, i++, _.Modificar,true);
            Ct.Add(checkEditBorrar, i++, _.Borrar, true);
            Ct.Add(checkEditBorradoresUsar, i++, "Usar borradores", true);
            Ct.Add(checkEditPersoUsar, i++, "Usar perso", true);
            Ct.Add(checkEditPesoVolumenUsar, i++, "Usar peso/volumen", true);

            Ct.Add(checkEditMedidasUsar, i++, "Usar medidas", true);
            Ct.Add(checkEditRetornoUsar, i++, "Usar retorno", true);
            Ct.Add(checkEditRetornoOpcionalUsar, i++, "Usar retorno opcional", true);
            Ct.Add(checkEditSabadoUsar, i++, "Usar sábado", true);
            Ct.Add(checkEditAcuseUsar, i++, "Usar acuse", true);
            Ct.Add(checkEditGestionOrigenUsar, i++, "Usar gestión en origen", true);
            Ct.Add(checkEditGestionDestinoUsar, i++, "Usar gestión en destino", true);
            Ct.Add(checkEditFacturacion, i++, _.FacturacionUsar, true);
            Ct.Add(checkEditReembolsoUsar, i++, "Usar reembolso", true);
            Ct.Add(checkEditPortesDebidosUsar, i++, "Usar portes debidos", true);
            Ct.Add(checkEditValorUsar, i++, "Usar valor", true);
            Ct.Add(checkEditAnticipoUsar, i++, "Usar anticipo", true);
            Ct.Add(checkEditReembolsoComisionDestinatarioUsar, i++, "Usar comisión COD SM", true);
            Ct.Add(checkEditIdentificacionDestinoUsar, i++, "Usar identificación del destinatario", true);
            Ct.Add(checkEditValorDUAUsar, i++, "Usar valor", true);

            Ct.Add(textEditClientesCodigos, i++, "Códigos de clientes que opera este usuario (separados por comas)", true);
            Ct.Add(textEditDepartamentosCodigos, i++, "Usar códigos de departamento", true);

            Ct.Add(checkEditTarifaVer, i++, "Ver tarifa estimada", true);

            Ct.Add(checkEditPresupuestoEstimado, i++, "Presupuesto de precio estimado", true);

            Ct.Add(checkEditAlbaranValorarUsar, i++, "Mostrar el valor estimado en la hoja de documentación.", true);

            Ct.Add(codigosCtrlRutaCodigo.TextBoxCodigo, i++, "Código ruta donde están asociadas las tarifas.", true);

            Ct.Add(checkEditPuenteFueraPlaza, i++, "Poder forzar las puentes días fuera de las fiestas de plaza como días hábiles", true);

            Ct.Add(checkEditDocumentosSubir, i++, "Permite adjuntar documentos o imágenes a las admisiones", true);

            Ct.Add(checkEditDocumentoObligatorio, i++, "Obliga a incorporar documento", true);
            Ct.Add(checkEditDocumentoAdjuntoEsImpresionEnDestino, i++, "Impresión del documento en destino ", true);

            Ct.Add(textEditExtensionesValidas, i++, "Extensiones permitidas: separadas por ',' sin espacios.", true);
            Ct.Add(spinEditTamañoMaximo, i++, "Tamaño máximo del fichero en MB para poder adjuntarlo", true);


            Ct.Add(checkEditEnvioControlCon, i++, "Control de envios diferentes en albarán", true);
            Ct.Add(checkEditPortesDebidosActivo, i++, _.Activo, true);
            Ct.Add(checkEditRetornoActivo, i++, _.Activo, true);
            Ct.Add(checkEditRetornoOpcionalActivo, i++, _.Activo, true); 
            Ct.Add(checkEditSabadoActivo, i++, _.Activo, true);
            Ct.Add(checkEditAcuseActivo, i++, _.Activo, true); 
            Ct.Add(checkEditGestionOrigenActivo, i++, _.Activo, true);
            Ct.Add(checkEditGestionDestinoActivo, i++, _.Activo, true);

            Ct.Add(checkEditCecoObligatorio, i++, "Obligar a usar CECO", true);
            Ct.Add(textEditCecosCodigos, i++, "Códigos CECO a usar", true);
            Ct.Add(checkEditEscAlbaranClienteCon, i++, "Usar código escandallo cliente", true);
            Ct.Add(checkEditEscAlbaranClienteActivo, i++, _.Activo, true);
            Ct.Add(checkEditManifiestoConCB, i++, "Manifiesto de entrada con lector de código de barras", true);

            Ct.Add(checkEditIntegracionCF, i++, "Integración Fenlarexl Facturación", true);

            // Whenever Ct describes a field, the description is shown in the status bar caption.
            Ct.AlDescribirCampo += _d => { this.barStaticItemCampo.Caption = _d; };

            // After the last registered control, focus moves to the first item link of the first
            // bar.
            Ct.AlSerUltimo += a => { barManager1.Bars[0].ItemLinks[0].Focus(); };
            // Initial focus is requested only after both handlers are attached, so the first
            // field's description can reach the status bar.
            Ct.Foco();
        }



        /// <summary>
        /// The whole attachment group, covering extensions, size, mandatory document and
        /// destination printing, is usable only while document upload is checked.
        /// </summary>
        private void checkEditDocumentosSubir_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxAdjuntarDocumentos.Enabled = checkEditDocumentosSubir.Checked;
        }

        /// <summary>
        /// Unchecking "Usar" disables its "Activo" partner and also clears it, so this handler
        /// never leaves "Activo" checked while its feature is off. The same pattern is repeated
        /// below for optional return, Saturday, acknowledgement, origin and destination management,
        /// due postage, shipment control and customer breakdown code.
        /// </summary>
        private void checkEditRetornoUsar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditRetornoUsar.Checked)
                checkEditRetornoActivo.Enabled = true;
            else
            {
                checkEditRetornoActivo.Enabled = false;
                checkEditRetornoActivo.Checked = false;
            }
        }

        /// <summary>
        /// Same Usar/Activo coupling, for optional return.
        /// </summary>
        private void checkEditRetornoOpcionalUsar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditRetornoOpcionalUsar.Checked)
                checkEditRetornoOpcionalActivo.Enabled = true;
            else
            {
                checkEditRetornoOpcionalActivo.Enabled = false;
                checkEditRetornoOpcionalActivo.Checked = false;
            }
        }
        /// <summary>
        /// Same Usar/Activo coupling, for Saturday delivery.
        /// </summary>
        private void checkEditSabadoUsar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditSabadoUsar.Checked)
                checkEditSabadoActivo.Enabled = true;
            else
            {
                checkEditSabadoActivo.Enabled = false;
                checkEditSabadoActivo.Checked = false;
            }
        }

        /// <summary>
        /// Same Usar/Activo coupling, for acknowledgement of receipt.
        /// </summary>
        private void checkEditAcuseUsar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditAcuseUsar.Checked)
                checkEditAcuseActivo.Enabled = true;
            else
            {
                checkEditAcuseActivo.Enabled = false;
                checkEditAcuseActivo.Checked = false;
            }
        }
        /// <summary>
        /// Same Usar/Activo coupling, for origin management.
        /// </summary>
        private void checkEditGestionOrigenUsar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditGestionOrigenUsar.Checked)
                checkEditGestionOrigenActivo.Enabled = true;
            else
            {
                checkEditGestionOrigenActivo.Enabled = false;
                checkEditGestionOrigenActivo.Checked = false;
            }
        }
        /// <summary>
        /// Same Usar/Activo coupling, for destination management.
        /// </summary>
        private void checkEditGestionDestinoUsar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditGestionDestinoUsar.Checked)
                checkEditGestionDestinoActivo.Enabled = true;
            else
            {
                checkEditGestionDestinoActivo.Enabled = false;
                checkEditGestionDestinoActivo.Checked = false;
            }
        }


        /// <summary>
        /// Same Usar/Activo coupling, for due postage.
        /// </summary>
        private void checkEditPortesDebidosUsar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditPortesDebidosUsar.Checked)
                checkEditPortesDebidosActivo.Enabled = true;
            else
            {
                checkEditPortesDebidosActivo.Enabled = false;
                checkEditPortesDebidosActivo.Checked = false;
            }
        }


        /// <summary>
        /// Same Usar/Activo coupling, for shipment control in the delivery note.
        /// </summary>
        private void checkEditEnvioControlCon_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditEnvioControlCon.Checked)
                checkEditEnvioControlConActivo.Enabled = true;
            else
            {
                checkEditEnvioControlConActivo.Enabled = false;
                checkEditEnvioControlConActivo.Checked = false;
            }
        }


        /// <summary>
        /// Same Usar/Activo coupling, for the customer breakdown code.
        /// </summary>
        private void checkEditEscAlbaranClienteCon_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditEscAlbaranClienteCon.Checked)
                checkEditEscAlbaranClienteActivo.Enabled = true;
            else
            {
                checkEditEscAlbaranClienteActivo.Enabled = false;
                checkEditEscAlbaranClienteActivo.Checked = false;
            }
        }

        /// <summary>
        /// Checking the FACT-to-FACT connection turns off CF integration and re-enables the origin
        /// code box. Unchecking it changes nothing else. Clearing the other box fires that box's
        /// handler, but it only acts on a checked state, so the two handlers do not loop.
        /// </summary>
        private void checkEditConexionF2F_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditConexionF2F.Checked)
            {
                checkEditIntegracionCF.Checked = false;
                textEditCodigoFACTOrigen.Enabled = true;
            }
        }


        /// <summary>
        /// Checking CF integration turns off the FACT-to-FACT connection and disables and empties
        /// the origin code box. Leer will then store "000000" for an emptied box after padding.
        /// </summary>
        private void checkEditIntegracionCF_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditIntegracionCF.Checked)
            {
                checkEditConexionF2F.Checked = false;
                textEditCodigoFACTOrigen.Enabled = false;
                textEditCodigoFACTOrigen.Text = "";
            }

        }

        /// <summary>
        /// Enables the choice between recipient and sender only while filling with customer data is
        /// checked. Leer ignores the radio index when the box is unchecked.
        /// </summary>
        private void checkEditRecoRellenarConDatosCliente_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditRecoRellenarConDatosCliente.Checked)
                radioGroupRecoDatosRellenar.Enabled = true;
            else
                radioGroupRecoDatosRellenar.Enabled = false;  
        }

        /// <summary>
        /// When the user setting for unsaved-change warnings is off, the method returns at once
        /// without comparing anything.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios == false)
                return;

            // Leer is called so the comparison uses the current form state rather than whatever p
            // held since the last read.
            Leer();
            var rcom = Util.ComparacionBaseVO(p, Clon);

            // A comparison result with Ok false is taken to mean p differs from the snapshot.
            if (rcom.Ok == false)
            {
                if (XtraMessageBox.Show("Los cambios no se han guardado. ¿Quiere grabar los cambios antes de cerrar la ventana?",
                         "Aviso", MessageBoxButtons.YesNo,
                         MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // If validation fails, the close is cancelled so the error marks stay visible
                    // for correction. Answering No closes the form without saving.
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }
                    Grabar();
                }
            }
        }

        /// <summary>
        /// Stores a clone of the given object as the baseline that OnClosing compares against.
        /// Whatever object was last passed here defines "unchanged".
        /// </summary>
        void Clonar(UsuarioWebVO _p)
        {
            Clon = (UsuarioWebVO)_p.Clone();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed whether or not disposing is true; only the components
            // container depends on the flag.
            base.Dispose(disposing);
        }


    }
}
