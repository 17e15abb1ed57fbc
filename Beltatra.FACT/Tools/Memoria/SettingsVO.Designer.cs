using SB2.Commons.Tools.Winforms;
using System;
using System.Collections.Generic;
using System.Drawing;
using Telmedor.VO;
using Beltatra.Commons.Aplicacion;

namespace Beltatra.FACT.Tools.Memoria
{
    [Serializable]
    public class SettingsVO : Beltatra.Commons.VO.SettingsBaseVO
    {
        private Color _colorHoy;
        private Color _colorManana;
        private Color _colorPasadoManana;
        private Color _colorTareaTerminada;
        private Color _colorDataImportanteVacio;
        private Color _colorControlFoco;
        private bool _colorearElGrid;

        public SettingsVO()
        { 
            this._colorHoy = Color.FromArgb(255, 128, 128);
            this._colorManana = Color.FromArgb(255, 192, 128);
            this._colorPasadoManana = Color.FromArgb(255, 255, 128);
            this._colorTareaTerminada = Color.Silver;
            this._colorDataImportanteVacio = Color.Gray;
            this._colorControlFoco = Color.FromArgb(255, 255, 200);
            this._colorearElGrid = false;
            this._usuarioRecordar = false;
            this._claveRecordar = false;
            this._usuarioRecordado = String.Empty;
            this._agenciaRecordada = String.Empty;
            this._claveRecordada = String.Empty;
            this._mayusculasTodo = false;
            this._sociedadCodigo = String.Empty;
            this._impresoraPapelNombre = String.Empty;
            this._impresoraTermicaNombre = String.Empty;
            this._directorioExportacion = String.Empty;
            this._directorioFacturas = String.Empty;
            this._alertaEventosRegistar = true;
            this._informacionEventosRegistrar = false;
            this._notasLibres = String.Empty;
            this._decimalesCantidadMostrada = 0;
            this._albaranGrabarYContinuar = false;
            this._albaranImprimirAlGrabar = false;
            this._albaranTabIndex = 0;
            this._albaranLocTabIndex = 0;
            this._telmedorServidor = String.Empty;
            this._gridGrabarAjustes = true;
            this._gridCargarInformacionAutomaticamente = false;
            this._articulosMasUtilizados = String.Empty;
            this._zonasMasUtilizadas = String.Empty;
            this._ribbonVisibilidad = 0;
            this._agenciaCodigoImportar = String.Empty;
            this._tarifasSplitH01 = new Point();
            this._tarifasSplitV01 = new Point();
            this._tarifasSplitV02 = new Point();
            this._tarifasSplitV03 = new Point();
            this._skinStyle = "Visual Studio 2013 Blue";
            this._logotipoArchivo = String.Empty;
            this._formularioLongitudesPlataformas = 10;
            this._ArchivoAbrirAlExportar = true;
            this._facturaEmailMensaje = String.Empty;
            this._hablarVolumen = 100;
            this._ribbonMinimizado = false;
            this._version = String.Empty;
            this._canalizacionAnteriorLimpiar = true;
            this._callejeroArchivoXML = String.Empty;
            this._medidasPesoDondePoner = 0;
            this._albaranModificarPesosMedidasCentral = false;
            this._albaranModificarPesosMedidasCubicadora = false;
            this._mostrarMensajesAlertaAntesSalirSinGrabarCambios = false;
            this._facturasNombreMascara = String.Empty;
            this._facturaENombreMascara = String.Empty;
            this._directorioExportacionFacturaE = String.Empty;
            this._directorioExportacion = String.Empty;
            this._EtiquetaCodigo = default(VO.EtiquetaCodigoEn);
            this._puntoDeControlPorReferenciaClienteCodigo = String.Empty;
            this._consultaSQL = String.Empty;
            Settings2VO();
        }

