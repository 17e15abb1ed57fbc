namespace Beltatra.FACT.Forms.Rutas
{
    partial class RutasAgenciaForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RutasAgenciaForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.textEditCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditRazonSocial = new DevExpress.XtraEditors.TextEdit();
            this.textEditDireccion = new DevExpress.XtraEditors.TextEdit();
            this.textEditCIF = new DevExpress.XtraEditors.TextEdit();
            this.textEditPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.textEditCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.textEditTelefono = new DevExpress.XtraEditors.TextEdit();
            this.textEditFax = new DevExpress.XtraEditors.TextEdit();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditEncaminamiento = new DevExpress.XtraEditors.TextEdit();
            this.textEditProvinciaCodigo = new DevExpress.XtraEditors.TextEdit();
            this.textEditPaisCodigo = new DevExpress.XtraEditors.TextEdit();
            this.checkEditRecReembolsos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRecAnticipos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRecPortesDebidos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEmiReembosos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSolAnticipos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEmiPortesDebidos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditManual = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditPlataformaCodigo = new DevExpress.XtraEditors.SpinEdit();
            this.lblCntrlCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlNombre = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlRazonSocial = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDireccion = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlCIF = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlPoblacion = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlCodigoPostal = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlTelefono = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlFax = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlEncaminamiento = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlProvinciaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlPaisCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlPlataformaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlRutas = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.lblCntrlRutaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditWeb = new DevExpress.XtraEditors.TextEdit();
            this.textEditProdServ = new DevExpress.XtraEditors.TextEdit();
            this.textEditLineaTrx = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRazonSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEncaminamiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvinciaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaisCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecReembolsos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecAnticipos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecPortesDebidos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmiReembosos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSolAnticipos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmiPortesDebidos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPlataformaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProdServ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLineaTrx.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItemId,
            this.barStaticItem3,
            this.barStaticItemCreado,
            this.barStaticItem5,
            this.barStaticItemModificado,
            this.barCheckItemActivo,
            this.barButtonItemGrabar,
            this.barStaticItemCampo});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 11;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menu";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar (F5)";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "StatusBar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "StatusBar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Creado:";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Modificado:";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo";
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new System.Drawing.Size(629, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 379);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Size = new System.Drawing.Size(629, 22);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Size = new System.Drawing.Size(0, 355);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(629, 24);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Size = new System.Drawing.Size(0, 355);
            // 
            // textEditCodigo
            // 
            this.textEditCodigo.Location = new System.Drawing.Point(110, 53);
            this.textEditCodigo.Mascara = "";
            this.textEditCodigo.Name = "textEditCodigo";
            this.textEditCodigo.Properties.MaxLength = 10;
            this.textEditCodigo.Size = new System.Drawing.Size(118, 20);
            this.textEditCodigo.TabIndex = 2;
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(110, 74);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Properties.MaxLength = 100;
            this.textEditNombre.Size = new System.Drawing.Size(277, 20);
            this.textEditNombre.TabIndex = 3;
            // 
            // textEditRazonSocial
            // 
            this.textEditRazonSocial.Location = new System.Drawing.Point(110, 95);
            this.textEditRazonSocial.Name = "textEditRazonSocial";
            this.textEditRazonSocial.Properties.MaxLength = 100;
            this.textEditRazonSocial.Size = new System.Drawing.Size(277, 20);
            this.textEditRazonSocial.TabIndex = 4;
            // 
            // textEditDireccion
            // 
            this.textEditDireccion.Location = new System.Drawing.Point(110, 116);
            this.textEditDireccion.Name = "textEditDireccion";
            this.textEditDireccion.Properties.MaxLength = 100;
            this.textEditDireccion.Size = new System.Drawing.Size(277, 20);
            this.textEditDireccion.TabIndex = 5;
            // 
            // textEditCIF
            // 
            this.textEditCIF.Location = new System.Drawing.Point(110, 137);
            this.textEditCIF.Name = "textEditCIF";
            this.textEditCIF.Properties.MaxLength = 25;
            this.textEditCIF.Size = new System.Drawing.Size(118, 20);
            this.textEditCIF.TabIndex = 6;
            // 
            // textEditPoblacion
            // 
            this.textEditPoblacion.Location = new System.Drawing.Point(110, 158);
            this.textEditPoblacion.Name = "textEditPoblacion";
            this.textEditPoblacion.Properties.MaxLength = 100;
            this.textEditPoblacion.Size = new System.Drawing.Size(277, 20);
            this.textEditPoblacion.TabIndex = 7;
            // 
            // textEditCodigoPostal
            // 
            this.textEditCodigoPostal.Location = new System.Drawing.Point(110, 179);
            this.textEditCodigoPostal.Name = "textEditCodigoPostal";
            this.textEditCodigoPostal.Properties.MaxLength = 15;
            this.textEditCodigoPostal.Size = new System.Drawing.Size(277, 20);
            this.textEditCodigoPostal.TabIndex = 8;
            // 
            // textEditTelefono
            // 
            this.textEditTelefono.Location = new System.Drawing.Point(110, 200);
            this.textEditTelefono.Name = "textEditTelefono";
            this.textEditTelefono.Properties.MaxLength = 30;
            this.textEditTelefono.Size = new System.Drawing.Size(141, 20);
            this.textEditTelefono.TabIndex = 9;
            // 
            // textEditFax
            // 
            this.textEditFax.Location = new System.Drawing.Point(110, 221);
            this.textEditFax.Name = "textEditFax";
            this.textEditFax.Properties.MaxLength = 30;
            this.textEditFax.Size = new System.Drawing.Size(141, 20);
            this.textEditFax.TabIndex = 10;
            // 
            // textEditEmail
            // 
            this.textEditEmail.Location = new System.Drawing.Point(110, 242);
            this.textEditEmail.Name = "textEditEmail";
            this.textEditEmail.Properties.MaxLength = 300;
            this.textEditEmail.Size = new System.Drawing.Size(277, 20);
            this.textEditEmail.TabIndex = 11;
            // 
            // textEditEncaminamiento
            // 
            this.textEditEncaminamiento.Location = new System.Drawing.Point(110, 284);
            this.textEditEncaminamiento.Name = "textEditEncaminamiento";
            this.textEditEncaminamiento.Properties.MaxLength = 5;
            this.textEditEncaminamiento.Size = new System.Drawing.Size(277, 20);
            this.textEditEncaminamiento.TabIndex = 12;
            // 
            // textEditProvinciaCodigo
            // 
            this.textEditProvinciaCodigo.Location = new System.Drawing.Point(110, 305);
            this.textEditProvinciaCodigo.Name = "textEditProvinciaCodigo";
            this.textEditProvinciaCodigo.Properties.MaxLength = 3;
            this.textEditProvinciaCodigo.Size = new System.Drawing.Size(79, 20);
            this.textEditProvinciaCodigo.TabIndex = 13;
            // 
            // textEditPaisCodigo
            // 
            this.textEditPaisCodigo.Location = new System.Drawing.Point(110, 326);
            this.textEditPaisCodigo.Name = "textEditPaisCodigo";
            this.textEditPaisCodigo.Properties.MaxLength = 3;
            this.textEditPaisCodigo.Size = new System.Drawing.Size(79, 20);
            this.textEditPaisCodigo.TabIndex = 14;
            // 
            // checkEditRecReembolsos
            // 
            this.checkEditRecReembolsos.Location = new System.Drawing.Point(473, 54);
            this.checkEditRecReembolsos.Name = "checkEditRecReembolsos";
            this.checkEditRecReembolsos.Properties.AutoWidth = true;
            this.checkEditRecReembolsos.Properties.Caption = "Rec. Reembolsos";
            this.checkEditRecReembolsos.Size = new System.Drawing.Size(105, 20);
            this.checkEditRecReembolsos.TabIndex = 15;
            this.checkEditRecReembolsos.ToolTip = "Recibimos o no las recogidas agrupadas de reembolso por esta agencia";
            // 
            // checkEditRecAnticipos
            // 
            this.checkEditRecAnticipos.Location = new System.Drawing.Point(473, 75);
            this.checkEditRecAnticipos.Name = "checkEditRecAnticipos";
            this.checkEditRecAnticipos.Properties.AutoWidth = true;
            this.checkEditRecAnticipos.Properties.Caption = "Rec. Anticipos";
            this.checkEditRecAnticipos.Size = new System.Drawing.Size(91, 20);
            this.checkEditRecAnticipos.TabIndex = 16;
            this.checkEditRecAnticipos.ToolTip = "Recibimos o no las recogidas agrupadas de porte debido desde esta agencia";
            // 
            // checkEditRecPortesDebidos
            // 
            this.checkEditRecPortesDebidos.Location = new System.Drawing.Point(473, 96);
            this.checkEditRecPortesDebidos.Name = "checkEditRecPortesDebidos";
            this.checkEditRecPortesDebidos.Properties.AutoWidth = true;
            this.checkEditRecPortesDebidos.Properties.Caption = "Rec. Portes Debidos";
            this.checkEditRecPortesDebidos.Size = new System.Drawing.Size(120, 20);
            this.checkEditRecPortesDebidos.TabIndex = 17;
            this.checkEditRecPortesDebidos.ToolTip = "Recibimos o no las recogidas agrupadas de anticipo desde esta agencia";
            // 
            // checkEditEmiReembosos
            // 
            this.checkEditEmiReembosos.Location = new System.Drawing.Point(473, 117);
            this.checkEditEmiReembosos.Name = "checkEditEmiReembosos";
            this.checkEditEmiReembosos.Properties.AutoWidth = true;
            this.checkEditEmiReembosos.Properties.Caption = "Emi. Reembolsos";
            this.checkEditEmiReembosos.Size = new System.Drawing.Size(103, 20);
            this.checkEditEmiReembosos.TabIndex = 18;
            this.checkEditEmiReembosos.ToolTip = "Enviamos o no las recogidas agrupadas de reembolso hacia esta agencia";
            // 
            // checkEditSolAnticipos
            // 
            this.checkEditSolAnticipos.Location = new System.Drawing.Point(473, 138);
            this.checkEditSolAnticipos.Name = "checkEditSolAnticipos";
            this.checkEditSolAnticipos.Properties.AutoWidth = true;
            this.checkEditSolAnticipos.Properties.Caption = "Sol. Anticipos";
            this.checkEditSolAnticipos.Size = new System.Drawing.Size(87, 20);
            this.checkEditSolAnticipos.TabIndex = 19;
            this.checkEditSolAnticipos.ToolTip = "Enviamos o no las recogidas agrupadas de anticipo con destino a esta agencias";
            // 
            // checkEditEmiPortesDebidos
            // 
            this.checkEditEmiPortesDebidos.Location = new System.Drawing.Point(473, 159);
            this.checkEditEmiPortesDebidos.Name = "checkEditEmiPortesDebidos";
            this.checkEditEmiPortesDebidos.Properties.AutoWidth = true;
            this.checkEditEmiPortesDebidos.Properties.Caption = "Emi. Portes Debidos";
            this.checkEditEmiPortesDebidos.Size = new System.Drawing.Size(118, 20);
            this.checkEditEmiPortesDebidos.TabIndex = 20;
            this.checkEditEmiPortesDebidos.ToolTip = "Enviamos o no las recogidas agrupadas de porte debido hacia esta agencia";
            // 
            // checkEditManual
            // 
            this.checkEditManual.Location = new System.Drawing.Point(473, 180);
            this.checkEditManual.Name = "checkEditManual";
            this.checkEditManual.Properties.AutoWidth = true;
            this.checkEditManual.Properties.Caption = "Manual";
            this.checkEditManual.Size = new System.Drawing.Size(57, 20);
            this.checkEditManual.TabIndex = 21;
            // 
            // spinEditPlataformaCodigo
            // 
            this.spinEditPlataformaCodigo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPlataformaCodigo.Location = new System.Drawing.Point(517, 301);
            this.spinEditPlataformaCodigo.Name = "spinEditPlataformaCodigo";
            this.spinEditPlataformaCodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPlataformaCodigo.Properties.Mask.EditMask = "D0";
            this.spinEditPlataformaCodigo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPlataformaCodigo.Properties.MaxLength = 255;
            this.spinEditPlataformaCodigo.Size = new System.Drawing.Size(75, 20);
            this.spinEditPlataformaCodigo.TabIndex = 22;
            // 
            // lblCntrlCodigo
            // 
            this.lblCntrlCodigo.Location = new System.Drawing.Point(71, 56);
            this.lblCntrlCodigo.Name = "lblCntrlCodigo";
            this.lblCntrlCodigo.Size = new System.Drawing.Size(33, 13);
            this.lblCntrlCodigo.TabIndex = 2;
            this.lblCntrlCodigo.Text = "Código";
            // 
            // lblCntrlNombre
            // 
            this.lblCntrlNombre.Location = new System.Drawing.Point(67, 77);
            this.lblCntrlNombre.Name = "lblCntrlNombre";
            this.lblCntrlNombre.Size = new System.Drawing.Size(37, 13);
            this.lblCntrlNombre.TabIndex = 3;
            this.lblCntrlNombre.Text = "Nombre";
            // 
            // lblCntrlRazonSocial
            // 
            this.lblCntrlRazonSocial.Location = new System.Drawing.Point(47, 98);
            this.lblCntrlRazonSocial.Name = "lblCntrlRazonSocial";
            this.lblCntrlRazonSocial.Size = new System.Drawing.Size(60, 13);
            this.lblCntrlRazonSocial.TabIndex = 4;
            this.lblCntrlRazonSocial.Text = "Razon Social";
            // 
            // lblCntrlDireccion
            // 
            this.lblCntrlDireccion.Location = new System.Drawing.Point(61, 119);
            this.lblCntrlDireccion.Name = "lblCntrlDireccion";
            this.lblCntrlDireccion.Size = new System.Drawing.Size(43, 13);
            this.lblCntrlDireccion.TabIndex = 5;
            this.lblCntrlDireccion.Text = "Dirección";
            // 
            // lblCntrlCIF
            // 
            this.lblCntrlCIF.Location = new System.Drawing.Point(87, 140);
            this.lblCntrlCIF.Name = "lblCntrlCIF";
            this.lblCntrlCIF.Size = new System.Drawing.Size(17, 13);
            this.lblCntrlCIF.TabIndex = 6;
            this.lblCntrlCIF.Text = "CIF";
            // 
            // lblCntrlPoblacion
            // 
            this.lblCntrlPoblacion.Location = new System.Drawing.Point(59, 161);
            this.lblCntrlPoblacion.Name = "lblCntrlPoblacion";
            this.lblCntrlPoblacion.Size = new System.Drawing.Size(45, 13);
            this.lblCntrlPoblacion.TabIndex = 7;
            this.lblCntrlPoblacion.Text = "Población";
            // 
            // lblCntrlCodigoPostal
            // 
            this.lblCntrlCodigoPostal.Location = new System.Drawing.Point(42, 182);
            this.lblCntrlCodigoPostal.Name = "lblCntrlCodigoPostal";
            this.lblCntrlCodigoPostal.Size = new System.Drawing.Size(65, 13);
            this.lblCntrlCodigoPostal.TabIndex = 8;
            this.lblCntrlCodigoPostal.Text = "Codigo Postal";
            // 
            // lblCntrlTelefono
            // 
            this.lblCntrlTelefono.Location = new System.Drawing.Point(62, 203);
            this.lblCntrlTelefono.Name = "lblCntrlTelefono";
            this.lblCntrlTelefono.Size = new System.Drawing.Size(42, 13);
            this.lblCntrlTelefono.TabIndex = 9;
            this.lblCntrlTelefono.Text = "Teléfono";
            // 
            // lblCntrlFax
            // 
            this.lblCntrlFax.Location = new System.Drawing.Point(86, 224);
            this.lblCntrlFax.Name = "lblCntrlFax";
            this.lblCntrlFax.Size = new System.Drawing.Size(18, 13);
            this.lblCntrlFax.TabIndex = 10;
            this.lblCntrlFax.Text = "Fax";
            // 
            // lblCntrlEmail
            // 
            this.lblCntrlEmail.Location = new System.Drawing.Point(80, 245);
            this.lblCntrlEmail.Name = "lblCntrlEmail";
            this.lblCntrlEmail.Size = new System.Drawing.Size(24, 13);
            this.lblCntrlEmail.TabIndex = 11;
            this.lblCntrlEmail.Text = "Email";
            // 
            // lblCntrlEncaminamiento
            // 
            this.lblCntrlEncaminamiento.Location = new System.Drawing.Point(27, 287);
            this.lblCntrlEncaminamiento.Name = "lblCntrlEncaminamiento";
            this.lblCntrlEncaminamiento.Size = new System.Drawing.Size(77, 13);
            this.lblCntrlEncaminamiento.TabIndex = 12;
            this.lblCntrlEncaminamiento.Text = "Encaminamiento";
            // 
            // lblCntrlProvinciaCodigo
            // 
            this.lblCntrlProvinciaCodigo.Location = new System.Drawing.Point(28, 308);
            this.lblCntrlProvinciaCodigo.Name = "lblCntrlProvinciaCodigo";
            this.lblCntrlProvinciaCodigo.Size = new System.Drawing.Size(79, 13);
            this.lblCntrlProvinciaCodigo.TabIndex = 13;
            this.lblCntrlProvinciaCodigo.Text = "Código Provincia";
            // 
            // lblCntrlPaisCodigo
            // 
            this.lblCntrlPaisCodigo.Location = new System.Drawing.Point(52, 329);
            this.lblCntrlPaisCodigo.Name = "lblCntrlPaisCodigo";
            this.lblCntrlPaisCodigo.Size = new System.Drawing.Size(55, 13);
            this.lblCntrlPaisCodigo.TabIndex = 14;
            this.lblCntrlPaisCodigo.Text = "Código País";
            // 
            // lblCntrlPlataformaCodigo
            // 
            this.lblCntrlPlataformaCodigo.Location = new System.Drawing.Point(426, 304);
            this.lblCntrlPlataformaCodigo.Name = "lblCntrlPlataformaCodigo";
            this.lblCntrlPlataformaCodigo.Size = new System.Drawing.Size(88, 13);
            this.lblCntrlPlataformaCodigo.TabIndex = 22;
            this.lblCntrlPlataformaCodigo.Text = "Código Plataforma";
            // 
            // codigosCtrlRutas
            // 
            this.codigosCtrlRutas.ClienteCodigoFiltro = null;
            this.codigosCtrlRutas.CodigoRuta = 0;
            this.codigosCtrlRutas.CompletarConCeros = null;
            this.codigosCtrlRutas.EnMayuscula = false;
            this.codigosCtrlRutas.EstadoTipo = global::Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlRutas.FormularioPadre = null;
            this.codigosCtrlRutas.Location = new System.Drawing.Point(110, 30);
            this.codigosCtrlRutas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutas.Name = "codigosCtrlRutas";
            this.codigosCtrlRutas.Size = new System.Drawing.Size(277, 20);
            this.codigosCtrlRutas.SoloLectura = false;
            this.codigosCtrlRutas.TabIndex = 27;
            this.codigosCtrlRutas.TipoListado = global::Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlRutas.Valor = "";
            // 
            // lblCntrlRutaCodigo
            // 
            this.lblCntrlRutaCodigo.Location = new System.Drawing.Point(81, 34);
            this.lblCntrlRutaCodigo.Name = "lblCntrlRutaCodigo";
            this.lblCntrlRutaCodigo.Size = new System.Drawing.Size(23, 13);
            this.lblCntrlRutaCodigo.TabIndex = 1;
            this.lblCntrlRutaCodigo.Text = "Ruta";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(80, 266);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(22, 13);
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "Web";
            // 
            // textEditWeb
            // 
            this.textEditWeb.Location = new System.Drawing.Point(110, 263);
            this.textEditWeb.Name = "textEditWeb";
            this.textEditWeb.Properties.MaxLength = 100;
            this.textEditWeb.Size = new System.Drawing.Size(277, 20);
            this.textEditWeb.TabIndex = 38;
            // 
            // textEditProdServ
            // 
            this.textEditProdServ.Location = new System.Drawing.Point(307, 305);
            this.textEditProdServ.Name = "textEditProdServ";
            this.textEditProdServ.Properties.MaxLength = 3;
            this.textEditProdServ.Size = new System.Drawing.Size(79, 20);
            this.textEditProdServ.TabIndex = 43;
            // 
            // textEditLineaTrx
            // 
            this.textEditLineaTrx.Location = new System.Drawing.Point(307, 326);
            this.textEditLineaTrx.Name = "textEditLineaTrx";
            this.textEditLineaTrx.Properties.MaxLength = 3;
            this.textEditLineaTrx.Size = new System.Drawing.Size(79, 20);
            this.textEditLineaTrx.TabIndex = 45;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(256, 308);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 44;
            this.labelControl2.Text = "Prod. Serv";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(263, 329);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 13);
            this.labelControl3.TabIndex = 46;
            this.labelControl3.Text = "Línea Trx";
            // 
            // RutasAgenciaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 401);
            this.Controls.Add(this.textEditProdServ);
            this.Controls.Add(this.textEditLineaTrx);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEditWeb);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.codigosCtrlRutas);
            this.Controls.Add(this.textEditCodigo);
            this.Controls.Add(this.textEditNombre);
            this.Controls.Add(this.textEditRazonSocial);
            this.Controls.Add(this.textEditDireccion);
            this.Controls.Add(this.textEditCIF);
            this.Controls.Add(this.textEditPoblacion);
            this.Controls.Add(this.textEditCodigoPostal);
            this.Controls.Add(this.textEditTelefono);
            this.Controls.Add(this.textEditFax);
            this.Controls.Add(this.textEditEmail);
            this.Controls.Add(this.textEditEncaminamiento);
            this.Controls.Add(this.textEditProvinciaCodigo);
            this.Controls.Add(this.textEditPaisCodigo);
            this.Controls.Add(this.checkEditRecReembolsos);
            this.Controls.Add(this.checkEditRecAnticipos);
            this.Controls.Add(this.checkEditRecPortesDebidos);
            this.Controls.Add(this.checkEditEmiReembosos);
            this.Controls.Add(this.checkEditSolAnticipos);
            this.Controls.Add(this.checkEditEmiPortesDebidos);
            this.Controls.Add(this.checkEditManual);
            this.Controls.Add(this.spinEditPlataformaCodigo);
            this.Controls.Add(this.lblCntrlRutaCodigo);
            this.Controls.Add(this.lblCntrlCodigo);
            this.Controls.Add(this.lblCntrlNombre);
            this.Controls.Add(this.lblCntrlRazonSocial);
            this.Controls.Add(this.lblCntrlDireccion);
            this.Controls.Add(this.lblCntrlCIF);
            this.Controls.Add(this.lblCntrlPoblacion);
            this.Controls.Add(this.lblCntrlCodigoPostal);
            this.Controls.Add(this.lblCntrlTelefono);
            this.Controls.Add(this.lblCntrlFax);
            this.Controls.Add(this.lblCntrlEmail);
            this.Controls.Add(this.lblCntrlEncaminamiento);
            this.Controls.Add(this.lblCntrlProvinciaCodigo);
            this.Controls.Add(this.lblCntrlPaisCodigo);
            this.Controls.Add(this.lblCntrlPlataformaCodigo);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RutasAgenciaForm";
            this.Text = "Rutas de la Agencia";
            this.Load += new System.EventHandler(this.RutasAgenciaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRazonSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEncaminamiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvinciaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaisCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecReembolsos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecAnticipos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecPortesDebidos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmiReembosos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSolAnticipos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmiPortesDebidos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPlataformaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProdServ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLineaTrx.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private Commons.Dvx.TextEditCodigo textEditCodigo;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.TextEdit textEditRazonSocial;
        private DevExpress.XtraEditors.TextEdit textEditDireccion;
        private DevExpress.XtraEditors.TextEdit textEditCIF;
        private DevExpress.XtraEditors.TextEdit textEditPoblacion;
        private DevExpress.XtraEditors.TextEdit textEditCodigoPostal;
        private DevExpress.XtraEditors.TextEdit textEditTelefono;
        private DevExpress.XtraEditors.TextEdit textEditFax;
        private DevExpress.XtraEditors.TextEdit textEditEmail;
        private DevExpress.XtraEditors.TextEdit textEditEncaminamiento;
        private DevExpress.XtraEditors.TextEdit textEditProvinciaCodigo;
        private DevExpress.XtraEditors.TextEdit textEditPaisCodigo;
        private DevExpress.XtraEditors.CheckEdit checkEditRecReembolsos;
        private DevExpress.XtraEditors.CheckEdit checkEditRecAnticipos;
        private DevExpress.XtraEditors.CheckEdit checkEditRecPortesDebidos;
        private DevExpress.XtraEditors.CheckEdit checkEditEmiReembosos;
        private DevExpress.XtraEditors.CheckEdit checkEditSolAnticipos;
        private DevExpress.XtraEditors.CheckEdit checkEditEmiPortesDebidos;
        private DevExpress.XtraEditors.CheckEdit checkEditManual;
        private DevExpress.XtraEditors.SpinEdit spinEditPlataformaCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlNombre;
        private DevExpress.XtraEditors.LabelControl lblCntrlRazonSocial;
        private DevExpress.XtraEditors.LabelControl lblCntrlDireccion;
        private DevExpress.XtraEditors.LabelControl lblCntrlCIF;
        private DevExpress.XtraEditors.LabelControl lblCntrlPoblacion;
        private DevExpress.XtraEditors.LabelControl lblCntrlCodigoPostal;
        private DevExpress.XtraEditors.LabelControl lblCntrlTelefono;
        private DevExpress.XtraEditors.LabelControl lblCntrlFax;
        private DevExpress.XtraEditors.LabelControl lblCntrlEmail;
        private DevExpress.XtraEditors.LabelControl lblCntrlEncaminamiento;
        private DevExpress.XtraEditors.LabelControl lblCntrlProvinciaCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlPaisCodigo;
        private DevExpress.XtraEditors.LabelControl lblCntrlPlataformaCodigo;
        private Ctrls.CodigosCtrl codigosCtrlRutas;
        private DevExpress.XtraEditors.LabelControl lblCntrlRutaCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditWeb;
        private DevExpress.XtraEditors.TextEdit textEditProdServ;
        private DevExpress.XtraEditors.TextEdit textEditLineaTrx;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
