namespace Beltatra.FACT.Forms.Configuracion
{
    partial class BaseDatosFixForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseDatosFixForm));
            this.simpleButtonFacturasExentoNullaCero = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlClave = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonTarifaBase = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonTarifaPorcentajeMaximo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonEspanaProvinciasRegiones = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonNombreContacto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonClienteCodigoEliminarEspacios = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonInsertTLXtoRuta1 = new DevExpress.XtraEditors.SimpleButton();
            this.codigosCtrlTLXRutaOrigen = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonEliminaDobleEspaciosRuta1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImportarINE = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImportarDistritoPostal = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonTourlineExpressArticulos = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlRutaAgregarTLX = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonEliminarCalDelCallejero = new DevExpress.XtraEditors.SimpleButton();
            this.codigosCtrlRutaEliminarCAL = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.simpleButtonArticulosYEstadosRuta = new DevExpress.XtraEditors.SimpleButton();
            this.codigosCtrlRutaAgregarArtEst = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCopiarEstados = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCrearEstadosPropios = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBorrarIndices = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCodigoFact = new DevExpress.XtraEditors.SimpleButton();
            this.textEditCodigoFact = new DevExpress.XtraEditors.TextEdit();
            this.textEditCombinarClientesOriginal = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCambiarCodigoCliente = new DevExpress.XtraEditors.SimpleButton();
            this.textEditCombinarClientesNuevo = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxCombinarClientes = new System.Windows.Forms.CheckBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCRMValoresIniciales = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonErrorTransmisionCTT = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCompletarSeguimineto = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonComisionesGeslogic = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSintetizaPobla = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPaises = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonIntenacionalAPuente = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMarcarEstDocComoTransmitido = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEliminarCerosIzquierda = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCorreccionDeDesconsolidacion = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonConvertirCCC = new DevExpress.XtraEditors.SimpleButton();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.simpleButtonTraspasarTarifas2023 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFacturacionPorZona = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoFact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCombinarClientesOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCombinarClientesNuevo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonFacturasExentoNullaCero
            // 
            this.simpleButtonFacturasExentoNullaCero.Location = new System.Drawing.Point(12, 53);
            this.simpleButtonFacturasExentoNullaCero.Name = "simpleButtonFacturasExentoNullaCero";
            this.simpleButtonFacturasExentoNullaCero.Size = new System.Drawing.Size(207, 23);
            this.simpleButtonFacturasExentoNullaCero.TabIndex = 0;
            this.simpleButtonFacturasExentoNullaCero.Text = "Facturas exento nulo a cero";
            this.simpleButtonFacturasExentoNullaCero.Click += new System.EventHandler(this.simpleButtonFacturasExentoNullaCero_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(231, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(119, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Exento nulo de facturas a 0";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(584, 23);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Reparar base de datos";
            // 
            // labelControlClave
            // 
            this.labelControlClave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlClave.Location = new System.Drawing.Point(1127, 581);
            this.labelControlClave.Name = "labelControlClave";
            this.labelControlClave.Size = new System.Drawing.Size(75, 13);
            this.labelControlClave.TabIndex = 4;
            this.labelControlClave.Text = "Introduce la clave";
            // 
            // simpleButtonTarifaBase
            // 
            this.simpleButtonTarifaBase.Location = new System.Drawing.Point(13, 88);
            this.simpleButtonTarifaBase.Name = "simpleButtonTarifaBase";
            this.simpleButtonTarifaBase.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonTarifaBase.TabIndex = 5;
            this.simpleButtonTarifaBase.Text = "Tarifa base";
            this.simpleButtonTarifaBase.Click += new System.EventHandler(this.simpleButtonTarifaBase_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(231, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(265, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Crea la oferta de la tarifa base con sus condiciones";
            // 
            // simpleButtonTarifaPorcentajeMaximo
            // 
            this.simpleButtonTarifaPorcentajeMaximo.Location = new System.Drawing.Point(12, 128);
            this.simpleButtonTarifaPorcentajeMaximo.Name = "simpleButtonTarifaPorcentajeMaximo";
            this.simpleButtonTarifaPorcentajeMaximo.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonTarifaPorcentajeMaximo.TabIndex = 6;
            this.simpleButtonTarifaPorcentajeMaximo.Text = "Porcentaje de portes";
            this.simpleButtonTarifaPorcentajeMaximo.Click += new System.EventHandler(this.simpleButtonTarifaPorcentajeMaximo_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(230, 133);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(200, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Actualiza el porcentaje de portes";
            // 
            // simpleButtonEspanaProvinciasRegiones
            // 
            this.simpleButtonEspanaProvinciasRegiones.Location = new System.Drawing.Point(13, 169);
            this.simpleButtonEspanaProvinciasRegiones.Name = "simpleButtonEspanaProvinciasRegiones";
            this.simpleButtonEspanaProvinciasRegiones.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonEspanaProvinciasRegiones.TabIndex = 8;
            this.simpleButtonEspanaProvinciasRegiones.Text = "Provincias, regiones y CCAA";
            this.simpleButtonEspanaProvinciasRegiones.Click += new System.EventHandler(this.simpleButtonEspanaProvinciasRegiones_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(231, 174);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(146, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Provincias, regiones y CCAA";
            // 
            // simpleButtonNombreContacto
            // 
            this.simpleButtonNombreContacto.Location = new System.Drawing.Point(13, 207);
            this.simpleButtonNombreContacto.Name = "simpleButtonNombreContacto";
            this.simpleButtonNombreContacto.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonNombreContacto.TabIndex = 10;
            this.simpleButtonNombreContacto.Text = "Nombre de contacto";
            this.simpleButtonNombreContacto.Click += new System.EventHandler(this.simpleButtonNombreContacto_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(231, 212);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(276, 13);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "Copia el nombre de contacto en el departamento";
            // 
            // simpleButtonClienteCodigoEliminarEspacios
            // 
            this.simpleButtonClienteCodigoEliminarEspacios.Location = new System.Drawing.Point(13, 248);
            this.simpleButtonClienteCodigoEliminarEspacios.Name = "simpleButtonClienteCodigoEliminarEspacios";
            this.simpleButtonClienteCodigoEliminarEspacios.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonClienteCodigoEliminarEspacios.TabIndex = 11;
            this.simpleButtonClienteCodigoEliminarEspacios.Text = "Código cliente sin espacios";
            this.simpleButtonClienteCodigoEliminarEspacios.Click += new System.EventHandler(this.simpleButtonClienteCodigoEliminarEspacios_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(231, 253);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(326, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Elimina los espacios de los códigos de cliente";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(231, 282);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(98, 39);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Inserta en la ruta 1\r\ndesde la ruta\r\nde origen";
            // 
            // simpleButtonInsertTLXtoRuta1
            // 
            this.simpleButtonInsertTLXtoRuta1.Location = new System.Drawing.Point(13, 289);
            this.simpleButtonInsertTLXtoRuta1.Name = "simpleButtonInsertTLXtoRuta1";
            this.simpleButtonInsertTLXtoRuta1.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonInsertTLXtoRuta1.TabIndex = 11;
            this.simpleButtonInsertTLXtoRuta1.Text = "Insertar TLX en ruta 1";
            this.simpleButtonInsertTLXtoRuta1.Click += new System.EventHandler(this.simpleButtonInsertTLXtoRuta1_Click);
            // 
            // codigosCtrlTLXRutaOrigen
            // 
            this.codigosCtrlTLXRutaOrigen.ClienteCodigoFiltro = null;
            this.codigosCtrlTLXRutaOrigen.CodigoRuta = 0;
            this.codigosCtrlTLXRutaOrigen.CompletarConCeros = null;
            this.codigosCtrlTLXRutaOrigen.EnMayuscula = false;
            this.codigosCtrlTLXRutaOrigen.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlTLXRutaOrigen.FormularioPadre = this;
            this.codigosCtrlTLXRutaOrigen.Location = new System.Drawing.Point(467, 289);
            this.codigosCtrlTLXRutaOrigen.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlTLXRutaOrigen.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlTLXRutaOrigen.Name = "codigosCtrlTLXRutaOrigen";
            this.codigosCtrlTLXRutaOrigen.Size = new System.Drawing.Size(200, 20);
            this.codigosCtrlTLXRutaOrigen.SociedadCodigoFiltro = null;
            this.codigosCtrlTLXRutaOrigen.SoloLectura = false;
            this.codigosCtrlTLXRutaOrigen.TabIndex = 12;
            this.codigosCtrlTLXRutaOrigen.TipoListado = Beltatra.FACT.Ctrls.CualEn.Rutas;
            this.codigosCtrlTLXRutaOrigen.Valor = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(388, 294);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(73, 13);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "Ruta origen";
            // 
            // simpleButtonEliminaDobleEspaciosRuta1
            // 
            this.simpleButtonEliminaDobleEspaciosRuta1.Location = new System.Drawing.Point(13, 333);
            this.simpleButtonEliminaDobleEspaciosRuta1.Name = "simpleButtonEliminaDobleEspaciosRuta1";
            this.simpleButtonEliminaDobleEspaciosRuta1.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonEliminaDobleEspaciosRuta1.TabIndex = 11;
            this.simpleButtonEliminaDobleEspaciosRuta1.Text = "Quitar doble espacio del callejero";
            this.simpleButtonEliminaDobleEspaciosRuta1.Click += new System.EventHandler(this.simpleButtonEliminaDobleEspaciosRuta1_Click);
            // 
            // simpleButtonImportarINE
            // 
            this.simpleButtonImportarINE.Location = new System.Drawing.Point(12, 466);
            this.simpleButtonImportarINE.Name = "simpleButtonImportarINE";
            this.simpleButtonImportarINE.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonImportarINE.TabIndex = 11;
            this.simpleButtonImportarINE.Text = "Importar INE";
            this.simpleButtonImportarINE.Click += new System.EventHandler(this.simpleButtonImportarINE_Click);
            // 
            // simpleButtonImportarDistritoPostal
            // 
            this.simpleButtonImportarDistritoPostal.Location = new System.Drawing.Point(12, 495);
            this.simpleButtonImportarDistritoPostal.Name = "simpleButtonImportarDistritoPostal";
            this.simpleButtonImportarDistritoPostal.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonImportarDistritoPostal.TabIndex = 11;
            this.simpleButtonImportarDistritoPostal.Text = "Importar distrito postal";
            this.simpleButtonImportarDistritoPostal.Click += new System.EventHandler(this.simpleButtonImportarDistritoPostal_Click);
            // 
            // simpleButtonTourlineExpressArticulos
            // 
            this.simpleButtonTourlineExpressArticulos.Location = new System.Drawing.Point(12, 420);
            this.simpleButtonTourlineExpressArticulos.Name = "simpleButtonTourlineExpressArticulos";
            this.simpleButtonTourlineExpressArticulos.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonTourlineExpressArticulos.TabIndex = 13;
            this.simpleButtonTourlineExpressArticulos.Text = "Artículos Tourline Express";
            this.simpleButtonTourlineExpressArticulos.Click += new System.EventHandler(this.simpleButtonTourlineExpressArticulos_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(438, 425);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(23, 13);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "Ruta";
            // 
            // codigosCtrlRutaAgregarTLX
            // 
            this.codigosCtrlRutaAgregarTLX.ClienteCodigoFiltro = null;
            this.codigosCtrlRutaAgregarTLX.CodigoRuta = 0;
            this.codigosCtrlRutaAgregarTLX.CompletarConCeros = null;
            this.codigosCtrlRutaAgregarTLX.EnMayuscula = false;
            this.codigosCtrlRutaAgregarTLX.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlRutaAgregarTLX.FormularioPadre = null;
            this.codigosCtrlRutaAgregarTLX.Location = new System.Drawing.Point(467, 421);
            this.codigosCtrlRutaAgregarTLX.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutaAgregarTLX.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutaAgregarTLX.Name = "codigosCtrlRutaAgregarTLX";
            this.codigosCtrlRutaAgregarTLX.Size = new System.Drawing.Size(200, 20);
            this.codigosCtrlRutaAgregarTLX.SociedadCodigoFiltro = null;
            this.codigosCtrlRutaAgregarTLX.SoloLectura = false;
            this.codigosCtrlRutaAgregarTLX.TabIndex = 12;
            this.codigosCtrlRutaAgregarTLX.TipoListado = Beltatra.FACT.Ctrls.CualEn.Rutas;
            this.codigosCtrlRutaAgregarTLX.Valor = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(232, 418);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(150, 26);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "Agrega los artículos de\r\nTourline Express a la ruta";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(231, 369);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(77, 26);
            this.labelControl12.TabIndex = 9;
            this.labelControl12.Text = "Elimina CAL\r\ndel callejero";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(388, 376);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(68, 13);
            this.labelControl13.TabIndex = 9;
            this.labelControl13.Text = "Ruta origen";
            // 
            // simpleButtonEliminarCalDelCallejero
            // 
            this.simpleButtonEliminarCalDelCallejero.Location = new System.Drawing.Point(13, 371);
            this.simpleButtonEliminarCalDelCallejero.Name = "simpleButtonEliminarCalDelCallejero";
            this.simpleButtonEliminarCalDelCallejero.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonEliminarCalDelCallejero.TabIndex = 11;
            this.simpleButtonEliminarCalDelCallejero.Text = "Eliminar CAL del callejero";
            this.simpleButtonEliminarCalDelCallejero.Click += new System.EventHandler(this.simpleButtonEliminarCalDelCallejero_Click);
            // 
            // codigosCtrlRutaEliminarCAL
            // 
            this.codigosCtrlRutaEliminarCAL.ClienteCodigoFiltro = null;
            this.codigosCtrlRutaEliminarCAL.CodigoRuta = 0;
            this.codigosCtrlRutaEliminarCAL.CompletarConCeros = null;
            this.codigosCtrlRutaEliminarCAL.EnMayuscula = false;
            this.codigosCtrlRutaEliminarCAL.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlRutaEliminarCAL.FormularioPadre = null;
            this.codigosCtrlRutaEliminarCAL.Location = new System.Drawing.Point(467, 372);
            this.codigosCtrlRutaEliminarCAL.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutaEliminarCAL.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutaEliminarCAL.Name = "codigosCtrlRutaEliminarCAL";
            this.codigosCtrlRutaEliminarCAL.Size = new System.Drawing.Size(200, 20);
            this.codigosCtrlRutaEliminarCAL.SociedadCodigoFiltro = null;
            this.codigosCtrlRutaEliminarCAL.SoloLectura = false;
            this.codigosCtrlRutaEliminarCAL.TabIndex = 12;
            this.codigosCtrlRutaEliminarCAL.TipoListado = Beltatra.FACT.Ctrls.CualEn.Rutas;
            this.codigosCtrlRutaEliminarCAL.Valor = "";
            // 
            // simpleButtonArticulosYEstadosRuta
            // 
            this.simpleButtonArticulosYEstadosRuta.Location = new System.Drawing.Point(13, 534);
            this.simpleButtonArticulosYEstadosRuta.Name = "simpleButtonArticulosYEstadosRuta";
            this.simpleButtonArticulosYEstadosRuta.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonArticulosYEstadosRuta.TabIndex = 14;
            this.simpleButtonArticulosYEstadosRuta.Text = "Artículos y estados de ruta";
            this.simpleButtonArticulosYEstadosRuta.Click += new System.EventHandler(this.simpleButtonArticulosYEstadosRuta_Click);
            // 
            // codigosCtrlRutaAgregarArtEst
            // 
            this.codigosCtrlRutaAgregarArtEst.ClienteCodigoFiltro = null;
            this.codigosCtrlRutaAgregarArtEst.CodigoRuta = 0;
            this.codigosCtrlRutaAgregarArtEst.CompletarConCeros = null;
            this.codigosCtrlRutaAgregarArtEst.EnMayuscula = false;
            this.codigosCtrlRutaAgregarArtEst.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlRutaAgregarArtEst.FormularioPadre = null;
            this.codigosCtrlRutaAgregarArtEst.Location = new System.Drawing.Point(467, 534);
            this.codigosCtrlRutaAgregarArtEst.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlRutaAgregarArtEst.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlRutaAgregarArtEst.Name = "codigosCtrlRutaAgregarArtEst";
            this.codigosCtrlRutaAgregarArtEst.Size = new System.Drawing.Size(200, 20);
            this.codigosCtrlRutaAgregarArtEst.SociedadCodigoFiltro = null;
            this.codigosCtrlRutaAgregarArtEst.SoloLectura = false;
            this.codigosCtrlRutaAgregarArtEst.TabIndex = 14;
            this.codigosCtrlRutaAgregarArtEst.TipoListado = Beltatra.FACT.Ctrls.CualEn.Rutas;
            this.codigosCtrlRutaAgregarArtEst.Valor = "";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(438, 538);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(23, 13);
            this.labelControl14.TabIndex = 13;
            this.labelControl14.Text = "Ruta";
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl15.Location = new System.Drawing.Point(230, 534);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(186, 26);
            this.labelControl15.TabIndex = 15;
            this.labelControl15.Text = "Crea los artículos y los estados de la ruta indicada";
            // 
            // simpleButtonCopiarEstados
            // 
            this.simpleButtonCopiarEstados.Location = new System.Drawing.Point(530, 12);
            this.simpleButtonCopiarEstados.Name = "simpleButtonCopiarEstados";
            this.simpleButtonCopiarEstados.Size = new System.Drawing.Size(207, 23);
            this.simpleButtonCopiarEstados.TabIndex = 16;
            this.simpleButtonCopiarEstados.Text = "Copiar estados";
            this.simpleButtonCopiarEstados.Click += new System.EventHandler(this.simpleButtonCopiarEstados_Click);
            // 
            // simpleButtonCrearEstadosPropios
            // 
            this.simpleButtonCrearEstadosPropios.Location = new System.Drawing.Point(530, 48);
            this.simpleButtonCrearEstadosPropios.Name = "simpleButtonCrearEstadosPropios";
            this.simpleButtonCrearEstadosPropios.Size = new System.Drawing.Size(207, 23);
            this.simpleButtonCrearEstadosPropios.TabIndex = 17;
            this.simpleButtonCrearEstadosPropios.Text = "Crear estados propios";
            this.simpleButtonCrearEstadosPropios.Click += new System.EventHandler(this.simpleButtonCrearEstadosPropios_Click);
            // 
            // simpleButtonBorrarIndices
            // 
            this.simpleButtonBorrarIndices.Location = new System.Drawing.Point(530, 114);
            this.simpleButtonBorrarIndices.Name = "simpleButtonBorrarIndices";
            this.simpleButtonBorrarIndices.Size = new System.Drawing.Size(207, 23);
            this.simpleButtonBorrarIndices.TabIndex = 18;
            this.simpleButtonBorrarIndices.Text = "Borrar índices";
            this.simpleButtonBorrarIndices.Click += new System.EventHandler(this.simpleButtonBorrarIndices_Click);
            // 
            // simpleButtonCodigoFact
            // 
            this.simpleButtonCodigoFact.Location = new System.Drawing.Point(603, 172);
            this.simpleButtonCodigoFact.Name = "simpleButtonCodigoFact";
            this.simpleButtonCodigoFact.Size = new System.Drawing.Size(134, 23);
            this.simpleButtonCodigoFact.TabIndex = 20;
            this.simpleButtonCodigoFact.Text = "Grabar código";
            this.simpleButtonCodigoFact.Click += new System.EventHandler(this.simpleButtonCodigoFact_Click);
            // 
            // textEditCodigoFact
            // 
            this.textEditCodigoFact.Location = new System.Drawing.Point(530, 174);
            this.textEditCodigoFact.Name = "textEditCodigoFact";
            this.textEditCodigoFact.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.textEditCodigoFact.Properties.Mask.EditMask = "d";
            this.textEditCodigoFact.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditCodigoFact.Size = new System.Drawing.Size(67, 20);
            this.textEditCodigoFact.TabIndex = 21;
            // 
            // textEditCombinarClientesOriginal
            // 
            this.textEditCombinarClientesOriginal.Location = new System.Drawing.Point(756, 116);
            this.textEditCombinarClientesOriginal.Name = "textEditCombinarClientesOriginal";
            this.textEditCombinarClientesOriginal.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.textEditCombinarClientesOriginal.Size = new System.Drawing.Size(67, 20);
            this.textEditCombinarClientesOriginal.TabIndex = 23;
            // 
            // simpleButtonCambiarCodigoCliente
            // 
            this.simpleButtonCambiarCodigoCliente.Location = new System.Drawing.Point(756, 144);
            this.simpleButtonCambiarCodigoCliente.Name = "simpleButtonCambiarCodigoCliente";
            this.simpleButtonCambiarCodigoCliente.Size = new System.Drawing.Size(195, 23);
            this.simpleButtonCambiarCodigoCliente.TabIndex = 22;
            this.simpleButtonCambiarCodigoCliente.Text = "Cambiar código de cliente";
            this.simpleButtonCambiarCodigoCliente.Click += new System.EventHandler(this.simpleButtonCambiarCodigoCliente_Click);
            // 
            // textEditCombinarClientesNuevo
            // 
            this.textEditCombinarClientesNuevo.Location = new System.Drawing.Point(829, 116);
            this.textEditCombinarClientesNuevo.Name = "textEditCombinarClientesNuevo";
            this.textEditCombinarClientesNuevo.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.textEditCombinarClientesNuevo.Size = new System.Drawing.Size(67, 20);
            this.textEditCombinarClientesNuevo.TabIndex = 24;
            // 
            // checkBoxCombinarClientes
            // 
            this.checkBoxCombinarClientes.AutoSize = true;
            this.checkBoxCombinarClientes.Location = new System.Drawing.Point(902, 118);
            this.checkBoxCombinarClientes.Name = "checkBoxCombinarClientes";
            this.checkBoxCombinarClientes.Size = new System.Drawing.Size(112, 17);
            this.checkBoxCombinarClientes.TabIndex = 25;
            this.checkBoxCombinarClientes.Text = "Combinar clientes";
            this.checkBoxCombinarClientes.UseVisualStyleBackColor = true;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(756, 99);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 13);
            this.labelControl16.TabIndex = 26;
            this.labelControl16.Text = "Original";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(829, 99);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(31, 13);
            this.labelControl17.TabIndex = 27;
            this.labelControl17.Text = "Nuevo";
            // 
            // labelControl18
            // 
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl18.Location = new System.Drawing.Point(230, 571);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(290, 26);
            this.labelControl18.TabIndex = 29;
            this.labelControl18.Text = "Crea los valores iniciales del CRM";
            // 
            // simpleButtonCRMValoresIniciales
            // 
            this.simpleButtonCRMValoresIniciales.Location = new System.Drawing.Point(13, 571);
            this.simpleButtonCRMValoresIniciales.Name = "simpleButtonCRMValoresIniciales";
            this.simpleButtonCRMValoresIniciales.Size = new System.Drawing.Size(206, 23);
            this.simpleButtonCRMValoresIniciales.TabIndex = 28;
            this.simpleButtonCRMValoresIniciales.Text = "Valores iniciales CRM";
            this.simpleButtonCRMValoresIniciales.Click += new System.EventHandler(this.simpleButtonCRMValoresIniciales_Click);
            // 
            // simpleButtonErrorTransmisionCTT
            // 
            this.simpleButtonErrorTransmisionCTT.Appearance.Options.UseTextOptions = true;
            this.simpleButtonErrorTransmisionCTT.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButtonErrorTransmisionCTT.Location = new System.Drawing.Point(726, 212);
            this.simpleButtonErrorTransmisionCTT.Name = "simpleButtonErrorTransmisionCTT";
            this.simpleButtonErrorTransmisionCTT.Size = new System.Drawing.Size(281, 63);
            this.simpleButtonErrorTransmisionCTT.TabIndex = 30;
            this.simpleButtonErrorTransmisionCTT.Text = "Corregir errores de transmisión CTT, Envialia y TIPSA";
            this.simpleButtonErrorTransmisionCTT.Click += new System.EventHandler(this.simpleButtonErrorTransmisionCTT_Click);
            // 
            // simpleButtonCompletarSeguimineto
            // 
            this.simpleButtonCompletarSeguimineto.Location = new System.Drawing.Point(726, 294);
            this.simpleButtonCompletarSeguimineto.Name = "simpleButtonCompletarSeguimineto";
            this.simpleButtonCompletarSeguimineto.Size = new System.Drawing.Size(281, 23);
            this.simpleButtonCompletarSeguimineto.TabIndex = 31;
            this.simpleButtonCompletarSeguimineto.Text = "Completar seguimiento";
            this.simpleButtonCompletarSeguimineto.Click += new System.EventHandler(this.simpleButtonCompletarSeguimineto_Click);
            // 
            // simpleButtonComisionesGeslogic
            // 
            this.simpleButtonComisionesGeslogic.Location = new System.Drawing.Point(1034, 243);
            this.simpleButtonComisionesGeslogic.Name = "simpleButtonComisionesGeslogic";
            this.simpleButtonComisionesGeslogic.Size = new System.Drawing.Size(166, 23);
            this.simpleButtonComisionesGeslogic.TabIndex = 32;
            this.simpleButtonComisionesGeslogic.Text = "Comisiones Geslogic";
            this.simpleButtonComisionesGeslogic.Click += new System.EventHandler(this.simpleButtonComisionesGeslogic_Click);
            // 
            // simpleButtonSintetizaPobla
            // 
            this.simpleButtonSintetizaPobla.Location = new System.Drawing.Point(756, 12);
            this.simpleButtonSintetizaPobla.Name = "simpleButtonSintetizaPobla";
            this.simpleButtonSintetizaPobla.Size = new System.Drawing.Size(195, 23);
            this.simpleButtonSintetizaPobla.TabIndex = 34;
            this.simpleButtonSintetizaPobla.Text = "Sintetizar poblaciones";
            this.simpleButtonSintetizaPobla.Click += new System.EventHandler(this.simpleButtonSintetizaPobla_Click);
            // 
            // simpleButtonPaises
            // 
            this.simpleButtonPaises.Location = new System.Drawing.Point(756, 41);
            this.simpleButtonPaises.Name = "simpleButtonPaises";
            this.simpleButtonPaises.Size = new System.Drawing.Size(195, 23);
            this.simpleButtonPaises.TabIndex = 35;
            this.simpleButtonPaises.Text = "Países";
            this.simpleButtonPaises.Click += new System.EventHandler(this.simpleButtonPaises_Click);
            // 
            // simpleButtonIntenacionalAPuente
            // 
            this.simpleButtonIntenacionalAPuente.Appearance.Options.UseTextOptions = true;
            this.simpleButtonIntenacionalAPuente.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButtonIntenacionalAPuente.Location = new System.Drawing.Point(1034, 12);
            this.simpleButtonIntenacionalAPuente.Name = "simpleButtonIntenacionalAPuente";
            this.simpleButtonIntenacionalAPuente.Size = new System.Drawing.Size(146, 54);
            this.simpleButtonIntenacionalAPuente.TabIndex = 36;
            this.simpleButtonIntenacionalAPuente.Text = "Tránsito internacional a puente";
            this.simpleButtonIntenacionalAPuente.Click += new System.EventHandler(this.simpleButtonInternacionalAPuente_Click);
            // 
            // simpleButtonMarcarEstDocComoTransmitido
            // 
            this.simpleButtonMarcarEstDocComoTransmitido.Location = new System.Drawing.Point(726, 323);
            this.simpleButtonMarcarEstDocComoTransmitido.Name = "simpleButtonMarcarEstDocComoTransmitido";
            this.simpleButtonMarcarEstDocComoTransmitido.Size = new System.Drawing.Size(299, 23);
            this.simpleButtonMarcarEstDocComoTransmitido.TabIndex = 37;
            this.simpleButtonMarcarEstDocComoTransmitido.Text = "Marcar estados documentados como transmitidos";
            this.simpleButtonMarcarEstDocComoTransmitido.Click += new System.EventHandler(this.simpleButtonMarcarEstDocComoTransmitido_Click);
            // 
            // simpleButtonEliminarCerosIzquierda
            // 
            this.simpleButtonEliminarCerosIzquierda.Appearance.Options.UseTextOptions = true;
            this.simpleButtonEliminarCerosIzquierda.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButtonEliminarCerosIzquierda.Location = new System.Drawing.Point(1034, 75);
            this.simpleButtonEliminarCerosIzquierda.Name = "simpleButtonEliminarCerosIzquierda";
            this.simpleButtonEliminarCerosIzquierda.Size = new System.Drawing.Size(146, 54);
            this.simpleButtonEliminarCerosIzquierda.TabIndex = 38;
            this.simpleButtonEliminarCerosIzquierda.Text = "Eliminar ceros a la izquierda en clientes, artículos y tarifas";
            this.simpleButtonEliminarCerosIzquierda.Click += new System.EventHandler(this.simpleButtonEliminarCerosIzquierdaEnClientesArticulosYTarifas_Click);
            // 
            // simpleButtonCorreccionDeDesconsolidacion
            // 
            this.simpleButtonCorreccionDeDesconsolidacion.Location = new System.Drawing.Point(1034, 144);
            this.simpleButtonCorreccionDeDesconsolidacion.Name = "simpleButtonCorreccionDeDesconsolidacion";
            this.simpleButtonCorreccionDeDesconsolidacion.Size = new System.Drawing.Size(166, 23);
            this.simpleButtonCorreccionDeDesconsolidacion.TabIndex = 39;
            this.simpleButtonCorreccionDeDesconsolidacion.Text = "Corrección de desconsolidación";
            this.simpleButtonCorreccionDeDesconsolidacion.Click += new System.EventHandler(this.simpleButtonCorreccionDeDesconsolidacion_Click);
            // 
            // simpleButtonConvertirCCC
            // 
            this.simpleButtonConvertirCCC.Appearance.Options.UseTextOptions = true;
            this.simpleButtonConvertirCCC.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButtonConvertirCCC.Location = new System.Drawing.Point(1034, 185);
            this.simpleButtonConvertirCCC.Name = "simpleButtonConvertirCCC";
            this.simpleButtonConvertirCCC.Size = new System.Drawing.Size(166, 46);
            this.simpleButtonConvertirCCC.TabIndex = 40;
            this.simpleButtonConvertirCCC.Text = "Convertir CCC de clientes a IBAN";
            this.simpleButtonConvertirCCC.Click += new System.EventHandler(this.simpleButtonConvertirCCC_Click);
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.Location = new System.Drawing.Point(726, 415);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.ReadOnly = true;
            this.textBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxInfo.Size = new System.Drawing.Size(401, 156);
            this.textBoxInfo.TabIndex = 41;
            // 
            // simpleButtonTraspasarTarifas2023
            // 
            this.simpleButtonTraspasarTarifas2023.Location = new System.Drawing.Point(726, 364);
            this.simpleButtonTraspasarTarifas2023.Name = "simpleButtonTraspasarTarifas2023";
            this.simpleButtonTraspasarTarifas2023.Size = new System.Drawing.Size(186, 23);
            this.simpleButtonTraspasarTarifas2023.TabIndex = 42;
            this.simpleButtonTraspasarTarifas2023.Text = "Traspasar tarifas 2023";
            this.simpleButtonTraspasarTarifas2023.Click += new System.EventHandler(this.simpleButtonTraspasarTarifas2023_Click);
            // 
            // simpleButtonFacturacionPorZona
            // 
            this.simpleButtonFacturacionPorZona.Location = new System.Drawing.Point(918, 366);
            this.simpleButtonFacturacionPorZona.Name = "simpleButtonFacturacionPorZona";
            this.simpleButtonFacturacionPorZona.Size = new System.Drawing.Size(227, 23);
            this.simpleButtonFacturacionPorZona.TabIndex = 43;
            this.simpleButtonFacturacionPorZona.Text = "Facturación por zona";
            this.simpleButtonFacturacionPorZona.Click += new System.EventHandler(this.simpleButtonFacturacionPorZona_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(1038, 282);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(164, 23);
            this.simpleButton1.TabIndex = 44;
            this.simpleButton1.Text = "Conversión Express19 GLS";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // BaseDatosFixForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1214, 606);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButtonFacturacionPorZona);
            this.Controls.Add(this.simpleButtonTraspasarTarifas2023);
            this.Controls.Add(this.textBoxInfo);
            this.Controls.Add(this.simpleButtonComisionesGeslogic);
            this.Controls.Add(this.simpleButtonConvertirCCC);
            this.Controls.Add(this.simpleButtonCorreccionDeDesconsolidacion);
            this.Controls.Add(this.simpleButtonEliminarCerosIzquierda);
            this.Controls.Add(this.simpleButtonMarcarEstDocComoTransmitido);
            this.Controls.Add(this.simpleButtonIntenacionalAPuente);
            this.Controls.Add(this.simpleButtonPaises);
            this.Controls.Add(this.simpleButtonSintetizaPobla);
            this.Controls.Add(this.simpleButtonCompletarSeguimineto);
            this.Controls.Add(this.simpleButtonErrorTransmisionCTT);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.simpleButtonCRMValoresIniciales);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.checkBoxCombinarClientes);
            this.Controls.Add(this.textEditCombinarClientesNuevo);
            this.Controls.Add(this.textEditCombinarClientesOriginal);
            this.Controls.Add(this.simpleButtonCambiarCodigoCliente);
            this.Controls.Add(this.textEditCodigoFact);
            this.Controls.Add(this.simpleButtonCodigoFact);
            this.Controls.Add(this.simpleButtonBorrarIndices);
            this.Controls.Add(this.simpleButtonCrearEstadosPropios);
            this.Controls.Add(this.simpleButtonCopiarEstados);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.codigosCtrlRutaAgregarArtEst);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.simpleButtonArticulosYEstadosRuta);
            this.Controls.Add(this.simpleButtonTourlineExpressArticulos);
            this.Controls.Add(this.codigosCtrlRutaAgregarTLX);
            this.Controls.Add(this.codigosCtrlRutaEliminarCAL);
            this.Controls.Add(this.codigosCtrlTLXRutaOrigen);
            this.Controls.Add(this.simpleButtonImportarDistritoPostal);
            this.Controls.Add(this.simpleButtonImportarINE);
            this.Controls.Add(this.simpleButtonEliminaDobleEspaciosRuta1);
            this.Controls.Add(this.simpleButtonEliminarCalDelCallejero);
            this.Controls.Add(this.simpleButtonInsertTLXtoRuta1);
            this.Controls.Add(this.simpleButtonClienteCodigoEliminarEspacios);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.simpleButtonNombreContacto);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.simpleButtonEspanaProvinciasRegiones);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.simpleButtonTarifaPorcentajeMaximo);
            this.Controls.Add(this.simpleButtonTarifaBase);
            this.Controls.Add(this.labelControlClave);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonFacturasExentoNullaCero);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("$this.IconOptions.Image")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BaseDatosFixForm";
            this.Text = "Reparar base de datos";
            this.Load += new System.EventHandler(this.BaseDatosFixForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseDatosFixForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoFact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCombinarClientesOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCombinarClientesNuevo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonFacturasExentoNullaCero;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControlClave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTarifaBase;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTarifaPorcentajeMaximo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEspanaProvinciasRegiones;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNombreContacto;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClienteCodigoEliminarEspacios;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInsertTLXtoRuta1;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlTLXRutaOrigen;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEliminaDobleEspaciosRuta1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImportarDistritoPostal;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImportarINE;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTourlineExpressArticulos;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRutaAgregarTLX;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRutaEliminarCAL;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEliminarCalDelCallejero;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlRutaAgregarArtEst;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton simpleButtonArticulosYEstadosRuta;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCopiarEstados;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCrearEstadosPropios;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBorrarIndices;
        private DevExpress.XtraEditors.TextEdit textEditCodigoFact;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCodigoFact;
        private DevExpress.XtraEditors.TextEdit textEditCombinarClientesNuevo;
        private DevExpress.XtraEditors.TextEdit textEditCombinarClientesOriginal;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCambiarCodigoCliente;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private System.Windows.Forms.CheckBox checkBoxCombinarClientes;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCRMValoresIniciales;
        private DevExpress.XtraEditors.SimpleButton simpleButtonErrorTransmisionCTT;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCompletarSeguimineto;
        private DevExpress.XtraEditors.SimpleButton simpleButtonComisionesGeslogic;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSintetizaPobla;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPaises;
        private DevExpress.XtraEditors.SimpleButton simpleButtonIntenacionalAPuente;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMarcarEstDocComoTransmitido;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEliminarCerosIzquierda;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCorreccionDeDesconsolidacion;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConvertirCCC;
        private System.Windows.Forms.TextBox textBoxInfo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTraspasarTarifas2023;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFacturacionPorZona;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
