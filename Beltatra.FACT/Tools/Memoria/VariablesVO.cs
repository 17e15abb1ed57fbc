/*
 * Holds the program's shared session state: the current user and machine, one instance per
 * business-layer object, cached lookup lists, loaded configuration, status messages that raise
 * OnPropertyChanged, one XML path per grid layout, and fixed text and format strings. The
 * constructor creates Maquina before Usuario and builds the business objects. Ini later fills the
 * paths from BeltatraApp.ConfigCarpeta, rebuilds Maquina from the environment and checks the
 * number culture. ConfiguracionBuscar, the Sociedad methods, CacheGeneral and AlbaranesPreIni load
 * data when called, writing failures to Error instead of throwing. Registro, the RegistroGrabar
 * overloads and the handler attached by ProIni build audit records from Usuario and Maquina and
 * save them through RegBll.
 */
using Telmedor.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using DevExpress.XtraEditors.DXErrorProvider;
using Beltatra.FACT.VO;
using Telmedor.Controles;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.Commons.Log;
using Control = System.Windows.Forms.Control;
using Beltatra.Commons.Tools;
using Beltatra.Commons.TextToSpeech;
using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.Tools.Memoria;

namespace Beltatra.FACT.Tools.Memoria {
    /// <summary>
    /// The constructor creates most of the business objects. Alb_Bll, Alb_LinBll, Alb_RutBll,
    /// Alb_EstBll, Uc, Ep and TransLst stay null until AlbaranesPreIni runs. SociBll stays null
    /// until SociedadBuscarPorCodigo or SociedadResolver creates it.
    /// </summary>
    class VariablesVO: VariablesBaseVO {
        /// <summary>
        /// Created once in the constructor and shared by Registro and by every progress handler
        /// that ProIni attaches, so all audit writes go through this one instance.
        /// </summary>
        FACT.BLL.RegistrosBLL RegBll;

        internal FACT.BLL.EspañaBLL SpaBll;
        internal FACT.BLL.MapaDivisionesBLL MapaDivBll;
        internal FACT.BLL.PaisesBLL PaiBll;
        internal FACT.BLL.CanalizacionesBLL CanBLL;
        internal FACT.BLL.DireccionesBLL DirHabBll;
        internal FACT.BLL.ReglasRutaBLL Can_ReglasBll;
        /// <summary>
        /// Created and initialised with Ini in the constructor, before Ini of this class sets its
        /// volume.
        /// </summary>
        internal TTS tts;
        internal FACT.BLL.AutosBLL AuBll;
        internal FACT.BLL.ImpresionRegistrosBLL ImpRegBll;

        internal FACT.BLL.ClientesBLL Alb_CliBll;
        internal FACT.BLL.DepartamentosBLL Dep_Bll;
        internal FACT.BLL.AlbaranesBLL Alb_Bll;
        internal FACT.BLL.RutasBLL Alb_RutBll;
        internal FACT.BLL.AlbaranLineasBLL Alb_LinBll;
        internal FACT.BLL.EstadosBLL Alb_EstBll;
        internal FACT.BLL.SociedadesBLL SociBll;
        internal FACT.BLL.ClienteEstatusesBLL CliEstaBll;



        /// <summary>
        /// Set only by AlbaranesPreIni, where each call replaces the previous converter.
        /// </summary>
        internal Beltatra.Commons.Convertidores.UbConvert Uc;

        /// <summary>
        /// Null until AlbaranesPreIni creates it, and replaced with a new provider on each later
        /// call.
        /// </summary>
        internal DXErrorProvider Ep;

        /// <summary>
        /// Built by AlbaranesPreIni from TransitoTipoEn, without the first entry the helper
        /// returns.
        /// </summary>
        internal List <EnumVO> TransLst;
        /// <summary>
        /// CacheGeneral replaces this and the next two lists only when their BLL call succeeds, so
        /// after a failure they keep their previous value, which is null before the first
        /// successful load.
        /// </summary>
        internal BindingList<MapaDivisionVO> MapDivLst;
        internal BindingList<PaisVO> PaisesLst;
        internal BindingList<AutoVO> AutosLst;
        internal Dictionary<String, Cli2VO> ClientesLst;

