namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
	partial class PersonaAlbaranLocalForm
	{
		/// <summary>
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpiar los recursos que se estén usando.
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
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.gridControlLineas = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLineas = new System.Windows.Forms.BindingSource();
            this.gridViewLineas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNivel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditTotal = new DevExpress.XtraEditors.TextEdit();
            this.textEditFacturaNumero = new DevExpress.XtraEditors.TextEdit();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlDepartamentos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlPersona = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.textBoxReferencia1 = new DevExpress.XtraEditors.TextEdit();
            this.textBoxReferencia2 = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxAlbaran = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxAnulado = new DevExpress.XtraEditors.CheckEdit();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxObservaciones = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemId = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemActivo = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barCheckItemImprimirAlGrabar = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemGrabarYContinuar = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemGrabarContinuarYCliente = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItemControl = new DevExpress.XtraBars.BarStaticItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemValorar2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAdjuntos = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAdjuntarDocumento = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAdjuntosVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDocumentosAdjuntos = new DevExpress.XtraBars.BarButtonItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageImportes = new DevExpress.XtraTab.XtraTabPage();
            this.buttonActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonNuevaLinea = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBorrarLinea = new DevExpress.XtraEditors.SimpleButton();
            this.labelMSG = new System.Windows.Forms.Label();
            this.codigosCtrlCeCos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlVehiculo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNumeroProcedencia = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAlbTipo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonProcedenciaAbrir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReferencia1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReferencia2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAlbaran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAnulado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageImportes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumeroProcedencia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlLineas
            // 
            this.gridControlLineas.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlLineas.DataSource = this.bindingSourceLineas;
            this.gridControlLineas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLineas.Location = new System.Drawing.Point(0, 0);
            this.gridControlLineas.MainView = this.gridViewLineas;
            this.gridControlLineas.Name = "gridControlLineas";
            this.gridControlLineas.Size = new System.Drawing.Size(654, 396);
            this.gridControlLineas.TabIndex = 2;
            this.gridControlLineas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLineas});
            this.gridControlLineas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlLineas_KeyDown);
            // 
            // bindingSourceLineas
            // 
            this.bindingSourceLineas.DataSource = typeof(Beltatra.FACT.VO.PersonaAlbaranLineaVO);
            // 
            // gridViewLineas
            // 
            this.gridViewLineas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbaran,
            this.colArticuloCodigo,
            this.colDescripcion,
            this.colCantidad,
            this.colPrecio,
            this.colTotal,
            this.colNivel,
            this.colId});
            this.gridViewLineas.GridControl = this.gridControlLineas;
            this.gridViewLineas.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewLineas.Name = "gridViewLineas";
            this.gridViewLineas.OptionsBehavior.Editable = false;
            this.gridViewLineas.OptionsBehavior.ReadOnly = true;
            this.gridViewLineas.OptionsFind.FindNullPrompt = "Excepciones";
            this.gridViewLineas.OptionsSelection.MultiSelect = true;
            this.gridViewLineas.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewLineas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLineas.OptionsView.ShowFooter = true;
            // 
            // colAlbaran
            // 
            this.colAlbaran.Caption = "Albarán";
            this.colAlbaran.FieldName = "PersonaAlbaran";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.Width = 29;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Art.";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ArticuloCodigo", "{0:n0}")});
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 0;
            this.colArticuloCodigo.Width = 84;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 462;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.DisplayFormat.FormatString = "N2";
            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 2;
            this.colCantidad.Width = 123;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio";
            this.colPrecio.DisplayFormat.FormatString = "N2";
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 3;
            this.colPrecio.Width = 105;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "N2";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:n2}")});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 4;
            this.colTotal.Width = 164;
            // 
            // colNivel
            // 
            this.colNivel.Caption = "Nivel";
            this.colNivel.FieldName = "Nivel";
            this.colNivel.Name = "colNivel";
            this.colNivel.Width = 50;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 28;
            // 
            // textEditTotal
            // 
            this.textEditTotal.Location = new System.Drawing.Point(494, 48);
            this.textEditTotal.Name = "textEditTotal";
            this.textEditTotal.Properties.ReadOnly = true;
            this.textEditTotal.Size = new System.Drawing.Size(90, 20);
            this.textEditTotal.TabIndex = 99;
            this.textEditTotal.TabStop = false;
            // 
            // textEditFacturaNumero
            // 
            this.textEditFacturaNumero.EditValue = "";
            this.textEditFacturaNumero.Location = new System.Drawing.Point(398, 48);
            this.textEditFacturaNumero.Name = "textEditFacturaNumero";
            this.textEditFacturaNumero.Properties.ReadOnly = true;
            this.textEditFacturaNumero.Size = new System.Drawing.Size(90, 20);
            this.textEditFacturaNumero.TabIndex = 97;
            this.textEditFacturaNumero.TabStop = false;
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.EditValue = null;
            this.dateEditFecha.Location = new System.Drawing.Point(398, 73);
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateEditFecha.Size = new System.Drawing.Size(116, 20);
            this.dateEditFecha.TabIndex = 114;
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CodigoRuta = 0;
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.ClientesDptos;
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(72, 95);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(110, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 102;
            this.codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlCliente.Valor = "";
            // 
            // codigosCtrlDepartamentos
            // 
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = null;
            this.codigosCtrlDepartamentos.CodigoRuta = 0;
            this.codigosCtrlDepartamentos.CompletarConCeros = null;
            this.codigosCtrlDepartamentos.EnMayuscula = false;
            this.codigosCtrlDepartamentos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.ClientesDptos;
            this.codigosCtrlDepartamentos.FormularioPadre = null;
            this.codigosCtrlDepartamentos.Location = new System.Drawing.Point(72, 118);
            this.codigosCtrlDepartamentos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamentos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamentos.Name = "codigosCtrlDepartamentos";
            this.codigosCtrlDepartamentos.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlDepartamentos.SoloLectura = false;
            this.codigosCtrlDepartamentos.TabIndex = 104;
            this.codigosCtrlDepartamentos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlDepartamentos.Valor = "";
            // 
            // codigosCtrlPersona
            // 
            this.codigosCtrlPersona.ClienteCodigoFiltro = null;
            this.codigosCtrlPersona.CodigoRuta = 0;
            this.codigosCtrlPersona.CompletarConCeros = null;
            this.codigosCtrlPersona.EnMayuscula = false;
            this.codigosCtrlPersona.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.ClientesDptos;
            this.codigosCtrlPersona.FormularioPadre = null;
            this.codigosCtrlPersona.Location = new System.Drawing.Point(72, 73);
            this.codigosCtrlPersona.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlPersona.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlPersona.Name = "codigosCtrlPersona";
            this.codigosCtrlPersona.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlPersona.SoloLectura = false;
            this.codigosCtrlPersona.TabIndex = 106;
            this.codigosCtrlPersona.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlPersona.Valor = "";
            // 
            // textBoxReferencia1
            // 
            this.textBoxReferencia1.Location = new System.Drawing.Point(72, 140);
            this.textBoxReferencia1.Name = "textBoxReferencia1";
            this.textBoxReferencia1.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxReferencia1.Properties.Appearance.Options.UseFont = true;
            this.textBoxReferencia1.Properties.MaxLength = 30;
            this.textBoxReferencia1.Size = new System.Drawing.Size(270, 22);
            this.textBoxReferencia1.TabIndex = 108;
            // 
            // textBoxReferencia2
            // 
            this.textBoxReferencia2.Location = new System.Drawing.Point(398, 140);
            this.textBoxReferencia2.Name = "textBoxReferencia2";
            this.textBoxReferencia2.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxReferencia2.Properties.Appearance.Options.UseFont = true;
            this.textBoxReferencia2.Properties.MaxLength = 30;
            this.textBoxReferencia2.Size = new System.Drawing.Size(270, 22);
            this.textBoxReferencia2.TabIndex = 110;
            // 
            // TextBoxAlbaran
            // 
            this.TextBoxAlbaran.Location = new System.Drawing.Point(15, 48);
            this.TextBoxAlbaran.Name = "TextBoxAlbaran";
            this.TextBoxAlbaran.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAlbaran.Properties.Appearance.Options.UseFont = true;
            this.TextBoxAlbaran.Properties.ReadOnly = true;
            this.TextBoxAlbaran.Size = new System.Drawing.Size(110, 22);
            this.TextBoxAlbaran.TabIndex = 96;
            this.TextBoxAlbaran.TabStop = false;
            // 
            // label12
            // 
            this.label12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(497, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 13);
            this.label12.TabIndex = 94;
            this.label12.Text = "Total";
            // 
            // label23
            // 
            this.label23.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(401, 32);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(36, 13);
            this.label23.TabIndex = 92;
            this.label23.Text = "Factura";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(35, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 105;
            this.label1.Text = "Cliente";
            // 
            // label22
            // 
            this.label22.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(364, 145);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 13);
            this.label22.TabIndex = 109;
            this.label22.Text = "Refer.2";
            // 
            // label21
            // 
            this.label21.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(28, 76);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(39, 13);
            this.label21.TabIndex = 101;
            this.label21.Text = "Persona";
            // 
            // checkBoxAnulado
            // 
            this.checkBoxAnulado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxAnulado.Location = new System.Drawing.Point(402, 48);
            this.checkBoxAnulado.Name = "checkBoxAnulado";
            this.checkBoxAnulado.Properties.Caption = "Anulado";
            this.checkBoxAnulado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxAnulado.Size = new System.Drawing.Size(65, 19);
            this.checkBoxAnulado.TabIndex = 117;
            // 
            // label15
            // 
            this.label15.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(18, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 91;
            this.label15.Text = "Albarán";
            // 
            // label11
            // 
            this.label11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(41, 121);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 103;
            this.label11.Text = "Dpto";
            // 
            // label10
            // 
            this.label10.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(363, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 113;
            this.label10.Text = "Fecha";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(38, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 107;
            this.label3.Text = "Refer.1";
            // 
            // textBoxObservaciones
            // 
            this.textBoxObservaciones.Location = new System.Drawing.Point(72, 164);
            this.textBoxObservaciones.Name = "textBoxObservaciones";
            this.textBoxObservaciones.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxObservaciones.Properties.Appearance.Options.UseFont = true;
            this.textBoxObservaciones.Properties.MaxLength = 80;
            this.textBoxObservaciones.Size = new System.Drawing.Size(596, 22);
            this.textBoxObservaciones.TabIndex = 119;
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(45, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 13);
            this.label7.TabIndex = 118;
            this.label7.Text = "Observ.(80)";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemImprimirAlGrabar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemGrabarYContinuar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemGrabarContinuarYCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemControl)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "StatusBar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Id";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemId
            // 
            this.barStaticItemId.Caption = "0";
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
            this.barStaticItem3.Caption = "CRE";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCreado
            // 
            this.barStaticItemCreado.Caption = "00/00/0000";
            this.barStaticItemCreado.Id = 4;
            this.barStaticItemCreado.Name = "barStaticItemCreado";
            this.barStaticItemCreado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "MOD";
            this.barStaticItem5.Id = 5;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemModificado
            // 
            this.barStaticItemModificado.Caption = "00/00/0000";
            this.barStaticItemModificado.Id = 6;
            this.barStaticItemModificado.Name = "barStaticItemModificado";
            this.barStaticItemModificado.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barCheckItemImprimirAlGrabar
            // 
            this.barCheckItemImprimirAlGrabar.Caption = "Imprimir al grabar";
            this.barCheckItemImprimirAlGrabar.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemImprimirAlGrabar.Id = 19;
            this.barCheckItemImprimirAlGrabar.Name = "barCheckItemImprimirAlGrabar";
            // 
            // barCheckItemGrabarYContinuar
            // 
            this.barCheckItemGrabarYContinuar.Caption = "Grabar y continuar";
            this.barCheckItemGrabarYContinuar.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemGrabarYContinuar.Id = 20;
            this.barCheckItemGrabarYContinuar.Name = "barCheckItemGrabarYContinuar";
            this.barCheckItemGrabarYContinuar.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemGrabarYContinuar_CheckedChanged);
            // 
            // barCheckItemGrabarContinuarYCliente
            // 
            this.barCheckItemGrabarContinuarYCliente.Caption = "Grabar y continuar con Cliente/Dpto";
            this.barCheckItemGrabarContinuarYCliente.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.barCheckItemGrabarContinuarYCliente.Id = 23;
            this.barCheckItemGrabarContinuarYCliente.Name = "barCheckItemGrabarContinuarYCliente";
            this.barCheckItemGrabarContinuarYCliente.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemGrabarContinuarYCliente_CheckedChanged);
            // 
            // barStaticItemControl
            // 
            this.barStaticItemControl.Caption = "Mensaje";
            this.barStaticItemControl.Id = 22;
            this.barStaticItemControl.Name = "barStaticItemControl";
            this.barStaticItemControl.TextAlignment = System.Drawing.StringAlignment.Near;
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
            this.barButtonItemNuevo,
            this.barButtonItemAbrir,
            this.barButtonItemVer,
            this.barButtonItemCerrar,
            this.barButtonItemDocumentosAdjuntos,
            this.barSubItemAdjuntos,
            this.barButtonItemAdjuntarDocumento,
            this.barButtonItemAdjuntosVer,
            this.barButtonItemImprimir,
            this.barCheckItemImprimirAlGrabar,
            this.barCheckItemGrabarYContinuar,
            this.barStaticItemControl,
            this.barCheckItemGrabarContinuarYCliente,
            this.barButtonItemValorar2,
            this.barButtonItemActualizar});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 26;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "MainMenu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(274, 149);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemVer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemValorar2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemAdjuntos, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCerrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemActualizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "MainMenu";
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Caption = "Nuevo";
            this.barButtonItemNuevo.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Id = 9;
            this.barButtonItemNuevo.Name = "barButtonItemNuevo";
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "&Grabar";
            this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = "Ver";
            this.barButtonItemVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Id = 11;
            this.barButtonItemVer.Name = "barButtonItemVer";
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "Imprimir";
            this.barButtonItemImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.ImprimirEtiqueta16;
            this.barButtonItemImprimir.Id = 18;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemValorar2
            // 
            this.barButtonItemValorar2.Caption = "Valorar";
            this.barButtonItemValorar2.Glyph = global::Beltatra.FACT.Properties.Resources.Valorar01V_16;
            this.barButtonItemValorar2.Id = 24;
            this.barButtonItemValorar2.Name = "barButtonItemValorar2";
            this.barButtonItemValorar2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemValorar_ItemClick);
            // 
            // barSubItemAdjuntos
            // 
            this.barSubItemAdjuntos.Caption = "Adjuntos";
            this.barSubItemAdjuntos.Glyph = global::Beltatra.FACT.Properties.Resources.DocumentosAdjuntos1602;
            this.barSubItemAdjuntos.Id = 15;
            this.barSubItemAdjuntos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdjuntarDocumento, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdjuntosVer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItemAdjuntos.Name = "barSubItemAdjuntos";
            // 
            // barButtonItemAdjuntarDocumento
            // 
            this.barButtonItemAdjuntarDocumento.Caption = "Adjuntar un documento";
            this.barButtonItemAdjuntarDocumento.Glyph = global::Beltatra.FACT.Properties.Resources.DocumentosAdjuntos1602;
            this.barButtonItemAdjuntarDocumento.Id = 16;
            this.barButtonItemAdjuntarDocumento.Name = "barButtonItemAdjuntarDocumento";
            this.barButtonItemAdjuntarDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdjuntarDocumento_ItemClick);
            // 
            // barButtonItemAdjuntosVer
            // 
            this.barButtonItemAdjuntosVer.Caption = "Ver documentos adjuntos";
            this.barButtonItemAdjuntosVer.Glyph = global::Beltatra.FACT.Properties.Resources.VerDocumentosAdjuntos16;
            this.barButtonItemAdjuntosVer.Id = 17;
            this.barButtonItemAdjuntosVer.Name = "barButtonItemAdjuntosVer";
            this.barButtonItemAdjuntosVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdjuntosVer_ItemClick);
            // 
            // barButtonItemCerrar
            // 
            this.barButtonItemCerrar.Caption = "Salir";
            this.barButtonItemCerrar.Glyph = global::Beltatra.FACT.Properties.Resources.Salir16;
            this.barButtonItemCerrar.Id = 12;
            this.barButtonItemCerrar.Name = "barButtonItemCerrar";
            this.barButtonItemCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCerrar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = "Actualizar";
            this.barButtonItemActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemActualizar.Id = 25;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(684, 24);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 676);
            this.barDockControl2.Size = new System.Drawing.Size(684, 25);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 24);
            this.barDockControl3.Size = new System.Drawing.Size(0, 652);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(684, 24);
            this.barDockControl4.Size = new System.Drawing.Size(0, 652);
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = "Abrir";
            this.barButtonItemAbrir.Enabled = false;
            this.barButtonItemAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Id = 10;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            // 
            // barButtonItemDocumentosAdjuntos
            // 
            this.barButtonItemDocumentosAdjuntos.Caption = "Adjuntos";
            this.barButtonItemDocumentosAdjuntos.Id = 14;
            this.barButtonItemDocumentosAdjuntos.Name = "barButtonItemDocumentosAdjuntos";
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipTitle = "Clave";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 212);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageImportes;
            this.xtraTabControl1.Size = new System.Drawing.Size(660, 424);
            this.xtraTabControl1.TabIndex = 130;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageImportes});
            // 
            // xtraTabPageImportes
            // 
            this.xtraTabPageImportes.Controls.Add(this.gridControlLineas);
            this.xtraTabPageImportes.Name = "xtraTabPageImportes";
            this.xtraTabPageImportes.Size = new System.Drawing.Size(654, 396);
            this.xtraTabPageImportes.Text = "Lineas";
            // 
            // buttonActualizar
            // 
            this.buttonActualizar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonActualizar.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.buttonActualizar.Location = new System.Drawing.Point(149, 642);
            this.buttonActualizar.Name = "buttonActualizar";
            this.buttonActualizar.Size = new System.Drawing.Size(118, 23);
            this.buttonActualizar.TabIndex = 136;
            this.buttonActualizar.TabStop = false;
            this.buttonActualizar.Text = "Actualizar";
            this.buttonActualizar.Click += new System.EventHandler(this.buttonActualizar_Click);
            // 
            // buttonNuevaLinea
            // 
            this.buttonNuevaLinea.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonNuevaLinea.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.buttonNuevaLinea.Location = new System.Drawing.Point(273, 642);
            this.buttonNuevaLinea.Name = "buttonNuevaLinea";
            this.buttonNuevaLinea.Size = new System.Drawing.Size(108, 23);
            this.buttonNuevaLinea.TabIndex = 137;
            this.buttonNuevaLinea.TabStop = false;
            this.buttonNuevaLinea.Text = "Nueva Línea";
            this.buttonNuevaLinea.Click += new System.EventHandler(this.buttonNuevaLinea_Click);
            // 
            // buttonBorrarLinea
            // 
            this.buttonBorrarLinea.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonBorrarLinea.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.buttonBorrarLinea.Location = new System.Drawing.Point(387, 642);
            this.buttonBorrarLinea.Name = "buttonBorrarLinea";
            this.buttonBorrarLinea.Size = new System.Drawing.Size(130, 23);
            this.buttonBorrarLinea.TabIndex = 135;
            this.buttonBorrarLinea.TabStop = false;
            this.buttonBorrarLinea.Text = "Eliminar Línea";
            this.buttonBorrarLinea.Click += new System.EventHandler(this.buttonBorrarLinea_Click);
            // 
            // labelMSG
            // 
            this.labelMSG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMSG.Location = new System.Drawing.Point(14, 193);
            this.labelMSG.Name = "labelMSG";
            this.labelMSG.Size = new System.Drawing.Size(650, 16);
            this.labelMSG.TabIndex = 142;
            // 
            // codigosCtrlCeCos
            // 
            this.codigosCtrlCeCos.ClienteCodigoFiltro = null;
            this.codigosCtrlCeCos.CodigoRuta = 0;
            this.codigosCtrlCeCos.CompletarConCeros = null;
            this.codigosCtrlCeCos.EnMayuscula = false;
            this.codigosCtrlCeCos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.ClientesDptos;
            this.codigosCtrlCeCos.FormularioPadre = null;
            this.codigosCtrlCeCos.Location = new System.Drawing.Point(398, 95);
            this.codigosCtrlCeCos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCeCos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCeCos.Name = "codigosCtrlCeCos";
            this.codigosCtrlCeCos.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlCeCos.SoloLectura = false;
            this.codigosCtrlCeCos.TabIndex = 148;
            this.codigosCtrlCeCos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlCeCos.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(367, 98);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 147;
            this.labelControl1.Text = "CeCo";
            // 
            // codigosCtrlVehiculo
            // 
            this.codigosCtrlVehiculo.ClienteCodigoFiltro = null;
            this.codigosCtrlVehiculo.CodigoRuta = 0;
            this.codigosCtrlVehiculo.CompletarConCeros = null;
            this.codigosCtrlVehiculo.EnMayuscula = false;
            this.codigosCtrlVehiculo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.ClientesDptos;
            this.codigosCtrlVehiculo.FormularioPadre = null;
            this.codigosCtrlVehiculo.Location = new System.Drawing.Point(398, 118);
            this.codigosCtrlVehiculo.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlVehiculo.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlVehiculo.Name = "codigosCtrlVehiculo";
            this.codigosCtrlVehiculo.Size = new System.Drawing.Size(270, 20);
            this.codigosCtrlVehiculo.SoloLectura = false;
            this.codigosCtrlVehiculo.TabIndex = 106;
            this.codigosCtrlVehiculo.TipoListado = Beltatra.FACT.Ctrls.CualEn.Vehiculos;
            this.codigosCtrlVehiculo.Valor = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(350, 121);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 113;
            this.labelControl2.Text = "Vehículo";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(132, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 13);
            this.labelControl3.TabIndex = 91;
            this.labelControl3.Text = "Número-Procedencia";
            // 
            // textEditNumeroProcedencia
            // 
            this.textEditNumeroProcedencia.Location = new System.Drawing.Point(129, 48);
            this.textEditNumeroProcedencia.Name = "textEditNumeroProcedencia";
            this.textEditNumeroProcedencia.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEditNumeroProcedencia.Properties.Appearance.Options.UseFont = true;
            this.textEditNumeroProcedencia.Properties.ReadOnly = true;
            this.textEditNumeroProcedencia.Size = new System.Drawing.Size(89, 22);
            this.textEditNumeroProcedencia.TabIndex = 96;
            this.textEditNumeroProcedencia.TabStop = false;
            // 
            // labelControlAlbTipo
            // 
            this.labelControlAlbTipo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlAlbTipo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlAlbTipo.Location = new System.Drawing.Point(257, 49);
            this.labelControlAlbTipo.Name = "labelControlAlbTipo";
            this.labelControlAlbTipo.Size = new System.Drawing.Size(85, 18);
            this.labelControlAlbTipo.TabIndex = 92;
            this.labelControlAlbTipo.Text = "Tipo";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Location = new System.Drawing.Point(257, 30);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(21, 13);
            this.labelControl12.TabIndex = 92;
            this.labelControl12.Text = "Tipo";
            // 
            // simpleButtonProcedenciaAbrir
            // 
            this.simpleButtonProcedenciaAbrir.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.simpleButtonProcedenciaAbrir.Location = new System.Drawing.Point(221, 48);
            this.simpleButtonProcedenciaAbrir.Name = "simpleButtonProcedenciaAbrir";
            this.simpleButtonProcedenciaAbrir.Size = new System.Drawing.Size(26, 23);
            this.simpleButtonProcedenciaAbrir.TabIndex = 153;
            this.simpleButtonProcedenciaAbrir.Text = "Abrir Documento de procedencia";
            this.simpleButtonProcedenciaAbrir.Click += new System.EventHandler(this.simpleButtonProcedenciaAbrir_Click);
            // 
            // PersonaAlbaranLocalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 701);
            this.Controls.Add(this.simpleButtonProcedenciaAbrir);
            this.Controls.Add(this.codigosCtrlCeCos);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelMSG);
            this.Controls.Add(this.buttonActualizar);
            this.Controls.Add(this.buttonNuevaLinea);
            this.Controls.Add(this.buttonBorrarLinea);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.textBoxObservaciones);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textEditTotal);
            this.Controls.Add(this.textEditFacturaNumero);
            this.Controls.Add(this.dateEditFecha);
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.codigosCtrlDepartamentos);
            this.Controls.Add(this.codigosCtrlVehiculo);
            this.Controls.Add(this.codigosCtrlPersona);
            this.Controls.Add(this.textBoxReferencia1);
            this.Controls.Add(this.textBoxReferencia2);
            this.Controls.Add(this.textEditNumeroProcedencia);
            this.Controls.Add(this.TextBoxAlbaran);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControlAlbTipo);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.checkBoxAnulado);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(700, 940);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 740);
            this.Name = "PersonaAlbaranLocalForm";
            this.Text = "Albaran Local";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlbaranLocalForm_FormClosing);
            this.Load += new System.EventHandler(this.AlbaranLocalForm_Load);
            this.Shown += new System.EventHandler(this.AlbaranLocalForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFacturaNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReferencia1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReferencia2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAlbaran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAnulado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageImportes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumeroProcedencia.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion

		private long AlbaranNumero = 0;
		private long IdAlbActual = 0;
		private long IdLineaActual = 0;
		private string ArtLineaActual = string.Empty;
		private Beltatra.FACT.Forms.Albaranes.FormularioModoEn Modo = Beltatra.FACT.Forms.Albaranes.FormularioModoEn.Nuevo;
		private DevExpress.XtraGrid.GridControl gridControlLineas;
		public DevExpress.XtraGrid.Views.Grid.GridView gridViewLineas;
		private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
		private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
		private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
		private DevExpress.XtraGrid.Columns.GridColumn colTotal;
		private DevExpress.XtraGrid.Columns.GridColumn colNivel;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraEditors.TextEdit textEditTotal;
		private DevExpress.XtraEditors.TextEdit textEditFacturaNumero;
		private DevExpress.XtraEditors.DateEdit dateEditFecha;
		private FACT.Ctrls.CodigosCtrl codigosCtrlCliente;
		private FACT.Ctrls.CodigosCtrl codigosCtrlDepartamentos;
		private FACT.Ctrls.CodigosCtrl codigosCtrlPersona;
		private DevExpress.XtraEditors.TextEdit textBoxReferencia1;
		private DevExpress.XtraEditors.TextEdit textBoxReferencia2;
        private DevExpress.XtraEditors.TextEdit TextBoxAlbaran;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label23;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label22;
        private DevExpress.XtraEditors.LabelControl label21;
		private DevExpress.XtraEditors.CheckEdit checkBoxAnulado;
        private DevExpress.XtraEditors.LabelControl label15;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.TextEdit textBoxObservaciones;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraBars.BarCheckItem barCheckItemImprimirAlGrabar;
        private DevExpress.XtraBars.BarCheckItem barCheckItemGrabarYContinuar;
        private DevExpress.XtraBars.BarStaticItem barStaticItemControl;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraBars.BarSubItem barSubItemAdjuntos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdjuntarDocumento;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdjuntosVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCerrar;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDocumentosAdjuntos;
        private System.Windows.Forms.BindingSource bindingSourceLineas;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageImportes;
        private DevExpress.XtraEditors.SimpleButton buttonActualizar;
		private DevExpress.XtraEditors.SimpleButton buttonNuevaLinea;
		private DevExpress.XtraEditors.SimpleButton buttonBorrarLinea;
        private DevExpress.XtraBars.BarCheckItem barCheckItemGrabarContinuarYCliente;
        private System.Windows.Forms.Label labelMSG;
        private FACT.Ctrls.CodigosCtrl codigosCtrlCeCos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private FACT.Ctrls.CodigosCtrl codigosCtrlVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditNumeroProcedencia;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControlAlbTipo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemValorar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonProcedenciaAbrir;
    }
}
