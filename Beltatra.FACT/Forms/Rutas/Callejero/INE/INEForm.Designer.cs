namespace Beltatra.FACT.Forms.Rutas.Callejero.INE {
    partial class INEForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.simpleButtonProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.textEditINEDir = new DevExpress.XtraEditors.TextEdit();
            this.memoEditVias = new DevExpress.XtraEditors.MemoEdit();
            this.textEditArchivo = new DevExpress.XtraEditors.TextEdit();
            this.textEditCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.textEditVia = new DevExpress.XtraEditors.TextEdit();
            this.textEditDomicilio = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCallesTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditTramos = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlTiempoTotales = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.viaVOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallejeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomicilio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImparesInferior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImparesSuperior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParesInferior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParesSuperior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlataformaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistancia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonXMLGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonXMLLeer = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDirSeleccionar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditTodo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDomicilio2 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonLevenshteinDistance = new DevExpress.XtraEditors.SimpleButton();
            this.textEditEntidad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRutaCompleta = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditINEDir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditVias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArchivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTramos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viaVOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDomicilio2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEntidad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonProcesar
            // 
            this.simpleButtonProcesar.Location = new System.Drawing.Point(904, 16);
            this.simpleButtonProcesar.Name = "simpleButtonProcesar";
            this.simpleButtonProcesar.Size = new System.Drawing.Size(56, 23);
            this.simpleButtonProcesar.TabIndex = 0;
            this.simpleButtonProcesar.Text = "Procesar";
            this.simpleButtonProcesar.Click += new System.EventHandler(this.simpleButtonProcesar_Click);
            // 
            // textEditINEDir
            // 
            this.textEditINEDir.EditValue = "";
            this.textEditINEDir.Location = new System.Drawing.Point(329, 17);
            this.textEditINEDir.Name = "textEditINEDir";
            this.textEditINEDir.Size = new System.Drawing.Size(478, 20);
            this.textEditINEDir.TabIndex = 1;
            // 
            // memoEditVias
            // 
            this.memoEditVias.EditValue = "";
            this.memoEditVias.Location = new System.Drawing.Point(13, 100);
            this.memoEditVias.Name = "memoEditVias";
            this.memoEditVias.Size = new System.Drawing.Size(250, 237);
            this.memoEditVias.TabIndex = 2;
            // 
            // textEditArchivo
            // 
            this.textEditArchivo.Location = new System.Drawing.Point(329, 44);
            this.textEditArchivo.Name = "textEditArchivo";
            this.textEditArchivo.Size = new System.Drawing.Size(478, 20);
            this.textEditArchivo.TabIndex = 1;
            // 
            // textEditCodigoPostal
            // 
            this.textEditCodigoPostal.Location = new System.Drawing.Point(328, 70);
            this.textEditCodigoPostal.Name = "textEditCodigoPostal";
            this.textEditCodigoPostal.Size = new System.Drawing.Size(55, 20);
            this.textEditCodigoPostal.TabIndex = 3;
            // 
            // textEditVia
            // 
            this.textEditVia.Location = new System.Drawing.Point(409, 70);
            this.textEditVia.Name = "textEditVia";
            this.textEditVia.Size = new System.Drawing.Size(70, 20);
            this.textEditVia.TabIndex = 3;
            // 
            // textEditDomicilio
            // 
            this.textEditDomicilio.Location = new System.Drawing.Point(534, 70);
            this.textEditDomicilio.Name = "textEditDomicilio";
            this.textEditDomicilio.Size = new System.Drawing.Size(273, 20);
            this.textEditDomicilio.TabIndex = 3;
            // 
            // labelControlCallesTotal
            // 
            this.labelControlCallesTotal.Location = new System.Drawing.Point(936, 47);
            this.labelControlCallesTotal.Name = "labelControlCallesTotal";
            this.labelControlCallesTotal.Size = new System.Drawing.Size(24, 13);
            this.labelControlCallesTotal.TabIndex = 4;
            this.labelControlCallesTotal.Text = "Total";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(285, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Carpeta";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(89, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Archivos del INE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(288, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Archivo";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(269, 74);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Cód. Postal";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(389, 74);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(14, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Vía";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(488, 74);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(40, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Domicilio";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(16, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(247, 59);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Maestro de calles del INE";
            // 
            // memoEditTramos
            // 
            this.memoEditTramos.Location = new System.Drawing.Point(12, 343);
            this.memoEditTramos.Name = "memoEditTramos";
            this.memoEditTramos.Size = new System.Drawing.Size(251, 277);
            this.memoEditTramos.TabIndex = 2;
            // 
            // labelControlTiempoTotales
            // 
            this.labelControlTiempoTotales.Location = new System.Drawing.Point(1030, 73);
            this.labelControlTiempoTotales.Name = "labelControlTiempoTotales";
            this.labelControlTiempoTotales.Size = new System.Drawing.Size(61, 13);
            this.labelControlTiempoTotales.TabIndex = 4;
            this.labelControlTiempoTotales.Text = "Tiempos";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.viaVOBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(269, 101);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1014, 491);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // viaVOBindingSource
            // 
            this.viaVOBindingSource.DataSource = typeof(Beltatra.FACT.VO.CallejeroRutaVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colRutaCodigo,
            this.colCallejeroCodigo,
            this.colVia,
            this.colDomicilio,
            this.colImparesInferior,
            this.colImparesSuperior,
            this.colParesInferior,
            this.colParesSuperior,
            this.colCodigoPostal,
            this.colAgenciaCodigo,
            this.colManual,
            this.colPlataformaCodigo,
            this.colEntidad,
            this.colDistancia});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colRutaCodigo
            // 
            this.colRutaCodigo.FieldName = "RutaCodigo";
            this.colRutaCodigo.Name = "colRutaCodigo";
            // 
            // colCallejeroCodigo
            // 
            this.colCallejeroCodigo.FieldName = "CallejeroCodigo";
            this.colCallejeroCodigo.Name = "colCallejeroCodigo";
            // 
            // colVia
            // 
            this.colVia.FieldName = "Via";
            this.colVia.Name = "colVia";
            this.colVia.Visible = true;
            this.colVia.VisibleIndex = 1;
            this.colVia.Width = 118;
            // 
            // colDomicilio
            // 
            this.colDomicilio.FieldName = "Domicilio";
            this.colDomicilio.Name = "colDomicilio";
            this.colDomicilio.Visible = true;
            this.colDomicilio.VisibleIndex = 2;
            this.colDomicilio.Width = 601;
            // 
            // colImparesInferior
            // 
            this.colImparesInferior.Caption = "Impares Inf.";
            this.colImparesInferior.FieldName = "ImparesInferior";
            this.colImparesInferior.Name = "colImparesInferior";
            this.colImparesInferior.Visible = true;
            this.colImparesInferior.VisibleIndex = 3;
            this.colImparesInferior.Width = 58;
            // 
            // colImparesSuperior
            // 
            this.colImparesSuperior.Caption = "Impares Sup.";
            this.colImparesSuperior.FieldName = "ImparesSuperior";
            this.colImparesSuperior.Name = "colImparesSuperior";
            this.colImparesSuperior.Visible = true;
            this.colImparesSuperior.VisibleIndex = 4;
            this.colImparesSuperior.Width = 66;
            // 
            // colParesInferior
            // 
            this.colParesInferior.Caption = "Pares Inf.";
            this.colParesInferior.FieldName = "ParesInferior";
            this.colParesInferior.Name = "colParesInferior";
            this.colParesInferior.Visible = true;
            this.colParesInferior.VisibleIndex = 5;
            this.colParesInferior.Width = 68;
            // 
            // colParesSuperior
            // 
            this.colParesSuperior.Caption = "Pares Sup.";
            this.colParesSuperior.FieldName = "ParesSuperior";
            this.colParesSuperior.Name = "colParesSuperior";
            this.colParesSuperior.Visible = true;
            this.colParesSuperior.VisibleIndex = 6;
            this.colParesSuperior.Width = 57;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Name = "colCodigoPostal";
            this.colCodigoPostal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CodigoPostal", "{0}")});
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 0;
            this.colCodigoPostal.Width = 161;
            // 
            // colAgenciaCodigo
            // 
            this.colAgenciaCodigo.FieldName = "AgenciaCodigo";
            this.colAgenciaCodigo.Name = "colAgenciaCodigo";
            // 
            // colManual
            // 
            this.colManual.FieldName = "Manual";
            this.colManual.Name = "colManual";
            // 
            // colPlataformaCodigo
            // 
            this.colPlataformaCodigo.FieldName = "PlataformaCodigo";
            this.colPlataformaCodigo.Name = "colPlataformaCodigo";
            // 
            // colEntidad
            // 
            this.colEntidad.FieldName = "Entidad";
            this.colEntidad.Name = "colEntidad";
            this.colEntidad.Visible = true;
            this.colEntidad.VisibleIndex = 7;
            this.colEntidad.Width = 503;
            // 
            // colDistancia
            // 
            this.colDistancia.FieldName = "Distancia";
            this.colDistancia.Name = "colDistancia";
            this.colDistancia.Visible = true;
            this.colDistancia.VisibleIndex = 8;
            // 
            // simpleButtonBuscar
            // 
            this.simpleButtonBuscar.Location = new System.Drawing.Point(949, 66);
            this.simpleButtonBuscar.Name = "simpleButtonBuscar";
            this.simpleButtonBuscar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonBuscar.TabIndex = 6;
            this.simpleButtonBuscar.Text = "Buscar";
            this.simpleButtonBuscar.Click += new System.EventHandler(this.simpleButtonBuscar_Click);
            // 
            // simpleButtonXMLGrabar
            // 
            this.simpleButtonXMLGrabar.Location = new System.Drawing.Point(966, 16);
            this.simpleButtonXMLGrabar.Name = "simpleButtonXMLGrabar";
            this.simpleButtonXMLGrabar.Size = new System.Drawing.Size(68, 23);
            this.simpleButtonXMLGrabar.TabIndex = 7;
            this.simpleButtonXMLGrabar.Text = "Grabar";
            this.simpleButtonXMLGrabar.Click += new System.EventHandler(this.simpleButtonBinarioGrabar_Click);
            // 
            // simpleButtonXMLLeer
            // 
            this.simpleButtonXMLLeer.Location = new System.Drawing.Point(1155, 16);
            this.simpleButtonXMLLeer.Name = "simpleButtonXMLLeer";
            this.simpleButtonXMLLeer.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonXMLLeer.TabIndex = 7;
            this.simpleButtonXMLLeer.Text = "Leer";
            this.simpleButtonXMLLeer.Click += new System.EventHandler(this.simpleButtonXMLLeer_Click);
            // 
            // simpleButtonDirSeleccionar
            // 
            this.simpleButtonDirSeleccionar.Location = new System.Drawing.Point(813, 16);
            this.simpleButtonDirSeleccionar.Name = "simpleButtonDirSeleccionar";
            this.simpleButtonDirSeleccionar.Size = new System.Drawing.Size(85, 23);
            this.simpleButtonDirSeleccionar.TabIndex = 8;
            this.simpleButtonDirSeleccionar.Text = "Seleccionar";
            this.simpleButtonDirSeleccionar.Click += new System.EventHandler(this.simpleButtonDirSeleccionar_Click);
            // 
            // checkEditTodo
            // 
            this.checkEditTodo.EditValue = true;
            this.checkEditTodo.Location = new System.Drawing.Point(1040, 19);
            this.checkEditTodo.Name = "checkEditTodo";
            this.checkEditTodo.Properties.Caption = "Todo";
            this.checkEditTodo.Size = new System.Drawing.Size(119, 19);
            this.checkEditTodo.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(340, 604);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Domicilio";
            // 
            // textEditDomicilio2
            // 
            this.textEditDomicilio2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textEditDomicilio2.Location = new System.Drawing.Point(386, 600);
            this.textEditDomicilio2.Name = "textEditDomicilio2";
            this.textEditDomicilio2.Size = new System.Drawing.Size(514, 20);
            this.textEditDomicilio2.TabIndex = 10;
            // 
            // simpleButtonLevenshteinDistance
            // 
            this.simpleButtonLevenshteinDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonLevenshteinDistance.Location = new System.Drawing.Point(906, 598);
            this.simpleButtonLevenshteinDistance.Name = "simpleButtonLevenshteinDistance";
            this.simpleButtonLevenshteinDistance.Size = new System.Drawing.Size(121, 23);
            this.simpleButtonLevenshteinDistance.TabIndex = 12;
            this.simpleButtonLevenshteinDistance.Text = "Buscar Domicilio";
            this.simpleButtonLevenshteinDistance.Click += new System.EventHandler(this.simpleButtonLevenshteinDistance_Click);
            // 
            // textEditEntidad
            // 
            this.textEditEntidad.Location = new System.Drawing.Point(854, 69);
            this.textEditEntidad.Name = "textEditEntidad";
            this.textEditEntidad.Size = new System.Drawing.Size(89, 20);
            this.textEditEntidad.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(813, 73);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(36, 13);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "Entidad";
            // 
            // labelControlRutaCompleta
            // 
            this.labelControlRutaCompleta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlRutaCompleta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlRutaCompleta.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlRutaCompleta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlRutaCompleta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlRutaCompleta.Location = new System.Drawing.Point(1236, 16);
            this.labelControlRutaCompleta.Name = "labelControlRutaCompleta";
            this.labelControlRutaCompleta.Size = new System.Drawing.Size(47, 79);
            this.labelControlRutaCompleta.TabIndex = 13;
            this.labelControlRutaCompleta.Text = "Ruta";
            // 
            // INEForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1295, 632);
            this.Controls.Add(this.simpleButtonXMLLeer);
            this.Controls.Add(this.labelControlRutaCompleta);
            this.Controls.Add(this.simpleButtonLevenshteinDistance);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditDomicilio2);
            this.Controls.Add(this.checkEditTodo);
            this.Controls.Add(this.simpleButtonDirSeleccionar);
            this.Controls.Add(this.simpleButtonXMLGrabar);
            this.Controls.Add(this.simpleButtonBuscar);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControlTiempoTotales);
            this.Controls.Add(this.labelControlCallesTotal);
            this.Controls.Add(this.textEditEntidad);
            this.Controls.Add(this.textEditDomicilio);
            this.Controls.Add(this.textEditVia);
            this.Controls.Add(this.textEditCodigoPostal);
            this.Controls.Add(this.memoEditTramos);
            this.Controls.Add(this.memoEditVias);
            this.Controls.Add(this.textEditArchivo);
            this.Controls.Add(this.textEditINEDir);
            this.Controls.Add(this.simpleButtonProcesar);
            this.Name = "INEForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Callejero INE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.INEForm_FormClosing);
            this.Load += new System.EventHandler(this.INE_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditINEDir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditVias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditArchivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTramos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viaVOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDomicilio2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEntidad.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonProcesar;
        private DevExpress.XtraEditors.TextEdit textEditINEDir;
        private DevExpress.XtraEditors.MemoEdit memoEditVias;
        private DevExpress.XtraEditors.TextEdit textEditArchivo;
        private DevExpress.XtraEditors.TextEdit textEditCodigoPostal;
        private DevExpress.XtraEditors.TextEdit textEditVia;
        private DevExpress.XtraEditors.TextEdit textEditDomicilio;
        private DevExpress.XtraEditors.LabelControl labelControlCallesTotal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit memoEditTramos;
        private DevExpress.XtraEditors.LabelControl labelControlTiempoTotales;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource viaVOBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRutaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCallejeroCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colVia;
        private DevExpress.XtraGrid.Columns.GridColumn colDomicilio;
        private DevExpress.XtraGrid.Columns.GridColumn colImparesInferior;
        private DevExpress.XtraGrid.Columns.GridColumn colImparesSuperior;
        private DevExpress.XtraGrid.Columns.GridColumn colParesInferior;
        private DevExpress.XtraGrid.Columns.GridColumn colParesSuperior;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colManual;
        private DevExpress.XtraGrid.Columns.GridColumn colPlataformaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBuscar;
        private DevExpress.XtraGrid.Columns.GridColumn colEntidad;
        private DevExpress.XtraEditors.SimpleButton simpleButtonXMLGrabar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonXMLLeer;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDirSeleccionar;
        private DevExpress.XtraEditors.CheckEdit checkEditTodo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditDomicilio2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLevenshteinDistance;
        private DevExpress.XtraGrid.Columns.GridColumn colDistancia;
        private DevExpress.XtraEditors.TextEdit textEditEntidad;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControlRutaCompleta;
    }
}
