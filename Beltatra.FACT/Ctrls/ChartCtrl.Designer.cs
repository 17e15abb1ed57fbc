namespace Beltatra.FACT.Ctrls
{
    partial class ChartCtrl
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            this.simpleButtonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCopiar = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditAgrupar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditEtiqueta = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAgrupar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEtiqueta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonGrabar
            // 
            this.simpleButtonGrabar.Location = new System.Drawing.Point(0, 0);
            this.simpleButtonGrabar.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButtonGrabar.Name = "simpleButtonGrabar";
            this.simpleButtonGrabar.Size = new System.Drawing.Size(48, 20);
            this.simpleButtonGrabar.TabIndex = 0;
            this.simpleButtonGrabar.Text = "Grabar";
            this.simpleButtonGrabar.Click += new System.EventHandler(this.simpleButtonGrabar_Click);
            // 
            // simpleButtonCopiar
            // 
            this.simpleButtonCopiar.Location = new System.Drawing.Point(52, 0);
            this.simpleButtonCopiar.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButtonCopiar.Name = "simpleButtonCopiar";
            this.simpleButtonCopiar.Size = new System.Drawing.Size(48, 20);
            this.simpleButtonCopiar.TabIndex = 1;
            this.simpleButtonCopiar.Text = "Copiar";
            this.simpleButtonCopiar.Click += new System.EventHandler(this.simpleButtonCopiar_Click);
            // 
            // comboBoxEditAgrupar
            // 
            this.comboBoxEditAgrupar.EditValue = "Mes";
            this.comboBoxEditAgrupar.Location = new System.Drawing.Point(148, 0);
            this.comboBoxEditAgrupar.Name = "comboBoxEditAgrupar";
            this.comboBoxEditAgrupar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAgrupar.Properties.Items.AddRange(new object[] {
            "Mes",
            "Año",
            "Dia",
            "Otro",
            "Todo"});
            this.comboBoxEditAgrupar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAgrupar.Size = new System.Drawing.Size(80, 20);
            this.comboBoxEditAgrupar.TabIndex = 2;
            this.comboBoxEditAgrupar.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditAgrupar_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(106, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Agrupar:";
            // 
            // comboBoxEditTipo
            // 
            this.comboBoxEditTipo.EditValue = "Bar";
            this.comboBoxEditTipo.Location = new System.Drawing.Point(259, 0);
            this.comboBoxEditTipo.Name = "comboBoxEditTipo";
            this.comboBoxEditTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTipo.Properties.Items.AddRange(new object[] {
            "Bar",
            "Bar3D",
            "SideBySideBar",
            "SideBySideBar3D",
            "Line",
            "Pie",
            "Funnel",
            "Pie3D"});
            this.comboBoxEditTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTipo.Size = new System.Drawing.Size(67, 20);
            this.comboBoxEditTipo.TabIndex = 4;
            this.comboBoxEditTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditTipo_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(332, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Etiquetas";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(235, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Tipo:";
            // 
            // comboBoxEditEtiqueta
            // 
            this.comboBoxEditEtiqueta.EditValue = "Valor";
            this.comboBoxEditEtiqueta.Location = new System.Drawing.Point(375, 0);
            this.comboBoxEditEtiqueta.Name = "comboBoxEditEtiqueta";
            this.comboBoxEditEtiqueta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditEtiqueta.Properties.Items.AddRange(new object[] {
            "Valor",
            "Nombre y Valor",
            "Argumento y Valor",
            "Argumento, Nombre y Valor",
            "Nombre, Argumento y Valor"});
            this.comboBoxEditEtiqueta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditEtiqueta.Size = new System.Drawing.Size(85, 20);
            this.comboBoxEditEtiqueta.TabIndex = 7;
            this.comboBoxEditEtiqueta.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditEtiqueta_SelectedIndexChanged);
            // 
            // ChartCtrl
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEditEtiqueta);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboBoxEditTipo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEditAgrupar);
            this.Controls.Add(this.simpleButtonCopiar);
            this.Controls.Add(this.simpleButtonGrabar);
            this.MaximumSize = new System.Drawing.Size(460, 20);
            this.MinimumSize = new System.Drawing.Size(460, 20);
            this.Name = "ChartCtrl";
            this.Size = new System.Drawing.Size(460, 20);
            this.Load += new System.EventHandler(this.ChartCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAgrupar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEtiqueta.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonGrabar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCopiar;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAgrupar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTipo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditEtiqueta;
    }
}