        public SettingsVO(Color _ColorHoy,
                          Color _ColorManana,
                          Color _ColorPasadoManana,
                          Color _ColorTareaTerminada,
                          Color _ColorDataImportanteVacio,
                          Color _ColorControlFoco,
                          bool _ColorearElGrid,
                          bool _UsuarioRecordar,
                          bool _ClaveRecordar,
                          String _UsuarioRecordado,
                          String _ClaveRecordada,
                          bool _MayusculasTodo,
                          String _SociedadCodigo,
                          String _ImpresoraPapelNombre,
                          String _ImpresoraTermicaNombre,
                          String _DirectorioExportacion,
                          bool _AlertaEventosRegistar,
                          bool _InformacionEventosRegistrar,
                          String _NotasLibres,
                          int _DecimalesCantidadMostrada,
                          bool _AlbaranGrabarYContinuar,
                          bool _AlbaranImprimirAlGrabar,
                          int _AlbaranTabIndex,
                          String _TelmedorServidor,
                          bool _GridGrabarAjustes,
                          bool _GridCargarInformacionAutomaticamente,
                          String _ArticulosMasUtilizados,
                          String _ZonasMasUtilizadas,
                          byte _RibbonVisibilidad,
                          String _AgenciaCodigoImportar,
                          String _Version,
                          bool _CanalizacionAnteriorLimpiar,
                          String _CallejeroArchivoXML,
                          byte _MedidasPesoDondePoner,
                          bool _AlbaranModificarPesosMedidasCentral,
                          bool _AlbaranModificarPesosMedidasCubicadora,
                          bool _MostrarMensajesAlertaAntesSalirSinGrabarCambios)
        {
            this._colorHoy = _ColorHoy;
            this._colorManana = _ColorManana;
            this._colorPasadoManana = _ColorPasadoManana;
            this._colorTareaTerminada = _ColorTareaTerminada;
            this._colorDataImportanteVacio = _ColorDataImportanteVacio;
            this._colorearElGrid = _ColorearElGrid;
            this._colorControlFoco = _ColorControlFoco;
            this._usuarioRecordar = _UsuarioRecordar;
            this._claveRecordar = _ClaveRecordar;
            this._usuarioRecordado = _UsuarioRecordado;
            this._claveRecordada = _ClaveRecordada;
            this._mayusculasTodo = _MayusculasTodo;
            this._sociedadCodigo = _SociedadCodigo;
            this._impresoraPapelNombre = _ImpresoraPapelNombre;
            this._impresoraTermicaNombre = _ImpresoraTermicaNombre;
            this._directorioExportacion = _DirectorioExportacion;
            this._alertaEventosRegistar = _AlertaEventosRegistar;
            this._informacionEventosRegistrar = _InformacionEventosRegistrar;
            this._notasLibres = _NotasLibres;
            this._decimalesCantidadMostrada = _DecimalesCantidadMostrada;
            this._albaranGrabarYContinuar = _AlbaranGrabarYContinuar;
            this._albaranImprimirAlGrabar = _AlbaranImprimirAlGrabar;
            this._albaranTabIndex = _AlbaranTabIndex;
            this._albaranLocTabIndex = 0;
            this._telmedorServidor = _TelmedorServidor;
            this._gridGrabarAjustes = _GridGrabarAjustes;
            this._gridCargarInformacionAutomaticamente = _GridCargarInformacionAutomaticamente;
            this._articulosMasUtilizados = _ArticulosMasUtilizados;
            this._zonasMasUtilizadas = _ZonasMasUtilizadas;
            this._ribbonVisibilidad = _RibbonVisibilidad;
            this._agenciaCodigoImportar = _AgenciaCodigoImportar;
            this._version = _Version;
            this._canalizacionAnteriorLimpiar = _CanalizacionAnteriorLimpiar;
            this._callejeroArchivoXML = _CallejeroArchivoXML;
            this._medidasPesoDondePoner = _MedidasPesoDondePoner;
            this._albaranModificarPesosMedidasCentral = _AlbaranModificarPesosMedidasCentral;
            this._albaranModificarPesosMedidasCubicadora = _AlbaranModificarPesosMedidasCubicadora;
            this._mostrarMensajesAlertaAntesSalirSinGrabarCambios = _MostrarMensajesAlertaAntesSalirSinGrabarCambios;
        }

        public void Settings2VO()
        {
            this.VenMDIRibbonParent = new VentanaVO();
            this.VenCodDes = new VentanaVO();
            this.VenAlbaran = new VentanaVO();
            this.VenAlbaranLoc = new VentanaVO();
            this.VenCliente = new VentanaVO();
            this.VenCliDirHab = new VentanaVO();
            this.VenCliMini = new VentanaVO();
            this.VenArtMini = new VentanaVO();
            this.VenFactura = new VentanaVO();
            this.VenFactuClnts = new VentanaVO();
            this.VenFactuSimpleClnts = new VentanaVO();
            this.VenAlbsValor = new VentanaVO();
            this.VenAlbsImportarPlataforma = new VentanaVO();
            this.VenCargosImportarPlataforma = new VentanaVO();
            this.VenImportacionMenu = new VentanaVO();
            this.VenImportacionClienteXLS = new VentanaVO();
            this.VenImportacionConversor = new VentanaVO();
            this.VenLLamada = new VentanaVO();
            this.VenCliOperativa = new VentanaVO();
            this.VenRecogidaSolicitud = new VentanaVO();
            this.VenSociedadListado = new VentanaVO();
            this.VenCrmEmpresa = new VentanaVO();
            this.VenPersonaAlbaran = new VentanaVO();
            this.FacturaMemoria = new FacturasFormMemoriaVO();
            this.CobrosMemoria = new FacturasFormMemoriaVO();
            this.AlbaranesConsultaMemoria = new AlbaranesConsultaFormMemoriaVO();
            this.ServidoresHistorico = new List<String>();

            AlbaConsulAlbaranTBCB = new TextBoxCodBarConfigVO();
            AlbaConsulExpedicionTBCB = new TextBoxCodBarConfigVO();
        }

        public FacturasFormMemoriaVO FacturaMemoria { get; set; }
        public FacturasFormMemoriaVO CobrosMemoria { get; set; }
        public AlbaranesConsultaFormMemoriaVO AlbaranesConsultaMemoria { get; set; }

        public VentanaVO VenMDIRibbonParent { get; set; }
        public VentanaVO VenCodDes { get; set; }
        public VentanaVO VenAlbaran { get; set; }
        public VentanaVO VenAlbaranLoc { get; set; }
        public VentanaVO VenCliente { get; set; }
        public VentanaVO VenCliDirHab { get; set; }
        public VentanaVO VenCliMini { get; set; }
        public VentanaVO VenArtMini { get; set; }
        public VentanaVO VenFactura { get; set; }
        public VentanaVO VenFactuClnts { get; set; }
        public VentanaVO VenFactuSimpleClnts { get; set; }
        public VentanaVO VenAlbsValor { get; set; }
        public VentanaVO VenAlbsImportarPlataforma { get; set; }
        public VentanaVO VenCargosImportarPlataforma { get; set; }
        public VentanaVO VenImportacionMenu { get; set; }
        public VentanaVO VenImportacionClienteXLS { get; set; }
        public VentanaVO VenImportacionConversor { get; set; }
        public VentanaVO VenLLamada { get; set; }
        public VentanaVO VenCliOperativa { get; set; }
        public VentanaVO VenRecogidaSolicitud { get; set; }
        public VentanaVO VenSociedadListado { get; set; }
        public VentanaVO VenCrmEmpresa { get; set; }
        public VentanaVO VenPersonaAlbaran { get; set; }

