namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    partial class TarifaPorcentajeForm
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
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTarifaCantidad = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPorcentaje = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonCambiar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje.Properties)).BeginInit();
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
            this.labelControlTarifaCantidad.Text = "62,222";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(42, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Importe:";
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
            this.spinEditPorcentaje.Properties.Mask.EditMask = "([0-2]?[0-9]?)?[0-9].[0-9][0-9]";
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
            this.simpleButtonCambiar.Location = new System.Drawing.Point(189, 100);
            this.simpleButtonCambiar.Name = "simpleButtonCambiar";
            this.simpleButtonCambiar.Size = new System.Drawing.Size(83, 23);
            this.simpleButtonCambiar.TabIndex = 75;
            this.simpleButtonCambiar.Text = "Cambiar";
            this.simpleButtonCambiar.Click += new System.EventHandler(this.simpleButtonCambiar_Click);
            // 
            // TarifaPorcentajeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 135);
            this.Controls.Add(this.simpleButtonCambiar);
            this.Controls.Add(this.spinEditPorcentaje);
            this.Controls.Add(this.labelControlTarifaCantidad);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaPorcentajeForm";
            this.Text = "PESO Y PRECIOS";
            this.Load += new System.EventHandler(this.PesoPreciosForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl labelControlTarifaCantidad;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEditPorcentaje;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCambiar;
    }
}
