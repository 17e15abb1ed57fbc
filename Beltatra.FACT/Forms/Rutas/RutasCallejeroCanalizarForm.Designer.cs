namespace Beltatra.FACT.Forms.Rutas
{
    partial class RutasCallejeroCanalizarForm
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        
        private System.ComponentModel.IContainer components = null;

        int Ruta = 0;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RutasCallejeroCanalizarForm));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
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
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlSeleccion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDireccion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNumero = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumero.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Beltatra.FACT.VO.CallejeroRutaVO);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(12, 76);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(849, 400);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.colPlataformaCodigo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            this.colVia.VisibleIndex = 0;
            this.colVia.Width = 36;
            // 
            // colDomicilio
            // 
            this.colDomicilio.FieldName = "Domicilio";
            this.colDomicilio.Name = "colDomicilio";
            this.colDomicilio.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Domicilio", "{0:N} registros")});
            this.colDomicilio.Visible = true;
            this.colDomicilio.VisibleIndex = 1;
            this.colDomicilio.Width = 240;
            // 
            // colImparesInferior
            // 
            this.colImparesInferior.Caption = "Imp. Inf";
            this.colImparesInferior.FieldName = "ImparesInferior";
            this.colImparesInferior.Name = "colImparesInferior";
            this.colImparesInferior.Visible = true;
            this.colImparesInferior.VisibleIndex = 2;
            this.colImparesInferior.Width = 70;
            // 
            // colImparesSuperior
            // 
            this.colImparesSuperior.Caption = "Imp. Sup";
            this.colImparesSuperior.FieldName = "ImparesSuperior";
            this.colImparesSuperior.Name = "colImparesSuperior";
            this.colImparesSuperior.Visible = true;
            this.colImparesSuperior.VisibleIndex = 3;
            this.colImparesSuperior.Width = 70;
            // 
            // colParesInferior
            // 
            this.colParesInferior.Caption = "Pares Inf";
            this.colParesInferior.FieldName = "ParesInferior";
            this.colParesInferior.Name = "colParesInferior";
            this.colParesInferior.Visible = true;
            this.colParesInferior.VisibleIndex = 4;
            this.colParesInferior.Width = 70;
            // 
            // colParesSuperior
            // 
            this.colParesSuperior.Caption = "Pares Sup";
            this.colParesSuperior.FieldName = "ParesSuperior";
            this.colParesSuperior.Name = "colParesSuperior";
            this.colParesSuperior.Visible = true;
            this.colParesSuperior.VisibleIndex = 5;
            this.colParesSuperior.Width = 70;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.Caption = "C. Postal";
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Name = "colCodigoPostal";
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 6;
            this.colCodigoPostal.Width = 80;
            // 
            // colAgenciaCodigo
            // 
            this.colAgenciaCodigo.Caption = "Agencia";
            this.colAgenciaCodigo.FieldName = "AgenciaCodigo";
            this.colAgenciaCodigo.Name = "colAgenciaCodigo";
            this.colAgenciaCodigo.Visible = true;
            this.colAgenciaCodigo.VisibleIndex = 7;
            this.colAgenciaCodigo.Width = 58;
            // 
            // colManual
            // 
            this.colManual.FieldName = "Manual";
            this.colManual.Name = "colManual";
            // 
            // colPlataformaCodigo
            // 
            this.colPlataformaCodigo.Caption = "Plataforma";
            this.colPlataformaCodigo.FieldName = "PlataformaCodigo";
            this.colPlataformaCodigo.Name = "colPlataformaCodigo";
            this.colPlataformaCodigo.Visible = true;
            this.colPlataformaCodigo.VisibleIndex = 8;
            this.colPlataformaCodigo.Width = 134;
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonAceptar.Image")));
            this.simpleButtonAceptar.Location = new System.Drawing.Point(749, 482);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(112, 23);
            this.simpleButtonAceptar.TabIndex = 1;
            this.simpleButtonAceptar.Text = "Seleccionar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonSeleccionar_Click);
            // 
            // labelControlSeleccion
            // 
            this.labelControlSeleccion.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControlSeleccion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlSeleccion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlSeleccion.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlSeleccion.Location = new System.Drawing.Point(0, 0);
            this.labelControlSeleccion.Name = "labelControlSeleccion";
            this.labelControlSeleccion.Size = new System.Drawing.Size(873, 25);
            this.labelControlSeleccion.TabIndex = 2;
            this.labelControlSeleccion.Text = " ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(573, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Numero";
            // 
            // textEditDireccion
            // 
            this.textEditDireccion.Location = new System.Drawing.Point(61, 50);
            this.textEditDireccion.Name = "textEditDireccion";
            this.textEditDireccion.Size = new System.Drawing.Size(345, 20);
            this.textEditDireccion.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Domicilio";
            // 
            // textEditCP
            // 
            this.textEditCP.EditValue = "";
            this.textEditCP.Location = new System.Drawing.Point(500, 50);
            this.textEditCP.Name = "textEditCP";
            this.textEditCP.Properties.MaxLength = 5;
            this.textEditCP.Size = new System.Drawing.Size(58, 20);
            this.textEditCP.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(429, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Código Postal";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(61, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(212, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Buscar: Escriba domicilio o código postal, o ambos";
            // 
            // spinEditNumero
            // 
            this.spinEditNumero.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditNumero.Location = new System.Drawing.Point(616, 51);
            this.spinEditNumero.Name = "spinEditNumero";
            this.spinEditNumero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditNumero.Properties.DisplayFormat.FormatString = "N0";
            this.spinEditNumero.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditNumero.Properties.Mask.EditMask = "N0";
            this.spinEditNumero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinEditNumero.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditNumero.Size = new System.Drawing.Size(100, 20);
            this.spinEditNumero.TabIndex = 7;
            // 
            // RutasCallejeroCanalizarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 517);
            this.Controls.Add(this.spinEditNumero);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEditDireccion);
            this.Controls.Add(this.textEditCP);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.labelControlSeleccion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RutasCallejeroCanalizarForm";
            this.Text = "Seleccionar Artículo";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumero.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControlSeleccion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditDireccion;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditCP;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraEditors.SpinEdit spinEditNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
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
    }
}
