namespace Beltatra.FACT.Forms.Albaranes
{
    partial class TransitoForm
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.SimpleButton buttonCambioManual;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTransito;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.SimpleButton buttonCambioAutomatico;
        public DevExpress.XtraEditors.LabelControl labelControlAutomatico;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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
            this.components = new System.ComponentModel.Container();
            this.buttonCambioManual = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditTransito = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAutomatico = new DevExpress.XtraEditors.LabelControl();
            this.buttonCambioAutomatico = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTransito.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCambioManual
            // 
            this.buttonCambioManual.Image = global::Beltatra.FACT.Properties.Resources.CambioManual16;
            this.buttonCambioManual.Location = new System.Drawing.Point(274, 47);
            this.buttonCambioManual.Name = "buttonCambioManual";
            this.buttonCambioManual.Size = new System.Drawing.Size(103, 23);
            this.buttonCambioManual.TabIndex = 84;
            this.buttonCambioManual.Text = "Cambio Manual";
            this.buttonCambioManual.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // lookUpEditTransito
            // 
            this.lookUpEditTransito.Location = new System.Drawing.Point(112, 45);
            this.lookUpEditTransito.Name = "lookUpEditTransito";
            this.lookUpEditTransito.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lookUpEditTransito.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditTransito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditTransito.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Enumerado", "Enumerado", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Texto", "Texto", 67, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditTransito.Properties.DataSource = this.bindingSource1;
            this.lookUpEditTransito.Properties.DisplayMember = "Texto";
            this.lookUpEditTransito.Properties.ValueMember = "Enumerado";
            this.lookUpEditTransito.Size = new System.Drawing.Size(156, 26);
            this.lookUpEditTransito.TabIndex = 85;
            this.lookUpEditTransito.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 13);
            this.labelControl1.TabIndex = 86;
            this.labelControl1.Text = "Tipo de transito";
            // 
            // labelControlAutomatico
            // 
            this.labelControlAutomatico.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlAutomatico.Location = new System.Drawing.Point(46, 104);
            this.labelControlAutomatico.Name = "labelControlAutomatico";
            this.labelControlAutomatico.Size = new System.Drawing.Size(166, 26);
            this.labelControlAutomatico.TabIndex = 87;
            this.labelControlAutomatico.Text = "¡Recuerde revisar todos los documentos!\r\nEste cambio es para toda la empresa";
            // 
            // buttonCambioAutomatico
            // 
            this.buttonCambioAutomatico.Image = global::Beltatra.FACT.Properties.Resources.CambioAutomatico16;
            this.buttonCambioAutomatico.Location = new System.Drawing.Point(218, 107);
            this.buttonCambioAutomatico.Name = "buttonCambioAutomatico";
            this.buttonCambioAutomatico.Size = new System.Drawing.Size(134, 23);
            this.buttonCambioAutomatico.TabIndex = 88;
            this.buttonCambioAutomatico.Text = "Cambio Automático";
            this.buttonCambioAutomatico.Click += new System.EventHandler(this.buttonCambioAutomatico_Click);
            // 
            // TransitoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 171);
            this.Controls.Add(this.buttonCambioAutomatico);
            this.Controls.Add(this.labelControlAutomatico);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookUpEditTransito);
            this.Controls.Add(this.buttonCambioManual);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransitoForm";
            this.Text = "Transito albaran";
            this.Load += new System.EventHandler(this.TransitoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTransito.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
