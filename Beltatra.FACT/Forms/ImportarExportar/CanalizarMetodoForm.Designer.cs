namespace Beltatra.FACT.Forms.ImportarExportar
{
    partial class CanalizarMetodoForm
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.SimpleButton buttonCambioManual;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditSoloLosNoCanalizados;
        private DevExpress.XtraEditors.LabelControl labelControlModo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControlSinCanalizar;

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

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonCambioManual = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.checkEditSoloLosNoCanalizados = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlModo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSinCanalizar = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSoloLosNoCanalizados.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCambioManual
            // 
            this.buttonCambioManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCambioManual.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.buttonCambioManual.Location = new System.Drawing.Point(308, 215);
            this.buttonCambioManual.Name = "buttonCambioManual";
            this.buttonCambioManual.Size = new System.Drawing.Size(103, 23);
            this.buttonCambioManual.TabIndex = 84;
            this.buttonCambioManual.Text = "Seleccionar";
            this.buttonCambioManual.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 86;
            this.labelControl1.Text = "Modo :";
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.listBoxControl1.Appearance.Options.UseFont = true;
            this.listBoxControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControl1.DataSource = this.bindingSource1;
            this.listBoxControl1.DisplayMember = "Descripcion";
            this.listBoxControl1.Location = new System.Drawing.Point(12, 66);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(239, 125);
            this.listBoxControl1.TabIndex = 87;
            this.listBoxControl1.ValueMember = "Enumerado";
            this.listBoxControl1.SelectedValueChanged += new System.EventHandler(this.listBoxControl1_SelectedValueChanged);
            // 
            // checkEditSoloLosNoCanalizados
            // 
            this.checkEditSoloLosNoCanalizados.EditValue = true;
            this.checkEditSoloLosNoCanalizados.Location = new System.Drawing.Point(12, 198);
            this.checkEditSoloLosNoCanalizados.Name = "checkEditSoloLosNoCanalizados";
            this.checkEditSoloLosNoCanalizados.Properties.Caption = "Solo los no canalizados";
            this.checkEditSoloLosNoCanalizados.Size = new System.Drawing.Size(239, 19);
            this.checkEditSoloLosNoCanalizados.TabIndex = 88;
            // 
            // labelControlModo
            // 
            this.labelControlModo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlModo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlModo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlModo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlModo.Location = new System.Drawing.Point(258, 66);
            this.labelControlModo.Name = "labelControlModo";
            this.labelControlModo.Size = new System.Drawing.Size(153, 125);
            this.labelControlModo.TabIndex = 89;
            this.labelControlModo.Text = "labelControl2";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(94, 19);
            this.labelControl2.TabIndex = 90;
            this.labelControl2.Text = "Sin canalizar :";
            // 
            // labelControlSinCanalizar
            // 
            this.labelControlSinCanalizar.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControlSinCanalizar.Location = new System.Drawing.Point(112, 12);
            this.labelControlSinCanalizar.Name = "labelControlSinCanalizar";
            this.labelControlSinCanalizar.Size = new System.Drawing.Size(10, 19);
            this.labelControlSinCanalizar.TabIndex = 90;
            this.labelControlSinCanalizar.Text = "0";
            // 
            // CanalizarMetodoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 250);
            this.Controls.Add(this.labelControlSinCanalizar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControlModo);
            this.Controls.Add(this.checkEditSoloLosNoCanalizados);
            this.Controls.Add(this.listBoxControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonCambioManual);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CanalizarMetodoForm";
            this.Text = "Método Canalización";
            this.Load += new System.EventHandler(this.TransitoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSoloLosNoCanalizados.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
