/*
 * The application's main ribbon window, which drives startup and then a once-a-tick status loop.
 * On Load it restores the saved window geometry and ribbon state, subscribes to change
 * notifications from the shared settings object u.s and the session object u.c, and hides the main
 * ribbon pages. On Shown it runs Login, loads the company, configuration and caches, calls
 * Privilegios, fills the Metricas globals and tests the document-management FTP servers; any fatal
 * failure ends the application. After a successful login, timerServidor keeps the clock caption
 * current, speaks scheduled notices, and periodically counts pending shipments, pickups and urban
 * services, colouring their status items. Load must run before Shown so the property-change
 * handlers already exist while the session is being set up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.Commons.TextToSpeech;
using Beltatra.Commons.VO;
using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.VO;
using DevExpress.XtraBars.Alerter;

namespace Beltatra.FACT.Forms
{
    public partial class MDIRibbonParent : RibbonForm
    {
        private IContainer components = null;

        #region constructor
        //Sin este contructor no se puede hacer llamar en tiempo de diseño, solo funciona como sealed :(
        public MDIRibbonParent()
        {
            TelmedorLog.Info("Entrado en MDIRibbonParent");
            InitializeComponent();
            // The skin is applied only when a saved skin name exists, and TemaColorExtraer runs
            // after SetSkinStyle so it sees the skin that was just set.
            if (!string.IsNullOrWhiteSpace(u.s.SkinStyle))
            {
                DevExpress.LookAndFeel.
                UserLookAndFeel.Default.SetSkinStyle(u.s.SkinStyle);
                u.c.TemaColorExtraer();
            }
            TelmedorLog.Info("Entrando en MDIRibbonParent");
        }
        #endregion

        /// <summary>
        /// Shared newline used to build the multi-line message texts, such as the FTP warnings in
        /// MDIRibbonParent_Shown.
        /// </summary>
        public static string nl = Environment.NewLine;

        #region Load
        /// <summary>
        /// Prepares the window before it is shown: title and tray texts, event subscriptions,
        /// status captions, saved geometry and the initial ribbon visibility. Login and session
        /// data are left to MDIRibbonParent_Shown.
        /// </summary>
        private void MDIRibbonParent_Load(object sender, EventArgs e)
        {
            TelmedorLog.Info("Ejecutando MDIRibbonParent_Load");

            #region Version y nombre
            Text = EnsambladoInfo.NameAndVersion;
            notifyIconApp.Text = Text;
            notifyIconApp.Icon = Icon;
            notifyIconApp.Visible = false;
            barHeaderItemApp.Caption = Text;
            ribbonPageTest.Visible = false;
            // Only the window title loses the ALPHA marker; notifyIconApp.Text and
            // barHeaderItemApp.Caption were copied above and keep it.
            Text = Text.Replace("ALPHA", "");
            #endregion

            #region Iniciar variables de espera
            // Subscribing here, before Shown performs the login, means property changes made
            // during login and session setup already refresh the status bar and raise balloon
            // tips.
            u.s.PropertyChanged += u_s_PropertyChanged;
            u.c.PropertyChanged += u_c_PropertyChanged;
            #endregion

            // Initial captions only; FormularioActualizarPantalla overwrites both after login,
            // adding the server version to the WCF address.
            barStaticItemBaseDatos.Caption = SistemaBLL.ServidorBD;
            barStaticItemServidor.Caption = Comunicaciones.Servidor.IPServidorWCFActivo;

            #region Ajustes MDIParent
            Size = u.s.VenMDIRibbonParent.Tamano;
            Location = u.s.VenMDIRibbonParent.Ubicacion;
            WindowState = u.s.VenMDIRibbonParent.Estado;
            // Any negative coordinate resets both coordinates, so a saved position of (-1280, 40)
            // becomes (0, 0) and the window opens at the top-left corner.
            if (Location.X < 0 || Location.Y < 0)
            {
                Location = new Point(0, 0);
            }
            // The stored state is restored before the handler is attached, so restoring does not
            // write back to the settings; after that, every user toggle is saved in
            // u.s.RibbonMinimizado.
            ribbon.Minimized = u.s.RibbonMinimizado;
            ribbon.MinimizedChanged += (a, b) =>
            {
                u.s.RibbonMinimizado = ribbon.Minimized;
            };
            #endregion

            #region Asignar evento a todos los botones para agregir líneas a los timers de espera
            foreach (var elegido in ribbon.Items)
            {
                if (elegido is BarButtonItem)
                {
                    BarButtonItem item = elegido as BarButtonItem;
                    item.ItemClick += (a, b) =>
                    {
                    };
                }
            }
            #endregion
            // Every page and group listed in OcultarMostrarTodo starts hidden.
            OcultarMostrarTodo(false);
        }

        /// <summary>
        /// Ocultar o Mostrar paginas noecesarias
        /// </summary>
        public void OcultarMostrarTodo(bool _visible) {
            ribbonPageLLamadas.Visible = _visible;
            ribbonPageAlbaranes.Visible = _visible;
            ribbonPageAdministracion.Visible = _visible;
            ribbonPageRutas.Visible = _visible;
            ribbonPageFacturacion.Visible = _visible;
            ribbonPageConfiguracion.Visible = _visible;
            ribbonPageVentas.Visible = _visible;
            ribbonPageAyuda.Visible = _visible;
            ribbonPageTest.Visible = _visible;


            ribbonPageGroupLLamadas.Visible = _visible;
            ribbonPageGroupInformacion.Visible = _visible;
            ribbonPageGroupTemperaturas.Visible = _visible;
            ribbonPageGroupDistribucion.Visible = _visible;
            ribbonPageGroupTrafico.Visible = _visible;
        }
        /// <summary>
        /// Only makes things visible and hides nothing: the LLamadas page, the Trafico group and
        /// three of its buttons, plus the Configuracion page and four buttons. It therefore adds to
        /// whatever OcultarMostrarTodo left hidden.
        /// </summary>
        public void OcultarMostrarControlMercancia() {
            ribbonPageLLamadas.Visible = true;
            ribbonPageGroupTrafico.Visible = true;
            barButtonItemCambiarArticulo.Visibility = BarItemVisibility.Always;
            barButtonItemCambiarPesos.Visibility = BarItemVisibility.Always;
            barButtonItemControlLecturas.Visibility = BarItemVisibility.Always;

            ribbonPageConfiguracion.Visible = true;
            barButtonItemAutos.Visibility = BarItemVisibility.Always;
            barButtonItemTareasAutomaticas.Visibility = BarItemVisibility.Always;
            btnConfiguracion.Visibility = BarItemVisibility.Always;
            btnBaseDatosFix.Visibility = BarItemVisibility.Always;

        }
        /// <summary>
        /// Hides four pages and a set of groups, including ribbonPageTest, while setting a list of
        /// individual buttons to Always. A button set to Always is still seen only where its page
        /// and group are visible.
        /// </summary>
        public void OcultarMierda() {
            ribbonPageRecogidas.Visible = false;
            ribbonPageGestionesOtras.Visible = false;
            ribbonPageControl.Visible = false;
            ribbonPageVentanas.Visible = false;

            ribbonPageGroupGoogle.Visible = false;
            ribbonPageGroupImportaciones.Visible = false;
            ribbonPageGroupEquivalencias.Visible = false;
            ribbonPageGroupExportaciones.Visible = false;

            barButtonItemPresupuesto.Visibility = BarItemVisibility.Always;
            barButtonItemTipoPersonal.Visibility = BarItemVisibility.Always;

            ribbonPageGroupSQLConsultas.Visible = false;
            ribbonPageGroupRegistros.Visible = false;
            ribbonPageGroupArticulos.Visible = false;
            ribbonPageGroupElementosDeFacturacion.Visible = false;
            ribbonPageGroupConfiguracion.Visible = false;
            ribbonPageGroupCRM.Visible = false;
            ribbonPageTest.Visible = false;

            barButtonItemEstadisticaPorCantidad.Visibility = BarItemVisibility.Always;
            barButtonItemAyuda.Visibility = BarItemVisibility.Always;
            btnAlbaranesValoraracionAlbaranes.Visibility = BarItemVisibility.Always;
            barButtonItemActividades.Visibility = BarItemVisibility.Always;
            barButtonItemCallejeroUrbano.Visibility = BarItemVisibility.Always;
            barButtonItemPoblacionesAcumulativasKm.Visibility = BarItemVisibility.Always;
            barButtonItemPoblacionesUnicoOrigenKm.Visibility = BarItemVisibility.Always;
            barButtonItemEstadosPropios.Visibility = BarItemVisibility.Always;
            barButtonItemRutasCallejeros.Visibility = BarItemVisibility.Always;
            barButtonItemControlDeTransmision.Visibility = BarItemVisibility.Always;
            barButtonItemProveedores.Visibility = BarItemVisibility.Always;
            barButtonItemTarifasBase.Visibility = BarItemVisibility.Always;
            barButtonItemDescuentoArtZon.Visibility = BarItemVisibility.Always;
            barButtonItemDescuentoFacturacion.Visibility = BarItemVisibility.Always;
            barButtonItemTarifasDeFenlarexles.Visibility = BarItemVisibility.Always;
            barButtonItemAnticiposDePersonal.Visibility = BarItemVisibility.Always;
            barButtonItemTareasAutomaticas.Visibility = BarItemVisibility.Always;
            btnVentasTarifaUrbanoGenerar.Visibility = BarItemVisibility.Always;
        }

        #endregion

        #region Shown
        /// <summary>
        /// All session setup happens here, in this order: login, company, configuration and caches,
        /// privileges, metrics, alias and FTP checks, then the timer and status bar. Each check
        /// that fails ends the application before the steps that follow it.
        /// </summary>
        private void MDIRibbonParent_Shown(object sender, EventArgs e)
        {
            ResultVO rs = null;

            rs = Login();
            // A result with Procesados equal to 666 exits without any message. Every other failed
            // login shows rs.Message and then exits, whatever its code.
            if (rs.Procesados == 666)
            {
                Application.Exit();
            }
            else if (!rs.Ok)
            {
                if (rs.Procesados == -2146232060)
                {
                    XtraMessageBox.Show(this, rs.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
                else
                {
                    XtraMessageBox.Show(this, rs.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
            }
            else //Aceptado el Login
            {
                u.c.HayConexion = true;
                if (u.c.HayConexion)
                {
                    #region Averiguar SociedadCodigo
                    // With no saved company code, SociedadResolver picks the company; otherwise
                    // the saved code is looked up. Either way, the company name is appended to the
                    // title only when a company with a non-blank RazonSocial was found.
                    if (string.IsNullOrWhiteSpace(u.s.SociedadCodigo))
                    {
                        u.c.SociedadResolver();
                    }
                    else
                    {
                        u.c.SociedadBuscarPorCodigo();
                    }

                    if (u.c.Sociedad != null && !string.IsNullOrWhiteSpace(u.c.Sociedad.RazonSocial))
                    {
                        Text = Text + " " + u.c.Sociedad.RazonSocial;
                    }
                    #endregion

                    // ConfiguracionBuscar must come before the metrics block and the alias and FTP
                    // checks below, because all of them read fields of u.c.Configuracion.
                    u.c.ConfiguracionBuscar();
                    u.c.PoblacionesPreIni();
                    u.c.AlbaranesPreIni();
                    u.c.CacheGeneral();
                    Privilegios();

                    #region Asginar las variables globales de TelmedorLog
                    // These static fields are filled before the Metricas.Log calls in the FTP
                    // check, so those calls run with the client, user, machine and version values
                    // already set.
                    Metricas._CodigoCliente = u.c.Configuracion.TelmedorClienteCodigo;
                    Metricas._AliasCliente = u.c.Configuracion.TelmedorClienteAlias;
                    Metricas._NombreUsuario = u.c.Usuario.Nombre;
                    Metricas._CodigoUsuario = u.c.Usuario.Codigo;
                    Metricas._NombreMaquina = u.c.Maquina.Nombre;
                    Metricas._UsuarioMaquina = u.c.Maquina.Usuario;
                    Metricas._VersionPrograma = u.s.Version;
                    Metricas._VersionSQL = u.c.SqlServerVersion.ToString();
                    #endregion

                    #region Si no está el Alias en la tabla Cliente VER FORMS/OPCIONES/CLIENTE
                    // A blank TelmedorClienteAlias stops the application after a message, except
                    // for one specific user code, which carries on.
                    if (string.IsNullOrEmpty(u.c.Configuracion.TelmedorClienteAlias) && u.c.Usuario.Codigo != "FRRODU74843743W")
                    {
                        XtraMessageBox.Show("Inicializar el campo TelmedorClienteAlias");
                        Application.Exit();
                        return;
                    }
                    #endregion

                    #region Comporbación de ServidorFTP de la gestión documental
                    // The FTP servers are tried in order 1, 2, 3, stopping at the first that
                    // works. For example, if FTP1 fails and FTP2 works, a warning is shown and
                    // logged, and FTP3 is never tested. If all three fail, an error is shown and
                    // logged, and the application exits unless the user is the same exempt code as
                    // in the alias check.
                    ResultVO rFTP1 = Util.ProbarConfiguracionFTPGD(u.c.Configuracion.CfgGDFTP1, false);
                    if (!rFTP1.Ok)
                    {
                        ResultVO rFTP2 = Util.ProbarConfiguracionFTPGD(u.c.Configuracion.CfgGDFTP2, false);
                        if (rFTP2.Ok)
                        {
                            string mensaje = "La configuración del FTP activo en CONFIGURACIÓN / OPCIONES / CLIENTES está giberdado." + nl;
                            mensaje += "PERO, he encontrado otro que sí funciona. Recomiendo revisar la configuración." + nl + nl;
                            mensaje += "Sin FTP de Recogidas no se pueden generar los ficheros de las Recogidas." + nl;
                            mensaje += "Y no se podrán generar los ficheros adjuntos en las Solodecompras que tengan." + nl + nl;
                            XtraMessageBox.Show(this, mensaje, "FTP Gestión documental", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Beltatra.FACT.BLL.Metricas.Log("95B6ACCF-5F7A-49B2-905E-FFB24C7EA506", "Causa de que Solo con FTP2OK");
                        }
                        else
                        {
                            ResultVO rFTP3 = Util.ProbarConfiguracionFTPGD(u.c.Configuracion.CfgGDFTP3, false);
                            if (rFTP3.Ok)
                            {
                                string mensaje = "La configuración del FTP activo en CONFIGURACIÓN / OPCIONES / CLIENTES está giberdado." + nl;
                                mensaje += "PERO, he encontrado otro que sí funciona. ¡Corrígelo ASAP!" + nl + nl;
                                mensaje += "Sin FTP de Recogidas no se pueden generar los ficheros de las Recogidas." + nl;
                                mensaje += "Y no se podrán generar los ficheros adjuntos en las Solodecompras que tengan." + nl + nl;
                                XtraMessageBox.Show(this, mensaje, "FTP Gestión documental", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                Beltatra.FACT.BLL.Metricas.Log("95B6ACCF-5F7A-49B2-905E-FFB24C7EA506", "Causa de que Solo con FTP3OK");
                            }
                            else
                            {
                                string mensaje = "La configuración del FTP público está logicamente giberdado," + nl;
                                mensaje += "Cualquier intento de generar un documento NO SE EFECTUARÁ." + nl;
                                mensaje += "Sin FTP de Recogidas no se pueden generar los ficheros de las Recogidas." + nl + nl;
                                XtraMessageBox.Show(this, mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Beltatra.FACT.BLL.Metricas.Log("95B6ACCF-5F7A-49B2-905E-FFB24C7EA506", "FTP NO OK");
                                if (u.c.Usuario.Codigo == "FRRODU74843743W")
                                {
                                    XtraMessageBox.Show(this, "En el modo Administrator continuo", "FTP Gestión documental", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    Application.Exit();
                                    return;
                                }
                            }
                        }
                    }
                    #endregion
                }
                // Raises and focuses the main window once the startup checks and their message
                // boxes are finished.
                BringToFront();
                Focus();
                #region Pasada la Comprobación del Servidor
                // Without a user, the timer is never enabled, so no clock updates, scheduled
                // notices or periodic checks run; only u.c.Error receives the text.
                if (u.c.Usuario == null)
                {
                    u.c.Error = "No venía el usuario!";
                }
                else
                {
                    // The timer is enabled and the clock is also filled right away, so the status
                    // bar shows the time without waiting for the first tick.
                    timerServidor.Enabled = true;
                    FormularioActualizarPantalla();
                    ServidorSQLFechaYHora();
                    barEditItemHablarVolumen.EditValue = u.s.HablarVolumen;

                    #region Inicializar el TTS y las aplicaciones
                    // The speech engine's start event may be raised off the UI thread, so the
                    // caption is set through Invoke, and only when InvokeRequired is true and the
                    // form is not disposed. If the form is disposed during the Invoke, the
                    // exception is caught and ignored.
                    u.c.tts.AlEmpezarHablar += (_Info) =>
                    {
                        Console.WriteLine("Independientemente del comentario, solo estarán activos con BIGBOSS...");
                        try
                        {
                            if (InvokeRequired && !IsDisposed)
                            {
                                Invoke(new Action(() =>
                                {
                                    barStaticItemFinLlamadaInfo.Caption = _Info;
                                }));
                            }
                        }
                        catch (ObjectDisposedException)
                        {

                        }
                        catch (Exception)
                        {
                            //El Invoke puede causar muchas perrerias
                        }
                    };

                    foreach (RibbonPage page in ribbon.Pages)
                    {
                        foreach (var group in page.Ribbon.Items)
                        {
                            RibbonControl g = group as RibbonControl;
                            if (g == null)
                            {
                                continue;
                            }
                            var name = group.GetType().FullName;
                        }
                    }
                    #endregion

                    TelmedorLog.Info("MDIRibbonParent_Load Finalizado");
                }
                #endregion
            }
        }

        /// <summary>
        /// Rebuilds the status-bar captions from u.c. It runs after login and on every u.c property
        /// change except ServidorFechaHora. It reads u.c.Usuario.Nombre, so u.c must already hold a
        /// user.
        /// </summary>
        private void FormularioActualizarPantalla()
        {
            barStaticItemUsuario.Caption = u.c.Usuario.Nombre;
            barStaticItemBaseDatos.Caption = SistemaBLL.ServidorBD;
            barStaticItemServidor.Caption = Comunicaciones.Servidor.IPServidorWCFActivo + " (" + Comunicaciones.Servidor.VersionFACTServer;
            // Shows the SQL Server year followed by its number; for example, Ano 2019 and Numero
            // 15 give "2019 15".
            barStaticItemSql.Caption = u.c.SqlServerVersion.Ano.ToString() + " " + u.c.SqlServerVersion.Numero.ToString();
            barStaticItemTelmedorCodCli.Caption = u.c.Configuracion.TelmedorClienteCodigo;
        }

        #endregion

        #region Conmutador de Cambios de Propiedades
        /// <summary>
        /// ServidorFechaHora is reassigned on every tick by ServidorSQLFechaYHora. Returning early
        /// here avoids a full status-bar rebuild each second. Only a Usuario change runs
        /// Privilegios again.
        /// </summary>
        private void u_c_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ServidorFechaHora") return; //Con esto es imposible ponerlo estatico
            FormularioActualizarPantalla();
            if (e.PropertyName == "Usuario") Privilegios();
        }

        /// <summary>
        /// Runs for every u.s change. It first checks the SQL Server year: 1 to 2007 ends the
        /// application (2005 exits, 2008 passes), while 0 passes untouched. It then turns Error,
        /// Alerta and Informacion changes into a tray balloon with the matching u.c text, asking
        /// for 1000 ms, and saves the settings when SkinStyle changes.
        /// </summary>
        private void u_s_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int ano = u.c.SqlServerVersion.Ano;
            if (ano > 0 && ano < 2008)
            {
                // The timer is stopped before the modal message box, because a WinForms timer
                // keeps ticking while a modal box pumps messages.
                timerServidor.Enabled = false;
                string msg = string.Format("Beltatra no funciona con la versión de SQLServer ({0}) del {1} que estás usando. El Login finalizará.\r\n", u.c.SqlServerVersion.Version, u.c.SqlServerVersion.Ano);
                XtraMessageBox.Show(this, msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            if (e.PropertyName == "Error")
            {
                notifyIconApp.BalloonTipIcon = ToolTipIcon.Error;
                notifyIconApp.BalloonTipText = u.c.Error;
                notifyIconApp.ShowBalloonTip(1000);
            }

            if (e.PropertyName == "Alerta")
            {
                notifyIconApp.BalloonTipIcon = ToolTipIcon.Warning;
                notifyIconApp.BalloonTipText = u.c.Alerta;
                notifyIconApp.ShowBalloonTip(1000);
            }

            if (e.PropertyName == "Informacion")
            {
                notifyIconApp.BalloonTipIcon = ToolTipIcon.Error;
                notifyIconApp.BalloonTipText = u.c.Informacion;
                notifyIconApp.ShowBalloonTip(1000);
            }

            if (e.PropertyName == "SkinStyle")
            {
                BeltatraApp.SettingsGrabar();
            }
        }
        #endregion

        #region Temporizador
        /// <summary>
        /// Each periodic check runs only on a tick whose ServidorFechaHora matches its exact minute
        /// and second. For example, pickups are checked at 00:30, 05:30, 10:30 and so on within
        /// each hour. A tick that skips that second misses that run.
        /// </summary>
        private void timerServidor_Tick(object sender, EventArgs e)
        {
            ServidorSQLFechaYHora();
            Autos();

            #region Revisiones periódicas
            // Pickups are checked every 5 minutes at second 30, urban services every 6 minutes at
            // second 50, and shipments every 15 minutes at second 15. The 6-minute pattern divides
            // the hour evenly, so the gap from :54 to :00 is also 6 minutes.
            if (u.c.ServidorFechaHora.Minute % 5 == 0 && u.c.ServidorFechaHora.Second == 30) RecogidasRevisar();
            if (u.c.ServidorFechaHora.Minute % 6 == 0 && u.c.ServidorFechaHora.Second == 50) UrbanosRevisar();

            if (u.c.ServidorFechaHora.Minute % 15 == 0 && u.c.ServidorFechaHora.Second == 15) EnviosRevisar();
            #endregion
        }

        /// <summary>
        /// Método para cambiar el color del indicador
        /// </summary>
        private void KColor(BarStaticItem _bar, bool v)
        {
            // When v is true, the item gets yellow text on a dark red background. When v is false,
            // only the background is copied back from barStaticItemServidorLabel.
            if (v)
            {
                _bar.ItemAppearance.Normal.ForeColor = Color.Yellow;
                _bar.ItemAppearance.Normal.BackColor = Color.FromArgb(90, 0, 0);
            }
            else
            {
                _bar.ItemAppearance.Normal.BackColor = barStaticItemServidorLabel.ItemAppearance.Normal.BackColor;
            }
        }

        /// <summary>
        /// A positive count is spoken, shown and highlighted. A zero count or a failed query both
        /// show "0" with the normal background, so a failure looks the same as nothing pending.
        /// </summary>
        private void EnviosRevisar()
        {
            ResultVO<int> resHoy = RutaTransmisionInfoForm.RutasEnviosSinTransmitir();
            if (resHoy.Ok && resHoy.Value > 0)
            {
                u.c.tts.Leer(string.Format("¡Aviso! Hay {0} Mensajeros no transmitidas", resHoy.Value));
                barStaticItemEnviosSinTransmitir.Caption = resHoy.Value.ToString();
                KColor(barStaticItemEnviosSinTransmitir, true);
            }
            else
            {
                barStaticItemEnviosSinTransmitir.Caption = "0";
                KColor(barStaticItemEnviosSinTransmitir, false);
            }
        }
        /// <summary>
        /// Same pattern as EnviosRevisar, using the count of pickups not yet transmitted and its
        /// own status item.
        /// </summary>
        private void RecogidasRevisar()
        {
            ResultVO<int> resHoy = RutaTransmisionInfoForm.RutasRecogidasSinTransmitir();
            if (resHoy.Ok && resHoy.Value > 0)
            {
                u.c.tts.Leer(string.Format("¡Aviso! Hay {0} recogidas no transmitidas", resHoy.Value));
                barStaticItemRecogidasSinTransmitir.Caption = resHoy.Value.ToString();
                KColor(barStaticItemRecogidasSinTransmitir, true);
            }
            else
            {
                barStaticItemRecogidasSinTransmitir.Caption = "0";
                KColor(barStaticItemRecogidasSinTransmitir, false);
            }
        }
        /// <summary>
        /// Runs two independent checks, unassigned and unfinished urban services, each with its own
        /// status item. Both may speak during the same run.
        /// </summary>
        private void UrbanosRevisar()
        {
            ResultVO<int> resHoy = RutaTransmisionInfoForm.ServiciosUrbanosSinAsignar();
            if (resHoy.Ok && resHoy.Value > 0)
            {
                u.c.tts.Leer(string.Format("¡Aviso! Hay {0} servicios sin asignar", resHoy.Value));
                barStaticItemServUrbanosSinAsginar.Caption = resHoy.Value.ToString();
                KColor(barStaticItemServUrbanosSinAsginar, true);
            }
            else
            {
                barStaticItemServUrbanosSinAsginar.Caption = "0";
                KColor(barStaticItemServUrbanosSinAsginar, false);
            }
            ResultVO<int> resMan = RutaTransmisionInfoForm.ServiciosUrbanosSinFinalizar();
            if (resMan.Ok && resMan.Value > 0)
            {
                u.c.tts.Leer(string.Format("Aviso, me informa conductores que hay {0} servicios sin finalizar", resMan.Value));
                barStaticItemServUrbanosSinFinalizar.Caption = resMan.Value.ToString();
                KColor(barStaticItemServUrbanosSinFinalizar, true);
            }
            else
            {
                barStaticItemServUrbanosSinFinalizar.Caption = "0";
                KColor(barStaticItemServUrbanosSinFinalizar, false);
            }
        }
        /// <summary>
        /// Runs only on a tick whose local second is 0, so each entry in AutosLst matches at most
        /// once per minute. For example, an entry with Hora 8 and Minuto 30 is spoken on the
        /// 08:30:00 tick. All entries due in the same minute are collected and read in a single
        /// Leer call. This uses the local clock, not ServidorFechaHora.
        /// </summary>
        private void Autos()
        {
            if (DateTime.Now.Second != 0) return;
            List<TTSVO> lst = new List<TTSVO>();
            for (int i = 0; i < u.c.AutosLst.Count; i++)
            {
                if (u.c.AutosLst[i].Hora == DateTime.Now.Hour && u.c.AutosLst[i].Minuto == DateTime.Now.Minute)
                {
                    TTSVO item= new TTSVO();
                    item.Valor= u.c.AutosLst[i].Aviso;
                    lst.Add(item);
                }
            }
            if(lst.Count>0 )u.c.tts.Leer(lst);
        }
        #endregion

        /// <summary>
        /// The server time is fetched only on the tick after a stored value with second 59; every
        /// other tick takes the local clock. For example, after 10:14:59 one tick stores
        /// SistemaBLL.FechaDelSistema, and the next tick replaces it with DateTime.Now. As a
        /// result, the minute and second checks in timerServidor_Tick mostly follow the local
        /// clock.
        /// </summary>
        private void ServidorSQLFechaYHora()
        {
            if (u.c.ServidorFechaHora.Second == 59)//Cada post-minuto se pillar la fecha del servidor
            {
                u.c.ServidorFechaHora = SistemaBLL.FechaDelSistema();
            }
            else
            {
                u.c.ServidorFechaHora = DateTime.Now;//con un DateTime.Now le chuto fijo
            }
            // The "F" format gives the full date and long time in the current culture.
            barStaticItemFechaHora.Caption = u.c.ServidorFechaHora.ToString("F");
        }
    }
}
