namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
	partial class TarifaMensajeroForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.textEditTarifaCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
			this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemNotas = new DevExpress.XtraBars.BarButtonItem();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
			this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
			this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
			this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
			this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
			this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.checkEditDirClienteNoCobrar = new DevExpress.XtraEditors.CheckEdit();
			this.codigosCtrlSabado = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.codigosCtrlMozo = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.codigosCtrlExcesoVolumen = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.codigosCtrlExcesoPeso = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.codigosCtrlLLuvia = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.codigosCtrlExtraRadio = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.codigosCtrlTiempoEspera = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.codigosCtrlKilometros = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.codigosCtrlDireccion = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.textEditTarifaCodigo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDirClienteNoCobrar.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// textEditTarifaCodigo
			// 
			this.textEditTarifaCodigo.Location = new System.Drawing.Point(99, 57);
			this.textEditTarifaCodigo.Mascara = "";
			this.textEditTarifaCodigo.Name = "textEditTarifaCodigo";
			this.textEditTarifaCodigo.Properties.MaxLength = 6;
			this.textEditTarifaCodigo.Size = new System.Drawing.Size(78, 20);
			this.textEditTarifaCodigo.TabIndex = 0;
			// 
			// LabelCodigo
			// 
			this.LabelCodigo.Location = new System.Drawing.Point(30, 60);
			this.LabelCodigo.Name = "LabelCodigo";
			this.LabelCodigo.Size = new System.Drawing.Size(64, 13);
			this.LabelCodigo.TabIndex = 61;
			this.LabelCodigo.Text = "Código tarifa";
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
			this.barButtonItemNotas});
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
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNotas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.bar1.OptionsBar.DrawBorder = false;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.MultiLine = true;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Herramientas";
			// 
			// barButtonItemGrabar
			// 
			this.barButtonItemGrabar.Caption = "Grabar";
			this.barButtonItemGrabar.Id = 8;
			this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
			this.barButtonItemGrabar.Name = "barButtonItemGrabar";
			this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
			// 
			// barButtonItemNotas
			// 
			this.barButtonItemNotas.Caption = "Notas";
			this.barButtonItemNotas.Id = 9;
			this.barButtonItemNotas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Notas16;
			this.barButtonItemNotas.Name = "barButtonItemNotas";
			this.barButtonItemNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNotas_ItemClick);
			// 
			// bar3
			// 
			this.bar3.BarName = "Barra de estado";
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
			new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado)});
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Barra de estado";
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Caption = "Id:";
			this.barStaticItem1.Id = 0;
			this.barStaticItem1.Name = "barStaticItem1";
			// 
			// barStaticItemId
			// 
			this.barStaticItemId.Caption = "0";
			this.barStaticItemId.Id = 1;
			this.barStaticItemId.Name = "barStaticItemId";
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
			// 
			// barStaticItemCreado
			// 
			this.barStaticItemCreado.Caption = "-";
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
			this.barStaticItemModificado.Caption = "-";
			this.barStaticItemModificado.Id = 6;
			this.barStaticItemModificado.Name = "barStaticItemModificado";
			// 
			// barDockControl1
			// 
			this.barDockControl1.CausesValidation = false;
			this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControl1.Location = new System.Drawing.Point(0, 0);
			this.barDockControl1.Manager = this.barManager1;
			this.barDockControl1.Size = new System.Drawing.Size(605, 24);
			// 
			// barDockControl2
			// 
			this.barDockControl2.CausesValidation = false;
			this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControl2.Location = new System.Drawing.Point(0, 427);
			this.barDockControl2.Manager = this.barManager1;
			this.barDockControl2.Size = new System.Drawing.Size(605, 22);
			// 
			// barDockControl3
			// 
			this.barDockControl3.CausesValidation = false;
			this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControl3.Location = new System.Drawing.Point(0, 24);
			this.barDockControl3.Manager = this.barManager1;
			this.barDockControl3.Size = new System.Drawing.Size(0, 403);
			// 
			// barDockControl4
			// 
			this.barDockControl4.CausesValidation = false;
			this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControl4.Location = new System.Drawing.Point(605, 24);
			this.barDockControl4.Manager = this.barManager1;
			this.barDockControl4.Size = new System.Drawing.Size(0, 403);
			// 
			// textEditNombre
			// 
			this.textEditNombre.Location = new System.Drawing.Point(99, 84);
			this.textEditNombre.MenuManager = this.barManager1;
			this.textEditNombre.Name = "textEditNombre";
			this.textEditNombre.Size = new System.Drawing.Size(465, 20);
			this.textEditNombre.TabIndex = 1;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(26, 86);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(68, 13);
			this.labelControl2.TabIndex = 61;
			this.labelControl2.Text = "Nombre tarifa";
			// 
			// checkEditDirClienteNoCobrar
			// 
			this.checkEditDirClienteNoCobrar.Location = new System.Drawing.Point(98, 371);
			this.checkEditDirClienteNoCobrar.MenuManager = this.barManager1;
			this.checkEditDirClienteNoCobrar.Name = "checkEditDirClienteNoCobrar";
			this.checkEditDirClienteNoCobrar.Properties.Caption = "No cobrar la dirección del cliente";
			this.checkEditDirClienteNoCobrar.Size = new System.Drawing.Size(465, 20);
			this.checkEditDirClienteNoCobrar.TabIndex = 18;
			// 
			// codigosCtrlSabado
			// 
			this.codigosCtrlSabado.ClienteCodigoFiltro = null;
			this.codigosCtrlSabado.CodigoRuta = 0;
			this.codigosCtrlSabado.CompletarConCeros = null;
			this.codigosCtrlSabado.EnMayuscula = false;
			this.codigosCtrlSabado.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
			this.codigosCtrlSabado.FormularioPadre = null;
			this.codigosCtrlSabado.Location = new System.Drawing.Point(98, 339);
			this.codigosCtrlSabado.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlSabado.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlSabado.Name = "codigosCtrlSabado";
			this.codigosCtrlSabado.Size = new System.Drawing.Size(465, 20);
			this.codigosCtrlSabado.SociedadCodigoFiltro = null;
			this.codigosCtrlSabado.SoloLectura = false;
			this.codigosCtrlSabado.TabIndex = 105;
			this.codigosCtrlSabado.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
			this.codigosCtrlSabado.Valor = "";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(56, 343);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(36, 13);
			this.labelControl11.TabIndex = 115;
			this.labelControl11.Text = "Artículo por sábado";
			// 
			// codigosCtrlMozo
			// 
			this.codigosCtrlMozo.ClienteCodigoFiltro = null;
			this.codigosCtrlMozo.CodigoRuta = 0;
			this.codigosCtrlMozo.CompletarConCeros = null;
			this.codigosCtrlMozo.EnMayuscula = false;
			this.codigosCtrlMozo.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
			this.codigosCtrlMozo.FormularioPadre = null;
			this.codigosCtrlMozo.Location = new System.Drawing.Point(98, 313);
			this.codigosCtrlMozo.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlMozo.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlMozo.Name = "codigosCtrlMozo";
			this.codigosCtrlMozo.Size = new System.Drawing.Size(465, 20);
			this.codigosCtrlMozo.SociedadCodigoFiltro = null;
			this.codigosCtrlMozo.SoloLectura = false;
			this.codigosCtrlMozo.TabIndex = 104;
			this.codigosCtrlMozo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
			this.codigosCtrlMozo.Valor = "";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(67, 317);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(25, 13);
			this.labelControl10.TabIndex = 114;
			this.labelControl10.Text = "Mozo adicional";
			// 
			// codigosCtrlExcesoVolumen
			// 
			this.codigosCtrlExcesoVolumen.ClienteCodigoFiltro = null;
			this.codigosCtrlExcesoVolumen.CodigoRuta = 0;
			this.codigosCtrlExcesoVolumen.CompletarConCeros = null;
			this.codigosCtrlExcesoVolumen.EnMayuscula = false;
			this.codigosCtrlExcesoVolumen.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
			this.codigosCtrlExcesoVolumen.FormularioPadre = null;
			this.codigosCtrlExcesoVolumen.Location = new System.Drawing.Point(98, 287);
			this.codigosCtrlExcesoVolumen.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlExcesoVolumen.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlExcesoVolumen.Name = "codigosCtrlExcesoVolumen";
			this.codigosCtrlExcesoVolumen.Size = new System.Drawing.Size(465, 20);
			this.codigosCtrlExcesoVolumen.SociedadCodigoFiltro = null;
			this.codigosCtrlExcesoVolumen.SoloLectura = false;
			this.codigosCtrlExcesoVolumen.TabIndex = 103;
			this.codigosCtrlExcesoVolumen.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
			this.codigosCtrlExcesoVolumen.Valor = "";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(15, 291);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(77, 13);
			this.labelControl9.TabIndex = 113;
			this.labelControl9.Text = "Incremento por volumen";
			// 
			// codigosCtrlExcesoPeso
			// 
			this.codigosCtrlExcesoPeso.ClienteCodigoFiltro = null;
			this.codigosCtrlExcesoPeso.CodigoRuta = 0;
			this.codigosCtrlExcesoPeso.CompletarConCeros = null;
			this.codigosCtrlExcesoPeso.EnMayuscula = false;
			this.codigosCtrlExcesoPeso.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
			this.codigosCtrlExcesoPeso.FormularioPadre = null;
			this.codigosCtrlExcesoPeso.Location = new System.Drawing.Point(98, 261);
			this.codigosCtrlExcesoPeso.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlExcesoPeso.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlExcesoPeso.Name = "codigosCtrlExcesoPeso";
			this.codigosCtrlExcesoPeso.Size = new System.Drawing.Size(465, 20);
			this.codigosCtrlExcesoPeso.SociedadCodigoFiltro = null;
			this.codigosCtrlExcesoPeso.SoloLectura = false;
			this.codigosCtrlExcesoPeso.TabIndex = 102;
			this.codigosCtrlExcesoPeso.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
			this.codigosCtrlExcesoPeso.Valor = "";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(32, 265);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(60, 13);
			this.labelControl8.TabIndex = 112;
			this.labelControl8.Text = "Incremento por kilo";
			// 
			// codigosCtrlLLuvia
			// 
			this.codigosCtrlLLuvia.ClienteCodigoFiltro = null;
			this.codigosCtrlLLuvia.CodigoRuta = 0;
			this.codigosCtrlLLuvia.CompletarConCeros = null;
			this.codigosCtrlLLuvia.EnMayuscula = false;
			this.codigosCtrlLLuvia.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
			this.codigosCtrlLLuvia.FormularioPadre = null;
			this.codigosCtrlLLuvia.Location = new System.Drawing.Point(98, 235);
			this.codigosCtrlLLuvia.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlLLuvia.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlLLuvia.Name = "codigosCtrlLLuvia";
			this.codigosCtrlLLuvia.Size = new System.Drawing.Size(465, 20);
			this.codigosCtrlLLuvia.SociedadCodigoFiltro = null;
			this.codigosCtrlLLuvia.SoloLectura = false;
			this.codigosCtrlLLuvia.TabIndex = 101;
			this.codigosCtrlLLuvia.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
			this.codigosCtrlLLuvia.Valor = "";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(62, 239);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(30, 13);
			this.labelControl7.TabIndex = 111;
			this.labelControl7.Text = "Espera por lluvia";
			// 
			// codigosCtrlExtraRadio
			// 
			this.codigosCtrlExtraRadio.ClienteCodigoFiltro = null;
			this.codigosCtrlExtraRadio.CodigoRuta = 0;
			this.codigosCtrlExtraRadio.CompletarConCeros = null;
			this.codigosCtrlExtraRadio.EnMayuscula = false;
			this.codigosCtrlExtraRadio.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
			this.codigosCtrlExtraRadio.FormularioPadre = null;
			this.codigosCtrlExtraRadio.Location = new System.Drawing.Point(98, 209);
			this.codigosCtrlExtraRadio.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlExtraRadio.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlExtraRadio.Name = "codigosCtrlExtraRadio";
			this.codigosCtrlExtraRadio.Size = new System.Drawing.Size(465, 20);
			this.codigosCtrlExtraRadio.SociedadCodigoFiltro = null;
			this.codigosCtrlExtraRadio.SoloLectura = false;
			this.codigosCtrlExtraRadio.TabIndex = 100;
			this.codigosCtrlExtraRadio.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
			this.codigosCtrlExtraRadio.Valor = "";
			// 
			// codigosCtrlTiempoEspera
			// 
			this.codigosCtrlTiempoEspera.ClienteCodigoFiltro = null;
			this.codigosCtrlTiempoEspera.CodigoRuta = 0;
			this.codigosCtrlTiempoEspera.CompletarConCeros = null;
			this.codigosCtrlTiempoEspera.EnMayuscula = false;
			this.codigosCtrlTiempoEspera.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
			this.codigosCtrlTiempoEspera.FormularioPadre = null;
			this.codigosCtrlTiempoEspera.Location = new System.Drawing.Point(98, 183);
			this.codigosCtrlTiempoEspera.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlTiempoEspera.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlTiempoEspera.Name = "codigosCtrlTiempoEspera";
			this.codigosCtrlTiempoEspera.Size = new System.Drawing.Size(465, 20);
			this.codigosCtrlTiempoEspera.SociedadCodigoFiltro = null;
			this.codigosCtrlTiempoEspera.SoloLectura = false;
			this.codigosCtrlTiempoEspera.TabIndex = 99;
			this.codigosCtrlTiempoEspera.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
			this.codigosCtrlTiempoEspera.Valor = "";
			// 
			// codigosCtrlKilometros
			// 
			this.codigosCtrlKilometros.ClienteCodigoFiltro = null;
			this.codigosCtrlKilometros.CodigoRuta = 0;
			this.codigosCtrlKilometros.CompletarConCeros = null;
			this.codigosCtrlKilometros.EnMayuscula = false;
			this.codigosCtrlKilometros.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
			this.codigosCtrlKilometros.FormularioPadre = null;
			this.codigosCtrlKilometros.Location = new System.Drawing.Point(98, 157);
			this.codigosCtrlKilometros.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlKilometros.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlKilometros.Name = "codigosCtrlKilometros";
			this.codigosCtrlKilometros.Size = new System.Drawing.Size(465, 20);
			this.codigosCtrlKilometros.SociedadCodigoFiltro = null;
			this.codigosCtrlKilometros.SoloLectura = false;
			this.codigosCtrlKilometros.TabIndex = 98;
			this.codigosCtrlKilometros.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
			this.codigosCtrlKilometros.Valor = "";
			// 
			// codigosCtrlDireccion
			// 
			this.codigosCtrlDireccion.ClienteCodigoFiltro = null;
			this.codigosCtrlDireccion.CodigoRuta = 0;
			this.codigosCtrlDireccion.CompletarConCeros = null;
			this.codigosCtrlDireccion.EnMayuscula = false;
			this.codigosCtrlDireccion.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
			this.codigosCtrlDireccion.FormularioPadre = null;
			this.codigosCtrlDireccion.Location = new System.Drawing.Point(98, 131);
			this.codigosCtrlDireccion.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlDireccion.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlDireccion.Name = "codigosCtrlDireccion";
			this.codigosCtrlDireccion.Size = new System.Drawing.Size(465, 20);
			this.codigosCtrlDireccion.SociedadCodigoFiltro = null;
			this.codigosCtrlDireccion.SoloLectura = false;
			this.codigosCtrlDireccion.TabIndex = 97;
			this.codigosCtrlDireccion.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosCargoAutomatico;
			this.codigosCtrlDireccion.Valor = "";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(36, 212);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(56, 13);
			this.labelControl6.TabIndex = 108;
			this.labelControl6.Text = "Extra de Radio";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(7, 187);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(85, 13);
			this.labelControl5.TabIndex = 107;
			this.labelControl5.Text = "Tiempo de espera";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(43, 160);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(49, 13);
			this.labelControl4.TabIndex = 106;
			this.labelControl4.Text = "Kilómetros";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(49, 134);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(43, 13);
			this.labelControl3.TabIndex = 110;
			this.labelControl3.Text = TIPO_DIRECCION;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(98, 112);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(121, 13);
			this.labelControl1.TabIndex = 109;
			this.labelControl1.Text = "Artículos a cargar";
			// 
			// TarifaMensajeroForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(605, 449);
			this.Controls.Add(this.codigosCtrlSabado);
			this.Controls.Add(this.labelControl11);
			this.Controls.Add(this.codigosCtrlMozo);
			this.Controls.Add(this.labelControl10);
			this.Controls.Add(this.codigosCtrlExcesoVolumen);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.codigosCtrlExcesoPeso);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.codigosCtrlLLuvia);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.codigosCtrlExtraRadio);
			this.Controls.Add(this.codigosCtrlTiempoEspera);
			this.Controls.Add(this.codigosCtrlKilometros);
			this.Controls.Add(this.codigosCtrlDireccion);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.checkEditDirClienteNoCobrar);
			this.Controls.Add(this.textEditNombre);
			this.Controls.Add(this.textEditTarifaCodigo);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.LabelCodigo);
			this.Controls.Add(this.barDockControl3);
			this.Controls.Add(this.barDockControl4);
			this.Controls.Add(this.barDockControl2);
			this.Controls.Add(this.barDockControl1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TarifaMensajeroForm";
			this.Text = "Tarifa de mensajero";
			this.Load += new System.EventHandler(this.DptoForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.textEditTarifaCodigo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDirClienteNoCobrar.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Beltatra.Commons.Dvx.TextEditCodigo textEditTarifaCodigo;
		private DevExpress.XtraEditors.LabelControl LabelCodigo;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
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
		private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
		private DevExpress.XtraBars.BarButtonItem barButtonItemNotas;
		private DevExpress.XtraEditors.TextEdit textEditNombre;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.CheckEdit checkEditDirClienteNoCobrar;
		private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlSabado;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlMozo;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlExcesoVolumen;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlExcesoPeso;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlLLuvia;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlExtraRadio;
		private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlTiempoEspera;
		private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlKilometros;
		private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlDireccion;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl1;
	}
}
