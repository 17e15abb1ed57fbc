namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
    partial class DistanciasImportarForm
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
            barButtonItemImportar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCerrar = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            panelControlCampos = new DevExpress.XtraEditors.PanelControl();
            excelLeerCtrl1 = new Beltatra.FACT.Ctrls.ExcelLeerCtrl();
            bindingSourceListado = new System.Windows.Forms.BindingSource(components);
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPais1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCp1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPob1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPais2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCp2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colPob2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colKms = new DevExpress.XtraGrid.Columns.GridColumn();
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
            bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.Distancia2VO);
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barTop });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemImportar, barButtonItemCerrar });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 2;
            // 
            // barTop
            // 
            barTop.BarName = "Herramientas";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImportar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCerrar) });
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = "Herramientas";
            // 
            // barButtonItemImportar
            // 
            barButtonItemImportar.Caption = "Importar";
            barButtonItemImportar.Id = 0;
            barButtonItemImportar.Name = "barButtonItemImportar";
            barButtonItemImportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemImportar_ItemClick);
            // 
            // barButtonItemCerrar
            // 
            barButtonItemCerrar.Caption = "Cerrar";
            barButtonItemCerrar.Id = 1;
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
            // excelLeerCtrl1
            // 
            excelLeerCtrl1.Location = new System.Drawing.Point(12, 12);
            excelLeerCtrl1.Name = "excelLeerCtrl1";
            excelLeerCtrl1.Size = new System.Drawing.Size(400, 23);
            excelLeerCtrl1.TabIndex = 0;
            // 
            // panelControlCampos
            // 
            panelControlCampos.Controls.Add(excelLeerCtrl1);
            panelControlCampos.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlCampos.Name = "panelControlCampos";
            panelControlCampos.Size = new System.Drawing.Size(900, 46);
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
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPais1, colCp1, colPob1, colPais2, colCp2, colPob2, colKms });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colPais1
            // 
            colPais1.Caption = "País 1";
            colPais1.FieldName = "Pais1";
            colPais1.Name = "colPais1";
            colPais1.Visible = true;
            colPais1.VisibleIndex = 0;
            // 
            // colCp1
            // 
            colCp1.Caption = "CP 1";
            colCp1.FieldName = "Cp1";
            colCp1.Name = "colCp1";
            colCp1.Visible = true;
            colCp1.VisibleIndex = 1;
            // 
            // colPob1
            // 
            colPob1.Caption = "Población 1";
            colPob1.FieldName = "Pob1";
            colPob1.Name = "colPob1";
            colPob1.Visible = true;
            colPob1.VisibleIndex = 2;
            // 
            // colPais2
            // 
            colPais2.Caption = "País 2";
            colPais2.FieldName = "Pais2";
            colPais2.Name = "colPais2";
            colPais2.Visible = true;
            colPais2.VisibleIndex = 3;
            // 
            // colCp2
            // 
            colCp2.Caption = "CP 2";
            colCp2.FieldName = "Cp2";
            colCp2.Name = "colCp2";
            colCp2.Visible = true;
            colCp2.VisibleIndex = 4;
            // 
            // colPob2
            // 
            colPob2.Caption = "Población 2";
            colPob2.FieldName = "Pob2";
            colPob2.Name = "colPob2";
            colPob2.Visible = true;
            colPob2.VisibleIndex = 5;
            // 
            // colKms
            // 
            colKms.Caption = "Kms";
            colKms.FieldName = "Kms";
            colKms.Name = "colKms";
            colKms.Visible = true;
            colKms.VisibleIndex = 6;
            // 
            // DistanciasImportarForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 560);
            Controls.Add(gridControl1);
            Controls.Add(panelControlCampos);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "DistanciasImportarForm";
            Text = "Importar distancias";
            Load += new System.EventHandler(DistanciasImportarForm_Load);
            Shown += new System.EventHandler(DistanciasImportarForm_Shown);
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCerrar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControlCampos;
        private Beltatra.FACT.Ctrls.ExcelLeerCtrl excelLeerCtrl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPais1;
        private DevExpress.XtraGrid.Columns.GridColumn colCp1;
        private DevExpress.XtraGrid.Columns.GridColumn colPob1;
        private DevExpress.XtraGrid.Columns.GridColumn colPais2;
        private DevExpress.XtraGrid.Columns.GridColumn colCp2;
        private DevExpress.XtraGrid.Columns.GridColumn colPob2;
        private DevExpress.XtraGrid.Columns.GridColumn colKms;
    }
}