        public VariablesVO() {
            // Assigned through the property, so a HayConexion change is raised even during
            // construction.
            this.HayConexion = false;
            // Maquina must be assigned before Usuario, because the Usuario setter calls
            // UsuarioDeTelmedorOWindows, which reads Maquina.Nombre.
            this.Maquina = new MaquinaVO();
            // A new PersonaVO never equals the still-null _usuario, so the setter always runs
            // here: it raises the change and copies names into u.r.
            this.Usuario = new PersonaVO ();
            this.RegBll = new FACT.BLL.RegistrosBLL ();
            this.SpaBll = new FACT.BLL.EspañaBLL ();
            this.MapaDivBll = new FACT.BLL.MapaDivisionesBLL ();
            this.PaiBll = new FACT.BLL.PaisesBLL ();
            this.CanBLL = new FACT.BLL.CanalizacionesBLL ();
            this.DirHabBll = new FACT.BLL.DireccionesBLL ();
            this.Can_ReglasBll = new FACT.BLL.ReglasRutaBLL ();
            this.AuBll = new FACT.BLL.AutosBLL ();
            this.ImpRegBll = new FACT.BLL.ImpresionRegistrosBLL ();
            this.CliEstaBll = new FACT.BLL.ClienteEstatusesBLL ();
            this.Sociedad = new FACT.VO.SociedadVO ();
            this.ImpuestoGeneral = new FACT.VO.ImpuestoVO ();
            this.SqlServerVersion = new FACT.VO.SqlVO ();

            // Written to the backing field, so no DvxBackColor change is raised. TemaColorExtraer
            // later replaces it through the property.
            this._dvxBackColor = Color.FromArgb ( 238, 238, 242 );
            // Assigned to the field rather than the property, so the setter's AdminGrdiCopiar
            // calculation does not run and no change is raised. AdminGrdiCopiar keeps its default
            // false until Configuracion is set.
            this._Configuracion = new ConfiguracionVO();
            this.tts = new TTS ();
            this.tts.Ini ();
        }
        public Forms.MDIRibbonParent Padre { get; set; }
        /// <summary>
        /// Ini builds every path from BeltatraApp.ConfigCarpeta, not from this property.
        /// </summary>
        public string ConfigCarpeta{ get; set; }
        /// <summary>
        /// Reads the form background color of the skin used by UserLookAndFeel.Default. Call it
        /// after the skin is applied, or it picks up the earlier skin's color. The value goes
        /// through DvxBackColor, which raises a change only if the color differs.
        /// </summary>
        internal void TemaColorExtraer() {
            Skin skin = CommonSkins.GetSkin ( UserLookAndFeel.Default );
            SkinElement skinElement = skin[CommonSkins.SkinForm];
            this.DvxBackColor = skinElement.Color.BackColor;
        }
        public MaquinaVO Maquina { get; set; }
        public string SettingsArchivo { get; set; }
        /// <summary>
        /// Ini writes this field directly, which skips the setter's change notification.
        /// </summary>
        private PersonaVO _usuario;
        /// <summary>
        /// The value must not be null: after raising the change, the setter reads Nombre from it
        /// through UsuarioDeTelmedorOWindows. Assigning the same instance again does nothing.
        /// </summary>
        public PersonaVO Usuario {
            get => _usuario;
            set {
                // Compares references, so assigning the same PersonaVO instance again raises
                // nothing and does not refresh u.r.
                if ( value == _usuario ) return;
                _usuario = value;
                OnPropertyChanged ("Usuario" );
                UsuarioDeTelmedorOWindows ();
            }
        }
        /// <summary>
        /// Copies the user's Nombre and the machine name into u.r. When Nombre is null, empty or
        /// only spaces, u.r.Usuario falls back to Maquina.Usuario, which Ini fills from
        /// Environment.UserName. A null _usuario or Maquina makes this throw
        /// NullReferenceException.
        /// </summary>
        private void UsuarioDeTelmedorOWindows() {
            u.r.Usuario = _usuario.Nombre;
            u.r.Maquina = this.Maquina.Nombre;
            if ( String.IsNullOrWhiteSpace ( u.r.Usuario ) ) {
                u.r.Usuario = this.Maquina.Usuario;
            }
        }
        /// <summary>
        /// Call this once BeltatraApp.ConfigCarpeta is known. It builds one XML path per grid,
        /// ensures the Callejeros folder exists, resets machine and user, and applies the number
        /// culture. The culture check below decides whether the date, the window list and the
        /// privilege list are initialised.
        /// </summary>
        internal void Ini() {
            {
                /*carpeta de configuración*/
                this.ClientesGridCnfg = BeltatraApp.ConfigCarpeta + @"\ClientesGrid.xml";
                this.DptosGridCnfg = BeltatraApp.ConfigCarpeta + @"\DptosGrid.xml";
                this.CeCosGridCnfg = BeltatraApp.ConfigCarpeta + @"\CeCosGrid.xml";
                this.DirHabGridCnfg = BeltatraApp.ConfigCarpeta + @"\DirHabGrid.xml";
                this.CliDirHabGridCnfg = BeltatraApp.ConfigCarpeta + @"\CliDirHabGrid.xml";
                this.AlbaranesGridCnfg = BeltatraApp.ConfigCarpeta + @"\AlbaranesGrid.xml";
                this.TraficoGridCnfg = BeltatraApp.ConfigCarpeta + @"\TraficoGrid.xml";
                this.Trafico2GridCnfg = BeltatraApp.ConfigCarpeta + @"\Trafico2Grid.xml";
                this.TarifaCargosGridCnfg = BeltatraApp.ConfigCarpeta + @"\TarifaCargosGrid.xml";
                this.FacturasGridCnfg = BeltatraApp.ConfigCarpeta + @"\FacturasGrid.xml";
                this.FacturasDistribucionGridCnfg = BeltatraApp.ConfigCarpeta + @"\FacturasDistribucionGrid.xml";
                this.AlbsImportPlataformGridCnfg = BeltatraApp.ConfigCarpeta + @"\AlbsImportPlataformGrid.xml";
                this.CargosImportPlataformGridCnfg = BeltatraApp.ConfigCarpeta + @"\CargosImportPlataformGrid.xml";
                this.AlbsRetasarPlataformGridCnfg = BeltatraApp.ConfigCarpeta + @"\AlbsRetasarPlataformGrid.xml";
                this.TarifaTarifasGridCnfg = BeltatraApp.ConfigCarpeta + @"\TarifaTarifasGrid.xml";
                this.TarifaArticulosZonasTransitoGridCnfg = BeltatraApp.ConfigCarpeta + @"\TarifaArticulosZonasTransitoGrid.xml";
                this.TarifaPesoPreciosGridCnfg = BeltatraApp.ConfigCarpeta + @"\TarifaPesoPreciosGrid.xml";
                this.VentasClienteServiciosGridCnfg = BeltatraApp.ConfigCarpeta + @"\VentasClienteServiciosGrid.xml";
                this.ImportacionFijaMenuGridCnfg = BeltatraApp.ConfigCarpeta + @"\ImportacionFijaMenuGrid.xml";
                this.ImportacionClienteMenuGridCnfg = BeltatraApp.ConfigCarpeta + @"\ImportacionClienteMenuGrid.xml";
                this.SociedadesGridCnfg = BeltatraApp.ConfigCarpeta + @"\SociedadesGrid.xml";
                this.ConversorGridCnfg = BeltatraApp.ConfigCarpeta + @"\ConversorGrid.xml";
                this.TarifaPorcentajeGridCnfg = BeltatraApp.ConfigCarpeta + @"\TarifaPorcentajeGrid.xml";
                this.OfertaEconomicasGridCnfg = BeltatraApp.ConfigCarpeta + @"\OfertaEconomicasGrid.xml";
                this.OfertaEconomicasUrbanosGridCnfg = BeltatraApp.ConfigCarpeta + @"\OfertaEconomicasUrbanosGrid.xml";
                this.CobrosGridCnfg = BeltatraApp.ConfigCarpeta + @"\CobrosGrid.xml";
                this.RemesasGridCnfg = BeltatraApp.ConfigCarpeta + @"\RemesasGrid.xml";
                this.RecibosGridCnfg = BeltatraApp.ConfigCarpeta + @"\RecibosGrid.xml";
                this.Recibos2GridCnfg = BeltatraApp.ConfigCarpeta + @"\Recibos2Grid.xml";
                this.RecogidasGridCnfg = BeltatraApp.ConfigCarpeta + @"\RecogidasGrid.xml";
                this.LLamadasGridCnfg = BeltatraApp.ConfigCarpeta + @"\LLamadasGrid.xml";
                this.UrbanoServiciosFijosGridCnfg = BeltatraApp.ConfigCarpeta + @"\UrbanoServiciosFijosGrid.xml";
                this.LLamadasValorarGridCnfg = BeltatraApp.ConfigCarpeta + @"\LLamadasValorarGrid.xml";
                this.LLamadaDireccionesGridCnfg = BeltatraApp.ConfigCarpeta + @"\LLamadaDireccionesGrid.xml";
                this.OtrasGestionesConPagoGridCnfg = BeltatraApp.ConfigCarpeta + @"\OtrasGestionesConPagoGrid.xml";
                this.OtrasGestionesSinPagoGridCnfg = BeltatraApp.ConfigCarpeta + @"\OtrasGestionesSinPagoGrid.xml";
                this.TarifaUrbanosArticulosGridCnfg = BeltatraApp.ConfigCarpeta + @"\TarifaUrbanosArticulosGrid.xml";
                this.FacturacionFijaGridCnfg = BeltatraApp.ConfigCarpeta + @"\FacturacionFijaGrid.xml";
                this.CrmEmpresasGridCnfg = BeltatraApp.ConfigCarpeta + @"\CrmEmpresasGrid.xml";
                this.DistribucionesGridCnfg = BeltatraApp.ConfigCarpeta + @"\DistribucionesGrid.xml";
                this.PersonaAlbsGridCnfg = BeltatraApp.ConfigCarpeta + @"\PersonaAlbsGrid.xml";
                this.PersonaFacturasGridCnfg = BeltatraApp.ConfigCarpeta + @"\PersonaFacturasGrid.xml";
                this.PersonaAnticiposGridCnfg = BeltatraApp.ConfigCarpeta + @"\PersonaAnticiposGrid.xml";
                this.TarifaMensajerosArticulosGridCnfg = BeltatraApp.ConfigCarpeta + @"\TarifaMensajerosArticulosGrid.xml";
                this.TarifaFenlarexlArticulosGridCnfg = BeltatraApp.ConfigCarpeta + @"\TarifaFenlarexlArticulosGrid.xml";
                this.LogotipoPrincipal = BeltatraApp.ConfigCarpeta + @"\Logotipo_Principal.png";
                this.CallejerosCarpeta = BeltatraApp.ConfigCarpeta + @"\Callejeros";
                // Directory.CreateDirectory also creates any missing parent folders. It throws if
                // the path is invalid or cannot be written, and Ini does not catch that.
                if(!Directory.Exists(this.CallejerosCarpeta)) Directory.CreateDirectory ( this.CallejerosCarpeta );
            }

            // Replaces the MaquinaVO from the constructor with one filled from the environment.
            // The Maquina property raises no change event.
            this.Maquina = new MaquinaVO ();
            this.Maquina.Usuario = Environment.UserName;
            this.Maquina.Nombre = Environment.MachineName;
            this.Maquina.SistemaOperativo = Environment.OSVersion.ToString ();
            // Assigned to the field, so the Usuario setter and its change event are skipped.
            // UsuarioDeTelmedorOWindows is called explicitly so u.r gets this machine's name and,
            // if the new person's Nombre is blank, the Windows login.
            this._usuario = new PersonaVO();
            UsuarioDeTelmedorOWindows ();
            //deja valores de numeros
            Util.CulturaTelmedor ();
            // Copies the configured decimal count into _NumericBox.DecimalesCantidadMostrada
            // before the culture check, so it is applied whichever branch runs.
            _NumericBox.DecimalesCantidadMostrada = u.s.DecimalesCantidadMostrada;
            float num = 24.6f;
            string nums = num.ToString ();
            // 24.6f formats as "24.6" when the current culture uses a point as decimal separator,
            // so index 2 is '.'; under a comma culture it gives "24,6" and index 2 is ','. The
            // check therefore runs after CulturaTelmedor so it tests the culture that call leaves
            // in place.
            if ( nums[2] != '.' ) {
                // On an incompatible culture the message is only logged. The else branch does not
                // run, so ControlFecha, PersonalVentanas and PersonaPrivilegios keep their earlier
                // values, null or default on the first call.
                string progNumerosAddInc = "El programa no puede trabajar - Inclompatible con el formato numérico";
                TelmedorLog.Info ( "Cultura actual:" + progNumerosAddInc );
            } else {
                u.c.tts.VolumenFijar ( u.s.HablarVolumen );
                // These three are written to their fields, so no change events are raised at
                // startup.
                this._controlFecha = DateTime.Now;
                this._personalVentanas = new List<EnumVO> ();
                this._personaProvilegios = new BindingList<PersonaPrivilegioVO> ();
            }
        }

