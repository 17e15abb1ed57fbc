namespace Beltatra.FACT.Forms.Rutas
{
    partial class RutaSeleccionarForm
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
            this.components = new System.ComponentModel.Container();
            this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControlPortes = new DevExpress.XtraEditors.ListBoxControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlPortes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonGrabar
            // 
            this.buttonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGrabar.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.buttonGrabar.Location = new System.Drawing.Point(175, 194);
            this.buttonGrabar.Name = "buttonGrabar";
            this.buttonGrabar.Size = new System.Drawing.Size(127, 23);
            this.buttonGrabar.TabIndex = 85;
            this.buttonGrabar.Text = "Seleccionar";
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // listBoxControlPortes
            // 
            this.listBoxControlPortes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxControlPortes.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.listBoxControlPortes.Appearance.Options.UseFont = true;
            this.listBoxControlPortes.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControlPortes.DataSource = this.bindingSource1;
            this.listBoxControlPortes.DisplayMember = "Nombre";
            this.listBoxControlPortes.Items.AddRange(new object[] {
            "",
            "123"});
            this.listBoxControlPortes.Location = new System.Drawing.Point(24, 26);
            this.listBoxControlPortes.Name = "listBoxControlPortes";
            this.listBoxControlPortes.Size = new System.Drawing.Size(278, 162);
            this.listBoxControlPortes.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.listBoxControlPortes.TabIndex = 87;
            this.listBoxControlPortes.ValueMember = "RutaCodigo";
            this.listBoxControlPortes.SelectedIndexChanged += new System.EventHandler(this.listBoxControlPortes_SelectedIndexChanged);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Beltatra.FACT.VO.RutaVO);
            // 
            // PortesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 229);
            this.Controls.Add(this.listBoxControlPortes);
            this.Controls.Add(this.buttonGrabar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PortesForm";
            this.Text = "Selecionar Ruta";
            this.Load += new System.EventHandler(this.PortesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlPortes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlPortes;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
