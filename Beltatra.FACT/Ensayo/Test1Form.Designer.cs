namespace Beltatra.FACT.Ensayo
{
    partial class Test1Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Test1Form));
            this.labelAlbaranes = new DevExpress.XtraEditors.LabelControl();
            this.labelAlbaranesCantidad = new DevExpress.XtraEditors.LabelControl();
            this.labelGrabadosCantidad = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.labelErroresCantidad = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAlbsProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelAlbaranes
            // 
            this.labelAlbaranes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAlbaranes.Location = new System.Drawing.Point(1, 82);
            this.labelAlbaranes.Name = "labelAlbaranes";
            this.labelAlbaranes.Size = new System.Drawing.Size(56, 13);
            this.labelAlbaranes.TabIndex = 2;
            this.labelAlbaranes.Text = "Albaranes: ";
            // 
            // labelAlbaranesCantidad
            // 
            this.labelAlbaranesCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAlbaranesCantidad.Location = new System.Drawing.Point(66, 82);
            this.labelAlbaranesCantidad.Name = "labelAlbaranesCantidad";
            this.labelAlbaranesCantidad.Size = new System.Drawing.Size(42, 13);
            this.labelAlbaranesCantidad.TabIndex = 3;
            this.labelAlbaranesCantidad.Text = "max:0000";
            // 
            // labelGrabadosCantidad
            // 
            this.labelGrabadosCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGrabadosCantidad.Location = new System.Drawing.Point(187, 82);
            this.labelGrabadosCantidad.Name = "labelGrabadosCantidad";
            this.labelGrabadosCantidad.Size = new System.Drawing.Size(42, 13);
            this.labelGrabadosCantidad.TabIndex = 5;
            this.labelGrabadosCantidad.Text = "max:0000";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(128, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Grabados: ";
            // 
            // labelErroresCantidad
            // 
            this.labelErroresCantidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelErroresCantidad.Location = new System.Drawing.Point(292, 82);
            this.labelErroresCantidad.Name = "labelErroresCantidad";
            this.labelErroresCantidad.Size = new System.Drawing.Size(42, 13);
            this.labelErroresCantidad.TabIndex = 7;
            this.labelErroresCantidad.Text = "max:0000";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(246, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Errores: ";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(12, 53);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(391, 23);
            this.progressBar1.TabIndex = 8;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Cancelar16;
            this.buttonCancelar.Location = new System.Drawing.Point(409, 53);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(87, 23);
            this.buttonCancelar.TabIndex = 31;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonAlbsProcesar
            // 
            this.buttonAlbsProcesar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Engranajes16;
            this.buttonAlbsProcesar.Location = new System.Drawing.Point(12, 12);
            this.buttonAlbsProcesar.Name = "buttonAlbsProcesar";
            this.buttonAlbsProcesar.Size = new System.Drawing.Size(498, 35);
            this.buttonAlbsProcesar.TabIndex = 57;
            this.buttonAlbsProcesar.Text = "Procesar 12133 previsas";
            this.buttonAlbsProcesar.Click += new System.EventHandler(this.buttonAlbsProcesar_Click);
            // 
            // EnsayoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 101);
            this.Controls.Add(this.buttonAlbsProcesar);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.labelErroresCantidad);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelGrabadosCantidad);
            this.Controls.Add(this.labelAlbaranesCantidad);
            this.Controls.Add(this.labelAlbaranes);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("IconOptions.Icon")));
            this.IconOptions.Image = global::Beltatra.FACT.Properties.Resources.SendingBay32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnsayoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Test de funciones";
            this.Load += new System.EventHandler(EnsayoForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(TestForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelAlbaranes;
        private DevExpress.XtraEditors.LabelControl labelAlbaranesCantidad;
        private DevExpress.XtraEditors.LabelControl labelGrabadosCantidad;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl labelErroresCantidad;
        private DevExpress.XtraEditors.LabelControl label3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraEditors.SimpleButton buttonCancelar;
        private DevExpress.XtraEditors.SimpleButton buttonAlbsProcesar;
    }
}