        /// <summary>
        /// Loads the configuration row and then the general tax it names. Each failure is reported
        /// through u.r.ErrorAdd and Error and stops that step. A failed tax lookup keeps the
        /// previous ImpuestoGeneral, the empty one from the constructor.
        /// </summary>
        internal void ConfiguracionBuscar() {
            //Código de sociedad
            FACT.BLL.ConfiguracionesBLL Bll = new FACT.BLL.ConfiguracionesBLL();
            ResultVO<ConfiguracionVO> Rs = Bll.Buscar();
            if ( !Rs.Ok ) {
                u.r.ErrorAdd ( Erroresp10.Carga_no_efectuada + ": " + Rs.Message );
                Error = Rs.Message;
            } else {
                // Goes through the setter, which computes AdminGrdiCopiar from _usuario, so the
                // user must already be set. If Rs.Value is the instance already held, the setter
                // returns early and AdminGrdiCopiar is not recomputed. A null value would throw
                // inside the setter.
                this.Configuracion = Rs.Value;
                // The margins are corrected after the setter has run, on the same object. For
                // example, a stored margin of 0 or 4 becomes 190, while 5 or more is kept.
                if ( this.Configuracion.FacturaMargenSuperior < 5 ) this.Configuracion.FacturaMargenSuperior = 190;
                if ( this.Configuracion.FacturaMargenInferior < 5 ) this.Configuracion.FacturaMargenInferior = 190;
                FACT.BLL.ImpuestosBLL ImpBll = new FACT.BLL.ImpuestosBLL();
                // Uses the code from the freshly loaded configuration, not from the previous one.
                ResultVO<ImpuestoVO> ImpRs = ImpBll.BuscarPorCodigo ( Rs.Value.ImpuestoGeneralCodigo );
                if ( !ImpRs.Ok ) {
                    u.r.ErrorAdd ( "Impuesto no encontrado: " + ImpRs.Message );
                    Error = ImpRs.Message;
                } else
                    this.ImpuestoGeneral = ImpRs.Value;
            }
        }

