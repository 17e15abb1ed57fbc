namespace Beltatra.FACT.Forms.Albaranes
{
    partial class ValoracionManualForm
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditValoracionManual = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValoracionManual.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonGrabar
            // 
            this.buttonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGrabar.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.buttonGrabar.Location = new System.Drawing.Point(12, 131);
            this.buttonGrabar.Name = "buttonGrabar";
            this.buttonGrabar.Size = new System.Drawing.Size(181, 23);
            this.buttonGrabar.TabIndex = 85;
            this.buttonGrabar.Text = "Aceptar";
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // checkEditValoracionManual
            // 
            this.checkEditValoracionManual.Location = new System.Drawing.Point(13, 17);
            this.checkEditValoracionManual.Name = "checkEditValoracionManual";
            this.checkEditValoracionManual.Properties.Appearance.Font = new System.Drawing.Font("Garamond", 12F);
            this.checkEditValoracionManual.Properties.Appearance.Options.UseFont = true;
            this.checkEditValoracionManual.Properties.Caption = "Valoración manual";
            this.checkEditValoracionManual.Size = new System.Drawing.Size(180, 23);
            this.checkEditValoracionManual.TabIndex = 86;
            this.checkEditValoracionManual.CheckedChanged += new System.EventHandler(this.checkEditValoracionManual_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Garamond", 10F);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(180, 70);
            this.labelControl1.TabIndex = 87;
            this.labelControl1.Text = "labelControl1";
            // 
            // ValoracionManualForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(205, 166);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEditValoracionManual);
            this.Controls.Add(this.buttonGrabar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValoracionManualForm";
            this.Text = "Valoración manual";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValoracionManual.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private DevExpress.XtraEditors.CheckEdit checkEditValoracionManual;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
