namespace Beltatra.FACT.Forms.ImportarExportar
{
    partial class CanalizarConversorAlbaranForm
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.direccionCtrlDestino = new Beltatra.FACT.Ctrls.DireccionCtrl();
            this.textEditAgenciaOrigenTelefono = new DevExpress.XtraEditors.TextEdit();
            this.textEditAgenciaDestinoTelefono = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAgenciaDestinoNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditAgenciaDestinoCodigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAgenciaOrigenNombre = new DevExpress.XtraEditors.TextEdit();
            this.textEditAgenciaOrigenCodigo = new DevExpress.XtraEditors.TextEdit();
            this.direccionCtrlOrigen = new Beltatra.FACT.Ctrls.DireccionCtrl();
            this.labelControlRuta = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.codigosCtrlDepartamentos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlArticulos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBultos = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaOrigenTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaDestinoTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaDestinoNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaDestinoCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaOrigenNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaOrigenCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // direccionCtrlDestino
            // 
            this.direccionCtrlDestino.Location = new System.Drawing.Point(453, 158);
            this.direccionCtrlDestino.Name = "direccionCtrlDestino";
            this.direccionCtrlDestino.Size = new System.Drawing.Size(422, 237);
            this.direccionCtrlDestino.TabIndex = 14;
            this.direccionCtrlDestino.Titulo = "";
            this.direccionCtrlDestino.TituloNombreContacto = null;
            this.direccionCtrlDestino.ZonaForzada = null;
            // 
            // textEditAgenciaOrigenTelefono
            // 
            this.textEditAgenciaOrigenTelefono.Location = new System.Drawing.Point(348, 401);
            this.textEditAgenciaOrigenTelefono.Name = "textEditAgenciaOrigenTelefono";
            this.textEditAgenciaOrigenTelefono.Properties.MaxLength = 24;
            this.textEditAgenciaOrigenTelefono.Size = new System.Drawing.Size(86, 20);
            this.textEditAgenciaOrigenTelefono.TabIndex = 56;
            this.textEditAgenciaOrigenTelefono.TabStop = false;
            // 
            // textEditAgenciaDestinoTelefono
            // 
            this.textEditAgenciaDestinoTelefono.Location = new System.Drawing.Point(788, 402);
            this.textEditAgenciaDestinoTelefono.Name = "textEditAgenciaDestinoTelefono";
            this.textEditAgenciaDestinoTelefono.Properties.MaxLength = 24;
            this.textEditAgenciaDestinoTelefono.Size = new System.Drawing.Size(87, 20);
            this.textEditAgenciaDestinoTelefono.TabIndex = 60;
            this.textEditAgenciaDestinoTelefono.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(446, 406);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(78, 13);
            this.labelControl5.TabIndex = 57;
            this.labelControl5.Text = "A agencia destino";
            // 
            // textEditAgenciaDestinoNombre
            // 
            this.textEditAgenciaDestinoNombre.Location = new System.Drawing.Point(592, 402);
            this.textEditAgenciaDestinoNombre.Name = "textEditAgenciaDestinoNombre";
            this.textEditAgenciaDestinoNombre.Properties.MaxLength = 80;
            this.textEditAgenciaDestinoNombre.Size = new System.Drawing.Size(195, 20);
            this.textEditAgenciaDestinoNombre.TabIndex = 59;
            this.textEditAgenciaDestinoNombre.TabStop = false;
            // 
            // textEditAgenciaDestinoCodigo
            // 
            this.textEditAgenciaDestinoCodigo.Location = new System.Drawing.Point(528, 402);
            this.textEditAgenciaDestinoCodigo.Name = "textEditAgenciaDestinoCodigo";
            this.textEditAgenciaDestinoCodigo.Properties.MaxLength = 12;
            this.textEditAgenciaDestinoCodigo.Size = new System.Drawing.Size(63, 20);
            this.textEditAgenciaDestinoCodigo.TabIndex = 58;
            this.textEditAgenciaDestinoCodigo.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(11, 405);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 61;
            this.labelControl4.Text = "De agencia origen";
            // 
            // textEditAgenciaOrigenNombre
            // 
            this.textEditAgenciaOrigenNombre.Location = new System.Drawing.Point(152, 401);
            this.textEditAgenciaOrigenNombre.Name = "textEditAgenciaOrigenNombre";
            this.textEditAgenciaOrigenNombre.Properties.MaxLength = 80;
            this.textEditAgenciaOrigenNombre.Size = new System.Drawing.Size(195, 20);
            this.textEditAgenciaOrigenNombre.TabIndex = 55;
            this.textEditAgenciaOrigenNombre.TabStop = false;
            // 
            // textEditAgenciaOrigenCodigo
            // 
            this.textEditAgenciaOrigenCodigo.Location = new System.Drawing.Point(88, 401);
            this.textEditAgenciaOrigenCodigo.Name = "textEditAgenciaOrigenCodigo";
            this.textEditAgenciaOrigenCodigo.Properties.MaxLength = 12;
            this.textEditAgenciaOrigenCodigo.Size = new System.Drawing.Size(63, 20);
            this.textEditAgenciaOrigenCodigo.TabIndex = 54;
            this.textEditAgenciaOrigenCodigo.TabStop = false;
            // 
            // direccionCtrlOrigen
            // 
            this.direccionCtrlOrigen.Location = new System.Drawing.Point(12, 158);
            this.direccionCtrlOrigen.Name = "direccionCtrlOrigen";
            this.direccionCtrlOrigen.Size = new System.Drawing.Size(422, 237);
            this.direccionCtrlOrigen.TabIndex = 62;
            this.direccionCtrlOrigen.Titulo = null;
            this.direccionCtrlOrigen.TituloNombreContacto = null;
            this.direccionCtrlOrigen.ZonaForzada = null;
            // 
            // labelControlRuta
            // 
            this.labelControlRuta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlRuta.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControlRuta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlRuta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlRuta.Location = new System.Drawing.Point(12, 12);
            this.labelControlRuta.Name = "labelControlRuta";
            this.labelControlRuta.Size = new System.Drawing.Size(874, 22);
            this.labelControlRuta.TabIndex = 63;
            this.labelControlRuta.Text = "---";
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(304, 63);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(364, 20);
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 65;
            this.codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlCliente.Valor = "";
            // 
            // codigosCtrlDepartamentos
            // 
            this.codigosCtrlDepartamentos.ClienteCodigoFiltro = null;
            this.codigosCtrlDepartamentos.CompletarConCeros = null;
            this.codigosCtrlDepartamentos.EnMayuscula = false;
            this.codigosCtrlDepartamentos.FormularioPadre = null;
            this.codigosCtrlDepartamentos.Location = new System.Drawing.Point(304, 85);
            this.codigosCtrlDepartamentos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlDepartamentos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlDepartamentos.Name = "codigosCtrlDepartamentos";
            this.codigosCtrlDepartamentos.Size = new System.Drawing.Size(364, 20);
            this.codigosCtrlDepartamentos.SoloLectura = false;
            this.codigosCtrlDepartamentos.TabIndex = 67;
            this.codigosCtrlDepartamentos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlDepartamentos.Valor = "";
            // 
            // label21
            // 
            this.label21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label21.Location = new System.Drawing.Point(267, 67);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 64;
            this.label21.Text = "Cliente";
            // 
            // codigosCtrlArticulos
            // 
            this.codigosCtrlArticulos.ClienteCodigoFiltro = null;
            this.codigosCtrlArticulos.CompletarConCeros = null;
            this.codigosCtrlArticulos.EnMayuscula = false;
            this.codigosCtrlArticulos.FormularioPadre = null;
            this.codigosCtrlArticulos.Location = new System.Drawing.Point(304, 108);
            this.codigosCtrlArticulos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlArticulos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlArticulos.Name = "codigosCtrlArticulos";
            this.codigosCtrlArticulos.Size = new System.Drawing.Size(364, 20);
            this.codigosCtrlArticulos.SoloLectura = false;
            this.codigosCtrlArticulos.TabIndex = 69;
            this.codigosCtrlArticulos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlArticulos.Valor = "";
            // 
            // label9
            // 
            this.label9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label9.Location = new System.Drawing.Point(264, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 68;
            this.label9.Text = "Artículo";
            // 
            // label11
            // 
            this.label11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label11.Location = new System.Drawing.Point(232, 89);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 66;
            this.label11.Text = "Departamento";
            // 
            // spinEditBultos
            // 
            this.spinEditBultos.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditBultos.Location = new System.Drawing.Point(304, 129);
            this.spinEditBultos.Name = "spinEditBultos";
            this.spinEditBultos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.spinEditBultos.Properties.Mask.EditMask = "d";
            this.spinEditBultos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditBultos.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.spinEditBultos.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditBultos.Size = new System.Drawing.Size(72, 20);
            this.spinEditBultos.TabIndex = 72;
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label6.Location = new System.Drawing.Point(270, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 71;
            this.label6.Text = "Bultos";
            // 
            // simpleButtonAceptar
            // 
            this.simpleButtonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonAceptar.Image = global::Beltatra.FACT.Properties.Resources.Aceptar16;
            this.simpleButtonAceptar.Location = new System.Drawing.Point(802, 446);
            this.simpleButtonAceptar.Name = "simpleButtonAceptar";
            this.simpleButtonAceptar.Size = new System.Drawing.Size(81, 23);
            this.simpleButtonAceptar.TabIndex = 73;
            this.simpleButtonAceptar.Text = "Aceptar";
            this.simpleButtonAceptar.Click += new System.EventHandler(this.simpleButtonAceptar_Click);
            // 
            // CanalizarConversorAlbaranForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 482);
            this.Controls.Add(this.simpleButtonAceptar);
            this.Controls.Add(this.spinEditBultos);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.codigosCtrlDepartamentos);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.codigosCtrlArticulos);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.labelControlRuta);
            this.Controls.Add(this.direccionCtrlOrigen);
            this.Controls.Add(this.textEditAgenciaOrigenTelefono);
            this.Controls.Add(this.textEditAgenciaDestinoTelefono);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEditAgenciaDestinoNombre);
            this.Controls.Add(this.textEditAgenciaDestinoCodigo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEditAgenciaOrigenNombre);
            this.Controls.Add(this.textEditAgenciaOrigenCodigo);
            this.Controls.Add(this.direccionCtrlDestino);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CanalizarConversorAlbaranForm";
            this.Text = "Datos para canvertir albaranes";
            this.Load += new System.EventHandler(this.ArticuloForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaOrigenTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaDestinoTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaDestinoNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaDestinoCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaOrigenNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgenciaOrigenCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ctrls.DireccionCtrl direccionCtrlDestino;
        private DevExpress.XtraEditors.TextEdit textEditAgenciaOrigenTelefono;
        private DevExpress.XtraEditors.TextEdit textEditAgenciaDestinoTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditAgenciaDestinoNombre;
        private DevExpress.XtraEditors.TextEdit textEditAgenciaDestinoCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditAgenciaOrigenNombre;
        private DevExpress.XtraEditors.TextEdit textEditAgenciaOrigenCodigo;
        private Ctrls.DireccionCtrl direccionCtrlOrigen;
        private DevExpress.XtraEditors.LabelControl labelControlRuta;
        private Ctrls.CodigosCtrl codigosCtrlCliente;
        private Ctrls.CodigosCtrl codigosCtrlDepartamentos;
        private DevExpress.XtraEditors.LabelControl label21;
        private Ctrls.CodigosCtrl codigosCtrlArticulos;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.SpinEdit spinEditBultos;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAceptar;


    }
}
