namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
    partial class DistanciaInicialForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            labelControlPais = new DevExpress.XtraEditors.LabelControl();
            textEditPais = new DevExpress.XtraEditors.TextEdit();
            labelControlCodigoPostal = new DevExpress.XtraEditors.LabelControl();
            textEditCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            labelControlPoblacion = new DevExpress.XtraEditors.LabelControl();
            textEditPoblacion = new DevExpress.XtraEditors.TextEdit();
            simpleButtonGrabar = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonCancelar = new DevExpress.XtraEditors.SimpleButton();
            SuspendLayout();
            // 
            // labelControlPais
            // 
            labelControlPais.Location = new System.Drawing.Point(12, 18);
            labelControlPais.Name = "labelControlPais";
            labelControlPais.Text = "País:";
            // 
            // textEditPais
            // 
            textEditPais.Location = new System.Drawing.Point(120, 15);
            textEditPais.Name = "textEditPais";
            textEditPais.Size = new System.Drawing.Size(268, 20);
            textEditPais.TabIndex = 0;
            // 
            // labelControlCodigoPostal
            // 
            labelControlCodigoPostal.Location = new System.Drawing.Point(12, 48);
            labelControlCodigoPostal.Name = "labelControlCodigoPostal";
            labelControlCodigoPostal.Text = "Código postal:";
            // 
            // textEditCodigoPostal
            // 
            textEditCodigoPostal.Location = new System.Drawing.Point(120, 45);
            textEditCodigoPostal.Name = "textEditCodigoPostal";
            textEditCodigoPostal.Size = new System.Drawing.Size(268, 20);
            textEditCodigoPostal.TabIndex = 1;
            // 
            // labelControlPoblacion
            // 
            labelControlPoblacion.Location = new System.Drawing.Point(12, 78);
            labelControlPoblacion.Name = "labelControlPoblacion";
            labelControlPoblacion.Text = "Población:";
            // 
            // textEditPoblacion
            // 
            textEditPoblacion.Location = new System.Drawing.Point(120, 75);
            textEditPoblacion.Name = "textEditPoblacion";
            textEditPoblacion.Size = new System.Drawing.Size(268, 20);
            textEditPoblacion.TabIndex = 2;
            // 
            // simpleButtonGrabar
            // 
            simpleButtonGrabar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            simpleButtonGrabar.Location = new System.Drawing.Point(182, 110);
            simpleButtonGrabar.Name = "simpleButtonGrabar";
            simpleButtonGrabar.Size = new System.Drawing.Size(100, 28);
            simpleButtonGrabar.TabIndex = 3;
            simpleButtonGrabar.Text = "Grabar";
            simpleButtonGrabar.Click += new System.EventHandler(simpleButtonGrabar_Click);
            // 
            // simpleButtonCancelar
            // 
            simpleButtonCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            simpleButtonCancelar.Location = new System.Drawing.Point(288, 110);
            simpleButtonCancelar.Name = "simpleButtonCancelar";
            simpleButtonCancelar.Size = new System.Drawing.Size(100, 28);
            simpleButtonCancelar.TabIndex = 4;
            simpleButtonCancelar.Text = "Cancelar";
            simpleButtonCancelar.Click += new System.EventHandler(simpleButtonCancelar_Click);
            // 
            // DistanciaInicialForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(400, 150);
            Controls.Add(labelControlPais);
            Controls.Add(textEditPais);
            Controls.Add(labelControlCodigoPostal);
            Controls.Add(textEditCodigoPostal);
            Controls.Add(labelControlPoblacion);
            Controls.Add(textEditPoblacion);
            Controls.Add(simpleButtonGrabar);
            Controls.Add(simpleButtonCancelar);
            Name = "DistanciaInicialForm";
            Text = "Distancia inicial";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlPais;
        private DevExpress.XtraEditors.TextEdit textEditPais;
        private DevExpress.XtraEditors.LabelControl labelControlCodigoPostal;
        private DevExpress.XtraEditors.TextEdit textEditCodigoPostal;
        private DevExpress.XtraEditors.LabelControl labelControlPoblacion;
        private DevExpress.XtraEditors.TextEdit textEditPoblacion;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGrabar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelar;
    }
}
