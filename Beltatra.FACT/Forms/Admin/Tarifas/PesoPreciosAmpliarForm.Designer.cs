namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    partial class PesoPreciosAmpliarForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.labelPesoAnterior = new DevExpress.XtraEditors.LabelControl();
            this.labelPrecioAnterior = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.buttonVer = new DevExpress.XtraEditors.SimpleButton();
            this.labelPrecioPromedio = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTarifaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditHasta = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPrecio = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTramos = new DevExpress.XtraEditors.SpinEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTarifaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonGrabar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTramos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(29, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Hasta peso:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(111, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 26);
            this.label2.TabIndex = 31;
            this.label2.Text = "Precio (altera):";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(188, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Tramos peso:";
            // 
            // label4
            // 
            this.label4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label4.Location = new System.Drawing.Point(19, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 33;
            this.label4.Text = "Último peso:";
            // 
            // labelPesoAnterior
            // 
            this.labelPesoAnterior.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPesoAnterior.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelPesoAnterior.Location = new System.Drawing.Point(19, 139);
            this.labelPesoAnterior.Name = "labelPesoAnterior";
            this.labelPesoAnterior.Size = new System.Drawing.Size(75, 13);
            this.labelPesoAnterior.TabIndex = 34;
            this.labelPesoAnterior.Text = "99999,00";
            // 
            // labelPrecioAnterior
            // 
            this.labelPrecioAnterior.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPrecioAnterior.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelPrecioAnterior.Location = new System.Drawing.Point(101, 139);
            this.labelPrecioAnterior.Name = "labelPrecioAnterior";
            this.labelPrecioAnterior.Size = new System.Drawing.Size(75, 13);
            this.labelPrecioAnterior.TabIndex = 36;
            this.labelPrecioAnterior.Text = "99999,999999";
            // 
            // label7
            // 
            this.label7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label7.Location = new System.Drawing.Point(101, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 35;
            this.label7.Text = "Último precio:";
            // 
            // buttonVer
            // 
            this.buttonVer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonVer.Image = global::Beltatra.FACT.Properties.Resources.Calcular16;
            this.buttonVer.Location = new System.Drawing.Point(12, 174);
            this.buttonVer.Name = "buttonVer";
            this.buttonVer.Size = new System.Drawing.Size(261, 23);
            this.buttonVer.TabIndex = 38;
            this.buttonVer.Text = "Ver";
            this.buttonVer.Click += new System.EventHandler(this.buttonVer_Click);
            // 
            // labelPrecioPromedio
            // 
            this.labelPrecioPromedio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelPrecioPromedio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelPrecioPromedio.Location = new System.Drawing.Point(183, 139);
            this.labelPrecioPromedio.Name = "labelPrecioPromedio";
            this.labelPrecioPromedio.Size = new System.Drawing.Size(75, 13);
            this.labelPrecioPromedio.TabIndex = 40;
            this.labelPrecioPromedio.Text = "99999,999999";
            // 
            // label6
            // 
            this.label6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label6.Location = new System.Drawing.Point(183, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "Precio  promedio:";
            // 
            // labelControlTarifaCodigo
            // 
            this.labelControlTarifaCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlTarifaCodigo.Location = new System.Drawing.Point(17, 36);
            this.labelControlTarifaCodigo.Name = "labelControlTarifaCodigo";
            this.labelControlTarifaCodigo.Size = new System.Drawing.Size(35, 13);
            this.labelControlTarifaCodigo.TabIndex = 74;
            this.labelControlTarifaCodigo.Text = "codigo";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 73;
            this.labelControl1.Text = "Código tarifa:";
            // 
            // spinEditHasta
            // 
            this.spinEditHasta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditHasta.Location = new System.Drawing.Point(17, 93);
            this.spinEditHasta.Name = "spinEditHasta";
            this.spinEditHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditHasta.Properties.Mask.EditMask = "0.00#";
            this.spinEditHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditHasta.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditHasta.Size = new System.Drawing.Size(78, 20);
            this.spinEditHasta.TabIndex = 76;
            // 
            // spinEditPrecio
            // 
            this.spinEditPrecio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinEditPrecio.Location = new System.Drawing.Point(99, 93);
            this.spinEditPrecio.Name = "spinEditPrecio";
            this.spinEditPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPrecio.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.spinEditPrecio.Properties.Mask.EditMask = "0.00#";
            this.spinEditPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPrecio.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spinEditPrecio.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinEditPrecio.Size = new System.Drawing.Size(78, 20);
            this.spinEditPrecio.TabIndex = 77;
            // 
            // spinEditTramos
            // 
            this.spinEditTramos.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditTramos.Location = new System.Drawing.Point(181, 93);
            this.spinEditTramos.Name = "spinEditTramos";
            this.spinEditTramos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTramos.Properties.Mask.EditMask = "0.00#";
            this.spinEditTramos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTramos.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.spinEditTramos.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinEditTramos.Size = new System.Drawing.Size(78, 20);
            this.spinEditTramos.TabIndex = 78;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(13, 203);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(260, 395);
            this.gridControl1.TabIndex = 83;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Beltatra.FACT.VO.PesoPrecioVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTarifaCodigo,
            this.colArticuloCodigo,
            this.colZonaOrigenCodigo,
            this.colZonaDestinoCodigo,
            this.colTransito,
            this.colPeso,
            this.colPrecio});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colTarifaCodigo
            // 
            this.colTarifaCodigo.FieldName = "TarifaCodigo";
            this.colTarifaCodigo.Name = "colTarifaCodigo";
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            // 
            // colZonaOrigenCodigo
            // 
            this.colZonaOrigenCodigo.FieldName = "ZonaOrigenCodigo";
            this.colZonaOrigenCodigo.Name = "colZonaOrigenCodigo";
            // 
            // colZonaDestinoCodigo
            // 
            this.colZonaDestinoCodigo.FieldName = "ZonaDestinoCodigo";
            this.colZonaDestinoCodigo.Name = "colZonaDestinoCodigo";
            // 
            // colTransito
            // 
            this.colTransito.FieldName = "Transito";
            this.colTransito.Name = "colTransito";
            // 
            // colPeso
            // 
            this.colPeso.DisplayFormat.FormatString = "N2";
            this.colPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Peso", "{0:############0.00}")});
            this.colPeso.Visible = true;
            this.colPeso.VisibleIndex = 0;
            // 
            // colPrecio
            // 
            this.colPrecio.DisplayFormat.FormatString = "N2";
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 1;
            // 
            // simpleButtonGrabar
            // 
            this.simpleButtonGrabar.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.simpleButtonGrabar.Location = new System.Drawing.Point(12, 604);
            this.simpleButtonGrabar.Name = "simpleButtonGrabar";
            this.simpleButtonGrabar.Size = new System.Drawing.Size(261, 23);
            this.simpleButtonGrabar.TabIndex = 84;
            this.simpleButtonGrabar.Text = "Grabar";
            this.simpleButtonGrabar.Click += new System.EventHandler(this.simpleButtonGrabar_Click);
            // 
            // PesoPreciosAmpliarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(285, 639);
            this.Controls.Add(this.simpleButtonGrabar);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.spinEditTramos);
            this.Controls.Add(this.spinEditPrecio);
            this.Controls.Add(this.spinEditHasta);
            this.Controls.Add(this.labelControlTarifaCodigo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelPrecioPromedio);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonVer);
            this.Controls.Add(this.labelPrecioAnterior);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelPesoAnterior);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PesoPreciosAmpliarForm";
            this.Text = "IMPORTACIÓN - Ampliar precios";
            this.Load += new System.EventHandler(this.PesoPreciosAmpliarForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTramos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl labelPesoAnterior;
        private DevExpress.XtraEditors.LabelControl labelPrecioAnterior;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.SimpleButton buttonVer;
        private DevExpress.XtraEditors.LabelControl labelPrecioPromedio;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl labelControlTarifaCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEditHasta;
        private DevExpress.XtraEditors.SpinEdit spinEditPrecio;
        private DevExpress.XtraEditors.SpinEdit spinEditTramos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGrabar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaOrigenCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaDestinoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTransito;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
    }
}
