namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    partial class PaisCambiarForm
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
            if (disposing && components != null)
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
            this.labelControlCodigo = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLongitud = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditSoloNumeros = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlPais = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEditBandera = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLongitud.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSoloNumeros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditBandera.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlCodigo
            // 
            this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControlCodigo.Location = new System.Drawing.Point(113, 33);
            this.labelControlCodigo.Name = "labelControlCodigo";
            this.labelControlCodigo.Size = new System.Drawing.Size(127, 19);
            this.labelControlCodigo.TabIndex = 78;
            this.labelControlCodigo.Text = "Cambio Zona";
            // 
            // spinEditLongitud
            // 
            this.spinEditLongitud.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditLongitud.Location = new System.Drawing.Point(197, 68);
            this.spinEditLongitud.Name = "spinEditLongitud";
            this.spinEditLongitud.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLongitud.Properties.DisplayFormat.FormatString = "n0";
            this.spinEditLongitud.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLongitud.Properties.EditFormat.FormatString = "n0";
            this.spinEditLongitud.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLongitud.Properties.Mask.EditMask = "n0";
            this.spinEditLongitud.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditLongitud.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditLongitud.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditLongitud.Size = new System.Drawing.Size(66, 20);
            this.spinEditLongitud.TabIndex = 107;
            // 
            // checkEditSoloNumeros
            // 
            this.checkEditSoloNumeros.Location = new System.Drawing.Point(21, 69);
            this.checkEditSoloNumeros.Name = "checkEditSoloNumeros";
            this.checkEditSoloNumeros.Properties.Caption = "Sólo Números";
            this.checkEditSoloNumeros.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEditSoloNumeros.Size = new System.Drawing.Size(108, 19);
            this.checkEditSoloNumeros.TabIndex = 106;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(89, 97);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(19, 13);
            this.labelControl3.TabIndex = 104;
            this.labelControl3.Text = "País";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(151, 72);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 105;
            this.labelControl2.Text = "Longitud";
            // 
            // codigosCtrlPais
            // 
            this.codigosCtrlPais.ClienteCodigoFiltro = null;
            this.codigosCtrlPais.CodigoRuta = 0;
            this.codigosCtrlPais.CompletarConCeros = null;
            this.codigosCtrlPais.EnMayuscula = false;
            this.codigosCtrlPais.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlPais.FormularioPadre = null;
            this.codigosCtrlPais.Location = new System.Drawing.Point(111, 94);
            this.codigosCtrlPais.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlPais.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlPais.Name = "codigosCtrlPais";
            this.codigosCtrlPais.Size = new System.Drawing.Size(347, 20);
            this.codigosCtrlPais.SoloLectura = false;
            this.codigosCtrlPais.TabIndex = 103;
            this.codigosCtrlPais.TipoListado = Beltatra.FACT.Ctrls.CualEn.Pais;
            this.codigosCtrlPais.Valor = "";
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(439, 164);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAceptar.TabIndex = 108;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // pictureEditBandera
            // 
            this.pictureEditBandera.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditBandera.EditValue = global::Beltatra.FACT.Properties.Resources.Spain_Flag;
            this.pictureEditBandera.Location = new System.Drawing.Point(461, 89);
            this.pictureEditBandera.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEditBandera.Name = "pictureEditBandera";
            this.pictureEditBandera.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditBandera.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEditBandera.Size = new System.Drawing.Size(31, 27);
            this.pictureEditBandera.TabIndex = 110;
            // 
            // PaisCambiarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 199);
            this.Controls.Add(this.pictureEditBandera);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.spinEditLongitud);
            this.Controls.Add(this.checkEditSoloNumeros);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.codigosCtrlPais);
            this.Controls.Add(this.labelControlCodigo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaisCambiarForm";
            this.Text = "Cambio Zona";
            this.Load += new System.EventHandler(this.ZonaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLongitud.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSoloNumeros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditBandera.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlCodigo;
        private DevExpress.XtraEditors.SpinEdit spinEditLongitud;
        private DevExpress.XtraEditors.CheckEdit checkEditSoloNumeros;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Ctrls.CodigosCtrl codigosCtrlPais;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEditBandera;
    }
}
