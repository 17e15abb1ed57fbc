namespace Beltatra.FACT.Forms.Rutas
{
    partial class RutasWSClientesDptosForm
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
            bindingSourceListado = new System.Windows.Forms.BindingSource(components);
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barTop = new DevExpress.XtraBars.Bar();
            barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            panelControlRuta = new DevExpress.XtraEditors.PanelControl();
            labelControlRuta = new DevExpress.XtraEditors.LabelControl();
            spinEditRutaCodigo = new DevExpress.XtraEditors.SpinEdit();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)bindingSourceListado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // bindingSourceListado
            // 
            bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.WebServiceRutaCliDepVO);
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barTop });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemAbrir, barButtonItemNuevo, barButtonItemBorrar, barButtonItemActualizar });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 4;
            // 
            // barTop
            // 
            barTop.BarName = "Herramientas";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemAbrir), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemNuevo), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemBorrar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar) });
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = "Herramientas";
            // 
            // barButtonItemAbrir
            // 
            barButtonItemAbrir.Caption = "Abrir";
            barButtonItemAbrir.Id = 0;
            barButtonItemAbrir.Name = "barButtonItemAbrir";
            barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            barButtonItemNuevo.Caption = "Nuevo";
            barButtonItemNuevo.Id = 1;
            barButtonItemNuevo.Name = "barButtonItemNuevo";
            barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            barButtonItemBorrar.Caption = "Borrar";
            barButtonItemBorrar.Id = 2;
            barButtonItemBorrar.Name = "barButtonItemBorrar";
            barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            barButtonItemActualizar.Caption = "Actualizar";
            barButtonItemActualizar.Id = 3;
            barButtonItemActualizar.Name = "barButtonItemActualizar";
            barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemActualizar_ItemClick);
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
            // panelControlRuta
            // 
            panelControlRuta.Controls.Add(spinEditRutaCodigo);
            panelControlRuta.Controls.Add(labelControlRuta);
            panelControlRuta.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlRuta.Name = "panelControlRuta";
            panelControlRuta.Size = new System.Drawing.Size(900, 36);
            // 
            // labelControlRuta
            // 
            labelControlRuta.Location = new System.Drawing.Point(12, 11);
            labelControlRuta.Name = "labelControlRuta";
            labelControlRuta.Text = "Ruta";
            // 
            // spinEditRutaCodigo
            // 
            spinEditRutaCodigo.Location = new System.Drawing.Point(60, 8);
            spinEditRutaCodigo.Name = "spinEditRutaCodigo";
            spinEditRutaCodigo.Size = new System.Drawing.Size(100, 20);
            spinEditRutaCodigo.EditValueChanged += new System.EventHandler(spinEditRutaCodigo_EditValueChanged);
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
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // RutasWSClientesDptosForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 560);
            Controls.Add(gridControl1);
            Controls.Add(panelControlRuta);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "RutasWSClientesDptosForm";
            Text = "Clientes y departamentos del servicio web";
            Load += new System.EventHandler(RutasWSClientesDptosForm_Load);
            Shown += new System.EventHandler(RutasWSClientesDptosForm_Shown);
            ((System.ComponentModel.ISupportInitialize)bindingSourceListado).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceListado;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControlRuta;
        private DevExpress.XtraEditors.LabelControl labelControlRuta;
        private DevExpress.XtraEditors.SpinEdit spinEditRutaCodigo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
