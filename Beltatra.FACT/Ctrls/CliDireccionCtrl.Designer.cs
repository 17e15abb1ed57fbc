namespace Beltatra.FACT.Ctrls
{
	partial class CliDireccionCtrl
	{
		private DevExpress.XtraEditors.LabelControl label11;
		private DevExpress.XtraEditors.LabelControl label10;
		private DevExpress.XtraEditors.LabelControl label9;
		private DevExpress.XtraEditors.LabelControl label8;
		private DevExpress.XtraEditors.LabelControl label6;
		private DevExpress.XtraEditors.LabelControl label7;
		private DevExpress.XtraEditors.LabelControl label5;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl LabelNombre;
		private DevExpress.XtraEditors.LabelControl label16;
		private DevExpress.XtraEditors.LabelControl label15;
		private DevExpress.XtraEditors.LabelControl label14;
		private DevExpress.XtraEditors.LabelControl label13;
		private DevExpress.XtraEditors.LabelControl label12;
		private DevExpress.XtraEditors.LabelControl label18;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label17;
		public DevExpress.XtraEditors.TextEdit TextBoxZona;
		public DevExpress.XtraEditors.TextEdit TextBoxBancoCuenta;
		public DevExpress.XtraEditors.TextEdit TextBoxWeb;
		public DevExpress.XtraEditors.TextEdit TextBoxEmail;
		public DevExpress.XtraEditors.TextEdit TextBoxTelefono;
		public DevExpress.XtraEditors.TextEdit TextBoxPiso;
		public DevExpress.XtraEditors.TextEdit TextBoxNumero;
		public DevExpress.XtraEditors.TextEdit TextBoxDireccion;
		public DevExpress.XtraEditors.TextEdit TextBoxVia;
		public DevExpress.XtraEditors.TextEdit TextBoxCodigoPostal;
		public DevExpress.XtraEditors.TextEdit TextBoxPoblacion;
		public DevExpress.XtraEditors.TextEdit TextBoxNombre;
		public DevExpress.XtraEditors.TextEdit TextBoxBancoContacto;
		public DevExpress.XtraEditors.TextEdit TextBoxProvincia;
		public DevExpress.XtraEditors.TextEdit TextBoxBancoDireccion;
		public DevExpress.XtraEditors.TextEdit TextBoxBancoNombre;
		public DevExpress.XtraEditors.TextEdit TextBoxFax;
		public DevExpress.XtraEditors.TextEdit TextBoxBancoPoblacion;
		public DevExpress.XtraEditors.TextEdit textEditPais;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		public DevExpress.XtraEditors.TextEdit textEditPaisNombre;
		public DevExpress.XtraEditors.TextEdit textEditProvinciaNombre;
		private DevExpress.XtraEditors.LabelControl labelControlModo;
		public DevExpress.XtraEditors.TextEdit TextBoxMovil;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		public DevExpress.XtraEditors.TextEdit TextBoxBancoBIC;
		private DevExpress.XtraEditors.LabelControl labelControl3;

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
			this.label11 = new DevExpress.XtraEditors.LabelControl();
			this.label10 = new DevExpress.XtraEditors.LabelControl();
			this.label9 = new DevExpress.XtraEditors.LabelControl();
			this.label8 = new DevExpress.XtraEditors.LabelControl();
			this.label6 = new DevExpress.XtraEditors.LabelControl();
			this.label7 = new DevExpress.XtraEditors.LabelControl();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.label4 = new DevExpress.XtraEditors.LabelControl();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.label17 = new DevExpress.XtraEditors.LabelControl();
			this.label12 = new DevExpress.XtraEditors.LabelControl();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.label18 = new DevExpress.XtraEditors.LabelControl();
			this.label16 = new DevExpress.XtraEditors.LabelControl();
			this.label15 = new DevExpress.XtraEditors.LabelControl();
			this.label14 = new DevExpress.XtraEditors.LabelControl();
			this.label13 = new DevExpress.XtraEditors.LabelControl();
			this.TextBoxWeb = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxEmail = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxZona = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxTelefono = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxPiso = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxNumero = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxDireccion = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxVia = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxCodigoPostal = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxPoblacion = new DevExpress.XtraEditors.TextEdit();
			this.LabelNombre = new DevExpress.XtraEditors.LabelControl();
			this.TextBoxNombre = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxBancoPoblacion = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxBancoCuenta = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxBancoDireccion = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxBancoNombre = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxFax = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxBancoContacto = new DevExpress.XtraEditors.TextEdit();
			this.TextBoxProvincia = new DevExpress.XtraEditors.TextEdit();
			this.textEditPais = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.textEditPaisNombre = new DevExpress.XtraEditors.TextEdit();
			this.textEditProvinciaNombre = new DevExpress.XtraEditors.TextEdit();
			this.labelControlModo = new DevExpress.XtraEditors.LabelControl();
			this.TextBoxMovil = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.TextBoxBancoBIC = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxWeb.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxZona.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxTelefono.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPiso.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxNumero.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxDireccion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxVia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigoPostal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPoblacion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxNombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxBancoPoblacion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxBancoCuenta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxBancoDireccion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxBancoNombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxFax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxBancoContacto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxProvincia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPais.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPaisNombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditProvinciaNombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxMovil.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxBancoBIC.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// label11
			// 
			this.label11.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Appearance.Options.UseFont = true;
			this.label11.Location = new System.Drawing.Point(238, 198);
			this.label11.Name = "";
			this.label11.Size = new System.Drawing.Size(25, 15);
			this.label11.TabIndex = 93;
			this.label11.Text = "";
			// 
			// label10
			// 
			this.label10.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Appearance.Options.UseFont = true;
			this.label10.Location = new System.Drawing.Point(31, 221);
			this.label10.Name = "";
			this.label10.Size = new System.Drawing.Size(32, 15);
			this.label10.TabIndex = 92;
			this.label10.Text = "";
			// 
			// label9
			// 
			this.label9.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Appearance.Options.UseFont = true;
			this.label9.Location = new System.Drawing.Point(16, 174);
			this.label9.Name = "";
			this.label9.Size = new System.Drawing.Size(48, 15);
			this.label9.TabIndex = 91;
			this.label9.Text = "";
			// 
			// label8
			// 
			this.label8.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Appearance.Options.UseFont = true;
			this.label8.Location = new System.Drawing.Point(36, 152);
			this.label8.Name = "";
			this.label8.Size = new System.Drawing.Size(28, 15);
			this.label8.TabIndex = 90;
			this.label8.Text = "";
			// 
			// label6
			// 
			this.label6.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Appearance.Options.UseFont = true;
			this.label6.Location = new System.Drawing.Point(185, 79);
			this.label6.Name = "";
			this.label6.Size = new System.Drawing.Size(24, 15);
			this.label6.TabIndex = 89;
			this.label6.Text = "";
			// 
			// label7
			// 
			this.label7.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Appearance.Options.UseFont = true;
			this.label7.Location = new System.Drawing.Point(19, 79);
			this.label7.Name = "";
			this.label7.Size = new System.Drawing.Size(45, 15);
			this.label7.TabIndex = 88;
			this.label7.Text = "";
			// 
			// label5
			// 
			this.label5.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Appearance.Options.UseFont = true;
			this.label5.Location = new System.Drawing.Point(106, 56);
			this.label5.Name = "";
			this.label5.Size = new System.Drawing.Size(52, 15);
			this.label5.TabIndex = 87;
			this.label5.Text = "";
			// 
			// label4
			// 
			this.label4.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Appearance.Options.UseFont = true;
			this.label4.Location = new System.Drawing.Point(47, 56);
			this.label4.Name = "";
			this.label4.Size = new System.Drawing.Size(17, 15);
			this.label4.TabIndex = 86;
			this.label4.Text = "";
			// 
			// label3
			// 
			this.label3.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Appearance.Options.UseFont = true;
			this.label3.Location = new System.Drawing.Point(9, 128);
			this.label3.Name = "";
			this.label3.Size = new System.Drawing.Size(76, 15);
			this.label3.TabIndex = 85;
			this.label3.Text = "";
			// 
			// label2
			// 
			this.label2.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Appearance.Options.UseFont = true;
			this.label2.Location = new System.Drawing.Point(9, 104);
			this.label2.Name = "";
			this.label2.Size = new System.Drawing.Size(55, 15);
			this.label2.TabIndex = 84;
			this.label2.Text = "";
			// 
			// label17
			// 
			this.label17.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Appearance.Options.UseFont = true;
			this.label17.Location = new System.Drawing.Point(64, 307);
			this.label17.Name = "";
			this.label17.Size = new System.Drawing.Size(27, 15);
			this.label17.TabIndex = 105;
			this.label17.Text = "";
			// 
			// label12
			// 
			this.label12.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Appearance.Options.UseFont = true;
			this.label12.Location = new System.Drawing.Point(245, 175);
			this.label12.Name = "";
			this.label12.Size = new System.Drawing.Size(20, 15);
			this.label12.TabIndex = 97;
			this.label12.Text = "";
			// 
			// label1
			// 
			this.label1.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Appearance.Options.UseFont = true;
			this.label1.Location = new System.Drawing.Point(171, 128);
			this.label1.Name = "";
			this.label1.Size = new System.Drawing.Size(50, 15);
			this.label1.TabIndex = 96;
			this.label1.Text = "";
			// 
			// label18
			// 
			this.label18.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label18.Appearance.Options.UseFont = true;
			this.label18.Location = new System.Drawing.Point(36, 355);
			this.label18.Name = "";
			this.label18.Size = new System.Drawing.Size(55, 15);
			this.label18.TabIndex = 107;
			this.label18.Text = "";
			// 
			// label16
			// 
			this.label16.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label16.Appearance.Options.UseFont = true;
			this.label16.Location = new System.Drawing.Point(39, 331);
			this.label16.Name = "";
			this.label16.Size = new System.Drawing.Size(52, 15);
			this.label16.TabIndex = 103;
			this.label16.Text = "";
			// 
			// label15
			// 
			this.label15.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Appearance.Options.UseFont = true;
			this.label15.Location = new System.Drawing.Point(215, 260);
			this.label15.Name = "";
			this.label15.Size = new System.Drawing.Size(59, 15);
			this.label15.TabIndex = 102;
			this.label15.Text = "";
			// 
			// label14
			// 
			this.label14.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.Appearance.Options.UseFont = true;
			this.label14.Location = new System.Drawing.Point(15, 260);
			this.label14.Name = "";
			this.label14.Size = new System.Drawing.Size(48, 15);
			this.label14.TabIndex = 101;
			this.label14.Text = "";
			// 
			// label13
			// 
			this.label13.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Appearance.Options.UseFont = true;
			this.label13.Location = new System.Drawing.Point(96, 240);
			this.label13.Name = "";
			this.label13.Size = new System.Drawing.Size(41, 15);
			this.label13.TabIndex = 95;
			this.label13.Text = "";
			// 
			// TextBoxWeb
			// 
			this.TextBoxWeb.Location = new System.Drawing.Point(269, 195);
			this.TextBoxWeb.Name = "";
			this.TextBoxWeb.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxWeb.Properties.Appearance.Options.UseFont = true;
			this.TextBoxWeb.Properties.MaxLength = 300;
			this.TextBoxWeb.Size = new System.Drawing.Size(147, 22);
			this.TextBoxWeb.TabIndex = 13;
			// 
			// TextBoxEmail
			// 
			this.TextBoxEmail.Location = new System.Drawing.Point(67, 218);
			this.TextBoxEmail.Name = "";
			this.TextBoxEmail.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxEmail.Properties.Appearance.Options.UseFont = true;
			this.TextBoxEmail.Properties.MaxLength = 300;
			this.TextBoxEmail.Size = new System.Drawing.Size(349, 22);
			this.TextBoxEmail.TabIndex = 14;
			// 
			// TextBoxZona
			// 
			this.TextBoxZona.EditValue = "";
			this.TextBoxZona.Location = new System.Drawing.Point(67, 148);
			this.TextBoxZona.Name = "";
			this.TextBoxZona.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxZona.Properties.Appearance.Options.UseFont = true;
			this.TextBoxZona.Properties.Mask.EditMask = "";
			this.TextBoxZona.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.TextBoxZona.Properties.MaxLength = 5;
			this.TextBoxZona.Size = new System.Drawing.Size(47, 22);
			this.TextBoxZona.TabIndex = 8;
			// 
			// TextBoxTelefono
			// 
			this.TextBoxTelefono.Location = new System.Drawing.Point(67, 171);
			this.TextBoxTelefono.Name = "";
			this.TextBoxTelefono.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxTelefono.Properties.Appearance.Options.UseFont = true;
			this.TextBoxTelefono.Properties.MaxLength = 30;
			this.TextBoxTelefono.Size = new System.Drawing.Size(164, 22);
			this.TextBoxTelefono.TabIndex = 10;
			// 
			// TextBoxPiso
			// 
			this.TextBoxPiso.Location = new System.Drawing.Point(212, 76);
			this.TextBoxPiso.Name = "";
			this.TextBoxPiso.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxPiso.Properties.Appearance.Options.UseFont = true;
			this.TextBoxPiso.Properties.MaxLength = 2;
			this.TextBoxPiso.Size = new System.Drawing.Size(100, 22);
			this.TextBoxPiso.TabIndex = 4;
			// 
			// TextBoxNumero
			// 
			this.TextBoxNumero.Location = new System.Drawing.Point(67, 76);
			this.TextBoxNumero.Name = "";
			this.TextBoxNumero.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxNumero.Properties.Appearance.Options.UseFont = true;
			this.TextBoxNumero.Properties.MaxLength = 10;
			this.TextBoxNumero.Size = new System.Drawing.Size(100, 22);
			this.TextBoxNumero.TabIndex = 3;
			// 
			// TextBoxDireccion
			// 
			this.TextBoxDireccion.Location = new System.Drawing.Point(161, 53);
			this.TextBoxDireccion.Name = "";
			this.TextBoxDireccion.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxDireccion.Properties.Appearance.Options.UseFont = true;
			this.TextBoxDireccion.Properties.MaxLength = 100;
			this.TextBoxDireccion.Size = new System.Drawing.Size(255, 22);
			this.TextBoxDireccion.TabIndex = 2;
			// 
			// TextBoxVia
			// 
			this.TextBoxVia.Location = new System.Drawing.Point(67, 53);
			this.TextBoxVia.Name = "";
			this.TextBoxVia.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxVia.Properties.Appearance.Options.UseFont = true;
			this.TextBoxVia.Properties.MaxLength = 3;
			this.TextBoxVia.Size = new System.Drawing.Size(32, 22);
			this.TextBoxVia.TabIndex = 1;
			// 
			// TextBoxCodigoPostal
			// 
			this.TextBoxCodigoPostal.Location = new System.Drawing.Point(90, 124);
			this.TextBoxCodigoPostal.Name = "";
			this.TextBoxCodigoPostal.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxCodigoPostal.Properties.Appearance.Options.UseFont = true;
			this.TextBoxCodigoPostal.Properties.MaxLength = 10;
			this.TextBoxCodigoPostal.Size = new System.Drawing.Size(77, 22);
			this.TextBoxCodigoPostal.TabIndex = 6;
			this.TextBoxCodigoPostal.TextChanged += new System.EventHandler(this.TextBoxCodigoPostal_TextChanged);
			// 
			// TextBoxPoblacion
			// 
			this.TextBoxPoblacion.Location = new System.Drawing.Point(67, 100);
			this.TextBoxPoblacion.Name = "";
			this.TextBoxPoblacion.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxPoblacion.Properties.Appearance.Options.UseFont = true;
			this.TextBoxPoblacion.Properties.MaxLength = 100;
			this.TextBoxPoblacion.Size = new System.Drawing.Size(349, 22);
			this.TextBoxPoblacion.TabIndex = 5;
			// 
			// LabelNombre
			// 
			this.LabelNombre.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelNombre.Appearance.Options.UseFont = true;
			this.LabelNombre.Location = new System.Drawing.Point(68, 13);
			this.LabelNombre.Name = "";
			this.LabelNombre.Size = new System.Drawing.Size(45, 15);
			this.LabelNombre.TabIndex = 73;
			this.LabelNombre.Text = "";
			// 
			// TextBoxNombre
			// 
			this.TextBoxNombre.Location = new System.Drawing.Point(67, 30);
			this.TextBoxNombre.Name = "";
			this.TextBoxNombre.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxNombre.Properties.Appearance.Options.UseFont = true;
			this.TextBoxNombre.Properties.MaxLength = 100;
			this.TextBoxNombre.Size = new System.Drawing.Size(349, 22);
			this.TextBoxNombre.TabIndex = 0;
			// 
			// TextBoxBancoPoblacion
			// 
			this.TextBoxBancoPoblacion.Location = new System.Drawing.Point(96, 352);
			this.TextBoxBancoPoblacion.Name = "";
			this.TextBoxBancoPoblacion.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxBancoPoblacion.Properties.Appearance.Options.UseFont = true;
			this.TextBoxBancoPoblacion.Properties.MaxLength = 100;
			this.TextBoxBancoPoblacion.Size = new System.Drawing.Size(320, 22);
			this.TextBoxBancoPoblacion.TabIndex = 20;
			// 
			// TextBoxBancoCuenta
			// 
			this.TextBoxBancoCuenta.Location = new System.Drawing.Point(96, 304);
			this.TextBoxBancoCuenta.Name = "";
			this.TextBoxBancoCuenta.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxBancoCuenta.Properties.Appearance.Options.UseFont = true;
			this.TextBoxBancoCuenta.Properties.Mask.SaveLiteral = false;
			this.TextBoxBancoCuenta.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.TextBoxBancoCuenta.Properties.MaxLength = 24;
			this.TextBoxBancoCuenta.Size = new System.Drawing.Size(320, 22);
			this.TextBoxBancoCuenta.TabIndex = 18;
			this.TextBoxBancoCuenta.Leave += new System.EventHandler(this.TextBoxBancoCuenta_Leave);
			// 
			// TextBoxBancoDireccion
			// 
			this.TextBoxBancoDireccion.Location = new System.Drawing.Point(96, 328);
			this.TextBoxBancoDireccion.Name = "";
			this.TextBoxBancoDireccion.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxBancoDireccion.Properties.Appearance.Options.UseFont = true;
			this.TextBoxBancoDireccion.Properties.MaxLength = 100;
			this.TextBoxBancoDireccion.Size = new System.Drawing.Size(320, 22);
			this.TextBoxBancoDireccion.TabIndex = 19;
			// 
			// TextBoxBancoNombre
			// 
			this.TextBoxBancoNombre.Location = new System.Drawing.Point(279, 257);
			this.TextBoxBancoNombre.Name = "";
			this.TextBoxBancoNombre.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxBancoNombre.Properties.Appearance.Options.UseFont = true;
			this.TextBoxBancoNombre.Properties.MaxLength = 100;
			this.TextBoxBancoNombre.Size = new System.Drawing.Size(137, 22);
			this.TextBoxBancoNombre.TabIndex = 16;
			// 
			// TextBoxFax
			// 
			this.TextBoxFax.Location = new System.Drawing.Point(269, 171);
			this.TextBoxFax.Name = "";
			this.TextBoxFax.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxFax.Properties.Appearance.Options.UseFont = true;
			this.TextBoxFax.Properties.MaxLength = 30;
			this.TextBoxFax.Size = new System.Drawing.Size(147, 22);
			this.TextBoxFax.TabIndex = 12;
			// 
			// TextBoxBancoContacto
			// 
			this.TextBoxBancoContacto.Location = new System.Drawing.Point(67, 257);
			this.TextBoxBancoContacto.Name = "";
			this.TextBoxBancoContacto.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxBancoContacto.Properties.Appearance.Options.UseFont = true;
			this.TextBoxBancoContacto.Properties.MaxLength = 100;
			this.TextBoxBancoContacto.Size = new System.Drawing.Size(135, 22);
			this.TextBoxBancoContacto.TabIndex = 15;
			// 
			// TextBoxProvincia
			// 
			this.TextBoxProvincia.EditValue = "";
			this.TextBoxProvincia.Location = new System.Drawing.Point(224, 124);
			this.TextBoxProvincia.Name = "";
			this.TextBoxProvincia.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxProvincia.Properties.Appearance.Options.UseFont = true;
			this.TextBoxProvincia.Properties.MaxLength = 2;
			this.TextBoxProvincia.Size = new System.Drawing.Size(32, 22);
			this.TextBoxProvincia.TabIndex = 7;
			// 
			// textEditPais
			// 
			this.textEditPais.EditValue = "";
			this.textEditPais.Location = new System.Drawing.Point(146, 148);
			this.textEditPais.Name = "";
			this.textEditPais.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEditPais.Properties.Appearance.Options.UseFont = true;
			this.textEditPais.Properties.Mask.EditMask = "";
			this.textEditPais.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.textEditPais.Properties.MaxLength = 3;
			this.textEditPais.Size = new System.Drawing.Size(32, 22);
			this.textEditPais.TabIndex = 9;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(119, 152);
			this.labelControl1.Name = "";
			this.labelControl1.Size = new System.Drawing.Size(24, 15);
			this.labelControl1.TabIndex = 109;
			this.labelControl1.Text = "";
			// 
			// textEditPaisNombre
			// 
			this.textEditPaisNombre.EditValue = "";
			this.textEditPaisNombre.Location = new System.Drawing.Point(180, 148);
			this.textEditPaisNombre.Name = "";
			this.textEditPaisNombre.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEditPaisNombre.Properties.Appearance.Options.UseFont = true;
			this.textEditPaisNombre.Properties.MaxLength = 2;
			this.textEditPaisNombre.Properties.ReadOnly = true;
			this.textEditPaisNombre.Size = new System.Drawing.Size(236, 22);
			this.textEditPaisNombre.TabIndex = 111;
			// 
			// textEditProvinciaNombre
			// 
			this.textEditProvinciaNombre.EditValue = "";
			this.textEditProvinciaNombre.Location = new System.Drawing.Point(258, 124);
			this.textEditProvinciaNombre.Name = "";
			this.textEditProvinciaNombre.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textEditProvinciaNombre.Properties.Appearance.Options.UseFont = true;
			this.textEditProvinciaNombre.Properties.MaxLength = 2;
			this.textEditProvinciaNombre.Properties.ReadOnly = true;
			this.textEditProvinciaNombre.Size = new System.Drawing.Size(158, 22);
			this.textEditProvinciaNombre.TabIndex = 110;
			// 
			// labelControlModo
			// 
			this.labelControlModo.Appearance.Font = new System.Drawing.Font("", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControlModo.Appearance.Options.UseFont = true;
			this.labelControlModo.Location = new System.Drawing.Point(387, 243);
			this.labelControlModo.Name = "";
			this.labelControlModo.Size = new System.Drawing.Size(24, 12);
			this.labelControlModo.TabIndex = 112;
			this.labelControlModo.Text = "";
			// 
			// TextBoxMovil
			// 
			this.TextBoxMovil.Location = new System.Drawing.Point(67, 195);
			this.TextBoxMovil.Name = "";
			this.TextBoxMovil.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxMovil.Properties.Appearance.Options.UseFont = true;
			this.TextBoxMovil.Properties.MaxLength = 30;
			this.TextBoxMovil.Size = new System.Drawing.Size(164, 22);
			this.TextBoxMovil.TabIndex = 11;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(34, 198);
			this.labelControl2.Name = "";
			this.labelControl2.Size = new System.Drawing.Size(29, 15);
			this.labelControl2.TabIndex = 97;
			this.labelControl2.Text = "";
			// 
			// TextBoxBancoBIC
			// 
			this.TextBoxBancoBIC.Location = new System.Drawing.Point(96, 281);
			this.TextBoxBancoBIC.Name = "";
			this.TextBoxBancoBIC.Properties.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBoxBancoBIC.Properties.Appearance.Options.UseFont = true;
			this.TextBoxBancoBIC.Properties.Mask.EditMask = "";
			this.TextBoxBancoBIC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
			this.TextBoxBancoBIC.Properties.Mask.SaveLiteral = false;
			this.TextBoxBancoBIC.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.TextBoxBancoBIC.Properties.MaxLength = 24;
			this.TextBoxBancoBIC.Size = new System.Drawing.Size(113, 22);
			this.TextBoxBancoBIC.TabIndex = 17;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Location = new System.Drawing.Point(72, 285);
			this.labelControl3.Name = "";
			this.labelControl3.Size = new System.Drawing.Size(19, 15);
			this.labelControl3.TabIndex = 105;
			this.labelControl3.Text = "";
			// 
			// CliDireccionCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelControlModo);
			this.Controls.Add(this.textEditPaisNombre);
			this.Controls.Add(this.textEditProvinciaNombre);
			this.Controls.Add(this.textEditPais);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.LabelNombre);
			this.Controls.Add(this.TextBoxVia);
			this.Controls.Add(this.TextBoxDireccion);
			this.Controls.Add(this.TextBoxNumero);
			this.Controls.Add(this.TextBoxPiso);
			this.Controls.Add(this.TextBoxPoblacion);
			this.Controls.Add(this.TextBoxCodigoPostal);
			this.Controls.Add(this.TextBoxZona);
			this.Controls.Add(this.TextBoxEmail);
			this.Controls.Add(this.TextBoxWeb);
			this.Controls.Add(this.TextBoxNombre);
			this.Controls.Add(this.TextBoxProvincia);
			this.Controls.Add(this.TextBoxMovil);
			this.Controls.Add(this.TextBoxTelefono);
			this.Controls.Add(this.TextBoxFax);
			this.Controls.Add(this.TextBoxBancoContacto);
			this.Controls.Add(this.TextBoxBancoNombre);
			this.Controls.Add(this.TextBoxBancoBIC);
			this.Controls.Add(this.TextBoxBancoCuenta);
			this.Controls.Add(this.TextBoxBancoDireccion);
			this.Controls.Add(this.TextBoxBancoPoblacion);
			this.Controls.Add(this.label13);
			this.MaximumSize = new System.Drawing.Size(422, 384);
			this.MinimumSize = new System.Drawing.Size(422, 384);
			this.Name = "";
			this.Size = new System.Drawing.Size(422, 384);
			this.Load += new System.EventHandler(this.DireccionCtrl_Load);
			((System.ComponentModel.ISupportInitialize)(this.TextBoxWeb.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxZona.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxTelefono.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPiso.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxNumero.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxDireccion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxVia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxCodigoPostal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxPoblacion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxNombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxBancoPoblacion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxBancoCuenta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxBancoDireccion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxBancoNombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxBancoContacto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxProvincia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPais.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPaisNombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditProvinciaNombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxMovil.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBoxBancoBIC.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