        internal void PoblacionesPreIni() {
            // Only forwards to SpaBll.Ini2. SpaBll is created in the constructor, so this can run
            // any time after construction.
            SpaBll.Ini2 ();
        }
        
        /// <summary>
        /// Prepares the objects used by delivery-note screens. Every call replaces all of them with
        /// new instances, so any earlier references elsewhere keep pointing to the old ones.
        /// </summary>
        internal void AlbaranesPreIni() {
            this.TransLst = Herramientas.Enum2ListEnumVO < FACT.VO.TransitoTipoEn >();
            // Removes the first item returned by Enum2ListEnumVO. It throws
            // ArgumentOutOfRangeException if that list is empty.
            this.TransLst.RemoveAt ( 0 );
            this.Uc = new Beltatra.Commons.Convertidores.UbConvert ();
            this.Alb_Bll = new FACT.BLL.AlbaranesBLL ();
            this.Alb_LinBll = new FACT.BLL.AlbaranLineasBLL ();
            this.Alb_RutBll = new FACT.BLL.RutasBLL();
            this.Alb_EstBll = new FACT.BLL.EstadosBLL();

            this.Ep = new DXErrorProvider ();
        }
        internal void SociedadBuscarPorCodigo() {
            // Returns without any lookup or Error when no company code is stored in u.s.
            if ( string.IsNullOrWhiteSpace ( u.s.SociedadCodigo ) ) return;
            // Creates SociBll on first use. SociedadResolver does the same, so either method can
            // run first.
            if ( SociBll == null ) SociBll = new FACT.BLL.SociedadesBLL ();
            ResultVO < FACT.VO.SociedadVO > Rs = SociBll.BuscarPorCodigo ( u.s.SociedadCodigo );
            if ( !Rs.Ok ) {
                // On failure Sociedad keeps its previous value. The Sociedad property raises no
                // change event in either case.
                Error = Rs.Message;
            } else this.Sociedad = Rs.Value;
        }
        /// <summary>
        /// Picks the company automatically only when the listing returns exactly one. With zero or
        /// two or more, Sociedad and u.s.SociedadCodigo are left unchanged and no Error is set.
        /// </summary>
        internal void SociedadResolver() {
            if ( SociBll == null ) SociBll = new FACT.BLL.SociedadesBLL ();
            ResultVO<BindingList<SociedadVO>> Rs = SociBll.Listado ();
            if ( !Rs.Ok ) {
                Error = Rs.Message;
            } else if ( Rs.Value.Count == 1 ) {
                this.Sociedad = Rs.Value[0];
                // Stores the chosen code in u.s so a later SociedadBuscarPorCodigo finds the same
                // company.
                u.s.SociedadCodigo = Sociedad.Codigo;
            }
        }

        /// <summary>
        /// Refreshes the cached lookup lists. Failed loads are skipped silently, without setting
        /// Error. PersonalVentanas, by contrast, is replaced with whatever
        /// PersonalVentanasBLL.Listado returns.
        /// </summary>
        internal void CacheGeneral() {
            ResultVO<System.ComponentModel.BindingList<MapaDivisionVO>> MapDivResVO = this.MapaDivBll.ListadoActivos ();
            if ( MapDivResVO.Ok ) {
                this.MapDivLst = MapDivResVO.Value;
            }
            ResultVO<System.ComponentModel.BindingList<PaisVO>> PaiResVO =  this.PaiBll.ListadoActivos ();
            if ( PaiResVO.Ok ) {
                this.PaisesLst = PaiResVO.Value;
            }

            ResultVO<System.ComponentModel.BindingList<AutoVO>> AuResVO =  this.AuBll.ListadoActivos ();
            if ( AuResVO.Ok ) {
                this.AutosLst = AuResVO.Value;
            }

            this.PersonalVentanas = PersonalVentanasBLL.Listado ();
        }

