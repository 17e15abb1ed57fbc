namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    partial class PesosMedidasPrioridadForm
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.prioridad4NCtrl1 = new Beltatra.FACT.Ctrls.Prioridad.Prioridad4NCtrl();
            this.simpleButtonCambiar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTarifaCantidad = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(74, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 72;
            this.labelControl1.Text = "Nueva prioridad";
            // 
            // prioridad4NCtrl1
            // 
            this.prioridad4NCtrl1.Location = new System.Drawing.Point(33, 68);
            this.prioridad4NCtrl1.MaximumSize = new System.Drawing.Size(160, 100);
            this.prioridad4NCtrl1.MinimumSize = new System.Drawing.Size(160, 100);
            this.prioridad4NCtrl1.Name = "prioridad4NCtrl1";
            this.prioridad4NCtrl1.Size = new System.Drawing.Size(160, 100);
            this.prioridad4NCtrl1.TabIndex = 71;
            // 
            // simpleButtonCambiar
            // 
            this.simpleButtonCambiar.Image = global::Beltatra.FACT.Properties.Resources.CambiarKilos16;
            this.simpleButtonCambiar.Location = new System.Drawing.Point(33, 184);
            this.simpleButtonCambiar.Name = "simpleButtonCambiar";
            this.simpleButtonCambiar.Size = new System.Drawing.Size(160, 23);
            this.simpleButtonCambiar.TabIndex = 73;
            this.simpleButtonCambiar.Text = "Cambiar prioridad";
            this.simpleButtonCambiar.Click += new System.EventHandler(this.simpleButtonCambiar_Click);
            // 
            // labelControlTarifaCantidad
            // 
            this.labelControlTarifaCantidad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControlTarifaCantidad.Location = new System.Drawing.Point(115, 28);
            this.labelControlTarifaCantidad.Name = "labelControlTarifaCantidad";
            this.labelControlTarifaCantidad.Size = new System.Drawing.Size(35, 13);
            this.labelControlTarifaCantidad.TabIndex = 75;
            this.labelControlTarifaCantidad.Text = "0";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(70, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 74;
            this.labelControl2.Text = "Tarifas:";
            // 
            // PesosMedidasPrioridadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(237, 243);
            this.Controls.Add(this.labelControlTarifaCantidad);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.simpleButtonCambiar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.prioridad4NCtrl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PesosMedidasPrioridadForm";
            this.Text = "Prioridad pesos y medidas";
            this.Load += new System.EventHandler(this.PesosMedidasPrioridadForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Beltatra.FACT.Ctrls.Prioridad.Prioridad4NCtrl prioridad4NCtrl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCambiar;
        private DevExpress.XtraEditors.LabelControl labelControlTarifaCantidad;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
