namespace Beltatra.FACT.Forms.Rutas
{
    partial class RutaProcesosFTPForm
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
            barButtonItemProcesosFTP = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemPuntosDeControl = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCerrar = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bindingSourceListado = new System.Windows.Forms.BindingSource(components);
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            SuspendLayout();
            // 
            // bindingSourceListado
            // 
            bindingSourceListado.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barTop });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemProcesosFTP, barButtonItemPuntosDeControl, barButtonItemCerrar });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 3;
            // 
            // barTop
            // 
            barTop.BarName = "Herramientas";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemProcesosFTP), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemPuntosDeControl), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCerrar) });
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = "Herramientas";
            // 
            // barButtonItemProcesosFTP
            // 
            barButtonItemProcesosFTP.Caption = "Procesos FTP";
            barButtonItemProcesosFTP.Id = 0;
            barButtonItemProcesosFTP.Name = "barButtonItemProcesosFTP";
            barButtonItemProcesosFTP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemProcesosFTP_ItemClick);
            // 
            // barButtonItemPuntosDeControl
            // 
            barButtonItemPuntosDeControl.Caption = "Transmitir puntos de control";
            barButtonItemPuntosDeControl.Id = 1;
            barButtonItemPuntosDeControl.Name = "barButtonItemPuntosDeControl";
            barButtonItemPuntosDeControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemPuntosDeControl_ItemClick);
            // 
            // barButtonItemCerrar
            // 
            barButtonItemCerrar.Caption = "Cerrar";
            barButtonItemCerrar.Id = 2;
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
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTipo, colMensaje, colFecha });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colTipo
            // 
            colTipo.Caption = "Tipo";
            colTipo.FieldName = "Tipo";
            colTipo.Name = "colTipo";
            colTipo.Visible = true;
            colTipo.VisibleIndex = 0;
            // 
            // colMensaje
            // 
            colMensaje.Caption = "Mensaje";
            colMensaje.FieldName = "Mensaje";
            colMensaje.Name = "colMensaje";
            colMensaje.Visible = true;
            colMensaje.VisibleIndex = 1;
            // 
            // colFecha
            // 
            colFecha.Caption = "Fecha";
            colFecha.FieldName = "Fecha";
            colFecha.Name = "colFecha";
            colFecha.Visible = true;
            colFecha.VisibleIndex = 2;
            // 
            // RutaProcesosFTPForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 500);
            Controls.Add(gridControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "RutaProcesosFTPForm";
            Text = "Procesos FTP de las plataformas";
            Load += new System.EventHandler(RutaProcesosFTPForm_Load);
            Shown += new System.EventHandler(RutaProcesosFTPForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceListado;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProcesosFTP;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPuntosDeControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCerrar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
    }
}