        /// <summary>
        /// Writes one audit record stamped with the current Usuario (Id, Nombre, Codigo) and
        /// Maquina (login and name). Passing _tx lets the record share the caller's transaction. A
        /// failed save sets Error instead of throwing, and a null Usuario or Maquina throws
        /// NullReferenceException.
        /// </summary>
        internal void Registro(RegistroEn _Tipo, string _OBJGUID, string _Descripcion, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            RegistroVO p = new RegistroVO();
            p.UsuarioId = this.Usuario.Id;
            p.UsuarioNombre = this.Usuario.Nombre;
            p.UsuarioCodigo = this.Usuario.Codigo;
            p.SysLogin = this.Maquina.Usuario;
            p.Maquina = this.Maquina.Nombre;
            p.Tipo = _Tipo;
            p.OBJGUID = _OBJGUID;
            p.Descripcion = _Descripcion;
            Commons.VO.ResultVO Rs = RegBll.Grabar ( p, _tx );
            if ( Rs.Ok == false ) {
                this.Error = Rs.Message;
            }
        }

        /// <summary>
        /// Holds the most recent ProIni result. Each ProIni call replaces it.
        /// </summary>
        private ProgresoVO ProgresoRegistro;

        /// <summary>
        /// Returns a progress object whose AlAdd handler saves each added line as an audit record.
        /// UsuarioCodigo and UsuarioNombre come from the _usuario argument or, if that is null,
        /// from Usuario. UsuarioNombre takes the person's Usuario member, not Nombre.
        /// </summary>
        internal ProgresoVO ProIni(FACT.VO.PersonaVO _usuario = null, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            this.ProgresoRegistro = new ProgresoVO () { Maquina = this.Maquina.Nombre, Usuario = this.Maquina.Usuario };
            if ( _usuario == null ) _usuario = this.Usuario;
            if ( _usuario != null ) {
                this.ProgresoRegistro.UsuarioCodigo = _usuario.Codigo;
                this.ProgresoRegistro.UsuarioNombre = _usuario.Usuario;
            }
            this.ProgresoRegistro.TransVO = _tx;
            // The handler stamps user Id, Codigo and Nombre from the current Usuario at the moment
            // a line is added, not from the _usuario argument. SysLogin and Maquina come from the
            // line itself.
            this.ProgresoRegistro.AlAdd += new Action<ProgresoLinVO> ( _o => {
                RegistroVO p = new RegistroVO ();
                p.Id = 0;
                p.UsuarioId = this.Usuario.Id;
                p.UsuarioCodigo = this.Usuario.Codigo;
                p.UsuarioNombre = this.Usuario.Nombre;
                p.SysLogin = _o.Usuario;
                p.Maquina = _o.Maquina;
                // Maps each progress type to the record type of the same name, and any other value
                // to NODefinido.
                switch (_o.Tipo) {
                case ProgresoTipoEn.NODefinido:
                    p.Tipo = RegistroEn.NODefinido;
                    break;
                case ProgresoTipoEn.Error:
                    p.Tipo = RegistroEn.Error;
                    break;
                case ProgresoTipoEn.Advertencia:
                    p.Tipo = RegistroEn.Advertencia;
                    break;
                case ProgresoTipoEn.Informativo:
                    p.Tipo = RegistroEn.Informativo;
                    break;
                default:
                    p.Tipo = RegistroEn.NODefinido;
                    break;
                }
                // Progress lines refer to no stored object, so the GUID is left empty.
                p.OBJGUID = string.Empty;
                p.Descripcion = _o.Mensaje;
                Beltatra.Commons.VO.ResultVO Rs = null;
                // Reads the transaction from the object ProgresoRegistro holds when the line is
                // added. After a later ProIni, that is the newer object's transaction. The as cast
                // yields null when TransVO is not a TransaccionVO.
                Beltatra.Commons.Data.TransaccionVO tx = this.ProgresoRegistro.TransVO as Beltatra.Commons.Data.TransaccionVO;
                if(tx != null && tx.Tx != null) {
                    // A transaction whose Tx has no Connection is dropped, so the record is saved
                    // without one. When Tx itself is null, the wrapper is still passed on.
                    if(tx.Tx.Connection == null ) tx = null;
                }
                // Failures only set Error, so a failing audit save does not interrupt the process
                // that reports progress.
                Rs = RegBll.Grabar ( p, tx );
                if ( Rs.Ok == false ) {
                    this.Error = Rs.Message;
                }
            } );
            return this.ProgresoRegistro;
        }





