namespace Beltatra.FACT.Ctrls
{
    partial class TeclasCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboBoxBuscar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxAyuda = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxGrabar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxActualizar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxNuevo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxValorar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxAnular = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxBorrar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxImprimir = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxCerrar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxAbrir = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonConf1 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.labelResumen = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBuscar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAyuda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxGrabar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxActualizar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxNuevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxValorar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAnular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBorrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxImprimir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCerrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAbrir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxBuscar
            // 
            this.comboBoxBuscar.Location = new System.Drawing.Point(69, 148);
            this.comboBoxBuscar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxBuscar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxBuscar.Size = new System.Drawing.Size(121, 20);
            this.comboBoxBuscar.TabIndex = 66;
            this.comboBoxBuscar.SelectedIndexChanged += new System.EventHandler(this.comboBoxBuscar_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(20, 151);
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 65;
            // 
            // comboBoxAyuda
            // 
            this.comboBoxAyuda.Location = new System.Drawing.Point(69, 94);
            this.comboBoxAyuda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxAyuda.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxAyuda.Size = new System.Drawing.Size(121, 20);
            this.comboBoxAyuda.TabIndex = 64;
            this.comboBoxAyuda.SelectedIndexChanged += new System.EventHandler(this.comboBoxAyuda_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(23, 96);
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 63;
            // 
            // comboBoxGrabar
            // 
            this.comboBoxGrabar.Location = new System.Drawing.Point(69, 202);
            this.comboBoxGrabar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxGrabar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxGrabar.Size = new System.Drawing.Size(121, 20);
            this.comboBoxGrabar.TabIndex = 62;
            this.comboBoxGrabar.SelectedIndexChanged += new System.EventHandler(this.comboBoxGrabar_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(21, 205);
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 61;
            // 
            // comboBoxActualizar
            // 
            this.comboBoxActualizar.Location = new System.Drawing.Point(69, 40);
            this.comboBoxActualizar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxActualizar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxActualizar.Size = new System.Drawing.Size(121, 20);
            this.comboBoxActualizar.TabIndex = 60;
            this.comboBoxActualizar.SelectedIndexChanged += new System.EventHandler(this.comboBoxActualizar_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(7, 43);
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 59;
            // 
            // comboBoxNuevo
            // 
            this.comboBoxNuevo.Location = new System.Drawing.Point(69, 256);
            this.comboBoxNuevo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxNuevo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxNuevo.Size = new System.Drawing.Size(121, 20);
            this.comboBoxNuevo.TabIndex = 58;
            this.comboBoxNuevo.SelectedIndexChanged += new System.EventHandler(this.comboBoxNuevo_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(21, 259);
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 57;
            // 
            // comboBoxValorar
            // 
            this.comboBoxValorar.Location = new System.Drawing.Point(69, 283);
            this.comboBoxValorar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxValorar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxValorar.Size = new System.Drawing.Size(121, 20);
            this.comboBoxValorar.TabIndex = 56;
            this.comboBoxValorar.SelectedIndexChanged += new System.EventHandler(this.comboBoxValorar_SelectedIndexChanged);
            // 
            // comboBoxAnular
            // 
            this.comboBoxAnular.Location = new System.Drawing.Point(69, 67);
            this.comboBoxAnular.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxAnular.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxAnular.Size = new System.Drawing.Size(121, 20);
            this.comboBoxAnular.TabIndex = 55;
            this.comboBoxAnular.SelectedIndexChanged += new System.EventHandler(this.comboBoxAnular_SelectedIndexChanged);
            // 
            // comboBoxBorrar
            // 
            this.comboBoxBorrar.Location = new System.Drawing.Point(69, 121);
            this.comboBoxBorrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxBorrar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxBorrar.Size = new System.Drawing.Size(121, 20);
            this.comboBoxBorrar.TabIndex = 54;
            this.comboBoxBorrar.SelectedIndexChanged += new System.EventHandler(this.comboBoxBorrar_SelectedIndexChanged);
            // 
            // comboBoxImprimir
            // 
            this.comboBoxImprimir.Location = new System.Drawing.Point(69, 229);
            this.comboBoxImprimir.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxImprimir.Size = new System.Drawing.Size(121, 20);
            this.comboBoxImprimir.TabIndex = 53;
            this.comboBoxImprimir.SelectedIndexChanged += new System.EventHandler(this.comboBoxImprimir_SelectedIndexChanged);
            // 
            // comboBoxCerrar
            // 
            this.comboBoxCerrar.Location = new System.Drawing.Point(69, 175);
            this.comboBoxCerrar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxCerrar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxCerrar.Size = new System.Drawing.Size(121, 20);
            this.comboBoxCerrar.TabIndex = 52;
            this.comboBoxCerrar.SelectedIndexChanged += new System.EventHandler(this.comboBoxCerrar_SelectedIndexChanged);
            // 
            // comboBoxAbrir
            // 
            this.comboBoxAbrir.Location = new System.Drawing.Point(69, 13);
            this.comboBoxAbrir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxAbrir.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxAbrir.Size = new System.Drawing.Size(121, 20);
            this.comboBoxAbrir.TabIndex = 51;
            this.comboBoxAbrir.SelectedIndexChanged += new System.EventHandler(this.comboBoxAbrir_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(25, 124);
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 50;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(23, 70);
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 49;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 286);
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 48;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(18, 232);
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 47;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(25, 178);
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 46;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 16);
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 45;
            // 
            // buttonConf1
            // 
            this.buttonConf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonConf1.Image = Properties.Resources.Configuracion16;
            this.buttonConf1.Location = new System.Drawing.Point(21, 329);
            this.buttonConf1.Size = new System.Drawing.Size(169, 23);
            this.buttonConf1.TabIndex = 67;
            this.buttonConf1.Click += new System.EventHandler(this.buttonConf1_Click);
            // 
            // buttonGrabar
            // 
            this.buttonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGrabar.Image = Properties.Resources.Grabar16;
            this.buttonGrabar.Location = new System.Drawing.Point(296, 329);
            this.buttonGrabar.Size = new System.Drawing.Size(84, 23);
            this.buttonGrabar.TabIndex = 69;
            this.buttonGrabar.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(214, 16);
            this.label12.Size = new System.Drawing.Size(44, 13);
            this.label12.TabIndex = 70;
            // 
            // labelResumen
            // 
            this.labelResumen.Location = new System.Drawing.Point(214, 43);
            this.labelResumen.Size = new System.Drawing.Size(0, 13);
            this.labelResumen.TabIndex = 71;
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(251, 202);
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Size = new System.Drawing.Size(100, 20);
            this.lookUpEdit1.TabIndex = 72;
            // 
            // TeclasCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookUpEdit1);
            this.Controls.Add(this.labelResumen);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.buttonGrabar);
            this.Controls.Add(this.buttonConf1);
            this.Controls.Add(this.comboBoxBuscar);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.comboBoxAyuda);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboBoxGrabar);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.comboBoxActualizar);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboBoxNuevo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBoxValorar);
            this.Controls.Add(this.comboBoxAnular);
            this.Controls.Add(this.comboBoxBorrar);
            this.Controls.Add(this.comboBoxImprimir);
            this.Controls.Add(this.comboBoxCerrar);
            this.Controls.Add(this.comboBoxAbrir);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Size = new System.Drawing.Size(401, 369);
            this.Load += new System.EventHandler(this.TeclasCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBuscar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAyuda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxGrabar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxActualizar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxNuevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxValorar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAnular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBorrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxImprimir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCerrar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAbrir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxBuscar;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxAyuda;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxGrabar;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxActualizar;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxNuevo;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxValorar;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxAnular;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxBorrar;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxImprimir;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxCerrar;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxAbrir;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton buttonConf1;
        private DevExpress.XtraEditors.SimpleButton buttonGrabar;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl labelResumen;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
    }
}