        public List<string> ServidoresHistorico { get; set; }

        public TextBoxCodBarConfigVO AlbaConsulAlbaranTBCB { get; set; }
        public TextBoxCodBarConfigVO AlbaConsulExpedicionTBCB { get; set; }

        public int PesoCambiarItem { get; set; }
        public bool CalcularVolumetricoEnCambioPesos { get; set; }
        public decimal FactorVolumetricoEnCambioPesos { get; set; }
        public bool PuntoDeControlEnCambioPesos { get; set; }
        public bool EtiquetaImprimirEnCambioPesos { get; set; }

        public bool RecogidasGenerarEnviosConsolidarSepararPorServicio { get; set; }
        public bool RecogidasGenerarEnviosConsolidarSepararPorDepartamento { get; set; }
        public bool RecogidasGenerarEnviosConsolidar { get; set; }

        public bool JefeTraficoGenerarServiciosAutomaticos { get; set; }

        public int JefeTraficoIntervaloReloj { get; set; }
        public int DistibucionTraficoIntervaloReloj { get; set; }

        public bool DistribucionAsignacionMensajerosAuto { get; set; }

        public bool AlbaranesConsolidarParaFacturacionSepararPorDepartamento { get; set; }

        public override void SettingsRevision()
        {
            #region Comprobar grandeza de memoria en los formularios

            if (this.FacturaMemoria == null) this.FacturaMemoria = new FacturasFormMemoriaVO();
            if (this.CobrosMemoria == null) this.CobrosMemoria = new FacturasFormMemoriaVO();
            if (this.AlbaranesConsultaMemoria == null) this.AlbaranesConsultaMemoria = new AlbaranesConsultaFormMemoriaVO();

            #region Comprobación de que el tamaño del formulario sea lógico

            if (this.VenMDIRibbonParent == null) this.VenMDIRibbonParent = new VentanaVO();
            if (this.VenCodDes == null) this.VenCodDes = new VentanaVO();
            if (this.VenAlbaran == null) this.VenAlbaran = new VentanaVO();
            if (this.VenAlbaranLoc == null) this.VenAlbaranLoc = new VentanaVO();
            if (this.VenCliente == null) this.VenCliente = new VentanaVO();
            if (this.VenCliDirHab == null) this.VenCliDirHab = new VentanaVO();
            if (this.VenCliMini == null) this.VenCliMini = new VentanaVO();
            if (this.VenArtMini == null) this.VenArtMini = new VentanaVO();
            if (this.VenFactura == null) this.VenFactura = new VentanaVO();
            if (this.VenFactuClnts == null) this.VenFactuClnts = new VentanaVO();
            if (this.VenFactuSimpleClnts == null) this.VenFactuSimpleClnts = new VentanaVO();
            if (this.VenAlbsValor == null) this.VenAlbsValor = new VentanaVO();
            if (this.VenAlbsImportarPlataforma == null) this.VenAlbsImportarPlataforma = new VentanaVO();
            if (this.VenCargosImportarPlataforma == null) this.VenCargosImportarPlataforma = new VentanaVO();
            if (this.VenImportacionMenu == null) this.VenImportacionMenu = new VentanaVO();
            if (this.VenImportacionClienteXLS == null) this.VenImportacionClienteXLS = new VentanaVO();
            if (this.VenImportacionConversor == null) this.VenImportacionConversor = new VentanaVO();
            if (this.VenLLamada == null) this.VenLLamada = new VentanaVO();
            if (this.VenCliOperativa == null) this.VenCliOperativa = new VentanaVO();
            if (this.VenRecogidaSolicitud == null) this.VenRecogidaSolicitud = new VentanaVO();
            if (this.VenSociedadListado == null) this.VenSociedadListado = new VentanaVO();
            if (this.VenCrmEmpresa == null) this.VenCrmEmpresa = new VentanaVO();
            if (this.VenPersonaAlbaran == null) this.VenPersonaAlbaran = new VentanaVO();

            List<VentanaVO> l = new List<VentanaVO>();

            l.Add(VenMDIRibbonParent);
            l.Add(VenCodDes);
            l.Add(VenAlbaran);
            l.Add(VenAlbaranLoc);
            l.Add(VenCliente);
            l.Add(VenCliDirHab);
            l.Add(VenCliMini);
            l.Add(VenArtMini);
            l.Add(VenFactura);
            l.Add(VenFactuClnts);
            l.Add(VenFactuSimpleClnts);
            l.Add(VenAlbsValor);
            l.Add(VenAlbsImportarPlataforma);
            l.Add(VenCargosImportarPlataforma);
            l.Add(VenImportacionMenu);
            l.Add(VenImportacionClienteXLS);
            l.Add(VenImportacionConversor);
            l.Add(VenLLamada);
            l.Add(VenCliOperativa);
            l.Add(VenRecogidaSolicitud);
            l.Add(VenSociedadListado);
            l.Add(VenCrmEmpresa);
            l.Add(VenPersonaAlbaran);

            for (int i = 0; i < l.Count; i++)
            {
                
                if (l[i].Ubicacion.X < 0 || l[i].Ubicacion.Y < 0)
                {
                    l[i].Ubicacion = new System.Drawing.Point(20, 20);
                }

                
                if (l[i].Tamano.Width < 0 || l[i].Tamano.Height < 0)
                {
                    l[i].Tamano = new System.Drawing.Size(80, 80);
                }

                
                if (l[i].Ubicacion.X > u.Resolucion.Width || l[i].Ubicacion.Y > u.Resolucion.Height)
                {
                    l[i].Ubicacion = new Point(20, 20);
                }
            }

            #endregion Comprobación de que el tamaño del formulario sea lógico

            #endregion Comprobar grandeza de memoria en los formularios


            #region Colores

            if (this.ColorHoy != null) { if (this.ColorHoy.IsEmpty) this.ColorHoy = System.Drawing.Color.FromArgb(255, 128, 128); }
            if (this.ColorManana != null) { if (this.ColorManana.IsEmpty) this.ColorManana = System.Drawing.Color.FromArgb(255, 192, 128); }
            if (this.ColorPasadoManana != null) { if (this.ColorPasadoManana.IsEmpty) this.ColorPasadoManana = System.Drawing.Color.FromArgb(255, 255, 128); }
            if (this.ColorTareaTerminada != null) { if (this.ColorTareaTerminada.IsEmpty) this.ColorTareaTerminada = System.Drawing.Color.Silver; }
            if (this.ColorDataImportanteVacio != null) { if (this.ColorDataImportanteVacio.IsEmpty) this.ColorDataImportanteVacio = System.Drawing.Color.Gray; }
            if (this.ColorControlFoco != null) { if (this.ColorControlFoco.IsEmpty) this.ColorControlFoco = System.Drawing.Color.FromArgb(255, 255, 200); }

            #endregion Colores

            #region LogSettings

            if (String.IsNullOrEmpty(LogSettings.LogDir)) this.LogSettings.LogDir = BeltatraApp.AppRuta + @"Logs" + r.cTermino + r.cAplicacionNombre + @"Debug.log";
            if (String.IsNullOrEmpty(LogSettings.LogLevel)) this.LogSettings.LogLevel = @"INFO";
            if (String.IsNullOrEmpty(LogSettings.NetLogger)) this.LogSettings.NetLogger = "net.tcp://" + System.Environment.MachineName + ":1111/Beltatra/Logging/TelmedorFACTLogservice";

            #endregion LogSettings

            BeltatraApp.SettingsGrabar();
        }




