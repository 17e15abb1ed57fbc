namespace Beltatra.FACT.Forms.Albaranes
{
    partial class AnticiposFacturarForm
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
            this.checkEditAnticipoFacturar = new DevExpress.XtraEditors.CheckEdit();
            this.buttonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // checkEditAnticipoFacturar
            // 
            this.checkEditAnticipoFacturar.Location = new System.Drawing.Point(12, 12);
            this.checkEditAnticipoFacturar.Name = "checkEditAnticipoFacturar";
            this.checkEditAnticipoFacturar.Size = new System.Drawing.Size(270, 20);
            this.checkEditAnticipoFacturar.TabIndex = 0;
            this.checkEditAnticipoFacturar.Text = "Facturar el anticipo";
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Location = new System.Drawing.Point(110, 50);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(80, 23);
            this.buttonAceptar.TabIndex = 1;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Location = new System.Drawing.Point(200, 50);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(80, 23);
            this.buttonCancelar.TabIndex = 2;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);

            // 
            // AnticiposFacturarForm
            // 
            this.ClientSize = new System.Drawing.Size(300, 90);
            this.Controls.Add(this.checkEditAnticipoFacturar);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonCancelar);
            this.Name = "AnticiposFacturarForm";
            this.Text = "Anticipos a facturar";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEditAnticipoFacturar;
        private DevExpress.XtraEditors.SimpleButton buttonAceptar;
        private DevExpress.XtraEditors.SimpleButton buttonCancelar;
    }
}
