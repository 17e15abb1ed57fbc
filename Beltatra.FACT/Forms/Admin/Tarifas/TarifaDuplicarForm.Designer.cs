namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    partial class TarifaDuplicarForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarifaDuplicarForm));
            this.textEditTarifaCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
            this.LabelCodigo = new DevExpress.XtraEditors.LabelControl();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonDuplicar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTarifaCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditTarifaCodigo
            // 
            this.textEditTarifaCodigo.Location = new System.Drawing.Point(99, 32);
            this.textEditTarifaCodigo.Mascara = "";
            this.textEditTarifaCodigo.Name = "textEditTarifaCodigo";
            this.textEditTarifaCodigo.Properties.MaxLength = 8;
            this.textEditTarifaCodigo.Size = new System.Drawing.Size(78, 20);
            this.textEditTarifaCodigo.TabIndex = 1;
            // 
            // LabelCodigo
            // 
            this.LabelCodigo.Location = new System.Drawing.Point(30, 35);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new System.Drawing.Size(67, 13);
            this.LabelCodigo.TabIndex = 61;
            this.LabelCodigo.Text = "Nuevo código";
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(99, 59);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Size = new System.Drawing.Size(465, 20);
            this.textEditNombre.TabIndex = 81;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(26, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 13);
            this.labelControl2.TabIndex = 61;
            this.labelControl2.Text = "Nuevo nombre";
            // 
            // simpleButtonDuplicar
            // 
            this.simpleButtonDuplicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonDuplicar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Duplicar16;
            this.simpleButtonDuplicar.Location = new System.Drawing.Point(489, 107);
            this.simpleButtonDuplicar.Name = "simpleButtonDuplicar";
            this.simpleButtonDuplicar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonDuplicar.TabIndex = 82;
            this.simpleButtonDuplicar.Text = "Duplicar";
            this.simpleButtonDuplicar.Click += new System.EventHandler(this.simpleButtonDuplicar_Click);
            // 
            // TarifaDuplicarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 142);
            this.Controls.Add(this.simpleButtonDuplicar);
            this.Controls.Add(this.textEditNombre);
            this.Controls.Add(this.textEditTarifaCodigo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LabelCodigo);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TarifaDuplicarForm.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("TarifaDuplicarForm.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaDuplicarForm";
            this.Text = "Duplicar tarifa";
            this.Load += new System.EventHandler(this.DptoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditTarifaCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Beltatra.Commons.Dvx.TextEditCodigo textEditTarifaCodigo;
        private DevExpress.XtraEditors.LabelControl LabelCodigo;
        private DevExpress.XtraEditors.TextEdit textEditNombre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDuplicar;
    }
}