        #region Metodos

        public Color ColorHoy
        {
            get
            {
                return _colorHoy;
            }
            set
            {
                if (value == this._colorHoy)
                    return;
                this._colorHoy = value;
                this.OnPropertyChanged("ColorHoy");
            }
        }

        public Color ColorManana
        {
            get
            {
                return _colorManana;
            }
            set
            {
                if (value == this._colorManana)
                    return;
                this._colorManana = value;
                this.OnPropertyChanged("ColorManana");
            }
        }

        public Color ColorPasadoManana
        {
            get
            {
                return _colorPasadoManana;
            }
            set
            {
                if (value == this._colorPasadoManana)
                    return;
                this._colorPasadoManana = value;
                this.OnPropertyChanged("ColorPasadoManana");
            }
        }

        public Color ColorTareaTerminada
        {
            get
            {
                return _colorTareaTerminada;
            }
            set
            {
                if (value == this._colorTareaTerminada)
                    return;
                this._colorTareaTerminada = value;
                this.OnPropertyChanged("ColorTareaTerminada");
            }
        }

        public Color ColorDataImportanteVacio
        {
            get
            {
                return _colorDataImportanteVacio;
            }
            set
            {
                if (value == this._colorDataImportanteVacio)
                    return;
                this._colorDataImportanteVacio = value;
                this.OnPropertyChanged("ColorDataImportanteVacio");
            }
        }

        public Color ColorControlFoco
        {
            get
            {
                return _colorControlFoco;
            }
            set
            {
                if (value == this._colorControlFoco)
                    return;
                this._colorControlFoco = value;
                this.OnPropertyChanged("ColorControlFoco");
            }
        }

        public bool ColorearElGrid
        {
            get
            {
                return _colorearElGrid;
            }
            set
            {
                if (value == this._colorearElGrid)
                    return;
                this._colorearElGrid = value;
                this.OnPropertyChanged("ColorearElGrid");
            }
        }

        public bool UsuarioRecordar
        {
            get
            {
                return _usuarioRecordar;
            }
            set
            {
                if (value == this._usuarioRecordar)
                    return;
                this._usuarioRecordar = value;
                this.OnPropertyChanged("UsuarioRecordar");
            }
        }

        public bool ClaveRecordar
        {
            get
            {
                return _claveRecordar;
            }
            set
            {
                if (value == this._claveRecordar)
                    return;
                this._claveRecordar = value;
                this.OnPropertyChanged("ClaveRecordar");
            }
        }

        public string AgenciaRecordada
        {
            get
            {
                return _agenciaRecordada;
            }
            set
            {
                if (value == this._agenciaRecordada)
                    return;
                this._agenciaRecordada = value;
                this.OnPropertyChanged("AgenciaRecordada");
            }
        }

