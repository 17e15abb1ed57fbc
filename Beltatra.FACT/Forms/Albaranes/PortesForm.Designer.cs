namespace Beltatra.FACT.Forms.Albaranes
{
    partial class PortesForm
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
            this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControlPortes = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlPortes)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonGrabar
            // 
            this.buttonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGrabar.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.buttonGrabar.Location = new System.Drawing.Point(22, 86);
            this.buttonGrabar.Name = "buttonGrabar";
            this.buttonGrabar.Size = new System.Drawing.Size(127, 23);
            this.buttonGrabar.TabIndex = 85;
            this.buttonGrabar.Text = "Grabar";
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // comboBoxEditTipoPortes
            // 
            this.listBoxControlPortes.Appearance.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.listBoxControlPortes.Appearance.Options.UseFont = true;
            this.listBoxControlPortes.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControlPortes.Items.AddRange(new object[] {
            "Pagado",
            "Debidos"});
            this.listBoxControlPortes.Location = new System.Drawing.Point(24, 26);
            this.listBoxControlPortes.Name = "comboBoxEditTipoPortes";
            this.listBoxControlPortes.Size = new System.Drawing.Size(127, 45);
            this.listBoxControlPortes.TabIndex = 87;
            this.listBoxControlPortes.SelectedIndexChanged += new System.EventHandler(this.listBoxControlPortes_SelectedIndexChanged);
            // 
            // PortesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(172, 133);
            this.Controls.Add(this.listBoxControlPortes);
            this.Controls.Add(this.buttonGrabar);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(188, 172);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(188, 172);
            this.Name = "PortesForm";
            this.Text = "Albarán de Entradas";
            this.Load += new System.EventHandler(this.PortesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlPortes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlPortes;
    }
}
