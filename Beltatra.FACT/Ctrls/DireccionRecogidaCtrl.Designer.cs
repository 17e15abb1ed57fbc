namespace Beltatra.FACT.Ctrls
{
    partial class DireccionRecogidaCtrl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.simpleButtonDireccionRevisar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCanalizarPoblacion = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCanalizarCodigoPostal = new DevExpress.XtraEditors.SimpleButton();
            this.textEditNombre = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlDObservaciones = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDIdentificacion = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDPais = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDMovil = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDTelefono = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDCodigoPostal = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDPoblacion = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDDireccion = new DevExpress.XtraEditors.LabelControl();
            this.lblCntrlDNombre = new DevExpress.XtraEditors.LabelControl();
            this.textEditObservaciones = new DevExpress.XtraEditors.TextEdit();
            this.checkEditIdentificacionRequerida = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSMSNotificar = new DevExpress.XtraEditors.CheckEdit();
            this.textEditPersonaContacto = new DevExpress.XtraEditors.TextEdit();
            this.textEditIdentificacion = new DevExpress.XtraEditors.TextEdit();
            this.checkEditEmailNotificar = new DevExpress.XtraEditors.CheckEdit();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditPais = new DevExpress.XtraEditors.TextEdit();
            this.textEditMovil = new DevExpress.XtraEditors.TextEdit();
            this.textEditTelefono = new DevExpress.XtraEditors.TextEdit();
            this.textEditCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.textEditPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.textEditDireccion = new DevExpress.XtraEditors.TextEdit();
            this.lblCntrlPersonaContacto = new DevExpress.XtraEditors.LabelControl();
            this.textEditPaisNombre = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIdentificacionRequerida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSMSNotificar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPersonaContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIdentificacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmailNotificar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaisNombre.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonDireccionRevisar
            // 
            this.simpleButtonDireccionRevisar.Location = new System.Drawing.Point(367, 40);
            this.simpleButtonDireccionRevisar.Name = "simpleButtonDireccionRevisar";
            this.simpleButtonDireccionRevisar.Size = new System.Drawing.Size(27, 21);
            this.simpleButtonDireccionRevisar.TabIndex = 122;
            this.simpleButtonDireccionRevisar.TabStop = false;
            this.simpleButtonDireccionRevisar.Text = "...";
            // 
            // simpleButtonCanalizarPoblacion
            // 
            this.simpleButtonCanalizarPoblacion.Location = new System.Drawing.Point(367, 61);
            this.simpleButtonCanalizarPoblacion.Name = "simpleButtonCanalizarPoblacion";
            this.simpleButtonCanalizarPoblacion.Size = new System.Drawing.Size(27, 21);
            this.simpleButtonCanalizarPoblacion.TabIndex = 121;
            this.simpleButtonCanalizarPoblacion.TabStop = false;
            this.simpleButtonCanalizarPoblacion.Text = "...";
            // 
            // simpleButtonCanalizarCodigoPostal
            // 
            this.simpleButtonCanalizarCodigoPostal.Location = new System.Drawing.Point(164, 83);
            this.simpleButtonCanalizarCodigoPostal.Name = "simpleButtonCanalizarCodigoPostal";
            this.simpleButtonCanalizarCodigoPostal.Size = new System.Drawing.Size(27, 21);
            this.simpleButtonCanalizarCodigoPostal.TabIndex = 120;
            this.simpleButtonCanalizarCodigoPostal.TabStop = false;
            this.simpleButtonCanalizarCodigoPostal.Text = "...";
            // 
            // textEditNombre
            // 
            this.textEditNombre.Location = new System.Drawing.Point(79, 21);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Properties.MaxLength = 100;
            this.textEditNombre.Size = new System.Drawing.Size(282, 20);
            this.textEditNombre.TabIndex = 97;
            // 
            // lblCntrlDObservaciones
            // 
            this.lblCntrlDObservaciones.Location = new System.Drawing.Point(4, 192);
            this.lblCntrlDObservaciones.Name = "lblCntrlDObservaciones";
            this.lblCntrlDObservaciones.Size = new System.Drawing.Size(71, 13);
            this.lblCntrlDObservaciones.TabIndex = 118;
            this.lblCntrlDObservaciones.Text = "Observaciones";
            // 
            // lblCntrlDIdentificacion
            // 
            this.lblCntrlDIdentificacion.Location = new System.Drawing.Point(11, 214);
            this.lblCntrlDIdentificacion.Name = "lblCntrlDIdentificacion";
            this.lblCntrlDIdentificacion.Size = new System.Drawing.Size(64, 13);
            this.lblCntrlDIdentificacion.TabIndex = 114;
            this.lblCntrlDIdentificacion.Text = "Identificación";
            // 
            // lblCntrlDEmail
            // 
            this.lblCntrlDEmail.Location = new System.Drawing.Point(51, 172);
            this.lblCntrlDEmail.Name = "lblCntrlDEmail";
            this.lblCntrlDEmail.Size = new System.Drawing.Size(24, 13);
            this.lblCntrlDEmail.TabIndex = 111;
            this.lblCntrlDEmail.Text = "Email";
            // 
            // lblCntrlDPais
            // 
            this.lblCntrlDPais.Location = new System.Drawing.Point(56, 150);
            this.lblCntrlDPais.Name = "lblCntrlDPais";
            this.lblCntrlDPais.Size = new System.Drawing.Size(19, 13);
            this.lblCntrlDPais.TabIndex = 110;
            this.lblCntrlDPais.Text = "País";
            this.lblCntrlDPais.VisibleChanged += new System.EventHandler(this.lblCntrlDPais_VisibleChanged);
            // 
            // lblCntrlDMovil
            // 
            this.lblCntrlDMovil.Location = new System.Drawing.Point(51, 129);
            this.lblCntrlDMovil.Name = "lblCntrlDMovil";
            this.lblCntrlDMovil.Size = new System.Drawing.Size(24, 13);
            this.lblCntrlDMovil.TabIndex = 108;
            this.lblCntrlDMovil.Text = "Móvil";
            // 
            // lblCntrlDTelefono
            // 
            this.lblCntrlDTelefono.Location = new System.Drawing.Point(33, 108);
            this.lblCntrlDTelefono.Name = "lblCntrlDTelefono";
            this.lblCntrlDTelefono.Size = new System.Drawing.Size(42, 13);
            this.lblCntrlDTelefono.TabIndex = 106;
            this.lblCntrlDTelefono.Text = "Teléfono";
            // 
            // lblCntrlDCodigoPostal
            // 
            this.lblCntrlDCodigoPostal.Location = new System.Drawing.Point(10, 87);
            this.lblCntrlDCodigoPostal.Name = "lblCntrlDCodigoPostal";
            this.lblCntrlDCodigoPostal.Size = new System.Drawing.Size(65, 13);
            this.lblCntrlDCodigoPostal.TabIndex = 104;
            this.lblCntrlDCodigoPostal.Text = "Código postal";
            // 
            // lblCntrlDPoblacion
            // 
            this.lblCntrlDPoblacion.Location = new System.Drawing.Point(30, 66);
            this.lblCntrlDPoblacion.Name = "lblCntrlDPoblacion";
            this.lblCntrlDPoblacion.Size = new System.Drawing.Size(45, 13);
            this.lblCntrlDPoblacion.TabIndex = 102;
            this.lblCntrlDPoblacion.Text = "Población";
            // 
            // lblCntrlDDireccion
            // 
            this.lblCntrlDDireccion.Location = new System.Drawing.Point(32, 45);
            this.lblCntrlDDireccion.Name = "lblCntrlDDireccion";
            this.lblCntrlDDireccion.Size = new System.Drawing.Size(43, 13);
            this.lblCntrlDDireccion.TabIndex = 100;
            this.lblCntrlDDireccion.Text = "Dirección";
            // 
            // lblCntrlDNombre
            // 
            this.lblCntrlDNombre.Location = new System.Drawing.Point(38, 24);
            this.lblCntrlDNombre.Name = "lblCntrlDNombre";
            this.lblCntrlDNombre.Size = new System.Drawing.Size(37, 13);
            this.lblCntrlDNombre.TabIndex = 98;
            this.lblCntrlDNombre.Text = "Nombre";
            // 
            // textEditObservaciones
            // 
            this.textEditObservaciones.Location = new System.Drawing.Point(79, 189);
            this.textEditObservaciones.Name = "textEditObservaciones";
            this.textEditObservaciones.Properties.MaxLength = 100;
            this.textEditObservaciones.Size = new System.Drawing.Size(282, 20);
            this.textEditObservaciones.TabIndex = 119;
            // 
            // checkEditIdentificacionRequerida
            // 
            this.checkEditIdentificacionRequerida.Location = new System.Drawing.Point(249, 231);
            this.checkEditIdentificacionRequerida.Name = "checkEditIdentificacionRequerida";
            this.checkEditIdentificacionRequerida.Properties.AutoWidth = true;
            this.checkEditIdentificacionRequerida.Properties.Caption = "Identificación requerida";
            this.checkEditIdentificacionRequerida.Size = new System.Drawing.Size(138, 19);
            this.checkEditIdentificacionRequerida.TabIndex = 117;
            // 
            // checkEditSMSNotificar
            // 
            this.checkEditSMSNotificar.Location = new System.Drawing.Point(144, 231);
            this.checkEditSMSNotificar.Name = "checkEditSMSNotificar";
            this.checkEditSMSNotificar.Properties.AutoWidth = true;
            this.checkEditSMSNotificar.Properties.Caption = "Notificar SMS";
            this.checkEditSMSNotificar.Size = new System.Drawing.Size(90, 19);
            this.checkEditSMSNotificar.TabIndex = 116;
            // 
            // textEditPersonaContacto
            // 
            this.textEditPersonaContacto.Location = new System.Drawing.Point(79, 0);
            this.textEditPersonaContacto.Name = "textEditPersonaContacto";
            this.textEditPersonaContacto.Properties.MaxLength = 100;
            this.textEditPersonaContacto.Size = new System.Drawing.Size(282, 20);
            this.textEditPersonaContacto.TabIndex = 96;
            // 
            // textEditIdentificacion
            // 
            this.textEditIdentificacion.Location = new System.Drawing.Point(79, 211);
            this.textEditIdentificacion.Name = "textEditIdentificacion";
            this.textEditIdentificacion.Properties.MaxLength = 50;
            this.textEditIdentificacion.Size = new System.Drawing.Size(160, 20);
            this.textEditIdentificacion.TabIndex = 115;
            // 
            // checkEditEmailNotificar
            // 
            this.checkEditEmailNotificar.Location = new System.Drawing.Point(35, 231);
            this.checkEditEmailNotificar.Name = "checkEditEmailNotificar";
            this.checkEditEmailNotificar.Properties.AutoWidth = true;
            this.checkEditEmailNotificar.Properties.Caption = "Notificar e-mail";
            this.checkEditEmailNotificar.Size = new System.Drawing.Size(94, 19);
            this.checkEditEmailNotificar.TabIndex = 113;
            // 
            // textEditEmail
            // 
            this.textEditEmail.Location = new System.Drawing.Point(79, 168);
            this.textEditEmail.Name = "textEditEmail";
            this.textEditEmail.Properties.MaxLength = 300;
            this.textEditEmail.Size = new System.Drawing.Size(282, 20);
            this.textEditEmail.TabIndex = 112;
            // 
            // textEditPais
            // 
            this.textEditPais.Location = new System.Drawing.Point(79, 147);
            this.textEditPais.Name = "textEditPais";
            this.textEditPais.Properties.MaxLength = 3;
            this.textEditPais.Size = new System.Drawing.Size(40, 20);
            this.textEditPais.TabIndex = 109;
            // 
            // textEditMovil
            // 
            this.textEditMovil.Location = new System.Drawing.Point(79, 126);
            this.textEditMovil.Name = "textEditMovil";
            this.textEditMovil.Properties.MaxLength = 30;
            this.textEditMovil.Size = new System.Drawing.Size(282, 20);
            this.textEditMovil.TabIndex = 107;
            // 
            // textEditTelefono
            // 
            this.textEditTelefono.Location = new System.Drawing.Point(79, 105);
            this.textEditTelefono.Name = "textEditTelefono";
            this.textEditTelefono.Properties.MaxLength = 30;
            this.textEditTelefono.Size = new System.Drawing.Size(282, 20);
            this.textEditTelefono.TabIndex = 105;
            // 
            // textEditCodigoPostal
            // 
            this.textEditCodigoPostal.Location = new System.Drawing.Point(79, 84);
            this.textEditCodigoPostal.Name = "textEditCodigoPostal";
            this.textEditCodigoPostal.Properties.MaxLength = 10;
            this.textEditCodigoPostal.Size = new System.Drawing.Size(80, 20);
            this.textEditCodigoPostal.TabIndex = 103;
            // 
            // textEditPoblacion
            // 
            this.textEditPoblacion.Location = new System.Drawing.Point(79, 63);
            this.textEditPoblacion.Name = "textEditPoblacion";
            this.textEditPoblacion.Properties.MaxLength = 100;
            this.textEditPoblacion.Size = new System.Drawing.Size(282, 20);
            this.textEditPoblacion.TabIndex = 101;
            // 
            // textEditDireccion
            // 
            this.textEditDireccion.Location = new System.Drawing.Point(79, 42);
            this.textEditDireccion.Name = "textEditDireccion";
            this.textEditDireccion.Properties.MaxLength = 100;
            this.textEditDireccion.Size = new System.Drawing.Size(282, 20);
            this.textEditDireccion.TabIndex = 99;
            // 
            // lblCntrlPersonaContacto
            // 
            this.lblCntrlPersonaContacto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCntrlPersonaContacto.Location = new System.Drawing.Point(16, 4);
            this.lblCntrlPersonaContacto.Name = "lblCntrlPersonaContacto";
            this.lblCntrlPersonaContacto.Size = new System.Drawing.Size(57, 13);
            this.lblCntrlPersonaContacto.TabIndex = 95;
            this.lblCntrlPersonaContacto.Text = "Recoger en";
            // 
            // textEditPaisNombre
            // 
            this.textEditPaisNombre.Location = new System.Drawing.Point(125, 147);
            this.textEditPaisNombre.Name = "textEditPaisNombre";
            this.textEditPaisNombre.Properties.MaxLength = 3;
            this.textEditPaisNombre.Properties.ReadOnly = true;
            this.textEditPaisNombre.Size = new System.Drawing.Size(236, 20);
            this.textEditPaisNombre.TabIndex = 109;
            this.textEditPaisNombre.TabStop = false;
            // 
            // DireccionRecogidaCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonDireccionRevisar);
            this.Controls.Add(this.simpleButtonCanalizarPoblacion);
            this.Controls.Add(this.simpleButtonCanalizarCodigoPostal);
            this.Controls.Add(this.textEditNombre);
            this.Controls.Add(this.lblCntrlDObservaciones);
            this.Controls.Add(this.lblCntrlDIdentificacion);
            this.Controls.Add(this.lblCntrlDEmail);
            this.Controls.Add(this.lblCntrlDPais);
            this.Controls.Add(this.lblCntrlDMovil);
            this.Controls.Add(this.lblCntrlDTelefono);
            this.Controls.Add(this.lblCntrlDCodigoPostal);
            this.Controls.Add(this.lblCntrlDPoblacion);
            this.Controls.Add(this.lblCntrlDDireccion);
            this.Controls.Add(this.lblCntrlDNombre);
            this.Controls.Add(this.textEditObservaciones);
            this.Controls.Add(this.checkEditIdentificacionRequerida);
            this.Controls.Add(this.checkEditSMSNotificar);
            this.Controls.Add(this.textEditPersonaContacto);
            this.Controls.Add(this.textEditIdentificacion);
            this.Controls.Add(this.checkEditEmailNotificar);
            this.Controls.Add(this.textEditEmail);
            this.Controls.Add(this.textEditPaisNombre);
            this.Controls.Add(this.textEditPais);
            this.Controls.Add(this.textEditMovil);
            this.Controls.Add(this.textEditTelefono);
            this.Controls.Add(this.textEditCodigoPostal);
            this.Controls.Add(this.textEditPoblacion);
            this.Controls.Add(this.textEditDireccion);
            this.Controls.Add(this.lblCntrlPersonaContacto);
            this.MaximumSize = new System.Drawing.Size(400, 250);
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "DireccionRecogidaCtrl";
            this.Size = new System.Drawing.Size(400, 250);
            this.Load += new System.EventHandler(this.DireccionRecogidaCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIdentificacionRequerida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSMSNotificar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPersonaContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIdentificacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmailNotificar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaisNombre.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraEditors.SimpleButton simpleButtonDireccionRevisar;
        public DevExpress.XtraEditors.SimpleButton simpleButtonCanalizarPoblacion;
        public DevExpress.XtraEditors.SimpleButton simpleButtonCanalizarCodigoPostal;
        public DevExpress.XtraEditors.TextEdit textEditNombre;
        public DevExpress.XtraEditors.LabelControl lblCntrlDObservaciones;
        public DevExpress.XtraEditors.LabelControl lblCntrlDIdentificacion;
        public DevExpress.XtraEditors.LabelControl lblCntrlDEmail;
        public DevExpress.XtraEditors.LabelControl lblCntrlDPais;
        public DevExpress.XtraEditors.LabelControl lblCntrlDMovil;
        public DevExpress.XtraEditors.LabelControl lblCntrlDTelefono;
        public DevExpress.XtraEditors.LabelControl lblCntrlDCodigoPostal;
        public DevExpress.XtraEditors.LabelControl lblCntrlDPoblacion;
        public DevExpress.XtraEditors.LabelControl lblCntrlDDireccion;
        public DevExpress.XtraEditors.LabelControl lblCntrlDNombre;
        public DevExpress.XtraEditors.TextEdit textEditObservaciones;
        public DevExpress.XtraEditors.CheckEdit checkEditIdentificacionRequerida;
        public DevExpress.XtraEditors.CheckEdit checkEditSMSNotificar;
        public DevExpress.XtraEditors.TextEdit textEditPersonaContacto;
        public DevExpress.XtraEditors.TextEdit textEditIdentificacion;
        public DevExpress.XtraEditors.CheckEdit checkEditEmailNotificar;
        public DevExpress.XtraEditors.TextEdit textEditEmail;
        public DevExpress.XtraEditors.TextEdit textEditPais;
        public DevExpress.XtraEditors.TextEdit textEditMovil;
        public DevExpress.XtraEditors.TextEdit textEditTelefono;
        public DevExpress.XtraEditors.TextEdit textEditCodigoPostal;
        public DevExpress.XtraEditors.TextEdit textEditPoblacion;
        public DevExpress.XtraEditors.TextEdit textEditDireccion;
        public DevExpress.XtraEditors.LabelControl lblCntrlPersonaContacto;
        public DevExpress.XtraEditors.TextEdit textEditPaisNombre;
    }
}