        public string UsuarioRecordado
        {
            get
            {
                return _usuarioRecordado;
            }
            set
            {
                if (value == this._usuarioRecordado)
                    return;
                this._usuarioRecordado = value;
                this.OnPropertyChanged("UsuarioRecordado");
            }
        }

        public string ClaveRecordada
        {
            get
            {
                return _claveRecordada;
            }
            set
            {
                if (value == this._claveRecordada)
                    return;
                this._claveRecordada = value;
                this.OnPropertyChanged("ClaveRecordada");
            }
        }

        public bool MayusculasTodo
        {
            get
            {
                return _mayusculasTodo;
            }
            set
            {
                if (value == this._mayusculasTodo)
                    return;
                this._mayusculasTodo = value;
                this.OnPropertyChanged("MayusculasTodo");
            }
        }

        public string SociedadCodigo
        {
            get
            {
                return _sociedadCodigo;
            }
            set
            {
                if (value == this._sociedadCodigo)
                    return;
                this._sociedadCodigo = value;
                this.OnPropertyChanged("SociedadCodigo");
            }
        }

        public string ImpresoraPapelNombre
        {
            get
            {
                return _impresoraPapelNombre;
            }
            set
            {
                if (value == this._impresoraPapelNombre)
                    return;
                this._impresoraPapelNombre = value;
                this.OnPropertyChanged("ImpresoraPapelNombre");
            }
        }

        public string ImpresoraTermicaNombre
        {
            get
            {
                return _impresoraTermicaNombre;
            }
            set
            {
                if (value == this._impresoraTermicaNombre)
                    return;
                this._impresoraTermicaNombre = value;
                this.OnPropertyChanged("ImpresoraTermicaNombre");
            }
        }

        public string DirectorioExportacion
        {
            get
            {
                return _directorioExportacion;
            }
            set
            {
                if (value == this._directorioExportacion)
                    return;
                this._directorioExportacion = value;
                this.OnPropertyChanged("DirectorioExportacion");
            }
        }

        public string DirectorioExportacionFacturaE
        {
            get
            {
                return _directorioExportacionFacturaE;
            }
            set
            {
                if (value == this._directorioExportacionFacturaE)
                    return;
                this._directorioExportacionFacturaE = value;
                this.OnPropertyChanged("DirectorioExportacionFacturaE");
            }
        }

        public string DirectorioFacturas
        {
            get
            {
                return _directorioFacturas;
            }
            set
            {
                if (value == this._directorioFacturas)
                    return;
                this._directorioFacturas = value;
                this.OnPropertyChanged("DirectorioFacturas");
            }
        }

        public bool AlertaEventosRegistar
        {
            get
            {
                return _alertaEventosRegistar;
            }
            set
            {
                if (value == this._alertaEventosRegistar)
                    return;
                this._alertaEventosRegistar = value;
                this.OnPropertyChanged("AlertaEventosRegistar");
            }
        }

        public bool InformacionEventosRegistrar
        {
            get
            {
                return _informacionEventosRegistrar;
            }
            set
            {
                if (value == this._informacionEventosRegistrar)
                    return;
                this._informacionEventosRegistrar = value;
                this.OnPropertyChanged("InformacionEventosRegistrar");
            }
        }

        public string NotasLibres
        {
            get
            {
                return _notasLibres;
            }
            set
            {
                if (value == this._notasLibres)
                    return;
                this._notasLibres = value;
                this.OnPropertyChanged("NotasLibres");
            }
        }

        public int DecimalesCantidadMostrada
        {
            get
            {
                return _decimalesCantidadMostrada;
            }
            set
            {
                if (value == this._decimalesCantidadMostrada)
                    return;
                this._decimalesCantidadMostrada = value;
                this.OnPropertyChanged("DecimalesCantidadMostrada");
            }
        }

        public bool AlbaranGrabarYContinuar
        {
            get
            {
                return _albaranGrabarYContinuar;
            }
            set
            {
                if (value == this._albaranGrabarYContinuar)
                    return;
                this._albaranGrabarYContinuar = value;
                this.OnPropertyChanged("AlbaranGrabarYContinuar");
            }
        }

        public bool AlbaranGrabarYContinuarCliDep
        {
            get
            {
                return _albaranGrabarYContinuarCliDep;
            }
            set
            {
                if (value == this._albaranGrabarYContinuarCliDep)
                    return;
                this._albaranGrabarYContinuarCliDep = value;
                this.OnPropertyChanged("AlbaranGrabarYContinuarCliDep");
            }
        }

        public bool AlbaranImprimirAlGrabar
        {
            get
            {
                return _albaranImprimirAlGrabar;
            }
            set
            {
                if (value == this._albaranImprimirAlGrabar)
                    return;
                this._albaranImprimirAlGrabar = value;
                this.OnPropertyChanged("AlbaranImprimirAlGrabar");
            }
        }

        public bool PuntoDeControlPorReferencia
        {
            get
            {
                return _puntoDeControlPorReferencia;
            }
            set
            {
                if (value == this._puntoDeControlPorReferencia)
                    return;
                this._puntoDeControlPorReferencia = value;
                this.OnPropertyChanged("PuntoDeControlPorReferencia");
            }
        }

        public bool PuntoDeControlPorReferencia1
        {
            get
            {
                return _puntoDeControlPorReferencia1;
            }
            set
            {
                if (value == this._puntoDeControlPorReferencia1)
                    return;
                this._puntoDeControlPorReferencia1 = value;
                this.OnPropertyChanged("PuntoDeControlPorReferencia1");
            }
        }

