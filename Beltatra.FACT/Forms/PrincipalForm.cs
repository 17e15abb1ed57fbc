/*
 * Hosts a rich-text note editor and an embedded Chromium page beside each other, with click
 * handlers that open other windows. On load it restores the RTF note, loads the start page for the
 * configured client code and creates three Windows Forms timers: a browser reload, an
 * urgent-notice check and an automatic shutdown. When shown it applies privileges, attaches
 * logging to the note and browser, and runs the first urgent-notice check, which then repeats
 * every five minutes. The note is written back to settings when the editor loses focus or the form
 * closes. Every button handler only forwards to the MDIRibbonParent given to Ini, so Ini must be
 * called before any click.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Plataformas;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.Forms.Albaranes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit;
using Beltatra.FACT.VO;
using CefSharp;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Forms
{
    public partial class PrincipalForm : BaseForm
    {
        /// <summary>
        /// Built in the Load handler from the configured client code; the AddressChanged handler
        /// compares against it so that loading the start page itself is not logged as a navigation.
        /// </summary>
        string InicioUrl = "";

        /// <summary>
        /// Set only by Ini; every button handler calls through it, so a click before Ini throws a
        /// NullReferenceException.
        /// </summary>
        MDIRibbonParent Padre = null;

        System.Windows.Forms.Timer timerRecargaWebFondo;
        /// <summary>
        /// Created but not started in the Load handler; CargaVentanaAvisoUrgente starts it in its
        /// finally block, so the five-minute cycle begins only after the first check made from
        /// Shown.
        /// </summary>
        System.Windows.Forms.Timer timerAvisosUrgentes;
        System.Windows.Forms.Timer timerCierreAutomatico;
        /// <summary>
        /// Hash of the last urgent notice the user closed; being static it lasts for the whole
        /// process and is shared by every instance of this form.
        /// </summary>
        static int AvisoUrgenteCerrado = 0;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrincipalForm() : base(DvxFormTipoEn.Nulo)
        {
            // Builds the layout, the note editor and the browser and wires the Load, Shown and
            // FormClosing handlers, so it must run before any of them.
            InitializeComponent();
        }
        /// <summary>
        /// Inicia el ribbon de referencia
        /// </summary>
        /// <param name="_Padre"></param>
        public void Ini(MDIRibbonParent _Padre)
        {
            // Only stores the parent; nothing else is prepared here.
            Padre = _Padre;
        }

        #region form/datos

        /// <summary>
        /// Datos cuando se carga
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InicioForm_Load(object sender, EventArgs e)
        {
            // notas
            richEditControlTexto.RtfText = u.s.NotasLibres;
            // Leaving the editor saves the note; NotaGrabar skips the write when the text is
            // unchanged, so repeated focus changes cost nothing.
            this.richEditControlTexto.Leave += (a, b) => { NotaGrabar(); };
            // Added after the designer's PrincipalForm_FormClosing subscription, so on close the
            // settings are saved first and NotaGrabar then saves again only if the note differs.
            this.FormClosing += (a, b) => { NotaGrabar(); };
            //
            InicioUrl = "https://www.telmedor.com/default.aspx?ClienteCodigo=" + u.c.Configuracion.TelmedorClienteCodigo;
            // InicioUrl must already hold this address, because the AddressChanged handler
            // attached in Shown compares every new address with it.
            this.chromiumWebBrowser1.Load(InicioUrl);

            timerRecargaWebFondo = new System.Windows.Forms.Timer();
            timerRecargaWebFondo.Interval = 30 * 60 * 1000; // 30 minutos
            // Reloads the browser's current Address rather than InicioUrl, so a page the user
            // navigated to is refreshed in place; 30 * 60 * 1000 = 1,800,000 ms.
            timerRecargaWebFondo.Tick += (a, b) => { this.chromiumWebBrowser1.Load(this.chromiumWebBrowser1.Address); };
            timerRecargaWebFondo.Start();

            timerAvisosUrgentes = new System.Windows.Forms.Timer();
            timerAvisosUrgentes.Interval = 5 * 60 * 1000; // 5 minutos
            // Not started here: the first check runs from Shown and each check restarts the timer
            // when it finishes.
            timerAvisosUrgentes.Tick += (a, b) => { CargaVentanaAvisoUrgente(); };          

            timerCierreAutomatico = new System.Windows.Forms.Timer();
            timerCierreAutomatico.Interval = 30 * 1000; // 30 segundos
            // At a 30-second interval, the window from 03:00:00 to 03:01:59 receives about four
            // ticks, so the program still ends even if one tick is delayed.
            timerCierreAutomatico.Tick += (a, b) =>
            {
                // Si son las 3 de la mañana y han pasado menos de 2 minutos se cierra el programa.
                if (DateTime.Now.Hour == 3 && DateTime.Now.Minute < 2)
                {
                    Metricas.Log(this.Name + " Auto cierre", "");
                    // Application.Exit closes every open form of the application, not just this
                    // one.
                    Application.Exit();
                    this.Close();
                }
            };
            timerCierreAutomatico.Start();
        }

        /// <summary>
        /// Cuando se muestra el formulario un ciclo
        /// </summary>
        /// <param name="sender0"></param>
        /// <param name="e0"></param>
        private void PrincipalForm_Shown(object sender0, EventArgs e0)
        {
            // Applied once here and again each time u.c raises PropertyChanged with the name
            // "PersonaPrivilegios"; other property names are ignored.
            Privilegios();
            u.c.PropertyChanged += (s, e) => {
                if (e.PropertyName == "PersonaPrivilegios")
                    Privilegios();
            };

            // Focus, edit and wheel events on the note are logged by event name only; the note's
            // content is not sent.
            this.richEditControlTexto.GotFocus += (a, b) =>
            {
                Metricas.Log(this.Name + " Nota: GotFocus", "");
            };
            this.richEditControlTexto.TextChanged += (a, b) =>
            {
                Metricas.Log(this.Name + " Nota: TextChanged", "");
            };
            this.richEditControlTexto.MouseWheel += (a, b) =>
            {
                Metricas.Log(this.Name + " Nota: MouseWheel", "");
            };
            // Navigations away from the start page are logged with the new address; a return to
            // InicioUrl is not logged.
            this.chromiumWebBrowser1.AddressChanged += (a, b) =>
            {
                if( this.chromiumWebBrowser1.Address != InicioUrl)
                    Metricas.Log(this.Name + " Inicio:AddressChanged", this.chromiumWebBrowser1.Address);
            };

            // Cargar avisos urgentes pendientes
            CargaVentanaAvisoUrgente();
        }

        /// <summary>
        /// Lee el avisoinicial del webservicio y se muestra si no se ha escrito que no se quiere ver
        /// </summary>
        private void CargaVentanaAvisoInicio()
        {
            // Downloads the notice to a temporary file, reads it with the system default encoding
            // and deletes the file; content containing "NO-MOSTRAR" suppresses the dialog, and any
            // exception is swallowed, so a network failure shows nothing.
            try
            {
                string url = "https://www.telmedor.com/Soft/AvisoInicial/" + u.c.Configuracion.TelmedorClienteCodigo;
                System.Net.WebClient w = new System.Net.WebClient();
                string ficDest = Util.GetTempFileName();
                w.DownloadFile(url, ficDest);
                string web = System.IO.File.ReadAllText(ficDest, System.Text.Encoding.Default);
                Util.BorrarTemporal(ficDest);
                if (!web.Contains("NO-MOSTRAR"))
                {
                    AvisoInicialForm f = new AvisoInicialForm(url);
                    // The dialog is given the URL, not the downloaded text.
                    f.ShowDialog(this);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Lee el avisourgente del webservicio y se muestra si no se ha escrito que no se quiere ver
        /// </summary>
        private void CargaVentanaAvisoUrgente()
        {
            // Stopping first means ticks arriving while the modal dialog below runs its own
            // message loop cannot open a second dialog.
            timerAvisosUrgentes.Stop();
            try
            {
                // Unlike the start notice, the request path adds Program.v.Publicacion after the
                // client code.
                string url = "https://www.telmedor.com/Soft/AvisoUrgente/" + u.c.Configuracion.TelmedorClienteCodigo + "/" + Program.v.Publicacion;
                System.Net.WebClient w = new System.Net.WebClient();
                string ficDest = Util.GetTempFileName();
                w.DownloadFile(url, ficDest);
                string web = System.IO.File.ReadAllText(ficDest, System.Text.Encoding.Default);
                Util.BorrarTemporal(ficDest);
                // Example: if the user closed a notice whose text hashes to 12345, later downloads
                // with identical text return here with no dialog; any change to the text gives a
                // new hash and the notice appears again.
                int hasCode = web.GetHashCode();
                if (hasCode == AvisoUrgenteCerrado)
                    return;
                if (!web.Contains("NO-MOSTRAR"))
                {
                    AvisoInicialForm f = new AvisoInicialForm(url);
                    f.ShowDialog(this);                 
                    // Recorded only after a shown dialog closes; a "NO-MOSTRAR" response leaves
                    // the stored hash as it was.
                    AvisoUrgenteCerrado = hasCode;
                }
            }
            catch (Exception) { }
            finally
            {
                // Failures are swallowed, but because this runs in finally the next check still
                // comes five minutes after this one ends.
                timerAvisosUrgentes.Start();
            }
        }

        /// <summary>
        /// Graba lo escrito en las notas
        /// </summary>
        private void NotaGrabar()
        {
            // Compared as RTF, so a change in formatting alone also counts as a change and is
            // saved.
            string texto = richEditControlTexto.RtfText;
            if (u.s.NotasLibres == texto)
                return;
            u.s.NotasLibres = texto;
            // Writes all application settings, not only the note.
            BeltatraApp.SettingsGrabar();
            // Only logs the size; the note has already been saved either way. Example: a note of
            // 8000 characters logs "Notas size=8000", while one of 7606 or fewer logs nothing.
            if (u.s.NotasLibres.Length > 7606)
                Metricas.Log(string.Format("Notas size={0}", u.s.NotasLibres.Length), "");
        }

        #endregion 

        #region botones

        /// <summary>
        /// Like the handlers below, it only forwards to the parent set in Ini and reads or changes
        /// nothing on this form.
        /// </summary>
        private void buttonAlbaranes_Click(object sender, EventArgs e)
        {
            Padre.AlbConsulFrm_FormOpen();
        }

        private void buttonClientes_Click(object sender, EventArgs e)
        {
            Padre.ClintsFrm_FormOpen();
        }

        private void buttonTarifas_Click(object sender, EventArgs e)
        {
            Padre.TarifsFrm_FormOpen();
        }

        private void buttonAlbaranesValorar_Click(object sender, EventArgs e)
        {
        }

        private void buttonImportacionMenu_Click(object sender, EventArgs e)
        {
            Padre.ImportarMenuFrm_FormOpen();
        }

        private void buttonLLamadas_Click(object sender, EventArgs e)
        {
            Padre.LLamsFrm_FormOpen();
        }
        private void buttonTrafico_Click(object sender, EventArgs e)
        {
            Padre.TraficFrm_FormOpen();
        }
        private void buttonVerificacion_Click(object sender, EventArgs e)
        {
            // Opens the same window as simpleButtonAlbsExportaciones_Click.
            Padre.AlbsExportFrm_FormOpen();
        }


        private void buttonReglas_Click(object sender, EventArgs e)
        {
            Padre.ReglasFrm_FormOpen();
        }

        private void buttonConsultas_Click(object sender, EventArgs e)
        {
            Padre.ConsultasFrm_FormOpen();
        }

        private void buttonPersonal_Click(object sender, EventArgs e)
        {
            Padre.PersonalFrm_FormOpen();
        }

        private void buttonFacturacionClientes_Click(object sender, EventArgs e)
        {
            Padre.FacturacFrm_FormOpen();
        }

        private void buttonConfiguracion_Click(object sender, EventArgs e)
        {
            Padre.ConfigGenFrm_FormOpen();
        }

        private void buttonFacturacionConsulta_Click(object sender, EventArgs e)
        {
            Padre.FactsConsulFrm_FormOpen();
        }

        private void buttonGoogleMapsDirecciones_Click(object sender, EventArgs e)
        {
            Padre.GooMpDirecFrm_FormOpen();
        }

        private void buttonUrbanoServiciosFijos_Click(object sender, EventArgs e)
        {
            Padre.UrbanosServFijosFrm_FormOpen();
        }

        private void buttonSociedades_Click(object sender, EventArgs e)
        {
            Padre.SociedFrm_FormOpen();
        }

        private void buttonArticulosPuente_Click(object sender, EventArgs e)
        {
            Padre.ArtsFrm_FormOpen();
        }

        private void buttonCargoManual_Click(object sender, EventArgs e)
        {
            Padre.ArtCargManuFrm_FormOpen();
        }

        private void buttonCargoAutomatico_Click(object sender, EventArgs e)
        {
            Padre.ArtCargAutoFrm_FormOpen();
        }

        private void simpleButtonServidorConfiguracion_Click(object sender, EventArgs e)
        {
           
        }

        private void simpleButtonDepartamentos_Click(object sender, EventArgs e)
        {
            Padre.DptsFrm_FormOpen();
        }

        private void simpleButtonDirHabituales_Click(object sender, EventArgs e)
        {
            // Opens the same window as btnClientesDirHabituales_Click.
            Padre.DirHabsFrm_FormOpen();
        }

        private void simpleButtonClientesGrupos_Click(object sender, EventArgs e)
        {
            Padre.GrupsFrm_FormOpen();
        }

        private void simpleButtonFacturacionFijaMensual_Click(object sender, EventArgs e)
        {
            Padre.FactFijMenFrm_FormOpen();
        }

        private void simpleButtonRutas_Click(object sender, EventArgs e)
        {
            Padre.RutasFrm_FormOpen();
        }

        private void simpleButtonWebClientes_Click(object sender, EventArgs e)
        {
            Padre.CliWebsFrm_FormOpen();
        }

        private void simpleButtonWebConfiguracionGeneral_Click(object sender, EventArgs e)
        {
            Padre.ConGenWebFrm_FormOpen();
        }

        private void simpleButtonAlbsExportaciones_Click(object sender, EventArgs e)
        {
            Padre.AlbsExportFrm_FormOpen();
        }

        private void simpleButtonTarifasPorcentaje_Click(object sender, EventArgs e)
        {
            Padre.TarifaPorcentajeFrm_FormOpen();
        }


        private void buttonRegistros_Click(object sender, EventArgs e)
        {
            Padre.RegListFrm_FormOpen();
        }

        private void simpleButtonControlLecturas_Click(object sender, EventArgs e)
        {
            Padre.ContLecturasFrm_FormOpen();
        }

        private void simpleButtonPuntoControl_Click(object sender, EventArgs e)
        {
            Padre.PuntConTrolFrm_FormOpen();
        }

        private void simpleButtonEtiquetadoCodigoBarras_Click(object sender, EventArgs e)
        {
            Padre.EtiqCodBarFrm_FormOpen();
        }

        private void simpleButtonCambiarTipoServicio_Click(object sender, EventArgs e)
        {
            Padre.TipServiCambiarFrm_FormOpen();
        }

        private void simpleButtonTransmitirAlbaranes_Click(object sender, EventArgs e)
        {
            Padre.RutTransmitirFrm_FormOpen();
        }


        private void btnMapaDivision_Click(object sender, EventArgs e)
        {
            Padre.MapsDivFrm_FormOpen();
        }

        private void btnZonas_Click(object sender, EventArgs e)
        {
            Padre.ZonsFrm_FormOpen();
        }

        /// <summary>
        /// Administrators return at once; for other users each entry of u.c.PersonaPrivilegios is
        /// compared with the Personal window id. Called from Shown and on every privilege change
        /// notification.
        /// </summary>
        private void Privilegios()
        {
            if (u.c.Usuario.Administrador)
                return;
            for (int i = 0; i < u.c.PersonaPrivilegios.Count; i++)
            {
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)Admin.Personal.PesonaVentanaEn.Personal)
                {
                }
            }
        }

        private void simpleButtonAlbaranNuevo_Click(object sender, EventArgs e)
        {
            // The same AlbFrm_FormOpen is called with Nuevo here and with NuevoInterciudad below,
            // so the mode argument alone selects which new-record form opens.
            Padre.AlbFrm_FormOpen(FormularioModoEn.Nuevo);
        }


        private void simpleButtonRecogidaNueva_Click(object sender, EventArgs e)
        {
            // RecogidaSolicitudNueva is called directly on the parent, as are ServicioUrbanoNuevo
            // and ProcesosFTPRutas below, instead of a *_FormOpen method.
            Padre.RecogidaSolicitudNueva();
        }

        private void simpleButtonInterciudadNueva_Click(object sender, EventArgs e)
        {
            Padre.AlbFrm_FormOpen(FormularioModoEn.NuevoInterciudad);
        }


        private void simpleButtonAlbaranLocalNuevo_Click(object sender, EventArgs e)
        {
            Padre.AlbLocFrm_FormOpen();
        }


        private void buttonArticulosTodos_Click(object sender, EventArgs e)
        {
            Padre.ArticulosTodosFrm_FormOpen();
        }


        private void PrincipalForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Attached by the designer, so it runs before the note-saving subscription added in
            // the Load handler.
            Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();
        }


        private void simpleButtonCalculadoraBultosMedidas_Click(object sender, EventArgs e)
        {
            Padre.CalBultMed_FormOpen();
        }


        private void barButtonItemCobrosGestion_Click(object sender, EventArgs e)
        {
            Padre.CobrosFrm_FormOpen();
        }

        private void barButtonItemRemesasGestion_Click(object sender, EventArgs e)
        {
            Padre.RemesasFrm_FormOpen();
        }

        private void simpleButtonRecogidasConsultar_Click(object sender, EventArgs e)
        {
            Padre.RecogidasConsultarFrm_FormOpen();
        }
        private void simpleButtonTransmitirRecogidas_Click(object sender, EventArgs e)
        {
            Padre.RecoTransmitirFrm_FormOpen();
        }


        private void btnImpresorasConfiguracion_Click(object sender, EventArgs e)
        {
            Padre.ImpreConfigFrm_FormOpen();
        }

        private void btnClientesDirHabituales_Click(object sender, EventArgs e)
        {
            Padre.DirHabsFrm_FormOpen();
        }

        private void simpleButtonControlDeTransmision_Click(object sender, EventArgs e)
        {
            Padre.RutContTransmiFrm_FormOpen();
        }

        private void btnClientesCecos_Click(object sender, EventArgs e)
        {
            Padre.CecosFrm_FormOpen();
        }

        /// <summary>
        /// The generic handler name gives no hint; the window it opens is known only from this
        /// call.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Padre.EstadosPropiosFrm_FormOpen();
        }

        private void simpleButtonTarifasUrbanos_Click(object sender, EventArgs e)
        {
            Padre.TarifsUrbsFrm_FormOpen();
        }

        private void simpleButtonUrbanosValorar_Click(object sender, EventArgs e)
        {
            Padre.UrbsValorarFrm_FormOpen();
        }


        private void simpleButtonClienteServicios_Click(object sender, EventArgs e)
        {
            Padre.ClieServsFrm_FormOpen();
        }

        private void simpleButtonServicioUrbanosNuevo_Click(object sender, EventArgs e)
        {
            Padre.ServicioUrbanoNuevo();
        }

        private void simpleButtonImpresiónMasivaEnvios_Click(object sender, EventArgs e)
        {
            Padre.ImpreMasivEnviosFrm_FormOpen();
        }

        private void btnTransmisionServiciosInfo_Click(object sender, EventArgs e)
        {
            Padre.TransmisionServiciosInfo_FormOpen();
        }

        private void simpleButtonProcesosFTPPlataformas_Click(object sender, EventArgs e)
        {
            // Calls ProcesosFTPRutas directly rather than a *_FormOpen method.
            Padre.ProcesosFTPRutas();
        }



        private void panelControl2_Click(object sender, EventArgs e)
        {

        }

        private void simpleButtonDistribucion_Click(object sender, EventArgs e)
        {
            // Forwards to the parent as the others do; no state of this form is involved.
            Padre.DitrinsFrm_FormOpen();
        }






        #endregion

    }
}
