namespace Beltatra.FACT.Forms.Rutas
{
    partial class ControlDeTransmisionForm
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
            barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCerrar = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            panelControlCampos = new DevExpress.XtraEditors.PanelControl();
            dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            labelControlFecha = new DevExpress.XtraEditors.LabelControl();
            labelControlEnvios = new DevExpress.XtraEditors.LabelControl();
            labelControlRecogidas = new DevExpress.XtraEditors.LabelControl();
            bindingSourceListado = new System.Windows.Forms.BindingSource(components);
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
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
            bindingSourceListado.DataSource = typeof(Beltatra.Commons.VO.CodDescCantVO);
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barTop });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemActualizar, barButtonItemCerrar });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 2;
            // 
            // barTop
            // 
            barTop.BarName = "Herramientas";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCerrar) });
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = "Herramientas";
            // 
            // barButtonItemActualizar
            // 
            barButtonItemActualizar.Caption = "Actualizar";
            barButtonItemActualizar.Id = 0;
            barButtonItemActualizar.Name = "barButtonItemActualizar";
            barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemActualizar_ItemClick);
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
            // labelControlFecha
            // 
            labelControlFecha.Location = new System.Drawing.Point(12, 15);
            labelControlFecha.Name = "labelControlFecha";
            labelControlFecha.Text = "Fecha:";
            // 
            // dateEditFecha
            // 
            dateEditFecha.Location = new System.Drawing.Point(62, 12);
            dateEditFecha.Name = "dateEditFecha";
            dateEditFecha.Size = new System.Drawing.Size(110, 20);
            dateEditFecha.TabIndex = 0;
            // 
            // labelControlEnvios
            // 
            labelControlEnvios.Location = new System.Drawing.Point(188, 15);
            labelControlEnvios.Name = "labelControlEnvios";
            labelControlEnvios.Text = "Envíos sin transmitir:";
            // 
            // labelControlRecogidas
            // 
            labelControlRecogidas.Location = new System.Drawing.Point(364, 15);
            labelControlRecogidas.Name = "labelControlRecogidas";
            labelControlRecogidas.Text = "Recogidas sin transmitir:";
            // 
            // panelControlCampos
            // 
            panelControlCampos.Controls.Add(labelControlFecha);
            panelControlCampos.Controls.Add(dateEditFecha);
            panelControlCampos.Controls.Add(labelControlEnvios);
            panelControlCampos.Controls.Add(labelControlRecogidas);
            panelControlCampos.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlCampos.Name = "panelControlCampos";
            panelControlCampos.Size = new System.Drawing.Size(600, 46);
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
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigo, colDescripcion, colCantidad });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            colCodigo.Caption = "Ruta";
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            colCodigo.Visible = true;
            colCodigo.VisibleIndex = 0;
            // 
            // colDescripcion
            // 
            colDescripcion.Caption = "Nombre";
            colDescripcion.FieldName = "Descripcion";
            colDescripcion.Name = "colDescripcion";
            colDescripcion.Visible = true;
            colDescripcion.VisibleIndex = 1;
            // 
            // colCantidad
            // 
            colCantidad.Caption = "Envíos sin transmitir";
            colCantidad.FieldName = "Cantidad";
            colCantidad.Name = "colCantidad";
            colCantidad.Visible = true;
            colCantidad.VisibleIndex = 2;
            // 
            // ControlDeTransmisionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(600, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlCampos);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ControlDeTransmisionForm";
            Text = "Control de transmisiones";
            Load += new System.EventHandler(ControlDeTransmisionForm_Load);
            Shown += new System.EventHandler(ControlDeTransmisionForm_Shown);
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCerrar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControlCampos;
        private DevExpress.XtraEditors.LabelControl labelControlFecha;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.LabelControl labelControlEnvios;
        private DevExpress.XtraEditors.LabelControl labelControlRecogidas;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
    }
}
