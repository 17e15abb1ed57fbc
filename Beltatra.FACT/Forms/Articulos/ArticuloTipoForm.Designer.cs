namespace Beltatra.FACT.Forms.Articulos
{
    partial class ArticuloTipoForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonCambioManual = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.lookUpEditTransito = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTransito.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCambioManual
            // 
            this.buttonCambioManual.Image = Beltatra.FACT.Properties.Resources.Seleccionar16;
            this.buttonCambioManual.Location = new System.Drawing.Point(274, 47);
            this.buttonCambioManual.Name = "";
            this.buttonCambioManual.Size = new System.Drawing.Size(103, 23);
            this.buttonCambioManual.TabIndex = 84;
            this.buttonCambioManual.Text = "";
            this.buttonCambioManual.Click += new System.EventHandler(this.buttonGrabar_Click);
            // 
            // lookUpEditTransito
            // 
            this.lookUpEditTransito.Location = new System.Drawing.Point(112, 50);
            this.lookUpEditTransito.Name = "";
            this.lookUpEditTransito.Properties.Appearance.Font = new System.Drawing.Font("", 9F);
            this.lookUpEditTransito.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditTransito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditTransito.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("", "", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("", "", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditTransito.Properties.DataSource = this.bindingSource1;
            this.lookUpEditTransito.Properties.DisplayMember = "";
            this.lookUpEditTransito.Properties.ValueMember = "";
            this.lookUpEditTransito.Size = new System.Drawing.Size(156, 20);
            this.lookUpEditTransito.TabIndex = 85;
            this.lookUpEditTransito.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(35, 52);
            this.labelControl1.Name = "";
            this.labelControl1.Size = new System.Drawing.Size(59, 13);
            this.labelControl1.TabIndex = 86;
            this.labelControl1.Text = "";
            // 
            // ArticuloTipoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 120);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookUpEditTransito);
            this.Controls.Add(this.buttonCambioManual);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.TransitoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTransito.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton buttonCambioManual;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTransito;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
