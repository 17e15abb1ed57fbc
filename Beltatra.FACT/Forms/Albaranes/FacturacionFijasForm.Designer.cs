using Beltatra.FACT.Ctrls;

namespace Beltatra.FACT.Forms.Albaranes
{
    partial class FacturacionFijasForm
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LabelDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            this.textEditFacturaFijaDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.textEditFacturaFijaCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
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
            this.checkEditF01Enero = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF02Febrero = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF03Marzo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF04Abril = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF05Mayo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF06Junio = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF07Julio = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF08Agosto = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF09Septiembre = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF10Octubre = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF11Noviembre = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditF12Diciembre = new DevExpress.XtraEditors.CheckEdit();
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlDepartamento = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlArticulo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditImporte = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonMarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDesmarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditMensualSoloUna = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaFijaDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaFijaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF01Enero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF02Febrero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF03Marzo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF04Abril.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF05Mayo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF06Junio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF07Julio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF08Agosto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF09Septiembre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF10Octubre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF11Noviembre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF12Diciembre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMensualSoloUna.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelDescripcion
            // 
            this.LabelDescripcion.Location = new System.Drawing.Point(35, 86);
            this.LabelDescripcion.Name = "LabelDescripcion";
            this.LabelDescripcion.Size = new System.Drawing.Size(54, 13);
            this.LabelDescripcion.TabIndex = 49;
            this.LabelDescripcion.Text = "Descripción";
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.Location = new System.Drawing.Point(56, 60);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(33, 13);
            this.LabelCodigo.TabIndex = 48;
            this.LabelCodigo.Text = "Código";
            // 
            // textEditFacturaFijaDescripcion
            // 
            this.textEditFacturaFijaDescripcion.Location = new System.Drawing.Point(94, 83);
            this.textEditFacturaFijaDescripcion.Name = "textEditFacturaFijaDescripcion";
            this.textEditFacturaFijaDescripcion.Properties.MaxLength = 128;
            this.textEditFacturaFijaDescripcion.Size = new System.Drawing.Size(404, 20);
            this.textEditFacturaFijaDescripcion.TabIndex = 1;
            // 
            // textEditFacturaFijaCodigo
            // 
            this.textEditFacturaFijaCodigo.Location = new System.Drawing.Point(94, 57);
            this.textEditFacturaFijaCodigo.Mascara = "";
            this.textEditFacturaFijaCodigo.Name = "textEditFacturaFijaCodigo";
            this.textEditFacturaFijaCodigo.Properties.MaxLength = 10;
            this.textEditFacturaFijaCodigo.Size = new System.Drawing.Size(86, 20);
            this.textEditFacturaFijaCodigo.TabIndex = 0;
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
            this.barManager1.MaxItemId = 10;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Herramientas";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Herramientas";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Estado de barra personalizado";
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
            this.bar3.Text = "Estado de barra personalizado";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id.";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "id";
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.Caption = "Activo";
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Creado:";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "creado";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Mod.";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "creado";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCampo
            // 
            this.barStaticItemCampo.Caption = "Campo...";
            this.barStaticItemCampo.Id = 9;
            this.barStaticItemCampo.Name = "barStaticItemCampo";
            this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(535, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 395);
            this.barDockControl2.Size = new System.Drawing.Size(535, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 371);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(535, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 371);
            // 
            // checkEditF01Enero
            // 
            this.checkEditF01Enero.Location = new System.Drawing.Point(31, 245);
            this.checkEditF01Enero.MenuManager = this.barManager1;
            this.checkEditF01Enero.Name = "checkEditF01Enero";
            this.checkEditF01Enero.Properties.Caption = "Enero";
            this.checkEditF01Enero.Size = new System.Drawing.Size(75, 19);
            this.checkEditF01Enero.TabIndex = 83;
            // 
            // checkEditF02Febrero
            // 
            this.checkEditF02Febrero.Location = new System.Drawing.Point(95, 245);
            this.checkEditF02Febrero.MenuManager = this.barManager1;
            this.checkEditF02Febrero.Name = "checkEditF02Febrero";
            this.checkEditF02Febrero.Properties.Caption = "Febrero";
            this.checkEditF02Febrero.Size = new System.Drawing.Size(75, 19);
            this.checkEditF02Febrero.TabIndex = 84;
            // 
            // checkEditF03Marzo
            // 
            this.checkEditF03Marzo.Location = new System.Drawing.Point(176, 245);
            this.checkEditF03Marzo.MenuManager = this.barManager1;
            this.checkEditF03Marzo.Name = "checkEditF03Marzo";
            this.checkEditF03Marzo.Properties.Caption = "Marzo";
            this.checkEditF03Marzo.Size = new System.Drawing.Size(75, 19);
            this.checkEditF03Marzo.TabIndex = 86;
            // 
            // checkEditF04Abril
            // 
            this.checkEditF04Abril.Location = new System.Drawing.Point(257, 245);
            this.checkEditF04Abril.MenuManager = this.barManager1;
            this.checkEditF04Abril.Name = "checkEditF04Abril";
            this.checkEditF04Abril.Properties.Caption = "Abril";
            this.checkEditF04Abril.Size = new System.Drawing.Size(75, 19);
            this.checkEditF04Abril.TabIndex = 85;
            // 
            // checkEditF05Mayo
            // 
            this.checkEditF05Mayo.Location = new System.Drawing.Point(338, 245);
            this.checkEditF05Mayo.MenuManager = this.barManager1;
            this.checkEditF05Mayo.Name = "checkEditF05Mayo";
            this.checkEditF05Mayo.Properties.Caption = "Mayo";
            this.checkEditF05Mayo.Size = new System.Drawing.Size(75, 19);
            this.checkEditF05Mayo.TabIndex = 90;
            // 
            // checkEditF06Junio
            // 
            this.checkEditF06Junio.Location = new System.Drawing.Point(424, 245);
            this.checkEditF06Junio.MenuManager = this.barManager1;
            this.checkEditF06Junio.Name = "checkEditF06Junio";
            this.checkEditF06Junio.Properties.Caption = "Junio";
            this.checkEditF06Junio.Size = new System.Drawing.Size(75, 19);
            this.checkEditF06Junio.TabIndex = 89;
            // 
            // checkEditF07Julio
            // 
            this.checkEditF07Julio.Location = new System.Drawing.Point(31, 270);
            this.checkEditF07Julio.MenuManager = this.barManager1;
            this.checkEditF07Julio.Name = "checkEditF07Julio";
            this.checkEditF07Julio.Properties.Caption = "Julio";
            this.checkEditF07Julio.Size = new System.Drawing.Size(75, 19);
            this.checkEditF07Julio.TabIndex = 88;
            // 
            // checkEditF08Agosto
            // 
            this.checkEditF08Agosto.Location = new System.Drawing.Point(95, 270);
            this.checkEditF08Agosto.MenuManager = this.barManager1;
            this.checkEditF08Agosto.Name = "checkEditF08Agosto";
            this.checkEditF08Agosto.Properties.Caption = "Agosto";
            this.checkEditF08Agosto.Size = new System.Drawing.Size(75, 19);
            this.checkEditF08Agosto.TabIndex = 87;
            // 
            // checkEditF09Septiembre
            // 
            this.checkEditF09Septiembre.Location = new System.Drawing.Point(176, 270);
            this.checkEditF09Septiembre.MenuManager = this.barManager1;
            this.checkEditF09Septiembre.Name = "checkEditF09Septiembre";
            this.checkEditF09Septiembre.Properties.Caption = "Septiembre";
            this.checkEditF09Septiembre.Size = new System.Drawing.Size(75, 19);
            this.checkEditF09Septiembre.TabIndex = 94;
            // 
            // checkEditF10Octubre
            // 
            this.checkEditF10Octubre.Location = new System.Drawing.Point(257, 270);
            this.checkEditF10Octubre.MenuManager = this.barManager1;
            this.checkEditF10Octubre.Name = "checkEditF10Octubre";
            this.checkEditF10Octubre.Properties.Caption = "Octubre";
            this.checkEditF10Octubre.Size = new System.Drawing.Size(75, 19);
            this.checkEditF10Octubre.TabIndex = 93;
            // 
            // checkEditF11Noviembre
            // 
            this.checkEditF11Noviembre.Location = new System.Drawing.Point(338, 270);
            this.checkEditF11Noviembre.MenuManager = this.barManager1;
            this.checkEditF11Noviembre.Name = "checkEditF11Noviembre";
            this.checkEditF11Noviembre.Properties.Caption = "Noviembre";
            this.checkEditF11Noviembre.Size = new System.Drawing.Size(75, 19);
            this.checkEditF11Noviembre.TabIndex = 92;
            // 
            // checkEditF12Diciembre
            // 
            this.checkEditF12Diciembre.Location = new System.Drawing.Point(424, 270);
            this.checkEditF12Diciembre.MenuManager = this.barManager1;
            this.checkEditF12Diciembre.Name = "checkEditF12Diciembre";
            this.checkEditF12Diciembre.Properties.Caption = "Diciembre";
            this.checkEditF12Diciembre.Size = new System.Drawing.Size(75, 19);
            this.checkEditF12Diciembre.TabIndex = 91;
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CodigoRuta = 0;
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(94, 109);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(404, 20);
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 95;
            this.codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlCliente.Valor = "";
            // 
            // codigosCtrlDepartamento
            // 
            this.codigosCtrlDepartamento.ClienteCodigoFiltro = null;
            this.codigosCtrlDepartamento.CodigoRuta = 0;
            this.codigosCtrlDepartamento.CompletarConCeros = null;
            this.codigosCtrlDepartamento.EnMayuscula = false;
            this.codigosCtrlDepartamento.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlDepartamento.FormularioPadre = null;
            this.codigosCtrlDepartamento.Location = new System.Drawing.Point(94, 135);
            this.codigosCtrlDepartamento.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamento.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamento.Name = "codigosCtrlDepartamento";
            this.codigosCtrlDepartamento.Size = new System.Drawing.Size(404, 20);
            this.codigosCtrlDepartamento.SoloLectura = false;
            this.codigosCtrlDepartamento.TabIndex = 96;
            this.codigosCtrlDepartamento.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlDepartamento.Valor = "";
            // 
            // codigosCtrlArticulo
            // 
            this.codigosCtrlArticulo.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulo.CodigoRuta = 0;
            this.codigosCtrlArticulo.CompletarConCeros = null;
            this.codigosCtrlArticulo.EnMayuscula = false;
            this.codigosCtrlArticulo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlArticulo.FormularioPadre = null;
            this.codigosCtrlArticulo.Location = new System.Drawing.Point(94, 182);
            this.codigosCtrlArticulo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulo.Name = "codigosCtrlArticulo";
            this.codigosCtrlArticulo.Size = new System.Drawing.Size(404, 20);
            this.codigosCtrlArticulo.SoloLectura = false;
            this.codigosCtrlArticulo.TabIndex = 97;
            this.codigosCtrlArticulo.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlArticulo.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(56, 116);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 98;
            this.labelControl1.Text = "Cliente:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 139);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 13);
            this.labelControl2.TabIndex = 99;
            this.labelControl2.Text = "Departamento:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(53, 186);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 100;
            this.labelControl3.Text = "Artículo:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(52, 211);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(38, 13);
            this.labelControl4.TabIndex = 102;
            this.labelControl4.Text = "Importe";
            // 
            // spinEditImporte
            // 
            this.spinEditImporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditImporte.Location = new System.Drawing.Point(94, 207);
            this.spinEditImporte.Name = "spinEditImporte";
            this.spinEditImporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditImporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditImporte.Properties.Mask.EditMask = "n2";
            this.spinEditImporte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditImporte.Size = new System.Drawing.Size(100, 20);
            this.spinEditImporte.TabIndex = 107;
            // 
            // simpleButtonMarcarTodos
            // 
            this.simpleButtonMarcarTodos.Location = new System.Drawing.Point(182, 349);
            this.simpleButtonMarcarTodos.Name = "simpleButtonMarcarTodos";
            this.simpleButtonMarcarTodos.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonMarcarTodos.TabIndex = 112;
            this.simpleButtonMarcarTodos.Text = "Marcar todos";
            this.simpleButtonMarcarTodos.Click += new System.EventHandler(this.simpleButtonMarcarTodos_Click);
            // 
            // simpleButtonDesmarcarTodos
            // 
            this.simpleButtonDesmarcarTodos.Location = new System.Drawing.Point(263, 349);
            this.simpleButtonDesmarcarTodos.Name = "simpleButtonDesmarcarTodos";
            this.simpleButtonDesmarcarTodos.Size = new System.Drawing.Size(96, 23);
            this.simpleButtonDesmarcarTodos.TabIndex = 112;
            this.simpleButtonDesmarcarTodos.Text = "Desmarcar todos";
            this.simpleButtonDesmarcarTodos.Click += new System.EventHandler(this.simpleButtonDesmarcarTodos_Click);
            // 
            // checkEditMensualSoloUna
            // 
            this.checkEditMensualSoloUna.Location = new System.Drawing.Point(220, 303);
            this.checkEditMensualSoloUna.MenuManager = this.barManager1;
            this.checkEditMensualSoloUna.Name = "checkEditMensualSoloUna";
            this.checkEditMensualSoloUna.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkEditMensualSoloUna.Properties.Appearance.Options.UseFont = true;
            this.checkEditMensualSoloUna.Properties.Caption = "Mensual solo una factura";
            this.checkEditMensualSoloUna.Size = new System.Drawing.Size(125, 19);
            this.checkEditMensualSoloUna.TabIndex = 117;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(222, 321);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(105, 13);
            this.labelControl5.TabIndex = 122;
            this.labelControl5.Text = "(valido solo mensuales)";
            // 
            // FacturacionFijasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 420);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.checkEditMensualSoloUna);
            this.Controls.Add(this.simpleButtonDesmarcarTodos);
            this.Controls.Add(this.simpleButtonMarcarTodos);
            this.Controls.Add(this.spinEditImporte);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.codigosCtrlArticulo);
            this.Controls.Add(this.codigosCtrlDepartamento);
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.checkEditF08Agosto);
            this.Controls.Add(this.checkEditF09Septiembre);
            this.Controls.Add(this.checkEditF10Octubre);
            this.Controls.Add(this.checkEditF11Noviembre);
            this.Controls.Add(this.checkEditF12Diciembre);
            this.Controls.Add(this.checkEditF05Mayo);
            this.Controls.Add(this.checkEditF06Junio);
            this.Controls.Add(this.checkEditF07Julio);
            this.Controls.Add(this.checkEditF03Marzo);
            this.Controls.Add(this.checkEditF04Abril);
            this.Controls.Add(this.checkEditF02Febrero);
            this.Controls.Add(this.checkEditF01Enero);
            this.Controls.Add(this.textEditFacturaFijaDescripcion);
            this.Controls.Add(this.textEditFacturaFijaCodigo);
            this.Controls.Add(this.LabelDescripcion);
            this.Controls.Add(this.LabelCodigo);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FacturacionFijasForm";
            this.Text = "Factura Fija";
            this.Load += new System.EventHandler(this.ZonaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaFijaDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaFijaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF01Enero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF02Febrero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF03Marzo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF04Abril.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF05Mayo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF06Junio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF07Julio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF08Agosto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF09Septiembre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF10Octubre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF11Noviembre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditF12Diciembre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMensualSoloUna.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl LabelDescripcion;
        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private DevExpress.XtraEditors.TextEdit textEditFacturaFijaDescripcion;
        private Commons.Dvx.TextEditCodigo textEditFacturaFijaCodigo;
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
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CodigosCtrl codigosCtrlArticulo;
        private CodigosCtrl codigosCtrlDepartamento;
        private CodigosCtrl codigosCtrlCliente;
        private DevExpress.XtraEditors.CheckEdit checkEditF08Agosto;
        private DevExpress.XtraEditors.CheckEdit checkEditF09Septiembre;
        private DevExpress.XtraEditors.CheckEdit checkEditF10Octubre;
        private DevExpress.XtraEditors.CheckEdit checkEditF11Noviembre;
        private DevExpress.XtraEditors.CheckEdit checkEditF12Diciembre;
        private DevExpress.XtraEditors.CheckEdit checkEditF05Mayo;
        private DevExpress.XtraEditors.CheckEdit checkEditF06Junio;
        private DevExpress.XtraEditors.CheckEdit checkEditF07Julio;
        private DevExpress.XtraEditors.CheckEdit checkEditF03Marzo;
        private DevExpress.XtraEditors.CheckEdit checkEditF04Abril;
        private DevExpress.XtraEditors.CheckEdit checkEditF02Febrero;
        private DevExpress.XtraEditors.CheckEdit checkEditF01Enero;
        private DevExpress.XtraEditors.SpinEdit spinEditImporte;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCampo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDesmarcarTodos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMarcarTodos;
        private DevExpress.XtraEditors.CheckEdit checkEditMensualSoloUna;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
