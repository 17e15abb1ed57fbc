namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    partial class MapaDivisionForm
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
            barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemCancelar = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            propertyGridRegistro = new System.Windows.Forms.PropertyGrid();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barTop });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemGrabar, barButtonItemCancelar });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 2;
            // 
            // barTop
            // 
            barTop.BarName = "Herramientas";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemGrabar), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCancelar) });
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = "Herramientas";
            // 
            // barButtonItemGrabar
            // 
            barButtonItemGrabar.Caption = "Grabar";
            barButtonItemGrabar.Id = 0;
            barButtonItemGrabar.Name = "barButtonItemGrabar";
            barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGrabar_ItemClick);
            // 
            // barButtonItemCancelar
            // 
            barButtonItemCancelar.Caption = "Cancelar";
            barButtonItemCancelar.Id = 1;
            barButtonItemCancelar.Name = "barButtonItemCancelar";
            barButtonItemCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCancelar_ItemClick);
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
            // propertyGridRegistro
            // 
            propertyGridRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            propertyGridRegistro.Name = "propertyGridRegistro";
            // 
            // MapaDivisionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 560);
            Controls.Add(propertyGridRegistro);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "MapaDivisionForm";
            Text = "Mapa de divisiones";
            Load += new System.EventHandler(MapaDivisionForm_Load);
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancelar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.PropertyGrid propertyGridRegistro;
    }
}
