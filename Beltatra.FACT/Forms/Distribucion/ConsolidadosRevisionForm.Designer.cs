namespace Beltatra.FACT.Forms.Distribucion
{
    partial class ConsolidadosRevisionForm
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
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewDirecciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbaranGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaDistribucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesDebido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuseCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetornoCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnLLamadaNumero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnPoblacion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnDireccion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnCodigoPostal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKilometros = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.simpleButtonOriginales = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNuevos = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonConsolidados = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDirecciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridViewDirecciones;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1199, 639);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDirecciones,
            this.bandedGridView1});
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.DistribucionVO);
            // 
            // gridViewDirecciones
            // 
            this.gridViewDirecciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbaranGrupo,
            this.colAlbaran,
            this.colClienteCodigo,
            this.colArticuloCodigo,
            this.colFecha1,
            this.colFechaDistribucion,
            this.colTransito,
            this.colMensajeroCodigo,
            this.colNombre,
            this.colVia,
            this.colDireccion,
            this.colPoblacion,
            this.colCodigoPostal,
            this.colBultos,
            this.colPeso,
            this.colPortesDebido,
            this.colAnticipo,
            this.colReembolso,
            this.colSabadoEntrega,
            this.colAcuseCon,
            this.colRetornoCon,
            this.colTotal,
            this.colAnulado,
            this.colRutaCodigo});
            this.gridViewDirecciones.GridControl = this.gridControl1;
            this.gridViewDirecciones.GroupCount = 2;
            this.gridViewDirecciones.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", null, "")});
            this.gridViewDirecciones.Name = "gridViewDirecciones";
            this.gridViewDirecciones.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewDirecciones.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewDirecciones.OptionsBehavior.Editable = false;
            this.gridViewDirecciones.OptionsBehavior.ReadOnly = true;
            this.gridViewDirecciones.OptionsFind.FindNullPrompt = "Buscar aquí...";
            this.gridViewDirecciones.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDirecciones.OptionsView.ShowFooter = true;
            this.gridViewDirecciones.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTransito, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAlbaranGrupo, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colAlbaranGrupo
            // 
            this.colAlbaranGrupo.FieldName = "AlbaranGrupo";
            this.colAlbaranGrupo.Name = "colAlbaranGrupo";
            this.colAlbaranGrupo.OptionsColumn.AllowEdit = false;
            this.colAlbaranGrupo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colAlbaranGrupo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAlbaranGrupo.OptionsColumn.AllowShowHide = false;
            this.colAlbaranGrupo.Visible = true;
            this.colAlbaranGrupo.VisibleIndex = 0;
            this.colAlbaranGrupo.Width = 106;
            // 
            // colAlbaran
            // 
            this.colAlbaran.Caption = "Albaran Origen";
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.OptionsColumn.AllowShowHide = false;
            this.colAlbaran.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", "Bultos: {0}")});
            this.colAlbaran.Visible = true;
            this.colAlbaran.VisibleIndex = 0;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cliente";
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 1;
            this.colClienteCodigo.Width = 53;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Artículo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 2;
            this.colArticuloCodigo.Width = 56;
            // 
            // colFecha1
            // 
            this.colFecha1.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colFecha1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha1.FieldName = "Fecha";
            this.colFecha1.Name = "colFecha1";
            this.colFecha1.OptionsColumn.AllowShowHide = false;
            this.colFecha1.Visible = true;
            this.colFecha1.VisibleIndex = 3;
            this.colFecha1.Width = 98;
            // 
            // colFechaDistribucion
            // 
            this.colFechaDistribucion.Caption = "F. Distribucion";
            this.colFechaDistribucion.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colFechaDistribucion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaDistribucion.FieldName = "FechaDistribucion";
            this.colFechaDistribucion.Name = "colFechaDistribucion";
            this.colFechaDistribucion.OptionsColumn.AllowShowHide = false;
            this.colFechaDistribucion.Width = 85;
            // 
            // colTransito
            // 
            this.colTransito.Caption = "Nombre Almacen Dto. Mensajeria";
            this.colTransito.FieldName = "Transito";
            this.colTransito.Name = "colTransito";
            this.colTransito.OptionsColumn.AllowEdit = false;
            this.colTransito.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colTransito.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTransito.OptionsColumn.AllowShowHide = false;
            this.colTransito.Visible = true;
            this.colTransito.VisibleIndex = 4;
            this.colTransito.Width = 152;
            // 
            // colMensajeroCodigo
            // 
            this.colMensajeroCodigo.Caption = "Mensajero";
            this.colMensajeroCodigo.FieldName = "MensajeroCodigo";
            this.colMensajeroCodigo.Name = "colMensajeroCodigo";
            this.colMensajeroCodigo.Width = 65;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 4;
            this.colNombre.Width = 129;
            // 
            // colVia
            // 
            this.colVia.FieldName = "Via";
            this.colVia.Name = "colVia";
            this.colVia.Width = 37;
            // 
            // colDireccion
            // 
            this.colDireccion.FieldName = "Direccion";
            this.colDireccion.Name = "colDireccion";
            this.colDireccion.Visible = true;
            this.colDireccion.VisibleIndex = 5;
            this.colDireccion.Width = 184;
            // 
            // colPoblacion
            // 
            this.colPoblacion.FieldName = "Poblacion";
            this.colPoblacion.Name = "colPoblacion";
            this.colPoblacion.Visible = true;
            this.colPoblacion.VisibleIndex = 6;
            this.colPoblacion.Width = 138;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Name = "colCodigoPostal";
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 7;
            this.colCodigoPostal.Width = 85;
            // 
            // colBultos
            // 
            this.colBultos.FieldName = "Bultos";
            this.colBultos.Name = "colBultos";
            this.colBultos.Visible = true;
            this.colBultos.VisibleIndex = 8;
            this.colBultos.Width = 49;
            // 
            // colPeso
            // 
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.Width = 66;
            // 
            // colPortesDebido
            // 
            this.colPortesDebido.FieldName = "PortesDebido";
            this.colPortesDebido.Name = "colPortesDebido";
            this.colPortesDebido.Width = 87;
            // 
            // colAnticipo
            // 
            this.colAnticipo.DisplayFormat.FormatString = "generalNumberFormat";
            this.colAnticipo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAnticipo.FieldName = "Anticipo";
            this.colAnticipo.Name = "colAnticipo";
            this.colAnticipo.Width = 58;
            // 
            // colReembolso
            // 
            this.colReembolso.DisplayFormat.FormatString = "generalNumberFormat";
            this.colReembolso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReembolso.FieldName = "Reembolso";
            this.colReembolso.Name = "colReembolso";
            this.colReembolso.Width = 72;
            // 
            // colSabadoEntrega
            // 
            this.colSabadoEntrega.Caption = "Sabado";
            this.colSabadoEntrega.FieldName = "SabadoEntrega";
            this.colSabadoEntrega.Name = "colSabadoEntrega";
            this.colSabadoEntrega.Width = 56;
            // 
            // colAcuseCon
            // 
            this.colAcuseCon.Caption = "Acuse";
            this.colAcuseCon.FieldName = "AcuseCon";
            this.colAcuseCon.Name = "colAcuseCon";
            this.colAcuseCon.Width = 49;
            // 
            // colRetornoCon
            // 
            this.colRetornoCon.Caption = "Retorno";
            this.colRetornoCon.FieldName = "RetornoCon";
            this.colRetornoCon.Name = "colRetornoCon";
            this.colRetornoCon.Width = 59;
            // 
            // colTotal
            // 
            this.colTotal.DisplayFormat.FormatString = "generalNumberFormat";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Width = 44;
            // 
            // colAnulado
            // 
            this.colAnulado.FieldName = "Anulado";
            this.colAnulado.Name = "colAnulado";
            this.colAnulado.Width = 59;
            // 
            // colRutaCodigo
            // 
            this.colRutaCodigo.FieldName = "RutaCodigo";
            this.colRutaCodigo.Name = "colRutaCodigo";
            this.colRutaCodigo.Visible = true;
            this.colRutaCodigo.VisibleIndex = 9;
            this.colRutaCodigo.Width = 79;
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumnLLamadaNumero,
            this.gridColumnPoblacion,
            this.gridColumnDireccion,
            this.gridColumnCodigoPostal,
            this.gridColumnKilometros});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.AutoPopulateColumns = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.gridColumnLLamadaNumero);
            this.gridBand1.Columns.Add(this.gridColumnPoblacion);
            this.gridBand1.Columns.Add(this.gridColumnDireccion);
            this.gridBand1.Columns.Add(this.gridColumnCodigoPostal);
            this.gridBand1.Columns.Add(this.gridColumnKilometros);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 375;
            // 
            // gridColumnLLamadaNumero
            // 
            this.gridColumnLLamadaNumero.Caption = "Número";
            this.gridColumnLLamadaNumero.FieldName = "LLamadaNumero";
            this.gridColumnLLamadaNumero.Name = "gridColumnLLamadaNumero";
            this.gridColumnLLamadaNumero.Visible = true;
            // 
            // gridColumnPoblacion
            // 
            this.gridColumnPoblacion.Caption = "Población";
            this.gridColumnPoblacion.FieldName = "Poblacion";
            this.gridColumnPoblacion.Name = "gridColumnPoblacion";
            this.gridColumnPoblacion.Visible = true;
            // 
            // gridColumnDireccion
            // 
            this.gridColumnDireccion.Caption = "Dirección";
            this.gridColumnDireccion.FieldName = "Direccion";
            this.gridColumnDireccion.Name = "gridColumnDireccion";
            this.gridColumnDireccion.Visible = true;
            // 
            // gridColumnCodigoPostal
            // 
            this.gridColumnCodigoPostal.Caption = "C. Postal";
            this.gridColumnCodigoPostal.FieldName = "CodigoPostal";
            this.gridColumnCodigoPostal.Name = "gridColumnCodigoPostal";
            this.gridColumnCodigoPostal.Visible = true;
            // 
            // gridColumnKilometros
            // 
            this.gridColumnKilometros.Caption = "Kms.";
            this.gridColumnKilometros.FieldName = "Kilometros";
            this.gridColumnKilometros.Name = "gridColumnKilometros";
            this.gridColumnKilometros.Visible = true;
            // 
            // simpleButtonOriginales
            // 
            this.simpleButtonOriginales.Location = new System.Drawing.Point(12, 645);
            this.simpleButtonOriginales.Name = "simpleButtonOriginales";
            this.simpleButtonOriginales.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOriginales.TabIndex = 2;
            this.simpleButtonOriginales.Text = "Originales";
            this.simpleButtonOriginales.Click += new System.EventHandler(this.simpleButtonOriginales_Click);
            // 
            // simpleButtonNuevos
            // 
            this.simpleButtonNuevos.Location = new System.Drawing.Point(174, 645);
            this.simpleButtonNuevos.Name = "simpleButtonNuevos";
            this.simpleButtonNuevos.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonNuevos.TabIndex = 3;
            this.simpleButtonNuevos.Text = "Nuevos";
            this.simpleButtonNuevos.Click += new System.EventHandler(this.simpleButtonNuevos_Click);
            // 
            // simpleButtonConsolidados
            // 
            this.simpleButtonConsolidados.Location = new System.Drawing.Point(93, 645);
            this.simpleButtonConsolidados.Name = "simpleButtonConsolidados";
            this.simpleButtonConsolidados.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonConsolidados.TabIndex = 3;
            this.simpleButtonConsolidados.Text = "Consolidados";
            this.simpleButtonConsolidados.Click += new System.EventHandler(this.simpleButtonConsolidados_Click);
            // 
            // ConsolidadosRevisionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1199, 677);
            this.Controls.Add(this.simpleButtonConsolidados);
            this.Controls.Add(this.simpleButtonNuevos);
            this.Controls.Add(this.simpleButtonOriginales);
            this.Controls.Add(this.gridControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsolidadosRevisionForm";
            this.Text = "Revisión de la Consolidación de Distribuciones";
            this.Load += new System.EventHandler(this.ConsolidadosRevisionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDirecciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewDirecciones;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha1;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaDistribucion;
        private DevExpress.XtraGrid.Columns.GridColumn colTransito;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colVia;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colBultos;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesDebido;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipo;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolso;
        private DevExpress.XtraGrid.Columns.GridColumn colSabadoEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuseCon;
        private DevExpress.XtraGrid.Columns.GridColumn colRetornoCon;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulado;
        private DevExpress.XtraGrid.Columns.GridColumn colRutaCodigo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnLLamadaNumero;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnPoblacion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnDireccion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnCodigoPostal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnKilometros;
        public System.Windows.Forms.BindingSource bindingSourceListado;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranGrupo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOriginales;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNuevos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConsolidados;
    }
}