        /// <summary>
        /// Each RegistroGrabar overload formats the entity's key fields into a description and
        /// records it as Producción under the entity's GUID through Registro, passing _tx along.
        /// Values are formatted with the current culture, which Ini has set.
        /// </summary>
        internal void RegistroGrabar(FACT.VO.AlbaranVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            string progAlbGrabOKDes = "Albarán: ({0}) [Cl:{1}][Dpt:{2}][Fc:{3}][Trns:{4}]";
            string _Descripcion = string.Format ( progAlbGrabOKDes, _p.Albaran, _p.ClienteCodigo, _p.DepartamentoCodigo , _p.Fecha, _p.Transito );
            this.Registro ( RegistroEn.Producción, _p.GUID, _Descripcion, _tx );
        }
        internal void RegistroGrabar(FACT.VO.ClienteVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            string progCliGrabOKDes = "Cliente: ({0} - {1}) Sociedad:  ({2}) ";
            string _Descripcion = string.Format ( progCliGrabOKDes, _p.Codigo, _p.RazonSocial, _p.SociedadCodigo );
            this.Registro ( RegistroEn.Producción, _p.GUID, _Descripcion, _tx );
        }
        internal void RegistroGrabar(FACT.VO.FacturaVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            string prog = "Fac: Num:[{0}] Cl:[{1} - {2}] - Fecha: [{3}] - Sociedad: [{4}] - Navegación ";
            string df = string.Format ( prog, _p.Numero, _p.ClienteCodigo, _p.ClienteNombre, _p.Fecha, _p.SociedadCodigo );
            this.Registro ( RegistroEn.Producción, _p.GUID, df, _tx );
        }
        internal void RegistroGrabar(FACT.VO.TarifaVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            string prog = "Tarifa: {0} - {1} ";
            string df = string.Format ( prog, _p.Codigo, _p.Nombre);
            this.Registro ( RegistroEn.Producción, _p.GUID, df, _tx );
        }
        internal void RegistroGrabar(FACT.VO.PesoPrecioVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            string prog = "TarPRecio: Tarifa:[{0}] Artc:[{1}] - Origen:[{2}] - Destino: [{3}] - Tránsito: [{4}] ";
            string df = string.Format ( prog, _p.TarifaCodigo, _p.ArticuloCodigo, _p.ZonaOrigenCodigo, _p.ZonaDestinoCodigo, _p.Transito );
            this.Registro ( RegistroEn.Producción, _p.GUID, df, _tx );
        }
        internal void RegistroGrabar(FACT.VO.RutaVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            string progAlbGrabOKDes = "Ruta: ({0} - {1})";
            string _Descripcion = string.Format ( progAlbGrabOKDes, _p.RutaCodigo, _p.Nombre);
            this.Registro ( RegistroEn.Producción, _p.GUID, _Descripcion, _tx );
        }
        internal void RegistroGrabar(FACT.VO.RecogidaVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            string progAlbGrabOKDes = "Recogida: ({0}) [Cl:{1}][Dpt:{2}][Fc:{3}]";
            string _Descripcion = string.Format ( progAlbGrabOKDes, _p.Recogida, _p.ClienteCodigo, _p.DptoCodigo , _p.FechaRecogida);
            this.Registro ( RegistroEn.Producción, _p.GUID, _Descripcion, _tx );
        }
        internal void RegistroGrabar(FACT.VO.LLamadaVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            string progLlamGrabOKDes = "Llamada: ({0}) [Cl:{1}][Dpt:{2}][Sv.Fc:{3}]";
            string _Descripcion = string.Format ( progLlamGrabOKDes, _p.Numero, _p.ClienteCodigo, _p.DepartamentoCodigo, _p.ServicioFecha);
            this.Registro ( RegistroEn.Producción, _p.GUID, _Descripcion, _tx );
        }
        internal void RegistroGrabar(FACT.VO.LLamadaDireccionVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            string progAlbGrabOKDes = "Llamada Dirección: ({0}) [Cl:{1}][Dir:{2} - {3}][Sv.Hr:{4}]";
            // "HH:mm" gives a 24-hour time with two digits each, so a service at five past two in
            // the afternoon is written 14:05.
            string _Descripcion = string.Format ( progAlbGrabOKDes, _p.LLamadaNumero, _p.ClienteCodigo, _p.Contacto, _p.Direccion, _p.ServicioHora.ToString("HH:mm"));
            this.Registro ( RegistroEn.Producción, _p.GUID, _Descripcion, _tx );
        }
        /// <summary>
        /// Records a print of the delivery note under the current user's Nombre, creating ImpRegBll
        /// if it is missing. The _tx argument is not passed to Grabar.
        /// </summary>
        internal void ImpresionControlGrabar(FACT.VO.AlbaranVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            if ( this.ImpRegBll == null ) this.ImpRegBll = new FACT.BLL.ImpresionRegistrosBLL ();
            this.ImpRegBll.Grabar ( _p, this.Usuario.Nombre );
        }
        internal void RegistroGrabar(FACT.VO.UrbanoServicioFijoVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            string progAlbGrabOKDes = "Urbano Servicio Fijo ID:({0}) [Cl:{1}][Dpt:{2}][Artc:{3}][Vcl:{4}]";
            string _Descripcion = string.Format ( progAlbGrabOKDes, _p.Id, _p.ClienteCodigo, _p.DepartamentoCodigo, 
                _p.ArticuloCodigo, _p.VehiculoCodigo
                 );
            this.Registro ( RegistroEn.Producción, _p.GUID, _Descripcion, _tx );
        }
        internal void RegistroGrabar(FACT.VO.UrbanoServicioFijoDireccionVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            string progAlbGrabOKDes = "Urbano Serv. Fijo Direcciones ID:({0} [Cl:{1}][Cont:{2}][Dir:{3}][Sv.Hr:{4}]";
            string _Descripcion = string.Format ( progAlbGrabOKDes, _p.Id, _p.ClienteCodigo, 
                _p.Contacto, _p.Direccion, _p.ServicioHora.ToString("HH:mm") 
                 );
            this.Registro ( RegistroEn.Producción, _p.GUID, _Descripcion, _tx );
        }
        internal void RegistroGrabar(FACT.VO.PersonaAlbaranVO _p, Beltatra.Commons.Data.TransaccionVO _tx = null) {
            string progAlbGrabOKDes = "Albarán ({0}) de ({1}) [Cl:{2}] [Fc:{3}] ";
            string _Descripcion = string.Format ( progAlbGrabOKDes, _p.PersonaAlbaran, _p.PersonaCodigo, _p.ClienteCodigo, 
                _p.Fecha
                 );
            this.Registro ( RegistroEn.Producción, _p.GUID, _Descripcion, _tx );
        }
        private string _error;
        /// <summary>
        /// Raises a change on every assignment, even when the message is the same, so repeating an
        /// error notifies listeners again. Alerta and Informacion below behave the same way.
        /// </summary>
        public string Error { 
            get => _error;
            set {
                _error = value;
                OnPropertyChanged("Error");
            } 
        }
        private string _alerta;
        public string Alerta {
            get => _alerta;
            set {
                _alerta = value;
                OnPropertyChanged ("Alerta" );
            }
        }
        private string _informacion;
        public string Informacion {
            get => _informacion;
            set {
                _informacion = value;
                OnPropertyChanged ("Informacion" );
            }
        }
        private bool _hayConexion;
        /// <summary>
        /// Raises a change on every assignment, including the constructor's initial false.
        /// </summary>
        public bool HayConexion { 
            get => _hayConexion;
            set {
                _hayConexion = value;
                OnPropertyChanged("HayConexion");
            }
        }
        private bool _telmedorOficinaEstamos;
        /// <summary>
        /// Raises a change only when the value actually flips.
        /// </summary>
        public bool TelmedorOficinaEstamos {
            get => _telmedorOficinaEstamos;
            set {
                if ( value == _telmedorOficinaEstamos ) return;
                _telmedorOficinaEstamos = value;
                OnPropertyChanged("TelmedorOficinaEstamos");
            }
        }

