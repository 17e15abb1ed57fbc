namespace Beltatra.FACT.Forms.Configuracion {
    partial class ConfiguracionForm {
        private void InitializeComponentPart2() {
            ((DevExpress.XtraBars.Controls.CustomControl)this.barDockControlRight).Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 595);
            // 
            // labelControl20
            // 
            ((System.Windows.Forms.Control)this.labelControl20).Location = new System.Drawing.Point(46, 184);
            ((System.Windows.Forms.Control)this.labelControl20).Name = "";
            ((System.Windows.Forms.Control)this.labelControl20).Size = new System.Drawing.Size(70, 13);
            ((System.Windows.Forms.Control)this.labelControl20).TabIndex = 147;
            ((System.Windows.Forms.Control)this.labelControl20).Text = "";
            // 
            // labelControl14
            // 
            ((System.Windows.Forms.Control)this.labelControl14).Location = new System.Drawing.Point(370, 474);
            ((System.Windows.Forms.Control)this.labelControl14).Name = "";
            ((System.Windows.Forms.Control)this.labelControl14).Size = new System.Drawing.Size(223, 13);
            ((System.Windows.Forms.Control)this.labelControl14).TabIndex = 146;
            ((System.Windows.Forms.Control)this.labelControl14).Text = "";
            ((System.Windows.Forms.Control)this.labelControl14).Visible = false;
            // 
            // spinEditDecimalesRedondeo
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.spinEditDecimalesRedondeo).EditValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)this.spinEditDecimalesRedondeo).Location = new System.Drawing.Point(599, 471);
            ((DevExpress.XtraEditors.BaseEdit)this.spinEditDecimalesRedondeo).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.spinEditDecimalesRedondeo).Name = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinEditDecimalesRedondeo.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinEditDecimalesRedondeo.Properties).Mask.EditMask = "N0";
            this.spinEditDecimalesRedondeo.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)this.spinEditDecimalesRedondeo).Size = new System.Drawing.Size(64, 20);
            ((System.Windows.Forms.Control)this.spinEditDecimalesRedondeo).TabIndex = 145;
            ((System.Windows.Forms.Control)this.spinEditDecimalesRedondeo).Visible = false;
            // 
            // checkEditCanalizacionAnteriorLimpiar
            // 
            ((System.Windows.Forms.Control)this.checkEditCanalizacionAnteriorLimpiar).Location = new System.Drawing.Point(411, 420);
            ((System.Windows.Forms.Control)this.checkEditCanalizacionAnteriorLimpiar).Name = "";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.checkEditCanalizacionAnteriorLimpiar.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.checkEditCanalizacionAnteriorLimpiar).Size = new System.Drawing.Size(263, 20);
            ((System.Windows.Forms.Control)this.checkEditCanalizacionAnteriorLimpiar).TabIndex = 144;
            // 
            // checkEditCambiarUrbanosMasivamente
            // 
            ((System.Windows.Forms.Control)this.checkEditCambiarUrbanosMasivamente).Location = new System.Drawing.Point(411, 395);
            ((DevExpress.XtraEditors.BaseEdit)this.checkEditCambiarUrbanosMasivamente).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.checkEditCambiarUrbanosMasivamente).Name = "";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.checkEditCambiarUrbanosMasivamente.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.checkEditCambiarUrbanosMasivamente).Size = new System.Drawing.Size(263, 20);
            ((System.Windows.Forms.Control)this.checkEditCambiarUrbanosMasivamente).TabIndex = 144;
            // 
            // comboBoxEditAlbaranA4Formato
            // 
            ((System.Windows.Forms.Control)this.comboBoxEditAlbaranA4Formato).Location = new System.Drawing.Point(537, 77);
            ((System.Windows.Forms.Control)this.comboBoxEditAlbaranA4Formato).Name = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboBoxEditAlbaranA4Formato.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboBoxEditAlbaranA4Formato.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditAlbaranA4Formato).Size = new System.Drawing.Size(133, 20);
            ((System.Windows.Forms.Control)this.comboBoxEditAlbaranA4Formato).TabIndex = 143;
            this.comboBoxEditAlbaranA4Formato.SelectedIndexChanged += new System.EventHandler(this.comboBoxImpresoraPapel_SelectionChangeCommitted);
            // 
            // labelControl18
            // 
            ((System.Windows.Forms.Control)this.labelControl18).Location = new System.Drawing.Point(537, 58);
            ((System.Windows.Forms.Control)this.labelControl18).Name = "";
            ((System.Windows.Forms.Control)this.labelControl18).Size = new System.Drawing.Size(96, 13);
            ((System.Windows.Forms.Control)this.labelControl18).TabIndex = 37;
            ((System.Windows.Forms.Control)this.labelControl18).Text = "";
            // 
            // comboBoxImpresoraTermica
            // 
            ((System.Windows.Forms.Control)this.comboBoxImpresoraTermica).Location = new System.Drawing.Point(123, 102);
            ((System.Windows.Forms.Control)this.comboBoxImpresoraTermica).Name = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboBoxImpresoraTermica.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboBoxImpresoraTermica.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxImpresoraTermica).Size = new System.Drawing.Size(350, 20);
            ((System.Windows.Forms.Control)this.comboBoxImpresoraTermica).TabIndex = 143;
            this.comboBoxImpresoraTermica.SelectedIndexChanged += new System.EventHandler(this.comboBoxImpresoraTermica_SelectionChangeCommitted);
            // 
            // comboBoxImpresoraPapel
            // 
            ((System.Windows.Forms.Control)this.comboBoxImpresoraPapel).Location = new System.Drawing.Point(123, 76);
            ((DevExpress.XtraEditors.BaseEdit)this.comboBoxImpresoraPapel).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.comboBoxImpresoraPapel).Name = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboBoxImpresoraPapel.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboBoxImpresoraPapel.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxImpresoraPapel).Size = new System.Drawing.Size(350, 20);
            ((System.Windows.Forms.Control)this.comboBoxImpresoraPapel).TabIndex = 143;
            this.comboBoxImpresoraPapel.SelectedIndexChanged += new System.EventHandler(this.comboBoxImpresoraPapel_SelectionChangeCommitted);
            // 
            // labelControl13
            // 
            ((System.Windows.Forms.Control)this.labelControl13).Location = new System.Drawing.Point(546, 279);
            ((System.Windows.Forms.Control)this.labelControl13).Name = "";
            ((System.Windows.Forms.Control)this.labelControl13).Size = new System.Drawing.Size(47, 13);
            ((System.Windows.Forms.Control)this.labelControl13).TabIndex = 140;
            ((System.Windows.Forms.Control)this.labelControl13).Text = "";
            // 
            // labelControl12
            // 
            ((System.Windows.Forms.Control)this.labelControl12).Location = new System.Drawing.Point(421, 323);
            ((System.Windows.Forms.Control)this.labelControl12).Name = "";
            ((System.Windows.Forms.Control)this.labelControl12).Size = new System.Drawing.Size(115, 13);
            ((System.Windows.Forms.Control)this.labelControl12).TabIndex = 139;
            ((System.Windows.Forms.Control)this.labelControl12).Text = "";
            // 
            // labelControl11
            // 
            ((System.Windows.Forms.Control)this.labelControl11).Location = new System.Drawing.Point(421, 301);
            ((System.Windows.Forms.Control)this.labelControl11).Name = "";
            ((System.Windows.Forms.Control)this.labelControl11).Size = new System.Drawing.Size(119, 13);
            ((System.Windows.Forms.Control)this.labelControl11).TabIndex = 138;
            ((System.Windows.Forms.Control)this.labelControl11).Text = "";
            // 
            // spinEditFacturaMargenInferior
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.spinEditFacturaMargenInferior).EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)this.spinEditFacturaMargenInferior).Location = new System.Drawing.Point(546, 320);
            ((DevExpress.XtraEditors.BaseEdit)this.spinEditFacturaMargenInferior).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.spinEditFacturaMargenInferior).Name = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinEditFacturaMargenInferior.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinEditFacturaMargenInferior.Properties).Mask.EditMask = "N0";
            this.spinEditFacturaMargenInferior.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditFacturaMargenInferior.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)this.spinEditFacturaMargenInferior).Size = new System.Drawing.Size(64, 20);
            ((System.Windows.Forms.Control)this.spinEditFacturaMargenInferior).TabIndex = 137;
            // 
            // spinEditFacturaMargenSuperior
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.spinEditFacturaMargenSuperior).EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)this.spinEditFacturaMargenSuperior).Location = new System.Drawing.Point(546, 298);
            ((DevExpress.XtraEditors.BaseEdit)this.spinEditFacturaMargenSuperior).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.spinEditFacturaMargenSuperior).Name = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinEditFacturaMargenSuperior.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinEditFacturaMargenSuperior.Properties).Mask.EditMask = "N0";
            this.spinEditFacturaMargenSuperior.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditFacturaMargenSuperior.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)this.spinEditFacturaMargenSuperior).Size = new System.Drawing.Size(64, 20);
            ((System.Windows.Forms.Control)this.spinEditFacturaMargenSuperior).TabIndex = 136;
            // 
            // labelControl10
            // 
            ((System.Windows.Forms.Control)this.labelControl10).Location = new System.Drawing.Point(23, 445);
            ((System.Windows.Forms.Control)this.labelControl10).Name = "";
            ((System.Windows.Forms.Control)this.labelControl10).Size = new System.Drawing.Size(200, 13);
            ((System.Windows.Forms.Control)this.labelControl10).TabIndex = 135;
            ((System.Windows.Forms.Control)this.labelControl10).Text = "";
            // 
            // textEditClienteCerosCompletar
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.textEditClienteCerosCompletar).EditValue = "";
            ((System.Windows.Forms.Control)this.textEditClienteCerosCompletar).Location = new System.Drawing.Point(230, 442);
            ((DevExpress.XtraEditors.BaseEdit)this.textEditClienteCerosCompletar).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.textEditClienteCerosCompletar).Name = "";
            this.textEditClienteCerosCompletar.Properties.MaxLength = 8;
            ((System.Windows.Forms.Control)this.textEditClienteCerosCompletar).Size = new System.Drawing.Size(60, 20);
            ((System.Windows.Forms.Control)this.textEditClienteCerosCompletar).TabIndex = 134;
            // 
            // directorioCtrlExportaciones
            // 
            ((System.Windows.Forms.Control)this.directorioCtrlExportaciones).Location = new System.Drawing.Point(23, 129);
            ((System.Windows.Forms.Control)this.directorioCtrlExportaciones).Name = "";
            ((System.Windows.Forms.Control)this.directorioCtrlExportaciones).Size = new System.Drawing.Size(647, 20);
            ((System.Windows.Forms.Control)this.directorioCtrlExportaciones).TabIndex = 133;
            this.directorioCtrlExportaciones.Titulo = "";
            this.directorioCtrlExportaciones.Valor = "";
            ((System.Windows.Forms.UserControl)this.directorioCtrlExportaciones).Load += new System.EventHandler(this.directorioCtrlExportaciones_Load);
            // 
            // directorioCtrlFacturas
            // 
            ((System.Windows.Forms.Control)this.directorioCtrlFacturas).Location = new System.Drawing.Point(23, 155);
            ((System.Windows.Forms.Control)this.directorioCtrlFacturas).Name = "";
            ((System.Windows.Forms.Control)this.directorioCtrlFacturas).Size = new System.Drawing.Size(647, 20);
            ((System.Windows.Forms.Control)this.directorioCtrlFacturas).TabIndex = 132;
            this.directorioCtrlFacturas.Titulo = "";
            this.directorioCtrlFacturas.Valor = "";
            // 
            // checkEditAbrirArchivoAlExportar
            // 
            ((System.Windows.Forms.Control)this.checkEditAbrirArchivoAlExportar).Location = new System.Drawing.Point(23, 420);
            ((System.Windows.Forms.Control)this.checkEditAbrirArchivoAlExportar).Name = "";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.checkEditAbrirArchivoAlExportar.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.checkEditAbrirArchivoAlExportar).Size = new System.Drawing.Size(300, 20);
            ((System.Windows.Forms.Control)this.checkEditAbrirArchivoAlExportar).TabIndex = 128;
            // 
            // checkEditCargarInformacionAutomaticamente
            // 
            ((System.Windows.Forms.Control)this.checkEditCargarInformacionAutomaticamente).Location = new System.Drawing.Point(23, 320);
            ((System.Windows.Forms.Control)this.checkEditCargarInformacionAutomaticamente).Name = "";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.checkEditCargarInformacionAutomaticamente.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.checkEditCargarInformacionAutomaticamente).Size = new System.Drawing.Size(300, 20);
            ((System.Windows.Forms.Control)this.checkEditCargarInformacionAutomaticamente).TabIndex = 125;
            // 
            // checkEditAjustesGrabar
            // 
            ((System.Windows.Forms.Control)this.checkEditAjustesGrabar).Location = new System.Drawing.Point(23, 295);
            ((System.Windows.Forms.Control)this.checkEditAjustesGrabar).Name = "";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.checkEditAjustesGrabar.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.checkEditAjustesGrabar).Size = new System.Drawing.Size(300, 20);
            ((System.Windows.Forms.Control)this.checkEditAjustesGrabar).TabIndex = 124;
            // 
            // labelControl2
            // 
            ((System.Windows.Forms.Control)this.labelControl2).Location = new System.Drawing.Point(41, 236);
            ((System.Windows.Forms.Control)this.labelControl2).Name = "";
            ((System.Windows.Forms.Control)this.labelControl2).Size = new System.Drawing.Size(77, 13);
            ((System.Windows.Forms.Control)this.labelControl2).TabIndex = 123;
            ((System.Windows.Forms.Control)this.labelControl2).Text = "";
            // 
            // textEdirZonasCodigos
            // 
            ((System.Windows.Forms.Control)this.textEdirZonasCodigos).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)this.textEdirZonasCodigos).Location = new System.Drawing.Point(123, 233);
            ((System.Windows.Forms.Control)this.textEdirZonasCodigos).Name = "";
            ((System.Windows.Forms.Control)this.textEdirZonasCodigos).Size = new System.Drawing.Size(560, 20);
            ((System.Windows.Forms.Control)this.textEdirZonasCodigos).TabIndex = 122;
            // 
            // labelControl1
            // 
            ((System.Windows.Forms.Control)this.labelControl1).Location = new System.Drawing.Point(29, 210);
            ((System.Windows.Forms.Control)this.labelControl1).Name = "";
            ((System.Windows.Forms.Control)this.labelControl1).Size = new System.Drawing.Size(89, 13);
            ((System.Windows.Forms.Control)this.labelControl1).TabIndex = 121;
            ((System.Windows.Forms.Control)this.labelControl1).Text = "";
            // 
            // textEdirArticulosCodigos
            // 
            ((System.Windows.Forms.Control)this.textEdirArticulosCodigos).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.Control)this.textEdirArticulosCodigos).Location = new System.Drawing.Point(123, 207);
            ((System.Windows.Forms.Control)this.textEdirArticulosCodigos).Name = "";
            ((System.Windows.Forms.Control)this.textEdirArticulosCodigos).Size = new System.Drawing.Size(560, 20);
            ((System.Windows.Forms.Control)this.textEdirArticulosCodigos).TabIndex = 120;
            // 
            // xtraTabPageEmails
            // 
            ((System.Windows.Forms.Control)this.xtraTabPageEmails).Controls.Add(this.smtpEmailCtrlServidor);
            ((System.Windows.Forms.Control)this.xtraTabPageEmails).Controls.Add(this.smtpEmailCtrlFacturacion);
            ((System.Windows.Forms.Control)this.xtraTabPageEmails).Controls.Add(this.smtpEmailCtrlEstados);
            ((System.Windows.Forms.Control)this.xtraTabPageEmails).Name = "";
            this.xtraTabPageEmails.Size = new System.Drawing.Size(791, 543);
            ((System.Windows.Forms.Control)this.xtraTabPageEmails).Text = "";
            // 
            // smtpEmailCtrlServidor
            // 
            this.smtpEmailCtrlServidor.ClaveMostrar = false;
            ((System.Windows.Forms.Control)this.smtpEmailCtrlServidor).Location = new System.Drawing.Point(13, 251);
            ((System.Windows.Forms.Control)this.smtpEmailCtrlServidor).Name = "";
            this.smtpEmailCtrlServidor.Nombre = "";
            ((System.Windows.Forms.Control)this.smtpEmailCtrlServidor).Size = new System.Drawing.Size(330, 220);
            ((System.Windows.Forms.Control)this.smtpEmailCtrlServidor).TabIndex = 80;
            // 
            // smtpEmailCtrlFacturacion
            // 
            this.smtpEmailCtrlFacturacion.ClaveMostrar = false;
            ((System.Windows.Forms.Control)this.smtpEmailCtrlFacturacion).Location = new System.Drawing.Point(349, 13);
            ((System.Windows.Forms.Control)this.smtpEmailCtrlFacturacion).Name = "";
            this.smtpEmailCtrlFacturacion.Nombre = "";
            ((System.Windows.Forms.Control)this.smtpEmailCtrlFacturacion).Size = new System.Drawing.Size(330, 220);
            ((System.Windows.Forms.Control)this.smtpEmailCtrlFacturacion).TabIndex = 79;
            // 
            // smtpEmailCtrlEstados
            // 
            this.smtpEmailCtrlEstados.ClaveMostrar = false;
            ((System.Windows.Forms.Control)this.smtpEmailCtrlEstados).Location = new System.Drawing.Point(13, 13);
            ((System.Windows.Forms.Control)this.smtpEmailCtrlEstados).Name = "";
            this.smtpEmailCtrlEstados.Nombre = "";
            ((System.Windows.Forms.Control)this.smtpEmailCtrlEstados).Size = new System.Drawing.Size(330, 220);
            ((System.Windows.Forms.Control)this.smtpEmailCtrlEstados).TabIndex = 78;
            // 
            // xtraTabPageAlbaranes
            // 
            ((System.Windows.Forms.Control)this.xtraTabPageAlbaranes).Controls.Add(this.labelControl9);
            ((System.Windows.Forms.Control)this.xtraTabPageAlbaranes).Controls.Add(this.comboBoxEditPlataformaFormularios);
            ((System.Windows.Forms.Control)this.xtraTabPageAlbaranes).Controls.Add(this.albaranCamposRequeridosCtrl1);
            ((System.Windows.Forms.Control)this.xtraTabPageAlbaranes).Name = "";
            this.xtraTabPageAlbaranes.Size = new System.Drawing.Size(791, 543);
            ((System.Windows.Forms.Control)this.xtraTabPageAlbaranes).Text = "";
            // 
            // labelControl9
            // 
            ((System.Windows.Forms.Control)this.labelControl9).Location = new System.Drawing.Point(540, 433);
            ((System.Windows.Forms.Control)this.labelControl9).Name = "";
            ((System.Windows.Forms.Control)this.labelControl9).Size = new System.Drawing.Size(124, 13);
            ((System.Windows.Forms.Control)this.labelControl9).TabIndex = 129;
            ((System.Windows.Forms.Control)this.labelControl9).Text = "";
            // 
            // comboBoxEditPlataformaFormularios
            // 
            ((System.Windows.Forms.Control)this.comboBoxEditPlataformaFormularios).Location = new System.Drawing.Point(540, 452);
            ((DevExpress.XtraEditors.BaseEdit)this.comboBoxEditPlataformaFormularios).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.comboBoxEditPlataformaFormularios).Name = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboBoxEditPlataformaFormularios.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((System.Windows.Forms.Control)this.comboBoxEditPlataformaFormularios).Size = new System.Drawing.Size(122, 20);
            ((System.Windows.Forms.Control)this.comboBoxEditPlataformaFormularios).TabIndex = 128;
            this.comboBoxEditPlataformaFormularios.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPlataformaFormularios_SelectedIndexChanged);
            // 
            // xtraTabPageTeclado
            // 
            ((System.Windows.Forms.Control)this.xtraTabPageTeclado).Controls.Add(this.teclasCtrl1);
            ((System.Windows.Forms.Control)this.xtraTabPageTeclado).Name = "";
            this.xtraTabPageTeclado.Size = new System.Drawing.Size(791, 543);
            ((System.Windows.Forms.Control)this.xtraTabPageTeclado).Text = "";
            // 
            // xtraTabPageColores
            // 
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Controls.Add(this.labelControl8);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Controls.Add(this.labelControl7);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Controls.Add(this.labelControl6);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Controls.Add(this.labelControl5);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Controls.Add(this.labelControl4);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Controls.Add(this.labelControl3);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Controls.Add(this.colorPickEditControlFoco);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Controls.Add(this.colorPickEditDataImportanteVacio);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Controls.Add(this.colorPickEditTareaTerminada);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Controls.Add(this.colorPickEditPasadoManana);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Controls.Add(this.colorPickEditManana);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Controls.Add(this.colorPickEditHoy);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Name = "";
            this.xtraTabPageColores.Size = new System.Drawing.Size(791, 543);
            ((System.Windows.Forms.Control)this.xtraTabPageColores).Text = "";
            // 
            // labelControl8
            // 
            ((System.Windows.Forms.Control)this.labelControl8).Location = new System.Drawing.Point(42, 151);
            ((System.Windows.Forms.Control)this.labelControl8).Name = "";
            ((System.Windows.Forms.Control)this.labelControl8).Size = new System.Drawing.Size(108, 13);
            ((System.Windows.Forms.Control)this.labelControl8).TabIndex = 9;
            ((System.Windows.Forms.Control)this.labelControl8).Text = "";
            // 
            // labelControl7
            // 
            ((System.Windows.Forms.Control)this.labelControl7).Location = new System.Drawing.Point(69, 125);
            ((System.Windows.Forms.Control)this.labelControl7).Name = "";
            ((System.Windows.Forms.Control)this.labelControl7).Size = new System.Drawing.Size(81, 13);
            ((System.Windows.Forms.Control)this.labelControl7).TabIndex = 9;
            ((System.Windows.Forms.Control)this.labelControl7).Text = "";
            // 
            // labelControl6
            // 
            ((System.Windows.Forms.Control)this.labelControl6).Location = new System.Drawing.Point(74, 99);
            ((System.Windows.Forms.Control)this.labelControl6).Name = "";
            ((System.Windows.Forms.Control)this.labelControl6).Size = new System.Drawing.Size(76, 13);
            ((System.Windows.Forms.Control)this.labelControl6).TabIndex = 9;
            ((System.Windows.Forms.Control)this.labelControl6).Text = "";
            // 
            // labelControl5
            // 
            ((System.Windows.Forms.Control)this.labelControl5).Location = new System.Drawing.Point(112, 73);
            ((System.Windows.Forms.Control)this.labelControl5).Name = "";
            ((System.Windows.Forms.Control)this.labelControl5).Size = new System.Drawing.Size(38, 13);
            ((System.Windows.Forms.Control)this.labelControl5).TabIndex = 8;
            ((System.Windows.Forms.Control)this.labelControl5).Text = "";
            // 
            // labelControl4
            // 
            ((System.Windows.Forms.Control)this.labelControl4).Location = new System.Drawing.Point(131, 47);
            ((System.Windows.Forms.Control)this.labelControl4).Name = "";
            ((System.Windows.Forms.Control)this.labelControl4).Size = new System.Drawing.Size(19, 13);
            ((System.Windows.Forms.Control)this.labelControl4).TabIndex = 7;
            ((System.Windows.Forms.Control)this.labelControl4).Text = "";
            // 
            // labelControl3
            // 
            ((System.Windows.Forms.Control)this.labelControl3).Location = new System.Drawing.Point(89, 177);
            ((System.Windows.Forms.Control)this.labelControl3).Name = "";
            ((System.Windows.Forms.Control)this.labelControl3).Size = new System.Drawing.Size(61, 13);
            ((System.Windows.Forms.Control)this.labelControl3).TabIndex = 6;
            ((System.Windows.Forms.Control)this.labelControl3).Text = "";
            // 
            // colorPickEditControlFoco
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.colorPickEditControlFoco).EditValue = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)this.colorPickEditControlFoco).Location = new System.Drawing.Point(156, 174);
            ((DevExpress.XtraEditors.BaseEdit)this.colorPickEditControlFoco).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.colorPickEditControlFoco).Name = "";
            ((DevExpress.XtraEditors.ColorPickEditBase)this.colorPickEditControlFoco).Properties.AutomaticColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.ColorPickEditBase)this.colorPickEditControlFoco).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((System.Windows.Forms.Control)this.colorPickEditControlFoco).Size = new System.Drawing.Size(152, 20);
            ((System.Windows.Forms.Control)this.colorPickEditControlFoco).TabIndex = 5;
            // 
            // colorPickEditDataImportanteVacio
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.colorPickEditDataImportanteVacio).EditValue = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)this.colorPickEditDataImportanteVacio).Location = new System.Drawing.Point(156, 148);
            ((DevExpress.XtraEditors.BaseEdit)this.colorPickEditDataImportanteVacio).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.colorPickEditDataImportanteVacio).Name = "";
            ((DevExpress.XtraEditors.ColorPickEditBase)this.colorPickEditDataImportanteVacio).Properties.AutomaticColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.ColorPickEditBase)this.colorPickEditDataImportanteVacio).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((System.Windows.Forms.Control)this.colorPickEditDataImportanteVacio).Size = new System.Drawing.Size(152, 20);
            ((System.Windows.Forms.Control)this.colorPickEditDataImportanteVacio).TabIndex = 4;
            // 
            // colorPickEditTareaTerminada
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.colorPickEditTareaTerminada).EditValue = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)this.colorPickEditTareaTerminada).Location = new System.Drawing.Point(156, 122);
            ((DevExpress.XtraEditors.BaseEdit)this.colorPickEditTareaTerminada).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.colorPickEditTareaTerminada).Name = "";
            ((DevExpress.XtraEditors.ColorPickEditBase)this.colorPickEditTareaTerminada).Properties.AutomaticColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.ColorPickEditBase)this.colorPickEditTareaTerminada).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((System.Windows.Forms.Control)this.colorPickEditTareaTerminada).Size = new System.Drawing.Size(152, 20);
            ((System.Windows.Forms.Control)this.colorPickEditTareaTerminada).TabIndex = 3;
            // 
            // colorPickEditPasadoManana
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.colorPickEditPasadoManana).EditValue = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)this.colorPickEditPasadoManana).Location = new System.Drawing.Point(156, 96);
            ((DevExpress.XtraEditors.BaseEdit)this.colorPickEditPasadoManana).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.colorPickEditPasadoManana).Name = "";
            ((DevExpress.XtraEditors.ColorPickEditBase)this.colorPickEditPasadoManana).Properties.AutomaticColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.ColorPickEditBase)this.colorPickEditPasadoManana).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((System.Windows.Forms.Control)this.colorPickEditPasadoManana).Size = new System.Drawing.Size(152, 20);
            ((System.Windows.Forms.Control)this.colorPickEditPasadoManana).TabIndex = 2;
            // 
            // colorPickEditManana
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.colorPickEditManana).EditValue = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)this.colorPickEditManana).Location = new System.Drawing.Point(156, 70);
            ((DevExpress.XtraEditors.BaseEdit)this.colorPickEditManana).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.colorPickEditManana).Name = "";
            ((DevExpress.XtraEditors.ColorPickEditBase)this.colorPickEditManana).Properties.AutomaticColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.ColorPickEditBase)this.colorPickEditManana).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((System.Windows.Forms.Control)this.colorPickEditManana).Size = new System.Drawing.Size(152, 20);
            ((System.Windows.Forms.Control)this.colorPickEditManana).TabIndex = 1;
            // 
            // colorPickEditHoy
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.colorPickEditHoy).EditValue = System.Drawing.Color.Empty;
            ((System.Windows.Forms.Control)this.colorPickEditHoy).Location = new System.Drawing.Point(156, 44);
            ((DevExpress.XtraEditors.BaseEdit)this.colorPickEditHoy).MenuManager = this.barManager1;
            ((System.Windows.Forms.Control)this.colorPickEditHoy).Name = "";
            ((DevExpress.XtraEditors.ColorPickEditBase)this.colorPickEditHoy).Properties.AutomaticColor = System.Drawing.Color.Black;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)((DevExpress.XtraEditors.ColorPickEditBase)this.colorPickEditHoy).Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((System.Windows.Forms.Control)this.colorPickEditHoy).Size = new System.Drawing.Size(152, 20);
            ((System.Windows.Forms.Control)this.colorPickEditHoy).TabIndex = 0;
            // 
            // xtraTabPageBaseDatos
            // 
            ((System.Windows.Forms.Control)this.xtraTabPageBaseDatos).Controls.Add(this.simpleButtonBackup);
            ((System.Windows.Forms.Control)this.xtraTabPageBaseDatos).Controls.Add(this.textBox1);
            ((System.Windows.Forms.Control)this.xtraTabPageBaseDatos).Controls.Add(this.buttonVerificarBD);
            ((System.Windows.Forms.Control)this.xtraTabPageBaseDatos).Name = "";
            this.xtraTabPageBaseDatos.Size = new System.Drawing.Size(791, 543);
            ((System.Windows.Forms.Control)this.xtraTabPageBaseDatos).Text = "";
            // 
            // simpleButtonBackup
            // 
            ((DevExpress.Utils.ImageOptions)this.simpleButtonBackup.ImageOptions).Image = global::Beltatra.FACT.Properties.Resources.CopiaServidor16;
            ((System.Windows.Forms.Control)this.simpleButtonBackup).Location = new System.Drawing.Point(184, 16);
            ((System.Windows.Forms.Control)this.simpleButtonBackup).Name = "";
            ((System.Windows.Forms.Control)this.simpleButtonBackup).Size = new System.Drawing.Size(205, 23);
            ((System.Windows.Forms.Control)this.simpleButtonBackup).TabIndex = 2;
            ((System.Windows.Forms.Control)this.simpleButtonBackup).Text = "";
            ((System.Windows.Forms.Control)this.simpleButtonBackup).Click += new System.EventHandler(this.simpleButtonBackup_Click);
            // 
            // xtraTabPageContadores
            // 
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.checkEditOmitir000);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.labelControlClienteContador);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.labelControlRemesaContador);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.labelControlRecogidaContador);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.labelControlLlamadaContador);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.labelControlAlbaranContador);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.simpleButtonClienteContadorActualizar);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.simpleButtonRemesaContadorActualizar);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.simpleButtonRecogidaContadorActualizar);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.simpleButtonLLamadaContadorActualizar);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.simpleButtonAlbaranContadorActualizar);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.labelControl26);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.labelControl17);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.labelControl19);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.labelControl15);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.labelControl16);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.spinEditRecogida);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.spinEditCliente);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.spinEditRemesa);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.spinEditLLamada);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Controls.Add(this.spinEditAlbaran);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Name = "";
            this.xtraTabPageContadores.Size = new System.Drawing.Size(791, 543);
            ((System.Windows.Forms.Control)this.xtraTabPageContadores).Text = "";
            // 
            // checkEditOmitir000
            // 
            ((System.Windows.Forms.Control)this.checkEditOmitir000).Location = new System.Drawing.Point(417, 65);
            ((System.Windows.Forms.Control)this.checkEditOmitir000).Name = "";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.checkEditOmitir000.Properties).Caption = "";
            ((System.Windows.Forms.Control)this.checkEditOmitir000).Size = new System.Drawing.Size(263, 20);
            ((System.Windows.Forms.Control)this.checkEditOmitir000).TabIndex = 152;
            // 
            // labelControlClienteContador
            // 
            ((System.Windows.Forms.Control)this.labelControlClienteContador).Location = new System.Drawing.Point(116, 336);
            ((System.Windows.Forms.Control)this.labelControlClienteContador).Name = "";
            ((System.Windows.Forms.Control)this.labelControlClienteContador).Size = new System.Drawing.Size(91, 13);
            ((System.Windows.Forms.Control)this.labelControlClienteContador).TabIndex = 149;
            ((System.Windows.Forms.Control)this.labelControlClienteContador).Text = "";
            // 
            // labelControlRemesaContador
            // 
            ((System.Windows.Forms.Control)this.labelControlRemesaContador).Location = new System.Drawing.Point(116, 264);
            ((System.Windows.Forms.Control)this.labelControlRemesaContador).Name = "";
            ((System.Windows.Forms.Control)this.labelControlRemesaContador).Size = new System.Drawing.Size(91, 13);
            ((System.Windows.Forms.Control)this.labelControlRemesaContador).TabIndex = 149;
            ((System.Windows.Forms.Control)this.labelControlRemesaContador).Text = "";
            // 
            // labelControlRecogidaContador
            // 
            ((System.Windows.Forms.Control)this.labelControlRecogidaContador).Location = new System.Drawing.Point(116, 119);
            ((System.Windows.Forms.Control)this.labelControlRecogidaContador).Name = "";
            ((System.Windows.Forms.Control)this.labelControlRecogidaContador).Size = new System.Drawing.Size(91, 13);
            ((System.Windows.Forms.Control)this.labelControlRecogidaContador).TabIndex = 149;
            ((System.Windows.Forms.Control)this.labelControlRecogidaContador).Text = "";
            // 
            // labelControlLlamadaContador
            // 
            ((System.Windows.Forms.Control)this.labelControlLlamadaContador).Location = new System.Drawing.Point(116, 191);
            ((System.Windows.Forms.Control)this.labelControlLlamadaContador).Name = "";
            ((System.Windows.Forms.Control)this.labelControlLlamadaContador).Size = new System.Drawing.Size(91, 13);
            ((System.Windows.Forms.Control)this.labelControlLlamadaContador).TabIndex = 149;
            ((System.Windows.Forms.Control)this.labelControlLlamadaContador).Text = "";
            // 
            // labelControlAlbaranContador
            // 
            ((System.Windows.Forms.Control)this.labelControlAlbaranContador).Location = new System.Drawing.Point(116, 46);
            ((System.Windows.Forms.Control)this.labelControlAlbaranContador).Name = "";
            ((System.Windows.Forms.Control)this.labelControlAlbaranContador).Size = new System.Drawing.Size(91, 13);
            ((System.Windows.Forms.Control)this.labelControlAlbaranContador).TabIndex = 148;
            ((System.Windows.Forms.Control)this.labelControlAlbaranContador).Text = "";
            // 
            // simpleButtonClienteContadorActualizar
            // 
            ((DevExpress.Utils.ImageOptions)this.simpleButtonClienteContadorActualizar.ImageOptions).Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            ((System.Windows.Forms.Control)this.simpleButtonClienteContadorActualizar).Location = new System.Drawing.Point(250, 353);
            ((System.Windows.Forms.Control)this.simpleButtonClienteContadorActualizar).Name = "";
            ((System.Windows.Forms.Control)this.simpleButtonClienteContadorActualizar).Size = new System.Drawing.Size(134, 23);
            ((System.Windows.Forms.Control)this.simpleButtonClienteContadorActualizar).TabIndex = 147;
            ((System.Windows.Forms.Control)this.simpleButtonClienteContadorActualizar).Text = "";
            ((System.Windows.Forms.Control)this.simpleButtonClienteContadorActualizar).Click += new System.EventHandler(this.simpleButtonClienteContadorActualizar_Click);
            // 
            // simpleButtonRemesaContadorActualizar
            // 
            ((DevExpress.Utils.ImageOptions)this.simpleButtonRemesaContadorActualizar.ImageOptions).Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            ((System.Windows.Forms.Control)this.simpleButtonRemesaContadorActualizar).Location = new System.Drawing.Point(250, 281);
            ((System.Windows.Forms.Control)this.simpleButtonRemesaContadorActualizar).Name = "";
            ((System.Windows.Forms.Control)this.simpleButtonRemesaContadorActualizar).Size = new System.Drawing.Size(134, 23);
            ((System.Windows.Forms.Control)this.simpleButtonRemesaContadorActualizar).TabIndex = 147;
            ((System.Windows.Forms.Control)this.simpleButtonRemesaContadorActualizar).Text = "";
            ((System.Windows.Forms.Control)this.simpleButtonRemesaContadorActualizar).Click += new System.EventHandler(this.simpleButtonRemesaContadorActualizar_Click);
            // 
            // simpleButtonRecogidaContadorActualizar
            // 
            ((DevExpress.Utils.ImageOptions)this.simpleButtonRecogidaContadorActualizar.ImageOptions).Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            ((System.Windows.Forms.Control)this.simpleButtonRecogidaContadorActualizar).Location = new System.Drawing.Point(250, 136);
            ((System.Windows.Forms.Control)this.simpleButtonRecogidaContadorActualizar).Name = "";
            ((System.Windows.Forms.Control)this.simpleButtonRecogidaContadorActualizar).Size = new System.Drawing.Size(134, 23);
            ((System.Windows.Forms.Control)this.simpleButtonRecogidaContadorActualizar).TabIndex = 147;
            ((System.Windows.Forms.Control)this.simpleButtonRecogidaContadorActualizar).Text = "";
            ((System.Windows.Forms.Control)this.simpleButtonRecogidaContadorActualizar).Click += new System.EventHandler(this.simpleButtonRecogidaContadorActualizar_Click);
            // 
            // simpleButtonLLamadaContadorActualizar
            // 
            ((DevExpress.Utils.ImageOptions)this.simpleButtonLLamadaContadorActualizar.ImageOptions).Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            ((System.Windows.Forms.Control)this.simpleButtonLLamadaContadorActualizar).Location = new System.Drawing.Point(250, 208);
            ((System.Windows.Forms.Control)this.simpleButtonLLamadaContadorActualizar).Name = "";
            ((System.Windows.Forms.Control)this.simpleButtonLLamadaContadorActualizar).Size = new System.Drawing.Size(134, 23);
            ((System.Windows.Forms.Control)this.simpleButtonLLamadaContadorActualizar).TabIndex = 147;
            ((System.Windows.Forms.Control)this.simpleButtonLLamadaContadorActualizar).Text = "";
            ((System.Windows.Forms.Control)this.simpleButtonLLamadaContadorActualizar).Click += new System.EventHandler(this.simpleButtonLLamadaContadorActualizar_Click);
            // 
            // simpleButtonAlbaranContadorActualizar
            // 
            ((DevExpress.Utils.ImageOptions)this.simpleButtonAlbaranContadorActualizar.ImageOptions).Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            ((System.Windows.Forms.Control)this.simpleButtonAlbaranContadorActualizar).Location = new System.Drawing.Point(250, 63);
            ((System.Windows.Forms.Control)this.simpleButtonAlbaranContadorActualizar).Name = "";
            ((System.Windows.Forms.Control)this.simpleButtonAlbaranContadorActualizar).Size = new System.Drawing.Size(134, 23);
            ((System.Windows.Forms.Control)this.simpleButtonAlbaranContadorActualizar).TabIndex = 146;
            ((System.Windows.Forms.Control)this.simpleButtonAlbaranContadorActualizar).Text = "";
            ((System.Windows.Forms.Control)this.simpleButtonAlbaranContadorActualizar).Click += new System.EventHandler(this.simpleButtonAlbaranContadorActualizar_Click);
            // 
            // labelControl26
            // 
            ((System.Windows.Forms.Control)this.labelControl26).Location = new System.Drawing.Point(25, 358);
            ((System.Windows.Forms.Control)this.labelControl26).Name = "";
            ((System.Windows.Forms.Control)this.labelControl26).Size = new System.Drawing.Size(81, 13);
            ((System.Windows.Forms.Control)this.labelControl26).TabIndex = 144;
            ((System.Windows.Forms.Control)this.labelControl26).Text = "";
            // 
            // labelControl17
            // 
            ((System.Windows.Forms.Control)this.labelControl17).Location = new System.Drawing.Point(25, 286);
            ((System.Windows.Forms.Control)this.labelControl17).Name = "";
            ((System.Windows.Forms.Control)this.labelControl17).Size = new System.Drawing.Size(86, 13);
            ((System.Windows.Forms.Control)this.labelControl17).TabIndex = 144;
            ((System.Windows.Forms.Control)this.labelControl17).Text = "";
            // 
            // labelControl19
            // 
            ((System.Windows.Forms.Control)this.labelControl19).Location = new System.Drawing.Point(19, 141);
            ((System.Windows.Forms.Control)this.labelControl19).Name = "";
            ((System.Windows.Forms.Control)this.labelControl19).Size = new System.Drawing.Size(92, 13);
            ((System.Windows.Forms.Control)this.labelControl19).TabIndex = 144;
            ((System.Windows.Forms.Control)this.labelControl19).Text = "";
            // 
            // labelControl15
            // 
            ((System.Windows.Forms.Control)this.labelControl15).Location = new System.Drawing.Point(21, 213);
            ((System.Windows.Forms.Control)this.labelControl15).Name = "";
            ((System.Windows.Forms.Control)this.labelControl15).Size = new System.Drawing.Size(90, 13);
            ((System.Windows.Forms.Control)this.labelControl15).TabIndex = 144;
            ((System.Windows.Forms.Control)this.labelControl15).Text = "";
            // 
            // labelControl16
            // 
            ((System.Windows.Forms.Control)this.labelControl16).Location = new System.Drawing.Point(26, 69);
            ((System.Windows.Forms.Control)this.labelControl16).Name = "";
            ((System.Windows.Forms.Control)this.labelControl16).Size = new System.Drawing.Size(85, 13);
            ((System.Windows.Forms.Control)this.labelControl16).TabIndex = 143;
            ((System.Windows.Forms.Control)this.labelControl16).Text = "";
            // 
            // spinEditRecogida
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.spinEditRecogida).EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)this.spinEditRecogida).Location = new System.Drawing.Point(116, 138);
            ((System.Windows.Forms.Control)this.spinEditRecogida).Name = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinEditRecogida.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinEditRecogida.Properties).Mask.EditMask = "N0";
            ((System.Windows.Forms.Control)this.spinEditRecogida).Size = new System.Drawing.Size(118, 20);
            ((System.Windows.Forms.Control)this.spinEditRecogida).TabIndex = 142;
            // 
            // spinEditCliente
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.spinEditCliente).EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)this.spinEditCliente).Location = new System.Drawing.Point(116, 355);
            ((System.Windows.Forms.Control)this.spinEditCliente).Name = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinEditCliente.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinEditCliente.Properties).Mask.EditMask = "N0";
            ((System.Windows.Forms.Control)this.spinEditCliente).Size = new System.Drawing.Size(118, 20);
            ((System.Windows.Forms.Control)this.spinEditCliente).TabIndex = 142;
            // 
            // spinEditRemesa
            // 
            ((DevExpress.XtraEditors.BaseEdit)this.spinEditRemesa).EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)this.spinEditRemesa).Location = new System.Drawing.Point(116, 283);
            ((System.Windows.Forms.Control)this.spinEditRemesa).Name = "";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.spinEditRemesa.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.spinEditRemesa.Properties).Mask.EditMask = "N0";
            ((System.Windows.Forms.Control)this.spinEditRemesa).Size = new System.Drawing.Size(118, 20);
            ((System.Windows.Forms.Control)this.spinEditRemesa).TabIndex = 142;
        }
    }
}
