namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    partial class TarifaPorcentajeForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTarifaCantidad = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonCambiar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditTarifa = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLocal = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditArticulos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTramos = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTarifa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditArticulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTramos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(28, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Porcentaje";
            // 
            // labelControlTarifaCantidad
            // 
            this.labelControlTarifaCantidad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlTarifaCantidad.Location = new System.Drawing.Point(89, 34);
            this.labelControlTarifaCantidad.Name = "labelControlTarifaCantidad";
            this.labelControlTarifaCantidad.Size = new System.Drawing.Size(35, 13);
            this.labelControlTarifaCantidad.TabIndex = 2;
            this.labelControlTarifaCantidad.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(42, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Tarifas:";
            // 
            // spinEditPorcentaje
            // 
            this.spinEditPorcentaje.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPorcentaje.Location = new System.Drawing.Point(89, 53);
            this.spinEditPorcentaje.Name = "spinEditPorcentaje";
            this.spinEditPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPorcentaje.Properties.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.spinEditPorcentaje.Properties.Mask.EditMask = "n2";
            this.spinEditPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPorcentaje.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spinEditPorcentaje.Properties.MinValue = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.spinEditPorcentaje.Size = new System.Drawing.Size(84, 20);
            this.spinEditPorcentaje.TabIndex = 1;
            // 
            // simpleButtonCambiar
            // 
            this.simpleButtonCambiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCambiar.Image = global::Beltatra.FACT.Properties.Resources.CambiarKilos16;
            this.simpleButtonCambiar.Location = new System.Drawing.Point(352, 180);
            this.simpleButtonCambiar.Name = "simpleButtonCambiar";
            this.simpleButtonCambiar.Size = new System.Drawing.Size(83, 23);
            this.simpleButtonCambiar.TabIndex = 75;
            this.simpleButtonCambiar.Text = "Aceptar";
            this.simpleButtonCambiar.Click += new System.EventHandler(this.simpleButtonCambiar_Click);
            // 
            // checkEditTarifa
            // 
            this.checkEditTarifa.EditValue = true;
            this.checkEditTarifa.Location = new System.Drawing.Point(89, 79);
            this.checkEditTarifa.Name = "checkEditTarifa";
            this.checkEditTarifa.Properties.Caption = "Tarifa";
            this.checkEditTarifa.Size = new System.Drawing.Size(318, 19);
            this.checkEditTarifa.TabIndex = 76;
            // 
            // checkEditLocal
            // 
            this.checkEditLocal.EditValue = true;
            this.checkEditLocal.Location = new System.Drawing.Point(89, 104);
            this.checkEditLocal.Name = "checkEditLocal";
            this.checkEditLocal.Properties.Caption = "Locales y cargos";
            this.checkEditLocal.Size = new System.Drawing.Size(318, 19);
            this.checkEditLocal.TabIndex = 77;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(37, 75);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 78;
            this.labelControl2.Text = "Aplicar a:";
            // 
            // checkEditArticulos
            // 
            this.checkEditArticulos.EditValue = true;
            this.checkEditArticulos.Location = new System.Drawing.Point(89, 129);
            this.checkEditArticulos.Name = "checkEditArticulos";
            this.checkEditArticulos.Properties.Caption = "Artículos";
            this.checkEditArticulos.Size = new System.Drawing.Size(318, 19);
            this.checkEditArticulos.TabIndex = 77;
            // 
            // checkEditTramos
            // 
            this.checkEditTramos.EditValue = true;
            this.checkEditTramos.Location = new System.Drawing.Point(89, 154);
            this.checkEditTramos.Name = "checkEditTramos";
            this.checkEditTramos.Properties.Caption = "Tramos";
            this.checkEditTramos.Size = new System.Drawing.Size(318, 19);
            this.checkEditTramos.TabIndex = 79;
            // 
            // TarifaPorcentajeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 215);
            this.Controls.Add(this.checkEditTramos);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.checkEditArticulos);
            this.Controls.Add(this.checkEditLocal);
            this.Controls.Add(this.checkEditTarifa);
            this.Controls.Add(this.simpleButtonCambiar);
            this.Controls.Add(this.spinEditPorcentaje);
            this.Controls.Add(this.labelControlTarifaCantidad);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaPorcentajeForm";
            this.Text = "Cambiar porcentaje";
            this.Load += new System.EventHandler(this.PesoPreciosForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTarifa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditArticulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTramos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl labelControlTarifaCantidad;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEditPorcentaje;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCambiar;
        private DevExpress.XtraEditors.CheckEdit checkEditTarifa;
        private DevExpress.XtraEditors.CheckEdit checkEditLocal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkEditArticulos;
        private DevExpress.XtraEditors.CheckEdit checkEditTramos;
    }
}