        private FACT.VO.SociedadVO _sociedad;
        /// <summary>
        /// Unlike the neighbouring properties, assigning a company raises no change event.
        /// </summary>
        public FACT.VO.SociedadVO Sociedad {
            get => _sociedad;
            set => _sociedad = value;
        }
        private FACT.VO.ImpuestoVO _impuestoGeneral;
        /// <summary>
        /// Compares references, so replacing the tax with an equal but different instance still
        /// raises a change.
        /// </summary>
        public FACT.VO.ImpuestoVO ImpuestoGeneral{
            get => _impuestoGeneral;
            set {
                if ( value == _impuestoGeneral ) return;
                _impuestoGeneral = value;
                OnPropertyChanged("ImpuestoGeneral");
            } 
        }
        private FACT.VO.ConfiguracionVO _Configuracion;
        /// <summary>
        /// AdminGrdiCopiar becomes true only when the configuration allows copying grids and the
        /// current user is an administrator. It is recomputed only here, so a later change of
        /// Usuario does not update it. A null value or null _usuario throws after the change has
        /// been raised.
        /// </summary>
        public FACT.VO.ConfiguracionVO Configuracion{
            get => _Configuracion;
            set {
                if ( value == _Configuracion ) return;
                _Configuracion = value;
                OnPropertyChanged("Configuracion");
                if ( this._Configuracion.GridCopiarPermitir && this._usuario.Administrador ) {
                    this.AdminGrdiCopiar = true;
                } else {
                    this.AdminGrdiCopiar = false;
                }
            } 
        }

        /// <summary>
        /// Derived by the Configuracion setter and false until that setter first runs.
        /// </summary>
        internal bool AdminGrdiCopiar { get; set; }
        private FACT.VO.SqlVO _sqlServerVersion;
        /// <summary>
        /// Raises a change on every assignment, without an equality check.
        /// </summary>
        public FACT.VO.SqlVO SqlServerVersion{
            get => _sqlServerVersion;
            set {
                _sqlServerVersion = value;
                OnPropertyChanged("SqlServerVersion");
            } 
        }
        private bool _yaGraboLosSettinsAlSalir;
        /// <summary>
        /// Raises a change only when the flag changes, so setting it to true twice notifies once.
        /// </summary>
        public bool YaGraboLosSettinsAlSalir {
            get => _yaGraboLosSettinsAlSalir;
            set {
                if ( value == _yaGraboLosSettinsAlSalir ) return;
                _yaGraboLosSettinsAlSalir = value;
                OnPropertyChanged("YaGraboLosSettinsAlSalir");
            }
        }


        /// <summary>
        /// This path and the following ones are null until Ini fills them with files under
        /// BeltatraApp.ConfigCarpeta.
        /// </summary>
        public string ClientesGridCnfg { get; set; }
        public string DptosGridCnfg { get; set; }
        public string CeCosGridCnfg { get; set; }
        public string DirHabGridCnfg { get; set; }
        public string CliDirHabGridCnfg { get; set; }
        public string AlbaranesGridCnfg { get; set; }
        public string TraficoGridCnfg { get; set; }
        public string Trafico2GridCnfg { get; set; }
        public string TarifaCargosGridCnfg { get; set; }
        public string FacturasGridCnfg { get; set; }
        public string FacturasDistribucionGridCnfg { get; set; }
        public string AlbsImportPlataformGridCnfg { get; set; }
        public string CargosImportPlataformGridCnfg { get; set; }
        public string AlbsRetasarPlataformGridCnfg { get; set; }
        public string TarifaTarifasGridCnfg { get; set; }
        public string TarifaArticulosZonasTransitoGridCnfg { get; set; }
        public string TarifaPesoPreciosGridCnfg { get; set; }
        public string VentasClienteServiciosGridCnfg { get; set; }
        public string ImportacionFijaMenuGridCnfg { get; set; }
        public string ImportacionClienteMenuGridCnfg { get; set; }
        public string SociedadesGridCnfg { get; set; }
        public string ConversorGridCnfg { get; set; }
        public string TarifaPorcentajeGridCnfg { get; set; }
        public string OfertaEconomicasGridCnfg { get; set; }
        public string OfertaEconomicasUrbanosGridCnfg { get; set; }
        public string CobrosGridCnfg { get; set; }
        public string RemesasGridCnfg { get; set; }
        public string RecibosGridCnfg { get; set; }
        public string Recibos2GridCnfg { get; set; }
        public string OtrasGestionesConPagoGridCnfg { get; set; }
        public string OtrasGestionesSinPagoGridCnfg { get; set; }
        public string RecogidasGridCnfg { get; set; }
        public string LLamadasGridCnfg { get; set; }
        public string UrbanoServiciosFijosGridCnfg { get; set; }
        public string LLamadasValorarGridCnfg { get; set; }
        public string LLamadaDireccionesGridCnfg { get; set; }
        public string TarifaUrbanosArticulosGridCnfg { get; set; }
        public string FacturacionFijaGridCnfg { get; set; }
        public string CrmEmpresasGridCnfg { get; set; }
        public string DistribucionesGridCnfg { get; set; }
        public string TarifaMensajerosArticulosGridCnfg { get; set; }
        public string TarifaFenlarexlArticulosGridCnfg { get; set; }
        public string PersonaAlbsGridCnfg { get; set; }
        public string PersonaFacturasGridCnfg { get; set; }
        public string PersonaAnticiposGridCnfg { get; set; }
        /// <summary>
        /// Ini creates this folder if it is missing, so after Ini it exists.
        /// </summary>
        public string CallejerosCarpeta { get; set; }
        public string LogotipoPrincipal { get; set; }
        private Color _dvxBackColor;
        /// <summary>
        /// Color equality compares the known-color state and name as well as the ARGB channels, so
        /// a color with the same channels from another source still counts as a change.
        /// </summary>
        public Color DvxBackColor {
            get => _dvxBackColor;
            set {
                if ( value == _dvxBackColor ) return;
                _dvxBackColor = value;
                OnPropertyChanged("DvxBackColor");
            }
        }
        private DateTime _controlFecha;
        /// <summary>
        /// Ini sets this to DateTime.Now through the field, so that first value raises no change.
        /// </summary>
        public DateTime ControlFecha {
            get => _controlFecha;
            set {
                if ( value == _controlFecha ) return;
                _controlFecha = value;
                OnPropertyChanged("ControlFecha");
            }
        }
        private List<EnumVO> _personalVentanas;
        /// <summary>
        /// Ini starts it as an empty list, and CacheGeneral replaces it with the loaded list.
        /// Assigning the same instance raises nothing.
        /// </summary>
        public List<EnumVO> PersonalVentanas {
            get => _personalVentanas;
            set {
                if ( value == _personalVentanas ) return;
                _personalVentanas = value;
                OnPropertyChanged("PersonalVentanas");
            }
        }
        private BindingList<PersonaPrivilegioVO> _personaProvilegios;
        /// <summary>
        /// Ini starts it as an empty BindingList when the culture check passes. Replacing the
        /// instance raises a change, but edits inside the list do not go through this setter.
        /// </summary>
        public BindingList<PersonaPrivilegioVO> PersonaPrivilegios {
            get => _personaProvilegios;
            set{
                if ( value == _personaProvilegios ) return;
                _personaProvilegios = value;
                OnPropertyChanged("PersonaPrivilegios");
            }
        }

