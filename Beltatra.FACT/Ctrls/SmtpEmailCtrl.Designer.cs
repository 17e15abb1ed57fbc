namespace Beltatra.FACT.Ctrls
{
	partial class SmtpEmailCtrl
	{
		/// <summary> 
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Limpiar los recursos que se estén usando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupControlSmtp = new DevExpress.XtraEditors.GroupControl();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.textEditRemitente = new DevExpress.XtraEditors.TextEdit();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.spinEditPausa = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonPrueba = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxTipoSeguridad = new DevExpress.XtraEditors.ComboBoxEdit();
			this.textEditEmailEstadosPruebaEmail = new DevExpress.XtraEditors.TextEdit();
			this.spinEditPuerto = new DevExpress.XtraEditors.SpinEdit();
			this.textEditClave = new DevExpress.XtraEditors.TextEdit();
			this.textEditUsuario = new DevExpress.XtraEditors.TextEdit();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
			this.textEditSMTP = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlSmtp)).BeginInit();
			this.groupControlSmtp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditRemitente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditPausa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxTipoSeguridad.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditEmailEstadosPruebaEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditPuerto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditClave.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditUsuario.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSMTP.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControlSmtp
			// 
			this.groupControlSmtp.Controls.Add(this.labelControl20);
			this.groupControlSmtp.Controls.Add(this.labelControl21);
			this.groupControlSmtp.Controls.Add(this.textEditRemitente);
			this.groupControlSmtp.Controls.Add(this.labelControl22);
			this.groupControlSmtp.Controls.Add(this.spinEditPausa);
			this.groupControlSmtp.Controls.Add(this.labelControl23);
			this.groupControlSmtp.Controls.Add(this.simpleButtonPrueba);
			this.groupControlSmtp.Controls.Add(this.labelControl24);
			this.groupControlSmtp.Controls.Add(this.comboBoxTipoSeguridad);
			this.groupControlSmtp.Controls.Add(this.textEditEmailEstadosPruebaEmail);
			this.groupControlSmtp.Controls.Add(this.spinEditPuerto);
			this.groupControlSmtp.Controls.Add(this.textEditClave);
			this.groupControlSmtp.Controls.Add(this.textEditUsuario);
			this.groupControlSmtp.Controls.Add(this.labelControl25);
			this.groupControlSmtp.Controls.Add(this.labelControl26);
			this.groupControlSmtp.Controls.Add(this.labelControl27);
			this.groupControlSmtp.Controls.Add(this.labelControl28);
			this.groupControlSmtp.Controls.Add(this.labelControl29);
			this.groupControlSmtp.Controls.Add(this.textEditSMTP);
			this.groupControlSmtp.Location = new System.Drawing.Point(0, 0);
			this.groupControlSmtp.Name = "groupControlSmtp";
			this.groupControlSmtp.Size = new System.Drawing.Size(330, 220);
			this.groupControlSmtp.TabIndex = 78;
			this.groupControlSmtp.Text = "SMTP - CORREO SALIENTE - ENVIAR";
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new System.Drawing.Point(294, 109);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(24, 13);
			this.labelControl20.TabIndex = 18;
			this.labelControl20.Text = "Name";
			// 
			// labelControl21
			// 
			this.labelControl21.Location = new System.Drawing.Point(136, 162);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(67, 13);
			this.labelControl21.TabIndex = 6;
			this.labelControl21.Text = "(en segundos.)";
			// 
			// textEditRemitente
			// 
			this.textEditRemitente.Location = new System.Drawing.Point(68, 106);
			this.textEditRemitente.Name = "textEditRemitente";
			this.textEditRemitente.Size = new System.Drawing.Size(220, 20);
			this.textEditRemitente.TabIndex = 3;
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new System.Drawing.Point(31, 162);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(29, 13);
			this.labelControl22.TabIndex = 15;
			this.labelControl22.Text = "Pausa";
			// 
			// spinEditPausa
			// 
			this.spinEditPausa.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.spinEditPausa.Location = new System.Drawing.Point(68, 158);
			this.spinEditPausa.Name = "spinEditPausa";
			this.spinEditPausa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEditPausa.Properties.Mask.EditMask = "n0";
			this.spinEditPausa.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinEditPausa.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
			this.spinEditPausa.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.spinEditPausa.Size = new System.Drawing.Size(59, 20);
			this.spinEditPausa.TabIndex = 14;
			// 
			// labelControl23
			// 
			this.labelControl23.Location = new System.Drawing.Point(296, 187);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(24, 13);
			this.labelControl23.TabIndex = 13;
			this.labelControl23.Text = "Name";
			// 
			// simpleButtonPrueba
			// 
			this.simpleButtonPrueba.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Email16;
			this.simpleButtonPrueba.Location = new System.Drawing.Point(8, 182);
			this.simpleButtonPrueba.Name = "simpleButtonPrueba";
			this.simpleButtonPrueba.Size = new System.Drawing.Size(68, 23);
			this.simpleButtonPrueba.TabIndex = 12;
			this.simpleButtonPrueba.Text = "Prueba";
			this.simpleButtonPrueba.Click += new System.EventHandler(this.simpleButtonPrueba_Click);
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new System.Drawing.Point(142, 135);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(71, 13);
			this.labelControl24.TabIndex = 11;
			this.labelControl24.Text = "Seguridad Tipo";
			// 
			// comboBoxTipoSeguridad
			// 
			this.comboBoxTipoSeguridad.Location = new System.Drawing.Point(218, 132);
			this.comboBoxTipoSeguridad.Name = "comboBoxTipoSeguridad";
			this.comboBoxTipoSeguridad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxTipoSeguridad.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxTipoSeguridad.Size = new System.Drawing.Size(100, 20);
			this.comboBoxTipoSeguridad.TabIndex = 5;
			// 
			// textEditEmailEstadosPruebaEmail
			// 
			this.textEditEmailEstadosPruebaEmail.Location = new System.Drawing.Point(82, 184);
			this.textEditEmailEstadosPruebaEmail.Name = "textEditEmailEstadosPruebaEmail";
			this.textEditEmailEstadosPruebaEmail.Size = new System.Drawing.Size(206, 20);
			this.textEditEmailEstadosPruebaEmail.TabIndex = 7;
			// 
			// spinEditPuerto
			// 
			this.spinEditPuerto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEditPuerto.Location = new System.Drawing.Point(68, 132);
			this.spinEditPuerto.Name = "spinEditPuerto";
			this.spinEditPuerto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEditPuerto.Properties.Mask.EditMask = "n0";
			this.spinEditPuerto.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinEditPuerto.Size = new System.Drawing.Size(59, 20);
			this.spinEditPuerto.TabIndex = 4;
			// 
			// textEditClave
			// 
			this.textEditClave.Location = new System.Drawing.Point(68, 80);
			this.textEditClave.Name = "textEditClave";
			this.textEditClave.Properties.PasswordChar = '*';
			this.textEditClave.Size = new System.Drawing.Size(252, 20);
			this.textEditClave.TabIndex = 2;
			// 
			// textEditUsuario
			// 
			this.textEditUsuario.Location = new System.Drawing.Point(68, 54);
			this.textEditUsuario.Name = "textEditUsuario";
			this.textEditUsuario.Size = new System.Drawing.Size(252, 20);
			this.textEditUsuario.TabIndex = 1;
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(28, 135);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(32, 13);
			this.labelControl25.TabIndex = 5;
			this.labelControl25.Text = "Puerto";
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(11, 109);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(49, 13);
			this.labelControl26.TabIndex = 4;
			this.labelControl26.Text = "Remitente";
			// 
			// labelControl27
			// 
			this.labelControl27.Location = new System.Drawing.Point(33, 83);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(27, 13);
			this.labelControl27.TabIndex = 3;
			this.labelControl27.Text = "Clave";
			// 
			// labelControl28
			// 
			this.labelControl28.Location = new System.Drawing.Point(24, 57);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(36, 13);
			this.labelControl28.TabIndex = 2;
			this.labelControl28.Text = "Usuario";
			// 
			// labelControl29
			// 
			this.labelControl29.Location = new System.Drawing.Point(34, 31);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(26, 13);
			this.labelControl29.TabIndex = 1;
			this.labelControl29.Text = "Host:";
			// 
			// textEditSMTP
			// 
			this.textEditSMTP.Location = new System.Drawing.Point(68, 28);
			this.textEditSMTP.Name = "textEditSMTP";
			this.textEditSMTP.Size = new System.Drawing.Size(252, 20);
			this.textEditSMTP.TabIndex = 0;
			// 
			// SmtpEmailCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControlSmtp);
			this.Name = "SmtpEmailCtrl";
			this.Size = new System.Drawing.Size(330, 220);
			this.Load += new System.EventHandler(this.SmtpEmailCtrl_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControlSmtp)).EndInit();
			this.groupControlSmtp.ResumeLayout(false);
			this.groupControlSmtp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditRemitente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditPausa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxTipoSeguridad.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditEmailEstadosPruebaEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditPuerto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditClave.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditUsuario.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSMTP.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.GroupControl groupControlSmtp;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.TextEdit textEditRemitente;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.SpinEdit spinEditPausa;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.SimpleButton simpleButtonPrueba;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxTipoSeguridad;
		private DevExpress.XtraEditors.TextEdit textEditEmailEstadosPruebaEmail;
		private DevExpress.XtraEditors.SpinEdit spinEditPuerto;
		private DevExpress.XtraEditors.TextEdit textEditClave;
		private DevExpress.XtraEditors.TextEdit textEditUsuario;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.LabelControl labelControl28;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.TextEdit textEditSMTP;
	}
}
