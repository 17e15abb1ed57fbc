#region Using
using Beltatra.Commons.VO;
using System;
using System.Collections.Generic;
#endregion

namespace Beltatra.FACT.Plataformas.GLS
{
    /// <summary>
    /// Clase que representa todos los datos de una expedicion GLS
    /// </summary>
    public class ExpVO : BaseVO
    {
        #region Atributos Privados
        /// <summary>
        /// Each field is exposed through a property of matching name. Its setter returns early on
        /// an equal value and otherwise assigns, then raises OnPropertyChanged with the property
        /// name.
        /// </summary>
        private string _expedicion;
        private string _albaran;
        private DateTime _fecha;        
        private DateTime _fPEntrega;
        private string _servicio;
        private string _horario;
        private string _tipo_portes; 
        private int _codServicio;
        private int _codHorario;
        private string _nif_org;
        private string _nombre_org;
        private string _calle_org;
        private string _localidad_org;
        private string _cp_org;
        private string _tfno_org;
        private string _departamento_org;
        private string _codpais_org;
        private string _nif_dst;
        private string _nombre_dst;
        private string _calle_dst;
        private string _localidad_dst;
        private string _cp_dst;
        private string _tfno_dst;
        private string _departamento_dst;
        private string _codpais_dst;
        private string _codplaza_cli;
        private string _codcli;
        private string _nmCliente;
        private string _codcli_may;
        private string _codcli_red_pag;
        private string _nmClired;
        private string _codprov_red_org;
        private string _provOrg;
        private string _codprov_red_dst;
        private string _provDst;
        private string _codplaza_prv;
        private string _codprov; 
        /// <summary>
        /// Not checked against the number of entries in DetalleBultos or Referenciasxbulto; the two
        /// are set independently.
        /// </summary>
        private int _bultos;
        /// <summary>
        /// Weight and volume fields are decimal, so equality in their setters ignores trailing
        /// zeros.
        /// </summary>
        private decimal _kgs;
        private decimal _vol;
        private decimal _kgsvol_prv_red_org;
        private decimal _kgsvol_prv_red_dst;
        private decimal _kgsvol_cli;
        private decimal _kgsvol_prv;           
        private string _hoja;
        private string _codrepartidor;
        private string _repartidor;
        private DateTime _fHoja;
        private int _estHoja;
        private int _punteados;
        private string _reasignados;
        private DateTime _fPunteo;        
        private string _plzorg;
        private string _plazaorg;
        private string _plzdst;
        private string _plazadst;
        private string _plzpag;
        private string _plazapag;
        private string _codplaza_org;
        private string _codplaza_dst;
        private string _codplaza_pag;
        private string _borrado;
        private int _codestado;
        private string _estado;
        private DateTime _pod;
        private int _tipopod;
        private string _nmtipopod;
        private string _firma;
        private string _dniEntrega;
        private string _nombreEntrega;
        private string _digCaja;
        private string _digLote;
        private string _digPosicion;
        private string _digTipo;
        private string _incidencia;
        private string _observacion;
        private string _codplaza_vlj;
        private string _codvalija;
        private string _ida_vuelta;
        private string _codsaca;
        private int _columna;
        private int _calidad;
        private string _codexp;
        private string _nuo;
        private string _codbar;
        private string _uidExp;
        private int _solCli;
        private string _tipoMercancia;
        private string _descMercancia;
        private string _dac;
        private string _retorno;
        private string _refInternacional;
        private string _codCliData;
        private string _codDepData;
        /// <summary>
        /// Neither constructor sets this field or the five below, so they start as null. Iterating
        /// Trackings, DetalleBultos, Referenciasxbulto or Digitalizaciones before a list is
        /// assigned throws NullReferenceException.
        /// </summary>
        private List<TrackingVO> _trackings;

        /// <summary>
        /// Unlike every other string field, these two are not set to string.Empty by the default
        /// constructor. RefGlsG and RefGlsN read as null until assigned.
        /// </summary>
        private string refGlsG;
        private string refGlsN;

        /// <summary>
        /// Each list is held by reference, so replacing it is the only change that raises a
        /// notification.
        /// </summary>
        private List<DetalleBultoVO> detalleBultos;
        private List<ReferenciasBultoVO> referenciasxbulto;
        private List<DigitalizacionVO> digitalizaciones;
        #endregion

        #region Constructores
        // <summary>
        // Constructor vacio de la clase
        // </summary>
        public ExpVO()
	    {
            // Every string field set here starts as string.Empty, so these properties read
            // non-null after this constructor unless a caller later assigns null.
            _expedicion = string.Empty;
            _albaran = string.Empty;
            // All five DateTime fields (Fecha, FPEntrega, FHoja, FPunteo, Pod) start at
            // UbConstantes.FechaBase, not default(DateTime). Code that checks for an unset date
            // should compare against that constant.
            _fecha = UbConstantes.FechaBase;            
            _fPEntrega = UbConstantes.FechaBase;
            _servicio = string.Empty;
            _horario = string.Empty;
            _tipo_portes = string.Empty; 
            // Numeric fields start at zero, so Bultos, the weights and volumes, the codes and the
            // counters all read 0 until set.
            _codServicio = 0; 
            _codHorario = 0; 
            _nif_org = string.Empty; 
            _nombre_org = string.Empty; 
            _calle_org = string.Empty; 
            _localidad_org = string.Empty;
            _cp_org = string.Empty; 
            _tfno_org = string.Empty; 
            _departamento_org = string.Empty; 
            _codpais_org = string.Empty; 
            _nif_dst = string.Empty;  
            _nombre_dst = string.Empty;  
            _calle_dst = string.Empty;  
            _localidad_dst = string.Empty; 
            _cp_dst = string.Empty;  
            _tfno_dst = string.Empty;  
            _departamento_dst = string.Empty;  
            _codpais_dst = string.Empty;  
            _codplaza_cli = string.Empty;  
            _codcli = string.Empty;  
            _nmCliente = string.Empty; 
            _codcli_may = string.Empty; 
            _codcli_red_pag = string.Empty; 
            _nmClired = string.Empty;  
            _codprov_red_org = string.Empty;  
            _provOrg = string.Empty;  
            _codprov_red_dst = string.Empty;  
            _provDst = string.Empty; 
            _codplaza_prv = string.Empty; 
            _codprov = string.Empty; 
            _bultos = 0; 
            _kgs = 0; 
            _vol = 0; 
            _kgsvol_prv_red_org = 0; 
            _kgsvol_prv_red_dst = 0; 
            _kgsvol_cli = 0; 
            _kgsvol_prv = 0; 
            _hoja = string.Empty; 
            _codrepartidor = string.Empty; 
            _repartidor = string.Empty; 
            _fHoja = UbConstantes.FechaBase; 
            _estHoja = 0; 
            _punteados = 0; 
            _reasignados = string.Empty; 
            _fPunteo = UbConstantes.FechaBase;  
            _plzorg = string.Empty;  
            _plazaorg = string.Empty;  
            _plzdst = string.Empty; 
            _plazadst = string.Empty;             
            _plzpag = string.Empty; 
            _plazapag = string.Empty; 
            _codplaza_org = string.Empty ;  
            _codplaza_dst = string.Empty ;  
            _codplaza_pag = string.Empty ;  
            _borrado = string.Empty ;  
            _codestado = 0 ;  
            _estado = string.Empty ;  
            _pod = UbConstantes.FechaBase ; 
            _tipopod = 0 ;  
            _nmtipopod = string.Empty ;  
            _firma = string.Empty ;  
            _dniEntrega = string.Empty ;     
            _nombreEntrega = string.Empty ;              
            _digCaja = string.Empty ;  
            _digLote = string.Empty ;  
            _digPosicion = string.Empty ;  
            _digTipo = string.Empty ; 
            _incidencia = string.Empty ; 
            _observacion = string.Empty ; 
            _codplaza_vlj = string.Empty ; 
            _codvalija = string.Empty ; 
            _ida_vuelta = string.Empty ; 
            _codsaca = string.Empty ; 
            _columna = 0 ;  
            _calidad = 0 ;  
            _codexp = string.Empty ;  
            _nuo = string.Empty ; 
            _codbar = string.Empty ; 
            _uidExp = string.Empty ; 
            _solCli = 0 ; 
            _tipoMercancia = string.Empty ; 
            _descMercancia = string.Empty ; 
            _dac = string.Empty ; 
            _retorno = string.Empty ; 
            _refInternacional = string.Empty ;
            _codCliData = string.Empty;
            _codDepData = string.Empty;
        }

