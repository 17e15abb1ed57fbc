using DevExpress.XtraLayout;

namespace Beltatra.FACT.Ctrls.Prioridad
{
    partial class Prioridad4NCtrl
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPrioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonBajar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSubir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Appearance.Options.UseTextOptions = true;
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Orden de Prioridad de Antenas";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(6, 19);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(113, 138);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPrioridad,
            this.colOpcion});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsMenu.ShowSplitItem = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colPrioridad
            // 
            this.colPrioridad.Caption = "Prioridad";
            this.colPrioridad.FieldName = "Prioridad";
            this.colPrioridad.Name = "colPrioridad";
            this.colPrioridad.OptionsColumn.AllowEdit = false;
            this.colPrioridad.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPrioridad.OptionsColumn.AllowMove = false;
            this.colPrioridad.OptionsColumn.AllowShowHide = false;
            this.colPrioridad.Width = 37;
            // 
            // colOpcion
            // 
            this.colOpcion.Caption = "Opción";
            this.colOpcion.FieldName = "Opcion";
            this.colOpcion.Name = "colOpcion";
            this.colOpcion.OptionsColumn.AllowEdit = false;
            this.colOpcion.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colOpcion.OptionsColumn.AllowMove = false;
            this.colOpcion.OptionsColumn.AllowShowHide = false;
            this.colOpcion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOpcion.Visible = true;
            this.colOpcion.VisibleIndex = 0;
            this.colOpcion.Width = 127;
            // 
            // buttonBajar
            // 
            this.buttonBajar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBajar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Bajar16;
            this.buttonBajar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonBajar.Location = new System.Drawing.Point(132, 62);
            this.buttonBajar.Name = "buttonBajar";
            this.buttonBajar.Size = new System.Drawing.Size(41, 32);
            this.buttonBajar.TabIndex = 8;
            this.buttonBajar.ToolTip = "Clic para cambiar el orden de prioridad";
            this.buttonBajar.Click += new System.EventHandler(this.buttonBajar_Click);
            // 
            // buttonSubir
            // 
            this.buttonSubir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSubir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Subir16;
            this.buttonSubir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.buttonSubir.Location = new System.Drawing.Point(132, 19);
            this.buttonSubir.Name = "buttonSubir";
            this.buttonSubir.Size = new System.Drawing.Size(41, 32);
            this.buttonSubir.TabIndex = 7;
            this.buttonSubir.ToolTip = "Clic para cambiar el orden de la prioridad";
            this.buttonSubir.Click += new System.EventHandler(this.buttonSubir_Click);
            // 
            // Prioridad4NCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.buttonBajar);
            this.Controls.Add(this.buttonSubir);
            this.MinimumSize = new System.Drawing.Size(160, 100);
            this.Name = "Prioridad4NCtrl";
            this.Size = new System.Drawing.Size(178, 160);
            this.Load += new System.EventHandler(this.Prioridad4NCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcion;
        private DevExpress.XtraEditors.SimpleButton buttonBajar;
        private DevExpress.XtraEditors.SimpleButton buttonSubir;
    }
}
