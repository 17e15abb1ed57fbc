namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    partial class TarifaNuevaCodigoForm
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
            this.textEditTarifaCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditTarifaNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTarifaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTarifaNombre.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditTarifaCodigo
            // 
            this.textEditTarifaCodigo.Location = new System.Drawing.Point(68, 46);
            this.textEditTarifaCodigo.Name = "textEditTarifaCodigo";
            this.textEditTarifaCodigo.Properties.MaxLength = 8;
            this.textEditTarifaCodigo.Size = new System.Drawing.Size(100, 20);
            this.textEditTarifaCodigo.TabIndex = 77;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(68, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 78;
            this.labelControl1.Text = "Nueva tarifa";
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(286, 111);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(82, 23);
            this.simpleButtonAceptar.TabIndex = 79;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 75);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 81;
            this.labelControl2.Text = "Nombre";
            // 
            // textEditTarifaNombre
            // 
            this.textEditTarifaNombre.Location = new System.Drawing.Point(68, 72);
            this.textEditTarifaNombre.Name = "textEditTarifaNombre";
            this.textEditTarifaNombre.Properties.MaxLength = 256;
            this.textEditTarifaNombre.Size = new System.Drawing.Size(300, 20);
            this.textEditTarifaNombre.TabIndex = 80;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(25, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 13);
            this.labelControl3.TabIndex = 82;
            this.labelControl3.Text = "Código";
            // 
            // TarifaNuevaCodigoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 146);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditTarifaNombre);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditTarifaCodigo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaNuevaCodigoForm";
            this.Text = "Nueva tarifa";
            this.Load += new System.EventHandler(this.PesoPreciosForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditTarifaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTarifaNombre.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Beltatra.Commons.Dvx.TextEditCodigo textEditTarifaCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditTarifaNombre;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