	    /// <summary>
        /// Constructor con parametros de la clase
        /// </summary>
        /// <param name="_Expedicion"> string con la expedicion</param>
        /// <param name="_Albaran"> string con el Albaran</param>
        /// <param name="_Fecha"> DateTime con la fecha</param>        
        /// <param name="_FPEntrega"> DateTime con la fecha P Entrega</param>
        /// <param name="_Servicio"> string con el Servicio</param>
        /// <param name="_Horario"> string con el Horario</param>
        /// <param name="_Tipo_portes"> string con el tipo Portes</param>
        /// <param name="_CodServicio"> int con el codigo de Servicio</param>
        /// <param name="_CodHorario"> int con el codigo de horario</param>
        /// <param name="_Nif_org"> string con el Nif del origen</param>
        /// <param name="_Nombre_org"> string con el nombre del origen</param>
        /// <param name="_Calle_org"> string con la calle del origen</param>
        /// <param name="_Localidad_org"> string con la localidad del origen</param>
        /// <param name="_Cp_org"> string con el cp del origen</param>
        /// <param name="_Tfno_org"> string con el telefono del origen</param>
        /// <param name="_Departamento_org"> string con el departamento del origen</param>
        /// <param name="_Codpais_org"> string con el codigo pais del origen</param>
        /// <param name="_Nif_dst"> string con el nif del destino</param>
        /// <param name="_Nombre_dst"> string con el nombre del destino</param>
        /// <param name="_Calle_dst"> string con la calle del destino</param>
        /// <param name="_Localidad_dst"> string con la localidad del destino</param>
        /// <param name="_Cp_dst"> string con cp del destino</param>
        /// <param name="_Tfno_dst"> string con el telefono del destino</param>
        /// <param name="_Departamento_dst"> string con departamento del destino</param>
        /// <param name="_Codpais_dst"> string con el codigopais del destino</param>
        /// <param name="_Codplaza_cli"> string con la codplaza del cliente</param>
        /// <param name="_Codcli"> string con el codcliente</param>
        /// <param name="_NmCliente"> string con el nm Clientes</param>
        /// <param name="_Codcli_may"> string con el codCli may</param>
        /// <param name="_Codcli_red_pag"> string con el codcli red pag</param>
        /// <param name="_NmClired"> string con el nm cli red</param>
        /// <param name="_Codprov_red_org"> string con el codprov red org</param>
        /// <param name="_ProvOrg"> string con el prov org</param>
        /// <param name="_Codprov_red_dst"> string con el codprov red dst</param>
        /// <param name="_ProvDst"> string con el prov dst</param>
        /// <param name="_Codplaza_prv"> string con codplaza proveedor</param>
        /// <param name="_Codprov"> string con el codproveedor</param>
        /// <param name="_Bultos"> int con el numero de bultos</param>
        /// <param name="_Kgs"> decimal con los kgs</param>
        /// <param name="_Vol"> decimal con el Vol</param>
        /// <param name="_Kgsvol_prv_red_org"> decimal con el kgsvol prv red org</param>
        /// <param name="_Kgsvol_prv_red_dst"> Decimal con el kgsvol prv red dst</param>
        /// <param name="_Kgsvol_cli"> decimal con el kgsvol cli</param>
        /// <param name="_Kgsvol_prv"> decimal con el kgsvol prv</param>
        /// <param name="_Hoja"> string con la hoja</param>
        /// <param name="_Codrepartidor"> string con el cod repartidor</param>
        /// <param name="_Repartidor"> string con el repartidor</param>
        /// <param name="_FHoja"> DateTime con fecha hoja</param>
        /// <param name="_EstHoja"> int con el estado de la hoja</param>
        /// <param name="_Punteados"> int con los punteados</param>
        /// <param name="_Reasignados"> string con los reasignados</param>
        /// <param name="_FPunteo"> DateTime con el FPunteo</param>
        /// <param name="_Plzorg"> string con el Plzorg</param>
        /// <param name="_Plazaorg"> string con el Plazaorg</param>
        /// <param name="_Plzdst"> string con el Plzdst</param>
        /// <param name="_Plazadst"> string con el Plazadst</param>
        /// <param name="_Plzpag"> string con el Plzpag</param>
        /// <param name="_Plazapag"> string con el Plazapag</param>
        /// <param name="_Codplaza_org"> string con el codplaza org</param>
        /// <param name="_Codplaza_dst"> string con el codplaza dst</param>
        /// <param name="_Codplaza_pag"> string con el codplaza pag</param>
        /// <param name="_Borrado"> string con el borrado</param>
        /// <param name="_Codestado"> int con el codestado</param>
        /// <param name="_Estado"> string con el estado</param>
        /// <param name="_Pod"> DateTime con el Pod</param>
        /// <param name="_Tipopod"> int con el tipopod</param>
        /// <param name="_Nmtipopod"> string con el nm tipo pod</param>
        /// <param name="_Firma"> string con la firma</param>
        /// <param name="_DniEntrega"> string con el dni de entrega</param>
        /// <param name="_NombreEntrega"> string con el nombre de entrega</param>
        /// <param name="_DigCaja"> string con el DigCaja</param>
        /// <param name="_DigLote"> string con el DigLote</param>
        /// <param name="_DigPosicion"> string con el DigPosicion</param>
        /// <param name="_DigTipo"> string con el DigTipo</param>
        /// <param name="_Incidencia"> string con la incidencia</param>
        /// <param name="_Observacion"> string con la observacion</param>
        /// <param name="_Codplaza_vlj"> string con el codplaza vlj</param>
        /// <param name="_Codvalija"> string con el codvalija</param>
        /// <param name="_Ida_vuelta"> string con el ida vuelta</param>
        /// <param name="_Codsaca"> string con el codsaca</param>
        /// <param name="_Columna"> int con la columna</param>
        /// <param name="_Calidad"> int con la calidad</param>
        /// <param name="_Codexp"> string con el codexp</param>
        /// <param name="_Nuo"> string conm el nuo</param>
        /// <param name="_Codbar"> string con el codbar</param>
        /// <param name="_UidExp"> string con el uidexp</param>
        /// <param name="_SolCli"> int con la sol cli</param>
        /// <param name="_TipoMercancia"> string con la tipo Mercancia</param>
        /// <param name="_DescMercancia"> string con la Desc mercancia</param>
        /// <param name="_Dac"> string con el dac</param>
        /// <param name="_Retorno"> string con el retorno</param>
        /// <param name="_RefInternacional"> string con la ref internacional</param>
        /// <param name="_CodCliData"> string con codcli data</param>
        /// <param name="_CodDepData"> string con el coddep data</param>
	    public ExpVO(string _Expedicion, string _Albaran, DateTime _Fecha, DateTime _FPEntrega, string _Servicio, string _Horario, string _Tipo_portes, int _CodServicio, int _CodHorario, string _Nif_org, string _Nombre_org, string _Calle_org, string _Localidad_org, string _Cp_org, string _Tfno_org, string _Departamento_org, string _Codpais_org, string _Nif_dst, string _Nombre_dst, string _Calle_dst, string _Localidad_dst, string _Cp_dst, string _Tfno_dst, string _Departamento_dst, string _Codpais_dst, string _Codplaza_cli, string _Codcli, string _NmCliente, string _Codcli_may, string _Codcli_red_pag, string _NmClired, string _Codprov_red_org, string _ProvOrg, string _Codprov_red_dst, string _ProvDst, string _Codplaza_prv, string _Codprov, int _Bultos, decimal _Kgs, decimal _Vol, decimal _Kgsvol_prv_red_org, decimal _Kgsvol_prv_red_dst, decimal _Kgsvol_cli, decimal _Kgsvol_prv, string _Hoja, string _Codrepartidor, string _Repartidor, DateTime _FHoja, int _EstHoja, int _Punteados, string _Reasignados, DateTime _FPunteo, string _Plzorg, string _Plazaorg, string _Plzdst, string _Plazadst, string _Plzpag, string _Plazapag, string _Codplaza_org, string _Codplaza_dst, string _Codplaza_pag, string _Borrado, int _Codestado, string _Estado, DateTime _Pod, int _Tipopod, string _Nmtipopod, string _Firma, string _DniEntrega, string _NombreEntrega, string _DigCaja, string _DigLote, string _DigPosicion, string _DigTipo, string _Incidencia, string _Observacion, string _Codplaza_vlj, string _Codvalija, string _Ida_vuelta, string _Codsaca, int _Columna, int _Calidad, string _Codexp, string _Nuo, string _Codbar, string _UidExp, int _SolCli, string _TipoMercancia, string _DescMercancia, string _Dac, string _Retorno, string _RefInternacional, string _CodCliData, string _CodDepData)
   		{
            // Arguments are copied straight into the fields, bypassing the setters. No
            // PropertyChanged is raised during construction, and a null argument is stored as null
            // rather than replaced with string.Empty.
            _expedicion = _Expedicion;
            _albaran = _Albaran;
            // Dates are stored as given, with their Kind left untouched.
            _fecha = _Fecha;            
            _fPEntrega = _FPEntrega;
            _servicio = _Servicio;
            _horario = _Horario;
            _tipo_portes = _Tipo_portes; 
            _codServicio = _CodServicio; 
            _codHorario = _CodHorario; 
            _nif_org = _Nif_org; 
            _nombre_org = _Nombre_org; 
            _calle_org = _Calle_org; 
            _localidad_org = _Localidad_org;
            _cp_org = _Cp_org; 
            _tfno_org = _Tfno_org; 
            _departamento_org = _Departamento_org; 
            _codpais_org = _Codpais_org; 
            _nif_dst = _Nif_dst;  
            _nombre_dst = _Nombre_dst;  
            _calle_dst = _Calle_dst;  
            _localidad_dst = _Localidad_dst; 
            _cp_dst = _Cp_dst;  
            _tfno_dst = _Tfno_dst;  
            _departamento_dst = _Departamento_dst;  
            _codpais_dst = _Codpais_dst;  
            _codplaza_cli = _Codplaza_cli;  
            _codcli = _Codcli;  
            _nmCliente = _NmCliente; 
            _codcli_may = _Codcli_may; 
            _codcli_red_pag = _Codcli_red_pag; 
            _nmClired = _NmClired;  
            _codprov_red_org = _Codprov_red_org;  
            _provOrg = _ProvOrg;  
            _codprov_red_dst = _Codprov_red_dst;  
            _provDst = _ProvDst; 
            _codplaza_prv = _Codplaza_prv; 
            _codprov = _Codprov; 
            // Counts, weights and volumes are not range-checked here or in their setters. Zero and
            // negative values are stored as passed.
            _bultos = _Bultos; 
            _kgs = _Kgs; 
            _vol = _Vol; 
            _kgsvol_prv_red_org = _Kgsvol_prv_red_org; 
            _kgsvol_prv_red_dst = _Kgsvol_prv_red_dst; 
            _kgsvol_cli = _Kgsvol_cli; 
            _kgsvol_prv = _Kgsvol_prv; 
            _hoja = _Hoja; 
            _codrepartidor = _Codrepartidor; 
            _repartidor = _Repartidor; 
            _fHoja = _FHoja; 
            _estHoja = _EstHoja; 
            _punteados = _Punteados; 
            _reasignados = _Reasignados; 
            _fPunteo = _FPunteo;  
            _plzorg = _Plzorg;  
            _plazaorg = _Plazaorg;  
            _plzdst = _Plzdst; 
            _plazadst = _Plazadst;             
            _plzpag = _Plzpag; 
            _plazapag = _Plazapag; 
            _codplaza_org = _Codplaza_org;  
            _codplaza_dst = _Codplaza_dst;  
            _codplaza_pag = _Codplaza_pag;  
            _borrado = _Borrado;  
            _codestado = _Codestado;  
            _estado = _Estado;  
            _pod = _Pod; 
            _tipopod = _Tipopod;  
            _nmtipopod = _Nmtipopod;  
            _firma = _Firma;  
            _dniEntrega = _DniEntrega;     
            _nombreEntrega = _NombreEntrega;              
            _digCaja = _DigCaja;  
            _digLote = _DigLote;  
            _digPosicion = _DigPosicion;  
            _digTipo = _DigTipo; 
            _incidencia = _Incidencia; 
            _observacion = _Observacion; 
            _codplaza_vlj = _Codplaza_vlj; 
            _codvalija = _Codvalija; 
            _ida_vuelta = _Ida_vuelta; 
            _codsaca = _Codsaca; 
            _columna = _Columna;  
            _calidad = _Calidad;  
            _codexp = _Codexp;  
            _nuo = _Nuo; 
            _codbar = _Codbar; 
            _uidExp = _UidExp; 
            _solCli = _SolCli; 
            _tipoMercancia = _TipoMercancia; 
            _descMercancia = _DescMercancia; 
            _dac = _Dac; 
            _retorno = _Retorno; 
            _refInternacional = _RefInternacional;
            _codCliData = _CodCliData;
            // This constructor does not set Trackings, RefGlsG, RefGlsN, DetalleBultos,
            // Referenciasxbulto or Digitalizaciones, so they are null after it too.
            _codDepData = _CodDepData;
   		}

