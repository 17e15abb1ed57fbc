namespace Beltatra.FACT.Forms.ImportarExportar
{
    partial class PrecioManualForm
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

        private void InitializeComponent()
        {
            this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditPeso = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditMultiplicarPorUnidades = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlArticuloCodigo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlArticuloNombre = new DevExpress.XtraEditors.LabelControl();
            this.checkEditTarifaIncluir = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlClienteCodigo = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControlTarifaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMultiplicarPorUnidades.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTarifaIncluir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonGrabar
            // 
            this.buttonGrabar.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.buttonGrabar.Location = new System.Drawing.Point(34, 110);
            this.buttonGrabar.Name = "buttonGrabar";
            this.buttonGrabar.Size = new System.Drawing.Size(124, 23);
            this.buttonGrabar.TabIndex = 84;
            this.buttonGrabar.Text = "Aceptar";
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // spinEditPeso
            // 
            this.spinEditPeso.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPeso.Location = new System.Drawing.Point(34, 51);
            this.spinEditPeso.Name = "spinEditPeso";
            this.spinEditPeso.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.spinEditPeso.Properties.Appearance.Options.UseFont = true;
            this.spinEditPeso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPeso.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPeso.Properties.Mask.EditMask = "n2";
            this.spinEditPeso.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPeso.Size = new System.Drawing.Size(124, 26);
            this.spinEditPeso.TabIndex = 86;
            // 
            // checkEditMultiplicarPorUnidades
            // 
            this.checkEditMultiplicarPorUnidades.Location = new System.Drawing.Point(34, 85);
            this.checkEditMultiplicarPorUnidades.Name = "checkEditMultiplicarPorUnidades";
            this.checkEditMultiplicarPorUnidades.Properties.AutoWidth = true;
            this.checkEditMultiplicarPorUnidades.Properties.Caption = "Multiplicar por unidades";
            this.checkEditMultiplicarPorUnidades.Size = new System.Drawing.Size(135, 19);
            this.checkEditMultiplicarPorUnidades.TabIndex = 87;
            // 
            // labelControlArticuloCodigo
            // 
            this.labelControlArticuloCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlArticuloCodigo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlArticuloCodigo.Location = new System.Drawing.Point(12, 58);
            this.labelControlArticuloCodigo.Name = "labelControlArticuloCodigo";
            this.labelControlArticuloCodigo.Size = new System.Drawing.Size(200, 14);
            this.labelControlArticuloCodigo.TabIndex = 88;
            this.labelControlArticuloCodigo.Text = "...";
            // 
            // labelControlArticuloNombre
            // 
            this.labelControlArticuloNombre.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlArticuloNombre.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlArticuloNombre.Location = new System.Drawing.Point(12, 73);
            this.labelControlArticuloNombre.Name = "labelControlArticuloNombre";
            this.labelControlArticuloNombre.Size = new System.Drawing.Size(200, 14);
            this.labelControlArticuloNombre.TabIndex = 89;
            this.labelControlArticuloNombre.Text = "Nombre";
            // 
            // checkEditTarifaIncluir
            // 
            this.checkEditTarifaIncluir.Location = new System.Drawing.Point(12, 93);
            this.checkEditTarifaIncluir.Name = "checkEditTarifaIncluir";
            this.checkEditTarifaIncluir.Properties.AutoWidth = true;
            this.checkEditTarifaIncluir.Properties.Caption = "Incluir en tarifa";
            this.checkEditTarifaIncluir.Size = new System.Drawing.Size(108, 19);
            this.checkEditTarifaIncluir.TabIndex = 90;
            this.checkEditTarifaIncluir.CheckedChanged += new System.EventHandler(this.checkEditTarifaIncluir_CheckedChanged);
            // 
            // labelControlClienteCodigo
            // 
            this.labelControlClienteCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlClienteCodigo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlClienteCodigo.Location = new System.Drawing.Point(12, 28);
            this.labelControlClienteCodigo.Name = "labelControlClienteCodigo";
            this.labelControlClienteCodigo.Size = new System.Drawing.Size(200, 14);
            this.labelControlClienteCodigo.TabIndex = 91;
            this.labelControlClienteCodigo.Text = "Cliente";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControlTarifaCodigo);
            this.groupControl1.Controls.Add(this.labelControlClienteCodigo);
            this.groupControl1.Controls.Add(this.checkEditTarifaIncluir);
            this.groupControl1.Controls.Add(this.labelControlArticuloCodigo);
            this.groupControl1.Controls.Add(this.labelControlArticuloNombre);
            this.groupControl1.Location = new System.Drawing.Point(176, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(226, 121);
            this.groupControl1.TabIndex = 92;
            this.groupControl1.Text = "Tarifa";
            // 
            // labelControlTarifaCodigo
            // 
            this.labelControlTarifaCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlTarifaCodigo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlTarifaCodigo.Location = new System.Drawing.Point(12, 43);
            this.labelControlTarifaCodigo.Name = "labelControlTarifaCodigo";
            this.labelControlTarifaCodigo.Size = new System.Drawing.Size(200, 14);
            this.labelControlTarifaCodigo.TabIndex = 92;
            this.labelControlTarifaCodigo.Text = "...";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(34, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 93;
            this.labelControl1.Text = "Precio";
            // 
            // PrecioManualForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 165);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.checkEditMultiplicarPorUnidades);
            this.Controls.Add(this.spinEditPeso);
            this.Controls.Add(this.buttonGrabar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrecioManualForm";
            this.Text = "Precio manual";
            this.Load += new System.EventHandler(this.PesoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMultiplicarPorUnidades.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTarifaIncluir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private DevExpress.XtraEditors.SpinEdit spinEditPeso;
        private DevExpress.XtraEditors.CheckEdit checkEditMultiplicarPorUnidades;
        private DevExpress.XtraEditors.LabelControl labelControlArticuloCodigo;
        private DevExpress.XtraEditors.LabelControl labelControlArticuloNombre;
        private DevExpress.XtraEditors.CheckEdit checkEditTarifaIncluir;
        private DevExpress.XtraEditors.LabelControl labelControlClienteCodigo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControlTarifaCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