        public bool PuntoDeControlPorReferencia2
        {
            get
            {
                return _puntoDeControlPorReferencia2;
            }
            set
            {
                if (value == this._puntoDeControlPorReferencia2)
                    return;
                this._puntoDeControlPorReferencia2 = value;
                this.OnPropertyChanged("PuntoDeControlPorReferencia2");
            }
        }

        public string PuntoDeControlPorReferenciaClienteCodigo
        {
            get
            {
                return _puntoDeControlPorReferenciaClienteCodigo;
            }
            set
            {
                if (value == this._puntoDeControlPorReferenciaClienteCodigo)
                    return;
                this._puntoDeControlPorReferenciaClienteCodigo = value;
                this.OnPropertyChanged("PuntoDeControlPorReferenciaClienteCodigo");
            }
        }

        public int AlbaranTabIndex
        {
            get
            {
                return _albaranTabIndex;
            }
            set
            {
                if (value == this._albaranTabIndex)
                    return;
                this._albaranTabIndex = value;
                this.OnPropertyChanged("AlbaranTabIndex");
            }
        }

        public int AlbaranLocTabIndex
        {
            get
            {
                return _albaranLocTabIndex;
            }
            set
            {
                if (value == this._albaranLocTabIndex)
                    return;
                this._albaranLocTabIndex = value;
                this.OnPropertyChanged("AlbaranLocTabIndex");
            }
        }

        public string TelmedorServidor
        {
            get
            {
                return _telmedorServidor;
            }
            set
            {
                if (value == this._telmedorServidor)
                    return;
                this._telmedorServidor = value;
                this.OnPropertyChanged("TelmedorServidor");
            }
        }

        public bool GridGrabarAjustes
        {
            get
            {
                return _gridGrabarAjustes;
            }
            set
            {
                if (value == this._gridGrabarAjustes)
                    return;
                this._gridGrabarAjustes = value;
                this.OnPropertyChanged("GridGrabarAjustes");
            }
        }

        public bool GridCargarInformacionAutomaticamente
        {
            get
            {
                return _gridCargarInformacionAutomaticamente;
            }
            set
            {
                if (value == this._gridCargarInformacionAutomaticamente)
                    return;
                this._gridCargarInformacionAutomaticamente = value;
                this.OnPropertyChanged("GridCargarInformacionAutomaticamente");
            }
        }

        public string ArticulosMasUtilizados
        {
            get
            {
                return _articulosMasUtilizados;
            }
            set
            {
                if (value == this._articulosMasUtilizados)
                    return;
                this._articulosMasUtilizados = value;
                this.OnPropertyChanged("ArticulosMasUtilizados");
            }
        }

        public string ZonasMasUtilizadas
        {
            get
            {
                return _zonasMasUtilizadas;
            }
            set
            {
                if (value == this._zonasMasUtilizadas)
                    return;
                this._zonasMasUtilizadas = value;
                this.OnPropertyChanged("ZonasMasUtilizadas");
            }
        }

        public byte RibbonVisibilidad
        {
            get
            {
                return _ribbonVisibilidad;
            }
            set
            {
                if (value == this._ribbonVisibilidad)
                    return;
                this._ribbonVisibilidad = value;
                this.OnPropertyChanged("RibbonVisibilidad");
            }
        }

        public string AgenciaCodigoImportar
        {
            get
            {
                return _agenciaCodigoImportar;
            }
            set
            {
                if (value == this._agenciaCodigoImportar)
                    return;
                this._agenciaCodigoImportar = value;
                this.OnPropertyChanged("AgenciaCodigoImportar");
            }
        }

        public Point TarifasSplitH01
        {
            get
            {
                return _tarifasSplitH01;
            }
            set
            {
                if (value == this._tarifasSplitH01)
                    return;
                this._tarifasSplitH01 = value;
                this.OnPropertyChanged("TarifasSplitH01");
            }
        }

        public Point TarifasSplitV01
        {
            get
            {
                return _tarifasSplitV01;
            }
            set
            {
                if (value == this._tarifasSplitV01)
                    return;
                this._tarifasSplitV01 = value;
                this.OnPropertyChanged("TarifasSplitV01");
            }
        }

        public Point TarifasSplitV02
        {
            get
            {
                return _tarifasSplitV02;
            }
            set
            {
                if (value == this._tarifasSplitV02)
                    return;
                this._tarifasSplitV02 = value;
                this.OnPropertyChanged("TarifasSplitV02");
            }
        }

        public Point TarifasSplitV03
        {
            get
            {
                return _tarifasSplitV03;
            }
            set
            {
                if (value == this._tarifasSplitV03)
                    return;
                this._tarifasSplitV03 = value;
                this.OnPropertyChanged("TarifasSplitV03");
            }
        }

        public string SkinStyle
        {
            get
            {
                return _skinStyle;
            }
            set
            {
                if (value == this._skinStyle)
                    return;
                this._skinStyle = value;
                this.OnPropertyChanged("SkinStyle");
            }
        }

        public string LogotipoArchivo
        {
            get
            {
                return _logotipoArchivo;
            }
            set
            {
                if (value == this._logotipoArchivo)
                    return;
                this._logotipoArchivo = value;
                this.OnPropertyChanged("LogotipoArchivo");
            }
        }

