namespace Beltatra.FACT.Forms.Rutas.Callejero
{
    partial class DistritoPostalForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barTop = new DevExpress.XtraBars.Bar();
            barButtonItemPegar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCodigoPostalAsignar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCerrar = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            panelControlCampos = new DevExpress.XtraEditors.PanelControl();
            textEditPoblacion = new DevExpress.XtraEditors.TextEdit();
            labelControlPoblacion = new DevExpress.XtraEditors.LabelControl();
            textEditCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            labelControlCodigoPostal = new DevExpress.XtraEditors.LabelControl();
            labelControlTipo = new DevExpress.XtraEditors.LabelControl();
            memoEditTexto = new DevExpress.XtraEditors.MemoEdit();
            labelControlTexto = new DevExpress.XtraEditors.LabelControl();
            bindingSourceListado = new System.Windows.Forms.BindingSource(components);
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDomicilio = new DevExpress.XtraGrid.Columns.GridColumn();
            colImparesInferior = new DevExpress.XtraGrid.Columns.GridColumn();
            colImparesSuperior = new DevExpress.XtraGrid.Columns.GridColumn();
            colParesInferior = new DevExpress.XtraGrid.Columns.GridColumn();
            colParesSuperior = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colAgenciaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlCampos)).BeginInit();
            panelControlCampos.SuspendLayout();
            SuspendLayout();
            // 
            // bindingSourceListado
            // 
            bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.CallejeroRutaVO);
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barTop });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemPegar, barButtonItemCodigoPostalAsignar, barButtonItemGrabar, barButtonItemCerrar });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 4;
            // 
            // barTop
            // 
            barTop.BarName = "Herramientas";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPegar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCodigoPostalAsignar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemGrabar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCerrar) });
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = "Herramientas";
            // 
            // barButtonItemPegar
            // 
            barButtonItemPegar.Caption = "Pegar";
            barButtonItemPegar.Id = 0;
            barButtonItemPegar.Name = "barButtonItemPegar";
            barButtonItemPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPegar_ItemClick);
            // 
            // barButtonItemCodigoPostalAsignar
            // 
            barButtonItemCodigoPostalAsignar.Caption = "Asignar código postal";
            barButtonItemCodigoPostalAsignar.Id = 1;
            barButtonItemCodigoPostalAsignar.Name = "barButtonItemCodigoPostalAsignar";
            barButtonItemCodigoPostalAsignar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCodigoPostalAsignar_ItemClick);
            // 
            // barButtonItemGrabar
            // 
            barButtonItemGrabar.Caption = "Grabar";
            barButtonItemGrabar.Id = 2;
            barButtonItemGrabar.Name = "barButtonItemGrabar";
            barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemCerrar
            // 
            barButtonItemCerrar.Caption = "Cerrar";
            barButtonItemCerrar.Id = 3;
            barButtonItemCerrar.Name = "barButtonItemCerrar";
            barButtonItemCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCerrar_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // labelControlPoblacion
            // 
            labelControlPoblacion.Location = new System.Drawing.Point(12, 15);
            labelControlPoblacion.Name = "labelControlPoblacion";
            labelControlPoblacion.Text = "Población:";
            // 
            // textEditPoblacion
            // 
            textEditPoblacion.Location = new System.Drawing.Point(90, 12);
            textEditPoblacion.Name = "textEditPoblacion";
            textEditPoblacion.Size = new System.Drawing.Size(200, 20);
            textEditPoblacion.TabIndex = 0;
            // 
            // labelControlCodigoPostal
            // 
            labelControlCodigoPostal.Location = new System.Drawing.Point(306, 15);
            labelControlCodigoPostal.Name = "labelControlCodigoPostal";
            labelControlCodigoPostal.Text = "Código postal:";
            // 
            // textEditCodigoPostal
            // 
            textEditCodigoPostal.Location = new System.Drawing.Point(412, 12);
            textEditCodigoPostal.Name = "textEditCodigoPostal";
            textEditCodigoPostal.Size = new System.Drawing.Size(80, 20);
            textEditCodigoPostal.TabIndex = 1;
            // 
            // labelControlTipo
            // 
            labelControlTipo.Location = new System.Drawing.Point(508, 15);
            labelControlTipo.Name = "labelControlTipo";
            labelControlTipo.Text = "";
            // 
            // labelControlTexto
            // 
            labelControlTexto.Location = new System.Drawing.Point(12, 47);
            labelControlTexto.Name = "labelControlTexto";
            labelControlTexto.Text = "Texto:";
            // 
            // memoEditTexto
            // 
            memoEditTexto.Location = new System.Drawing.Point(62, 44);
            memoEditTexto.Name = "memoEditTexto";
            memoEditTexto.Size = new System.Drawing.Size(780, 60);
            memoEditTexto.TabIndex = 4;
            memoEditTexto.Properties.ReadOnly = true;
            // 
            // panelControlCampos
            // 
            panelControlCampos.Controls.Add(labelControlPoblacion);
            panelControlCampos.Controls.Add(textEditPoblacion);
            panelControlCampos.Controls.Add(labelControlCodigoPostal);
            panelControlCampos.Controls.Add(textEditCodigoPostal);
            panelControlCampos.Controls.Add(labelControlTipo);
            panelControlCampos.Controls.Add(labelControlTexto);
            panelControlCampos.Controls.Add(memoEditTexto);
            panelControlCampos.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlCampos.Name = "panelControlCampos";
            panelControlCampos.Size = new System.Drawing.Size(900, 118);
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSourceListado;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = barManager1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDomicilio, colImparesInferior, colImparesSuperior, colParesInferior, colParesSuperior, colCodigoPostal, colRutaCodigo, colAgenciaCodigo });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colDomicilio
            // 
            colDomicilio.Caption = "Domicilio";
            colDomicilio.FieldName = "Domicilio";
            colDomicilio.Name = "colDomicilio";
            colDomicilio.Visible = true;
            colDomicilio.VisibleIndex = 0;
            // 
            // colImparesInferior
            // 
            colImparesInferior.Caption = "Impares desde";
            colImparesInferior.FieldName = "ImparesInferior";
            colImparesInferior.Name = "colImparesInferior";
            colImparesInferior.Visible = true;
            colImparesInferior.VisibleIndex = 1;
            // 
            // colImparesSuperior
            // 
            colImparesSuperior.Caption = "Impares hasta";
            colImparesSuperior.FieldName = "ImparesSuperior";
            colImparesSuperior.Name = "colImparesSuperior";
            colImparesSuperior.Visible = true;
            colImparesSuperior.VisibleIndex = 2;
            // 
            // colParesInferior
            // 
            colParesInferior.Caption = "Pares desde";
            colParesInferior.FieldName = "ParesInferior";
            colParesInferior.Name = "colParesInferior";
            colParesInferior.Visible = true;
            colParesInferior.VisibleIndex = 3;
            // 
            // colParesSuperior
            // 
            colParesSuperior.Caption = "Pares hasta";
            colParesSuperior.FieldName = "ParesSuperior";
            colParesSuperior.Name = "colParesSuperior";
            colParesSuperior.Visible = true;
            colParesSuperior.VisibleIndex = 4;
            // 
            // colCodigoPostal
            // 
            colCodigoPostal.Caption = "Código postal";
            colCodigoPostal.FieldName = "CodigoPostal";
            colCodigoPostal.Name = "colCodigoPostal";
            colCodigoPostal.Visible = true;
            colCodigoPostal.VisibleIndex = 5;
            // 
            // colRutaCodigo
            // 
            colRutaCodigo.Caption = "Ruta";
            colRutaCodigo.FieldName = "RutaCodigo";
            colRutaCodigo.Name = "colRutaCodigo";
            colRutaCodigo.Visible = true;
            colRutaCodigo.VisibleIndex = 6;
            // 
            // colAgenciaCodigo
            // 
            colAgenciaCodigo.Caption = "Agencia";
            colAgenciaCodigo.FieldName = "AgenciaCodigo";
            colAgenciaCodigo.Name = "colAgenciaCodigo";
            colAgenciaCodigo.Visible = true;
            colAgenciaCodigo.VisibleIndex = 7;
            // 
            // DistritoPostalForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 600);
            Controls.Add(gridControl1);
            Controls.Add(panelControlCampos);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "DistritoPostalForm";
            Text = "Distrito postal";
            Load += new System.EventHandler(DistritoPostalForm_Load);
            Shown += new System.EventHandler(DistritoPostalForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlCampos)).EndInit();
            panelControlCampos.ResumeLayout(false);
            panelControlCampos.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceListado;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPegar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCodigoPostalAsignar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCerrar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControlCampos;
        private DevExpress.XtraEditors.LabelControl labelControlPoblacion;
        private DevExpress.XtraEditors.TextEdit textEditPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControlCodigoPostal;
        private DevExpress.XtraEditors.TextEdit textEditCodigoPostal;
        private DevExpress.XtraEditors.LabelControl labelControlTipo;
        private DevExpress.XtraEditors.LabelControl labelControlTexto;
        private DevExpress.XtraEditors.MemoEdit memoEditTexto;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDomicilio;
        private DevExpress.XtraGrid.Columns.GridColumn colImparesInferior;
        private DevExpress.XtraGrid.Columns.GridColumn colImparesSuperior;
        private DevExpress.XtraGrid.Columns.GridColumn colParesInferior;
        private DevExpress.XtraGrid.Columns.GridColumn colParesSuperior;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colRutaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaCodigo;
    }
}
