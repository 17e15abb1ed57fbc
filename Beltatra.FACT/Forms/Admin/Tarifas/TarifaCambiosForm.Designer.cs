using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Ctrls.Prioridad;
namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifaCambiosForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TarifaCambiosForm():base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            this.Tag = Forms.Admin.Personal.PesonaVentanaEn.Tarifas_Clientes;
            p = new Beltatra.FACT.VO.TarifaVO();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarifaCambiosForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.prioridad4NCtrl1 = new Prioridad4NCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.seLibreFijo = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ccLibreFijo = new CodigosCtrl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.seMercanciaT2LF = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ccMercanciaT2LF = new CodigosCtrl();
            this.seMercanciaAltoValor = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ccMercanciaBajoValor = new CodigosCtrl();
            this.seMercanciaBajoValor = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ccMercanciaAltoValor = new CodigosCtrl();
            this.seCombustibleMaxi = new DevExpress.XtraEditors.SpinEdit();
            this.seCombustibleMini = new DevExpress.XtraEditors.SpinEdit();
            this.seEscaneoMini = new DevExpress.XtraEditors.SpinEdit();
            this.seCombustiblePorc = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ccCombustible = new CodigosCtrl();
            this.ccEscaneo = new CodigosCtrl();
            this.seConControlMini = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ccConControl = new CodigosCtrl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ccAnticipoFacturar = new CodigosCtrl();
            this.seAcuseMini = new DevExpress.XtraEditors.SpinEdit();
            this.seGestionDestinoMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seGestionOrigenMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seCargoLibreAdicionalMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.seCargoLibreAdicionalMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seCargoLibreAdicionalPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.seAnticipoComisionMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.seAnticipoComisionMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seAnticipoComisionPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroPortesMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroPortesMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroPortesPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroValorDeclaradoMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroValorDeclaradoMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seSeguroValorDeclaradoPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.seReembolsoComisionMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.seReembolsoComisionMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seReembolsoComisionPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.seRecargoFijoMaximo = new DevExpress.XtraEditors.SpinEdit();
            this.seRecargoFijoMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.seRecargoFijoPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.ccAcuse = new CodigosCtrl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.ccGestionDestino = new CodigosCtrl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.ccGestionOrigen = new CodigosCtrl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.ccCargoLibreAdicional = new CodigosCtrl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.ccAnticipoComision = new CodigosCtrl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.ccSeguroPortes = new CodigosCtrl();
            this.ccReembolsoComision = new CodigosCtrl();
            this.ccSeguroValorDeclarado = new CodigosCtrl();
            this.ccRecargoFijo = new CodigosCtrl();
            this.checkEditRecargoFijo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditReembolsoComision = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditValorDeclarado = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPortes = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAnticipoComision = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCombustible = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCargoLibreAdicional = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGestionDestino = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGestionOrigen = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEscaneo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAcuse = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMercanciaT2LF = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMercanciaBajoValor = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMercanciaAltoValor = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLibreFijo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConControl = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAnticipoFacturar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPrioridad = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLibreFijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMercanciaT2LF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMercanciaAltoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMercanciaBajoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustibleMaxi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustibleMini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seEscaneoMini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustiblePorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConControlMini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAcuseMini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGestionDestinoMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGestionOrigenMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCargoLibreAdicionalMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCargoLibreAdicionalMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCargoLibreAdicionalPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnticipoComisionMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnticipoComisionMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnticipoComisionPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroValorDeclaradoMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroValorDeclaradoMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroValorDeclaradoPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReembolsoComisionMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReembolsoComisionMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReembolsoComisionPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRecargoFijoMaximo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRecargoFijoMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRecargoFijoPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecargoFijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReembolsoComision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValorDeclarado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPortes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnticipoComision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCombustible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoLibreAdicional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEscaneo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcuse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMercanciaT2LF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMercanciaBajoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMercanciaAltoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLibreFijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnticipoFacturar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrioridad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.barStaticItemSId,
            this.barButtonItemGrabar,
            this.barStaticItem2,
            this.barStaticItemCreado,
            this.barStaticItem3,
            this.barStaticItemModificado,
            this.barCheckItemActivo,
            this.barStaticItemCampo});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 9;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Id = 2;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "S:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItemS";
            // 
            // barStaticItemSId
            // 
            this.barStaticItemSId.Caption = "Id";
            this.barStaticItemSId.Id = 1;
            this.barStaticItemSId.Name = "barStaticItemSId";
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Creado:";
            this.barStaticItem2.Id = 3;
            this.barStaticItem2.Name = "barStaticItemCreadoLabel";
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "ItemCreado";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Modificado:";
            this.barStaticItem3.Id = 5;
            this.barStaticItem3.Name = "barStaticItemModificadoLabel";
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "ItemCreado";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo";
            this.barStaticItemCampo.Id = 8;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(853, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 569);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(853, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 545);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(853, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 545);
            // 
            // prioridad4NCtrl1
            // 
            this.prioridad4NCtrl1.Enabled = false;
            this.prioridad4NCtrl1.Location = new System.Drawing.Point(645, 293);
            this.prioridad4NCtrl1.MaximumSize = new System.Drawing.Size(160, 130);
            this.prioridad4NCtrl1.MinimumSize = new System.Drawing.Size(160, 130);
            this.prioridad4NCtrl1.Name = "prioridad4NCtrl1";
            this.prioridad4NCtrl1.Size = new System.Drawing.Size(160, 130);
            this.prioridad4NCtrl1.TabIndex = 63;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(663, 277);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 68;
            this.labelControl1.Text = "Peso/Medidas";
            // 
            // seLibreFijo
            // 
            this.seLibreFijo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLibreFijo.Enabled = false;
            this.seLibreFijo.Location = new System.Drawing.Point(436, 441);
            this.seLibreFijo.Name = "seLibreFijo";
            this.seLibreFijo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seLibreFijo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seLibreFijo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seLibreFijo.Properties.MaskSettings.Set("mask", "d");
            this.seLibreFijo.Size = new System.Drawing.Size(112, 20);
            this.seLibreFijo.TabIndex = 152;
            // 
            // labelControl9
            // 
            this.labelControl9.Enabled = false;
            this.labelControl9.Location = new System.Drawing.Point(79, 444);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 13);
            this.labelControl9.TabIndex = 151;
            this.labelControl9.Text = "Env. con Control";
            // 
            // ccLibreFijo
            // 
            this.ccLibreFijo.ClienteCodigoFiltro = null;
            this.ccLibreFijo.CodigoRuta = 0;
            this.ccLibreFijo.CompletarConCeros = null;
            this.ccLibreFijo.Enabled = false;
            this.ccLibreFijo.EnMayuscula = false;
            this.ccLibreFijo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccLibreFijo.FormularioPadre = null;
            this.ccLibreFijo.Location = new System.Drawing.Point(160, 441);
            this.ccLibreFijo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccLibreFijo.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccLibreFijo.Name = "ccLibreFijo";
            this.ccLibreFijo.Size = new System.Drawing.Size(244, 20);
            this.ccLibreFijo.SoloLectura = false;
            this.ccLibreFijo.TabIndex = 150;
            this.ccLibreFijo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccLibreFijo.Valor = "";
            // 
            // labelControl8
            // 
            this.labelControl8.Enabled = false;
            this.labelControl8.Location = new System.Drawing.Point(473, 227);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(49, 13);
            this.labelControl8.TabIndex = 149;
            this.labelControl8.Text = "Cobro M.2";
            // 
            // seMercanciaT2LF
            // 
            this.seMercanciaT2LF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMercanciaT2LF.Enabled = false;
            this.seMercanciaT2LF.Location = new System.Drawing.Point(436, 294);
            this.seMercanciaT2LF.Name = "seMercanciaT2LF";
            this.seMercanciaT2LF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seMercanciaT2LF.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seMercanciaT2LF.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMercanciaT2LF.Properties.MaskSettings.Set("mask", "d");
            this.seMercanciaT2LF.Size = new System.Drawing.Size(112, 20);
            this.seMercanciaT2LF.TabIndex = 148;
            // 
            // labelControl7
            // 
            this.labelControl7.Enabled = false;
            this.labelControl7.Location = new System.Drawing.Point(82, 297);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(74, 13);
            this.labelControl7.TabIndex = 147;
            this.labelControl7.Text = "Merc.LowComer";
            // 
            // ccMercanciaT2LF
            // 
            this.ccMercanciaT2LF.ClienteCodigoFiltro = null;
            this.ccMercanciaT2LF.CodigoRuta = 0;
            this.ccMercanciaT2LF.CompletarConCeros = null;
            this.ccMercanciaT2LF.Enabled = false;
            this.ccMercanciaT2LF.EnMayuscula = false;
            this.ccMercanciaT2LF.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccMercanciaT2LF.FormularioPadre = null;
            this.ccMercanciaT2LF.Location = new System.Drawing.Point(160, 294);
            this.ccMercanciaT2LF.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccMercanciaT2LF.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccMercanciaT2LF.Name = "ccMercanciaT2LF";
            this.ccMercanciaT2LF.Size = new System.Drawing.Size(244, 20);
            this.ccMercanciaT2LF.SoloLectura = false;
            this.ccMercanciaT2LF.TabIndex = 146;
            this.ccMercanciaT2LF.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccMercanciaT2LF.Valor = "";
            // 
            // seMercanciaAltoValor
            // 
            this.seMercanciaAltoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMercanciaAltoValor.Enabled = false;
            this.seMercanciaAltoValor.Location = new System.Drawing.Point(436, 246);
            this.seMercanciaAltoValor.Name = "seMercanciaAltoValor";
            this.seMercanciaAltoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seMercanciaAltoValor.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seMercanciaAltoValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMercanciaAltoValor.Properties.MaskSettings.Set("mask", "d");
            this.seMercanciaAltoValor.Size = new System.Drawing.Size(112, 20);
            this.seMercanciaAltoValor.TabIndex = 145;
            // 
            // labelControl6
            // 
            this.labelControl6.Enabled = false;
            this.labelControl6.Location = new System.Drawing.Point(59, 249);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(97, 13);
            this.labelControl6.TabIndex = 144;
            this.labelControl6.Text = "*Merc.Precios Altos";
            // 
            // ccMercanciaBajoValor
            // 
            this.ccMercanciaBajoValor.ClienteCodigoFiltro = null;
            this.ccMercanciaBajoValor.CodigoRuta = 0;
            this.ccMercanciaBajoValor.CompletarConCeros = null;
            this.ccMercanciaBajoValor.Enabled = false;
            this.ccMercanciaBajoValor.EnMayuscula = false;
            this.ccMercanciaBajoValor.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccMercanciaBajoValor.FormularioPadre = null;
            this.ccMercanciaBajoValor.Location = new System.Drawing.Point(160, 270);
            this.ccMercanciaBajoValor.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccMercanciaBajoValor.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccMercanciaBajoValor.Name = "ccMercanciaBajoValor";
            this.ccMercanciaBajoValor.Size = new System.Drawing.Size(244, 20);
            this.ccMercanciaBajoValor.SoloLectura = false;
            this.ccMercanciaBajoValor.TabIndex = 143;
            this.ccMercanciaBajoValor.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccMercanciaBajoValor.Valor = "";
            // 
            // seMercanciaBajoValor
            // 
            this.seMercanciaBajoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMercanciaBajoValor.Enabled = false;
            this.seMercanciaBajoValor.Location = new System.Drawing.Point(436, 270);
            this.seMercanciaBajoValor.Name = "seMercanciaBajoValor";
            this.seMercanciaBajoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seMercanciaBajoValor.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seMercanciaBajoValor.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seMercanciaBajoValor.Properties.MaskSettings.Set("mask", "d");
            this.seMercanciaBajoValor.Size = new System.Drawing.Size(112, 20);
            this.seMercanciaBajoValor.TabIndex = 142;
            // 
            // labelControl5
            // 
            this.labelControl5.Enabled = false;
            this.labelControl5.Location = new System.Drawing.Point(57, 273);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(99, 13);
            this.labelControl5.TabIndex = 141;
            this.labelControl5.Text = "*Merc.Precios Bajos";
            // 
            // ccMercanciaAltoValor
            // 
            this.ccMercanciaAltoValor.ClienteCodigoFiltro = null;
            this.ccMercanciaAltoValor.CodigoRuta = 0;
            this.ccMercanciaAltoValor.CompletarConCeros = null;
            this.ccMercanciaAltoValor.Enabled = false;
            this.ccMercanciaAltoValor.EnMayuscula = false;
            this.ccMercanciaAltoValor.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccMercanciaAltoValor.FormularioPadre = null;
            this.ccMercanciaAltoValor.Location = new System.Drawing.Point(160, 246);
            this.ccMercanciaAltoValor.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccMercanciaAltoValor.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccMercanciaAltoValor.Name = "ccMercanciaAltoValor";
            this.ccMercanciaAltoValor.Size = new System.Drawing.Size(244, 20);
            this.ccMercanciaAltoValor.SoloLectura = false;
            this.ccMercanciaAltoValor.TabIndex = 140;
            this.ccMercanciaAltoValor.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccMercanciaAltoValor.Valor = "";
            // 
            // seCombustibleMaxi
            // 
            this.seCombustibleMaxi.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.seCombustibleMaxi.Enabled = false;
            this.seCombustibleMaxi.Location = new System.Drawing.Point(550, 169);
            this.seCombustibleMaxi.Name = "seCombustibleMaxi";
            this.seCombustibleMaxi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seCombustibleMaxi.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seCombustibleMaxi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCombustibleMaxi.Properties.MaskSettings.Set("mask", "d");
            this.seCombustibleMaxi.Size = new System.Drawing.Size(75, 20);
            this.seCombustibleMaxi.TabIndex = 128;
            // 
            // seCombustibleMini
            // 
            this.seCombustibleMini.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCombustibleMini.Enabled = false;
            this.seCombustibleMini.Location = new System.Drawing.Point(471, 169);
            this.seCombustibleMini.Name = "seCombustibleMini";
            this.seCombustibleMini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seCombustibleMini.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seCombustibleMini.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCombustibleMini.Properties.MaskSettings.Set("mask", "d");
            this.seCombustibleMini.Size = new System.Drawing.Size(75, 20);
            this.seCombustibleMini.TabIndex = 127;
            // 
            // seEscaneoMini
            // 
            this.seEscaneoMini.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seEscaneoMini.Enabled = false;
            this.seEscaneoMini.Location = new System.Drawing.Point(436, 342);
            this.seEscaneoMini.Name = "seEscaneoMini";
            this.seEscaneoMini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seEscaneoMini.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seEscaneoMini.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seEscaneoMini.Properties.MaskSettings.Set("mask", "d");
            this.seEscaneoMini.Size = new System.Drawing.Size(112, 20);
            this.seEscaneoMini.TabIndex = 139;
            // 
            // seCombustiblePorc
            // 
            this.seCombustiblePorc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCombustiblePorc.Enabled = false;
            this.seCombustiblePorc.Location = new System.Drawing.Point(408, 169);
            this.seCombustiblePorc.Name = "seCombustiblePorc";
            this.seCombustiblePorc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seCombustiblePorc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCombustiblePorc.Properties.MaskSettings.Set("mask", "d");
            this.seCombustiblePorc.Size = new System.Drawing.Size(59, 20);
            this.seCombustiblePorc.TabIndex = 126;
            // 
            // labelControl4
            // 
            this.labelControl4.Enabled = false;
            this.labelControl4.Location = new System.Drawing.Point(98, 172);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 124;
            this.labelControl4.Text = "Combustible";
            // 
            // labelControl3
            // 
            this.labelControl3.Enabled = false;
            this.labelControl3.Location = new System.Drawing.Point(116, 345);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 138;
            this.labelControl3.Text = "Escaneo";
            // 
            // ccCombustible
            // 
            this.ccCombustible.ClienteCodigoFiltro = null;
            this.ccCombustible.CodigoRuta = 0;
            this.ccCombustible.CompletarConCeros = null;
            this.ccCombustible.Enabled = false;
            this.ccCombustible.EnMayuscula = false;
            this.ccCombustible.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccCombustible.FormularioPadre = null;
            this.ccCombustible.Location = new System.Drawing.Point(160, 169);
            this.ccCombustible.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccCombustible.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccCombustible.Name = "ccCombustible";
            this.ccCombustible.Size = new System.Drawing.Size(244, 20);
            this.ccCombustible.SoloLectura = false;
            this.ccCombustible.TabIndex = 122;
            this.ccCombustible.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccCombustible.Valor = "";
            // 
            // ccEscaneo
            // 
            this.ccEscaneo.ClienteCodigoFiltro = null;
            this.ccEscaneo.CodigoRuta = 0;
            this.ccEscaneo.CompletarConCeros = null;
            this.ccEscaneo.Enabled = false;
            this.ccEscaneo.EnMayuscula = false;
            this.ccEscaneo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccEscaneo.FormularioPadre = null;
            this.ccEscaneo.Location = new System.Drawing.Point(160, 342);
            this.ccEscaneo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccEscaneo.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccEscaneo.Name = "ccEscaneo";
            this.ccEscaneo.Size = new System.Drawing.Size(244, 20);
            this.ccEscaneo.SoloLectura = false;
            this.ccEscaneo.TabIndex = 137;
            this.ccEscaneo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccEscaneo.Valor = "";
            // 
            // seConControlMini
            // 
            this.seConControlMini.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seConControlMini.Enabled = false;
            this.seConControlMini.Location = new System.Drawing.Point(436, 416);
            this.seConControlMini.Name = "seConControlMini";
            this.seConControlMini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seConControlMini.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seConControlMini.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seConControlMini.Properties.MaskSettings.Set("mask", "d");
            this.seConControlMini.Size = new System.Drawing.Size(112, 20);
            this.seConControlMini.TabIndex = 136;
            // 
            // labelControl2
            // 
            this.labelControl2.Enabled = false;
            this.labelControl2.Location = new System.Drawing.Point(99, 419);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 135;
            this.labelControl2.Text = "Con Control";
            // 
            // ccConControl
            // 
            this.ccConControl.ClienteCodigoFiltro = null;
            this.ccConControl.CodigoRuta = 0;
            this.ccConControl.CompletarConCeros = null;
            this.ccConControl.Enabled = false;
            this.ccConControl.EnMayuscula = false;
            this.ccConControl.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccConControl.FormularioPadre = null;
            this.ccConControl.Location = new System.Drawing.Point(160, 416);
            this.ccConControl.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccConControl.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccConControl.Name = "ccConControl";
            this.ccConControl.Size = new System.Drawing.Size(244, 20);
            this.ccConControl.SoloLectura = false;
            this.ccConControl.TabIndex = 134;
            this.ccConControl.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccConControl.Valor = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Enabled = false;
            this.labelControl10.Location = new System.Drawing.Point(30, 495);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(124, 13);
            this.labelControl10.TabIndex = 133;
            this.labelControl10.Text = "GenerarOrden Anticipos";
            // 
            // ccAnticipoFacturar
            // 
            this.ccAnticipoFacturar.ClienteCodigoFiltro = null;
            this.ccAnticipoFacturar.CodigoRuta = 0;
            this.ccAnticipoFacturar.CompletarConCeros = null;
            this.ccAnticipoFacturar.Enabled = false;
            this.ccAnticipoFacturar.EnMayuscula = false;
            this.ccAnticipoFacturar.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccAnticipoFacturar.FormularioPadre = null;
            this.ccAnticipoFacturar.Location = new System.Drawing.Point(160, 491);
            this.ccAnticipoFacturar.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccAnticipoFacturar.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccAnticipoFacturar.Name = "ccAnticipoFacturar";
            this.ccAnticipoFacturar.Size = new System.Drawing.Size(388, 20);
            this.ccAnticipoFacturar.SoloLectura = false;
            this.ccAnticipoFacturar.TabIndex = 132;
            this.ccAnticipoFacturar.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccAnticipoFacturar.Valor = "";
            // 
            // seAcuseMini
            // 
            this.seAcuseMini.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAcuseMini.Enabled = false;
            this.seAcuseMini.Location = new System.Drawing.Point(436, 318);
            this.seAcuseMini.Name = "seAcuseMini";
            this.seAcuseMini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seAcuseMini.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seAcuseMini.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAcuseMini.Properties.MaskSettings.Set("mask", "d");
            this.seAcuseMini.Size = new System.Drawing.Size(112, 20);
            this.seAcuseMini.TabIndex = 131;
            // 
            // seGestionDestinoMinimo
            // 
            this.seGestionDestinoMinimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seGestionDestinoMinimo.Enabled = false;
            this.seGestionDestinoMinimo.Location = new System.Drawing.Point(436, 391);
            this.seGestionDestinoMinimo.Name = "seGestionDestinoMinimo";
            this.seGestionDestinoMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seGestionDestinoMinimo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seGestionDestinoMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seGestionDestinoMinimo.Properties.MaskSettings.Set("mask", "d");
            this.seGestionDestinoMinimo.Size = new System.Drawing.Size(112, 20);
            this.seGestionDestinoMinimo.TabIndex = 130;
            // 
            // seGestionOrigenMinimo
            // 
            this.seGestionOrigenMinimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seGestionOrigenMinimo.Enabled = false;
            this.seGestionOrigenMinimo.Location = new System.Drawing.Point(436, 366);
            this.seGestionOrigenMinimo.Name = "seGestionOrigenMinimo";
            this.seGestionOrigenMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seGestionOrigenMinimo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seGestionOrigenMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seGestionOrigenMinimo.Properties.MaskSettings.Set("mask", "d");
            this.seGestionOrigenMinimo.Size = new System.Drawing.Size(112, 20);
            this.seGestionOrigenMinimo.TabIndex = 129;
            // 
            // seCargoLibreAdicionalMaximo
            // 
            this.seCargoLibreAdicionalMaximo.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.seCargoLibreAdicionalMaximo.Enabled = false;
            this.seCargoLibreAdicionalMaximo.Location = new System.Drawing.Point(550, 193);
            this.seCargoLibreAdicionalMaximo.Name = "seCargoLibreAdicionalMaximo";
            this.seCargoLibreAdicionalMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seCargoLibreAdicionalMaximo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seCargoLibreAdicionalMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCargoLibreAdicionalMaximo.Properties.MaskSettings.Set("mask", "d");
            this.seCargoLibreAdicionalMaximo.Size = new System.Drawing.Size(75, 20);
            this.seCargoLibreAdicionalMaximo.TabIndex = 125;
            // 
            // seCargoLibreAdicionalMinimo
            // 
            this.seCargoLibreAdicionalMinimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCargoLibreAdicionalMinimo.Enabled = false;
            this.seCargoLibreAdicionalMinimo.Location = new System.Drawing.Point(471, 193);
            this.seCargoLibreAdicionalMinimo.Name = "seCargoLibreAdicionalMinimo";
            this.seCargoLibreAdicionalMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seCargoLibreAdicionalMinimo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seCargoLibreAdicionalMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCargoLibreAdicionalMinimo.Properties.MaskSettings.Set("mask", "d");
            this.seCargoLibreAdicionalMinimo.Size = new System.Drawing.Size(75, 20);
            this.seCargoLibreAdicionalMinimo.TabIndex = 123;
            // 
            // seCargoLibreAdicionalPorcentaje
            // 
            this.seCargoLibreAdicionalPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCargoLibreAdicionalPorcentaje.Enabled = false;
            this.seCargoLibreAdicionalPorcentaje.Location = new System.Drawing.Point(408, 193);
            this.seCargoLibreAdicionalPorcentaje.Name = "seCargoLibreAdicionalPorcentaje";
            this.seCargoLibreAdicionalPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seCargoLibreAdicionalPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seCargoLibreAdicionalPorcentaje.Properties.MaskSettings.Set("mask", "d");
            this.seCargoLibreAdicionalPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seCargoLibreAdicionalPorcentaje.TabIndex = 121;
            // 
            // seAnticipoComisionMaximo
            // 
            this.seAnticipoComisionMaximo.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.seAnticipoComisionMaximo.Enabled = false;
            this.seAnticipoComisionMaximo.Location = new System.Drawing.Point(550, 145);
            this.seAnticipoComisionMaximo.Name = "seAnticipoComisionMaximo";
            this.seAnticipoComisionMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seAnticipoComisionMaximo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seAnticipoComisionMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAnticipoComisionMaximo.Properties.MaskSettings.Set("mask", "d");
            this.seAnticipoComisionMaximo.Size = new System.Drawing.Size(75, 20);
            this.seAnticipoComisionMaximo.TabIndex = 120;
            // 
            // seAnticipoComisionMinimo
            // 
            this.seAnticipoComisionMinimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAnticipoComisionMinimo.Enabled = false;
            this.seAnticipoComisionMinimo.Location = new System.Drawing.Point(471, 145);
            this.seAnticipoComisionMinimo.Name = "seAnticipoComisionMinimo";
            this.seAnticipoComisionMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seAnticipoComisionMinimo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seAnticipoComisionMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAnticipoComisionMinimo.Properties.MaskSettings.Set("mask", "d");
            this.seAnticipoComisionMinimo.Size = new System.Drawing.Size(75, 20);
            this.seAnticipoComisionMinimo.TabIndex = 119;
            // 
            // seAnticipoComisionPorcentaje
            // 
            this.seAnticipoComisionPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAnticipoComisionPorcentaje.Enabled = false;
            this.seAnticipoComisionPorcentaje.Location = new System.Drawing.Point(408, 145);
            this.seAnticipoComisionPorcentaje.Name = "seAnticipoComisionPorcentaje";
            this.seAnticipoComisionPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seAnticipoComisionPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seAnticipoComisionPorcentaje.Properties.MaskSettings.Set("mask", "d");
            this.seAnticipoComisionPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seAnticipoComisionPorcentaje.TabIndex = 118;
            // 
            // seSeguroPortesMaximo
            // 
            this.seSeguroPortesMaximo.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.seSeguroPortesMaximo.Enabled = false;
            this.seSeguroPortesMaximo.Location = new System.Drawing.Point(550, 121);
            this.seSeguroPortesMaximo.Name = "seSeguroPortesMaximo";
            this.seSeguroPortesMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seSeguroPortesMaximo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seSeguroPortesMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroPortesMaximo.Properties.MaskSettings.Set("mask", "d");
            this.seSeguroPortesMaximo.Size = new System.Drawing.Size(75, 20);
            this.seSeguroPortesMaximo.TabIndex = 117;
            // 
            // seSeguroPortesMinimo
            // 
            this.seSeguroPortesMinimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSeguroPortesMinimo.Enabled = false;
            this.seSeguroPortesMinimo.Location = new System.Drawing.Point(471, 121);
            this.seSeguroPortesMinimo.Name = "seSeguroPortesMinimo";
            this.seSeguroPortesMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seSeguroPortesMinimo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seSeguroPortesMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroPortesMinimo.Properties.MaskSettings.Set("mask", "d");
            this.seSeguroPortesMinimo.Size = new System.Drawing.Size(75, 20);
            this.seSeguroPortesMinimo.TabIndex = 116;
            // 
            // seSeguroPortesPorcentaje
            // 
            this.seSeguroPortesPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSeguroPortesPorcentaje.Enabled = false;
            this.seSeguroPortesPorcentaje.Location = new System.Drawing.Point(408, 121);
            this.seSeguroPortesPorcentaje.Name = "seSeguroPortesPorcentaje";
            this.seSeguroPortesPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seSeguroPortesPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroPortesPorcentaje.Properties.MaskSettings.Set("mask", "d");
            this.seSeguroPortesPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seSeguroPortesPorcentaje.TabIndex = 115;
            // 
            // seSeguroValorDeclaradoMaximo
            // 
            this.seSeguroValorDeclaradoMaximo.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.seSeguroValorDeclaradoMaximo.Enabled = false;
            this.seSeguroValorDeclaradoMaximo.Location = new System.Drawing.Point(550, 98);
            this.seSeguroValorDeclaradoMaximo.Name = "seSeguroValorDeclaradoMaximo";
            this.seSeguroValorDeclaradoMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seSeguroValorDeclaradoMaximo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seSeguroValorDeclaradoMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroValorDeclaradoMaximo.Properties.MaskSettings.Set("mask", "d");
            this.seSeguroValorDeclaradoMaximo.Size = new System.Drawing.Size(75, 20);
            this.seSeguroValorDeclaradoMaximo.TabIndex = 114;
            // 
            // seSeguroValorDeclaradoMinimo
            // 
            this.seSeguroValorDeclaradoMinimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSeguroValorDeclaradoMinimo.Enabled = false;
            this.seSeguroValorDeclaradoMinimo.Location = new System.Drawing.Point(471, 98);
            this.seSeguroValorDeclaradoMinimo.Name = "seSeguroValorDeclaradoMinimo";
            this.seSeguroValorDeclaradoMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seSeguroValorDeclaradoMinimo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seSeguroValorDeclaradoMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroValorDeclaradoMinimo.Properties.MaskSettings.Set("mask", "d");
            this.seSeguroValorDeclaradoMinimo.Size = new System.Drawing.Size(75, 20);
            this.seSeguroValorDeclaradoMinimo.TabIndex = 113;
            // 
            // seSeguroValorDeclaradoPorcentaje
            // 
            this.seSeguroValorDeclaradoPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSeguroValorDeclaradoPorcentaje.Enabled = false;
            this.seSeguroValorDeclaradoPorcentaje.Location = new System.Drawing.Point(408, 98);
            this.seSeguroValorDeclaradoPorcentaje.Name = "seSeguroValorDeclaradoPorcentaje";
            this.seSeguroValorDeclaradoPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seSeguroValorDeclaradoPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seSeguroValorDeclaradoPorcentaje.Properties.MaskSettings.Set("mask", "d");
            this.seSeguroValorDeclaradoPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seSeguroValorDeclaradoPorcentaje.TabIndex = 112;
            // 
            // seReembolsoComisionMaximo
            // 
            this.seReembolsoComisionMaximo.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.seReembolsoComisionMaximo.Enabled = false;
            this.seReembolsoComisionMaximo.Location = new System.Drawing.Point(550, 75);
            this.seReembolsoComisionMaximo.Name = "seReembolsoComisionMaximo";
            this.seReembolsoComisionMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seReembolsoComisionMaximo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seReembolsoComisionMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seReembolsoComisionMaximo.Properties.MaskSettings.Set("mask", "d");
            this.seReembolsoComisionMaximo.Size = new System.Drawing.Size(75, 20);
            this.seReembolsoComisionMaximo.TabIndex = 111;
            // 
            // seReembolsoComisionMinimo
            // 
            this.seReembolsoComisionMinimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seReembolsoComisionMinimo.Enabled = false;
            this.seReembolsoComisionMinimo.Location = new System.Drawing.Point(471, 75);
            this.seReembolsoComisionMinimo.Name = "seReembolsoComisionMinimo";
            this.seReembolsoComisionMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seReembolsoComisionMinimo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seReembolsoComisionMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seReembolsoComisionMinimo.Properties.MaskSettings.Set("mask", "d");
            this.seReembolsoComisionMinimo.Size = new System.Drawing.Size(75, 20);
            this.seReembolsoComisionMinimo.TabIndex = 110;
            // 
            // seReembolsoComisionPorcentaje
            // 
            this.seReembolsoComisionPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seReembolsoComisionPorcentaje.Enabled = false;
            this.seReembolsoComisionPorcentaje.Location = new System.Drawing.Point(408, 75);
            this.seReembolsoComisionPorcentaje.Name = "seReembolsoComisionPorcentaje";
            this.seReembolsoComisionPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seReembolsoComisionPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seReembolsoComisionPorcentaje.Properties.MaskSettings.Set("mask", "d");
            this.seReembolsoComisionPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seReembolsoComisionPorcentaje.TabIndex = 109;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(569, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 108;
            this.label12.Text = "Límite B";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(493, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 107;
            this.label11.Text = "Limite";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(412, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 106;
            this.label10.Text = "Porcentaje";
            // 
            // seRecargoFijoMaximo
            // 
            this.seRecargoFijoMaximo.EditValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.seRecargoFijoMaximo.Enabled = false;
            this.seRecargoFijoMaximo.Location = new System.Drawing.Point(550, 52);
            this.seRecargoFijoMaximo.Name = "seRecargoFijoMaximo";
            this.seRecargoFijoMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seRecargoFijoMaximo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seRecargoFijoMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seRecargoFijoMaximo.Properties.MaskSettings.Set("mask", "d");
            this.seRecargoFijoMaximo.Size = new System.Drawing.Size(75, 20);
            this.seRecargoFijoMaximo.TabIndex = 105;
            // 
            // seRecargoFijoMinimo
            // 
            this.seRecargoFijoMinimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seRecargoFijoMinimo.Enabled = false;
            this.seRecargoFijoMinimo.Location = new System.Drawing.Point(471, 52);
            this.seRecargoFijoMinimo.Name = "seRecargoFijoMinimo";
            this.seRecargoFijoMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seRecargoFijoMinimo.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.seRecargoFijoMinimo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seRecargoFijoMinimo.Properties.MaskSettings.Set("mask", "d");
            this.seRecargoFijoMinimo.Size = new System.Drawing.Size(75, 20);
            this.seRecargoFijoMinimo.TabIndex = 104;
            // 
            // seRecargoFijoPorcentaje
            // 
            this.seRecargoFijoPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seRecargoFijoPorcentaje.Enabled = false;
            this.seRecargoFijoPorcentaje.Location = new System.Drawing.Point(408, 52);
            this.seRecargoFijoPorcentaje.Name = "seRecargoFijoPorcentaje";
            this.seRecargoFijoPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.seRecargoFijoPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seRecargoFijoPorcentaje.Properties.MaskSettings.Set("mask", "d");
            this.seRecargoFijoPorcentaje.Size = new System.Drawing.Size(59, 20);
            this.seRecargoFijoPorcentaje.TabIndex = 103;
            // 
            // label9
            // 
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(127, 321);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 13);
            this.label9.TabIndex = 102;
            this.label9.Text = "Aviso";
            // 
            // ccAcuse
            // 
            this.ccAcuse.ClienteCodigoFiltro = null;
            this.ccAcuse.CodigoRuta = 0;
            this.ccAcuse.CompletarConCeros = null;
            this.ccAcuse.Enabled = false;
            this.ccAcuse.EnMayuscula = false;
            this.ccAcuse.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccAcuse.FormularioPadre = null;
            this.ccAcuse.Location = new System.Drawing.Point(160, 318);
            this.ccAcuse.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccAcuse.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccAcuse.Name = "ccAcuse";
            this.ccAcuse.Size = new System.Drawing.Size(244, 20);
            this.ccAcuse.SoloLectura = false;
            this.ccAcuse.TabIndex = 101;
            this.ccAcuse.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccAcuse.Valor = "";
            // 
            // label8
            // 
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(81, 394);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 100;
            this.label8.Text = "Gestión Destino";
            // 
            // ccGestionDestino
            // 
            this.ccGestionDestino.ClienteCodigoFiltro = null;
            this.ccGestionDestino.CodigoRuta = 0;
            this.ccGestionDestino.CompletarConCeros = null;
            this.ccGestionDestino.Enabled = false;
            this.ccGestionDestino.EnMayuscula = false;
            this.ccGestionDestino.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccGestionDestino.FormularioPadre = null;
            this.ccGestionDestino.Location = new System.Drawing.Point(160, 391);
            this.ccGestionDestino.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccGestionDestino.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccGestionDestino.Name = "ccGestionDestino";
            this.ccGestionDestino.Size = new System.Drawing.Size(244, 20);
            this.ccGestionDestino.SoloLectura = false;
            this.ccGestionDestino.TabIndex = 99;
            this.ccGestionDestino.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccGestionDestino.Valor = "";
            // 
            // label7
            // 
            this.label7.Enabled = false;
            this.label7.Location = new System.Drawing.Point(85, 369);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 98;
            this.label7.Text = "Gestión Origen";
            // 
            // ccGestionOrigen
            // 
            this.ccGestionOrigen.ClienteCodigoFiltro = null;
            this.ccGestionOrigen.CodigoRuta = 0;
            this.ccGestionOrigen.CompletarConCeros = null;
            this.ccGestionOrigen.Enabled = false;
            this.ccGestionOrigen.EnMayuscula = false;
            this.ccGestionOrigen.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccGestionOrigen.FormularioPadre = null;
            this.ccGestionOrigen.Location = new System.Drawing.Point(160, 366);
            this.ccGestionOrigen.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccGestionOrigen.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccGestionOrigen.Name = "ccGestionOrigen";
            this.ccGestionOrigen.Size = new System.Drawing.Size(244, 20);
            this.ccGestionOrigen.SoloLectura = false;
            this.ccGestionOrigen.TabIndex = 97;
            this.ccGestionOrigen.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccGestionOrigen.Valor = "";
            // 
            // label6
            // 
            this.label6.Enabled = false;
            this.label6.Location = new System.Drawing.Point(87, 196);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 96;
            this.label6.Text = "Carg.Libre Ad*";
            // 
            // ccCargoLibreAdicional
            // 
            this.ccCargoLibreAdicional.ClienteCodigoFiltro = null;
            this.ccCargoLibreAdicional.CodigoRuta = 0;
            this.ccCargoLibreAdicional.CompletarConCeros = null;
            this.ccCargoLibreAdicional.Enabled = false;
            this.ccCargoLibreAdicional.EnMayuscula = false;
            this.ccCargoLibreAdicional.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccCargoLibreAdicional.FormularioPadre = null;
            this.ccCargoLibreAdicional.Location = new System.Drawing.Point(160, 193);
            this.ccCargoLibreAdicional.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccCargoLibreAdicional.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccCargoLibreAdicional.Name = "ccCargoLibreAdicional";
            this.ccCargoLibreAdicional.Size = new System.Drawing.Size(244, 20);
            this.ccCargoLibreAdicional.SoloLectura = false;
            this.ccCargoLibreAdicional.TabIndex = 95;
            this.ccCargoLibreAdicional.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccCargoLibreAdicional.Valor = "";
            // 
            // label5
            // 
            this.label5.Enabled = false;
            this.label5.Location = new System.Drawing.Point(68, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 94;
            this.label5.Text = "Anticipos Comisión";
            // 
            // ccAnticipoComision
            // 
            this.ccAnticipoComision.ClienteCodigoFiltro = null;
            this.ccAnticipoComision.CodigoRuta = 0;
            this.ccAnticipoComision.CompletarConCeros = null;
            this.ccAnticipoComision.Enabled = false;
            this.ccAnticipoComision.EnMayuscula = false;
            this.ccAnticipoComision.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccAnticipoComision.FormularioPadre = null;
            this.ccAnticipoComision.Location = new System.Drawing.Point(160, 145);
            this.ccAnticipoComision.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccAnticipoComision.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccAnticipoComision.Name = "ccAnticipoComision";
            this.ccAnticipoComision.Size = new System.Drawing.Size(244, 20);
            this.ccAnticipoComision.SoloLectura = false;
            this.ccAnticipoComision.TabIndex = 93;
            this.ccAnticipoComision.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccAnticipoComision.Valor = "";
            // 
            // label4
            // 
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(88, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 92;
            this.label4.Text = "Seg. Portes S*";
            // 
            // label3
            // 
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(44, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 91;
            this.label3.Text = "Seg. Valor Declarado S*";
            // 
            // label2
            // 
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(59, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 90;
            this.label2.Text = "Comisión S. Urgente";
            // 
            // label1
            // 
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(35, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 89;
            this.label1.Text = "Recargo Fijo - Factura";
            // 
            // ccSeguroPortes
            // 
            this.ccSeguroPortes.ClienteCodigoFiltro = null;
            this.ccSeguroPortes.CodigoRuta = 0;
            this.ccSeguroPortes.CompletarConCeros = null;
            this.ccSeguroPortes.Enabled = false;
            this.ccSeguroPortes.EnMayuscula = false;
            this.ccSeguroPortes.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccSeguroPortes.FormularioPadre = null;
            this.ccSeguroPortes.Location = new System.Drawing.Point(160, 121);
            this.ccSeguroPortes.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccSeguroPortes.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccSeguroPortes.Name = "ccSeguroPortes";
            this.ccSeguroPortes.Size = new System.Drawing.Size(244, 20);
            this.ccSeguroPortes.SoloLectura = false;
            this.ccSeguroPortes.TabIndex = 88;
            this.ccSeguroPortes.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccSeguroPortes.Valor = "";
            // 
            // ccReembolsoComision
            // 
            this.ccReembolsoComision.ClienteCodigoFiltro = null;
            this.ccReembolsoComision.CodigoRuta = 0;
            this.ccReembolsoComision.CompletarConCeros = null;
            this.ccReembolsoComision.Enabled = false;
            this.ccReembolsoComision.EnMayuscula = false;
            this.ccReembolsoComision.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccReembolsoComision.FormularioPadre = null;
            this.ccReembolsoComision.Location = new System.Drawing.Point(160, 75);
            this.ccReembolsoComision.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccReembolsoComision.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccReembolsoComision.Name = "ccReembolsoComision";
            this.ccReembolsoComision.Size = new System.Drawing.Size(244, 20);
            this.ccReembolsoComision.SoloLectura = false;
            this.ccReembolsoComision.TabIndex = 86;
            this.ccReembolsoComision.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccReembolsoComision.Valor = "";
            // 
            // ccSeguroValorDeclarado
            // 
            this.ccSeguroValorDeclarado.ClienteCodigoFiltro = null;
            this.ccSeguroValorDeclarado.CodigoRuta = 0;
            this.ccSeguroValorDeclarado.CompletarConCeros = null;
            this.ccSeguroValorDeclarado.Enabled = false;
            this.ccSeguroValorDeclarado.EnMayuscula = false;
            this.ccSeguroValorDeclarado.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccSeguroValorDeclarado.FormularioPadre = null;
            this.ccSeguroValorDeclarado.Location = new System.Drawing.Point(160, 98);
            this.ccSeguroValorDeclarado.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccSeguroValorDeclarado.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccSeguroValorDeclarado.Name = "ccSeguroValorDeclarado";
            this.ccSeguroValorDeclarado.Size = new System.Drawing.Size(244, 20);
            this.ccSeguroValorDeclarado.SoloLectura = false;
            this.ccSeguroValorDeclarado.TabIndex = 87;
            this.ccSeguroValorDeclarado.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccSeguroValorDeclarado.Valor = "";
            // 
            // ccRecargoFijo
            // 
            this.ccRecargoFijo.ClienteCodigoFiltro = null;
            this.ccRecargoFijo.CodigoRuta = 0;
            this.ccRecargoFijo.CompletarConCeros = null;
            this.ccRecargoFijo.Enabled = false;
            this.ccRecargoFijo.EnMayuscula = false;
            this.ccRecargoFijo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.ccRecargoFijo.FormularioPadre = null;
            this.ccRecargoFijo.Location = new System.Drawing.Point(160, 52);
            this.ccRecargoFijo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.ccRecargoFijo.MinimumSize = new System.Drawing.Size(100, 20);
            this.ccRecargoFijo.Name = "ccRecargoFijo";
            this.ccRecargoFijo.Size = new System.Drawing.Size(244, 20);
            this.ccRecargoFijo.SoloLectura = false;
            this.ccRecargoFijo.TabIndex = 85;
            this.ccRecargoFijo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
            this.ccRecargoFijo.Valor = "";
            // 
            // checkEditRecargoFijo
            // 
            this.checkEditRecargoFijo.Location = new System.Drawing.Point(645, 52);
            this.checkEditRecargoFijo.MenuManager = this.barManager1;
            this.checkEditRecargoFijo.Name = "checkEditRecargoFijo";
            this.checkEditRecargoFijo.Properties.Caption = "";
            this.checkEditRecargoFijo.Size = new System.Drawing.Size(28, 20);
            this.checkEditRecargoFijo.TabIndex = 153;
            this.checkEditRecargoFijo.CheckedChanged += new System.EventHandler(this.checkEditRecargoFijo_CheckedChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(637, 33);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(43, 13);
            this.labelControl11.TabIndex = 154;
            this.labelControl11.Text = "Activado";
            // 
            // checkEditReembolsoComision
            // 
            this.checkEditReembolsoComision.Location = new System.Drawing.Point(645, 75);
            this.checkEditReembolsoComision.MenuManager = this.barManager1;
            this.checkEditReembolsoComision.Name = "checkEditReembolsoComision";
            this.checkEditReembolsoComision.Properties.Caption = "";
            this.checkEditReembolsoComision.Size = new System.Drawing.Size(28, 20);
            this.checkEditReembolsoComision.TabIndex = 155;
            this.checkEditReembolsoComision.CheckedChanged += new System.EventHandler(this.checkEditReembolsoComision_CheckedChanged);
            // 
            // checkEditValorDeclarado
            // 
            this.checkEditValorDeclarado.Location = new System.Drawing.Point(645, 98);
            this.checkEditValorDeclarado.MenuManager = this.barManager1;
            this.checkEditValorDeclarado.Name = "checkEditValorDeclarado";
            this.checkEditValorDeclarado.Properties.Caption = "";
            this.checkEditValorDeclarado.Size = new System.Drawing.Size(28, 20);
            this.checkEditValorDeclarado.TabIndex = 156;
            this.checkEditValorDeclarado.CheckedChanged += new System.EventHandler(this.checkEditValorDeclarado_CheckedChanged);
            // 
            // checkEditPortes
            // 
            this.checkEditPortes.Location = new System.Drawing.Point(645, 121);
            this.checkEditPortes.MenuManager = this.barManager1;
            this.checkEditPortes.Name = "checkEditPortes";
            this.checkEditPortes.Properties.Caption = "";
            this.checkEditPortes.Size = new System.Drawing.Size(28, 20);
            this.checkEditPortes.TabIndex = 157;
            this.checkEditPortes.CheckedChanged += new System.EventHandler(this.checkEditPortes_CheckedChanged);
            // 
            // checkEditAnticipoComision
            // 
            this.checkEditAnticipoComision.Location = new System.Drawing.Point(645, 145);
            this.checkEditAnticipoComision.MenuManager = this.barManager1;
            this.checkEditAnticipoComision.Name = "checkEditAnticipoComision";
            this.checkEditAnticipoComision.Properties.Caption = "";
            this.checkEditAnticipoComision.Size = new System.Drawing.Size(28, 20);
            this.checkEditAnticipoComision.TabIndex = 158;
            this.checkEditAnticipoComision.CheckedChanged += new System.EventHandler(this.checkEditAnticipoComision_CheckedChanged);
            // 
            // checkEditCombustible
            // 
            this.checkEditCombustible.Location = new System.Drawing.Point(645, 169);
            this.checkEditCombustible.MenuManager = this.barManager1;
            this.checkEditCombustible.Name = "checkEditCombustible";
            this.checkEditCombustible.Properties.Caption = "";
            this.checkEditCombustible.Size = new System.Drawing.Size(28, 20);
            this.checkEditCombustible.TabIndex = 159;
            this.checkEditCombustible.CheckedChanged += new System.EventHandler(this.checkEditCombustible_CheckedChanged);
            // 
            // checkEditCargoLibreAdicional
            // 
            this.checkEditCargoLibreAdicional.Location = new System.Drawing.Point(645, 193);
            this.checkEditCargoLibreAdicional.MenuManager = this.barManager1;
            this.checkEditCargoLibreAdicional.Name = "checkEditCargoLibreAdicional";
            this.checkEditCargoLibreAdicional.Properties.Caption = "";
            this.checkEditCargoLibreAdicional.Size = new System.Drawing.Size(28, 20);
            this.checkEditCargoLibreAdicional.TabIndex = 160;
            this.checkEditCargoLibreAdicional.CheckedChanged += new System.EventHandler(this.checkEditCargoLibreAdicional_CheckedChanged);
            // 
            // checkEditGestionDestino
            // 
            this.checkEditGestionDestino.Location = new System.Drawing.Point(570, 391);
            this.checkEditGestionDestino.MenuManager = this.barManager1;
            this.checkEditGestionDestino.Name = "checkEditGestionDestino";
            this.checkEditGestionDestino.Properties.Caption = "";
            this.checkEditGestionDestino.Size = new System.Drawing.Size(28, 20);
            this.checkEditGestionDestino.TabIndex = 168;
            this.checkEditGestionDestino.CheckedChanged += new System.EventHandler(this.checkEditGestionDestino_CheckedChanged);
            // 
            // checkEditGestionOrigen
            // 
            this.checkEditGestionOrigen.Location = new System.Drawing.Point(570, 366);
            this.checkEditGestionOrigen.MenuManager = this.barManager1;
            this.checkEditGestionOrigen.Name = "checkEditGestionOrigen";
            this.checkEditGestionOrigen.Properties.Caption = "";
            this.checkEditGestionOrigen.Size = new System.Drawing.Size(28, 20);
            this.checkEditGestionOrigen.TabIndex = 167;
            this.checkEditGestionOrigen.CheckedChanged += new System.EventHandler(this.checkEditGestionOrigen_CheckedChanged);
            // 
            // checkEditEscaneo
            // 
            this.checkEditEscaneo.Location = new System.Drawing.Point(570, 342);
            this.checkEditEscaneo.MenuManager = this.barManager1;
            this.checkEditEscaneo.Name = "checkEditEscaneo";
            this.checkEditEscaneo.Properties.Caption = "";
            this.checkEditEscaneo.Size = new System.Drawing.Size(28, 20);
            this.checkEditEscaneo.TabIndex = 166;
            this.checkEditEscaneo.CheckedChanged += new System.EventHandler(this.checkEditEscaneo_CheckedChanged);
            // 
            // checkEditAcuse
            // 
            this.checkEditAcuse.Location = new System.Drawing.Point(570, 318);
            this.checkEditAcuse.MenuManager = this.barManager1;
            this.checkEditAcuse.Name = "checkEditAcuse";
            this.checkEditAcuse.Properties.Caption = "";
            this.checkEditAcuse.Size = new System.Drawing.Size(28, 20);
            this.checkEditAcuse.TabIndex = 165;
            this.checkEditAcuse.CheckedChanged += new System.EventHandler(this.checkEditAcuse_CheckedChanged);
            // 
            // checkEditMercanciaT2LF
            // 
            this.checkEditMercanciaT2LF.Location = new System.Drawing.Point(570, 294);
            this.checkEditMercanciaT2LF.MenuManager = this.barManager1;
            this.checkEditMercanciaT2LF.Name = "checkEditMercanciaT2LF";
            this.checkEditMercanciaT2LF.Properties.Caption = "";
            this.checkEditMercanciaT2LF.Size = new System.Drawing.Size(28, 20);
            this.checkEditMercanciaT2LF.TabIndex = 164;
            this.checkEditMercanciaT2LF.CheckedChanged += new System.EventHandler(this.checkEditMercanciaT2LF_CheckedChanged);
            // 
            // checkEditMercanciaBajoValor
            // 
            this.checkEditMercanciaBajoValor.Location = new System.Drawing.Point(570, 270);
            this.checkEditMercanciaBajoValor.MenuManager = this.barManager1;
            this.checkEditMercanciaBajoValor.Name = "checkEditMercanciaBajoValor";
            this.checkEditMercanciaBajoValor.Properties.Caption = "";
            this.checkEditMercanciaBajoValor.Size = new System.Drawing.Size(28, 20);
            this.checkEditMercanciaBajoValor.TabIndex = 163;
            this.checkEditMercanciaBajoValor.CheckedChanged += new System.EventHandler(this.checkEditMercanciaBajoValor_CheckedChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(562, 227);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(43, 13);
            this.labelControl12.TabIndex = 162;
            this.labelControl12.Text = "Activado";
            // 
            // checkEditMercanciaAltoValor
            // 
            this.checkEditMercanciaAltoValor.Location = new System.Drawing.Point(570, 246);
            this.checkEditMercanciaAltoValor.MenuManager = this.barManager1;
            this.checkEditMercanciaAltoValor.Name = "checkEditMercanciaAltoValor";
            this.checkEditMercanciaAltoValor.Properties.Caption = "";
            this.checkEditMercanciaAltoValor.Size = new System.Drawing.Size(28, 20);
            this.checkEditMercanciaAltoValor.TabIndex = 161;
            this.checkEditMercanciaAltoValor.CheckedChanged += new System.EventHandler(this.checkEditMercanciaAltoValor_CheckedChanged);
            // 
            // checkEditLibreFijo
            // 
            this.checkEditLibreFijo.Location = new System.Drawing.Point(570, 441);
            this.checkEditLibreFijo.MenuManager = this.barManager1;
            this.checkEditLibreFijo.Name = "checkEditLibreFijo";
            this.checkEditLibreFijo.Properties.Caption = "";
            this.checkEditLibreFijo.Size = new System.Drawing.Size(28, 20);
            this.checkEditLibreFijo.TabIndex = 170;
            this.checkEditLibreFijo.CheckedChanged += new System.EventHandler(this.checkEditLibreFijo_CheckedChanged);
            // 
            // checkEditConControl
            // 
            this.checkEditConControl.Location = new System.Drawing.Point(570, 416);
            this.checkEditConControl.MenuManager = this.barManager1;
            this.checkEditConControl.Name = "checkEditConControl";
            this.checkEditConControl.Properties.Caption = "";
            this.checkEditConControl.Size = new System.Drawing.Size(28, 20);
            this.checkEditConControl.TabIndex = 169;
            this.checkEditConControl.CheckedChanged += new System.EventHandler(this.checkEditConControl_CheckedChanged);
            // 
            // checkEditAnticipoFacturar
            // 
            this.checkEditAnticipoFacturar.Location = new System.Drawing.Point(570, 488);
            this.checkEditAnticipoFacturar.MenuManager = this.barManager1;
            this.checkEditAnticipoFacturar.Name = "checkEditAnticipoFacturar";
            this.checkEditAnticipoFacturar.Properties.Caption = "";
            this.checkEditAnticipoFacturar.Size = new System.Drawing.Size(28, 20);
            this.checkEditAnticipoFacturar.TabIndex = 171;
            this.checkEditAnticipoFacturar.CheckedChanged += new System.EventHandler(this.checkEditAnticipoFacturar_CheckedChanged);
            // 
            // checkEditPrioridad
            // 
            this.checkEditPrioridad.Location = new System.Drawing.Point(676, 429);
            this.checkEditPrioridad.MenuManager = this.barManager1;
            this.checkEditPrioridad.Name = "checkEditPrioridad";
            this.checkEditPrioridad.Properties.Caption = "Activado";
            this.checkEditPrioridad.Size = new System.Drawing.Size(66, 20);
            this.checkEditPrioridad.TabIndex = 172;
            this.checkEditPrioridad.CheckedChanged += new System.EventHandler(this.checkEditPrioridad_CheckedChanged);
            // 
            // TarifaCambiosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 591);
            this.Controls.Add(this.checkEditPrioridad);
            this.Controls.Add(this.checkEditAnticipoFacturar);
            this.Controls.Add(this.checkEditLibreFijo);
            this.Controls.Add(this.checkEditConControl);
            this.Controls.Add(this.checkEditGestionDestino);
            this.Controls.Add(this.checkEditGestionOrigen);
            this.Controls.Add(this.checkEditEscaneo);
            this.Controls.Add(this.checkEditAcuse);
            this.Controls.Add(this.checkEditMercanciaT2LF);
            this.Controls.Add(this.checkEditMercanciaBajoValor);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.checkEditMercanciaAltoValor);
            this.Controls.Add(this.checkEditCargoLibreAdicional);
            this.Controls.Add(this.checkEditCombustible);
            this.Controls.Add(this.checkEditAnticipoComision);
            this.Controls.Add(this.checkEditPortes);
            this.Controls.Add(this.checkEditValorDeclarado);
            this.Controls.Add(this.checkEditReembolsoComision);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.checkEditRecargoFijo);
            this.Controls.Add(this.seLibreFijo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ccLibreFijo);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.seMercanciaT2LF);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.ccMercanciaT2LF);
            this.Controls.Add(this.seMercanciaAltoValor);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.ccMercanciaBajoValor);
            this.Controls.Add(this.seMercanciaBajoValor);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ccMercanciaAltoValor);
            this.Controls.Add(this.seCombustibleMaxi);
            this.Controls.Add(this.seCombustibleMini);
            this.Controls.Add(this.seEscaneoMini);
            this.Controls.Add(this.seCombustiblePorc);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ccCombustible);
            this.Controls.Add(this.ccEscaneo);
            this.Controls.Add(this.seConControlMini);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ccConControl);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.ccAnticipoFacturar);
            this.Controls.Add(this.seAcuseMini);
            this.Controls.Add(this.seGestionDestinoMinimo);
            this.Controls.Add(this.seGestionOrigenMinimo);
            this.Controls.Add(this.seCargoLibreAdicionalMaximo);
            this.Controls.Add(this.seCargoLibreAdicionalMinimo);
            this.Controls.Add(this.seCargoLibreAdicionalPorcentaje);
            this.Controls.Add(this.seAnticipoComisionMaximo);
            this.Controls.Add(this.seAnticipoComisionMinimo);
            this.Controls.Add(this.seAnticipoComisionPorcentaje);
            this.Controls.Add(this.seSeguroPortesMaximo);
            this.Controls.Add(this.seSeguroPortesMinimo);
            this.Controls.Add(this.seSeguroPortesPorcentaje);
            this.Controls.Add(this.seSeguroValorDeclaradoMaximo);
            this.Controls.Add(this.seSeguroValorDeclaradoMinimo);
            this.Controls.Add(this.seSeguroValorDeclaradoPorcentaje);
            this.Controls.Add(this.seReembolsoComisionMaximo);
            this.Controls.Add(this.seReembolsoComisionMinimo);
            this.Controls.Add(this.seReembolsoComisionPorcentaje);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.seRecargoFijoMaximo);
            this.Controls.Add(this.seRecargoFijoMinimo);
            this.Controls.Add(this.seRecargoFijoPorcentaje);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ccAcuse);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ccGestionDestino);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ccGestionOrigen);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ccCargoLibreAdicional);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ccAnticipoComision);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ccSeguroPortes);
            this.Controls.Add(this.ccReembolsoComision);
            this.Controls.Add(this.ccSeguroValorDeclarado);
            this.Controls.Add(this.ccRecargoFijo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.prioridad4NCtrl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(836, 623);
            this.Name = "TarifasForm";
            this.Text = "Tarifas";
            this.Load += new System.EventHandler(this.TarifaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLibreFijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMercanciaT2LF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMercanciaAltoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMercanciaBajoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustibleMaxi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustibleMini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seEscaneoMini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCombustiblePorc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seConControlMini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAcuseMini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGestionDestinoMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seGestionOrigenMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCargoLibreAdicionalMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCargoLibreAdicionalMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCargoLibreAdicionalPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnticipoComisionMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnticipoComisionMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAnticipoComisionPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroPortesPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroValorDeclaradoMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroValorDeclaradoMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSeguroValorDeclaradoPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReembolsoComisionMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReembolsoComisionMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReembolsoComisionPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRecargoFijoMaximo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRecargoFijoMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seRecargoFijoPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecargoFijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReembolsoComision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValorDeclarado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPortes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnticipoComision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCombustible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargoLibreAdicional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGestionOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEscaneo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAcuse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMercanciaT2LF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMercanciaBajoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMercanciaAltoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLibreFijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAnticipoFacturar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrioridad.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region    Variables y Componentes
        private Beltatra.FACT.BLL.TarifasBLL Bl;
        private Beltatra.Commons.Convertidores.UbConvert Uc;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;
        public Beltatra.FACT.VO.TarifaVO p;
        public Beltatra.FACT.VO.TarifaVO Clon;
        private long IdActual = 0;
        private BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.Bar bar3;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItemSId;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private BarStaticItem barStaticItem2;
        private BarStaticItem barStaticItemCreado;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItemModificado;
        private BarCheckItem barCheckItemActivo;
        private Prioridad4NCtrl prioridad4NCtrl1;
        private LabelControl labelControl1;
        private BarStaticItem barStaticItemCampo;
        private string TarifaCodigBasadaEn = string.Empty;
        private CheckEdit checkEditPrioridad;
        private CheckEdit checkEditAnticipoFacturar;
        private CheckEdit checkEditLibreFijo;
        private CheckEdit checkEditConControl;
        private CheckEdit checkEditGestionDestino;
        private CheckEdit checkEditGestionOrigen;
        private CheckEdit checkEditEscaneo;
        private CheckEdit checkEditAcuse;
        private CheckEdit checkEditMercanciaT2LF;
        private CheckEdit checkEditMercanciaBajoValor;
        private LabelControl labelControl12;
        private CheckEdit checkEditMercanciaAltoValor;
        private CheckEdit checkEditCargoLibreAdicional;
        private CheckEdit checkEditCombustible;
        private CheckEdit checkEditAnticipoComision;
        private CheckEdit checkEditPortes;
        private CheckEdit checkEditValorDeclarado;
        private CheckEdit checkEditReembolsoComision;
        private LabelControl labelControl11;
        private CheckEdit checkEditRecargoFijo;

        public SpinEdit seLibreFijo;
        private LabelControl labelControl9;
        public CodigosCtrl ccLibreFijo;
        private LabelControl labelControl8;
        public SpinEdit seMercanciaT2LF;
        private LabelControl labelControl7;
        public CodigosCtrl ccMercanciaT2LF;
        public SpinEdit seMercanciaAltoValor;
        private LabelControl labelControl6;
        public CodigosCtrl ccMercanciaBajoValor;
        public SpinEdit seMercanciaBajoValor;
        private LabelControl labelControl5;
        public CodigosCtrl ccMercanciaAltoValor;
        public SpinEdit seCombustibleMaxi;
        public SpinEdit seCombustibleMini;
        public SpinEdit seEscaneoMini;
        public SpinEdit seCombustiblePorc;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        public CodigosCtrl ccCombustible;
        public CodigosCtrl ccEscaneo;
        public SpinEdit seConControlMini;
        private LabelControl labelControl2;
        public CodigosCtrl ccConControl;
        private LabelControl labelControl10;
        public CodigosCtrl ccAnticipoFacturar;
        public SpinEdit seAcuseMini;
        public SpinEdit seGestionDestinoMinimo;
        public SpinEdit seGestionOrigenMinimo;
        public SpinEdit seCargoLibreAdicionalMaximo;
        public SpinEdit seCargoLibreAdicionalMinimo;
        public SpinEdit seCargoLibreAdicionalPorcentaje;
        public SpinEdit seAnticipoComisionMaximo;
        public SpinEdit seAnticipoComisionMinimo;
        public SpinEdit seAnticipoComisionPorcentaje;
        public SpinEdit seSeguroPortesMaximo;
        public SpinEdit seSeguroPortesMinimo;
        public SpinEdit seSeguroPortesPorcentaje;
        public SpinEdit seSeguroValorDeclaradoMaximo;
        public SpinEdit seSeguroValorDeclaradoMinimo;
        public SpinEdit seSeguroValorDeclaradoPorcentaje;
        public SpinEdit seReembolsoComisionMaximo;
        public SpinEdit seReembolsoComisionMinimo;
        public SpinEdit seReembolsoComisionPorcentaje;
        private LabelControl label12;
        private LabelControl label11;
        private LabelControl label10;
        public SpinEdit seRecargoFijoMaximo;
        public SpinEdit seRecargoFijoMinimo;
        public SpinEdit seRecargoFijoPorcentaje;
        private LabelControl label9;
        public CodigosCtrl ccAcuse;
        private LabelControl label8;
        public CodigosCtrl ccGestionDestino;
        private LabelControl label7;
        public CodigosCtrl ccGestionOrigen;
        private LabelControl label6;
        public CodigosCtrl ccCargoLibreAdicional;
        private LabelControl label5;
        public CodigosCtrl ccAnticipoComision;
        private LabelControl label4;
        private LabelControl label3;
        private LabelControl label2;
        private LabelControl label1;
        public CodigosCtrl ccSeguroPortes;
        public CodigosCtrl ccReembolsoComision;
        public CodigosCtrl ccSeguroValorDeclarado;
        public CodigosCtrl ccRecargoFijo;
        #endregion

    }
}