        public int PlataformaFormularioLongitudes
        {
            get
            {
                return _formularioLongitudesPlataformas;
            }
            set
            {
                if (value == this._formularioLongitudesPlataformas)
                    return;
                this._formularioLongitudesPlataformas = value;
                this.OnPropertyChanged("PlataformaFormularioLongitudes");
            }
        }

        public bool ArchivoAbrirAlExportar
        {
            get
            {
                return _ArchivoAbrirAlExportar;
            }
            set
            {
                if (value == this._ArchivoAbrirAlExportar)
                    return;
                this._ArchivoAbrirAlExportar = value;
                this.OnPropertyChanged("ArchivoAbrirAlExportar");
            }
        }

        public string FacturaEmailMensaje
        {
            get
            {
                return _facturaEmailMensaje;
            }
            set
            {
                if (value == this._facturaEmailMensaje)
                    return;
                this._facturaEmailMensaje = value;
                this.OnPropertyChanged("FacturaEmailMensaje");
            }
        }

        public int HablarVolumen
        {
            get
            {
                return _hablarVolumen;
            }
            set
            {
                if (value == this._hablarVolumen)
                    return;
                this._hablarVolumen = value;
                this.OnPropertyChanged("HablarVolumen");
            }
        }

        public bool RibbonMinimizado
        {
            get
            {
                return _ribbonMinimizado;
            }
            set
            {
                if (value == this._ribbonMinimizado)
                    return;
                this._ribbonMinimizado = value;
                this.OnPropertyChanged("RibbonMinimizado");
            }
        }

        public String Version
        {
            get
            {
                return _version;
            }
            set
            {
                if (value == this._version)
                    return;
                this._version = value;
                this.OnPropertyChanged("Version");
            }
        }

        /// <summary>Nombre del programa (título de los mensajes)</summary>
        public String Nombre => Beltatra.Commons.Tools.EnsambladoInfo.ProductName;
        public String CfAtencion => "Atención";
        public String FormatoFechaHora => Constantes.FormatoFecha + " HH:mm:ss";
        /// <summary>Formato del total de la columna de peso en las cuadrículas</summary>
        public String GridSumarColumnaPeso => "{0:n2}";
        /// <summary>Textos de la ventana de recogidas</summary>
        public VentanaTextosVO AlbaranRecogida { get; } = new VentanaTextosVO("Recogida");

        public bool CanalizacionAnteriorLimpiar
        {
            get
            {
                return _canalizacionAnteriorLimpiar;
            }
            set
            {
                if (value == this._canalizacionAnteriorLimpiar)
                    return;
                this._canalizacionAnteriorLimpiar = value;
                this.OnPropertyChanged("CanalizacionAnteriorLimpiar");
            }
        }

        public bool ConexionSSL
        {
            get
            {
                return _conexionSSL;
            }
            set
            {
                if (value == this._conexionSSL)
                    return;
                this._conexionSSL = value;
                this.OnPropertyChanged("ConexionSSL");
            }
        }

        public string SSLDNS
        {
            get
            {
                return _sslDNS;
            }
            set
            {
                if (value == this._sslDNS)
                    return;
                this._sslDNS = value;
                this.OnPropertyChanged("SSLDNS");
            }
        }

        public int TransmisionPuentesRuta
        {
            get
            {
                return _transmisionPuentesRuta;
            }
            set
            {
                if (value == this._transmisionPuentesRuta)
                    return;
                this._transmisionPuentesRuta = value;
                this.OnPropertyChanged("TransmisionPuentesRuta");
            }
        }

        public int TransmisionRecogidasRuta
        {
            get
            {
                return _transmisionRecogidassRuta;
            }
            set
            {
                if (value == this._transmisionRecogidassRuta)
                    return;
                this._transmisionRecogidassRuta = value;
                this.OnPropertyChanged("TransmisionRecogidasRuta");
            }
        }

        public string TransmisionPuentesClientesExcluidos
        {
            get
            {
                return _transmisionPuentesClientesExcluidos;
            }
            set
            {
                if (value == this._transmisionPuentesClientesExcluidos)
                    return;
                this._transmisionPuentesClientesExcluidos = value;
                this.OnPropertyChanged("TransmisionPuentesClientesExcluidos");
            }
        }

        public string TransmisionRecogidasClientesExcluidos
        {
            get
            {
                return _transmisionRecogidasClientesExcluidos;
            }
            set
            {
                if (value == this._transmisionRecogidasClientesExcluidos)
                    return;
                this._transmisionRecogidasClientesExcluidos = value;
                this.OnPropertyChanged("TransmisionRecogidasClientesExcluidos");
            }
        }

        public string CallejeroArchivoXML
        {
            get
            {
                return _callejeroArchivoXML;
            }
            set
            {
                if (value == this._callejeroArchivoXML)
                    return;
                this._callejeroArchivoXML = value;
                this.OnPropertyChanged("CallejeroArchivoXML");
            }
        }

        public byte MedidasPesoDondePoner
        {
            get
            {
                return _medidasPesoDondePoner;
            }
            set
            {
                if (value == this._medidasPesoDondePoner)
                    return;
                this._medidasPesoDondePoner = value;
                this.OnPropertyChanged("MedidasPesoDondePoner");
            }
        }

        public bool AlbaranModificarPesosMedidasCentral
        {
            get
            {
                return _albaranModificarPesosMedidasCentral;
            }
            set
            {
                if (value == this._albaranModificarPesosMedidasCentral)
                    return;
                this._albaranModificarPesosMedidasCentral = value;
                this.OnPropertyChanged("AlbaranModificarPesosMedidasCentral");
            }
        }

