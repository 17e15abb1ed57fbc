namespace Beltatra.FACT.Ensayo
	{
	partial class EnsayoListaOpcionesForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnsayoListaOpcionesForm));
            checkBoxPersonal = new DevExpress.XtraEditors.CheckEdit();
            checkBoxSociedades = new DevExpress.XtraEditors.CheckEdit();
            checkBoxClientes = new DevExpress.XtraEditors.CheckEdit();
            checkBoxZonas = new DevExpress.XtraEditors.CheckEdit();
            checkBoxImpuestos = new DevExpress.XtraEditors.CheckEdit();
            checkBoxFormasDePago = new DevExpress.XtraEditors.CheckEdit();
            checkBoxTarifas = new DevExpress.XtraEditors.CheckEdit();
            checkBoxMensajeros = new DevExpress.XtraEditors.CheckEdit();
            checkBoxDepartamentos = new DevExpress.XtraEditors.CheckEdit();
            checkBoxArticulos = new DevExpress.XtraEditors.CheckEdit();
            checkBoxReglasConsultas = new DevExpress.XtraEditors.CheckEdit();
            checkBoxVehiculos = new DevExpress.XtraEditors.CheckEdit();
            checkBoxProveedores = new DevExpress.XtraEditors.CheckEdit();
            checkBoxMapaDivision = new DevExpress.XtraEditors.CheckEdit();
            checkBoxDescuentoFacturacion = new DevExpress.XtraEditors.CheckEdit();
            checkBoxDescuentoArticulos = new DevExpress.XtraEditors.CheckEdit();
            buttonActivar = new DevExpress.XtraEditors.SimpleButton();
            buttonDesActivar = new DevExpress.XtraEditors.SimpleButton();
            label1 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            buttonAceptar = new DevExpress.XtraEditors.SimpleButton();
            checkEditProvincias = new DevExpress.XtraEditors.CheckEdit();
            checkEditPaises = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)checkBoxPersonal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxSociedades.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxClientes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxZonas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxImpuestos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxFormasDePago.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxTarifas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxMensajeros.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxDepartamentos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxArticulos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxReglasConsultas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxVehiculos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxProveedores.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxMapaDivision.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxDescuentoFacturacion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxDescuentoArticulos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditProvincias.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPaises.Properties).BeginInit();
            SuspendLayout();
            // 
            // checkBoxPersonal
            // 
            checkBoxPersonal.Location = new System.Drawing.Point(40, 117);
            checkBoxPersonal.Name = "checkBoxPersonal";
            checkBoxPersonal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxPersonal.Properties.Appearance.Options.UseFont = true;
            checkBoxPersonal.Properties.Caption = "Personal";
            checkBoxPersonal.Size = new System.Drawing.Size(83, 20);
            checkBoxPersonal.TabIndex = 0;
            // 
            // checkBoxSociedades
            // 
            checkBoxSociedades.Location = new System.Drawing.Point(40, 151);
            checkBoxSociedades.Name = "checkBoxSociedades";
            checkBoxSociedades.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxSociedades.Properties.Appearance.Options.UseFont = true;
            checkBoxSociedades.Properties.Caption = "Sociedades";
            checkBoxSociedades.Size = new System.Drawing.Size(101, 20);
            checkBoxSociedades.TabIndex = 1;
            // 
            // checkBoxClientes
            // 
            checkBoxClientes.Location = new System.Drawing.Point(194, 151);
            checkBoxClientes.Name = "checkBoxClientes";
            checkBoxClientes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxClientes.Properties.Appearance.Options.UseFont = true;
            checkBoxClientes.Properties.Caption = "Clientes";
            checkBoxClientes.Size = new System.Drawing.Size(77, 20);
            checkBoxClientes.TabIndex = 2;
            // 
            // checkBoxZonas
            // 
            checkBoxZonas.EditValue = true;
            checkBoxZonas.Location = new System.Drawing.Point(40, 187);
            checkBoxZonas.Name = "checkBoxZonas";
            checkBoxZonas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxZonas.Properties.Appearance.Options.UseFont = true;
            checkBoxZonas.Properties.Caption = "Zonas";
            checkBoxZonas.Size = new System.Drawing.Size(67, 20);
            checkBoxZonas.TabIndex = 3;
            // 
            // checkBoxImpuestos
            // 
            checkBoxImpuestos.Location = new System.Drawing.Point(40, 222);
            checkBoxImpuestos.Name = "checkBoxImpuestos";
            checkBoxImpuestos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxImpuestos.Properties.Appearance.Options.UseFont = true;
            checkBoxImpuestos.Properties.Caption = "Impuestos";
            checkBoxImpuestos.Size = new System.Drawing.Size(91, 20);
            checkBoxImpuestos.TabIndex = 4;
            // 
            // checkBoxFormasDePago
            // 
            checkBoxFormasDePago.Location = new System.Drawing.Point(194, 222);
            checkBoxFormasDePago.Name = "checkBoxFormasDePago";
            checkBoxFormasDePago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxFormasDePago.Properties.Appearance.Options.UseFont = true;
            checkBoxFormasDePago.Properties.Caption = "Formas De Pago";
            checkBoxFormasDePago.Size = new System.Drawing.Size(130, 20);
            checkBoxFormasDePago.TabIndex = 5;
            // 
            // checkBoxTarifas
            // 
            checkBoxTarifas.Location = new System.Drawing.Point(194, 187);
            checkBoxTarifas.Name = "checkBoxTarifas";
            checkBoxTarifas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxTarifas.Properties.Appearance.Options.UseFont = true;
            checkBoxTarifas.Properties.Caption = "Tarifas";
            checkBoxTarifas.Size = new System.Drawing.Size(71, 20);
            checkBoxTarifas.TabIndex = 6;
            // 
            // checkBoxMensajeros
            // 
            checkBoxMensajeros.Location = new System.Drawing.Point(194, 117);
            checkBoxMensajeros.Name = "checkBoxMensajeros";
            checkBoxMensajeros.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxMensajeros.Properties.Appearance.Options.UseFont = true;
            checkBoxMensajeros.Properties.Caption = "Mensajeros";
            checkBoxMensajeros.Size = new System.Drawing.Size(100, 20);
            checkBoxMensajeros.TabIndex = 7;
            // 
            // checkBoxDepartamentos
            // 
            checkBoxDepartamentos.Location = new System.Drawing.Point(371, 117);
            checkBoxDepartamentos.Name = "checkBoxDepartamentos";
            checkBoxDepartamentos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxDepartamentos.Properties.Appearance.Options.UseFont = true;
            checkBoxDepartamentos.Properties.Caption = "Departamentos";
            checkBoxDepartamentos.Size = new System.Drawing.Size(124, 20);
            checkBoxDepartamentos.TabIndex = 8;
            // 
            // checkBoxArticulos
            // 
            checkBoxArticulos.Location = new System.Drawing.Point(371, 153);
            checkBoxArticulos.Name = "checkBoxArticulos";
            checkBoxArticulos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxArticulos.Properties.Appearance.Options.UseFont = true;
            checkBoxArticulos.Properties.Caption = "Articulos";
            checkBoxArticulos.Size = new System.Drawing.Size(81, 20);
            checkBoxArticulos.TabIndex = 9;
            // 
            // checkBoxReglasConsultas
            // 
            checkBoxReglasConsultas.EditValue = true;
            checkBoxReglasConsultas.Location = new System.Drawing.Point(40, 325);
            checkBoxReglasConsultas.Name = "checkBoxReglasConsultas";
            checkBoxReglasConsultas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxReglasConsultas.Properties.Appearance.Options.UseFont = true;
            checkBoxReglasConsultas.Properties.Caption = "Reglas de consultas";
            checkBoxReglasConsultas.Size = new System.Drawing.Size(148, 20);
            checkBoxReglasConsultas.TabIndex = 10;
            // 
            // checkBoxVehiculos
            // 
            checkBoxVehiculos.Location = new System.Drawing.Point(40, 255);
            checkBoxVehiculos.Name = "checkBoxVehiculos";
            checkBoxVehiculos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxVehiculos.Properties.Appearance.Options.UseFont = true;
            checkBoxVehiculos.Properties.Caption = "Vehiculos";
            checkBoxVehiculos.Size = new System.Drawing.Size(88, 20);
            checkBoxVehiculos.TabIndex = 12;
            // 
            // checkBoxProveedores
            // 
            checkBoxProveedores.EditValue = true;
            checkBoxProveedores.Location = new System.Drawing.Point(40, 292);
            checkBoxProveedores.Name = "checkBoxProveedores";
            checkBoxProveedores.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxProveedores.Properties.Appearance.Options.UseFont = true;
            checkBoxProveedores.Properties.Caption = "Proveedores";
            checkBoxProveedores.Size = new System.Drawing.Size(108, 20);
            checkBoxProveedores.TabIndex = 13;
            // 
            // checkBoxMapaDivision
            // 
            checkBoxMapaDivision.EditValue = true;
            checkBoxMapaDivision.Location = new System.Drawing.Point(194, 255);
            checkBoxMapaDivision.Name = "checkBoxMapaDivision";
            checkBoxMapaDivision.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxMapaDivision.Properties.Appearance.Options.UseFont = true;
            checkBoxMapaDivision.Properties.Caption = "Mapa División";
            checkBoxMapaDivision.Size = new System.Drawing.Size(115, 20);
            checkBoxMapaDivision.TabIndex = 14;
            // 
            // checkBoxDescuentoFacturacion
            // 
            checkBoxDescuentoFacturacion.Location = new System.Drawing.Point(194, 292);
            checkBoxDescuentoFacturacion.Name = "checkBoxDescuentoFacturacion";
            checkBoxDescuentoFacturacion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxDescuentoFacturacion.Properties.Appearance.Options.UseFont = true;
            checkBoxDescuentoFacturacion.Properties.Caption = "Descuento por Facturación";
            checkBoxDescuentoFacturacion.Size = new System.Drawing.Size(173, 20);
            checkBoxDescuentoFacturacion.TabIndex = 15;
            // 
            // checkBoxDescuentoArticulos
            // 
            checkBoxDescuentoArticulos.Location = new System.Drawing.Point(194, 325);
            checkBoxDescuentoArticulos.Name = "checkBoxDescuentoArticulos";
            checkBoxDescuentoArticulos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkBoxDescuentoArticulos.Properties.Appearance.Options.UseFont = true;
            checkBoxDescuentoArticulos.Properties.Caption = "Descuento Artículos";
            checkBoxDescuentoArticulos.Size = new System.Drawing.Size(153, 20);
            checkBoxDescuentoArticulos.TabIndex = 16;
            // 
            // buttonActivar
            // 
            buttonActivar.Location = new System.Drawing.Point(40, 383);
            buttonActivar.Name = "buttonActivar";
            buttonActivar.Size = new System.Drawing.Size(101, 23);
            buttonActivar.TabIndex = 17;
            buttonActivar.Text = "Todos";
            buttonActivar.Click += buttonActivar_Click;
            // 
            // buttonDesActivar
            // 
            buttonDesActivar.Location = new System.Drawing.Point(147, 383);
            buttonDesActivar.Name = "buttonDesActivar";
            buttonDesActivar.Size = new System.Drawing.Size(101, 23);
            buttonDesActivar.TabIndex = 18;
            buttonDesActivar.Text = "Ninguno";
            buttonDesActivar.Click += buttonDesActivar_Click;
            // 
            // label1
            // 
            label1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            label1.Appearance.Options.UseFont = true;
            label1.Location = new System.Drawing.Point(123, 61);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(274, 16);
            label1.TabIndex = 19;
            label1.Text = "¿Qué tablas querés exportar?";
            // 
            // label2
            // 
            label2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            label2.Appearance.Options.UseFont = true;
            label2.Location = new System.Drawing.Point(144, 78);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(234, 16);
            label2.TabIndex = 20;
            label2.Text = "Marcá las tablas seleccionadas";
            // 
            // buttonAceptar
            // 
            buttonAceptar.Location = new System.Drawing.Point(443, 383);
            buttonAceptar.Name = "buttonAceptar";
            buttonAceptar.Size = new System.Drawing.Size(101, 23);
            buttonAceptar.TabIndex = 21;
            buttonAceptar.Text = "Aceptar";
            buttonAceptar.Click += buttonAceptar_Click;
            // 
            // checkEditProvincias
            // 
            checkEditProvincias.Location = new System.Drawing.Point(391, 222);
            checkEditProvincias.Name = "checkEditProvincias";
            checkEditProvincias.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkEditProvincias.Properties.Appearance.Options.UseFont = true;
            checkEditProvincias.Properties.Caption = "Provincias";
            checkEditProvincias.Size = new System.Drawing.Size(153, 20);
            checkEditProvincias.TabIndex = 22;
            // 
            // checkEditPaises
            // 
            checkEditPaises.Location = new System.Drawing.Point(391, 248);
            checkEditPaises.Name = "checkEditPaises";
            checkEditPaises.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            checkEditPaises.Properties.Appearance.Options.UseFont = true;
            checkEditPaises.Properties.Caption = "Paises";
            checkEditPaises.Size = new System.Drawing.Size(153, 20);
            checkEditPaises.TabIndex = 23;
            // 
            // EnsayoListaOpcionesForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(559, 432);
            Controls.Add(checkEditPaises);
            Controls.Add(checkEditProvincias);
            Controls.Add(buttonAceptar);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(buttonDesActivar);
            Controls.Add(buttonActivar);
            Controls.Add(checkBoxDescuentoArticulos);
            Controls.Add(checkBoxDescuentoFacturacion);
            Controls.Add(checkBoxMapaDivision);
            Controls.Add(checkBoxProveedores);
            Controls.Add(checkBoxVehiculos);
            Controls.Add(checkBoxReglasConsultas);
            Controls.Add(checkBoxArticulos);
            Controls.Add(checkBoxDepartamentos);
            Controls.Add(checkBoxMensajeros);
            Controls.Add(checkBoxTarifas);
            Controls.Add(checkBoxFormasDePago);
            Controls.Add(checkBoxImpuestos);
            Controls.Add(checkBoxZonas);
            Controls.Add(checkBoxClientes);
            Controls.Add(checkBoxSociedades);
            Controls.Add(checkBoxPersonal);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("EnsayoListaOpcionesForm.IconOptions.Icon");
            IconOptions.Image = Properties.Resources.SendingBay32;
            Name = "EnsayoListaOpcionesForm";
            Text = "Opciones de Ensayo";
            Load += EnsayoListaOpcionesForm_Load;
            ((System.ComponentModel.ISupportInitialize)checkBoxPersonal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxSociedades.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxClientes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxZonas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxImpuestos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxFormasDePago.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxTarifas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxMensajeros.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxDepartamentos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxArticulos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxReglasConsultas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxVehiculos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxProveedores.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxMapaDivision.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxDescuentoFacturacion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBoxDescuentoArticulos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditProvincias.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPaises.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

		#endregion
		private DevExpress.XtraEditors.CheckEdit checkBoxPersonal;
		private DevExpress.XtraEditors.CheckEdit checkBoxSociedades;
		private DevExpress.XtraEditors.CheckEdit checkBoxClientes;
		private DevExpress.XtraEditors.CheckEdit checkBoxZonas;
		private DevExpress.XtraEditors.CheckEdit checkBoxImpuestos;
		private DevExpress.XtraEditors.CheckEdit checkBoxFormasDePago;
		private DevExpress.XtraEditors.CheckEdit checkBoxTarifas;
		private DevExpress.XtraEditors.CheckEdit checkBoxMensajeros;
		private DevExpress.XtraEditors.CheckEdit checkBoxDepartamentos;
		private DevExpress.XtraEditors.CheckEdit checkBoxArticulos;
		private DevExpress.XtraEditors.CheckEdit checkBoxReglasConsultas;
		private DevExpress.XtraEditors.CheckEdit checkBoxVehiculos;
		private DevExpress.XtraEditors.CheckEdit checkBoxProveedores;
		private DevExpress.XtraEditors.CheckEdit checkBoxMapaDivision;
		private DevExpress.XtraEditors.CheckEdit checkBoxDescuentoFacturacion;
		private DevExpress.XtraEditors.CheckEdit checkBoxDescuentoArticulos;
		private DevExpress.XtraEditors.SimpleButton buttonActivar;
		private DevExpress.XtraEditors.SimpleButton buttonDesActivar;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.SimpleButton buttonAceptar;
		private DevExpress.XtraEditors.CheckEdit checkEditProvincias;
		private DevExpress.XtraEditors.CheckEdit checkEditPaises;
		}
	}
