namespace Beltatra.FACT.Forms.Rutas
{
    partial class PoblacionCodigoPostalListaForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PoblacionCodigoPostalListaForm));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoblacionNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKilometros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKM0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvinciaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaisCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlSeleccion = new DevExpress.XtraEditors.LabelControl();
            this.textEditPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlRuta = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Beltatra.FACT.VO.PoblacionRutaVO);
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
            this.colCodigoPostal,
            this.colPoblacionNombre,
            this.colKilometros,
            this.colKM0,
            this.colProvinciaCodigo,
            this.colPaisCodigo,
            this.colCreado,
            this.colModificado,
            this.colActivo});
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
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colRutaCodigo
            // 
            this.colRutaCodigo.Caption = "Ruta";
            this.colRutaCodigo.FieldName = "RutaCodigo";
            this.colRutaCodigo.Name = "colRutaCodigo";
            this.colRutaCodigo.ToolTip = "Código de la ruta";
            this.colRutaCodigo.Visible = true;
            this.colRutaCodigo.VisibleIndex = 0;
            this.colRutaCodigo.Width = 106;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.Caption = "C.P.";
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Name = "colCodigoPostal";
            this.colCodigoPostal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CodigoPostal", "{0}")});
            this.colCodigoPostal.ToolTip = "Código postal";
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 1;
            this.colCodigoPostal.Width = 121;
            // 
            // colPoblacionNombre
            // 
            this.colPoblacionNombre.Caption = "Población";
            this.colPoblacionNombre.FieldName = "PoblacionNombre";
            this.colPoblacionNombre.Name = "colPoblacionNombre";
            this.colPoblacionNombre.ToolTip = "Nombre de la población";
            this.colPoblacionNombre.Visible = true;
            this.colPoblacionNombre.VisibleIndex = 2;
            this.colPoblacionNombre.Width = 287;
            // 
            // colKilometros
            // 
            this.colKilometros.Caption = "Kilómetros";
            this.colKilometros.FieldName = "Kilometros";
            this.colKilometros.Name = "colKilometros";
            this.colKilometros.Visible = true;
            this.colKilometros.VisibleIndex = 3;
            this.colKilometros.Width = 156;
            // 
            // colKM0
            // 
            this.colKM0.Caption = "Km 0";
            this.colKM0.FieldName = "KM0";
            this.colKM0.Name = "colKM0";
            this.colKM0.ToolTip = "Kilómetro cero";
            this.colKM0.Visible = true;
            this.colKM0.VisibleIndex = 4;
            this.colKM0.Width = 50;
            // 
            // colProvinciaCodigo
            // 
            this.colProvinciaCodigo.Caption = "Provincia";
            this.colProvinciaCodigo.FieldName = "ProvinciaCodigo";
            this.colProvinciaCodigo.Name = "colProvinciaCodigo";
            this.colProvinciaCodigo.ToolTip = "Código de la provincia";
            this.colProvinciaCodigo.Visible = true;
            this.colProvinciaCodigo.VisibleIndex = 5;
            this.colProvinciaCodigo.Width = 102;
            // 
            // colPaisCodigo
            // 
            this.colPaisCodigo.Caption = "País";
            this.colPaisCodigo.FieldName = "PaisCodigo";
            this.colPaisCodigo.Name = "colPaisCodigo";
            this.colPaisCodigo.ToolTip = "Código del país";
            this.colPaisCodigo.Visible = true;
            this.colPaisCodigo.VisibleIndex = 6;
            this.colPaisCodigo.Width = 103;
            // 
            // colCreado
            // 
            this.colCreado.Caption = "Creado";
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            this.colCreado.Visible = true;
            this.colCreado.VisibleIndex = 7;
            this.colCreado.Width = 225;
            // 
            // colModificado
            // 
            this.colModificado.Caption = "Modificado";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            this.colModificado.Visible = true;
            this.colModificado.VisibleIndex = 8;
            this.colModificado.Width = 225;
            // 
            // colActivo
            // 
            this.colActivo.Caption = "Activo";
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 9;
            this.colActivo.Width = 257;
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonAceptar.Image")));
            this.simpleButtonAceptar.Location = new System.Drawing.Point(749, 482);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(112, 23);
            this.simpleButtonAceptar.TabIndex = 1;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonSeleccionar_Click);
            // 
            // labelControlSeleccion
            // 
            this.labelControlSeleccion.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControlSeleccion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlSeleccion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlSeleccion.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlSeleccion.Location = new System.Drawing.Point(0, 0);
            this.labelControlSeleccion.Name = "labelControlSeleccion";
            this.labelControlSeleccion.Size = new System.Drawing.Size(873, 25);
            this.labelControlSeleccion.TabIndex = 2;
            this.labelControlSeleccion.Text = "";
            // 
            // textEditPoblacion
            // 
            this.textEditPoblacion.Location = new System.Drawing.Point(562, 50);
            this.textEditPoblacion.Name = "textEditPoblacion";
            this.textEditPoblacion.Size = new System.Drawing.Size(299, 20);
            this.textEditPoblacion.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(511, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Población";
            // 
            // textEditCP
            // 
            this.textEditCP.EditValue = "";
            this.textEditCP.Location = new System.Drawing.Point(445, 50);
            this.textEditCP.Name = "textEditCP";
            this.textEditCP.Properties.MaxLength = 5;
            this.textEditCP.Size = new System.Drawing.Size(58, 20);
            this.textEditCP.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(374, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Código postal";
            // 
            // codigosCtrlRuta
            // 
            this.codigosCtrlRuta.ClienteCodigoFiltro = null;
            this.codigosCtrlRuta.CodigoRuta = 0;
            this.codigosCtrlRuta.CompletarConCeros = null;
            this.codigosCtrlRuta.EnMayuscula = false;
            this.codigosCtrlRuta.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlRuta.FormularioPadre = null;
            this.codigosCtrlRuta.Location = new System.Drawing.Point(41, 50);
            this.codigosCtrlRuta.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRuta.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRuta.Name = "codigosCtrlRuta";
            this.codigosCtrlRuta.Size = new System.Drawing.Size(317, 20);
            this.codigosCtrlRuta.SoloLectura = false;
            this.codigosCtrlRuta.TabIndex = 7;
            this.codigosCtrlRuta.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlRuta.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Ruta";
            // 
            // PoblacionCodigoPostalListaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 517);
            this.Controls.Add(this.codigosCtrlRuta);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEditPoblacion);
            this.Controls.Add(this.textEditCP);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.labelControlSeleccion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PoblacionCodigoPostalListaForm";
            this.Text = "Poblaciones por código postal";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCP.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControlSeleccion;
        private DevExpress.XtraEditors.TextEdit textEditPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditCP;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRuta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colRutaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colPoblacionNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colKilometros;
        private DevExpress.XtraGrid.Columns.GridColumn colKM0;
        private DevExpress.XtraGrid.Columns.GridColumn colProvinciaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colPaisCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
    }
}
