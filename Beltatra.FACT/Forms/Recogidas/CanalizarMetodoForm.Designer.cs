namespace Beltatra.FACT.Forms.Recogidas
{
    partial class CanalizarMetodoForm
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
            this.buttonCambioManual = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.checkEditSoloLosNoCanalizados = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlModo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSinCanalizar = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlRutas = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSoloLosNoCanalizados.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCambioManual
            // 
            this.buttonCambioManual.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCambioManual.Image = global::Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.buttonCambioManual.Location = new System.Drawing.Point(308, 326);
            this.buttonCambioManual.Name = "buttonCambioManual";
            this.buttonCambioManual.Size = new System.Drawing.Size(103, 23);
            this.buttonCambioManual.TabIndex = 84;
            this.buttonCambioManual.Text = "Cambiar";
            this.buttonCambioManual.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 131);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 86;
            this.labelControl1.Text = "Método";
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.listBoxControl1.Appearance.Options.UseFont = true;
            this.listBoxControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControl1.DataSource = this.bindingSource1;
            this.listBoxControl1.DisplayMember = "Descripcion";
            this.listBoxControl1.Location = new System.Drawing.Point(12, 150);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(239, 125);
            this.listBoxControl1.TabIndex = 87;
            this.listBoxControl1.ValueMember = "Enumerado";
            this.listBoxControl1.SelectedValueChanged += new System.EventHandler(this.listBoxControl1_SelectedValueChanged);
            // 
            // checkEditSoloLosNoCanalizados
            // 
            this.checkEditSoloLosNoCanalizados.EditValue = true;
            this.checkEditSoloLosNoCanalizados.Location = new System.Drawing.Point(12, 282);
            this.checkEditSoloLosNoCanalizados.Name = "checkEditSoloLosNoCanalizados";
            this.checkEditSoloLosNoCanalizados.Properties.Caption = "Solo los documentos no canalizados";
            this.checkEditSoloLosNoCanalizados.Size = new System.Drawing.Size(239, 19);
            this.checkEditSoloLosNoCanalizados.TabIndex = 88;
            // 
            // labelControlModo
            // 
            this.labelControlModo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlModo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControlModo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlModo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlModo.Location = new System.Drawing.Point(258, 150);
            this.labelControlModo.Name = "labelControlModo";
            this.labelControlModo.Size = new System.Drawing.Size(153, 125);
            this.labelControlModo.TabIndex = 89;
            this.labelControlModo.Text = "...";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Location = new System.Drawing.Point(12, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(94, 19);
            this.labelControl2.TabIndex = 90;
            this.labelControl2.Text = "Sin canalizar :";
            // 
            // labelControlSinCanalizar
            // 
            this.labelControlSinCanalizar.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControlSinCanalizar.Location = new System.Drawing.Point(112, 96);
            this.labelControlSinCanalizar.Name = "labelControlSinCanalizar";
            this.labelControlSinCanalizar.Size = new System.Drawing.Size(10, 19);
            this.labelControlSinCanalizar.TabIndex = 90;
            this.labelControlSinCanalizar.Text = "...";
            // 
            // codigosCtrlRutas
            // 
            this.codigosCtrlRutas.ClienteCodigoFiltro = null;
            this.codigosCtrlRutas.CodigoRuta = 0;
            this.codigosCtrlRutas.CompletarConCeros = null;
            this.codigosCtrlRutas.EnMayuscula = false;
            this.codigosCtrlRutas.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
            this.codigosCtrlRutas.FormularioPadre = null;
            this.codigosCtrlRutas.Location = new System.Drawing.Point(42, 42);
            this.codigosCtrlRutas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutas.Name = "codigosCtrlRutas";
            this.codigosCtrlRutas.Size = new System.Drawing.Size(369, 20);
            this.codigosCtrlRutas.SoloLectura = false;
            this.codigosCtrlRutas.TabIndex = 126;
            this.codigosCtrlRutas.TipoListado = Beltatra.FACT.Ctrls.CualEn.Rutas;
            this.codigosCtrlRutas.Valor = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(13, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(23, 13);
            this.labelControl3.TabIndex = 125;
            this.labelControl3.Text = "Ruta";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Location = new System.Drawing.Point(42, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(129, 19);
            this.labelControl4.TabIndex = 127;
            this.labelControl4.Text = "Filtrar por rutas";
            // 
            // CanalizarMetodoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 361);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.codigosCtrlRutas);
            this.Controls.Add(this.labelControl3);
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
            this.Text = "Canalizar Método";
            this.Load += new System.EventHandler(this.TransitoForm_Load);
            this.Shown += new System.EventHandler(this.CanalizarMetodoForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSoloLosNoCanalizados.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public DevExpress.XtraEditors.SimpleButton buttonCambioManual;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditSoloLosNoCanalizados;
        private DevExpress.XtraEditors.LabelControl labelControlModo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControlSinCanalizar;
        private Ctrls.CodigosCtrl codigosCtrlRutas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
