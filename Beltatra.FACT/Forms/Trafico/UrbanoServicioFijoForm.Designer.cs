namespace Beltatra.FACT.Forms.Trafico
{
    partial class UrbanoServicioFijoForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlDepartamentos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlMensajero = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlVehiculo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditReferencia = new DevExpress.XtraEditors.TextEdit();
            this.textEditObservaciones = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDireccionNueva = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportarDirecciones = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFormatoImportacion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTiempo = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemUsuario = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccion = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.timeEditServicioHoraLimite = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditServicioHora = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceDirecciones = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrbanoFijoNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDirTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioHoraLimite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlMsg = new Beltatra.FACT.Ctrls.MsgLabelCtrl();
            this.simpleButtonBajar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSubir = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditMozoCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonNuevaDireccionUrbano = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageDirecciones = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlArticulo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.groupControlDias = new DevExpress.XtraEditors.GroupControl();
            this.checkBoxDomingo = new System.Windows.Forms.CheckBox();
            this.checkBoxJueves = new System.Windows.Forms.CheckBox();
            this.checkBoxSabado = new System.Windows.Forms.CheckBox();
            this.checkBoxMiercoles = new System.Windows.Forms.CheckBox();
            this.checkBoxViernes = new System.Windows.Forms.CheckBox();
            this.checkBoxMartes = new System.Windows.Forms.CheckBox();
            this.checkBoxLunes = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditServicioHoraLimite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditServicioHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDirecciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMozoCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageDirecciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDias)).BeginInit();
            this.groupControlDias.SuspendLayout();
            this.SuspendLayout();
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CodigoRuta = 0;
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(64, 75);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(300, 20);
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 0;
            this.codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.Clientes;
            this.codigosCtrlCliente.Valor = "";
            // 
            // codigosCtrlDepartamentos
            // 
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = null;
            this.codigosCtrlDepartamentos.CodigoRuta = 0;
            this.codigosCtrlDepartamentos.CompletarConCeros = null;
            this.codigosCtrlDepartamentos.EnMayuscula = false;
            this.codigosCtrlDepartamentos.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlDepartamentos.FormularioPadre = null;
            this.codigosCtrlDepartamentos.Location = new System.Drawing.Point(64, 97);
            this.codigosCtrlDepartamentos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamentos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamentos.Name = "codigosCtrlDepartamentos";
            this.codigosCtrlDepartamentos.Size = new System.Drawing.Size(300, 20);
            this.codigosCtrlDepartamentos.SoloLectura = false;
            this.codigosCtrlDepartamentos.TabIndex = 1;
            this.codigosCtrlDepartamentos.TipoListado = Beltatra.FACT.Ctrls.CualEn.Departamentos;
            this.codigosCtrlDepartamentos.Valor = "";
            // 
            // codigosCtrlMensajero
            // 
            this.codigosCtrlMensajero.ClienteCodigoFiltro = null;
            this.codigosCtrlMensajero.CodigoRuta = 0;
            this.codigosCtrlMensajero.CompletarConCeros = null;
            this.codigosCtrlMensajero.EnMayuscula = false;
            this.codigosCtrlMensajero.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlMensajero.FormularioPadre = null;
            this.codigosCtrlMensajero.Location = new System.Drawing.Point(425, 97);
            this.codigosCtrlMensajero.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlMensajero.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlMensajero.Name = "codigosCtrlMensajero";
            this.codigosCtrlMensajero.Size = new System.Drawing.Size(351, 20);
            this.codigosCtrlMensajero.SoloLectura = false;
            this.codigosCtrlMensajero.TabIndex = 2;
            this.codigosCtrlMensajero.TipoListado = Beltatra.FACT.Ctrls.CualEn.Mensajero;
            this.codigosCtrlMensajero.Valor = "";
            // 
            // codigosCtrlVehiculo
            // 
            this.codigosCtrlVehiculo.ClienteCodigoFiltro = null;
            this.codigosCtrlVehiculo.CodigoRuta = 0;
            this.codigosCtrlVehiculo.CompletarConCeros = null;
            this.codigosCtrlVehiculo.EnMayuscula = false;
            this.codigosCtrlVehiculo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlVehiculo.FormularioPadre = null;
            this.codigosCtrlVehiculo.Location = new System.Drawing.Point(425, 120);
            this.codigosCtrlVehiculo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlVehiculo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlVehiculo.Name = "codigosCtrlVehiculo";
            this.codigosCtrlVehiculo.Size = new System.Drawing.Size(219, 20);
            this.codigosCtrlVehiculo.SoloLectura = false;
            this.codigosCtrlVehiculo.TabIndex = 4;
            this.codigosCtrlVehiculo.TipoListado = Beltatra.FACT.Ctrls.CualEn.Vehiculos;
            this.codigosCtrlVehiculo.Valor = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(25, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 37;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(31, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 38;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(369, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 39;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(380, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 41;
            // 
            // textEditReferencia
            // 
            this.textEditReferencia.Location = new System.Drawing.Point(64, 120);
            this.textEditReferencia.Name = "textEditReferencia";
            this.textEditReferencia.Properties.MaxLength = 32;
            this.textEditReferencia.Size = new System.Drawing.Size(300, 20);
            this.textEditReferencia.TabIndex = 5;
            // 
            // textEditObservaciones
            // 
            this.textEditObservaciones.Location = new System.Drawing.Point(64, 142);
            this.textEditObservaciones.Name = "textEditObservaciones";
            this.textEditObservaciones.Properties.MaxLength = 255;
            this.textEditObservaciones.Size = new System.Drawing.Size(712, 20);
            this.textEditObservaciones.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(35, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 45;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 44;
            this.label7.Text = "Referencia";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(520, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 52;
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
            this.barButtonItemDireccionNueva,
            this.barButtonItemAbrir,
            this.barButtonItemBorrar,
            this.barStaticItemSeleccion,
            this.barButtonItemActualizar,
            this.barStaticItem2,
            this.barStaticItemUsuario,
            this.barButtonItemImportarDirecciones,
            this.barButtonItemFormatoImportacion,
            this.barButtonItemTiempo});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 22;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDireccionNueva, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemActualizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImportarDirecciones, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFormatoImportacion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTiempo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Glyph = Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Glyph = Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Id = 10;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemDireccionNueva
            // 
            this.barButtonItemDireccionNueva.Glyph = Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemDireccionNueva.Id = 9;
            this.barButtonItemDireccionNueva.Name = "barButtonItemDireccionNueva";
            this.barButtonItemDireccionNueva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDireccionNueva_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            this.barButtonItemBorrar.Glyph = Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorrar.Id = 11;
            this.barButtonItemBorrar.Name = "barButtonItemBorrar";
            this.barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Glyph = Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Id = 13;
            this.barButtonItemActualizar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemImportarDirecciones
            // 
            this.barButtonItemImportarDirecciones.Glyph = Beltatra.FACT.Properties.Resources.Importar162;
            this.barButtonItemImportarDirecciones.Id = 19;
            this.barButtonItemImportarDirecciones.Name = "barButtonItemImportarDirecciones";
            toolTipItem1.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemImportarDirecciones.SuperTip = superToolTip1;
            this.barButtonItemImportarDirecciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportarDirecciones_ItemClick);
            // 
            // barButtonItemFormatoImportacion
            // 
            this.barButtonItemFormatoImportacion.Glyph = Beltatra.FACT.Properties.Resources.Excel16;
            this.barButtonItemFormatoImportacion.Id = 20;
            this.barButtonItemFormatoImportacion.Name = "barButtonItemFormatoImportacion";
            toolTipItem2.LeftIndent = 6;
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemFormatoImportacion.SuperTip = superToolTip2;
            this.barButtonItemFormatoImportacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFormatoImportacion_ItemClick);
            // 
            // barButtonItemTiempo
            // 
            this.barButtonItemTiempo.Glyph = Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemTiempo.Id = 21;
            this.barButtonItemTiempo.Name = "barButtonItemTiempo";
            this.barButtonItemTiempo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTiempo_ItemClick);
            // 
            // bar3
            // 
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemUsuario),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccion)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Id = 1;
            this.barStaticItemId.Name = "barStaticItemId";
            this.barStaticItemId.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemActivo
            // 
            this.barCheckItemActivo.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemActivo.Id = 7;
            this.barCheckItemActivo.Name = "barCheckItemActivo";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 17;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemUsuario
            // 
            this.barStaticItemUsuario.Id = 18;
            this.barStaticItemUsuario.Name = "barStaticItemUsuario";
            this.barStaticItemUsuario.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccion
            // 
            this.barStaticItemSeleccion.Id = 12;
            this.barStaticItemSeleccion.Name = "barStaticItemSeleccion";
            this.barStaticItemSeleccion.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(968, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 536);
            this.barDockControl2.Size = new System.Drawing.Size(968, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 512);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(968, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 512);
            // 
            // timeEditServicioHoraLimite
            // 
            this.timeEditServicioHoraLimite.EditValue = new System.DateTime(2016, 9, 9, 0, 0, 0, 0);
            this.timeEditServicioHoraLimite.Location = new System.Drawing.Point(520, 51);
            this.timeEditServicioHoraLimite.MenuManager = this.barManager1;
            this.timeEditServicioHoraLimite.Name = "timeEditServicioHoraLimite";
            this.timeEditServicioHoraLimite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditServicioHoraLimite.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.timeEditServicioHoraLimite.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditServicioHoraLimite.Size = new System.Drawing.Size(90, 20);
            this.timeEditServicioHoraLimite.TabIndex = 9;
            // 
            // timeEditServicioHora
            // 
            this.timeEditServicioHora.EditValue = new System.DateTime(2016, 9, 9, 0, 0, 0, 0);
            this.timeEditServicioHora.Location = new System.Drawing.Point(425, 51);
            this.timeEditServicioHora.Name = "timeEditServicioHora";
            this.timeEditServicioHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditServicioHora.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.timeEditServicioHora.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditServicioHora.Size = new System.Drawing.Size(90, 20);
            this.timeEditServicioHora.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(425, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 13);
            this.labelControl2.TabIndex = 50;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceDirecciones;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(946, 288);
            this.gridControl1.TabIndex = 103;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSourceDirecciones
            // 
            this.bindingSourceDirecciones.DataSource = typeof(Beltatra.FACT.VO.UrbanoServicioFijoDireccionVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colUrbanoFijoNumero,
            this.colDirTipo,
            this.colNombre,
            this.colPoblacion,
            this.colCodigoPostal,
            this.colVia,
            this.colDireccion,
            this.colNumero,
            this.colPiso,
            this.colTelefono,
            this.colZona,
            this.colContacto,
            this.colMovil,
            this.colKm,
            this.colOrden,
            this.colServicioHora,
            this.colServicioHoraLimite,
            this.colUsuarioCodigo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colServicioHora, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colUrbanoFijoNumero
            // 
            this.colUrbanoFijoNumero.FieldName = "UrbanoFijoNumero";
            this.colUrbanoFijoNumero.Name = "colUrbanoFijoNumero";
            // 
            // colDirTipo
            // 
            this.colDirTipo.FieldName = "DirTipo";
            this.colDirTipo.Name = "colDirTipo";
            this.colDirTipo.Visible = true;
            this.colDirTipo.VisibleIndex = 0;
            this.colDirTipo.Width = 95;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem { SummaryType = DevExpress.Data.SummaryItemType.Count, FieldName = "Nombre" }});
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 205;
            // 
            // colPoblacion
            // 
            this.colPoblacion.FieldName = "Poblacion";
            this.colPoblacion.Name = "colPoblacion";
            this.colPoblacion.Visible = true;
            this.colPoblacion.VisibleIndex = 6;
            this.colPoblacion.Width = 254;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Name = "colCodigoPostal";
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 7;
            this.colCodigoPostal.Width = 151;
            // 
            // colVia
            // 
            this.colVia.FieldName = "Via";
            this.colVia.Name = "colVia";
            this.colVia.Width = 44;
            // 
            // colDireccion
            // 
            this.colDireccion.FieldName = "Direccion";
            this.colDireccion.Name = "colDireccion";
            this.colDireccion.Visible = true;
            this.colDireccion.VisibleIndex = 3;
            this.colDireccion.Width = 205;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 4;
            this.colNumero.Width = 107;
            // 
            // colPiso
            // 
            this.colPiso.Caption = "Piso";
            this.colPiso.FieldName = "Piso";
            this.colPiso.Name = "colPiso";
            this.colPiso.Visible = true;
            this.colPiso.VisibleIndex = 5;
            this.colPiso.Width = 101;
            // 
            // colTelefono
            // 
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.Visible = true;
            this.colTelefono.VisibleIndex = 8;
            this.colTelefono.Width = 120;
            // 
            // colZona
            // 
            this.colZona.Caption = "Zona";
            this.colZona.FieldName = "Zona";
            this.colZona.Name = "colZona";
            this.colZona.Visible = true;
            this.colZona.VisibleIndex = 10;
            this.colZona.Width = 79;
            // 
            // colContacto
            // 
            this.colContacto.Caption = "Contacto";
            this.colContacto.FieldName = "Contacto";
            this.colContacto.Name = "colContacto";
            this.colContacto.Visible = true;
            this.colContacto.VisibleIndex = 2;
            this.colContacto.Width = 132;
            // 
            // colMovil
            // 
            this.colMovil.FieldName = "Movil";
            this.colMovil.Name = "colMovil";
            this.colMovil.Visible = true;
            this.colMovil.VisibleIndex = 9;
            this.colMovil.Width = 94;
            // 
            // colKm
            // 
            this.colKm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKm.FieldName = "Km";
            this.colKm.Name = "colKm";
            this.colKm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem { SummaryType = DevExpress.Data.SummaryItemType.Sum, FieldName = "Km" }});
            this.colKm.Visible = true;
            this.colKm.VisibleIndex = 11;
            this.colKm.Width = 89;
            // 
            // colOrden
            // 
            this.colOrden.Caption = "Orden";
            this.colOrden.FieldName = "Orden";
            this.colOrden.Name = "colOrden";
            // 
            // colServicioHora
            // 
            this.colServicioHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colServicioHora.FieldName = "ServicioHora";
            this.colServicioHora.Name = "colServicioHora";
            this.colServicioHora.Visible = true;
            this.colServicioHora.VisibleIndex = 12;
            // 
            // colServicioHoraLimite
            // 
            this.colServicioHoraLimite.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colServicioHoraLimite.FieldName = "ServicioHoraLimite";
            this.colServicioHoraLimite.Name = "colServicioHoraLimite";
            this.colServicioHoraLimite.Visible = true;
            this.colServicioHoraLimite.VisibleIndex = 13;
            // 
            // colUsuarioCodigo
            // 
            this.colUsuarioCodigo.FieldName = "UsuarioCodigo";
            this.colUsuarioCodigo.Name = "colUsuarioCodigo";
            this.colUsuarioCodigo.Visible = true;
            this.colUsuarioCodigo.VisibleIndex = 14;
            // 
            // labelControlMsg
            // 
            this.labelControlMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlMsg.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlMsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlMsg.Location = new System.Drawing.Point(8, 165);
            this.labelControlMsg.Name = "labelControlMsg";
            this.labelControlMsg.Size = new System.Drawing.Size(947, 16);
            this.labelControlMsg.TabIndex = 108;
            // 
            // simpleButtonBajar
            // 
            this.simpleButtonBajar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonBajar.Image = Beltatra.FACT.Properties.Resources.DireccionBajar16;
            this.simpleButtonBajar.Location = new System.Drawing.Point(856, 186);
            this.simpleButtonBajar.Name = "simpleButtonBajar";
            this.simpleButtonBajar.Size = new System.Drawing.Size(100, 23);
            this.simpleButtonBajar.TabIndex = 118;
            this.simpleButtonBajar.Click += new System.EventHandler(this.simpleButtonBajar_Click);
            // 
            // simpleButtonSubir
            // 
            this.simpleButtonSubir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonSubir.Image = Beltatra.FACT.Properties.Resources.DireccionSubir16;
            this.simpleButtonSubir.Location = new System.Drawing.Point(750, 186);
            this.simpleButtonSubir.Name = "simpleButtonSubir";
            this.simpleButtonSubir.Size = new System.Drawing.Size(100, 23);
            this.simpleButtonSubir.TabIndex = 119;
            this.simpleButtonSubir.Click += new System.EventHandler(this.simpleButtonSubir_Click);
            // 
            // spinEditMozoCantidad
            // 
            this.spinEditMozoCantidad.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMozoCantidad.Location = new System.Drawing.Point(706, 120);
            this.spinEditMozoCantidad.MenuManager = this.barManager1;
            this.spinEditMozoCantidad.Name = "spinEditMozoCantidad";
            this.spinEditMozoCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditMozoCantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditMozoCantidad.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditMozoCantidad.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditMozoCantidad.Size = new System.Drawing.Size(69, 20);
            this.spinEditMozoCantidad.TabIndex = 124;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(675, 123);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(25, 13);
            this.labelControl5.TabIndex = 41;
            // 
            // simpleButtonNuevaDireccionUrbano
            // 
            this.simpleButtonNuevaDireccionUrbano.Image = Beltatra.FACT.Properties.Resources.Nuevo16;
            this.simpleButtonNuevaDireccionUrbano.Location = new System.Drawing.Point(8, 186);
            this.simpleButtonNuevaDireccionUrbano.Name = "simpleButtonNuevaDireccionUrbano";
            this.simpleButtonNuevaDireccionUrbano.Size = new System.Drawing.Size(191, 23);
            this.simpleButtonNuevaDireccionUrbano.TabIndex = 134;
            this.simpleButtonNuevaDireccionUrbano.Click += new System.EventHandler(this.simpleButtonNuevaDireccionUrbano_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(8, 215);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageDirecciones;
            this.xtraTabControl1.Size = new System.Drawing.Size(952, 316);
            this.xtraTabControl1.TabIndex = 144;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDirecciones});
            // 
            // xtraTabPageDirecciones
            // 
            this.xtraTabPageDirecciones.Controls.Add(this.gridControl1);
            this.xtraTabPageDirecciones.Name = "xtraTabPageDirecciones";
            this.xtraTabPageDirecciones.Size = new System.Drawing.Size(946, 288);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(383, 78);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 13);
            this.labelControl16.TabIndex = 150;
            // 
            // codigosCtrlArticulo
            // 
            this.codigosCtrlArticulo.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulo.CodigoRuta = 0;
            this.codigosCtrlArticulo.CompletarConCeros = null;
            this.codigosCtrlArticulo.EnMayuscula = false;
            this.codigosCtrlArticulo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlArticulo.FormularioPadre = null;
            this.codigosCtrlArticulo.Location = new System.Drawing.Point(425, 74);
            this.codigosCtrlArticulo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulo.Name = "codigosCtrlArticulo";
            this.codigosCtrlArticulo.Size = new System.Drawing.Size(351, 20);
            this.codigosCtrlArticulo.SoloLectura = false;
            this.codigosCtrlArticulo.TabIndex = 149;
            this.codigosCtrlArticulo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosUrbanos;
            this.codigosCtrlArticulo.Valor = "";
            // 
            // groupControlDias
            // 
            this.groupControlDias.Controls.Add(this.checkBoxDomingo);
            this.groupControlDias.Controls.Add(this.checkBoxJueves);
            this.groupControlDias.Controls.Add(this.checkBoxSabado);
            this.groupControlDias.Controls.Add(this.checkBoxMiercoles);
            this.groupControlDias.Controls.Add(this.checkBoxViernes);
            this.groupControlDias.Controls.Add(this.checkBoxMartes);
            this.groupControlDias.Controls.Add(this.checkBoxLunes);
            this.groupControlDias.Location = new System.Drawing.Point(783, 35);
            this.groupControlDias.Name = "groupControlDias";
            this.groupControlDias.Size = new System.Drawing.Size(174, 127);
            this.groupControlDias.TabIndex = 155;
            // 
            // checkBoxDomingo
            // 
            this.checkBoxDomingo.AutoSize = true;
            this.checkBoxDomingo.Location = new System.Drawing.Point(15, 91);
            this.checkBoxDomingo.Name = "checkBoxDomingo";
            this.checkBoxDomingo.Size = new System.Drawing.Size(67, 17);
            this.checkBoxDomingo.TabIndex = 0;
            this.checkBoxDomingo.TabStop = false;
            this.checkBoxDomingo.UseVisualStyleBackColor = true;
            // 
            // checkBoxJueves
            // 
            this.checkBoxJueves.AutoSize = true;
            this.checkBoxJueves.Location = new System.Drawing.Point(100, 53);
            this.checkBoxJueves.Name = "checkBoxJueves";
            this.checkBoxJueves.Size = new System.Drawing.Size(60, 17);
            this.checkBoxJueves.TabIndex = 0;
            this.checkBoxJueves.TabStop = false;
            this.checkBoxJueves.UseVisualStyleBackColor = true;
            // 
            // checkBoxSabado
            // 
            this.checkBoxSabado.AutoSize = true;
            this.checkBoxSabado.Location = new System.Drawing.Point(100, 72);
            this.checkBoxSabado.Name = "checkBoxSabado";
            this.checkBoxSabado.Size = new System.Drawing.Size(62, 17);
            this.checkBoxSabado.TabIndex = 0;
            this.checkBoxSabado.TabStop = false;
            this.checkBoxSabado.UseVisualStyleBackColor = true;
            // 
            // checkBoxMiercoles
            // 
            this.checkBoxMiercoles.AutoSize = true;
            this.checkBoxMiercoles.Location = new System.Drawing.Point(15, 53);
            this.checkBoxMiercoles.Name = "checkBoxMiercoles";
            this.checkBoxMiercoles.Size = new System.Drawing.Size(70, 17);
            this.checkBoxMiercoles.TabIndex = 0;
            this.checkBoxMiercoles.TabStop = false;
            this.checkBoxMiercoles.UseVisualStyleBackColor = true;
            // 
            // checkBoxViernes
            // 
            this.checkBoxViernes.AutoSize = true;
            this.checkBoxViernes.Location = new System.Drawing.Point(15, 72);
            this.checkBoxViernes.Name = "checkBoxViernes";
            this.checkBoxViernes.Size = new System.Drawing.Size(61, 17);
            this.checkBoxViernes.TabIndex = 0;
            this.checkBoxViernes.TabStop = false;
            this.checkBoxViernes.UseVisualStyleBackColor = true;
            // 
            // checkBoxMartes
            // 
            this.checkBoxMartes.AutoSize = true;
            this.checkBoxMartes.Location = new System.Drawing.Point(100, 34);
            this.checkBoxMartes.Name = "checkBoxMartes";
            this.checkBoxMartes.Size = new System.Drawing.Size(59, 17);
            this.checkBoxMartes.TabIndex = 0;
            this.checkBoxMartes.TabStop = false;
            this.checkBoxMartes.UseVisualStyleBackColor = true;
            // 
            // checkBoxLunes
            // 
            this.checkBoxLunes.AutoSize = true;
            this.checkBoxLunes.Location = new System.Drawing.Point(15, 34);
            this.checkBoxLunes.Name = "checkBoxLunes";
            this.checkBoxLunes.Size = new System.Drawing.Size(54, 17);
            this.checkBoxLunes.TabIndex = 0;
            this.checkBoxLunes.TabStop = false;
            this.checkBoxLunes.UseVisualStyleBackColor = true;
            // 
            // UrbanoServicioFijoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 561);
            this.Controls.Add(this.groupControlDias);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.codigosCtrlArticulo);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.simpleButtonNuevaDireccionUrbano);
            this.Controls.Add(this.spinEditMozoCantidad);
            this.Controls.Add(this.simpleButtonBajar);
            this.Controls.Add(this.simpleButtonSubir);
            this.Controls.Add(this.labelControlMsg);
            this.Controls.Add(this.timeEditServicioHoraLimite);
            this.Controls.Add(this.timeEditServicioHora);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textEditObservaciones);
            this.Controls.Add(this.textEditReferencia);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.codigosCtrlVehiculo);
            this.Controls.Add(this.codigosCtrlMensajero);
            this.Controls.Add(this.codigosCtrlDepartamentos);
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(984, 600);
            this.Name = "UrbanoServicioFijoForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LLamadaForm_FormClosing);
            this.Load += new System.EventHandler(this.LLamadaForm_Load);
            this.Shown += new System.EventHandler(this.LLamadaForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LLamadaForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditServicioHoraLimite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditServicioHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDirecciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMozoCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageDirecciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDias)).EndInit();
            this.groupControlDias.ResumeLayout(false);
            this.groupControlDias.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlCliente;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlDepartamentos;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlMensajero;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlVehiculo;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.TextEdit textEditReferencia;
        private DevExpress.XtraEditors.TextEdit textEditObservaciones;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label10;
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
        private DevExpress.XtraEditors.TimeEdit timeEditServicioHoraLimite;
        private DevExpress.XtraEditors.TimeEdit timeEditServicioHora;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSourceDirecciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colVia;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colPiso;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colZona;
        private DevExpress.XtraGrid.Columns.GridColumn colContacto;
        private DevExpress.XtraGrid.Columns.GridColumn colMovil;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDireccionNueva;
        private DevExpress.XtraGrid.Columns.GridColumn colKm;
        private DevExpress.XtraGrid.Columns.GridColumn colDirTipo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrar;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private Beltatra.FACT.Ctrls.MsgLabelCtrl labelControlMsg;
        private DevExpress.XtraGrid.Columns.GridColumn colOrden;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBajar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSubir;
        private DevExpress.XtraEditors.SpinEdit spinEditMozoCantidad;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioHora;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioHoraLimite;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCodigo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNuevaDireccionUrbano;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemUsuario;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportarDirecciones;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormatoImportacion;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDirecciones;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTiempo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlArticulo;
        private DevExpress.XtraEditors.GroupControl groupControlDias;
        private System.Windows.Forms.CheckBox checkBoxDomingo;
        private System.Windows.Forms.CheckBox checkBoxJueves;
        private System.Windows.Forms.CheckBox checkBoxSabado;
        private System.Windows.Forms.CheckBox checkBoxMiercoles;
        private System.Windows.Forms.CheckBox checkBoxViernes;
        private System.Windows.Forms.CheckBox checkBoxMartes;
        private System.Windows.Forms.CheckBox checkBoxLunes;
        private DevExpress.XtraGrid.Columns.GridColumn colUrbanoFijoNumero;
    }
}
