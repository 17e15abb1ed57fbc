namespace Beltatra.FACT.Forms.Admin.Estados
{
    partial class EstadosPropiosForm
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
            barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemFijosCrear = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            panelControlCampos = new DevExpress.XtraEditors.PanelControl();
            spinEditCodigo = new DevExpress.XtraEditors.SpinEdit();
            labelControlCodigo = new DevExpress.XtraEditors.LabelControl();
            textEditNombre = new DevExpress.XtraEditors.TextEdit();
            labelControlNombre = new DevExpress.XtraEditors.LabelControl();
            simpleButtonGrabar = new DevExpress.XtraEditors.SimpleButton();
            bindingSourceListado = new System.Windows.Forms.BindingSource(components);
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colEstadoPropioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstadoPropioNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colEstadoPropioFijo = new DevExpress.XtraGrid.Columns.GridColumn();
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
            bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.EstadoPropioVO);
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barTop });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemNuevo, barButtonItemBorrar, barButtonItemActualizar, barButtonItemFijosCrear });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 4;
            // 
            // barTop
            // 
            barTop.BarName = "Herramientas";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevo), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBorrar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemFijosCrear) });
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = "Herramientas";
            // 
            // barButtonItemNuevo
            // 
            barButtonItemNuevo.Caption = "Nuevo";
            barButtonItemNuevo.Id = 0;
            barButtonItemNuevo.Name = "barButtonItemNuevo";
            barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            barButtonItemBorrar.Caption = "Borrar";
            barButtonItemBorrar.Id = 1;
            barButtonItemBorrar.Name = "barButtonItemBorrar";
            barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            barButtonItemActualizar.Caption = "Actualizar";
            barButtonItemActualizar.Id = 2;
            barButtonItemActualizar.Name = "barButtonItemActualizar";
            barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemFijosCrear
            // 
            barButtonItemFijosCrear.Caption = "Crear estados fijos";
            barButtonItemFijosCrear.Id = 3;
            barButtonItemFijosCrear.Name = "barButtonItemFijosCrear";
            barButtonItemFijosCrear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemFijosCrear_ItemClick);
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
            // labelControlCodigo
            // 
            labelControlCodigo.Location = new System.Drawing.Point(12, 15);
            labelControlCodigo.Name = "labelControlCodigo";
            labelControlCodigo.Text = "Código:";
            // 
            // spinEditCodigo
            // 
            spinEditCodigo.Location = new System.Drawing.Point(69, 12);
            spinEditCodigo.Name = "spinEditCodigo";
            spinEditCodigo.Size = new System.Drawing.Size(80, 20);
            spinEditCodigo.TabIndex = 0;
            // 
            // labelControlNombre
            // 
            labelControlNombre.Location = new System.Drawing.Point(165, 15);
            labelControlNombre.Name = "labelControlNombre";
            labelControlNombre.Text = "Nombre:";
            // 
            // textEditNombre
            // 
            textEditNombre.Location = new System.Drawing.Point(222, 12);
            textEditNombre.Name = "textEditNombre";
            textEditNombre.Size = new System.Drawing.Size(300, 20);
            textEditNombre.TabIndex = 1;
            // 
            // simpleButtonGrabar
            // 
            simpleButtonGrabar.Location = new System.Drawing.Point(538, 10);
            simpleButtonGrabar.Name = "simpleButtonGrabar";
            simpleButtonGrabar.Size = new System.Drawing.Size(90, 24);
            simpleButtonGrabar.TabIndex = 2;
            simpleButtonGrabar.Text = "Grabar";
            simpleButtonGrabar.Click += new System.EventHandler(simpleButtonGrabar_Click);
            // 
            // panelControlCampos
            // 
            panelControlCampos.Controls.Add(labelControlCodigo);
            panelControlCampos.Controls.Add(spinEditCodigo);
            panelControlCampos.Controls.Add(labelControlNombre);
            panelControlCampos.Controls.Add(textEditNombre);
            panelControlCampos.Controls.Add(simpleButtonGrabar);
            panelControlCampos.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlCampos.Name = "panelControlCampos";
            panelControlCampos.Size = new System.Drawing.Size(700, 46);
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
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colEstadoPropioCodigo, colEstadoPropioNombre, colEstadoPropioFijo });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colEstadoPropioCodigo
            // 
            colEstadoPropioCodigo.Caption = "Código";
            colEstadoPropioCodigo.FieldName = "EstadoPropioCodigo";
            colEstadoPropioCodigo.Name = "colEstadoPropioCodigo";
            colEstadoPropioCodigo.Visible = true;
            colEstadoPropioCodigo.VisibleIndex = 0;
            // 
            // colEstadoPropioNombre
            // 
            colEstadoPropioNombre.Caption = "Nombre";
            colEstadoPropioNombre.FieldName = "EstadoPropioNombre";
            colEstadoPropioNombre.Name = "colEstadoPropioNombre";
            colEstadoPropioNombre.Visible = true;
            colEstadoPropioNombre.VisibleIndex = 1;
            // 
            // colEstadoPropioFijo
            // 
            colEstadoPropioFijo.Caption = "Fijo";
            colEstadoPropioFijo.FieldName = "EstadoPropioFijo";
            colEstadoPropioFijo.Name = "colEstadoPropioFijo";
            colEstadoPropioFijo.Visible = true;
            colEstadoPropioFijo.VisibleIndex = 2;
            // 
            // EstadosPropiosForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(700, 560);
            Controls.Add(gridControl1);
            Controls.Add(panelControlCampos);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "EstadosPropiosForm";
            Text = "Estados propios";
            Load += new System.EventHandler(EstadosPropiosForm_Load);
            Shown += new System.EventHandler(EstadosPropiosForm_Shown);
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFijosCrear;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControlCampos;
        private DevExpress.XtraEditors.LabelControl labelControlCodigo;
        private DevExpress.XtraEditors.SpinEdit spinEditCodigo;
        private DevExpress.XtraEditors.LabelControl labelControlNombre;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGrabar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoPropioCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoPropioNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoPropioFijo;
    }
}
