namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    partial class PersonaFacturaImprimirForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonaFacturaImprimirForm));
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFactura = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUrbanos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNacionales = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEditFactura = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditUrbanos = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditNacionales = new DevExpress.XtraEditors.PictureEdit();
            this.comboBoxEditImpresoras = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.bindingSourceFormato = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceOrden = new System.Windows.Forms.BindingSource(this.components);
            this.checkEditManuales = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEditManuales = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUrbanos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNacionales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditUrbanos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditNacionales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditImpresoras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFormato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManuales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditManuales.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(10, 186);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(456, 30);
            this.simpleButtonAceptar.TabIndex = 4;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // checkEditFactura
            // 
            this.checkEditFactura.Location = new System.Drawing.Point(13, 111);
            this.checkEditFactura.Name = "checkEditFactura";
            this.checkEditFactura.Properties.AutoWidth = true;
            this.checkEditFactura.Properties.Caption = "Factura";
            this.checkEditFactura.Size = new System.Drawing.Size(100, 19);
            this.checkEditFactura.TabIndex = 6;
            // 
            // checkEditUrbanos
            // 
            this.checkEditUrbanos.Location = new System.Drawing.Point(243, 111);
            this.checkEditUrbanos.Name = "checkEditUrbanos";
            this.checkEditUrbanos.Properties.AutoWidth = true;
            this.checkEditUrbanos.Properties.Caption = "Urbanos";
            this.checkEditUrbanos.Size = new System.Drawing.Size(103, 19);
            this.checkEditUrbanos.TabIndex = 7;
            // 
            // checkEditNacionales
            // 
            this.checkEditNacionales.Location = new System.Drawing.Point(356, 111);
            this.checkEditNacionales.Name = "checkEditNacionales";
            this.checkEditNacionales.Properties.AutoWidth = true;
            this.checkEditNacionales.Properties.Caption = "Nacionales";
            this.checkEditNacionales.Size = new System.Drawing.Size(114, 19);
            this.checkEditNacionales.TabIndex = 8;
            // 
            // pictureEditFactura
            // 
            this.pictureEditFactura.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditFactura.EditValue = global::Beltatra.FACT.Properties.Resources.Factura32;
            this.pictureEditFactura.Location = new System.Drawing.Point(13, 13);
            this.pictureEditFactura.Name = "pictureEditFactura";
            this.pictureEditFactura.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditFactura.Size = new System.Drawing.Size(109, 90);
            this.pictureEditFactura.TabIndex = 10;
            this.pictureEditFactura.Click += new System.EventHandler(this.pictureEditFactura_Click);
            // 
            // pictureEditUrbanos
            // 
            this.pictureEditUrbanos.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditUrbanos.EditValue = global::Beltatra.FACT.Properties.Resources.AlbaranUrbano32;
            this.pictureEditUrbanos.Location = new System.Drawing.Point(243, 13);
            this.pictureEditUrbanos.Name = "pictureEditUrbanos";
            this.pictureEditUrbanos.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditUrbanos.Size = new System.Drawing.Size(109, 90);
            this.pictureEditUrbanos.TabIndex = 11;
            this.pictureEditUrbanos.Click += new System.EventHandler(this.pictureEditUrbanos_Click);
            // 
            // pictureEditNacionales
            // 
            this.pictureEditNacionales.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditNacionales.EditValue = global::Beltatra.FACT.Properties.Resources.AlbaranNacional32;
            this.pictureEditNacionales.Location = new System.Drawing.Point(358, 13);
            this.pictureEditNacionales.Name = "pictureEditNacionales";
            this.pictureEditNacionales.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditNacionales.Size = new System.Drawing.Size(109, 90);
            this.pictureEditNacionales.TabIndex = 12;
            this.pictureEditNacionales.Click += new System.EventHandler(this.pictureEditNacionales_Click);
            // 
            // comboBoxEditImpresoras
            // 
            this.comboBoxEditImpresoras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEditImpresoras.Location = new System.Drawing.Point(10, 158);
            this.comboBoxEditImpresoras.Name = "comboBoxEditImpresoras";
            this.comboBoxEditImpresoras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditImpresoras.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditImpresoras.Size = new System.Drawing.Size(456, 20);
            this.comboBoxEditImpresoras.TabIndex = 14;
            this.comboBoxEditImpresoras.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditImpresoras_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(13, 139);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Impresora";
            // 
            // bindingSourceFormato
            // 
            this.bindingSourceFormato.DataSource = typeof(Beltatra.Commons.VO.EnumVO);
            // 
            // bindingSourceOrden
            // 
            this.bindingSourceOrden.DataSource = typeof(Beltatra.Commons.VO.EnumVO);
            // 
            // checkEditManuales
            // 
            this.checkEditManuales.Location = new System.Drawing.Point(128, 111);
            this.checkEditManuales.Name = "checkEditManuales";
            this.checkEditManuales.Properties.AutoWidth = true;
            this.checkEditManuales.Properties.Caption = "Manuales";
            this.checkEditManuales.Size = new System.Drawing.Size(108, 19);
            this.checkEditManuales.TabIndex = 7;
            // 
            // pictureEditManuales
            // 
            this.pictureEditManuales.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditManuales.EditValue = global::Beltatra.FACT.Properties.Resources.DetallesManual32;
            this.pictureEditManuales.Location = new System.Drawing.Point(128, 12);
            this.pictureEditManuales.Name = "pictureEditManuales";
            this.pictureEditManuales.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditManuales.Size = new System.Drawing.Size(109, 90);
            this.pictureEditManuales.TabIndex = 11;
            this.pictureEditManuales.Click += new System.EventHandler(this.pictureEditManuales_Click);
            // 
            // PersonaFacturaImprimirForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 228);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboBoxEditImpresoras);
            this.Controls.Add(this.pictureEditNacionales);
            this.Controls.Add(this.pictureEditManuales);
            this.Controls.Add(this.pictureEditUrbanos);
            this.Controls.Add(this.pictureEditFactura);
            this.Controls.Add(this.checkEditNacionales);
            this.Controls.Add(this.checkEditManuales);
            this.Controls.Add(this.checkEditUrbanos);
            this.Controls.Add(this.checkEditFactura);
            this.Controls.Add(this.simpleButtonAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PersonaFacturaImprimirForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonaFacturaImprimirForm";
            this.Text = "Imprimir";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUrbanos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNacionales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditUrbanos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditNacionales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditImpresoras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFormato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditManuales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditManuales.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraEditors.CheckEdit checkEditFactura;
        private DevExpress.XtraEditors.CheckEdit checkEditUrbanos;
        private DevExpress.XtraEditors.CheckEdit checkEditNacionales;
        private DevExpress.XtraEditors.PictureEdit pictureEditFactura;
        private DevExpress.XtraEditors.PictureEdit pictureEditUrbanos;
        private DevExpress.XtraEditors.PictureEdit pictureEditNacionales;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditImpresoras;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.BindingSource bindingSourceFormato;
        private System.Windows.Forms.BindingSource bindingSourceOrden;
        private DevExpress.XtraEditors.CheckEdit checkEditManuales;
        private DevExpress.XtraEditors.PictureEdit pictureEditManuales;
    }
}
