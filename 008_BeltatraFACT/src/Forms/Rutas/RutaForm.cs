using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Telmedor.Controles;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class RutaForm : BaseForm
    {

        RutasBLL Bl;
        UbConvert Uc;
        RutaVO ruta;
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;
        List<EnumVO> PlataformasLst;
        List<EnumVO> FormatosCBLst;

        private TextEdit textEditNombre;
        private LabelControl label1;
        private LabelControl label2;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItemGrabar;
        private Bar bar3;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItemId;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItemCreado;
        private BarStaticItem barStaticItem5;
        private BarStaticItem barStaticItemModificado;
        private BarCheckItem barCheckItemActivo;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private LabelControl labelControlCodigo;
        private LabelControl labelControl1;
        private TextEdit textEditAgenciaCodigo;
        private BarStaticItem barStaticItemCampo;
        private SpinEdit spinEditRutaCodigo;
        private SimpleButton simpleButtonProbarWS;
        private CodigosCtrl codigosCtrlTarifaDeCostes;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControlClaveWS;
        private TextEdit textEditWSClave;
        private LabelControl labelControlUsuarioWS;
        private TextEdit textEditWSUsuario;
        private ComboBoxEdit comboBoxEditPlataforma;
        private SimpleButton simpleButtonActualizarCanalizaciones;
        private GroupControl groupControlWS;
        private TextEdit textEditWSAgencia;
        private TextEdit textEditWSCliente;
        private LabelControl labelControl6;
        private LabelControl labelControlCliente;
        private SimpleButton simpleButtonCambiarCodigo;
        private GroupControl groupControlFTP;
        private TextEdit textEditFTPURL;
        private LabelControl labelControl8;
        private SimpleButton simpleButtonFTPProbar;
        private TextEdit textEditFTPUser;
        private TextEdit textEditFTPPass;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private TextEdit textEditCPLocales;
        private LabelControl labelControl9;
        private TextEdit textEditCPTransmision;
        private SimpleButton simpleButtonLogotipoBorrar;
        private SimpleButton buttonCambiarLogo;
        private PictureEdit pictureEditLogo;
        private SimpleButton simpleButtonAltaComoCliente;
        private GroupControl groupControl1;
        private CheckEdit checkEditSustLogoEnEtiOfi;
        private CheckEdit checkEditSustLogoEnEtiCli;
        private CheckEdit checkEditSustituirCP;
        private CheckEdit checkEditCanalizaComoPropiaSiNoHayCan;
        private SimpleButton simpleButtonImportarCallejero;
        private SimpleButton simpleButtonImportarPoblaciones;
        private SimpleButton simpleButtonImportarAgencias;
        private LabelControl labelControl3;
        private TextEdit textEditPoblacionTransmision;
        private LabelControl labelControlWSURL;
        private TextEdit textEditWSURL;
        private GroupControl groupControlContadorAlbaranesBultos;
        private LabelControl labelControl13;
        private LabelControl labelControl7;
        private LabelControl labelControl2;
        private _TextBoxEnteros textEditAlbContador;
        private _TextBoxEnteros textEditAlbHasta;
        private _TextBoxEnteros textEditAlbDesde;
        private SimpleButton simpleButtonImportarCanalizaciones;
        private SimpleButton simpleButtonActualizarEstadosFTP;
        private SimpleButton simpleButtonDescargarPODsPorFTP;
        private LabelControl labelControl14;
        private TextEdit textEditCodigoFACT;
        private ComboBoxEdit comboBoxEditFormatoCB;
        private LabelControl labelControlFormatoCB;
        private CheckEdit checkEditSustituirRemitentePorAgencia;
        private CheckEdit checkEditForzarOrigenIgualCargo;
        private CheckEdit checkEditResRutEnDestinoReco;
        private LabelControl labelCodigoSending;
        private TextEdit textEditCodigoSending;
        private LabelControl labelControlPoblacionSending;
        private TextEdit textEditPoblacionOrigenSending;
        private CheckEdit checkEditPonerCodCliEnDep;
        private SimpleButton simpleButtonCopiarCanalizaciones;
        private CheckEdit checkEditFormatoCSVEnDynamic;
        private SimpleButton simpleButtonBorrarDatosWS;
        private CheckEdit checkEditPermitirTransmisionSinEmailOTelefono;
        private TextEdit textEditWSDepartamento;
        private LabelControl labelControlWSDepartamento;
        private CheckEdit checkEditNoTransmitirAvisosSMSDestinatario;
        private CheckEdit checkEditNoTransmitirAvisosSMSRemitente;
        private CheckEdit checkEditNoTransmitirAvisosEmailDestinatario;
        private CheckEdit checkEditNoTransmitirAvisosEmailRemitente;
        private TextEdit textEditForzarDepartamento;
        private LabelControl labelControlForzarDepartamento;
        private GroupControl groupControl2;
        private TextEdit textEditFechaCanalizaciones;
        private TextEdit textEditHashAgencias;
        private LabelControl labelControl19;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private SimpleButton simpleButtonActualizarCanalizacionesMetodo2;
        private SimpleButton simpleButtonClearInfoCan;
        private CheckEdit checkEditActualizarAutomaticamente;
        private LabelControl labelControl20;
        private TextEdit textEditFechaUltimaComprobacionCan;
        private TextEdit textEditHashArchivos;
        private LabelControl labelControl15;
        private TextEdit textEditHashPoblaciones;
        private TextEdit textEditHashCallejero;
        private LabelControl labelControl18;
        private CheckEdit checkEditTransmitirPuentesAlGrabar;
        private CheckEdit checkEditTransmitirRecogidasAlGrabar;
        private SimpleButton simpleButtonActualizarVolpesPorFTP;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private TextEdit textEditWSEMail;
        private LabelControl labelWSEmail;
        private TextEdit textEditWSTelefono;
        private LabelControl labelWSTelefono;
        private TextEdit textEditWSNifCif;
        private LabelControl labelWSNifCif;
        private TextEdit textEditWSRazonSocial;
        private LabelControl labelWSRazonSocial;
        private XtraTabPage xtraTabPage4;
        private CheckEdit checkEditReiniciarContador;
        private CheckEdit checkEditContadorPorBultos;
        private CheckEdit checkEditNormalizarCPPortugal;
        private SimpleButton simpleButtonActualizarEstados;

        /// <summary>
        /// Both start false, so a form that has never run a test counts as failed, not passed.
        /// </summary>
        bool WSCheckOK = false;
        bool FTPCheckOK = false;
        long IdActual = 0;
        int RutaCodigo = 0;
        /// <summary>
        /// Stays Desconocida until a platform is picked or loaded.
        /// </summary>
        PlataformaEn PlataformaSeleccionada = PlataformaEn.Desconocida;
        /// <summary>
        /// Starts false, so the logo counts as unchanged until something sets this flag.
        /// </summary>
        bool LogoCambio = false;

        String nl = Environment.NewLine;

        private System.ComponentModel.IContainer components = null;

        public RutaForm() : base(Commons.Dvx.DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only records the id and reads no data. IdActual stays 0 when this is not called before
        /// the form loads.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
        }

        /// <summary>
        /// The controls are filled here on Load. Cntrls waits for Shown, which fires after the form
        /// is visible.
        /// </summary>
        private void PagoFormaForm_Load(object sender, EventArgs e)
        {
            Ini();
        }

        private void RutaForm_Shown(object sender, EventArgs e)
        {
            Cntrls();
        }

        private void Ini()
        {
            // Each instance is created only on the first call and kept if Ini runs again.
            if (Uc == null) Uc = new UbConvert();
            if (Bl == null) Bl = new RutasBLL();
            if (EP == null) EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();

            // The combo items are built from the enum values, so they follow PlataformaEn and
            // FormatoCBEn without a separate list.
            PlataformasLst = Herramientas.Enum2ListEnumVO<PlataformaEn>();
            comboBoxEditPlataforma.Properties.Items.AddRange(PlataformasLst);

            FormatosCBLst = Herramientas.Enum2ListEnumVO<FormatoCBEn>();
            comboBoxEditFormatoCB.Properties.Items.AddRange(FormatosCBLst);

            // These handlers are attached before Datos runs, so any text Datos writes into these
            // fields also clears WSCheckOK. Any edit to the web-service fields, including the
            // department and the client-code-in-department option, means the connection must be
            // tested again.
            textEditWSUsuario.TextChanged += (a, b) => { WSCheckOK = false; };
            textEditWSClave.TextChanged += (a, b) => { WSCheckOK = false; };
            textEditWSAgencia.TextChanged += (a, b) => { WSCheckOK = false; };
            textEditWSCliente.TextChanged += (a, b) => { WSCheckOK = false; };

            textEditWSDepartamento.TextChanged += (a, b) => { WSCheckOK = false; };
            checkEditPonerCodCliEnDep.CheckedChanged += (a, b) => { WSCheckOK = false; };

            // Same rule for FTP. Editing the URL, user or password clears FTPCheckOK until the
            // next successful test.
            textEditFTPURL.TextChanged += (a, b) => { FTPCheckOK = false; };
            textEditFTPUser.TextChanged += (a, b) => { FTPCheckOK = false; };
            textEditFTPPass.TextChanged += (a, b) => { FTPCheckOK = false; };

            // Attached after the platform items are added and before Datos, so a platform value
            // set while loading also raises this handler.
            comboBoxEditPlataforma.SelectedValueChanged += new EventHandler(ComboBoxEditPlataforma_SelectedValueChanged);

            // Filled from the configuration, not from the route, before Datos runs.
            textEditCodigoFACT.Text = u.c.Configuracion.TelmedorClienteCodigo;

            // Validar runs after Datos, so it checks the loaded route rather than empty controls.
            Datos();
            Validar();
        }
    }
}
