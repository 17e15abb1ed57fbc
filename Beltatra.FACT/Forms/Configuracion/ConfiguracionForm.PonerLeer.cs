/*
 * Moves configuration values between the form's editors and two stores: the record in p, which
 * Leer returns, and the user settings in u.s. Poner copies stored values into the controls,
 * replacing an out-of-range margin or copy count with a default first. Leer copies the controls
 * back, saves the user settings through BeltatraApp.SettingsGrabar and returns p. Poner runs again
 * on every tab change of tabControl1, so the controls are refilled from p. A separate counters
 * section loads a ContadorVO when its page opens and lets the delivery-note counter be changed
 * after confirmation prompts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Tools;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Forms.Configuracion
{
    public partial class ConfiguracionForm : Beltatra.FACT.DvxBase.BaseForm
    {
        #region -> Auxiliares
        /// <summary>
        /// Fills each editor from p or u.s. It can also change p: a margin below 5 or a copy count
        /// below 1 is overwritten in p before it is shown, so p changes just by being displayed.
        /// </summary>
        private void Poner()
        {
            textEditURLIRIS.Text = p.URLSeguimientoFACT;

            toolLabelId.Caption = p.Id.ToString();
            // "hh" gives the hour on a 12-hour clock and the format has no AM/PM part, so 14:05:30
            // is shown as 02:05:30.
            toolLabelCreado.Caption = p.Creado.ToString("dd/MM/yyyy hh:mm:ss");
            toolLabelModificado.Caption = p.Modificado.ToString("dd/MM/yyyy hh:mm:ss");
            checkBoxActivoBase.Checked = p.Activo;

            textEditClienteCerosCompletar.Text = p.ClienteCodigoCompletarCeros;

            // The company code comes from the user settings rather than from p, and Leer writes it
            // back to u.s.SociedadCodigo.
            CodigosSociedades.Valor = u.s.SociedadCodigo;
            CodigosGestorImpuestos.Valor = p.ImpuestoGeneralCodigo;

            //EMAILS
            SmtpEmailVO EmailsEstados = new SmtpEmailVO();
            // Each of the three SMTP blocks builds a new SmtpEmailVO from its seven p fields and
            // hands it to one control. Leer reads the same seven fields back from that control's
            // Valor(), so a field added here must also be added there.
            EmailsEstados.SMTP = p.EmailEstadosSMTP;
            EmailsEstados.Usuario = p.EmailEstadosUsuario;
            EmailsEstados.Clave = p.EmailEstadosClave;
            EmailsEstados.Remitente = p.EmailEstadosRemitente;
            EmailsEstados.Puerto = p.EmailEstadosPuerto;
            EmailsEstados.TipoSeguridad = p.EmailEstadosTipoSeguridad;
            EmailsEstados.PausaCorreos = p.EmailEstadosPausaCorreos;
            smtpEmailCtrlEstados.Valor(EmailsEstados);

            //EMAILS FACTURACIÓN
            SmtpEmailVO EmailsFacturas = new SmtpEmailVO();
            EmailsFacturas.SMTP = p.EmailFacturasSMTP;
            EmailsFacturas.Usuario = p.EmailFacturasUsuario;
            EmailsFacturas.Clave = p.EmailFacturasClave;
            EmailsFacturas.Remitente = p.EmailFacturasRemitente;
            EmailsFacturas.Puerto = p.EmailFacturasPuerto;
            EmailsFacturas.TipoSeguridad = p.EmailFacturasTipoSeguridad;
            EmailsFacturas.PausaCorreos = p.EmailFacturasPausaCorreos;
            smtpEmailCtrlFacturacion.Valor(EmailsFacturas);

            //EMAILS SERVIDOR
            SmtpEmailVO EmailsServ = new SmtpEmailVO();
            EmailsServ.SMTP = p.EmailServidorSMTP;
            EmailsServ.Usuario = p.EmailServidorUsuario;
            EmailsServ.Clave = p.EmailServidorClave;
            EmailsServ.Remitente = p.EmailServidorRemitente;
            EmailsServ.Puerto = p.EmailServidorPuerto;
            EmailsServ.TipoSeguridad = p.EmailServidorTipoSeguridad;
            EmailsServ.PausaCorreos = p.EmailServidorPausaCorreos;
            smtpEmailCtrlServidor.Valor(EmailsServ);

            checkEditAjustesGrabar.Checked = u.s.GridGrabarAjustes;
            checkEditCargarInformacionAutomaticamente.Checked = u.s.GridCargarInformacionAutomaticamente;

            colorPickEditHoy.Color = u.s.ColorHoy;
            colorPickEditManana.Color = u.s.ColorManana;
            colorPickEditPasadoManana.Color = u.s.ColorPasadoManana;
            colorPickEditTareaTerminada.Color = u.s.ColorTareaTerminada;
            colorPickEditDataImportanteVacio.Color = u.s.ColorDataImportanteVacio;
            colorPickEditControlFoco.Color = u.s.ColorControlFoco;
            checkEditAbrirArchivoAlExportar.Checked = u.s.ArchivoAbrirAlExportar;

            //PLATAFORMA FORMULARIOS LONGITUDES
            EnumVO TransActual = new EnumVO();
            // Finds the TransLst entry whose Valor equals the saved setting and stops at the first
            // match. If none matches, TransActual stays a new, empty EnumVO.
            for (int n = 0; n < TransLst.Count; n++)
            {
                if (TransLst[n].Valor == u.s.PlataformaFormularioLongitudes) { TransActual = TransLst[n]; break; }
            }
            // IndexOf searches the combo's own items for the chosen entry. When it is not found
            // the result is -1, and an index of -1 leaves no item selected.
            comboBoxEditPlataformaFormularios.SelectedIndex = comboBoxEditPlataformaFormularios.Properties.Items.IndexOf(TransActual);

            // Margins under 5 are replaced by 190 in p itself, so a record holding 0 shows 190,
            // and Leer later stores 190. A value of 5 is kept as it is.
            if (p.FacturaMargenSuperior < 5) p.FacturaMargenSuperior = 190;
            if (p.FacturaMargenInferior < 5) p.FacturaMargenInferior = 190;

            spinEditFacturaMargenSuperior.Value = p.FacturaMargenSuperior;
            spinEditFacturaMargenInferior.Value = p.FacturaMargenInferior;
            spinEditDecimalesRedondeo.Value = p.DecimalesRedondeo;

            comboBoxEditAlbaranA4Formato.EditValue = p.AlbaranA4Formato;

            checkEditCambiarUrbanosMasivamente.Checked = p.UrbanosCambioMasivoTransitoPermitir;
            checkEditCanalizacionAnteriorLimpiar.Checked = u.s.CanalizacionAnteriorLimpiar;

            // This is the same lookup as for the platform combo, but it compares each entry's
            // Valor with the directory-structure enum cast to int.
            EnumVO LstActual = new EnumVO();
            for (int n = 0; n < DirEstrucLst.Count; n++)
            {
                if (DirEstrucLst[n].Valor == (int)p.FacturaDirectorioEstructura) { LstActual = DirEstrucLst[n]; break; }
            }
            comboBoxEditFacturasDirEstructura.SelectedIndex = comboBoxEditFacturasDirEstructura.Properties.Items.IndexOf(LstActual);
            checkEditGridCopiarPermitir.Checked = p.GridCopiarPermitir;
            textEditCodigosCaracteresPermitidos.Text = p.CaracteresPermitidosParaCrearCodigos;

            // The settings hold an XML street-map file, and the text box shows the province name
            // derived from it. Leer turns the name back into a file through
            // ProvinciaCallejeroArchivo, so the box must hold a name that function accepts.
            textEditCallejeroProvincia.Text = Herramientas.ProvinciaCallejeroNombre(u.s.CallejeroArchivoXML);
            textEditCodigoClienteFACT.Text = p.TelmedorClienteCodigo;

            checkEditPesoCentralManual.Checked = u.s.AlbaranModificarPesosMedidasCentral;
            checkEditPesoCubicadoraManual.Checked = u.s.AlbaranModificarPesosMedidasCubicadora;
            checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios.Checked = u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios;

            //DEFECTOS
            textEditCodFormaDePagoDef.Text = p.CodFormaDePagoPorDefecto;
            textEditCodTarifaDef.Text = p.CodTarifaPorDefecto;
            textEditCodZonaFiscaDef.Text = p.CodZonaFiscalPorDefecto;

            //ALBARAN PDF / ETIQUETAS TERMICAS
            if (p.ImprimirAlbaranCantidadCopias < 1) p.ImprimirAlbaranCantidadCopias = 1;
            spinEditCopiasAlbaran.Value = p.ImprimirAlbaranCantidadCopias;
            checkEditImprimirAlbaranYEtiqueta.Checked = p.ImprimirAlbaranAlGrabar;
            checkEditCopiarIdClienteEnRemitente.Checked = p.NifClienteEnRemitente;
            checkEditOmitir000.Checked = p.Omitir000;

            //IRIS SHA
            checkEditCobroInmediatoPorDefecto.Checked = p.CobroInmediatoPorDefecto;
            checkEditIrisCobroInmediato.Checked = p.IrisCobroInmediato;
            textEditIrisCodSociedad.Text = p.IrisCodSociedad;
            textEditIrisCodTarifa.Text = p.IrisCodTarifa;
            textEditIrisCodFormaPago.Text = p.IrisCodFormaPago;
            textEditIrisCodGrupoClientes.Text = p.IrisCodGrupoClientes;
            // The IRIS hour limits are loaded through EditValue, and Leer reads them back through
            // the Time property.
            timeEditHoraMaxDia.EditValue = p.IrisHoraMaxDia;
            timeEditHoraMaxMañana.EditValue = p.IrisHoraMaxMañana;
            timeEditHoraMaxTarde.EditValue = p.IrisHoraMaxTarde;
            timeEditHoraMinDia.EditValue = p.IrisHoraMinDia;
            timeEditIrisHoraMinMañana.EditValue = p.IrisHoraMinMañana;
            timeEditHoraMinTarde.EditValue = p.IrisHoraMinTarde;
            checkEditIrisActivarFinDeMes.Checked = p.IrisActivarPagoFinDeMes;
            checkEditIrisActivarPagoPayPal.Checked = p.IrisActivarPayPal;
            checkEditIrisActivarPagoRedys.Checked = p.IrisActivarRedys;
            checkEditIrisActivarReembolso.Checked = p.IrisActivarReembolso;
            checkEditIrisPagoFinDeMesPorDefecto.Checked = p.IrisPermitirPagoFinDeMesPorDefecto;
            checkEditIrisPaypalPorDefecto.Checked = p.IrisPermitirPaypalPorDefecto;
            checkEditIrisRedysPorDefecto.Checked = p.IrisPermitirRedysPorDefecto;
            checkEditIrisReembolsoPorDefecto.Checked = p.IrisPermitirReembolsoDefecto;
            textEditIrisTiposDeServicio.Text = p.IrisTiposDeServicio;
            textEditIrisClienteOpen.Text = p.IrisCodClienteOpen;
            textEditIrisEmailConsultaPrecios.Text = p.IrisEmailConsultasPrecios;
            textEditIrisEmailNotificaciones.Text = p.IrisEmailNotificaciones;

            //CUBICADORA
            textEditClaveCubicadoras.Text = p.ClaveConexionCubicadoras;

            codigosCtrlArticuloRecogidaEnviosDiaCodigo.Valor = p.ArticuloRecogidaEnviosDiaCodigo;
            checkEditCodigoDeBarraLecturaValidarAgenciaCargo.Checked = p.AlLeerCodigoBarraValidarAgenciaCargo;

            textEditFTPGD1URL.Text = p.GestorDocumentalFTPURL;
            textEditFTPGD1User.Text = p.GestorDocumentalFTPUser;
            textEditFTPGD1Pass.Text = p.GestorDocumentalFTPPass;
            checkEditFTPGD1FTPS.Checked = p.GestorDocumentalFTP1FTPS;

            textEditFTPGD2URL.Text = p.GestorDocumentalFTP2URL;
            textEditFTPGD2User.Text = p.GestorDocumentalFTP2User;
            textEditFTPGD2Pass.Text = p.GestorDocumentalFTP2Pass;
            checkEditFTPGD2FTPS.Checked = p.GestorDocumentalFTP2FTPS;

            textEditFTPGD3URL.Text = p.GestorDocumentalFTP3URL;
            textEditFTPGD3User.Text = p.GestorDocumentalFTP3User;
            textEditFTPGD3Pass.Text = p.GestorDocumentalFTP3Pass;
            checkEditFTPGD3FTPS.Checked = p.GestorDocumentalFTP3FTPS;

            // Both alias boxes show the same p.TelmedorClienteAlias. Leer takes the value only
            // from textEditAliasCliente2, so text typed into textEditAliasCliente1 is not carried
            // into p.
            textEditAliasCliente1.Text = p.TelmedorClienteAlias;
            textEditAliasCliente2.Text = p.TelmedorClienteAlias;


            checkBoxVerTarifaTipo.Checked = p.TarifaTipoVer;
            checkEditServiciosAutomaticosFuenteFact.Checked = p.ServiciosAutomaticosFuenteFact;
            checkEditDHAGlobales.Checked = p.DireccionesHabitualesGlobales;
        }
        #endregion

        #region -> Eventos

        /// <summary>
        /// Any tab change reloads every control from p. A value typed but not yet copied back by
        /// Leer is replaced by p's value, and the margin and copy-count defaults in Poner are
        /// applied again.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Poner();
        }

        #endregion

        /// <summary>
        /// Copies the editors into p and u.s, saves the user settings and returns the same p
        /// instance that Poner reads. Id is forced to 1 and Activo to true on every call, so the
        /// configuration is always handled as the single record with Id 1.
        /// </summary>
        private ConfiguracionVO Leer()
        {
            p.Id = 1;
            p.ImpuestoGeneralCodigo = CodigosGestorImpuestos.Valor;
            p.URLSeguimientoFACT = textEditURLIRIS.Text;
            p.ClienteCodigoCompletarCeros = textEditClienteCerosCompletar.Text;
            // The zero-fill code is also copied straight into u.c.Configuration, so that copy
            // holds the new value as soon as Leer runs.
            u.c.Configuracion.ClienteCodigoCompletarCeros = p.ClienteCodigoCompletarCeros;

            //EMAILS
            SmtpEmailVO EmailsEst = smtpEmailCtrlEstados.Valor();
            p.EmailEstadosSMTP = EmailsEst.SMTP;
            p.EmailEstadosUsuario = EmailsEst.Usuario;
            p.EmailEstadosClave = EmailsEst.Clave;
            p.EmailEstadosRemitente = EmailsEst.Remitente;
            p.EmailEstadosPuerto = EmailsEst.Puerto;
            p.EmailEstadosTipoSeguridad = EmailsEst.TipoSeguridad;
            p.EmailEstadosPausaCorreos = EmailsEst.PausaCorreos;

            //EMAILS FACTURACION
            SmtpEmailVO EmailsFac = smtpEmailCtrlFacturacion.Valor();
            p.EmailFacturasSMTP = EmailsFac.SMTP;
            p.EmailFacturasUsuario = EmailsFac.Usuario;
            p.EmailFacturasClave = EmailsFac.Clave;
            p.EmailFacturasRemitente = EmailsFac.Remitente;
            p.EmailFacturasPuerto = EmailsFac.Puerto;
            p.EmailFacturasTipoSeguridad = EmailsFac.TipoSeguridad;
            p.EmailFacturasPausaCorreos = EmailsFac.PausaCorreos;

            //EMAILS SERVIDOR
            SmtpEmailVO EmailsServ = smtpEmailCtrlServidor.Valor();
            p.EmailServidorSMTP = EmailsServ.SMTP;
            p.EmailServidorUsuario = EmailsServ.Usuario;
            p.EmailServidorClave = EmailsServ.Clave;
            p.EmailServidorRemitente = EmailsServ.Remitente;
            p.EmailServidorPuerto = EmailsServ.Puerto;
            p.EmailServidorTipoSeguridad = EmailsServ.TipoSeguridad;
            p.EmailServidorPausaCorreos = EmailsServ.PausaCorreos;

            // Export and invoice directories, plus the most-used article and zone code lists, are
            // written only to u.s. Poner does not set these controls, so they keep whatever they
            // already held.
            u.s.DirectorioExportacion = directorioCtrlExportaciones.Valor;
            u.s.DirectorioFacturas = directorioCtrlFacturas.Valor;
            u.s.SociedadCodigo = CodigosSociedades.Valor;
            u.s.ArticulosMasUtilizados = textEdirArticulosCodigos.Text;
            u.s.ZonasMasUtilizadas = textEdirZonasCodigos.Text;
            u.s.ColorHoy = colorPickEditHoy.Color;
            u.s.ColorManana = colorPickEditManana.Color;
            u.s.ColorPasadoManana = colorPickEditPasadoManana.Color;
            u.s.ColorTareaTerminada = colorPickEditTareaTerminada.Color;
            u.s.ColorDataImportanteVacio = colorPickEditDataImportanteVacio.Color;
            u.s.ColorControlFoco = colorPickEditControlFoco.Color;
            u.s.ArchivoAbrirAlExportar = checkEditAbrirArchivoAlExportar.Checked;

            // The platform value is stored only if an item is selected and its exact runtime type
            // is EnumVO. With no selection, u.s keeps its previous value.
            object ItemSelectedTrasn = comboBoxEditPlataformaFormularios.SelectedItem;
            if (ItemSelectedTrasn != null)
            {
                if (ItemSelectedTrasn.GetType() == typeof(EnumVO))
                {
                    u.s.PlataformaFormularioLongitudes = ((EnumVO)ItemSelectedTrasn).Valor;
                }
            }
            p.Activo = true;
            // Spin values are decimals and are cast to int here, so any fraction is dropped; for
            // example, 190.7 becomes 190.
            p.FacturaMargenSuperior = (int)spinEditFacturaMargenSuperior.Value;
            p.FacturaMargenInferior = (int)spinEditFacturaMargenInferior.Value;
            p.DecimalesRedondeo = (int)spinEditDecimalesRedondeo.Value;

            // EditValue is unboxed straight to AlbaranA4FormatoEn, so the combo must hold a value
            // of that enum when Leer runs.
            p.AlbaranA4Formato = (AlbaranA4FormatoEn)comboBoxEditAlbaranA4Formato.EditValue;

            p.UrbanosCambioMasivoTransitoPermitir = checkEditCambiarUrbanosMasivamente.Checked;
            u.s.CanalizacionAnteriorLimpiar = checkEditCanalizacionAnteriorLimpiar.Checked;

            // The directory-structure combo follows the same rule: nothing is changed unless the
            // selected item is exactly an EnumVO, whose Valor is then cast to the enum.
            object ItemSelected = comboBoxEditFacturasDirEstructura.SelectedItem;
            if (ItemSelected != null)
            {
                if (ItemSelected.GetType() == typeof(EnumVO))
                {
                    p.FacturaDirectorioEstructura = (FacturaDirectorioEstructuraEn)((EnumVO)ItemSelected).Valor;
                }
            }

            p.GridCopiarPermitir = checkEditGridCopiarPermitir.Checked;
            // Removes every '/', '*', '-' and '+' from the allowed-characters text, so "AB-1+/" is
            // stored as "AB1".
            p.CaracteresPermitidosParaCrearCodigos = textEditCodigosCaracteresPermitidos.Text.Replace("/", "").Replace("*", "").Replace("-", "").Replace("+", "");

            u.s.AlbaranModificarPesosMedidasCentral = checkEditPesoCentralManual.Checked;
            u.s.AlbaranModificarPesosMedidasCubicadora = checkEditPesoCubicadoraManual.Checked;
            u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios = checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios.Checked;

            // Converts the province name shown by Poner back into the XML file name kept in the
            // settings.
            u.s.CallejeroArchivoXML = Herramientas.ProvinciaCallejeroArchivo(textEditCallejeroProvincia.Text);

            //DEFECTOS
            p.CodFormaDePagoPorDefecto = textEditCodFormaDePagoDef.Text;
            p.CodTarifaPorDefecto = textEditCodTarifaDef.Text;
            p.CodZonaFiscalPorDefecto = textEditCodZonaFiscaDef.Text;

            //ALBARAN PDF / ETIQUETAS TERMICAS
            p.ImprimirAlbaranCantidadCopias = (int)spinEditCopiasAlbaran.Value;
            p.ImprimirAlbaranAlGrabar = checkEditImprimirAlbaranYEtiqueta.Checked;
            p.NifClienteEnRemitente = checkEditCopiarIdClienteEnRemitente.Checked;
            p.Omitir000 = checkEditOmitir000.Checked;

            //IRIS SHA
            p.CobroInmediatoPorDefecto = checkEditCobroInmediatoPorDefecto.Checked;
            p.IrisCobroInmediato = checkEditIrisCobroInmediato.Checked;
            p.IrisCodSociedad = textEditIrisCodSociedad.Text;
            p.IrisCodTarifa = textEditIrisCodTarifa.Text;
            p.IrisCodFormaPago = textEditIrisCodFormaPago.Text;
            p.IrisCodGrupoClientes = textEditIrisCodGrupoClientes.Text;
            // Only the Time part of each editor is read into p.
            p.IrisHoraMaxDia = timeEditHoraMaxDia.Time;
            p.IrisHoraMaxMañana = timeEditHoraMaxMañana.Time;
            p.IrisHoraMaxTarde = timeEditHoraMaxTarde.Time;
            p.IrisHoraMinDia = timeEditHoraMinDia.Time;
            p.IrisHoraMinMañana = timeEditIrisHoraMinMañana.Time;
            p.IrisHoraMinTarde = timeEditHoraMinTarde.Time;
            p.IrisActivarPagoFinDeMes = checkEditIrisActivarFinDeMes.Checked;
            p.IrisActivarPayPal = checkEditIrisActivarPagoPayPal.Checked;
            p.IrisActivarRedys = checkEditIrisActivarPagoRedys.Checked;
            p.IrisActivarReembolso = checkEditIrisActivarReembolso.Checked;
            p.IrisPermitirPagoFinDeMesPorDefecto = checkEditIrisPagoFinDeMesPorDefecto.Checked;
            p.IrisPermitirPaypalPorDefecto = checkEditIrisPaypalPorDefecto.Checked;
            p.IrisPermitirRedysPorDefecto = checkEditIrisRedysPorDefecto.Checked;
            p.IrisPermitirReembolsoDefecto = checkEditIrisReembolsoPorDefecto.Checked;
            p.IrisTiposDeServicio = textEditIrisTiposDeServicio.Text;
            p.IrisCodClienteOpen = textEditIrisClienteOpen.Text;
            p.IrisEmailConsultasPrecios = textEditIrisEmailConsultaPrecios.Text;
            p.IrisEmailNotificaciones = textEditIrisEmailNotificaciones.Text;

            //CUBICADORA
            p.ClaveConexionCubicadoras = textEditClaveCubicadoras.Text;

            p.ArticuloRecogidaEnviosDiaCodigo = codigosCtrlArticuloRecogidaEnviosDiaCodigo.Valor;
            p.AlLeerCodigoBarraValidarAgenciaCargo = checkEditCodigoDeBarraLecturaValidarAgenciaCargo.Checked;

            p.GestorDocumentalFTPURL = textEditFTPGD1URL.Text;
            p.GestorDocumentalFTPUser = textEditFTPGD1User.Text;
            p.GestorDocumentalFTPPass = textEditFTPGD1Pass.Text;
            p.GestorDocumentalFTP1FTPS = checkEditFTPGD1FTPS.Checked;

            p.GestorDocumentalFTP2URL = textEditFTPGD2URL.Text;
            p.GestorDocumentalFTP2User = textEditFTPGD2User.Text;
            p.GestorDocumentalFTP2Pass = textEditFTPGD2Pass.Text;
            p.GestorDocumentalFTP2FTPS = checkEditFTPGD2FTPS.Checked;

            p.GestorDocumentalFTP3URL = textEditFTPGD3URL.Text;
            p.GestorDocumentalFTP3User = textEditFTPGD3User.Text;
            p.GestorDocumentalFTP3Pass = textEditFTPGD3Pass.Text;
            p.GestorDocumentalFTP3FTPS = checkEditFTPGD3FTPS.Checked;

            p.TelmedorClienteAlias = textEditAliasCliente2.Text;
            p.ServiciosAutomaticosFuenteFact = checkEditServiciosAutomaticosFuenteFact.Checked;
            p.TarifaTipoVer = checkBoxVerTarifaTipo.Checked;
            p.DireccionesHabitualesGlobales = checkEditDHAGlobales.Checked;

            // Only the user settings in u.s are persisted at this point. p is returned to the
            // caller, and storing it is left to the caller.
            Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();
            return p;
        }

        /// <summary>
        /// Ok starts as true and nothing changes it before it is returned.
        /// </summary>
        private bool Validar()
        {
            bool Ok = true;

            return Ok;
        }

        private void comboBoxImpresoraPapel_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // The printer name is written to u.s as soon as the user commits a choice, separately
            // from Leer. A null selection leaves the setting unchanged.
            if (comboBoxImpresoraPapel.SelectedItem == null) return;
            u.s.ImpresoraPapelNombre = comboBoxImpresoraPapel.SelectedItem.ToString();
        }

        private void comboBoxImpresoraTermica_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (comboBoxImpresoraTermica.SelectedItem == null) return;
            u.s.ImpresoraTermicaNombre = comboBoxImpresoraTermica.SelectedItem.ToString();
        }

        private void buttonVerificarBD_Click(object sender, System.EventArgs e)
        {
            // Joins every line returned by the database check, each followed by a newline, into
            // textBox1. For example, lines "a" and "b" give "a\nb\n".
            ResultVO<BindingList<string>> R = SistemaBLL.SQLCHECKDB();
            string A = string.Empty;
            for (int n = 0; n < R.Value.Count; n++)
                A += R.Value[n] + "\n";
            textBox1.Text = A;
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }


        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Counters are loaded only when their page is shown. ContBLL is created on the first
            // visit and then reused, and record 1 is fetched again on each visit, so the screen
            // shows the stored values.
            if (e.Page.Name == xtraTabPageContadores.Name)
            {
                if (ContBLL == null) ContBLL = new ContadoresBLL();
                ResultVO<ContadorVO> R = ContBLL.BuscarPorId(1, null);
                if (!R.Ok)
                {
                    // On a failed fetch the message is shown and Cont keeps whatever it held
                    // before, so the screen is not refreshed.
                    XtraMessageBox.Show(this, R.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
                Cont = R.Value;
                ContaforesActualizaPantalla();
            }
        }

        /// <summary>
        /// Each counter is shown twice: a label with the current value and a spin editor preloaded
        /// with it. For example, an AlbaranContador of 1520 shows "Contador : 1520" and puts 1520
        /// in spinEditAlbaran.
        /// </summary>
        private void ContaforesActualizaPantalla()
        {
            labelControlAlbaranContador.Text = "Contador : " + Cont.AlbaranContador.ToString();
            spinEditAlbaran.EditValue = Cont.AlbaranContador;

            labelControlLlamadaContador.Text = "Contador : " + Cont.LLamadaContador.ToString();
            spinEditLLamada.EditValue = Cont.LLamadaContador;

            labelControlRemesaContador.Text = "Contador : " + Cont.RemesaContador.ToString();
            spinEditRemesa.EditValue = Cont.RemesaContador;

            labelControlRecogidaContador.Text = "Contador : " + Cont.RecogidaContador.ToString();
            spinEditRecogida.EditValue = Cont.RecogidaContador;

            labelControlClienteContador.Text = "Contador : " + Cont.ClienteCodigoContador.ToString();
            spinEditCliente.EditValue = Cont.ClienteCodigoContador;
        }

        /// <summary>
        /// Sets the delivery-note counter. It relies on Cont and ContBLL, which are first set when
        /// the counters page is opened.
        /// </summary>
        private void simpleButtonAlbaranContadorActualizar_Click(object sender, EventArgs e)
        {
            // The spin value is cast to long, dropping any fraction.
            long Contador = (long)spinEditAlbaran.Value;
            ResultVO R;
            // Lowering the counter needs confirmation, and a value below 1 needs a second
            // confirmation. With a current value of 1520, entering 0 raises both prompts in turn,
            // entering 1000 raises only the first, and entering 1600 raises neither.
            if (Cont.AlbaranContador > Contador)
            {
                string mensaje = $"Estás modifcando el contador a un valor ({Contador}) \nmenor que el actual {Cont.AlbaranContador}.\n\n"
                               + $"¿Deseas proseguir? ";

                if (XtraMessageBox.Show(this, mensaje, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                {
                    return;
                }
            }
            if (Contador < 1)
            {
                string mensaje = $"Estás modifcando el contador a un valor incorrecto ({Contador}). \n"
                               + $"¿Deseas proseguir? ";
                if (XtraMessageBox.Show(this, mensaje, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                {
                    return;
                }
            }
            // The new value is stored through ContBLL first. Cont and the screen change only when
            // that call succeeds, so a failed update leaves the previous counter displayed.
            R = ContBLL.AlbaranActualizar(Contador, null);
            if (!R.Ok)
            {
                XtraMessageBox.Show(R.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            Cont.AlbaranContador = Contador;
            XtraMessageBox.Show(this, "Contador Actualizado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            ContaforesActualizaPantalla();
        }
    }
}
