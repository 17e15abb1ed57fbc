namespace Beltatra.FACT.Forms.ImprimirCorreos
{
    partial class FacturaImprimirForm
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
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFactura = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUrbanos = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNacionales = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEditFactura = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditUrbanos = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditNacionales = new DevExpress.XtraEditors.PictureEdit();
            this.comboBoxEditImpresoras = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlDetalles = new DevExpress.XtraEditors.ListBoxControl();
            this.bindingSourceFormato = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLogotipoImprimir = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCodigoDeBarraImprimir = new DevExpress.XtraEditors.CheckEdit();
            this.listBoxControlOrden = new DevExpress.XtraEditors.ListBoxControl();
            this.bindingSourceOrden = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUrbanos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNacionales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditUrbanos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditNacionales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditImpresoras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFormato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLogotipoImprimir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCodigoDeBarraImprimir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrden)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(10, 244);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(472, 30);
            this.simpleButtonAceptar.TabIndex = 4;
            this.simpleButtonAceptar.Text = "&Aceptar";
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
            this.checkEditUrbanos.Location = new System.Drawing.Point(128, 111);
            this.checkEditUrbanos.Name = "checkEditUrbanos";
            this.checkEditUrbanos.Properties.AutoWidth = true;
            this.checkEditUrbanos.Properties.Caption = "Albarán urbano";
            this.checkEditUrbanos.Size = new System.Drawing.Size(103, 19);
            this.checkEditUrbanos.TabIndex = 7;
            // 
            // checkEditNacionales
            // 
            this.checkEditNacionales.Location = new System.Drawing.Point(243, 111);
            this.checkEditNacionales.Name = "checkEditNacionales";
            this.checkEditNacionales.Properties.AutoWidth = true;
            this.checkEditNacionales.Properties.Caption = "Albarán nacional";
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
            this.pictureEditFactura.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEditFactura.Size = new System.Drawing.Size(109, 90);
            this.pictureEditFactura.TabIndex = 10;
            this.pictureEditFactura.Click += new System.EventHandler(this.pictureEditFactura_Click);
            // 
            // pictureEditUrbanos
            // 
            this.pictureEditUrbanos.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditUrbanos.EditValue = global::Beltatra.FACT.Properties.Resources.AlbaranUrbano32;
            this.pictureEditUrbanos.Location = new System.Drawing.Point(128, 13);
            this.pictureEditUrbanos.Name = "pictureEditUrbanos";
            this.pictureEditUrbanos.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditUrbanos.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEditUrbanos.Size = new System.Drawing.Size(109, 90);
            this.pictureEditUrbanos.TabIndex = 11;
            this.pictureEditUrbanos.Click += new System.EventHandler(this.pictureEditUrbanos_Click);
            // 
            // pictureEditNacionales
            // 
            this.pictureEditNacionales.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditNacionales.EditValue = global::Beltatra.FACT.Properties.Resources.AlbaranNacional32;
            this.pictureEditNacionales.Location = new System.Drawing.Point(243, 13);
            this.pictureEditNacionales.Name = "pictureEditNacionales";
            this.pictureEditNacionales.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditNacionales.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEditNacionales.Size = new System.Drawing.Size(109, 90);
            this.pictureEditNacionales.TabIndex = 12;
            this.pictureEditNacionales.Click += new System.EventHandler(this.pictureEditNacionales_Click);
            // 
            // comboBoxEditImpresoras
            // 
            this.comboBoxEditImpresoras.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEditImpresoras.Location = new System.Drawing.Point(10, 216);
            this.comboBoxEditImpresoras.Name = "comboBoxEditImpresoras";
            this.comboBoxEditImpresoras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditImpresoras.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditImpresoras.Size = new System.Drawing.Size(472, 20);
            this.comboBoxEditImpresoras.TabIndex = 14;
            this.comboBoxEditImpresoras.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditImpresoras_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(13, 197);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Impresora:";
            // 
            // listBoxControlDetalles
            // 
            this.listBoxControlDetalles.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControlDetalles.DataSource = this.bindingSourceFormato;
            this.listBoxControlDetalles.DisplayMember = "Descripcion";
            this.listBoxControlDetalles.Location = new System.Drawing.Point(364, 32);
            this.listBoxControlDetalles.Name = "listBoxControlDetalles";
            this.listBoxControlDetalles.Size = new System.Drawing.Size(118, 72);
            this.listBoxControlDetalles.TabIndex = 16;
            this.listBoxControlDetalles.ValueMember = "Enumerado";
            // 
            // bindingSourceFormato
            // 
            this.bindingSourceFormato.DataSource = typeof(Beltatra.Commons.VO.EnumVO);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(364, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(118, 13);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Formato del detalle:";
            // 
            // checkEditLogotipoImprimir
            // 
            this.checkEditLogotipoImprimir.Location = new System.Drawing.Point(128, 145);
            this.checkEditLogotipoImprimir.Name = "checkEditLogotipoImprimir";
            this.checkEditLogotipoImprimir.Properties.AutoWidth = true;
            this.checkEditLogotipoImprimir.Properties.Caption = "Imprimir al logotipo de la empresa";
            this.checkEditLogotipoImprimir.Size = new System.Drawing.Size(176, 19);
            this.checkEditLogotipoImprimir.TabIndex = 18;
            // 
            // checkEditCodigoDeBarraImprimir
            // 
            this.checkEditCodigoDeBarraImprimir.Location = new System.Drawing.Point(128, 170);
            this.checkEditCodigoDeBarraImprimir.Name = "checkEditCodigoDeBarraImprimir";
            this.checkEditCodigoDeBarraImprimir.Properties.AutoWidth = true;
            this.checkEditCodigoDeBarraImprimir.Properties.Caption = "Imprimir codigo de barra";
            this.checkEditCodigoDeBarraImprimir.Size = new System.Drawing.Size(140, 19);
            this.checkEditCodigoDeBarraImprimir.TabIndex = 19;
            // 
            // listBoxControlOrden
            // 
            this.listBoxControlOrden.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxControlOrden.DataSource = this.bindingSourceOrden;
            this.listBoxControlOrden.DisplayMember = "Descripcion";
            this.listBoxControlOrden.Location = new System.Drawing.Point(364, 129);
            this.listBoxControlOrden.Name = "listBoxControlOrden";
            this.listBoxControlOrden.Size = new System.Drawing.Size(118, 72);
            this.listBoxControlOrden.TabIndex = 20;
            this.listBoxControlOrden.ValueMember = "Enumerado";
            // 
            // bindingSourceOrden
            // 
            this.bindingSourceOrden.DataSource = typeof(Beltatra.Commons.VO.EnumVO);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(364, 114);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(118, 13);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "Ordenado por...";
            // 
            // FacturaImprimirForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 286);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.listBoxControlOrden);
            this.Controls.Add(this.checkEditCodigoDeBarraImprimir);
            this.Controls.Add(this.checkEditLogotipoImprimir);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.listBoxControlDetalles);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboBoxEditImpresoras);
            this.Controls.Add(this.pictureEditNacionales);
            this.Controls.Add(this.pictureEditUrbanos);
            this.Controls.Add(this.pictureEditFactura);
            this.Controls.Add(this.checkEditNacionales);
            this.Controls.Add(this.checkEditUrbanos);
            this.Controls.Add(this.checkEditFactura);
            this.Controls.Add(this.simpleButtonAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FacturaImprimirForm";
            this.Text = "Imprimir o ver la factura";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUrbanos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNacionales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditUrbanos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditNacionales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditImpresoras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFormato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLogotipoImprimir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCodigoDeBarraImprimir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrden)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
