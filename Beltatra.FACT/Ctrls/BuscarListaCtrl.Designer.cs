namespace Beltatra.FACT.Ctrls
{
    partial class BuscarListaCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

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

        /// <summary>
        ///  Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.memoEditAlbaranes = new DevExpress.XtraEditors.MemoEdit();
            this.comboBoxEditBuscarPor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlResumen = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAlbaranesBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkEditOrdenar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSinDuplicados = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEliminar0Izq = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditElimDigitoControl = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.numericUpDownQuitarD = new System.Windows.Forms.NumericUpDown();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.numericUpDownQuitarI = new System.Windows.Forms.NumericUpDown();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAlbaranes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBuscarPor.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrdenar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSinDuplicados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEliminar0Izq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditElimDigitoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuitarD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuitarI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // memoEditAlbaranes
            // 
            this.memoEditAlbaranes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEditAlbaranes.Location = new System.Drawing.Point(0, 43);
            this.memoEditAlbaranes.Name = "memoEditAlbaranes";
            this.memoEditAlbaranes.Size = new System.Drawing.Size(236, 247);
            this.memoEditAlbaranes.TabIndex = 3;
            this.memoEditAlbaranes.TabStop = false;
            this.memoEditAlbaranes.TextChanged += new System.EventHandler(this.memoEditAlbaranes_TextChanged);
            this.memoEditAlbaranes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.memoEditAlbaranes_KeyDown);
            // 
            // comboBoxEditBuscarPor
            // 
            this.comboBoxEditBuscarPor.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxEditBuscarPor.Location = new System.Drawing.Point(0, 23);
            this.comboBoxEditBuscarPor.Name = "comboBoxEditBuscarPor";
            this.comboBoxEditBuscarPor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditBuscarPor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBuscarPor.Size = new System.Drawing.Size(236, 20);
            this.comboBoxEditBuscarPor.TabIndex = 5;
            this.comboBoxEditBuscarPor.TabStop = false;
            // 
            // labelControlResumen
            // 
            this.labelControlResumen.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlResumen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlResumen.Location = new System.Drawing.Point(3, 3);
            this.labelControlResumen.Name = "labelControlResumen";
            this.labelControlResumen.Size = new System.Drawing.Size(47, 13);
            this.labelControlResumen.TabIndex = 6;
            this.labelControlResumen.Text = "Resumen";
            // 
            // simpleButtonAlbaranesBuscar
            // 
            this.simpleButtonAlbaranesBuscar.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButtonAlbaranesBuscar.Image = global::Beltatra.FACT.Properties.Resources.Buscar16;
            this.simpleButtonAlbaranesBuscar.Location = new System.Drawing.Point(0, 0);
            this.simpleButtonAlbaranesBuscar.Name = "simpleButtonAlbaranesBuscar";
            this.simpleButtonAlbaranesBuscar.Size = new System.Drawing.Size(236, 23);
            this.simpleButtonAlbaranesBuscar.TabIndex = 4;
            this.simpleButtonAlbaranesBuscar.TabStop = false;
            this.simpleButtonAlbaranesBuscar.Text = "&Búscar";
            this.simpleButtonAlbaranesBuscar.Click += new System.EventHandler(this.simpleButtonAlbaranesBuscar_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelControlResumen);
            this.flowLayoutPanel1.Controls.Add(this.checkEditOrdenar);
            this.flowLayoutPanel1.Controls.Add(this.checkEditSinDuplicados);
            this.flowLayoutPanel1.Controls.Add(this.checkEditEliminar0Izq);
            this.flowLayoutPanel1.Controls.Add(this.checkEditElimDigitoControl);
            this.flowLayoutPanel1.Controls.Add(this.groupControl1);
            this.flowLayoutPanel1.Controls.Add(this.groupControl2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 290);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(236, 90);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // checkEditOrdenar
            // 
            this.checkEditOrdenar.Location = new System.Drawing.Point(56, 3);
            this.checkEditOrdenar.Name = "checkEditOrdenar";
            this.checkEditOrdenar.Properties.Caption = "Ordenar";
            this.checkEditOrdenar.Size = new System.Drawing.Size(60, 19);
            this.checkEditOrdenar.TabIndex = 7;
            // 
            // checkEditSinDuplicados
            // 
            this.checkEditSinDuplicados.Location = new System.Drawing.Point(122, 3);
            this.checkEditSinDuplicados.Name = "checkEditSinDuplicados";
            this.checkEditSinDuplicados.Properties.Caption = "Sin duplicados";
            this.checkEditSinDuplicados.Size = new System.Drawing.Size(90, 19);
            this.checkEditSinDuplicados.TabIndex = 7;
            // 
            // checkEditEliminar0Izq
            // 
            this.checkEditEliminar0Izq.Location = new System.Drawing.Point(3, 28);
            this.checkEditEliminar0Izq.Name = "checkEditEliminar0Izq";
            this.checkEditEliminar0Izq.Properties.Caption = "Eliminar 0 izqda";
            this.checkEditEliminar0Izq.Size = new System.Drawing.Size(93, 19);
            this.checkEditEliminar0Izq.TabIndex = 8;
            // 
            // checkEditElimDigitoControl
            // 
            this.checkEditElimDigitoControl.Location = new System.Drawing.Point(102, 28);
            this.checkEditElimDigitoControl.Name = "checkEditElimDigitoControl";
            this.checkEditElimDigitoControl.Properties.Caption = "Elim. Dígito control";
            this.checkEditElimDigitoControl.Size = new System.Drawing.Size(119, 19);
            this.checkEditElimDigitoControl.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Qt. dcha.";
            // 
            // numericUpDownQuitarD
            // 
            this.numericUpDownQuitarD.Location = new System.Drawing.Point(61, 5);
            this.numericUpDownQuitarD.Name = "numericUpDownQuitarD";
            this.numericUpDownQuitarD.Size = new System.Drawing.Size(47, 21);
            this.numericUpDownQuitarD.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Qt. izqda";
            // 
            // numericUpDownQuitarI
            // 
            this.numericUpDownQuitarI.Location = new System.Drawing.Point(59, 5);
            this.numericUpDownQuitarI.Name = "numericUpDownQuitarI";
            this.numericUpDownQuitarI.Size = new System.Drawing.Size(40, 21);
            this.numericUpDownQuitarI.TabIndex = 11;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.numericUpDownQuitarI);
            this.groupControl1.Location = new System.Drawing.Point(3, 53);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(104, 29);
            this.groupControl1.TabIndex = 14;
            this.groupControl1.Text = "groupControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.numericUpDownQuitarD);
            this.groupControl2.Location = new System.Drawing.Point(113, 53);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(113, 29);
            this.groupControl2.TabIndex = 15;
            this.groupControl2.Text = "groupControl2";
            // 
            // BuscarListaCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memoEditAlbaranes);
            this.Controls.Add(this.comboBoxEditBuscarPor);
            this.Controls.Add(this.simpleButtonAlbaranesBuscar);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "BuscarListaCtrl";
            this.Size = new System.Drawing.Size(236, 380);
            this.Load += new System.EventHandler(this.BuscarListaCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAlbaranes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBuscarPor.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrdenar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSinDuplicados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEliminar0Izq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditElimDigitoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuitarD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuitarI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);

		}
        private DevExpress.XtraEditors.MemoEdit memoEditAlbaranes;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBuscarPor;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAlbaranesBuscar;
        private DevExpress.XtraEditors.LabelControl labelControlResumen;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit checkEditOrdenar;
        private DevExpress.XtraEditors.CheckEdit checkEditSinDuplicados;
        private DevExpress.XtraEditors.CheckEdit checkEditEliminar0Izq;
        private DevExpress.XtraEditors.CheckEdit checkEditElimDigitoControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.NumericUpDown numericUpDownQuitarD;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.NumericUpDown numericUpDownQuitarI;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        #endregion
    }
}