        public bool AlbaranModificarPesosMedidasCubicadora
        {
            get
            {
                return _albaranModificarPesosMedidasCubicadora;
            }
            set
            {
                if (value == this._albaranModificarPesosMedidasCubicadora)
                    return;
                this._albaranModificarPesosMedidasCubicadora = value;
                this.OnPropertyChanged("AlbaranModificarPesosMedidasCubicadora");
            }
        }

        public bool MostrarMensajesAlertaAntesSalirSinGrabarCambios
        {
            get
            {
                return false;
            }
            set
            {
                if (value == this._mostrarMensajesAlertaAntesSalirSinGrabarCambios)
                    return;
                this._mostrarMensajesAlertaAntesSalirSinGrabarCambios = value;
                this.OnPropertyChanged("MostrarMensajesAlertaAntesSalirSinGrabarCambios");
            }
        }

        public string FacturasNombreMascara
        {
            get
            {
                return this._facturasNombreMascara;
            }
            set
            {
                if (value == this._facturasNombreMascara)
                    return;
                this._facturasNombreMascara = value;
                this.OnPropertyChanged("FacturasNombreMascara");
            }
        }

        public string FacturaENombreMascara
        {
            get
            {
                return _facturaENombreMascara;
            }
            set
            {
                if (value == this._facturaENombreMascara)
                    return;
                this._facturaENombreMascara = value;
                this.OnPropertyChanged("FacturaENombreMascara");
            }
        }

        public string ConsultaSQL
        {
            get
            {
                return this._consultaSQL;
            }
            set
            {
                if (value == this._consultaSQL)
                    return;
                this._consultaSQL = value;
                this.OnPropertyChanged("ConsultaSQL");
            }
        }

        public VO.EtiquetaCodigoEn EtiquetaCodigo
        {
            get
            {
                return this._EtiquetaCodigo;
            }
            set
            {
                if (value == this._EtiquetaCodigo)
                    return;
                this._EtiquetaCodigo = value;
                this.OnPropertyChanged("EtiquetaCodigo");
            }
        }

        #endregion Metodos

        private bool _usuarioRecordar;
        private bool _claveRecordar;

        private String _agenciaRecordada;
        private String _usuarioRecordado;
        private String _claveRecordada;

        private bool _mayusculasTodo;

        private String _sociedadCodigo;

        private String _impresoraPapelNombre;
        private String _impresoraTermicaNombre;

        private String _directorioExportacion;
        private String _directorioExportacionFacturaE;

        private String _directorioFacturas;

        private bool _alertaEventosRegistar;
        private bool _informacionEventosRegistrar;

        private String _notasLibres;

        private int _decimalesCantidadMostrada;

        private bool _albaranGrabarYContinuar;
        private bool _albaranGrabarYContinuarCliDep;
        private bool _albaranImprimirAlGrabar;

        private bool _puntoDeControlPorReferencia;
        private bool _puntoDeControlPorReferencia1;
        private bool _puntoDeControlPorReferencia2;
        private String _puntoDeControlPorReferenciaClienteCodigo;

        private int _albaranTabIndex;
        private int _albaranLocTabIndex;

        private String _telmedorServidor;

        private bool _gridGrabarAjustes;
        private bool _gridCargarInformacionAutomaticamente;

        private String _articulosMasUtilizados;
        private String _zonasMasUtilizadas;

        private byte _ribbonVisibilidad;

        private String _agenciaCodigoImportar;

        private System.Drawing.Point _tarifasSplitH01;
        private System.Drawing.Point _tarifasSplitV01;
        private System.Drawing.Point _tarifasSplitV02;
        private System.Drawing.Point _tarifasSplitV03;

        private String _skinStyle;
        private String _logotipoArchivo;

        private int _formularioLongitudesPlataformas;

        private bool _ArchivoAbrirAlExportar;

        private String _facturaEmailMensaje;

        private int _hablarVolumen;

        private bool _ribbonMinimizado;

        private String _version;

        private bool _canalizacionAnteriorLimpiar;

        private bool _conexionSSL;
        private String _sslDNS;

        private int _transmisionPuentesRuta;
        private int _transmisionRecogidassRuta;

        private String _transmisionPuentesClientesExcluidos;
        private String _transmisionRecogidasClientesExcluidos;

        private String _callejeroArchivoXML;

        private byte _medidasPesoDondePoner;
        private bool _albaranModificarPesosMedidasCentral;
        private bool _albaranModificarPesosMedidasCubicadora;

        private bool _mostrarMensajesAlertaAntesSalirSinGrabarCambios;

        private String _facturasNombreMascara;
        private String _facturaENombreMascara;

        private String _consultaSQL;

        private VO.EtiquetaCodigoEn _EtiquetaCodigo;

        /// <summary>
        /// Textos de una ventana
        /// </summary>
        public class VentanaTextosVO
        {
            public VentanaTextosVO(string _TituloForm)
            {
                TituloForm = _TituloForm;
            }
            public string TituloForm { get; }
        }

        /// <summary>
        /// Piezas de las rutas de los archivos del programa
        /// </summary>
        private static class r
        {
            internal static readonly string cTermino = System.IO.Path.DirectorySeparatorChar.ToString();
            internal const string cAplicacionNombre = "FACT";
        }
    }
}
