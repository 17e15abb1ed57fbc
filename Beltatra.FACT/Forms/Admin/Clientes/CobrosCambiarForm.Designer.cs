namespace Beltatra.FACT.Forms.Admin.Clientes
{
    partial class CobrosCambiarForm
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
            this.simpleButtonCambiar = new DevExpress.XtraEditors.SimpleButton();
            this.recibosCobrarCtrl1 = new Beltatra.FACT.Ctrls.RecibosCobrarCtrl();
            this.SuspendLayout();
            // 
            // simpleButtonCambiar
            // 
            this.simpleButtonCambiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCambiar.Image = global::Beltatra.FACT.Properties.Resources.Cambiar16;
            this.simpleButtonCambiar.Location = new System.Drawing.Point(209, 199);
            this.simpleButtonCambiar.Name = "simpleButtonCambiar";
            this.simpleButtonCambiar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCambiar.TabIndex = 75;
            this.simpleButtonCambiar.Text = "Cambiar";
            this.simpleButtonCambiar.Click += new System.EventHandler(this.simpleButtonCambiar_Click);
            // 
            // recibosCobrarCtrl1
            // 
            this.recibosCobrarCtrl1.Location = new System.Drawing.Point(12, 12);
            this.recibosCobrarCtrl1.Name = "recibosCobrarCtrl1";
            this.recibosCobrarCtrl1.Size = new System.Drawing.Size(271, 170);
            this.recibosCobrarCtrl1.TabIndex = 76;
            // 
            // CobrosCambiarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 234);
            this.Controls.Add(this.recibosCobrarCtrl1);
            this.Controls.Add(this.simpleButtonCambiar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CobrosCambiarForm";
            this.Text = "Cambiar Cobro";
            this.Load += new System.EventHandler(this.FacturasEnviarForm_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonCambiar;
        private Beltatra.FACT.Ctrls.RecibosCobrarCtrl recibosCobrarCtrl1;
    }
}