        #region Textos

        /// <summary>
        /// Fixed caption strings; each access returns the same literal.
        /// </summary>
        internal string Advertencia => "Advertencia";
        internal string Atencion => "Atención";
        internal string Confirmar => "Confirmar";
        /// <summary>
        /// Both titles return the same product name, read on each access.
        /// </summary>
        internal string MsgBoxTitulo => Beltatra.Commons.Tools.EnsambladoInfo.ProductName;
        internal string MsgTituloCaption => Beltatra.Commons.Tools.EnsambladoInfo.ProductName;
        internal string MsgErrorObligatorio => "Campo obligatorio";
        /// <summary>
        /// Environment.NewLine is "\r\n" on Windows.
        /// </summary>
        internal string Salto => Environment.NewLine;
        /// <summary>
        /// One Titulos instance, created with this object and never replaced.
        /// </summary>
        internal Titulos Ttl { get; } = new Titulos();

        /// <summary>
        /// Titulos de los mensajes
        /// </summary>
        internal class Titulos
        {
            internal string ERROR => "Error";
        }

        #endregion

        #region Formatos

        /// <summary>
        /// Read from Telmedor.VO.Constantes on every access.
        /// </summary>
        internal string FormatoFecha => Telmedor.VO.Constantes.FormatoFecha;
        internal string AA => "yyyy";
        /// <summary>
        /// Uppercase "MM" is the month in .NET format strings, whereas "mm" would be minutes. Month
        /// 3 gives "03".
        /// </summary>
        internal string MM => "MM";
        internal string DD => "dd";

        #endregion

        #region Columnas de las hojas de tarifas

        /// <summary>
        /// Column names expected in tariff sheets.
        /// </summary>
        internal string ExcelDescripcion => "Descripcion";
        internal string ExcelTHistoriaId => "THistoriaId";
        internal string Desde => "Desde";
        internal string Hasta => "Hasta";
        /// <summary>
        /// Zona de una linea de tarifa que no tiene zona (la que TarifaLineasDAL no tiene en cuenta)
        /// </summary>
        internal string TarifaLineaZonaVacia => "NULL";

        #endregion

        #region Recursos

        /// <summary>
        /// Created once with this object. Its nested RennoriaCentral starts as String.Empty until
        /// something assigns it.
        /// </summary>
        internal SubFacturacionVO SubFacturacion { get; } = new SubFacturacionVO();

        /// <summary>
        /// Recursos de la facturación: cRecursos.RennoriaCentral es la dirección base de la lista
        /// de cambios del programa, a la que se añade la versión.
        /// </summary>
        internal class SubFacturacionVO
        {
            internal RecursosVO cRecursos { get; } = new RecursosVO();

            internal class RecursosVO
            {
                internal string RennoriaCentral { get; set; } = String.Empty;
            }
        }

        #endregion
    }
}

namespace Beltatra.FACT {
    /// <summary>
    /// Otros nombres con que los formularios leen las variables del programa ( u.c )
    /// </summary>
    internal static class Globales {
        /// <summary>
        /// Each member is expression-bodied, so every access reads u.c again. Configuracion, Ep and
        /// tts therefore follow later assignments on u.c, including the null Ep before
        /// AlbaranesPreIni.
        /// </summary>
        internal static VariablesVO c => u.c;
        internal static VariablesVO Actual => u.c;
        internal static VariablesVO Sesion => u.c;
        internal static ConfiguracionVO Configuracion => u.c.Configuracion;
        internal static DXErrorProvider Ep => u.c.Ep;
        internal static TTS tts => u.c.tts;
    }
}
