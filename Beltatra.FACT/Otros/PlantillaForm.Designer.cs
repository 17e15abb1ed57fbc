namespace Beltatra.FACT.Otros {
    public class PlantillaForm : System.Windows.Forms.Form {
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit TextBoxWeb;
        private DevExpress.XtraEditors.TextEdit TextBoxEmail;
        private DevExpress.XtraEditors.TextEdit TextBoxZona;
        private DevExpress.XtraEditors.TextEdit TextBoxTelefono;
        private DevExpress.XtraEditors.TextEdit TextBoxPiso;
        private DevExpress.XtraEditors.TextEdit TextBoxNumero;
        private DevExpress.XtraEditors.TextEdit TextBoxDireccion;
        private DevExpress.XtraEditors.TextEdit TextBoxVia;
        private DevExpress.XtraEditors.TextEdit TextBoxCodigoPostal;
        private DevExpress.XtraEditors.TextEdit TextBoxPoblacion;
        private DevExpress.XtraEditors.LabelControl LabelRazonSocial;
        private DevExpress.XtraEditors.TextEdit TextBoxRazonSocial;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PlantillaForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Beltatra.FACT.Otros.PlantillaForm));
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.TextBoxWeb = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxEmail = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxZona = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxTelefono = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxPiso = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxNumero = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxDireccion = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxVia = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.TextBoxPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.LabelRazonSocial = new DevExpress.XtraEditors.LabelControl();
            this.TextBoxRazonSocial = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxZona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPiso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxRazonSocial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(127, 265);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(22, 13);
            this.label11.TabIndex = 93;
            this.label11.Text = "Web:";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(125, 241);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 92;
            this.label10.Text = "Email:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(108, 215);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 91;
            this.label9.Text = "Teléfono:";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(274, 184);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 13);
            this.label8.TabIndex = 90;
            this.label8.Text = "Zona:";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(279, 132);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(19, 13);
            this.label6.TabIndex = 89;
            this.label6.Text = "Piso:";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(113, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 88;
            this.label7.Text = "Número:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(203, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 87;
            this.label5.Text = "Dirección:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(135, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 86;
            this.label4.Text = "Vía:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(85, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 85;
            this.label3.Text = "Código Postal:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(103, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 84;
            this.label2.Text = "Población:";
            // 
            // TextBoxWeb
            // 
            this.TextBoxWeb.Location = new System.Drawing.Point(167, 264);
            this.TextBoxWeb.Name = "TextBoxWeb";
            this.TextBoxWeb.Properties.MaxLength = 128;
            this.TextBoxWeb.Size = new System.Drawing.Size(349, 20);
            this.TextBoxWeb.TabIndex = 83;
            // 
            // TextBoxEmail
            // 
            this.TextBoxEmail.Location = new System.Drawing.Point(167, 238);
            this.TextBoxEmail.Name = "TextBoxEmail";
            this.TextBoxEmail.Properties.MaxLength = 100;
            this.TextBoxEmail.Size = new System.Drawing.Size(349, 20);
            this.TextBoxEmail.TabIndex = 82;
            // 
            // TextBoxZona
            // 
            this.TextBoxZona.Location = new System.Drawing.Point(312, 181);
            this.TextBoxZona.Name = "TextBoxZona";
            this.TextBoxZona.Properties.MaxLength = 3;
            this.TextBoxZona.Size = new System.Drawing.Size(51, 20);
            this.TextBoxZona.TabIndex = 81;
            // 
            // TextBoxTelefono
            // 
            this.TextBoxTelefono.Location = new System.Drawing.Point(167, 212);
            this.TextBoxTelefono.Name = "TextBoxTelefono";
            this.TextBoxTelefono.Properties.MaxLength = 15;
            this.TextBoxTelefono.Size = new System.Drawing.Size(138, 20);
            this.TextBoxTelefono.TabIndex = 80;
            // 
            // TextBoxPiso
            // 
            this.TextBoxPiso.Location = new System.Drawing.Point(312, 129);
            this.TextBoxPiso.Name = "TextBoxPiso";
            this.TextBoxPiso.Properties.MaxLength = 5;
            this.TextBoxPiso.Size = new System.Drawing.Size(51, 20);
            this.TextBoxPiso.TabIndex = 79;
            // 
            // TextBoxNumero
            // 
            this.TextBoxNumero.Location = new System.Drawing.Point(167, 128);
            this.TextBoxNumero.Name = "TextBoxNumero";
            this.TextBoxNumero.Properties.MaxLength = 50;
            this.TextBoxNumero.Size = new System.Drawing.Size(101, 20);
            this.TextBoxNumero.TabIndex = 78;
            // 
            // TextBoxDireccion
            // 
            this.TextBoxDireccion.Location = new System.Drawing.Point(261, 103);
            this.TextBoxDireccion.Name = "TextBoxDireccion";
            this.TextBoxDireccion.Properties.MaxLength = 50;
            this.TextBoxDireccion.Size = new System.Drawing.Size(255, 20);
            this.TextBoxDireccion.TabIndex = 77;
            // 
            // TextBoxVia
            // 
            this.TextBoxVia.Location = new System.Drawing.Point(167, 100);
            this.TextBoxVia.Name = "TextBoxVia";
            this.TextBoxVia.Properties.MaxLength = 3;
            this.TextBoxVia.Size = new System.Drawing.Size(32, 20);
            this.TextBoxVia.TabIndex = 76;
            // 
            // TextBoxCodigoPostal
            // 
            this.TextBoxCodigoPostal.Location = new System.Drawing.Point(167, 181);
            this.TextBoxCodigoPostal.Name = "TextBoxCodigoPostal";
            this.TextBoxCodigoPostal.Properties.MaxLength = 10;
            this.TextBoxCodigoPostal.Size = new System.Drawing.Size(101, 20);
            this.TextBoxCodigoPostal.TabIndex = 75;
            // 
            // TextBoxPoblacion
            // 
            this.TextBoxPoblacion.Location = new System.Drawing.Point(167, 155);
            this.TextBoxPoblacion.Name = "TextBoxPoblacion";
            this.TextBoxPoblacion.Properties.MaxLength = 60;
            this.TextBoxPoblacion.Size = new System.Drawing.Size(349, 20);
            this.TextBoxPoblacion.TabIndex = 74;
            // 
            // LabelRazonSocial
            // 
            this.LabelRazonSocial.Location = new System.Drawing.Point(87, 80);
            this.LabelRazonSocial.Name = "LabelRazonSocial";
            this.LabelRazonSocial.Size = new System.Drawing.Size(60, 13);
            this.LabelRazonSocial.TabIndex = 73;
            this.LabelRazonSocial.Text = "Razón Social:";
            // 
            // TextBoxRazonSocial
            // 
            this.TextBoxRazonSocial.Location = new System.Drawing.Point(167, 73);
            this.TextBoxRazonSocial.Name = "TextBoxRazonSocial";
            this.TextBoxRazonSocial.Properties.MaxLength = 255;
            this.TextBoxRazonSocial.Size = new System.Drawing.Size(349, 20);
            this.TextBoxRazonSocial.TabIndex = 72;
            // 
            // PlantillaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 350);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TextBoxWeb);
            this.Controls.Add(this.TextBoxEmail);
            this.Controls.Add(this.TextBoxZona);
            this.Controls.Add(this.TextBoxTelefono);
            this.Controls.Add(this.TextBoxPiso);
            this.Controls.Add(this.TextBoxNumero);
            this.Controls.Add(this.TextBoxDireccion);
            this.Controls.Add(this.TextBoxVia);
            this.Controls.Add(this.TextBoxCodigoPostal);
            this.Controls.Add(this.TextBoxPoblacion);
            this.Controls.Add(this.LabelRazonSocial);
            this.Controls.Add(this.TextBoxRazonSocial);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PlantillaForm";
            this.Text = "PlantillaForm";
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxZona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPiso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxRazonSocial.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
