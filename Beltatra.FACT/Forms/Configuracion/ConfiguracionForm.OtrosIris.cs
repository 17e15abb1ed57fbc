using SB2.Commons.Tools.Winforms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Configuracion
{
    public partial class ConfiguracionForm : Beltatra.FACT.DvxBase.BaseForm
    {
        #region InitializeComponentPart3
        /// <summary>
		/// Private InitializeComponent Part 3.
		/// </summary>
        private void InitializeComponentPart3()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfiguracionForm));
            this.spinEditLLamada.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditLLamada.Location = new System.Drawing.Point(116, 210);
            this.spinEditLLamada.MenuManager = this.barManager1;
            this.spinEditLLamada.Name = "spinEditLLamada";
            this.spinEditLLamada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLLamada.Properties.Mask.EditMask = "n0";
            this.spinEditLLamada.Size = new System.Drawing.Size(118, 20);
            this.spinEditLLamada.TabIndex = 142;
            // 
            // spinEditAlbaran
            // 
            this.spinEditAlbaran.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditAlbaran.Location = new System.Drawing.Point(116, 65);
            this.spinEditAlbaran.MenuManager = this.barManager1;
            this.spinEditAlbaran.Name = "spinEditAlbaran";
            this.spinEditAlbaran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAlbaran.Properties.Mask.EditMask = "n0";
            this.spinEditAlbaran.Size = new System.Drawing.Size(118, 20);
            this.spinEditAlbaran.TabIndex = 141;
            // 
            // xtraTabPageOtros
            // 
            this.xtraTabPageOtros.Controls.Add(this.checkEditCodigoDeBarraLecturaValidarAgenciaCargo);
            this.xtraTabPageOtros.Controls.Add(this.simpleButtonWindowsHosts);
            this.xtraTabPageOtros.Controls.Add(this.groupControlNuevosClientes);
            this.xtraTabPageOtros.Controls.Add(this.codigosCtrlArticuloRecogidaEnviosDiaCodigo);
            this.xtraTabPageOtros.Controls.Add(this.labelControl30);
            this.xtraTabPageOtros.Controls.Add(this.labelControl29);
            this.xtraTabPageOtros.Controls.Add(this.spinEditCopiasAlbaran);
            this.xtraTabPageOtros.Controls.Add(this.checkEditImprimirAlbaranYEtiqueta);
            this.xtraTabPageOtros.Controls.Add(this.checkEditCopiarIdClienteEnRemitente);
            this.xtraTabPageOtros.Controls.Add(this.checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios);
            this.xtraTabPageOtros.Controls.Add(this.checkEditPesoCubicadoraManual);
            this.xtraTabPageOtros.Controls.Add(this.checkEditPesoCentralManual);
            this.xtraTabPageOtros.Controls.Add(this.simpleButtonCaracteresPermitidospredeterminados);
            this.xtraTabPageOtros.Controls.Add(this.labelControl23);
            this.xtraTabPageOtros.Controls.Add(this.labelControl22);
            this.xtraTabPageOtros.Controls.Add(this.labelControl21);
            this.xtraTabPageOtros.Controls.Add(this.textEditCodigosCaracteresPermitidos);
            this.xtraTabPageOtros.Controls.Add(this.checkEditGridCopiarPermitir);
            this.xtraTabPageOtros.Controls.Add(this.simpleButtonBorrarAjustesCuadriculasGrid);
            this.xtraTabPageOtros.Name = "xtraTabPageOtros";
            this.xtraTabPageOtros.Size = new System.Drawing.Size(791, 543);
            this.xtraTabPageOtros.Text = "Otros";
            // 
            // checkEditCodigoDeBarraLecturaValidarAgenciaCargo
            // 
            this.checkEditCodigoDeBarraLecturaValidarAgenciaCargo.Location = new System.Drawing.Point(14, 505);
            this.checkEditCodigoDeBarraLecturaValidarAgenciaCargo.MenuManager = this.barManager1;
            this.checkEditCodigoDeBarraLecturaValidarAgenciaCargo.Name = "checkEditCodigoDeBarraLecturaValidarAgenciaCargo";
            this.checkEditCodigoDeBarraLecturaValidarAgenciaCargo.Properties.Caption = "Valida el cargo (al leer por código de barras) en el caso que la etiqueta sea de" +
    " otra agencia diferente al que tenemos seleccionado.";
            this.checkEditCodigoDeBarraLecturaValidarAgenciaCargo.Size = new System.Drawing.Size(652, 20);
            this.checkEditCodigoDeBarraLecturaValidarAgenciaCargo.TabIndex = 167;
            // 
            // simpleButtonWindowsHosts
            // 
            this.simpleButtonWindowsHosts.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AbrirTXT16;
            this.simpleButtonWindowsHosts.Location = new System.Drawing.Point(505, 22);
            this.simpleButtonWindowsHosts.Name = "simpleButtonWindowsHosts";
            this.simpleButtonWindowsHosts.Size = new System.Drawing.Size(177, 23);
            this.simpleButtonWindowsHosts.TabIndex = 166;
            this.simpleButtonWindowsHosts.Text = "Windows hosts..";
            this.simpleButtonWindowsHosts.Click += new System.EventHandler(this.simpleButtonWindowsHosts_Click);
            // 
            // groupControlNuevosClientes
            // 
            this.groupControlNuevosClientes.Controls.Add(this.textEditCodZonaFiscaDef);
            this.groupControlNuevosClientes.Controls.Add(this.labelControl55);
            this.groupControlNuevosClientes.Controls.Add(this.checkEditCobroInmediatoPorDefecto);
            this.groupControlNuevosClientes.Controls.Add(this.textEditCodFormaDePagoDef);
            this.groupControlNuevosClientes.Controls.Add(this.labelControl27);
            this.groupControlNuevosClientes.Controls.Add(this.labelControl28);
            this.groupControlNuevosClientes.Controls.Add(this.textEditCodTarifaDef);
            this.groupControlNuevosClientes.Location = new System.Drawing.Point(14, 352);
            this.groupControlNuevosClientes.Name = "groupControlNuevosClientes";
            this.groupControlNuevosClientes.Size = new System.Drawing.Size(652, 100);
            this.groupControlNuevosClientes.TabIndex = 165;
            this.groupControlNuevosClientes.Text = "Valores por defecto para nuevos clientes..";
            // 
            // checkEditCobroInmediatoPorDefecto
            // 
            this.checkEditCobroInmediatoPorDefecto.Location = new System.Drawing.Point(220, 62);
            this.checkEditCobroInmediatoPorDefecto.Name = "checkEditCobroInmediatoPorDefecto";
            this.checkEditCobroInmediatoPorDefecto.Properties.Caption = "Adeudar en el momento";
            this.checkEditCobroInmediatoPorDefecto.Size = new System.Drawing.Size(159, 20);
            this.checkEditCobroInmediatoPorDefecto.TabIndex = 161;
            // 
            // textEditCodFormaDePagoDef
            // 
            this.textEditCodFormaDePagoDef.EditValue = "";
            this.textEditCodFormaDePagoDef.Location = new System.Drawing.Point(114, 33);
            this.textEditCodFormaDePagoDef.Name = "textEditCodFormaDePagoDef";
            this.textEditCodFormaDePagoDef.Properties.MaxLength = 8;
            this.textEditCodFormaDePagoDef.Size = new System.Drawing.Size(65, 20);
            this.textEditCodFormaDePagoDef.TabIndex = 156;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(16, 36);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(92, 13);
            this.labelControl27.TabIndex = 155;
            this.labelControl27.Text = "Forma de &Pago:..";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(60, 65);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 13);
            this.labelControl28.TabIndex = 157;
            this.labelControl28.Text = "&Tarifa:..";
            // 
            // textEditCodTarifaDef
            // 
            this.textEditCodTarifaDef.EditValue = "";
            this.textEditCodTarifaDef.Location = new System.Drawing.Point(114, 62);
            this.textEditCodTarifaDef.Name = "textEditCodTarifaDef";
            this.textEditCodTarifaDef.Properties.MaxLength = 8;
            this.textEditCodTarifaDef.Size = new System.Drawing.Size(65, 20);
            this.textEditCodTarifaDef.TabIndex = 158;
            // 
            // codigosCtrlArticuloRecogidaEnviosDiaCodigo
            // 
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.ClienteCodigoFiltro = null;
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.CodigoRuta = 0;
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.CompletarConCeros = null;
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.EnMayuscula = false;
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.FormularioPadre = null;
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.Location = new System.Drawing.Point(171, 468);
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.Name = "codigosCtrlArticuloRecogidaEnviosDiaCodigo";
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.Size = new System.Drawing.Size(495, 20);
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.SoloLectura = false;
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.TabIndex = 163;
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosUrbanos;
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo.Valor = "";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl30.Location = new System.Drawing.Point(13, 472);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(149, 13);
            this.labelControl30.TabIndex = 164;
            this.labelControl30.Text = "Artículo para recogida ePQ:..";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(435, 319);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(145, 13);
            this.labelControl29.TabIndex = 162;
            this.labelControl29.Text = "Copias albarán predefinidas:..";
            // 
            // spinEditCopiasAlbaran
            // 
            this.spinEditCopiasAlbaran.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCopiasAlbaran.Location = new System.Drawing.Point(586, 316);
            this.spinEditCopiasAlbaran.MenuManager = this.barManager1;
            this.spinEditCopiasAlbaran.Name = "spinEditCopiasAlbaran";
            this.spinEditCopiasAlbaran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCopiasAlbaran.Properties.Mask.EditMask = "n0";
            this.spinEditCopiasAlbaran.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditCopiasAlbaran.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditCopiasAlbaran.Size = new System.Drawing.Size(50, 20);
            this.spinEditCopiasAlbaran.TabIndex = 161;
            // 
            // checkEditImprimirAlbaranYEtiqueta
            // 
            this.checkEditImprimirAlbaranYEtiqueta.Location = new System.Drawing.Point(416, 287);
            this.checkEditImprimirAlbaranYEtiqueta.Name = "checkEditImprimirAlbaranYEtiqueta";
            this.checkEditImprimirAlbaranYEtiqueta.Properties.Caption = "Imprimir albarán y etiqueta junto al guardar";
            this.checkEditImprimirAlbaranYEtiqueta.Size = new System.Drawing.Size(250, 20);
            this.checkEditImprimirAlbaranYEtiqueta.TabIndex = 160;
            this.checkEditImprimirAlbaranYEtiqueta.CheckedChanged += new System.EventHandler(this.checkEditImprimirAlbaranYEtiqueta_CheckedChanged);
            // 
            // checkEditCopiarIdClienteEnRemitente
            // 
            this.checkEditCopiarIdClienteEnRemitente.Location = new System.Drawing.Point(416, 261);
            this.checkEditCopiarIdClienteEnRemitente.Name = "checkEditCopiarIdClienteEnRemitente";
            this.checkEditCopiarIdClienteEnRemitente.Properties.Caption = "Copiar id del cliente en el remitente si se deja en blanco";
            this.checkEditCopiarIdClienteEnRemitente.Size = new System.Drawing.Size(250, 20);
            this.checkEditCopiarIdClienteEnRemitente.TabIndex = 159;
            // 
            // checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios
            // 
            this.checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios.Location = new System.Drawing.Point(14, 311);
            this.checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios.Name = "checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios";
            this.checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios.Properties.Caption = "Mostrar mensajes de alerta sobre cambios antes de salir del formulario sin grabar" +
    " los mismos.";
            this.checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios.Size = new System.Drawing.Size(334, 20);
            this.checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios.TabIndex = 128;
            this.checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios.Visible = false;
            // 
            // checkEditPesoCubicadoraManual
            // 
            this.checkEditPesoCubicadoraManual.Location = new System.Drawing.Point(14, 286);
            this.checkEditPesoCubicadoraManual.MenuManager = this.barManager1;
            this.checkEditPesoCubicadoraManual.Name = "checkEditPesoCubicadoraManual";
            this.checkEditPesoCubicadoraManual.Properties.Caption = "Peso de las cubicadoras aplicable a los kgs del albarán (aunque se detecte en siem" +
    "pre)";
            this.checkEditPesoCubicadoraManual.Size = new System.Drawing.Size(370, 20);
            this.checkEditPesoCubicadoraManual.TabIndex = 128;
            // 
            // checkEditPesoCentralManual
            // 
            this.checkEditPesoCentralManual.Location = new System.Drawing.Point(14, 261);
            this.checkEditPesoCentralManual.MenuManager = this.barManager1;
            this.checkEditPesoCentralManual.Name = "checkEditPesoCentralManual";
            this.checkEditPesoCentralManual.Properties.Caption = "Unidades de pesos accesible para ser modificadas al leer por código de barras";
            this.checkEditPesoCentralManual.Size = new System.Drawing.Size(353, 20);
            this.checkEditPesoCentralManual.TabIndex = 127;
            // 
            // simpleButtonCaracteresPermitidospredeterminados
            // 
            this.simpleButtonCaracteresPermitidospredeterminados.Location = new System.Drawing.Point(416, 173);
            this.simpleButtonCaracteresPermitidospredeterminados.Name = "simpleButtonCaracteresPermitidospredeterminados";
            this.simpleButtonCaracteresPermitidospredeterminados.Size = new System.Drawing.Size(106, 23);
            this.simpleButtonCaracteresPermitidospredeterminados.TabIndex = 126;
            this.simpleButtonCaracteresPermitidospredeterminados.Text = "Por defecto";
            this.simpleButtonCaracteresPermitidospredeterminados.Click += new System.EventHandler(this.simpleButtonCaracteresPermitidospredeterminados_Click);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(14, 91);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(508, 39);
            this.labelControl23.TabIndex = 125;
            this.labelControl23.Text = resources.GetString("labelControl23.Text");
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(14, 202);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(432, 26);
            this.labelControl22.TabIndex = 125;
            this.labelControl22.Text = "* La denominación actual de estos caracteres están en las constantes de la aplica" +
    "ción, cambiarlo implica cambiar la definición de las variables.";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(14, 157);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(144, 13);
            this.labelControl21.TabIndex = 125;
            this.labelControl21.Text = "Caracteres permitidos (texto):";
            // 
            // textEditCodigosCaracteresPermitidos
            // 
            this.textEditCodigosCaracteresPermitidos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textEditCodigosCaracteresPermitidos.EditValue = "? - . / : \\ _ + & % ºª\' no";
            this.textEditCodigosCaracteresPermitidos.Location = new System.Drawing.Point(14, 176);
            this.textEditCodigosCaracteresPermitidos.Name = "textEditCodigosCaracteresPermitidos";
            this.textEditCodigosCaracteresPermitidos.Properties.MaxLength = 128;
            this.textEditCodigosCaracteresPermitidos.Size = new System.Drawing.Size(405, 20);
            this.textEditCodigosCaracteresPermitidos.TabIndex = 124;
            // 
            // checkEditGridCopiarPermitir
            // 
            this.checkEditGridCopiarPermitir.Location = new System.Drawing.Point(14, 66);
            this.checkEditGridCopiarPermitir.MenuManager = this.barManager1;
            this.checkEditGridCopiarPermitir.Name = "checkEditGridCopiarPermitir";
            this.checkEditGridCopiarPermitir.Properties.Caption = "Habilitar Ctrl+C en las cuadrículas de las operaciones con albaranes";
            this.checkEditGridCopiarPermitir.Size = new System.Drawing.Size(283, 20);
            this.checkEditGridCopiarPermitir.TabIndex = 1;
            // 
            // simpleButtonBorrarAjustesCuadriculasGrid
            // 
            this.simpleButtonBorrarAjustesCuadriculasGrid.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.simpleButtonBorrarAjustesCuadriculasGrid.Location = new System.Drawing.Point(14, 22);
            this.simpleButtonBorrarAjustesCuadriculasGrid.Name = "simpleButtonBorrarAjustesCuadriculasGrid";
            this.simpleButtonBorrarAjustesCuadriculasGrid.Size = new System.Drawing.Size(262, 23);
            this.simpleButtonBorrarAjustesCuadriculasGrid.TabIndex = 0;
            this.simpleButtonBorrarAjustesCuadriculasGrid.Text = "Borrar ajustes guardados de las cuadrículas..";
            this.simpleButtonBorrarAjustesCuadriculasGrid.Click += new System.EventHandler(this.simpleButtonBorrarAjustesCuadriculasGrid_Click);
            // 
            // xtraTabPageLicencia
            // 
            this.xtraTabPageLicencia.Controls.Add(this.textEditAliasCliente1);
            this.xtraTabPageLicencia.Controls.Add(this.labelControl53);
            this.xtraTabPageLicencia.Controls.Add(this.simpleButtonErrorTransmisionCTT);
            this.xtraTabPageLicencia.Controls.Add(this.textEditCodigoClienteFACT);
            this.xtraTabPageLicencia.Controls.Add(this.labelControl24);
            this.xtraTabPageLicencia.Name = "xtraTabPageLicencia";
            this.xtraTabPageLicencia.Size = new System.Drawing.Size(791, 543);
            this.xtraTabPageLicencia.Text = "Licencia";
            // 
            // textEditAliasCliente1
            // 
            this.textEditAliasCliente1.EditValue = "";
            this.textEditAliasCliente1.Location = new System.Drawing.Point(91, 39);
            this.textEditAliasCliente1.Name = "textEditAliasCliente1";
            this.textEditAliasCliente1.Properties.ReadOnly = true;
            this.textEditAliasCliente1.Size = new System.Drawing.Size(87, 20);
            this.textEditAliasCliente1.TabIndex = 153;
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(16, 42);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(58, 13);
            this.labelControl53.TabIndex = 152;
            this.labelControl53.Text = "Cliente acc.";
            // 
            // simpleButtonErrorTransmisionCTT
            // 
            this.simpleButtonErrorTransmisionCTT.Appearance.Options.UseTextOptions = true;
            this.simpleButtonErrorTransmisionCTT.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButtonErrorTransmisionCTT.Location = new System.Drawing.Point(16, 427);
            this.simpleButtonErrorTransmisionCTT.Name = "simpleButtonErrorTransmisionCTT";
            this.simpleButtonErrorTransmisionCTT.Size = new System.Drawing.Size(281, 63);
            this.simpleButtonErrorTransmisionCTT.TabIndex = 151;
            this.simpleButtonErrorTransmisionCTT.Text = "Envía un correo electrónico destinado a CTT Express para que solucionen un error " +
    "de transmisión..";
            this.simpleButtonErrorTransmisionCTT.Click += new System.EventHandler(this.simpleButtonErrorTransmisionCTT_Click);
            // 
            // textEditCodigoClienteFACT
            // 
            this.textEditCodigoClienteFACT.EditValue = "";
            this.textEditCodigoClienteFACT.Location = new System.Drawing.Point(91, 13);
            this.textEditCodigoClienteFACT.Name = "textEditCodigoClienteFACT";
            this.textEditCodigoClienteFACT.Properties.ReadOnly = true;
            this.textEditCodigoClienteFACT.Size = new System.Drawing.Size(87, 20);
            this.textEditCodigoClienteFACT.TabIndex = 150;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(16, 16);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(69, 13);
            this.labelControl24.TabIndex = 144;
            this.labelControl24.Text = "Código cliente";
            // 
            // xtraTabPageIris
            // 
            this.xtraTabPageIris.Controls.Add(this.checkEditIrisActivarFinDeMes);
            this.xtraTabPageIris.Controls.Add(this.checkEditIrisActivarReembolso);
            this.xtraTabPageIris.Controls.Add(this.checkEditIrisActivarPagoRedys);
            this.xtraTabPageIris.Controls.Add(this.checkEditIrisActivarPagoPayPal);
            this.xtraTabPageIris.Controls.Add(this.timeEditHoraMaxTarde);
            this.xtraTabPageIris.Controls.Add(this.timeEditHoraMinTarde);
            this.xtraTabPageIris.Controls.Add(this.timeEditHoraMaxDia);
            this.xtraTabPageIris.Controls.Add(this.timeEditHoraMinDia);
            this.xtraTabPageIris.Controls.Add(this.timeEditHoraMaxMañana);
            this.xtraTabPageIris.Controls.Add(this.timeEditIrisHoraMinMañana);
            this.xtraTabPageIris.Controls.Add(this.labelControl41);
            this.xtraTabPageIris.Controls.Add(this.labelControl42);
            this.xtraTabPageIris.Controls.Add(this.labelControl43);
            this.xtraTabPageIris.Controls.Add(this.labelControl44);
            this.xtraTabPageIris.Controls.Add(this.groupControl1);
            this.xtraTabPageIris.Controls.Add(this.textEditIrisEmailNotificaciones);
            this.xtraTabPageIris.Controls.Add(this.labelControl34);
            this.xtraTabPageIris.Controls.Add(this.textEditIrisEmailConsultaPrecios);
            this.xtraTabPageIris.Controls.Add(this.labelControl33);
            this.xtraTabPageIris.Controls.Add(this.textEditIrisClienteOpen);
            this.xtraTabPageIris.Controls.Add(this.labelControl32);
            this.xtraTabPageIris.Controls.Add(this.textEditIrisTiposDeServicio);
            this.xtraTabPageIris.Controls.Add(this.labelControl31);
            this.xtraTabPageIris.Controls.Add(this.textEditURLIRIS);
            this.xtraTabPageIris.Controls.Add(this.labelControl25);
            this.xtraTabPageIris.Name = "xtraTabPageIris";
            this.xtraTabPageIris.Size = new System.Drawing.Size(791, 543);
            this.xtraTabPageIris.Text = "Iris";
            // 
            // checkEditIrisActivarFinDeMes
            // 
            this.checkEditIrisActivarFinDeMes.Location = new System.Drawing.Point(280, 249);
            this.checkEditIrisActivarFinDeMes.Name = "checkEditIrisActivarFinDeMes";
            this.checkEditIrisActivarFinDeMes.Properties.Caption = "Pago fin de mes";
            this.checkEditIrisActivarFinDeMes.Size = new System.Drawing.Size(159, 20);
            this.checkEditIrisActivarFinDeMes.TabIndex = 182;
            // 
            // checkEditIrisActivarReembolso
            // 
            this.checkEditIrisActivarReembolso.Location = new System.Drawing.Point(280, 224);
            this.checkEditIrisActivarReembolso.Name = "checkEditIrisActivarReembolso";
            this.checkEditIrisActivarReembolso.Properties.Caption = "Pago reembolso";
            this.checkEditIrisActivarReembolso.Size = new System.Drawing.Size(159, 20);
            this.checkEditIrisActivarReembolso.TabIndex = 181;
            // 
            // checkEditIrisActivarPagoRedys
            // 
            this.checkEditIrisActivarPagoRedys.Location = new System.Drawing.Point(280, 199);
            this.checkEditIrisActivarPagoRedys.Name = "checkEditIrisActivarPagoRedys";
            this.checkEditIrisActivarPagoRedys.Properties.Caption = "Pago por redsys";
            this.checkEditIrisActivarPagoRedys.Size = new System.Drawing.Size(159, 20);
            this.checkEditIrisActivarPagoRedys.TabIndex = 180;
            // 
            // checkEditIrisActivarPagoPayPal
            // 
            this.checkEditIrisActivarPagoPayPal.Location = new System.Drawing.Point(280, 174);
            this.checkEditIrisActivarPagoPayPal.Name = "checkEditIrisActivarPagoPayPal";
            this.checkEditIrisActivarPagoPayPal.Properties.Caption = "Pago por paypal";
            this.checkEditIrisActivarPagoPayPal.Size = new System.Drawing.Size(159, 20);
            this.checkEditIrisActivarPagoPayPal.TabIndex = 179;
            // 
            // timeEditHoraMaxTarde
            // 
            this.timeEditHoraMaxTarde.EditValue = new System.DateTime(2018, 6, 25, 0, 0, 0, 0);
            this.timeEditHoraMaxTarde.Location = new System.Drawing.Point(172, 222);
            this.timeEditHoraMaxTarde.MenuManager = this.barManager1;
            this.timeEditHoraMaxTarde.Name = "timeEditHoraMaxTarde";
            this.timeEditHoraMaxTarde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHoraMaxTarde.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditHoraMaxTarde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditHoraMaxTarde.Properties.Mask.EditMask = "HH:mm";
            this.timeEditHoraMaxTarde.Size = new System.Drawing.Size(55, 20);
            this.timeEditHoraMaxTarde.TabIndex = 178;
            // 
            // timeEditHoraMinTarde
            // 
            this.timeEditHoraMinTarde.EditValue = new System.DateTime(2018, 6, 25, 0, 0, 0, 0);
            this.timeEditHoraMinTarde.Location = new System.Drawing.Point(111, 222);
            this.timeEditHoraMinTarde.MenuManager = this.barManager1;
            this.timeEditHoraMinTarde.Name = "timeEditHoraMinTarde";
            this.timeEditHoraMinTarde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHoraMinTarde.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditHoraMinTarde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditHoraMinTarde.Properties.Mask.EditMask = "HH:mm";
            this.timeEditHoraMinTarde.Size = new System.Drawing.Size(55, 20);
            this.timeEditHoraMinTarde.TabIndex = 177;
            // 
            // timeEditHoraMaxDia
            // 
            this.timeEditHoraMaxDia.EditValue = new System.DateTime(2018, 6, 25, 0, 0, 0, 0);
            this.timeEditHoraMaxDia.Location = new System.Drawing.Point(172, 248);
            this.timeEditHoraMaxDia.Name = "timeEditHoraMaxDia";
            this.timeEditHoraMaxDia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHoraMaxDia.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditHoraMaxDia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditHoraMaxDia.Properties.Mask.EditMask = "HH:mm";
            this.timeEditHoraMaxDia.Size = new System.Drawing.Size(55, 20);
            this.timeEditHoraMaxDia.TabIndex = 175;
            // 
            // timeEditHoraMinDia
            // 
            this.timeEditHoraMinDia.EditValue = new System.DateTime(2018, 6, 25, 0, 0, 0, 0);
            this.timeEditHoraMinDia.Location = new System.Drawing.Point(111, 248);
            this.timeEditHoraMinDia.Name = "timeEditHoraMinDia";
            this.timeEditHoraMinDia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHoraMinDia.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditHoraMinDia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditHoraMinDia.Properties.Mask.EditMask = "HH:mm";
            this.timeEditHoraMinDia.Size = new System.Drawing.Size(55, 20);
            this.timeEditHoraMinDia.TabIndex = 174;
            // 
            // timeEditHoraMaxMañana
            // 
            this.timeEditHoraMaxMañana.EditValue = new System.DateTime(2018, 6, 25, 0, 0, 0, 0);
            this.timeEditHoraMaxMañana.Location = new System.Drawing.Point(172, 196);
            this.timeEditHoraMaxMañana.MenuManager = this.barManager1;
            this.timeEditHoraMaxMañana.Name = "timeEditHoraMaxMañana";
            this.timeEditHoraMaxMañana.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditHoraMaxMañana.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditHoraMaxMañana.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditHoraMaxMañana.Properties.Mask.EditMask = "HH:mm";
            this.timeEditHoraMaxMañana.Size = new System.Drawing.Size(55, 20);
            this.timeEditHoraMaxMañana.TabIndex = 176;
            // 
            // timeEditIrisHoraMinMañana
            // 
            this.timeEditIrisHoraMinMañana.EditValue = new System.DateTime(2018, 6, 25, 0, 0, 0, 0);
            this.timeEditIrisHoraMinMañana.Location = new System.Drawing.Point(111, 196);
            this.timeEditIrisHoraMinMañana.MenuManager = this.barManager1;
            this.timeEditIrisHoraMinMañana.Name = "timeEditIrisHoraMinMañana";
            this.timeEditIrisHoraMinMañana.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditIrisHoraMinMañana.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditIrisHoraMinMañana.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditIrisHoraMinMañana.Properties.Mask.EditMask = "HH:mm";
            this.timeEditIrisHoraMinMañana.Size = new System.Drawing.Size(55, 20);
            this.timeEditIrisHoraMinMañana.TabIndex = 169;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(53, 251);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(52, 13);
            this.labelControl41.TabIndex = 170;
            this.labelControl41.Text = "Hora día..";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(77, 225);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(28, 13);
            this.labelControl42.TabIndex = 171;
            this.labelControl42.Text = "Tarde";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(67, 199);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(38, 13);
            this.labelControl43.TabIndex = 172;
            this.labelControl43.Text = "Mañana";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(111, 177);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(124, 13);
            this.labelControl44.TabIndex = 173;
            this.labelControl44.Text = "De (hh:mm) a (hh:mm)";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkEditIrisPagoFinDeMesPorDefecto);
            this.groupControl1.Controls.Add(this.textEditIrisCodSociedad);
            this.groupControl1.Controls.Add(this.checkEditIrisReembolsoPorDefecto);
            this.groupControl1.Controls.Add(this.labelControl37);
            this.groupControl1.Controls.Add(this.checkEditIrisRedysPorDefecto);
            this.groupControl1.Controls.Add(this.labelControl38);
            this.groupControl1.Controls.Add(this.checkEditIrisPaypalPorDefecto);
            this.groupControl1.Controls.Add(this.textEditIrisCodGrupoClientes);
            this.groupControl1.Controls.Add(this.checkEditIrisCobroInmediato);
            this.groupControl1.Controls.Add(this.textEditIrisCodFormaPago);
            this.groupControl1.Controls.Add(this.labelControl35);
            this.groupControl1.Controls.Add(this.labelControl36);
            this.groupControl1.Controls.Add(this.textEditIrisCodTarifa);
            this.groupControl1.Location = new System.Drawing.Point(13, 336);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(652, 154);
            this.groupControl1.TabIndex = 166;
            this.groupControl1.Text = "Valores por defecto para nuevos clientes..";
            // 
            // checkEditIrisPagoFinDeMesPorDefecto
            // 
            this.checkEditIrisPagoFinDeMesPorDefecto.Location = new System.Drawing.Point(470, 109);
            this.checkEditIrisPagoFinDeMesPorDefecto.Name = "checkEditIrisPagoFinDeMesPorDefecto";
            this.checkEditIrisPagoFinDeMesPorDefecto.Properties.Caption = "Fin de mes";
            this.checkEditIrisPagoFinDeMesPorDefecto.Size = new System.Drawing.Size(159, 20);
            this.checkEditIrisPagoFinDeMesPorDefecto.TabIndex = 186;
            // 
            // textEditIrisCodSociedad
            // 
            this.textEditIrisCodSociedad.EditValue = "";
            this.textEditIrisCodSociedad.Location = new System.Drawing.Point(138, 88);
            this.textEditIrisCodSociedad.Name = "textEditIrisCodSociedad";
            this.textEditIrisCodSociedad.Properties.MaxLength = 8;
            this.textEditIrisCodSociedad.Size = new System.Drawing.Size(65, 20);
            this.textEditIrisCodSociedad.TabIndex = 163;
            // 
            // checkEditIrisReembolsoPorDefecto
            // 
            this.checkEditIrisReembolsoPorDefecto.Location = new System.Drawing.Point(470, 84);
            this.checkEditIrisReembolsoPorDefecto.Name = "checkEditIrisReembolsoPorDefecto";
            this.checkEditIrisReembolsoPorDefecto.Properties.Caption = "Reembolso";
            this.checkEditIrisReembolsoPorDefecto.Size = new System.Drawing.Size(159, 20);
            this.checkEditIrisReembolsoPorDefecto.TabIndex = 185;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(63, 91);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(69, 13);
            this.labelControl37.TabIndex = 162;
            this.labelControl37.Text = "Cod. Sociedad:";
            // 
            // checkEditIrisRedysPorDefecto
            // 
            this.checkEditIrisRedysPorDefecto.Location = new System.Drawing.Point(470, 59);
            this.checkEditIrisRedysPorDefecto.Name = "checkEditIrisRedysPorDefecto";
            this.checkEditIrisRedysPorDefecto.Properties.Caption = "Pago por RedSys";
            this.checkEditIrisRedysPorDefecto.Size = new System.Drawing.Size(159, 20);
            this.checkEditIrisRedysPorDefecto.TabIndex = 184;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(23, 120);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(109, 13);
            this.labelControl38.TabIndex = 164;
            this.labelControl38.Text = "Cod. Grupo Clientes:";
            // 
            // checkEditIrisPaypalPorDefecto
            // 
            this.checkEditIrisPaypalPorDefecto.Location = new System.Drawing.Point(470, 34);
            this.checkEditIrisPaypalPorDefecto.Name = "checkEditIrisPaypalPorDefecto";
            this.checkEditIrisPaypalPorDefecto.Properties.Caption = "Pago por PayPal";
            this.checkEditIrisPaypalPorDefecto.Size = new System.Drawing.Size(159, 20);
            this.checkEditIrisPaypalPorDefecto.TabIndex = 183;
            // 
            // textEditIrisCodGrupoClientes
            // 
            this.textEditIrisCodGrupoClientes.EditValue = "";
            this.textEditIrisCodGrupoClientes.Location = new System.Drawing.Point(138, 117);
            this.textEditIrisCodGrupoClientes.Name = "textEditIrisCodGrupoClientes";
            this.textEditIrisCodGrupoClientes.Properties.MaxLength = 8;
            this.textEditIrisCodGrupoClientes.Size = new System.Drawing.Size(65, 20);
            this.textEditIrisCodGrupoClientes.TabIndex = 165;
            // 
            // checkEditIrisCobroInmediato
            // 
            this.checkEditIrisCobroInmediato.Location = new System.Drawing.Point(220, 33);
            this.checkEditIrisCobroInmediato.Name = "checkEditIrisCobroInmediato";
            this.checkEditIrisCobroInmediato.Properties.Caption = "Adeudar en el momento";
            this.checkEditIrisCobroInmediato.Size = new System.Drawing.Size(159, 20);
            this.checkEditIrisCobroInmediato.TabIndex = 161;
            // 
            // textEditIrisCodFormaPago
            // 
            this.textEditIrisCodFormaPago.EditValue = "";
            this.textEditIrisCodFormaPago.Location = new System.Drawing.Point(138, 33);
            this.textEditIrisCodFormaPago.Name = "textEditIrisCodFormaPago";
            this.textEditIrisCodFormaPago.Properties.MaxLength = 8;
            this.textEditIrisCodFormaPago.Size = new System.Drawing.Size(65, 20);
            this.textEditIrisCodFormaPago.TabIndex = 156;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(40, 36);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(92, 13);
            this.labelControl35.TabIndex = 155;
            this.labelControl35.Text = "Forma de &Pago:..";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(84, 65);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(48, 13);
            this.labelControl36.TabIndex = 157;
            this.labelControl36.Text = "&Tarifa:..";
            // 
            // textEditIrisCodTarifa
            // 
            this.textEditIrisCodTarifa.EditValue = "";
            this.textEditIrisCodTarifa.Location = new System.Drawing.Point(138, 62);
            this.textEditIrisCodTarifa.Name = "textEditIrisCodTarifa";
        }
        #endregion
    }
}