	    #endregion

	    #region Propiedades
        /// <summary>
        /// Propiedad que representa la expedicon
        /// </summary>
	    public string Expedicion 
	    {
            get { return _expedicion; }
            set 
            {
                // String == compares contents ordinally and is case-sensitive. Setting "abc" over
                // "ABC" raises the event, as does null over string.Empty or the reverse.
                if (value == _expedicion)
                    return;
                // The field is assigned before the event is raised, so handlers that read
                // Expedicion see the new value. Every setter in this class keeps that order.
                _expedicion = value;
                // The name is a string literal and must match the property name exactly. If the
                // property is renamed without updating the literal, listeners watching the new
                // name are not notified.
                OnPropertyChanged("Expedicion");
            }
        }
        /// <summary>
        /// Propiedad que representa el Albaran
        /// </summary>     
        public string Albaran 
	    {
            get { return _albaran; }
            set 
            {
                if (value == _albaran)
                    return;
                _albaran = value;
                OnPropertyChanged("Albaran");
            }
        }
        /// <summary>
        /// Propiedad que representa la fecha
        /// </summary>      
        public DateTime Fecha 
	    {
            get { return _fecha; }
            set 
            {
                // DateTime == compares only Ticks and ignores Kind. Setting the same clock time
                // with a different Kind returns early and keeps the old Kind.
                if (value == _fecha)
                    return;
                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }                
        /// <summary>
        /// Propiedad que representa la fecha P entrega
        /// </summary>    
        public DateTime FPEntrega 
	    {
            get { return _fPEntrega; }
            set 
            {
                // Same Ticks-only comparison as Fecha.
                if (value == _fPEntrega)
                    return;
                _fPEntrega = value;
                OnPropertyChanged("FPEntrega");
            }
        }
        /// <summary>
        /// Propiedad que representa el Servicio
        /// </summary>        
        public string Servicio 
	    {
            get { return _servicio; }
            set 
            {
                if (value == _servicio)
                    return;
                _servicio = value;
                OnPropertyChanged("Servicio");
            }
        }
        /// <summary>
        /// Propiedad que representa el Horario
        /// </summary> 
        public string Horario 
	    {
            get { return _horario; }
            set 
            {
                if (value == _horario)
                    return;
                _horario = value;
                OnPropertyChanged("Horario");
            }
        }
        /// <summary>
        /// Propiedad que representa el Tipo Portes
        /// </summary>    
        public string Tipo_portes 
	    {
            get { return _tipo_portes; }
            set 
            {
                if (value == _tipo_portes)
                    return;
                _tipo_portes = value;
                OnPropertyChanged("Tipo_portes");
            }
        }
        /// <summary>
        /// Propiedad que representa el CodServicio
        /// </summary>    
        public int CodServicio 
	    {
            get { return _codServicio; }
            set 
            {
                // CodServicio and Servicio are separate fields. Changing the code does not change
                // the text or raise Servicio.
                if (value == _codServicio)
                    return;
                _codServicio = value;
                OnPropertyChanged("CodServicio");
            }
        }
        /// <summary>
        /// Propiedad que representa el CodHorario
        /// </summary>    
        public int CodHorario 
	    {
            get { return _codHorario; }
            set 
            {
                // CodHorario and Horario are separate fields. Changing the code does not change
                // the text or raise Horario.
                if (value == _codHorario)
                    return;
                _codHorario = value;
                OnPropertyChanged("CodHorario");
            }
        }
        /// <summary>
        /// Propiedad que representa el Nif_org
        /// </summary>    
        public string Nif_org 
	    {
            get { return _nif_org; }
            set 
            {
                if (value == _nif_org)
                    return;
                _nif_org = value;
                OnPropertyChanged("Nif_org");
            }
        }
        /// <summary>
        /// Propiedad que representa el Nombre_org
        /// </summary>    
        public string Nombre_org 
	    {
            get { return _nombre_org; }
            set 
            {
                if (value == _nombre_org)
                    return;
                _nombre_org = value;
                OnPropertyChanged("Nombre_org");
            }
        }
        /// <summary>
        /// Propiedad que representa el Calle_org
        /// </summary>    
        public string Calle_org 
	    {
            get { return _calle_org; }
            set 
            {
                if (value == _calle_org)
                    return;
                _calle_org = value;
                OnPropertyChanged("Calle_org");
            }
        }
        /// <summary>
        /// Propiedad que representa el Localidad_org
        /// </summary>    
        public string Localidad_org 
	    {
            get { return _localidad_org; }
            set 
            {
                if (value == _localidad_org)
                    return;
                _localidad_org = value;
                OnPropertyChanged("Localidad_org");
            }
        }
        /// <summary>
        /// Propiedad que representa el Cp_org
        /// </summary>    
        public string Cp_org 
	    {
            get { return _cp_org; }
            set 
            {
                if (value == _cp_org)
                    return;
                _cp_org = value;
                OnPropertyChanged("Cp_org");
            }
        }
        /// <summary>
        /// Propiedad que representa el Tfno_org
        /// </summary>    
        public string Tfno_org 
	    {
            get { return _tfno_org; }
            set 
            {
                if (value == _tfno_org)
                    return;
                _tfno_org = value;
                OnPropertyChanged("Tfno_org");
            }
        }
        /// <summary>
        /// Propiedad que representa el Departamento_org
        /// </summary>    
        public string Departamento_org 
	    {
            get { return _departamento_org; }
            set 
            {
                if (value == _departamento_org)
                    return;
                _departamento_org = value;
                OnPropertyChanged("Departamento_org");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codpais_org
        /// </summary>    
        public string Codpais_org 
	    {
            get { return _codpais_org; }
            set 
            {
                if (value == _codpais_org)
                    return;
                _codpais_org = value;
                OnPropertyChanged("Codpais_org");
            }
        }
        /// <summary>
        /// Propiedad que representa el Nif_dst
        /// </summary>    
        public string Nif_dst 
	    {
            get { return _nif_dst; }
            set 
            {
                if (value == _nif_dst)
                    return;
                _nif_dst = value;
                OnPropertyChanged("Nif_dst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Nombre_dst
        /// </summary>    
        public string Nombre_dst 
	    {
            get { return _nombre_dst; }
            set 
            {
                if (value == _nombre_dst)
                    return;
                _nombre_dst = value;
                OnPropertyChanged("Nombre_dst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Calle_dst
        /// </summary>    
        public string Calle_dst 
	    {
            get { return _calle_dst; }
            set 
            {
                if (value == _calle_dst)
                    return;
                _calle_dst = value;
                OnPropertyChanged("Calle_dst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Localidad_dst
        /// </summary>    
        public string Localidad_dst 
	    {
            get { return _localidad_dst; }
            set 
            {
                if (value == _localidad_dst)
                    return;
                _localidad_dst = value;
                OnPropertyChanged("Localidad_dst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Cp_dst
        /// </summary>    
        public string Cp_dst 
	    {
            get { return _cp_dst; }
            set 
            {
                if (value == _cp_dst)
                    return;
                _cp_dst = value;
                OnPropertyChanged("Cp_dst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Tfno_dst
        /// </summary>    
        public string Tfno_dst 
	    {
            get { return _tfno_dst; }
            set 
            {
                if (value == _tfno_dst)
                    return;
                _tfno_dst = value;
                OnPropertyChanged("Tfno_dst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Departamento_dst
        /// </summary>    
        public string Departamento_dst 
	    {
            get { return _departamento_dst; }
            set 
            {
                if (value == _departamento_dst)
                    return;
                _departamento_dst = value;
                OnPropertyChanged("Departamento_dst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codpais_dst
        /// </summary>    
        public string Codpais_dst 
	    {
            get { return _codpais_dst; }
            set 
            {
                if (value == _codpais_dst)
                    return;
                _codpais_dst = value;
                OnPropertyChanged("Codpais_dst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codplaza_cli
        /// </summary>    
        public string Codplaza_cli 
	    {
            get { return _codplaza_cli; }
            set 
            {
                if (value == _codplaza_cli)
                    return;
                _codplaza_cli = value;
                OnPropertyChanged("Codplaza_cli");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codcli
        /// </summary>    
        public string Codcli 
	    {
            get { return _codcli; }
            set 
            {
                if (value == _codcli)
                    return;
                _codcli = value;
                OnPropertyChanged("Codcli");
            }
        }
        /// <summary>
        /// Propiedad que representa el NmCliente
        /// </summary>    
        public string NmCliente 
	    {
            get { return _nmCliente; }
            set 
            {
                if (value == _nmCliente)
                    return;
                _nmCliente = value;
                OnPropertyChanged("NmCliente");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codcli_may
        /// </summary>    
        public string Codcli_may 
	    {
            get { return _codcli_may; }
            set 
            {
                if (value == _codcli_may)
                    return;
                _codcli_may = value;
                OnPropertyChanged("Codcli_may");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codcli_red_pag
        /// </summary>    
        public string Codcli_red_pag 
	    {
            get { return _codcli_red_pag; }
            set 
            {
                if (value == _codcli_red_pag)
                    return;
                _codcli_red_pag = value;
                OnPropertyChanged("Codcli_red_pag");
            }
        }
        /// <summary>
        /// Propiedad que representa el NmClired
        /// </summary>    
        public string NmClired 
	    {
            get { return _nmClired; }
            set 
            {
                if (value == _nmClired)
                    return;
                _nmClired = value;
                OnPropertyChanged("NmClired");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codprov_red_org
        /// </summary>    
        public string Codprov_red_org 
	    {
            get { return _codprov_red_org; }
            set 
            {
                if (value == _codprov_red_org)
                    return;
                _codprov_red_org = value;
                OnPropertyChanged("Codprov_red_org");
            }
        }
        /// <summary>
        /// Propiedad que representa el ProvOrg
        /// </summary>    
        public string ProvOrg 
	    {
            get { return _provOrg; }
            set 
            {
                if (value == _provOrg)
                    return;
                _provOrg = value;
                OnPropertyChanged("ProvOrg");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codprov_red_dst
        /// </summary>    
        public string Codprov_red_dst 
	    {
            get { return _codprov_red_dst; }
            set 
            {
                if (value == _codprov_red_dst)
                    return;
                _codprov_red_dst = value;
                OnPropertyChanged("Codprov_red_dst");
            }
        }
        /// <summary>
        /// Propiedad que representa el ProvDst
        /// </summary>    
        public string ProvDst 
	    {
            get { return _provDst; }
            set 
            {
                if (value == _provDst)
                    return;
                _provDst = value;
                OnPropertyChanged("ProvDst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codplaza_prv
        /// </summary>    
        public string Codplaza_prv 
	    {
            get { return _codplaza_prv; }
            set 
            {
                if (value == _codplaza_prv)
                    return;
                _codplaza_prv = value;
                OnPropertyChanged("Codplaza_prv");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codprov
        /// </summary>    
        public string Codprov 
	    {
            get { return _codprov; }
            set 
            {
                if (value == _codprov)
                    return;
                _codprov = value;
                OnPropertyChanged("Codprov");
            }
        }
        /// <summary>
        /// Propiedad que representa el Bulto
        /// </summary>    
        public int Bultos
	    {
            get { return _bultos; }
            set 
            {
                // Any int is accepted, including negatives; only an unchanged value is skipped.
                if (value == _bultos)
                    return;
                _bultos = value;
                OnPropertyChanged("Bultos");
            }
        }
        /// <summary>
        /// Propiedad que representa el kgs
        /// </summary>    
        public decimal Kgs 
	    {
            get { return _kgs; }
            set 
            {
                // Decimal == compares numeric value and ignores scale. For example, with 2.5m
                // stored, setting 2.50m returns early, so the field keeps 2.5 and ToString still
                // gives "2.5".
                if (value == _kgs)
                    return;
                _kgs = value;
                OnPropertyChanged("Kgs");
            }
        }
        /// <summary>
        /// Propiedad que representa el Vol
        /// </summary>    
        public decimal Vol 
	    {
            get { return _vol; }
            set 
            {
                // Same scale-insensitive comparison as Kgs: 0.10m over 0.1m returns early.
                if (value == _vol)
                    return;
                _vol = value;
                OnPropertyChanged("Vol");
            }
        }
        /// <summary>
        /// Propiedad que representa el Kgsvol_prv_red_org
        /// </summary>    
        public decimal Kgsvol_prv_red_org 
	    {
            get { return _kgsvol_prv_red_org; }
            set 
            {
                // Same scale-insensitive comparison as Kgs.
                if (value == _kgsvol_prv_red_org)
                    return;
                _kgsvol_prv_red_org = value;
                OnPropertyChanged("Kgsvol_prv_red_org");
            }
        }
        /// <summary>
        /// Propiedad que representa el Kgsvol_prv_red_dst
        /// </summary>    
        public decimal Kgsvol_prv_red_dst 
	    {
            get { return _kgsvol_prv_red_dst; }
            set 
            {
                // Same scale-insensitive comparison as Kgs.
                if (value == _kgsvol_prv_red_dst)
                    return;
                _kgsvol_prv_red_dst = value;
                OnPropertyChanged("Kgsvol_prv_red_dst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Kgsvol_cli
        /// </summary>    
        public decimal Kgsvol_cli 
	    {
            get { return _kgsvol_cli; }
            set 
            {
                // Same scale-insensitive comparison as Kgs.
                if (value == _kgsvol_cli)
                    return;
                _kgsvol_cli = value;
                OnPropertyChanged("Kgsvol_cli");
            }
        }
        /// <summary>
        /// Propiedad que representa el Kgsvol_prv
        /// </summary>    
        public decimal Kgsvol_prv 
	    {
            get { return _kgsvol_prv; }
            set 
            {
                // Same scale-insensitive comparison as Kgs.
                if (value == _kgsvol_prv)
                    return;
                _kgsvol_prv = value;
                OnPropertyChanged("Kgsvol_prv");
            }
        }
        /// <summary>
        /// Propiedad que representa el Hoja
        /// </summary>    
        public string Hoja 
	    {
            get { return _hoja; }
            set 
            {
                if (value == _hoja)
                    return;
                _hoja = value;
                OnPropertyChanged("Hoja");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codrepartidor
        /// </summary>    
        public string Codrepartidor 
	    {
            get { return _codrepartidor; }
            set 
            {
                if (value == _codrepartidor)
                    return;
                _codrepartidor = value;
                OnPropertyChanged("Codrepartidor");
            }
        }
        /// <summary>
        /// Propiedad que representa el Repartidor
        /// </summary>    
        public string Repartidor 
	    {
            get { return _repartidor; }
            set 
            {
                if (value == _repartidor)
                    return;
                _repartidor = value;
                OnPropertyChanged("Repartidor");
            }
        }
        /// <summary>
        /// Propiedad que representa el FHoja
        /// </summary>    
        public DateTime FHoja 
	    {
            get { return _fHoja; }
            set 
            {
                // Same Ticks-only comparison as Fecha.
                if (value == _fHoja)
                    return;
                _fHoja = value;
                OnPropertyChanged("FHoja");
            }
        }
        /// <summary>
        /// Propiedad que representa el EstHoja
        /// </summary>    
        public int EstHoja 
	    {
            get { return _estHoja; }
            set 
            {
                if (value == _estHoja)
                    return;
                _estHoja = value;
                OnPropertyChanged("EstHoja");
            }
        }
        /// <summary>
        /// Propiedad que representa el Punteados
        /// </summary>    
        public int Punteados 
	    {
            get { return _punteados; }
            set 
            {
                if (value == _punteados)
                    return;
                // Punteados is an int count, while Reasignados is held as a string; neither is
                // derived from the other here.
                _punteados = value;
                OnPropertyChanged("Punteados");
            }
        }
        /// <summary>
        /// Propiedad que representa el Reasignados
        /// </summary>    
        public string Reasignados 
	    {
            get { return _reasignados; }
            set 
            {
                if (value == _reasignados)
                    return;
                _reasignados = value;
                OnPropertyChanged("Reasignados");
            }
        }
        /// <summary>
        /// Propiedad que representa el FPunteo
        /// </summary>    
        public DateTime FPunteo 
	    {
            get { return _fPunteo; }
            set 
            {
                // Same Ticks-only comparison as Fecha.
                if (value == _fPunteo)
                    return;
                _fPunteo = value;
                OnPropertyChanged("FPunteo");
            }
        }
        /// <summary>
        /// Propiedad que representa el Plzorg
        /// </summary>
        public string Plzorg 
	    {
            get { return _plzorg; }
            set 
            {
                if (value == _plzorg)
                    return;
                _plzorg = value;
                OnPropertyChanged("Plzorg");
            }
        }
        /// <summary>
        /// Propiedad que representa el Plazaorg
        /// </summary>    
        public string Plazaorg 
	    {
            get { return _plazaorg; }
            set 
            {
                if (value == _plazaorg)
                    return;
                _plazaorg = value;
                OnPropertyChanged("Plazaorg");
            }
        }
        /// <summary>
        /// Propiedad que representa el Plzdst
        /// </summary>    
        public string Plzdst 
	    {
            get { return _plzdst; }
            set 
            {
                if (value == _plzdst)
                    return;
                _plzdst = value;
                OnPropertyChanged("Plzdst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Plazadst
        /// </summary>    
        public string Plazadst 
	    {
            get { return _plazadst; }
            set 
            {
                if (value == _plazadst)
                    return;
                _plazadst = value;
                OnPropertyChanged("Plazadst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Plzpag
        /// </summary>    
        public string Plzpag 
	    {
            get { return _plzpag; }
            set 
            {
                if (value == _plzpag)
                    return;
                _plzpag = value;
                OnPropertyChanged("Plzpag");
            }
        }
        /// <summary>
        /// Propiedad que representa el Plazapag
        /// </summary>    
        public string Plazapag 
	    {
            get { return _plazapag; }
            set 
            {
                if (value == _plazapag)
                    return;
                _plazapag = value;
                OnPropertyChanged("Plazapag");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codplaza_org
        /// </summary>    
        public string Codplaza_org 
	    {
            get { return _codplaza_org; }
            set 
            {
                if (value == _codplaza_org)
                    return;
                _codplaza_org = value;
                OnPropertyChanged("Codplaza_org");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codplaza_dst
        /// </summary>    
        public string Codplaza_dst 
	    {
            get { return _codplaza_dst; }
            set 
            {
                if (value == _codplaza_dst)
                    return;
                _codplaza_dst = value;
                OnPropertyChanged("Codplaza_dst");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codplaza_pag
        /// </summary>    
        public string Codplaza_pag 
	    {
            get { return _codplaza_pag; }
            set 
            {
                if (value == _codplaza_pag)
                    return;
                _codplaza_pag = value;
                OnPropertyChanged("Codplaza_pag");
            }
        }
        /// <summary>
        /// Propiedad que representa el Borrado
        /// </summary>    
        public string Borrado 
	    {
            get { return _borrado; }
            set 
            {
                if (value == _borrado)
                    return;
                // Stored as free text with no restriction on its values; any string change,
                // including case, notifies.
                _borrado = value;
                OnPropertyChanged("Borrado");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codestado
        /// </summary>    
        public int Codestado 
	    {
            get { return _codestado; }
            set 
            {
                // Codestado and Estado are separate fields. Setting one does not update the other
                // or raise the other's notification.
                if (value == _codestado)
                    return;
                _codestado = value;
                OnPropertyChanged("Codestado");
            }
        }
        /// <summary>
        /// Propiedad que representa el Estado
        /// </summary>    
        public string Estado 
	    {
            get { return _estado; }
            set 
            {
                if (value == _estado)
                    return;
                _estado = value;
                OnPropertyChanged("Estado");
            }
        }
        /// <summary>
        /// Propiedad que representa el Pod
        /// </summary>    
        public DateTime Pod 
	    {
            get { return _pod; }
            set 
            {
                // Same Ticks-only comparison as Fecha: a change of Kind alone raises nothing.
                if (value == _pod)
                    return;
                _pod = value;
                OnPropertyChanged("Pod");
            }
        }
        /// <summary>
        /// Propiedad que representa el Tipopod
        /// </summary>    
        public int Tipopod 
	    {
            get { return _tipopod; }
            set 
            {
                // Tipopod and Nmtipopod are set independently; neither setter touches the other.
                if (value == _tipopod)
                    return;
                _tipopod = value;
                OnPropertyChanged("Tipopod");
            }
        }
        /// <summary>
        /// Propiedad que representa el Nmtipopod
        /// </summary>    
        public string Nmtipopod 
	    {
            get { return _nmtipopod; }
            set 
            {
                if (value == _nmtipopod)
                    return;
                _nmtipopod = value;
                OnPropertyChanged("Nmtipopod");
            }
        }
        /// <summary>
        /// Propiedad que representa el Firma
        /// </summary>    
        public string Firma 
	    {
            get { return _firma; }
            set 
            {
                if (value == _firma)
                    return;
                _firma = value;
                OnPropertyChanged("Firma");
            }
        }
        /// <summary>
        /// Propiedad que representa el DniEntrega
        /// </summary>    
        public string DniEntrega 
	    {
            get { return _dniEntrega; }
            set 
            {
                if (value == _dniEntrega)
                    return;
                _dniEntrega = value;
                OnPropertyChanged("DniEntrega");
            }
        }
        /// <summary>
        /// Propiedad que representa el NombreEntrega
        /// </summary>    
        public string NombreEntrega 
	    {
            get { return _nombreEntrega; }
            set 
            {
                if (value == _nombreEntrega)
                    return;
                _nombreEntrega = value;
                OnPropertyChanged("NombreEntrega");
            }
        }
        /// <summary>
        /// Propiedad que representa el DigCaja
        /// </summary>    
        public string DigCaja 
	    {
            get { return _digCaja; }
            set 
            {
                if (value == _digCaja)
                    return;
                _digCaja = value;
                OnPropertyChanged("DigCaja");
            }
        }
        /// <summary>
        /// Propiedad que representa el DigLote
        /// </summary>    
        public string DigLote 
	    {
            get { return _digLote; }
            set 
            {
                if (value == _digLote)
                    return;
                _digLote = value;
                OnPropertyChanged("DigLote");
            }
        }
        /// <summary>
        /// Propiedad que representa el DigPosicion
        /// </summary>    
        public string DigPosicion 
	    {
            get { return _digPosicion; }
            set 
            {
                if (value == _digPosicion)
                    return;
                _digPosicion = value;
                OnPropertyChanged("DigPosicion");
            }
        }
        /// <summary>
        /// Propiedad que representa el DigTipo
        /// </summary>    
        public string DigTipo 
	    {
            get { return _digTipo; }
            set 
            {
                if (value == _digTipo)
                    return;
                _digTipo = value;
                OnPropertyChanged("DigTipo");
            }
        }
        /// <summary>
        /// Propiedad que representa el Incidencia
        /// </summary>    
        public string Incidencia 
	    {
            get { return _incidencia; }
            set 
            {
                if (value == _incidencia)
                    return;
                _incidencia = value;
                OnPropertyChanged("Incidencia");
            }
        }
        /// <summary>
        /// Propiedad que representa el Observacion
        /// </summary>    
        public string Observacion 
	    {
            get { return _observacion; }
            set 
            {
                if (value == _observacion)
                    return;
                _observacion = value;
                OnPropertyChanged("Observacion");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codplaza_vlj
        /// </summary>    
        public string Codplaza_vlj 
	    {
            get { return _codplaza_vlj; }
            set 
            {
                if (value == _codplaza_vlj)
                    return;
                _codplaza_vlj = value;
                OnPropertyChanged("Codplaza_vlj");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codvalija
        /// </summary>    
        public string Codvalija 
	    {
            get { return _codvalija; }
            set 
            {
                if (value == _codvalija)
                    return;
                _codvalija = value;
                OnPropertyChanged("Codvalija");
            }
        }
        /// <summary>
        /// Propiedad que representa el Ida_vuelta
        /// </summary>    
        public string Ida_vuelta 
	    {
            get { return _ida_vuelta; }
            set 
            {
                if (value == _ida_vuelta)
                    return;
                _ida_vuelta = value;
                OnPropertyChanged("Ida_vuelta");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codsaca
        /// </summary>    
        public string Codsaca 
	    {
            get { return _codsaca; }
            set 
            {
                if (value == _codsaca)
                    return;
                _codsaca = value;
                OnPropertyChanged("Codsaca");
            }
        }
        /// <summary>
        /// Propiedad que representa el Columna
        /// </summary>    
        public int Columna 
	    {
            get { return _columna; }
            set 
            {
                if (value == _columna)
                    return;
                _columna = value;
                OnPropertyChanged("Columna");
            }
        }
        /// <summary>
        /// Propiedad que representa el Calidad
        /// </summary>    
        public int Calidad 
	    {
            get { return _calidad; }
            set 
            {
                if (value == _calidad)
                    return;
                _calidad = value;
                OnPropertyChanged("Calidad");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codexp
        /// </summary>    
        public string Codexp 
	    {
            get { return _codexp; }
            set 
            {
                if (value == _codexp)
                    return;
                _codexp = value;
                OnPropertyChanged("Codexp");
            }
        }
        /// <summary>
        /// Propiedad que representa el Nuo
        /// </summary>    
        public string Nuo 
	    {
            get { return _nuo; }
            set 
            {
                if (value == _nuo)
                    return;
                _nuo = value;
                OnPropertyChanged("Nuo");
            }
        }
        /// <summary>
        /// Propiedad que representa el Codbar
        /// </summary>    
        public string Codbar 
	    {
            get { return _codbar; }
            set 
            {
                if (value == _codbar)
                    return;
                _codbar = value;
                OnPropertyChanged("Codbar");
            }
        }
        /// <summary>
        /// Propiedad que representa el UidExp
        /// </summary>    
        public string UidExp 
	    {
            get { return _uidExp; }
            set 
            {
                if (value == _uidExp)
                    return;
                _uidExp = value;
                OnPropertyChanged("UidExp");
            }
        }
        /// <summary>
        /// Propiedad que representa el SolCli
        /// </summary>    
        public int SolCli 
	    {
            get { return _solCli; }
            set 
            {
                if (value == _solCli)
                    return;
                _solCli = value;
                OnPropertyChanged("SolCli");
            }
        }
        /// <summary>
        /// Propiedad que representa el TipoMercancia
        /// </summary>    
        public string TipoMercancia 
	    {
            get { return _tipoMercancia; }
            set 
            {
                if (value == _tipoMercancia)
                    return;
                _tipoMercancia = value;
                OnPropertyChanged("TipoMercancia");
            }
        }
        /// <summary>
        /// Propiedad que representa el DescMercancia
        /// </summary>    
        public string DescMercancia 
	    {
            get { return _descMercancia; }
            set 
            {
                if (value == _descMercancia)
                    return;
                _descMercancia = value;
                OnPropertyChanged("DescMercancia");
            }
        }
        /// <summary>
        /// Propiedad que representa el Dac
        /// </summary>    
        public string Dac 
	    {
            get { return _dac; }
            set 
            {
                if (value == _dac)
                    return;
                _dac = value;
                OnPropertyChanged("Dac");
            }
        }
        /// <summary>
        /// Propiedad que representa el Retorno
        /// </summary>    
        public string Retorno 
	    {
            get { return _retorno; }
            set 
            {
                if (value == _retorno)
                    return;
                _retorno = value;
                OnPropertyChanged("Retorno");
            }
        }
        /// <summary>
        /// Propiedad que representa el RefInternacional
        /// </summary>    
        public string RefInternacional 
	    {
            get { return _refInternacional; }
            set 
            {
                if (value == _refInternacional)
                    return;
                _refInternacional = value;
                OnPropertyChanged("RefInternacional");
            }
        }
        /// <summary>
        /// Propiedad que representa el CodCliData
        /// </summary>    
        public string CodCliData 
	    {
            get { return _codCliData; }
            set 
            {
                // The default constructor sets this to string.Empty, so only an explicit null
                // assignment makes it null.
                if (value == _codCliData)
                    return;
                _codCliData = value;
                OnPropertyChanged("CodCliData");
            }
        }
        /// <summary>
        /// Propiedad que representa el CodDepData
        /// </summary>    
        public string CodDepData 
	    {
            get { return _codDepData; }
            set 
            {
                // Same default as CodCliData: string.Empty after the default constructor, null
                // only if assigned.
                if (value == _codDepData)
                    return;
                _codDepData = value;
                OnPropertyChanged("CodDepData");
            }
        }

        /// <summary>
        /// Propiedad que representa los Trackings
        /// </summary>    
        public List<TrackingVO> Trackings 
	    {
            // The getter hands out the stored list itself, so any change a caller makes to it is
            // shared with this object and raises no PropertyChanged.
            get { return _trackings; }
            set 
            {
                // List equality here compares references, not contents. Adding, removing or
                // editing items in the current list raises no notification. Assigning a different
                // list with the same items does raise one.
                if (value == _trackings)
                    return;
                _trackings = value;
                OnPropertyChanged("Trackings");
            }
        }

        /// <summary>
        /// Propiedad que representa la referencia GLS G
        /// </summary> 
        public string RefGlsG
        {
            get { return refGlsG; }
            set
            {
                // The field starts as null, so assigning null first raises nothing, while
                // assigning string.Empty does raise RefGlsG.
                if (value == refGlsG)
                    return;
                refGlsG = value;
                OnPropertyChanged("RefGlsG");
            }
        }

        /// <summary>
        /// Propiedad que representa la referencia GLS
        /// </summary>
        public string RefGlsN
        {
            get { return refGlsN; }
            set
            {
                // Starts as null like RefGlsG, so null to null returns early and null to
                // string.Empty notifies.
                if (value == refGlsN)
                    return;
                refGlsN = value;
                OnPropertyChanged("RefGlsN");
            }
        }

        /// <summary>
        /// Propiedad que representa los DetalleBulto
        /// </summary>
        public List<DetalleBultoVO> DetalleBultos
        {
            get { return detalleBultos; }
            set
            {
                // Same reference comparison as Trackings: in-place edits to the list raise no
                // DetalleBultos notification.
                if (value == detalleBultos)
                    return;
                detalleBultos = value;
                OnPropertyChanged("DetalleBultos");
            }
        }

        /// <summary>
        /// Propiedad que representa las Referencias por Bulto
        /// </summary>
        public List<ReferenciasBultoVO> Referenciasxbulto
        {
            get { return referenciasxbulto; }
            set
            {
                // Same reference comparison as Trackings: in-place edits raise no
                // Referenciasxbulto notification.
                if (value == referenciasxbulto)
                    return;
                referenciasxbulto = value;
                OnPropertyChanged("Referenciasxbulto");
            }
        }

        /// <summary>
        /// Propiedad que representa las Digitalizaciones
        /// </summary>
        public List<DigitalizacionVO> Digitalizaciones
        {
            get { return digitalizaciones; }
            set
            {
                // Same reference comparison as Trackings: in-place edits raise no Digitalizaciones
                // notification.
                if (value == digitalizaciones)
                    return;
                digitalizaciones = value;
                OnPropertyChanged("Digitalizaciones");
            }
        }
        #endregion
    }
}
