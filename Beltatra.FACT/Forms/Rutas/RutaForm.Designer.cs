namespace Beltatra.FACT.Forms.Rutas
{
    public partial class RutaForm : Beltatra.FACT.DvxBase.BaseForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RutaForm));
            label1 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            textEditNombre = new DevExpress.XtraEditors.TextEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            bar3 = new DevExpress.XtraBars.Bar();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            labelControlCodigo = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            textEditAgenciaCodigo = new DevExpress.XtraEditors.TextEdit();
            spinEditRutaCodigo = new DevExpress.XtraEditors.SpinEdit();
            labelControlUsuarioWS = new DevExpress.XtraEditors.LabelControl();
            textEditWSUsuario = new DevExpress.XtraEditors.TextEdit();
            labelControlClaveWS = new DevExpress.XtraEditors.LabelControl();
            textEditWSClave = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            codigosCtrlTarifaDeCostes = new Beltatra.FACT.Ctrls.CodigosCtrl();
            simpleButtonProbarWS = new DevExpress.XtraEditors.SimpleButton();
            comboBoxEditPlataforma = new DevExpress.XtraEditors.ComboBoxEdit();
            simpleButtonActualizarCanalizaciones = new DevExpress.XtraEditors.SimpleButton();
            groupControlWS = new DevExpress.XtraEditors.GroupControl();
            textEditWSEMail = new DevExpress.XtraEditors.TextEdit();
            labelWSEmail = new DevExpress.XtraEditors.LabelControl();
            textEditWSTelefono = new DevExpress.XtraEditors.TextEdit();
            labelWSTelefono = new DevExpress.XtraEditors.LabelControl();
            textEditWSNifCif = new DevExpress.XtraEditors.TextEdit();
            labelWSNifCif = new DevExpress.XtraEditors.LabelControl();
            textEditWSRazonSocial = new DevExpress.XtraEditors.TextEdit();
            labelWSRazonSocial = new DevExpress.XtraEditors.LabelControl();
            textEditForzarDepartamento = new DevExpress.XtraEditors.TextEdit();
            labelControlForzarDepartamento = new DevExpress.XtraEditors.LabelControl();
            textEditWSDepartamento = new DevExpress.XtraEditors.TextEdit();
            labelControlWSDepartamento = new DevExpress.XtraEditors.LabelControl();
            simpleButtonBorrarDatosWS = new DevExpress.XtraEditors.SimpleButton();
            checkEditPonerCodCliEnDep = new DevExpress.XtraEditors.CheckEdit();
            labelControlWSURL = new DevExpress.XtraEditors.LabelControl();
            textEditWSURL = new DevExpress.XtraEditors.TextEdit();
            simpleButtonAltaComoCliente = new DevExpress.XtraEditors.SimpleButton();
            textEditWSAgencia = new DevExpress.XtraEditors.TextEdit();
            textEditWSCliente = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControlCliente = new DevExpress.XtraEditors.LabelControl();
            checkEditSustituirCP = new DevExpress.XtraEditors.CheckEdit();
            simpleButtonCambiarCodigo = new DevExpress.XtraEditors.SimpleButton();
            groupControlFTP = new DevExpress.XtraEditors.GroupControl();
            textEditFTPURL = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            simpleButtonFTPProbar = new DevExpress.XtraEditors.SimpleButton();
            textEditFTPUser = new DevExpress.XtraEditors.TextEdit();
            textEditFTPPass = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            textEditCPTransmision = new DevExpress.XtraEditors.TextEdit();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            textEditCPLocales = new DevExpress.XtraEditors.TextEdit();
            simpleButtonLogotipoBorrar = new DevExpress.XtraEditors.SimpleButton();
            buttonCambiarLogo = new DevExpress.XtraEditors.SimpleButton();
            pictureEditLogo = new DevExpress.XtraEditors.PictureEdit();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            checkEditSustLogoEnEtiOfi = new DevExpress.XtraEditors.CheckEdit();
            checkEditSustLogoEnEtiCli = new DevExpress.XtraEditors.CheckEdit();
            checkEditCanalizaComoPropiaSiNoHayCan = new DevExpress.XtraEditors.CheckEdit();
            simpleButtonImportarAgencias = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonImportarPoblaciones = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonImportarCallejero = new DevExpress.XtraEditors.SimpleButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            textEditPoblacionTransmision = new DevExpress.XtraEditors.TextEdit();
            groupControlContadorAlbaranesBultos = new DevExpress.XtraEditors.GroupControl();
            checkEditContadorPorBultos = new DevExpress.XtraEditors.CheckEdit();
            checkEditReiniciarContador = new DevExpress.XtraEditors.CheckEdit();
            textEditAlbContador = new Telmedor.Controles._TextBoxEnteros(components);
            textEditAlbHasta = new Telmedor.Controles._TextBoxEnteros(components);
            textEditAlbDesde = new Telmedor.Controles._TextBoxEnteros(components);
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            simpleButtonImportarCanalizaciones = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonActualizarEstadosFTP = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonDescargarPODsPorFTP = new DevExpress.XtraEditors.SimpleButton();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            textEditCodigoFACT = new DevExpress.XtraEditors.TextEdit();
            comboBoxEditFormatoCB = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControlFormatoCB = new DevExpress.XtraEditors.LabelControl();
            checkEditSustituirRemitentePorAgencia = new DevExpress.XtraEditors.CheckEdit();
            checkEditForzarOrigenIgualCargo = new DevExpress.XtraEditors.CheckEdit();
            checkEditResRutEnDestinoReco = new DevExpress.XtraEditors.CheckEdit();
            labelCodigoSending = new DevExpress.XtraEditors.LabelControl();
            textEditCodigoSending = new DevExpress.XtraEditors.TextEdit();
            labelControlPoblacionSending = new DevExpress.XtraEditors.LabelControl();
            textEditPoblacionOrigenSending = new DevExpress.XtraEditors.TextEdit();
            simpleButtonCopiarCanalizaciones = new DevExpress.XtraEditors.SimpleButton();
            checkEditFormatoCSVEnDynamic = new DevExpress.XtraEditors.CheckEdit();
            checkEditPermitirTransmisionSinEmailOTelefono = new DevExpress.XtraEditors.CheckEdit();
            checkEditNoTransmitirAvisosEmailRemitente = new DevExpress.XtraEditors.CheckEdit();
            checkEditNoTransmitirAvisosEmailDestinatario = new DevExpress.XtraEditors.CheckEdit();
            checkEditNoTransmitirAvisosSMSRemitente = new DevExpress.XtraEditors.CheckEdit();
            checkEditNoTransmitirAvisosSMSDestinatario = new DevExpress.XtraEditors.CheckEdit();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            checkEditActualizarAutomaticamente = new DevExpress.XtraEditors.CheckEdit();
            textEditFechaUltimaComprobacionCan = new DevExpress.XtraEditors.TextEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            simpleButtonClearInfoCan = new DevExpress.XtraEditors.SimpleButton();
            textEditHashArchivos = new DevExpress.XtraEditors.TextEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            textEditFechaCanalizaciones = new DevExpress.XtraEditors.TextEdit();
            textEditHashAgencias = new DevExpress.XtraEditors.TextEdit();
            textEditHashPoblaciones = new DevExpress.XtraEditors.TextEdit();
            textEditHashCallejero = new DevExpress.XtraEditors.TextEdit();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            simpleButtonActualizarCanalizacionesMetodo2 = new DevExpress.XtraEditors.SimpleButton();
            checkEditTransmitirPuentesAlGrabar = new DevExpress.XtraEditors.CheckEdit();
            checkEditTransmitirRecogidasAlGrabar = new DevExpress.XtraEditors.CheckEdit();
            simpleButtonActualizarVolpesPorFTP = new DevExpress.XtraEditors.SimpleButton();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            checkEditNormalizarCPPortugal = new DevExpress.XtraEditors.CheckEdit();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            simpleButtonActualizarEstados = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)textEditNombre.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditAgenciaCodigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditRutaCodigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSUsuario.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSClave.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditPlataforma.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlWS).BeginInit();
            groupControlWS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditWSEMail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSTelefono.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSNifCif.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSRazonSocial.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditForzarDepartamento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSDepartamento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPonerCodCliEnDep.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSURL.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSAgencia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSustituirCP.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlFTP).BeginInit();
            groupControlFTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditFTPURL.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFTPUser.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFTPPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditCPTransmision.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditCPLocales.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEditLogo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditSustLogoEnEtiOfi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSustLogoEnEtiCli.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditCanalizaComoPropiaSiNoHayCan.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditPoblacionTransmision.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlContadorAlbaranesBultos).BeginInit();
            groupControlContadorAlbaranesBultos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditContadorPorBultos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditReiniciarContador.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditCodigoFACT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditFormatoCB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSustituirRemitentePorAgencia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditForzarOrigenIgualCargo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditResRutEnDestinoReco.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditCodigoSending.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditPoblacionOrigenSending.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditFormatoCSVEnDynamic.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPermitirTransmisionSinEmailOTelefono.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditNoTransmitirAvisosEmailRemitente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditNoTransmitirAvisosEmailDestinatario.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditNoTransmitirAvisosSMSRemitente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditNoTransmitirAvisosSMSDestinatario.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditActualizarAutomaticamente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFechaUltimaComprobacionCan.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditHashArchivos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFechaCanalizaciones.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditHashAgencias.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditHashPoblaciones.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditHashCallejero.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditTransmitirPuentesAlGrabar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditTransmitirRecogidasAlGrabar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditNormalizarCPPortugal.Properties).BeginInit();
            xtraTabPage3.SuspendLayout();
            xtraTabPage4.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(62, 85);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(37, 13);
            label1.TabIndex = 31;
            label1.Text = "Nombre";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(66, 59);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(33, 13);
            label2.TabIndex = 32;
            label2.Text = "Código";
            // 
            // textEditNombre
            // 
            textEditNombre.Location = new System.Drawing.Point(105, 82);
            textEditNombre.Name = "textEditNombre";
            textEditNombre.Properties.MaxLength = 128;
            textEditNombre.Size = new System.Drawing.Size(336, 20);
            textEditNombre.TabIndex = 1;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1, bar3 });
            barManager1.DockControls.Add(barDockControl1);
            barManager1.DockControls.Add(barDockControl2);
            barManager1.DockControls.Add(barDockControl3);
            barManager1.DockControls.Add(barDockControl4);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barStaticItem1, barStaticItemId, barStaticItem3, barStaticItemCreado, barStaticItem5, barStaticItemModificado, barCheckItemActivo, barButtonItemGrabar, barStaticItemCampo });
            barManager1.MainMenu = bar1;
            barManager1.MaxItemId = 10;
            barManager1.StatusBar = bar3;
            // 
            // bar1
            // 
            bar1.BarName = "Menú principal";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Menú principal";
            // 
            // barButtonItemGrabar
            // 
            barButtonItemGrabar.Caption = "Grabar";
            barButtonItemGrabar.Id = 8;
            barButtonItemGrabar.ImageOptions.Image = Properties.Resources.Grabar16;
            barButtonItemGrabar.Name = "barButtonItemGrabar";
            barButtonItemGrabar.ItemClick += barButtonItemGrabar_ItemClick;
            // 
            // bar3
            // 
            bar3.BarName = "Informa.";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemId), new DevExpress.XtraBars.LinkPersistInfo(barCheckItemActivo), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem3), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCreado), new DevExpress.XtraBars.LinkPersistInfo(barStaticItem5), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemModificado), new DevExpress.XtraBars.LinkPersistInfo(barStaticItemCampo) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Informa.";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "Id:";
            barStaticItem1.Id = 0;
            barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemId
            // 
            barStaticItemId.Caption = "0";
            barStaticItemId.Id = 1;
            barStaticItemId.Name = "barStaticItemId";
            // 
            // barCheckItemActivo
            // 
            barCheckItemActivo.Caption = "Activo";
            barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            barCheckItemActivo.Id = 7;
            barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            barStaticItem3.Caption = "| Creado:";
            barStaticItem3.Id = 3;
            barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCreado
            // 
            barStaticItemCreado.Caption = "Creado";
            barStaticItemCreado.Id = 4;
            barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            barStaticItem5.Caption = "-";
            barStaticItem5.Id = 5;
            barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            barStaticItemModificado.Caption = "Creado";
            barStaticItemModificado.Id = 6;
            barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barStaticItemCampo
            // 
            barStaticItemCampo.Caption = "Campo";
            barStaticItemCampo.Id = 9;
            barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 0);
            barDockControl1.Manager = barManager1;
            barDockControl1.Size = new System.Drawing.Size(979, 24);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 628);
            barDockControl2.Manager = barManager1;
            barDockControl2.Size = new System.Drawing.Size(979, 22);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 24);
            barDockControl3.Manager = barManager1;
            barDockControl3.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(979, 24);
            barDockControl4.Manager = barManager1;
            barDockControl4.Size = new System.Drawing.Size(0, 604);
            // 
            // labelControlCodigo
            // 
            labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControlCodigo.Appearance.Options.UseFont = true;
            labelControlCodigo.Location = new System.Drawing.Point(105, 37);
            labelControlCodigo.Name = "labelControlCodigo";
            labelControlCodigo.Size = new System.Drawing.Size(35, 13);
            labelControlCodigo.TabIndex = 79;
            labelControlCodigo.Text = "Código";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(25, 137);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(74, 13);
            labelControl1.TabIndex = 85;
            labelControl1.Text = "Código agencia";
            // 
            // textEditAgenciaCodigo
            // 
            textEditAgenciaCodigo.Location = new System.Drawing.Point(105, 134);
            textEditAgenciaCodigo.Name = "textEditAgenciaCodigo";
            textEditAgenciaCodigo.Properties.Mask.EditMask = "d";
            textEditAgenciaCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEditAgenciaCodigo.Properties.Mask.ShowPlaceHolders = false;
            textEditAgenciaCodigo.Properties.MaxLength = 12;
            textEditAgenciaCodigo.Size = new System.Drawing.Size(66, 20);
            textEditAgenciaCodigo.TabIndex = 3;
            // 
            // spinEditRutaCodigo
            // 
            spinEditRutaCodigo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEditRutaCodigo.Location = new System.Drawing.Point(105, 56);
            spinEditRutaCodigo.MenuManager = barManager1;
            spinEditRutaCodigo.Name = "spinEditRutaCodigo";
            spinEditRutaCodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinEditRutaCodigo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinEditRutaCodigo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinEditRutaCodigo.Properties.Mask.EditMask = "d";
            spinEditRutaCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            spinEditRutaCodigo.Properties.ReadOnly = true;
            spinEditRutaCodigo.Size = new System.Drawing.Size(78, 20);
            spinEditRutaCodigo.TabIndex = 0;
            // 
            // labelControlUsuarioWS
            // 
            labelControlUsuarioWS.Location = new System.Drawing.Point(14, 169);
            labelControlUsuarioWS.Name = "labelControlUsuarioWS";
            labelControlUsuarioWS.Size = new System.Drawing.Size(40, 13);
            labelControlUsuarioWS.TabIndex = 96;
            labelControlUsuarioWS.Text = "Usuario:";
            // 
            // textEditWSUsuario
            // 
            textEditWSUsuario.EditValue = "";
            textEditWSUsuario.Location = new System.Drawing.Point(59, 166);
            textEditWSUsuario.Name = "textEditWSUsuario";
            textEditWSUsuario.Properties.MaxLength = 36;
            textEditWSUsuario.Size = new System.Drawing.Size(247, 20);
            textEditWSUsuario.TabIndex = 5;
            // 
            // labelControlClaveWS
            // 
            labelControlClaveWS.Location = new System.Drawing.Point(23, 195);
            labelControlClaveWS.Name = "labelControlClaveWS";
            labelControlClaveWS.Size = new System.Drawing.Size(31, 13);
            labelControlClaveWS.TabIndex = 98;
            labelControlClaveWS.Text = "Clave:";
            // 
            // textEditWSClave
            // 
            textEditWSClave.Location = new System.Drawing.Point(59, 192);
            textEditWSClave.Name = "textEditWSClave";
            textEditWSClave.Properties.MaxLength = 38;
            textEditWSClave.Properties.PasswordChar = '*';
            textEditWSClave.Size = new System.Drawing.Size(247, 20);
            textEditWSClave.TabIndex = 6;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(47, 111);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(52, 13);
            labelControl4.TabIndex = 100;
            labelControl4.Text = "Plataforma";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(25, 572);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(79, 13);
            labelControl5.TabIndex = 102;
            labelControl5.Text = "Tarifa de costes:";
            // 
            // codigosCtrlTarifaDeCostes
            // 
            codigosCtrlTarifaDeCostes.ClienteCodigoFiltro = null;
            codigosCtrlTarifaDeCostes.CodigoRuta = 0;
            codigosCtrlTarifaDeCostes.CompletarConCeros = null;
            codigosCtrlTarifaDeCostes.EnMayuscula = false;
            codigosCtrlTarifaDeCostes.EstadoTipo = VO.EstadosTiposEn.TodosLosEstados;
            codigosCtrlTarifaDeCostes.FormularioPadre = null;
            codigosCtrlTarifaDeCostes.Location = new System.Drawing.Point(25, 590);
            codigosCtrlTarifaDeCostes.MaximumSize = new System.Drawing.Size(1000, 20);
            codigosCtrlTarifaDeCostes.MinimumSize = new System.Drawing.Size(100, 20);
            codigosCtrlTarifaDeCostes.Name = "codigosCtrlTarifaDeCostes";
            codigosCtrlTarifaDeCostes.Size = new System.Drawing.Size(316, 20);
            codigosCtrlTarifaDeCostes.SoloLectura = false;
            codigosCtrlTarifaDeCostes.TabIndex = 5;
            codigosCtrlTarifaDeCostes.TipoListado = Beltatra.FACT.Ctrls.CualEn.Tarifas;
            codigosCtrlTarifaDeCostes.Valor = "";
            // 
            // simpleButtonProbarWS
            // 
            simpleButtonProbarWS.ImageOptions.Image = Properties.Resources.Probar16;
            simpleButtonProbarWS.Location = new System.Drawing.Point(61, 247);
            simpleButtonProbarWS.Name = "simpleButtonProbarWS";
            simpleButtonProbarWS.Size = new System.Drawing.Size(133, 23);
            simpleButtonProbarWS.TabIndex = 7;
            simpleButtonProbarWS.Text = "Probar datos de conexión";
            simpleButtonProbarWS.Click += simpleButtonProbarWS_Click;
            // 
            // comboBoxEditPlataforma
            // 
            comboBoxEditPlataforma.Location = new System.Drawing.Point(105, 108);
            comboBoxEditPlataforma.MenuManager = barManager1;
            comboBoxEditPlataforma.Name = "comboBoxEditPlataforma";
            comboBoxEditPlataforma.Properties.AutoComplete = false;
            comboBoxEditPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEditPlataforma.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditPlataforma.Size = new System.Drawing.Size(336, 20);
            comboBoxEditPlataforma.TabIndex = 2;
            // 
            // simpleButtonActualizarCanalizaciones
            // 
            simpleButtonActualizarCanalizaciones.Appearance.Options.UseTextOptions = true;
            simpleButtonActualizarCanalizaciones.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButtonActualizarCanalizaciones.Enabled = false;
            simpleButtonActualizarCanalizaciones.ImageOptions.Image = Properties.Resources.Actualizar16v2;
            simpleButtonActualizarCanalizaciones.Location = new System.Drawing.Point(12, 15);
            simpleButtonActualizarCanalizaciones.Name = "simpleButtonActualizarCanalizaciones";
            simpleButtonActualizarCanalizaciones.Size = new System.Drawing.Size(193, 39);
            simpleButtonActualizarCanalizaciones.TabIndex = 112;
            simpleButtonActualizarCanalizaciones.Text = "Paso 1. Actualizar canalizaciones desde los servidores FACT";
            simpleButtonActualizarCanalizaciones.Click += simpleButtonActualizarCanalizaciones_Click;
            // 
            // groupControlWS
            // 
            groupControlWS.Controls.Add(simpleButtonActualizarEstados);
            groupControlWS.Controls.Add(textEditWSEMail);
            groupControlWS.Controls.Add(labelWSEmail);
            groupControlWS.Controls.Add(textEditWSTelefono);
            groupControlWS.Controls.Add(labelWSTelefono);
            groupControlWS.Controls.Add(textEditWSNifCif);
            groupControlWS.Controls.Add(labelWSNifCif);
            groupControlWS.Controls.Add(textEditWSRazonSocial);
            groupControlWS.Controls.Add(labelWSRazonSocial);
            groupControlWS.Controls.Add(textEditForzarDepartamento);
            groupControlWS.Controls.Add(labelControlForzarDepartamento);
            groupControlWS.Controls.Add(textEditWSDepartamento);
            groupControlWS.Controls.Add(labelControlWSDepartamento);
            groupControlWS.Controls.Add(simpleButtonBorrarDatosWS);
            groupControlWS.Controls.Add(checkEditPonerCodCliEnDep);
            groupControlWS.Controls.Add(labelControlWSURL);
            groupControlWS.Controls.Add(textEditWSURL);
            groupControlWS.Controls.Add(simpleButtonAltaComoCliente);
            groupControlWS.Controls.Add(textEditWSAgencia);
            groupControlWS.Controls.Add(textEditWSCliente);
            groupControlWS.Controls.Add(labelControl6);
            groupControlWS.Controls.Add(labelControlCliente);
            groupControlWS.Controls.Add(simpleButtonProbarWS);
            groupControlWS.Controls.Add(textEditWSUsuario);
            groupControlWS.Controls.Add(textEditWSClave);
            groupControlWS.Controls.Add(labelControlUsuarioWS);
            groupControlWS.Controls.Add(labelControlClaveWS);
            groupControlWS.Enabled = false;
            groupControlWS.Location = new System.Drawing.Point(13, 13);
            groupControlWS.Name = "groupControlWS";
            groupControlWS.Size = new System.Drawing.Size(458, 498);
            groupControlWS.TabIndex = 117;
            groupControlWS.Text = "groupControl1";
            // 
            // textEditWSEMail
            // 
            textEditWSEMail.Location = new System.Drawing.Point(83, 422);
            textEditWSEMail.Name = "textEditWSEMail";
            textEditWSEMail.Properties.MaxLength = 36;
            textEditWSEMail.Size = new System.Drawing.Size(352, 20);
            textEditWSEMail.TabIndex = 118;
            textEditWSEMail.Visible = false;
            // 
            // labelWSEmail
            // 
            labelWSEmail.Location = new System.Drawing.Point(49, 425);
            labelWSEmail.Name = "labelWSEmail";
            labelWSEmail.Size = new System.Drawing.Size(28, 13);
            labelWSEmail.TabIndex = 119;
            labelWSEmail.Text = "Email:";
            labelWSEmail.Visible = false;
            // 
            // textEditWSTelefono
            // 
            textEditWSTelefono.Location = new System.Drawing.Point(83, 396);
            textEditWSTelefono.Name = "textEditWSTelefono";
            textEditWSTelefono.Properties.MaxLength = 36;
            textEditWSTelefono.Size = new System.Drawing.Size(352, 20);
            textEditWSTelefono.TabIndex = 116;
            textEditWSTelefono.Visible = false;
            // 
            // labelWSTelefono
            // 
            labelWSTelefono.Location = new System.Drawing.Point(31, 399);
            labelWSTelefono.Name = "labelWSTelefono";
            labelWSTelefono.Size = new System.Drawing.Size(46, 13);
            labelWSTelefono.TabIndex = 117;
            labelWSTelefono.Text = "Teléfono:";
            labelWSTelefono.Visible = false;
            // 
            // textEditWSNifCif
            // 
            textEditWSNifCif.Location = new System.Drawing.Point(83, 370);
            textEditWSNifCif.Name = "textEditWSNifCif";
            textEditWSNifCif.Properties.MaxLength = 36;
            textEditWSNifCif.Size = new System.Drawing.Size(352, 20);
            textEditWSNifCif.TabIndex = 114;
            textEditWSNifCif.Visible = false;
            // 
            // labelWSNifCif
            // 
            labelWSNifCif.Location = new System.Drawing.Point(35, 373);
            labelWSNifCif.Name = "labelWSNifCif";
            labelWSNifCif.Size = new System.Drawing.Size(42, 13);
            labelWSNifCif.TabIndex = 115;
            labelWSNifCif.Text = "NIF/CIF:";
            labelWSNifCif.Visible = false;
            // 
            // textEditWSRazonSocial
            // 
            textEditWSRazonSocial.Location = new System.Drawing.Point(83, 344);
            textEditWSRazonSocial.Name = "textEditWSRazonSocial";
            textEditWSRazonSocial.Properties.MaxLength = 36;
            textEditWSRazonSocial.Size = new System.Drawing.Size(352, 20);
            textEditWSRazonSocial.TabIndex = 112;
            textEditWSRazonSocial.Visible = false;
            // 
            // labelWSRazonSocial
            // 
            labelWSRazonSocial.Location = new System.Drawing.Point(13, 347);
            labelWSRazonSocial.Name = "labelWSRazonSocial";
            labelWSRazonSocial.Size = new System.Drawing.Size(64, 13);
            labelWSRazonSocial.TabIndex = 113;
            labelWSRazonSocial.Text = "Razón Social:";
            labelWSRazonSocial.Visible = false;
            // 
            // textEditForzarDepartamento
            // 
            textEditForzarDepartamento.Enabled = false;
            textEditForzarDepartamento.Location = new System.Drawing.Point(200, 290);
            textEditForzarDepartamento.Name = "textEditForzarDepartamento";
            textEditForzarDepartamento.Properties.MaxLength = 36;
            textEditForzarDepartamento.Size = new System.Drawing.Size(103, 20);
            textEditForzarDepartamento.TabIndex = 110;
            // 
            // labelControlForzarDepartamento
            // 
            labelControlForzarDepartamento.Location = new System.Drawing.Point(30, 293);
            labelControlForzarDepartamento.Name = "labelControlForzarDepartamento";
            labelControlForzarDepartamento.Size = new System.Drawing.Size(165, 13);
            labelControlForzarDepartamento.TabIndex = 111;
            labelControlForzarDepartamento.Text = "Forzar departamento en la etiqueta";
            // 
            // textEditWSDepartamento
            // 
            textEditWSDepartamento.Enabled = false;
            textEditWSDepartamento.Location = new System.Drawing.Point(96, 83);
            textEditWSDepartamento.Name = "textEditWSDepartamento";
            textEditWSDepartamento.Properties.MaxLength = 36;
            textEditWSDepartamento.Size = new System.Drawing.Size(103, 20);
            textEditWSDepartamento.TabIndex = 108;
            // 
            // labelControlWSDepartamento
            // 
            labelControlWSDepartamento.Location = new System.Drawing.Point(17, 86);
            labelControlWSDepartamento.Name = "labelControlWSDepartamento";
            labelControlWSDepartamento.Size = new System.Drawing.Size(73, 13);
            labelControlWSDepartamento.TabIndex = 109;
            labelControlWSDepartamento.Text = "Departamento:";
            // 
            // simpleButtonBorrarDatosWS
            // 
            simpleButtonBorrarDatosWS.ImageOptions.Image = Properties.Resources.Probar16;
            simpleButtonBorrarDatosWS.Location = new System.Drawing.Point(220, 246);
            simpleButtonBorrarDatosWS.Name = "simpleButtonBorrarDatosWS";
            simpleButtonBorrarDatosWS.Size = new System.Drawing.Size(86, 23);
            simpleButtonBorrarDatosWS.TabIndex = 107;
            simpleButtonBorrarDatosWS.Text = "Borrar datos";
            simpleButtonBorrarDatosWS.Click += simpleButtonBorrarDatosWS_Click;
            // 
            // checkEditPonerCodCliEnDep
            // 
            checkEditPonerCodCliEnDep.Enabled = false;
            checkEditPonerCodCliEnDep.Location = new System.Drawing.Point(61, 129);
            checkEditPonerCodCliEnDep.MenuManager = barManager1;
            checkEditPonerCodCliEnDep.Name = "checkEditPonerCodCliEnDep";
            checkEditPonerCodCliEnDep.Properties.Appearance.Options.UseTextOptions = true;
            checkEditPonerCodCliEnDep.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditPonerCodCliEnDep.Properties.Caption = "Poner en departamento el código de cliente del que hizo la recogida";
            checkEditPonerCodCliEnDep.Size = new System.Drawing.Size(245, 30);
            checkEditPonerCodCliEnDep.TabIndex = 106;
            // 
            // labelControlWSURL
            // 
            labelControlWSURL.Location = new System.Drawing.Point(30, 220);
            labelControlWSURL.Name = "labelControlWSURL";
            labelControlWSURL.Size = new System.Drawing.Size(23, 13);
            labelControlWSURL.TabIndex = 105;
            labelControlWSURL.Text = "URL";
            labelControlWSURL.Visible = false;
            // 
            // textEditWSURL
            // 
            textEditWSURL.Location = new System.Drawing.Point(59, 217);
            textEditWSURL.Name = "textEditWSURL";
            textEditWSURL.Properties.MaxLength = 300;
            textEditWSURL.Size = new System.Drawing.Size(247, 20);
            textEditWSURL.TabIndex = 104;
            textEditWSURL.Visible = false;
            // 
            // simpleButtonAltaComoCliente
            // 
            simpleButtonAltaComoCliente.Location = new System.Drawing.Point(168, 57);
            simpleButtonAltaComoCliente.Name = "simpleButtonAltaComoCliente";
            simpleButtonAltaComoCliente.Size = new System.Drawing.Size(138, 23);
            simpleButtonAltaComoCliente.TabIndex = 103;
            simpleButtonAltaComoCliente.Text = "Pedir dar de alta como cliente";
            simpleButtonAltaComoCliente.Click += simpleButtonAltaComoCliente_Click;
            // 
            // textEditWSAgencia
            // 
            textEditWSAgencia.Location = new System.Drawing.Point(59, 31);
            textEditWSAgencia.Name = "textEditWSAgencia";
            textEditWSAgencia.Properties.MaxLength = 36;
            textEditWSAgencia.Size = new System.Drawing.Size(247, 20);
            textEditWSAgencia.TabIndex = 99;
            // 
            // textEditWSCliente
            // 
            textEditWSCliente.Enabled = false;
            textEditWSCliente.Location = new System.Drawing.Point(59, 57);
            textEditWSCliente.Name = "textEditWSCliente";
            textEditWSCliente.Properties.MaxLength = 36;
            textEditWSCliente.Size = new System.Drawing.Size(103, 20);
            textEditWSCliente.TabIndex = 100;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(14, 34);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(42, 13);
            labelControl6.TabIndex = 101;
            labelControl6.Text = "Agencia:";
            // 
            // labelControlCliente
            // 
            labelControlCliente.Location = new System.Drawing.Point(17, 60);
            labelControlCliente.Name = "labelControlCliente";
            labelControlCliente.Size = new System.Drawing.Size(37, 13);
            labelControlCliente.TabIndex = 102;
            labelControlCliente.Text = "Cliente:";
            // 
            // checkEditSustituirCP
            // 
            checkEditSustituirCP.Location = new System.Drawing.Point(13, 120);
            checkEditSustituirCP.MenuManager = barManager1;
            checkEditSustituirCP.Name = "checkEditSustituirCP";
            checkEditSustituirCP.Properties.Appearance.Options.UseTextOptions = true;
            checkEditSustituirCP.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditSustituirCP.Properties.Caption = "Cuando no coincida la provincia implícita en el CP con la provincia indicada, usar la indicada";
            checkEditSustituirCP.Size = new System.Drawing.Size(479, 20);
            checkEditSustituirCP.TabIndex = 2;
            // 
            // simpleButtonCambiarCodigo
            // 
            simpleButtonCambiarCodigo.ImageOptions.Image = Properties.Resources.Cambiar16;
            simpleButtonCambiarCodigo.Location = new System.Drawing.Point(177, 133);
            simpleButtonCambiarCodigo.Name = "simpleButtonCambiarCodigo";
            simpleButtonCambiarCodigo.Size = new System.Drawing.Size(115, 23);
            simpleButtonCambiarCodigo.TabIndex = 127;
            simpleButtonCambiarCodigo.Text = "Resumir sentencias";
            simpleButtonCambiarCodigo.Click += buttonCambiarCodigo_Click;
            // 
            // groupControlFTP
            // 
            groupControlFTP.Controls.Add(textEditFTPURL);
            groupControlFTP.Controls.Add(labelControl8);
            groupControlFTP.Controls.Add(simpleButtonFTPProbar);
            groupControlFTP.Controls.Add(textEditFTPUser);
            groupControlFTP.Controls.Add(textEditFTPPass);
            groupControlFTP.Controls.Add(labelControl10);
            groupControlFTP.Controls.Add(labelControl11);
            groupControlFTP.Enabled = false;
            groupControlFTP.Location = new System.Drawing.Point(15, 15);
            groupControlFTP.Name = "groupControlFTP";
            groupControlFTP.Size = new System.Drawing.Size(318, 143);
            groupControlFTP.TabIndex = 118;
            groupControlFTP.Text = "Datos de conexión FTP";
            // 
            // textEditFTPURL
            // 
            textEditFTPURL.Location = new System.Drawing.Point(59, 31);
            textEditFTPURL.Name = "textEditFTPURL";
            textEditFTPURL.Properties.MaxLength = 36;
            textEditFTPURL.Size = new System.Drawing.Size(247, 20);
            textEditFTPURL.TabIndex = 99;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(31, 34);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(23, 13);
            labelControl8.TabIndex = 101;
            labelControl8.Text = "URL";
            // 
            // simpleButtonFTPProbar
            // 
            simpleButtonFTPProbar.ImageOptions.Image = Properties.Resources.Probar16;
            simpleButtonFTPProbar.Location = new System.Drawing.Point(59, 109);
            simpleButtonFTPProbar.Name = "simpleButtonFTPProbar";
            simpleButtonFTPProbar.Size = new System.Drawing.Size(108, 23);
            simpleButtonFTPProbar.TabIndex = 7;
            simpleButtonFTPProbar.Text = "Probar conexión";
            simpleButtonFTPProbar.Click += simpleButtonFTPProbar_Click;
            // 
            // textEditFTPUser
            // 
            textEditFTPUser.EditValue = "";
            textEditFTPUser.Location = new System.Drawing.Point(59, 57);
            textEditFTPUser.Name = "textEditFTPUser";
            textEditFTPUser.Properties.MaxLength = 36;
            textEditFTPUser.Size = new System.Drawing.Size(247, 20);
            textEditFTPUser.TabIndex = 5;
            // 
            // textEditFTPPass
            // 
            textEditFTPPass.Location = new System.Drawing.Point(59, 83);
            textEditFTPPass.Name = "textEditFTPPass";
            textEditFTPPass.Properties.MaxLength = 38;
            textEditFTPPass.Size = new System.Drawing.Size(247, 20);
            textEditFTPPass.TabIndex = 6;
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(14, 60);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(40, 13);
            labelControl10.TabIndex = 96;
            labelControl10.Text = "Usuario:";
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(23, 86);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(31, 13);
            labelControl11.TabIndex = 98;
            labelControl11.Text = "Clave:";
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(128, 153);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(72, 13);
            labelControl9.TabIndex = 133;
            labelControl9.Text = "Poblac. cliente:";
            // 
            // textEditCPTransmision
            // 
            textEditCPTransmision.Location = new System.Drawing.Point(206, 150);
            textEditCPTransmision.Name = "textEditCPTransmision";
            textEditCPTransmision.Properties.Mask.EditMask = "d";
            textEditCPTransmision.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEditCPTransmision.Properties.Mask.ShowPlaceHolders = false;
            textEditCPTransmision.Properties.MaxLength = 12;
            textEditCPTransmision.Size = new System.Drawing.Size(95, 20);
            textEditCPTransmision.TabIndex = 4;
            // 
            // labelControl12
            // 
            labelControl12.Location = new System.Drawing.Point(13, 285);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(188, 13);
            labelControl12.TabIndex = 135;
            labelControl12.Text = "Códigos postales en Locales o provincias";
            // 
            // textEditCPLocales
            // 
            textEditCPLocales.Location = new System.Drawing.Point(13, 304);
            textEditCPLocales.Name = "textEditCPLocales";
            textEditCPLocales.Properties.MaxLength = 128;
            textEditCPLocales.Size = new System.Drawing.Size(416, 20);
            textEditCPLocales.TabIndex = 6;
            // 
            // simpleButtonLogotipoBorrar
            // 
            simpleButtonLogotipoBorrar.ImageOptions.Image = Properties.Resources.Borrar16;
            simpleButtonLogotipoBorrar.Location = new System.Drawing.Point(259, 310);
            simpleButtonLogotipoBorrar.Name = "simpleButtonLogotipoBorrar";
            simpleButtonLogotipoBorrar.Size = new System.Drawing.Size(61, 23);
            simpleButtonLogotipoBorrar.TabIndex = 143;
            simpleButtonLogotipoBorrar.TabStop = false;
            simpleButtonLogotipoBorrar.Text = "Borrar";
            simpleButtonLogotipoBorrar.Click += simpleButtonLogotipoBorrar_Click;
            // 
            // buttonCambiarLogo
            // 
            buttonCambiarLogo.ImageOptions.Image = Properties.Resources.Buscar16;
            buttonCambiarLogo.Location = new System.Drawing.Point(127, 310);
            buttonCambiarLogo.Name = "buttonCambiarLogo";
            buttonCambiarLogo.Size = new System.Drawing.Size(113, 23);
            buttonCambiarLogo.TabIndex = 141;
            buttonCambiarLogo.TabStop = false;
            buttonCambiarLogo.Text = "Asignar logotipo...";
            buttonCambiarLogo.Click += buttonCambiarLogo_Click;
            // 
            // pictureEditLogo
            // 
            pictureEditLogo.Cursor = System.Windows.Forms.Cursors.Default;
            pictureEditLogo.Location = new System.Drawing.Point(127, 184);
            pictureEditLogo.Name = "pictureEditLogo";
            pictureEditLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pictureEditLogo.Size = new System.Drawing.Size(193, 120);
            pictureEditLogo.TabIndex = 140;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(checkEditSustLogoEnEtiOfi);
            groupControl1.Controls.Add(checkEditSustLogoEnEtiCli);
            groupControl1.Location = new System.Drawing.Point(127, 344);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(193, 82);
            groupControl1.TabIndex = 150;
            groupControl1.Text = "Sustitución del logotipo en etiquetas por…";
            // 
            // checkEditSustLogoEnEtiOfi
            // 
            checkEditSustLogoEnEtiOfi.Location = new System.Drawing.Point(20, 48);
            checkEditSustLogoEnEtiOfi.MenuManager = barManager1;
            checkEditSustLogoEnEtiOfi.Name = "checkEditSustLogoEnEtiOfi";
            checkEditSustLogoEnEtiOfi.Properties.Caption = "logotipo de la agencia";
            checkEditSustLogoEnEtiOfi.Size = new System.Drawing.Size(148, 20);
            checkEditSustLogoEnEtiOfi.TabIndex = 1;
            // 
            // checkEditSustLogoEnEtiCli
            // 
            checkEditSustLogoEnEtiCli.Location = new System.Drawing.Point(20, 23);
            checkEditSustLogoEnEtiCli.MenuManager = barManager1;
            checkEditSustLogoEnEtiCli.Name = "checkEditSustLogoEnEtiCli";
            checkEditSustLogoEnEtiCli.Properties.Caption = "logotipo del cliente";
            checkEditSustLogoEnEtiCli.Size = new System.Drawing.Size(157, 20);
            checkEditSustLogoEnEtiCli.TabIndex = 0;
            // 
            // checkEditCanalizaComoPropiaSiNoHayCan
            // 
            checkEditCanalizaComoPropiaSiNoHayCan.Location = new System.Drawing.Point(13, 21);
            checkEditCanalizaComoPropiaSiNoHayCan.Name = "checkEditCanalizaComoPropiaSiNoHayCan";
            checkEditCanalizaComoPropiaSiNoHayCan.Properties.Appearance.Options.UseTextOptions = true;
            checkEditCanalizaComoPropiaSiNoHayCan.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditCanalizaComoPropiaSiNoHayCan.Properties.Caption = "Usar como agencia distribuidora a la propia cuando no se halle por las canalizaciones generales";
            checkEditCanalizaComoPropiaSiNoHayCan.Size = new System.Drawing.Size(440, 20);
            checkEditCanalizaComoPropiaSiNoHayCan.TabIndex = 2;
            // 
            // simpleButtonImportarAgencias
            // 
            simpleButtonImportarAgencias.Appearance.Options.UseTextOptions = true;
            simpleButtonImportarAgencias.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButtonImportarAgencias.Enabled = false;
            simpleButtonImportarAgencias.ImageOptions.Image = Properties.Resources.Importar162;
            simpleButtonImportarAgencias.Location = new System.Drawing.Point(12, 90);
            simpleButtonImportarAgencias.Name = "simpleButtonImportarAgencias";
            simpleButtonImportarAgencias.Size = new System.Drawing.Size(193, 24);
            simpleButtonImportarAgencias.TabIndex = 161;
            simpleButtonImportarAgencias.Text = "Importar agencias del fichero";
            simpleButtonImportarAgencias.Visible = false;
            simpleButtonImportarAgencias.Click += simpleButtonImportarAgencias_Click;
            // 
            // simpleButtonImportarPoblaciones
            // 
            simpleButtonImportarPoblaciones.Appearance.Options.UseTextOptions = true;
            simpleButtonImportarPoblaciones.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButtonImportarPoblaciones.Enabled = false;
            simpleButtonImportarPoblaciones.ImageOptions.Image = Properties.Resources.Importar162;
            simpleButtonImportarPoblaciones.Location = new System.Drawing.Point(12, 119);
            simpleButtonImportarPoblaciones.Name = "simpleButtonImportarPoblaciones";
            simpleButtonImportarPoblaciones.Size = new System.Drawing.Size(193, 24);
            simpleButtonImportarPoblaciones.TabIndex = 162;
            simpleButtonImportarPoblaciones.Text = "Importar poblaciones del fichero";
            simpleButtonImportarPoblaciones.Visible = false;
            simpleButtonImportarPoblaciones.Click += simpleButtonImportarPoblaciones_Click;
            // 
            // simpleButtonImportarCallejero
            // 
            simpleButtonImportarCallejero.Appearance.Options.UseTextOptions = true;
            simpleButtonImportarCallejero.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButtonImportarCallejero.Enabled = false;
            simpleButtonImportarCallejero.ImageOptions.Image = Properties.Resources.Importar162;
            simpleButtonImportarCallejero.Location = new System.Drawing.Point(12, 149);
            simpleButtonImportarCallejero.Name = "simpleButtonImportarCallejero";
            simpleButtonImportarCallejero.Size = new System.Drawing.Size(193, 24);
            simpleButtonImportarCallejero.TabIndex = 163;
            simpleButtonImportarCallejero.Text = "Importar códigos postales del fichero";
            simpleButtonImportarCallejero.Visible = false;
            simpleButtonImportarCallejero.Click += simpleButtonImportarCallejero_Click;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(96, 179);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(104, 13);
            labelControl3.TabIndex = 169;
            labelControl3.Text = "Poblac. transmisión:";
            // 
            // textEditPoblacionTransmision
            // 
            textEditPoblacionTransmision.Location = new System.Drawing.Point(206, 176);
            textEditPoblacionTransmision.Name = "textEditPoblacionTransmision";
            textEditPoblacionTransmision.Properties.Mask.EditMask = "d";
            textEditPoblacionTransmision.Properties.Mask.ShowPlaceHolders = false;
            textEditPoblacionTransmision.Properties.MaxLength = 100;
            textEditPoblacionTransmision.Size = new System.Drawing.Size(226, 20);
            textEditPoblacionTransmision.TabIndex = 168;
            // 
            // groupControlContadorAlbaranesBultos
            // 
            groupControlContadorAlbaranesBultos.Controls.Add(checkEditContadorPorBultos);
            groupControlContadorAlbaranesBultos.Controls.Add(checkEditReiniciarContador);
            groupControlContadorAlbaranesBultos.Controls.Add(textEditAlbContador);
            groupControlContadorAlbaranesBultos.Controls.Add(textEditAlbHasta);
            groupControlContadorAlbaranesBultos.Controls.Add(textEditAlbDesde);
            groupControlContadorAlbaranesBultos.Controls.Add(labelControl13);
            groupControlContadorAlbaranesBultos.Controls.Add(labelControl7);
            groupControlContadorAlbaranesBultos.Controls.Add(labelControl2);
            groupControlContadorAlbaranesBultos.Location = new System.Drawing.Point(10, 335);
            groupControlContadorAlbaranesBultos.Name = "groupControlContadorAlbaranesBultos";
            groupControlContadorAlbaranesBultos.Size = new System.Drawing.Size(425, 82);
            groupControlContadorAlbaranesBultos.TabIndex = 151;
            groupControlContadorAlbaranesBultos.Text = "Contador de albaranes y bultos";
            groupControlContadorAlbaranesBultos.Visible = false;
            // 
            // checkEditContadorPorBultos
            // 
            checkEditContadorPorBultos.Location = new System.Drawing.Point(230, 62);
            checkEditContadorPorBultos.Name = "checkEditContadorPorBultos";
            checkEditContadorPorBultos.Properties.Appearance.Options.UseTextOptions = true;
            checkEditContadorPorBultos.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditContadorPorBultos.Properties.Caption = "Modalidad de importación de expediciones";
            checkEditContadorPorBultos.Properties.ReadOnly = true;
            checkEditContadorPorBultos.Size = new System.Drawing.Size(173, 20);
            checkEditContadorPorBultos.TabIndex = 269;
            // 
            // checkEditReiniciarContador
            // 
            checkEditReiniciarContador.Location = new System.Drawing.Point(230, 45);
            checkEditReiniciarContador.Name = "checkEditReiniciarContador";
            checkEditReiniciarContador.Properties.Appearance.Options.UseTextOptions = true;
            checkEditReiniciarContador.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditReiniciarContador.Properties.Caption = "Reiniciar el contador de albaranes al poner a cero el de la agencia";
            checkEditReiniciarContador.Properties.ReadOnly = true;
            checkEditReiniciarContador.Size = new System.Drawing.Size(173, 20);
            checkEditReiniciarContador.TabIndex = 268;
            // 
            // textEditAlbContador
            // 
            textEditAlbContador.CeroAlSalir = true;
            textEditAlbContador.Location = new System.Drawing.Point(303, 23);
            textEditAlbContador.Name = "textEditAlbContador";
            textEditAlbContador.Size = new System.Drawing.Size(100, 21);
            textEditAlbContador.TabIndex = 142;
            textEditAlbContador.Text = "0";
            textEditAlbContador.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textEditAlbHasta
            // 
            textEditAlbHasta.CeroAlSalir = true;
            textEditAlbHasta.Location = new System.Drawing.Point(69, 50);
            textEditAlbHasta.Name = "textEditAlbHasta";
            textEditAlbHasta.Size = new System.Drawing.Size(100, 21);
            textEditAlbHasta.TabIndex = 141;
            textEditAlbHasta.Text = "0";
            textEditAlbHasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textEditAlbDesde
            // 
            textEditAlbDesde.CeroAlSalir = true;
            textEditAlbDesde.Location = new System.Drawing.Point(69, 23);
            textEditAlbDesde.Name = "textEditAlbDesde";
            textEditAlbDesde.Size = new System.Drawing.Size(100, 21);
            textEditAlbDesde.TabIndex = 140;
            textEditAlbDesde.Text = "0";
            textEditAlbDesde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelControl13
            // 
            labelControl13.Location = new System.Drawing.Point(215, 26);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(82, 13);
            labelControl13.TabIndex = 139;
            labelControl13.Text = "Núm expedición";
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(29, 52);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(32, 13);
            labelControl7.TabIndex = 137;
            labelControl7.Text = "Hasta:";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(29, 26);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(34, 13);
            labelControl2.TabIndex = 135;
            labelControl2.Text = "Desde:";
            // 
            // simpleButtonImportarCanalizaciones
            // 
            simpleButtonImportarCanalizaciones.Appearance.Options.UseTextOptions = true;
            simpleButtonImportarCanalizaciones.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButtonImportarCanalizaciones.Enabled = false;
            simpleButtonImportarCanalizaciones.ImageOptions.Image = Properties.Resources.Importar162;
            simpleButtonImportarCanalizaciones.Location = new System.Drawing.Point(12, 60);
            simpleButtonImportarCanalizaciones.Name = "simpleButtonImportarCanalizaciones";
            simpleButtonImportarCanalizaciones.Size = new System.Drawing.Size(193, 24);
            simpleButtonImportarCanalizaciones.TabIndex = 174;
            simpleButtonImportarCanalizaciones.Text = "Importar canalizaciones del fichero";
            simpleButtonImportarCanalizaciones.Visible = false;
            simpleButtonImportarCanalizaciones.Click += simpleButtonImportarCanalizaciones_Click;
            // 
            // simpleButtonActualizarEstadosFTP
            // 
            simpleButtonActualizarEstadosFTP.Appearance.Options.UseTextOptions = true;
            simpleButtonActualizarEstadosFTP.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButtonActualizarEstadosFTP.Enabled = false;
            simpleButtonActualizarEstadosFTP.ImageOptions.Image = Properties.Resources.Actualizar16v2;
            simpleButtonActualizarEstadosFTP.Location = new System.Drawing.Point(20, 164);
            simpleButtonActualizarEstadosFTP.Name = "simpleButtonActualizarEstadosFTP";
            simpleButtonActualizarEstadosFTP.Size = new System.Drawing.Size(162, 24);
            simpleButtonActualizarEstadosFTP.TabIndex = 179;
            simpleButtonActualizarEstadosFTP.Text = "Subir estados por FTP";
            simpleButtonActualizarEstadosFTP.Visible = false;
            simpleButtonActualizarEstadosFTP.Click += simpleButtonActualizarEstadosFTP_Click;
            // 
            // simpleButtonDescargarPODsPorFTP
            // 
            simpleButtonDescargarPODsPorFTP.Appearance.Options.UseTextOptions = true;
            simpleButtonDescargarPODsPorFTP.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButtonDescargarPODsPorFTP.Enabled = false;
            simpleButtonDescargarPODsPorFTP.ImageOptions.Image = Properties.Resources.Plataforma16;
            simpleButtonDescargarPODsPorFTP.Location = new System.Drawing.Point(188, 164);
            simpleButtonDescargarPODsPorFTP.Name = "simpleButtonDescargarPODsPorFTP";
            simpleButtonDescargarPODsPorFTP.Size = new System.Drawing.Size(150, 24);
            simpleButtonDescargarPODsPorFTP.TabIndex = 184;
            simpleButtonDescargarPODsPorFTP.Text = "Descargar PODs por FTP";
            simpleButtonDescargarPODsPorFTP.Visible = false;
            simpleButtonDescargarPODsPorFTP.Click += simpleButtonDescargarPODsPorFTP_Click;
            // 
            // labelControl14
            // 
            labelControl14.Location = new System.Drawing.Point(273, 37);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(62, 13);
            labelControl14.TabIndex = 190;
            labelControl14.Text = "Cód. FACT:";
            // 
            // textEditCodigoFACT
            // 
            textEditCodigoFACT.Enabled = false;
            textEditCodigoFACT.Location = new System.Drawing.Point(341, 34);
            textEditCodigoFACT.Name = "textEditCodigoFACT";
            textEditCodigoFACT.Properties.Mask.EditMask = "d";
            textEditCodigoFACT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEditCodigoFACT.Properties.Mask.ShowPlaceHolders = false;
            textEditCodigoFACT.Properties.MaxLength = 12;
            textEditCodigoFACT.Size = new System.Drawing.Size(100, 20);
            textEditCodigoFACT.TabIndex = 189;
            // 
            // comboBoxEditFormatoCB
            // 
            comboBoxEditFormatoCB.Location = new System.Drawing.Point(341, 56);
            comboBoxEditFormatoCB.MenuManager = barManager1;
            comboBoxEditFormatoCB.Name = "comboBoxEditFormatoCB";
            comboBoxEditFormatoCB.Properties.AutoComplete = false;
            comboBoxEditFormatoCB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEditFormatoCB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditFormatoCB.Size = new System.Drawing.Size(100, 20);
            comboBoxEditFormatoCB.TabIndex = 195;
            comboBoxEditFormatoCB.Visible = false;
            // 
            // labelControlFormatoCB
            // 
            labelControlFormatoCB.Location = new System.Drawing.Point(279, 59);
            labelControlFormatoCB.Name = "labelControlFormatoCB";
            labelControlFormatoCB.Size = new System.Drawing.Size(56, 13);
            labelControlFormatoCB.TabIndex = 196;
            labelControlFormatoCB.Text = "Formato CB:";
            labelControlFormatoCB.Visible = false;
            // 
            // checkEditSustituirRemitentePorAgencia
            // 
            checkEditSustituirRemitentePorAgencia.Location = new System.Drawing.Point(13, 98);
            checkEditSustituirRemitentePorAgencia.Name = "checkEditSustituirRemitentePorAgencia";
            checkEditSustituirRemitentePorAgencia.Properties.Appearance.Options.UseTextOptions = true;
            checkEditSustituirRemitentePorAgencia.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditSustituirRemitentePorAgencia.Properties.Caption = "Ponga en el campo Remitente o Direccion la información del campo Comentarios adiciona" +
    "les de la agencia";
            checkEditSustituirRemitentePorAgencia.Size = new System.Drawing.Size(400, 20);
            checkEditSustituirRemitentePorAgencia.TabIndex = 201;
            checkEditSustituirRemitentePorAgencia.Visible = false;
            // 
            // checkEditForzarOrigenIgualCargo
            // 
            checkEditForzarOrigenIgualCargo.EditValue = true;
            checkEditForzarOrigenIgualCargo.Location = new System.Drawing.Point(13, 71);
            checkEditForzarOrigenIgualCargo.Name = "checkEditForzarOrigenIgualCargo";
            checkEditForzarOrigenIgualCargo.Properties.Appearance.Options.UseTextOptions = true;
            checkEditForzarOrigenIgualCargo.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditForzarOrigenIgualCargo.Properties.Caption = "Forzar que el origen de la agencia dependa del cargo de la expedición";
            checkEditForzarOrigenIgualCargo.Size = new System.Drawing.Size(440, 20);
            checkEditForzarOrigenIgualCargo.TabIndex = 206;
            // 
            // checkEditResRutEnDestinoReco
            // 
            checkEditResRutEnDestinoReco.Location = new System.Drawing.Point(13, 46);
            checkEditResRutEnDestinoReco.MenuManager = barManager1;
            checkEditResRutEnDestinoReco.Name = "checkEditResRutEnDestinoReco";
            checkEditResRutEnDestinoReco.Properties.Appearance.Options.UseTextOptions = true;
            checkEditResRutEnDestinoReco.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditResRutEnDestinoReco.Properties.Caption = "En las recogidas, poner en ruta destino en lugar de origen (para expediciones de re" +
    "torno)";
            checkEditResRutEnDestinoReco.Size = new System.Drawing.Size(419, 20);
            checkEditResRutEnDestinoReco.TabIndex = 211;
            // 
            // labelCodigoSending
            // 
            labelCodigoSending.Location = new System.Drawing.Point(13, 423);
            labelCodigoSending.Name = "labelCodigoSending";
            labelCodigoSending.Size = new System.Drawing.Size(74, 13);
            labelCodigoSending.TabIndex = 217;
            labelCodigoSending.Text = "Código Sending";
            labelCodigoSending.Visible = false;
            // 
            // textEditCodigoSending
            // 
            textEditCodigoSending.Location = new System.Drawing.Point(105, 420);
            textEditCodigoSending.Name = "textEditCodigoSending";
            textEditCodigoSending.Properties.Mask.EditMask = "d";
            textEditCodigoSending.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEditCodigoSending.Properties.Mask.ShowPlaceHolders = false;
            textEditCodigoSending.Properties.MaxLength = 5;
            textEditCodigoSending.Size = new System.Drawing.Size(53, 20);
            textEditCodigoSending.TabIndex = 216;
            textEditCodigoSending.Visible = false;
            // 
            // labelControlPoblacionSending
            // 
            labelControlPoblacionSending.Location = new System.Drawing.Point(13, 449);
            labelControlPoblacionSending.Name = "labelControlPoblacionSending";
            labelControlPoblacionSending.Size = new System.Drawing.Size(86, 13);
            labelControlPoblacionSending.TabIndex = 223;
            labelControlPoblacionSending.Text = "Población Sending";
            labelControlPoblacionSending.Visible = false;
            // 
            // textEditPoblacionOrigenSending
            // 
            textEditPoblacionOrigenSending.Location = new System.Drawing.Point(105, 446);
            textEditPoblacionOrigenSending.Name = "textEditPoblacionOrigenSending";
            textEditPoblacionOrigenSending.Properties.Mask.ShowPlaceHolders = false;
            textEditPoblacionOrigenSending.Properties.MaxLength = 100;
            textEditPoblacionOrigenSending.Size = new System.Drawing.Size(327, 20);
            textEditPoblacionOrigenSending.TabIndex = 222;
            textEditPoblacionOrigenSending.Visible = false;
            // 
            // simpleButtonCopiarCanalizaciones
            // 
            simpleButtonCopiarCanalizaciones.Appearance.Options.UseTextOptions = true;
            simpleButtonCopiarCanalizaciones.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButtonCopiarCanalizaciones.ImageOptions.Image = Properties.Resources.Copy16;
            simpleButtonCopiarCanalizaciones.Location = new System.Drawing.Point(12, 221);
            simpleButtonCopiarCanalizaciones.Name = "simpleButtonCopiarCanalizaciones";
            simpleButtonCopiarCanalizaciones.Size = new System.Drawing.Size(193, 39);
            simpleButtonCopiarCanalizaciones.TabIndex = 228;
            simpleButtonCopiarCanalizaciones.Text = "Copiar canalizaciones al portapapeles";
            simpleButtonCopiarCanalizaciones.Click += simpleButtonCopiarCanalizaciones_Click;
            // 
            // checkEditFormatoCSVEnDynamic
            // 
            checkEditFormatoCSVEnDynamic.Location = new System.Drawing.Point(169, 421);
            checkEditFormatoCSVEnDynamic.Name = "checkEditFormatoCSVEnDynamic";
            checkEditFormatoCSVEnDynamic.Properties.Appearance.Options.UseTextOptions = true;
            checkEditFormatoCSVEnDynamic.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditFormatoCSVEnDynamic.Properties.Caption = "Exportar a CSV cuando se transmita las rutas a Dynamic";
            checkEditFormatoCSVEnDynamic.Size = new System.Drawing.Size(260, 20);
            checkEditFormatoCSVEnDynamic.TabIndex = 233;
            checkEditFormatoCSVEnDynamic.Visible = false;
            // 
            // checkEditPermitirTransmisionSinEmailOTelefono
            // 
            checkEditPermitirTransmisionSinEmailOTelefono.Location = new System.Drawing.Point(13, 202);
            checkEditPermitirTransmisionSinEmailOTelefono.Name = "checkEditPermitirTransmisionSinEmailOTelefono";
            checkEditPermitirTransmisionSinEmailOTelefono.Properties.Appearance.Options.UseTextOptions = true;
            checkEditPermitirTransmisionSinEmailOTelefono.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditPermitirTransmisionSinEmailOTelefono.Properties.Caption = "Permitir transmisión aunque no dispongan de email o teléfono";
            checkEditPermitirTransmisionSinEmailOTelefono.Size = new System.Drawing.Size(259, 20);
            checkEditPermitirTransmisionSinEmailOTelefono.TabIndex = 238;
            checkEditPermitirTransmisionSinEmailOTelefono.Visible = false;
            checkEditPermitirTransmisionSinEmailOTelefono.CheckedChanged += checkEditPermitirTransmisionSinEmailOTelefono_CheckedChanged;
            // 
            // checkEditNoTransmitirAvisosEmailRemitente
            // 
            checkEditNoTransmitirAvisosEmailRemitente.Location = new System.Drawing.Point(13, 228);
            checkEditNoTransmitirAvisosEmailRemitente.Name = "checkEditNoTransmitirAvisosEmailRemitente";
            checkEditNoTransmitirAvisosEmailRemitente.Properties.Appearance.Options.UseTextOptions = true;
            checkEditNoTransmitirAvisosEmailRemitente.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditNoTransmitirAvisosEmailRemitente.Properties.Caption = "Model. 2.0: No transmitir avisos al remitente por email";
            checkEditNoTransmitirAvisosEmailRemitente.Size = new System.Drawing.Size(259, 20);
            checkEditNoTransmitirAvisosEmailRemitente.TabIndex = 243;
            // 
            // checkEditNoTransmitirAvisosEmailDestinatario
            // 
            checkEditNoTransmitirAvisosEmailDestinatario.Location = new System.Drawing.Point(222, 228);
            checkEditNoTransmitirAvisosEmailDestinatario.Name = "checkEditNoTransmitirAvisosEmailDestinatario";
            checkEditNoTransmitirAvisosEmailDestinatario.Properties.Appearance.Options.UseTextOptions = true;
            checkEditNoTransmitirAvisosEmailDestinatario.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditNoTransmitirAvisosEmailDestinatario.Properties.Caption = "Model. 3.0: No transmitir avisos al destinatario por email";
            checkEditNoTransmitirAvisosEmailDestinatario.Size = new System.Drawing.Size(213, 20);
            checkEditNoTransmitirAvisosEmailDestinatario.TabIndex = 244;
            // 
            // checkEditNoTransmitirAvisosSMSRemitente
            // 
            checkEditNoTransmitirAvisosSMSRemitente.Location = new System.Drawing.Point(13, 252);
            checkEditNoTransmitirAvisosSMSRemitente.Name = "checkEditNoTransmitirAvisosSMSRemitente";
            checkEditNoTransmitirAvisosSMSRemitente.Properties.Appearance.Options.UseTextOptions = true;
            checkEditNoTransmitirAvisosSMSRemitente.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditNoTransmitirAvisosSMSRemitente.Properties.Caption = "Model. 4.0: No transmitir avisos al remitente por SMS";
            checkEditNoTransmitirAvisosSMSRemitente.Size = new System.Drawing.Size(201, 20);
            checkEditNoTransmitirAvisosSMSRemitente.TabIndex = 245;
            // 
            // checkEditNoTransmitirAvisosSMSDestinatario
            // 
            checkEditNoTransmitirAvisosSMSDestinatario.Location = new System.Drawing.Point(222, 251);
            checkEditNoTransmitirAvisosSMSDestinatario.Name = "checkEditNoTransmitirAvisosSMSDestinatario";
            checkEditNoTransmitirAvisosSMSDestinatario.Properties.Appearance.Options.UseTextOptions = true;
            checkEditNoTransmitirAvisosSMSDestinatario.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditNoTransmitirAvisosSMSDestinatario.Properties.Caption = "Model. 5.0: No transmitir avisos al destinatario por SMS";
            checkEditNoTransmitirAvisosSMSDestinatario.Size = new System.Drawing.Size(210, 20);
            checkEditNoTransmitirAvisosSMSDestinatario.TabIndex = 246;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(checkEditActualizarAutomaticamente);
            groupControl2.Controls.Add(textEditFechaUltimaComprobacionCan);
            groupControl2.Controls.Add(labelControl20);
            groupControl2.Controls.Add(simpleButtonClearInfoCan);
            groupControl2.Controls.Add(textEditHashArchivos);
            groupControl2.Controls.Add(labelControl15);
            groupControl2.Controls.Add(textEditFechaCanalizaciones);
            groupControl2.Controls.Add(textEditHashAgencias);
            groupControl2.Controls.Add(textEditHashPoblaciones);
            groupControl2.Controls.Add(textEditHashCallejero);
            groupControl2.Controls.Add(labelControl19);
            groupControl2.Controls.Add(labelControl18);
            groupControl2.Controls.Add(labelControl17);
            groupControl2.Controls.Add(labelControl16);
            groupControl2.Location = new System.Drawing.Point(12, 266);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(299, 235);
            groupControl2.TabIndex = 252;
            groupControl2.Text = "Info canalizaciones";
            // 
            // checkEditActualizarAutomaticamente
            // 
            checkEditActualizarAutomaticamente.EditValue = true;
            checkEditActualizarAutomaticamente.Location = new System.Drawing.Point(38, 26);
            checkEditActualizarAutomaticamente.Name = "checkEditActualizarAutomaticamente";
            checkEditActualizarAutomaticamente.Properties.Appearance.Options.UseTextOptions = true;
            checkEditActualizarAutomaticamente.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditActualizarAutomaticamente.Properties.Caption = "Actualización automática diaria";
            checkEditActualizarAutomaticamente.Size = new System.Drawing.Size(240, 20);
            checkEditActualizarAutomaticamente.TabIndex = 262;
            // 
            // textEditFechaUltimaComprobacionCan
            // 
            textEditFechaUltimaComprobacionCan.Enabled = false;
            textEditFechaUltimaComprobacionCan.Location = new System.Drawing.Point(163, 89);
            textEditFechaUltimaComprobacionCan.Name = "textEditFechaUltimaComprobacionCan";
            textEditFechaUltimaComprobacionCan.Properties.MaskSettings.Set("MaskManagerType", false);
            textEditFechaUltimaComprobacionCan.Properties.MaxLength = 100;
            textEditFechaUltimaComprobacionCan.Properties.ReadOnly = true;
            textEditFechaUltimaComprobacionCan.Size = new System.Drawing.Size(115, 20);
            textEditFechaUltimaComprobacionCan.TabIndex = 264;
            // 
            // labelControl20
            // 
            labelControl20.Location = new System.Drawing.Point(22, 92);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(136, 13);
            labelControl20.TabIndex = 263;
            labelControl20.Text = "Última comp. actualización";
            // 
            // simpleButtonClearInfoCan
            // 
            simpleButtonClearInfoCan.ImageOptions.Image = Properties.Resources.Borrar16;
            simpleButtonClearInfoCan.Location = new System.Drawing.Point(132, 2);
            simpleButtonClearInfoCan.Name = "simpleButtonClearInfoCan";
            simpleButtonClearInfoCan.Size = new System.Drawing.Size(61, 17);
            simpleButtonClearInfoCan.TabIndex = 262;
            simpleButtonClearInfoCan.TabStop = false;
            simpleButtonClearInfoCan.Text = "Borrar";
            simpleButtonClearInfoCan.Click += simpleButtonClearInfoCan_Click;
            // 
            // textEditHashArchivos
            // 
            textEditHashArchivos.Enabled = false;
            textEditHashArchivos.Location = new System.Drawing.Point(73, 193);
            textEditHashArchivos.Name = "textEditHashArchivos";
            textEditHashArchivos.Properties.MaskSettings.Set("MaskManagerType", false);
            textEditHashArchivos.Properties.MaxLength = 100;
            textEditHashArchivos.Properties.ReadOnly = true;
            textEditHashArchivos.Size = new System.Drawing.Size(205, 20);
            textEditHashArchivos.TabIndex = 228;
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(25, 196);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(45, 13);
            labelControl15.TabIndex = 227;
            labelControl15.Text = "Hash Am:";
            // 
            // textEditFechaCanalizaciones
            // 
            textEditFechaCanalizaciones.Enabled = false;
            textEditFechaCanalizaciones.Location = new System.Drawing.Point(163, 63);
            textEditFechaCanalizaciones.Name = "textEditFechaCanalizaciones";
            textEditFechaCanalizaciones.Properties.Mask.ShowPlaceHolders = false;
            textEditFechaCanalizaciones.Properties.MaxLength = 100;
            textEditFechaCanalizaciones.Properties.ReadOnly = true;
            textEditFechaCanalizaciones.Size = new System.Drawing.Size(115, 20);
            textEditFechaCanalizaciones.TabIndex = 226;
            // 
            // textEditHashAgencias
            // 
            textEditHashAgencias.Enabled = false;
            textEditHashAgencias.Location = new System.Drawing.Point(73, 115);
            textEditHashAgencias.Name = "textEditHashAgencias";
            textEditHashAgencias.Properties.MaskSettings.Set("MaskManagerType", false);
            textEditHashAgencias.Properties.MaxLength = 100;
            textEditHashAgencias.Properties.ReadOnly = true;
            textEditHashAgencias.Size = new System.Drawing.Size(205, 20);
            textEditHashAgencias.TabIndex = 225;
            // 
            // textEditHashPoblaciones
            // 
            textEditHashPoblaciones.Enabled = false;
            textEditHashPoblaciones.Location = new System.Drawing.Point(73, 167);
            textEditHashPoblaciones.Name = "textEditHashPoblaciones";
            textEditHashPoblaciones.Properties.MaskSettings.Set("MaskManagerType", false);
            textEditHashPoblaciones.Properties.MaxLength = 100;
            textEditHashPoblaciones.Properties.ReadOnly = true;
            textEditHashPoblaciones.Size = new System.Drawing.Size(205, 20);
            textEditHashPoblaciones.TabIndex = 224;
            // 
            // textEditHashCallejero
            // 
            textEditHashCallejero.Enabled = false;
            textEditHashCallejero.Location = new System.Drawing.Point(73, 141);
            textEditHashCallejero.Name = "textEditHashCallejero";
            textEditHashCallejero.Properties.MaskSettings.Set("MaskManagerType", false);
            textEditHashCallejero.Properties.MaxLength = 100;
            textEditHashCallejero.Properties.ReadOnly = true;
            textEditHashCallejero.Size = new System.Drawing.Size(205, 20);
            textEditHashCallejero.TabIndex = 223;
            // 
            // labelControl19
            // 
            labelControl19.Location = new System.Drawing.Point(24, 144);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(46, 13);
            labelControl19.TabIndex = 36;
            labelControl19.Text = "Hash Ca:";
            // 
            // labelControl18
            // 
            labelControl18.Location = new System.Drawing.Point(10, 170);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(60, 13);
            labelControl18.TabIndex = 35;
            labelControl18.Text = "Hash Poblac:";
            // 
            // labelControl17
            // 
            labelControl17.Location = new System.Drawing.Point(23, 118);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(47, 13);
            labelControl17.TabIndex = 34;
            labelControl17.Text = "Hash Ag:";
            // 
            // labelControl16
            // 
            labelControl16.Location = new System.Drawing.Point(127, 66);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(33, 13);
            labelControl16.TabIndex = 33;
            labelControl16.Text = "Fecha:";
            // 
            // simpleButtonActualizarCanalizacionesMetodo2
            // 
            simpleButtonActualizarCanalizacionesMetodo2.Appearance.Options.UseTextOptions = true;
            simpleButtonActualizarCanalizacionesMetodo2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButtonActualizarCanalizacionesMetodo2.Enabled = false;
            simpleButtonActualizarCanalizacionesMetodo2.ImageOptions.Image = Properties.Resources.Actualizar16v2;
            simpleButtonActualizarCanalizacionesMetodo2.Location = new System.Drawing.Point(12, 176);
            simpleButtonActualizarCanalizacionesMetodo2.Name = "simpleButtonActualizarCanalizacionesMetodo2";
            simpleButtonActualizarCanalizacionesMetodo2.Size = new System.Drawing.Size(193, 39);
            simpleButtonActualizarCanalizacionesMetodo2.TabIndex = 257;
            simpleButtonActualizarCanalizacionesMetodo2.Text = "Paso 2. Verificar y restaurar canalizaciones";
            simpleButtonActualizarCanalizacionesMetodo2.Visible = false;
            simpleButtonActualizarCanalizacionesMetodo2.Click += simpleButtonActualizarCanalizacionesMetodo2_Click;
            // 
            // checkEditTransmitirPuentesAlGrabar
            // 
            checkEditTransmitirPuentesAlGrabar.Location = new System.Drawing.Point(13, 489);
            checkEditTransmitirPuentesAlGrabar.Name = "checkEditTransmitirPuentesAlGrabar";
            checkEditTransmitirPuentesAlGrabar.Properties.Appearance.Options.UseTextOptions = true;
            checkEditTransmitirPuentesAlGrabar.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditTransmitirPuentesAlGrabar.Properties.Caption = "Transmitir puentes de retorno tan pronto graben la ruta";
            checkEditTransmitirPuentesAlGrabar.Size = new System.Drawing.Size(322, 20);
            checkEditTransmitirPuentesAlGrabar.TabIndex = 262;
            checkEditTransmitirPuentesAlGrabar.Visible = false;
            // 
            // checkEditTransmitirRecogidasAlGrabar
            // 
            checkEditTransmitirRecogidasAlGrabar.Location = new System.Drawing.Point(13, 510);
            checkEditTransmitirRecogidasAlGrabar.Name = "checkEditTransmitirRecogidasAlGrabar";
            checkEditTransmitirRecogidasAlGrabar.Properties.Appearance.Options.UseTextOptions = true;
            checkEditTransmitirRecogidasAlGrabar.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditTransmitirRecogidasAlGrabar.Properties.Caption = "Transmitir al cliente recogidas realizadas por agencias a través de este circuito, " +
    "tan pronto graben la ruta";
            checkEditTransmitirRecogidasAlGrabar.Size = new System.Drawing.Size(400, 20);
            checkEditTransmitirRecogidasAlGrabar.TabIndex = 267;
            checkEditTransmitirRecogidasAlGrabar.Visible = false;
            // 
            // simpleButtonActualizarVolpesPorFTP
            // 
            simpleButtonActualizarVolpesPorFTP.Appearance.Options.UseTextOptions = true;
            simpleButtonActualizarVolpesPorFTP.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            simpleButtonActualizarVolpesPorFTP.Enabled = false;
            simpleButtonActualizarVolpesPorFTP.ImageOptions.Image = Properties.Resources.Actualizar16v2;
            simpleButtonActualizarVolpesPorFTP.Location = new System.Drawing.Point(20, 194);
            simpleButtonActualizarVolpesPorFTP.Name = "simpleButtonActualizarVolpesPorFTP";
            simpleButtonActualizarVolpesPorFTP.Size = new System.Drawing.Size(162, 24);
            simpleButtonActualizarVolpesPorFTP.TabIndex = 272;
            simpleButtonActualizarVolpesPorFTP.Text = "Subir Volpes por FTP";
            simpleButtonActualizarVolpesPorFTP.Visible = false;
            simpleButtonActualizarVolpesPorFTP.Click += simpleButtonActualizarVolpesPorFTP_Click;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Location = new System.Drawing.Point(459, 29);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(492, 581);
            xtraTabControl1.TabIndex = 277;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage4 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(checkEditCanalizaComoPropiaSiNoHayCan);
            xtraTabPage1.Controls.Add(checkEditSustituirCP);
            xtraTabPage1.Controls.Add(checkEditTransmitirRecogidasAlGrabar);
            xtraTabPage1.Controls.Add(labelControl9);
            xtraTabPage1.Controls.Add(checkEditTransmitirPuentesAlGrabar);
            xtraTabPage1.Controls.Add(textEditCPLocales);
            xtraTabPage1.Controls.Add(labelControl12);
            xtraTabPage1.Controls.Add(textEditPoblacionTransmision);
            xtraTabPage1.Controls.Add(checkEditNoTransmitirAvisosSMSDestinatario);
            xtraTabPage1.Controls.Add(labelControl3);
            xtraTabPage1.Controls.Add(checkEditNoTransmitirAvisosSMSRemitente);
            xtraTabPage1.Controls.Add(textEditCPTransmision);
            xtraTabPage1.Controls.Add(checkEditNoTransmitirAvisosEmailDestinatario);
            xtraTabPage1.Controls.Add(groupControlContadorAlbaranesBultos);
            xtraTabPage1.Controls.Add(checkEditNoTransmitirAvisosEmailRemitente);
            xtraTabPage1.Controls.Add(checkEditSustituirRemitentePorAgencia);
            xtraTabPage1.Controls.Add(checkEditPermitirTransmisionSinEmailOTelefono);
            xtraTabPage1.Controls.Add(checkEditForzarOrigenIgualCargo);
            xtraTabPage1.Controls.Add(checkEditFormatoCSVEnDynamic);
            xtraTabPage1.Controls.Add(checkEditResRutEnDestinoReco);
            xtraTabPage1.Controls.Add(textEditCodigoSending);
            xtraTabPage1.Controls.Add(labelControlPoblacionSending);
            xtraTabPage1.Controls.Add(labelCodigoSending);
            xtraTabPage1.Controls.Add(textEditPoblacionOrigenSending);
            xtraTabPage1.Name = "Datos generales";
            xtraTabPage1.Size = new System.Drawing.Size(490, 556);
            xtraTabPage1.Text = "Datos generales";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(checkEditNormalizarCPPortugal);
            xtraTabPage2.Controls.Add(simpleButtonActualizarCanalizaciones);
            xtraTabPage2.Controls.Add(groupControl2);
            xtraTabPage2.Controls.Add(simpleButtonActualizarCanalizacionesMetodo2);
            xtraTabPage2.Controls.Add(simpleButtonImportarAgencias);
            xtraTabPage2.Controls.Add(simpleButtonImportarPoblaciones);
            xtraTabPage2.Controls.Add(simpleButtonCopiarCanalizaciones);
            xtraTabPage2.Controls.Add(simpleButtonImportarCallejero);
            xtraTabPage2.Controls.Add(simpleButtonImportarCanalizaciones);
            xtraTabPage2.Name = "Actualización de canalizaciones";
            xtraTabPage2.Size = new System.Drawing.Size(490, 556);
            xtraTabPage2.Text = "Actualización de canalizaciones";
            // 
            // checkEditNormalizarCPPortugal
            // 
            checkEditNormalizarCPPortugal.Location = new System.Drawing.Point(316, 24);
            checkEditNormalizarCPPortugal.Name = "checkEditNormalizarCPPortugal";
            checkEditNormalizarCPPortugal.Properties.Appearance.Options.UseTextOptions = true;
            checkEditNormalizarCPPortugal.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditNormalizarCPPortugal.Properties.Caption = "Normalizar códigos postales de Portugal";
            checkEditNormalizarCPPortugal.Size = new System.Drawing.Size(152, 20);
            checkEditNormalizarCPPortugal.TabIndex = 263;
            checkEditNormalizarCPPortugal.Visible = false;
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(groupControlWS);
            xtraTabPage3.Name = "Web Services";
            xtraTabPage3.Size = new System.Drawing.Size(490, 556);
            xtraTabPage3.Text = "Web Services";
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Controls.Add(groupControlFTP);
            xtraTabPage4.Controls.Add(simpleButtonActualizarVolpesPorFTP);
            xtraTabPage4.Controls.Add(simpleButtonDescargarPODsPorFTP);
            xtraTabPage4.Controls.Add(simpleButtonActualizarEstadosFTP);
            xtraTabPage4.Name = "Transmisión por FTP";
            xtraTabPage4.Size = new System.Drawing.Size(490, 556);
            xtraTabPage4.Text = "Transmisión por FTP";
            // 
            // simpleButtonActualizarEstados
            // 
            simpleButtonActualizarEstados.ImageOptions.Image = Properties.Resources.Probar16;
            simpleButtonActualizarEstados.Location = new System.Drawing.Point(302, 458);
            simpleButtonActualizarEstados.Name = "simpleButtonActualizarEstados";
            simpleButtonActualizarEstados.Size = new System.Drawing.Size(133, 23);
            simpleButtonActualizarEstados.TabIndex = 120;
            simpleButtonActualizarEstados.Text = "Actualizar estados";
            simpleButtonActualizarEstados.Click += simpleButtonActualizarEstados_Click;
            // 
            // RutaForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(979, 650);
            Controls.Add(xtraTabControl1);
            Controls.Add(comboBoxEditFormatoCB);
            Controls.Add(labelControlFormatoCB);
            Controls.Add(labelControl14);
            Controls.Add(textEditCodigoFACT);
            Controls.Add(groupControl1);
            Controls.Add(simpleButtonLogotipoBorrar);
            Controls.Add(buttonCambiarLogo);
            Controls.Add(pictureEditLogo);
            Controls.Add(simpleButtonCambiarCodigo);
            Controls.Add(comboBoxEditPlataforma);
            Controls.Add(codigosCtrlTarifaDeCostes);
            Controls.Add(labelControl5);
            Controls.Add(labelControl4);
            Controls.Add(spinEditRutaCodigo);
            Controls.Add(labelControl1);
            Controls.Add(textEditAgenciaCodigo);
            Controls.Add(labelControlCodigo);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(textEditNombre);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("RutaForm.IconOptions.Icon");
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("RutaForm.IconOptions.Image");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RutaForm";
            Text = "Ruta";
            Load += RutaForm_Load;
            Shown += RutaForm_Shown;
            ((System.ComponentModel.ISupportInitialize)textEditNombre.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditAgenciaCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditRutaCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSUsuario.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSClave.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditPlataforma.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControlWS).EndInit();
            groupControlWS.ResumeLayout(false);
            groupControlWS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEditWSEMail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSTelefono.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSNifCif.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSRazonSocial.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditForzarDepartamento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSDepartamento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPonerCodCliEnDep.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSURL.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSAgencia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditWSCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSustituirCP.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControlFTP).EndInit();
            groupControlFTP.ResumeLayout(false);
            groupControlFTP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEditFTPURL.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditFTPUser.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditFTPPass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditCPTransmision.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditCPLocales.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEditLogo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkEditSustLogoEnEtiOfi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSustLogoEnEtiCli.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditCanalizaComoPropiaSiNoHayCan.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditPoblacionTransmision.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControlContadorAlbaranesBultos).EndInit();
            groupControlContadorAlbaranesBultos.ResumeLayout(false);
            groupControlContadorAlbaranesBultos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditContadorPorBultos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditReiniciarContador.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditCodigoFACT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditFormatoCB.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSustituirRemitentePorAgencia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditForzarOrigenIgualCargo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditResRutEnDestinoReco.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditCodigoSending.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditPoblacionOrigenSending.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditFormatoCSVEnDynamic.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPermitirTransmisionSinEmailOTelefono.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditNoTransmitirAvisosEmailRemitente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditNoTransmitirAvisosEmailDestinatario.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditNoTransmitirAvisosSMSRemitente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditNoTransmitirAvisosSMSDestinatario.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditActualizarAutomaticamente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditFechaUltimaComprobacionCan.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditHashArchivos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditFechaCanalizaciones.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditHashAgencias.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditHashPoblaciones.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditHashCallejero.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditTransmitirPuentesAlGrabar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditTransmitirRecogidasAlGrabar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            xtraTabPage1.PerformLayout();
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkEditNormalizarCPPortugal.Properties).EndInit();
            xtraTabPage3.ResumeLayout(false);
            xtraTabPage4.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.LabelControl labelControlCodigo;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditAgenciaCodigo;
        private DevExpress.XtraEditors.SpinEdit spinEditRutaCodigo;
        private DevExpress.XtraEditors.LabelControl labelControlUsuarioWS;
        private DevExpress.XtraEditors.TextEdit textEditWSUsuario;
        private DevExpress.XtraEditors.LabelControl labelControlClaveWS;
        private DevExpress.XtraEditors.TextEdit textEditWSClave;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Ctrls.CodigosCtrl codigosCtrlTarifaDeCostes;
        private DevExpress.XtraEditors.SimpleButton simpleButtonProbarWS;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPlataforma;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonActualizarCanalizaciones;
        private DevExpress.XtraEditors.GroupControl groupControlWS;
        private DevExpress.XtraEditors.LabelControl labelControlWSURL;
        private DevExpress.XtraEditors.TextEdit textEditWSURL;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAltaComoCliente;
        private DevExpress.XtraEditors.TextEdit textEditWSAgencia;
        private DevExpress.XtraEditors.TextEdit textEditWSCliente;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControlCliente;
        private DevExpress.XtraEditors.CheckEdit checkEditPonerCodCliEnDep;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBorrarDatosWS;
        private DevExpress.XtraEditors.CheckEdit checkEditSustituirCP;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCambiarCodigo;
        private DevExpress.XtraEditors.TextEdit textEditForzarDepartamento;
        private DevExpress.XtraEditors.LabelControl labelControlForzarDepartamento;
        private DevExpress.XtraEditors.TextEdit textEditWSDepartamento;
        private DevExpress.XtraEditors.LabelControl labelControlWSDepartamento;
        private DevExpress.XtraEditors.GroupControl groupControlFTP;
        private DevExpress.XtraEditors.TextEdit textEditFTPURL;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFTPProbar;
        private DevExpress.XtraEditors.TextEdit textEditFTPUser;
        private DevExpress.XtraEditors.TextEdit textEditFTPPass;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEditCPTransmision;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEditCPLocales;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLogotipoBorrar;
        private DevExpress.XtraEditors.SimpleButton buttonCambiarLogo;
        private DevExpress.XtraEditors.PictureEdit pictureEditLogo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditSustLogoEnEtiOfi;
        private DevExpress.XtraEditors.CheckEdit checkEditSustLogoEnEtiCli;
        private DevExpress.XtraEditors.CheckEdit checkEditCanalizaComoPropiaSiNoHayCan;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImportarAgencias;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImportarPoblaciones;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImportarCallejero;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditPoblacionTransmision;
        private DevExpress.XtraEditors.GroupControl groupControlContadorAlbaranesBultos;
        private DevExpress.XtraEditors.CheckEdit checkEditContadorPorBultos;
        private DevExpress.XtraEditors.CheckEdit checkEditReiniciarContador;
        private Telmedor.Controles._TextBoxEnteros textEditAlbContador;
        private Telmedor.Controles._TextBoxEnteros textEditAlbHasta;
        private Telmedor.Controles._TextBoxEnteros textEditAlbDesde;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImportarCanalizaciones;
        private DevExpress.XtraEditors.SimpleButton simpleButtonActualizarEstadosFTP;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDescargarPODsPorFTP;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEditCodigoFACT;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFormatoCB;
        private DevExpress.XtraEditors.LabelControl labelControlFormatoCB;
        private DevExpress.XtraEditors.CheckEdit checkEditSustituirRemitentePorAgencia;
        private DevExpress.XtraEditors.CheckEdit checkEditForzarOrigenIgualCargo;
        private DevExpress.XtraEditors.CheckEdit checkEditResRutEnDestinoReco;
        private DevExpress.XtraEditors.LabelControl labelCodigoSending;
        private DevExpress.XtraEditors.TextEdit textEditCodigoSending;
        private DevExpress.XtraEditors.LabelControl labelControlPoblacionSending;
        private DevExpress.XtraEditors.TextEdit textEditPoblacionOrigenSending;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCopiarCanalizaciones;
        private DevExpress.XtraEditors.CheckEdit checkEditFormatoCSVEnDynamic;
        private DevExpress.XtraEditors.CheckEdit checkEditPermitirTransmisionSinEmailOTelefono;
        private DevExpress.XtraEditors.CheckEdit checkEditNoTransmitirAvisosEmailRemitente;
        private DevExpress.XtraEditors.CheckEdit checkEditNoTransmitirAvisosEmailDestinatario;
        private DevExpress.XtraEditors.CheckEdit checkEditNoTransmitirAvisosSMSRemitente;
        private DevExpress.XtraEditors.CheckEdit checkEditNoTransmitirAvisosSMSDestinatario;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit textEditHashArchivos;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEditFechaCanalizaciones;
        private DevExpress.XtraEditors.TextEdit textEditHashAgencias;
        private DevExpress.XtraEditors.TextEdit textEditHashPoblaciones;
        private DevExpress.XtraEditors.TextEdit textEditHashCallejero;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClearInfoCan;
        private DevExpress.XtraEditors.TextEdit textEditFechaUltimaComprobacionCan;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SimpleButton simpleButtonActualizarCanalizacionesMetodo2;
        private DevExpress.XtraEditors.CheckEdit checkEditTransmitirPuentesAlGrabar;
        private DevExpress.XtraEditors.CheckEdit checkEditTransmitirRecogidasAlGrabar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonActualizarVolpesPorFTP;
        private DevExpress.XtraEditors.CheckEdit checkEditActualizarAutomaticamente;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.TextEdit textEditWSTelefono;
        private DevExpress.XtraEditors.LabelControl labelWSTelefono;
        private DevExpress.XtraEditors.TextEdit textEditWSNifCif;
        private DevExpress.XtraEditors.LabelControl labelWSNifCif;
        private DevExpress.XtraEditors.TextEdit textEditWSRazonSocial;
        private DevExpress.XtraEditors.LabelControl labelWSRazonSocial;
        private DevExpress.XtraEditors.TextEdit textEditWSEMail;
        private DevExpress.XtraEditors.LabelControl labelWSEmail;
        private DevExpress.XtraEditors.CheckEdit checkEditNormalizarCPPortugal;
        private DevExpress.XtraEditors.SimpleButton simpleButtonActualizarEstados;
    }
}
