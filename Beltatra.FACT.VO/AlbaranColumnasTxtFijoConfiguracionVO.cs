/*
 * Holds one editable configuration record: eleven strings, one TransitoTipoEn value and
 * twenty-three triples, each pairing an AlbCampoTxtFijoEn value with an integer Columna and an
 * integer Longitud. Every property setter follows the same path: it compares the incoming value
 * with its backing field and returns at once when they are equal. Otherwise it stores the value
 * and then passes the property's own name to OnPropertyChanged, inherited from BaseVO. The
 * parameterless constructor gives every field a starting value, while the long constructor copies
 * caller values into all fields except the PersonaContacto triple. Clone produces a shallow
 * field-by-field copy through MemberwiseClone, running no constructor and no setter.
 */
using System;
using Beltatra.Commons.VO;
using System.ComponentModel.DataAnnotations;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// The class stores values and does nothing else with them. No property checks a column, a
    /// length or a Campo value, so negative, zero, repeated or overlapping settings are kept
    /// exactly as given.
    /// </summary>
    public class AlbaranColumnasTxtFijoConfiguracionVO : BaseVO, ICloneable
    {
        /// <summary>
        /// Builds a record in which every string is empty, Transito is TransitoTipoEn.Urbanos, each
        /// triple's Campo is the AlbCampoTxtFijoEn member of the same name, and every Columna and
        /// Longitud is 0.
        /// </summary>
        public AlbaranColumnasTxtFijoConfiguracionVO()
        {
            // Strings start empty rather than null, so members such as Length can be called on a
            // freshly built object. A later setter or the long constructor can still store null.
            _conversorCodigo = string.Empty;
            _conversorDescripcion = string.Empty;
            _clienteCodigo = string.Empty;
            _clienteCodigoForm = string.Empty;
            _departamentoCodigoForm = string.Empty;
            _articuloCodigoForm = string.Empty;
            _fechaForm = string.Empty;
            _referencia1Form = string.Empty;
            _bultosForm = string.Empty;
            _pesoForm = string.Empty;
            _observacionesForm = string.Empty;
            // Transito is written to the field directly, not through its setter, so constructing
            // this object raises no Transito notification whatever the enum's zero value is.
            _transito = TransitoTipoEn.Urbanos;
            // Each Campo value goes through its setter, which compares against the field's
            // zero-initialised enum value. OnPropertyChanged therefore fires here whenever
            // AlbCampoTxtFijoEn.Remitente is not the enum's zero value, and stays silent when it
            // is.
            this.RemitenteCampo = AlbCampoTxtFijoEn.Remitente;
            // Columna and Longitud are assigned to the fields directly. An int field already
            // starts at 0, so these lines change no value and raise no notification, but they make
            // the starting state of every triple explicit.
            this._remitenteColumna = 0;
            this._remitenteLongitud = 0;
            this.DptoCampo = AlbCampoTxtFijoEn.Dpto;
            this._dptoColumna = 0;
            this._dptoLongitud = 0;
            this.ArticuloCampo = AlbCampoTxtFijoEn.Articulo;
            this._articuloColumna = 0;
            this._articuloLongitud = 0;
            this.FechaCampo = AlbCampoTxtFijoEn.Fecha;
            this._fechaColumna = 0;
            this._fechaLongitud = 0;
            this.ReferenciaCampo = AlbCampoTxtFijoEn.Referencia;
            this._referenciaColumna = 0;
            this._referenciaLongitud = 0;
            this.DestinatarioCampo = AlbCampoTxtFijoEn.Destinatario;
            this._destinatarioColumna = 0;
            this._destinatarioLongitud = 0;
            this.ViaCampo = AlbCampoTxtFijoEn.Via;
            this._viaColumna = 0;
            this._viaLongitud = 0;
            this.DireccionCampo = AlbCampoTxtFijoEn.Direccion;
            this._direccionColumna = 0;
            this._direccionLongitud = 0;
            this.NumeroCampo = AlbCampoTxtFijoEn.Numero;
            this._numeroColumna = 0;
            this._numeroLongitud = 0;
            this.PisoCampo = AlbCampoTxtFijoEn.Piso;
            this._pisoColumna = 0;
            this._pisoLongitud = 0;
            this.PoblacionCampo = AlbCampoTxtFijoEn.Poblacion;
            this._poblacionColumna = 0;
            this._poblacionLongitud = 0;
            this.CodigoPostalCampo = AlbCampoTxtFijoEn.CodigoPostal;
            this._codigoPostalColumna = 0;
            this._codigoPostalLongitud = 0;
            this.TelefonoCampo = AlbCampoTxtFijoEn.Telefono;
            this._telefonoColumna = 0;
            this._telefonoLongitud = 0;
            this.BultosCampo = AlbCampoTxtFijoEn.Bultos;
            this._bultosColumna = 0;
            this._bultosLongitud = 0;
            this.PesoCampo = AlbCampoTxtFijoEn.Peso;
            this._pesoColumna = 0;
            this._pesoLongitud = 0;
            this.ObservacionesCampo = AlbCampoTxtFijoEn.Observaciones;
            this._observacionesColumna = 0;
            this._observacionesLongitud = 0;
            this.EmailCampo = AlbCampoTxtFijoEn.Email;
            this._emailColumna = 0;
            this._emailLongitud = 0;
            this.PortesDebidosCampo = AlbCampoTxtFijoEn.PortesDebidos;
            this._portesDebidosColumna = 0;
            this._portesDebidosLongitud = 0;
            this.ReembolsoCampo = AlbCampoTxtFijoEn.Reembolso;
            this._reembolsoColumna = 0;
            this._reembolsoLongitud = 0;
            this.RetornoCampo = AlbCampoTxtFijoEn.Retorno;
            this._retornoColumna = 0;
            this._retornoLongitud = 0;
            this.SabadoCampo = AlbCampoTxtFijoEn.Sabado;
            this._sabadoColumna = 0;
            this._sabadoLongitud = 0;
            this.ValorDeclaradoCampo = AlbCampoTxtFijoEn.ValorDeclarado;
            this._valorDeclaradoColumna = 0;
            this._valorDeclaradoLongitud = 0;
            // PersonaContacto is initialised here like the other triples, but the long constructor
            // never sets it. Only this constructor, the three PersonaContacto properties or Clone
            // give that triple a value.
            this.PersonaContactoCampo = AlbCampoTxtFijoEn.PersonaContacto;
            this._personaContactoColumna = 0;
            this._personaContactoLongitud = 0;
        }

        /// <summary>
        /// Takes 78 positional arguments: the eleven strings, Transito, then twenty-two
        /// Campo/Columna/Longitud triples in the order Remitente through ValorDeclarado. Most
        /// arguments are int or AlbCampoTxtFijoEn, so swapping two of them still compiles, and
        /// callers must keep this order exactly. After this constructor the PersonaContacto Campo
        /// holds the enum's zero value, and its Columna and Longitud hold 0.
        /// </summary>
        public AlbaranColumnasTxtFijoConfiguracionVO(string _ConversorCodigo,string _ConversorDescripcion,string _ClienteCodigo,string _ClienteCodigoForm,string _DepartamentoCodigoForm,string _ArticuloCodigoForm,string _FechaForm,string _Referencia1Form,string _BultosForm,string _PesoForm,string _ObservacionesForm,TransitoTipoEn _Transito,AlbCampoTxtFijoEn _RemitenteCampo,int _RemitenteColumna,int _RemitenteLongitud,AlbCampoTxtFijoEn _DptoCampo,int _DptoColumna,int _DptoLongitud,AlbCampoTxtFijoEn _ArticuloCampo,int _ArticuloColumna,int _ArticuloLongitud,AlbCampoTxtFijoEn _FechaCampo,int _FechaColumna,int _FechaLongitud,AlbCampoTxtFijoEn _ReferenciaCampo,int _ReferenciaColumna,int _ReferenciaLongitud,AlbCampoTxtFijoEn _DestinatarioCampo,int _DestinatarioColumna,int _DestinatarioLongitud,AlbCampoTxtFijoEn _ViaCampo,int _ViaColumna,int _ViaLongitud,AlbCampoTxtFijoEn _DireccionCampo,int _DireccionColumna,int _DireccionLongitud,AlbCampoTxtFijoEn _NumeroCampo,int _NumeroColumna,int _NumeroLongitud,AlbCampoTxtFijoEn _PisoCampo,int _PisoColumna,int _PisoLongitud,AlbCampoTxtFijoEn _PoblacionCampo,int _PoblacionColumna,int _PoblacionLongitud,AlbCampoTxtFijoEn _CodigoPostalCampo,int _CodigoPostalColumna,int _CodigoPostalLongitud,AlbCampoTxtFijoEn _TelefonoCampo,int _TelefonoColumna,int _TelefonoLongitud,AlbCampoTxtFijoEn _BultosCampo,int _BultosColumna,int _BultosLongitud,AlbCampoTxtFijoEn _PesoCampo,int _PesoColumna,int _PesoLongitud,AlbCampoTxtFijoEn _ObservacionesCampo,int _ObservacionesColumna,int _ObservacionesLongitud,AlbCampoTxtFijoEn _EmailCampo,int _EmailColumna,int _EmailLongitud,AlbCampoTxtFijoEn _PortesDebidosCampo,int _PortesDebidosColumna,int _PortesDebidosLongitud,AlbCampoTxtFijoEn _ReembolsoCampo,int _ReembolsoColumna,int _ReembolsoLongitud,AlbCampoTxtFijoEn _RetornoCampo,int _RetornoColumna,int _RetornoLongitud,AlbCampoTxtFijoEn _SabadoCampo,int _SabadoColumna,int _SabadoLongitud,AlbCampoTxtFijoEn _ValorDeclaradoCampo,int _ValorDeclaradoColumna,int _ValorDeclaradoLongitud)
        {
            // Strings are assigned as passed, with no replacement of null by empty. A null
            // argument therefore leaves null in the field, unlike the parameterless constructor.
            _conversorCodigo = _ConversorCodigo;
            _conversorDescripcion = _ConversorDescripcion;
            _clienteCodigo = _ClienteCodigo;
            _clienteCodigoForm = _ClienteCodigoForm;
            _departamentoCodigoForm = _DepartamentoCodigoForm;
            _articuloCodigoForm = _ArticuloCodigoForm;
            _fechaForm = _FechaForm;
            _referencia1Form = _Referencia1Form;
            _bultosForm = _BultosForm;
            _pesoForm = _PesoForm;
            _observacionesForm = _ObservacionesForm;
            // Transito and every Campo go through their setters here, unlike in the parameterless
            // constructor. Each one that differs from its field's default raises OnPropertyChanged
            // during construction. The Columna and Longitud values are still written straight to
            // the fields and raise nothing.
            this.Transito = _Transito;
            this.RemitenteCampo = _RemitenteCampo;
            this._remitenteColumna = _RemitenteColumna;
            this._remitenteLongitud = _RemitenteLongitud;
            this.DptoCampo = _DptoCampo;
            this._dptoColumna = _DptoColumna;
            this._dptoLongitud = _DptoLongitud;
            this.ArticuloCampo = _ArticuloCampo;
            this._articuloColumna = _ArticuloColumna;
            this._articuloLongitud = _ArticuloLongitud;
            this.FechaCampo = _FechaCampo;
            this._fechaColumna = _FechaColumna;
            this._fechaLongitud = _FechaLongitud;
            this.ReferenciaCampo = _ReferenciaCampo;
            this._referenciaColumna = _ReferenciaColumna;
            this._referenciaLongitud = _ReferenciaLongitud;
            this.DestinatarioCampo = _DestinatarioCampo;
            this._destinatarioColumna = _DestinatarioColumna;
            this._destinatarioLongitud = _DestinatarioLongitud;
            this.ViaCampo = _ViaCampo;
            this._viaColumna = _ViaColumna;
            this._viaLongitud = _ViaLongitud;
            this.DireccionCampo = _DireccionCampo;
            this._direccionColumna = _DireccionColumna;
            this._direccionLongitud = _DireccionLongitud;
            this.NumeroCampo = _NumeroCampo;
            this._numeroColumna = _NumeroColumna;
            this._numeroLongitud = _NumeroLongitud;
            this.PisoCampo = _PisoCampo;
            this._pisoColumna = _PisoColumna;
            this._pisoLongitud = _PisoLongitud;
            this.PoblacionCampo = _PoblacionCampo;
            this._poblacionColumna = _PoblacionColumna;
            this._poblacionLongitud = _PoblacionLongitud;
            this.CodigoPostalCampo = _CodigoPostalCampo;
            this._codigoPostalColumna = _CodigoPostalColumna;
            this._codigoPostalLongitud = _CodigoPostalLongitud;
            this.TelefonoCampo = _TelefonoCampo;
            this._telefonoColumna = _TelefonoColumna;
            this._telefonoLongitud = _TelefonoLongitud;
            this.BultosCampo = _BultosCampo;
            this._bultosColumna = _BultosColumna;
            this._bultosLongitud = _BultosLongitud;
            this.PesoCampo = _PesoCampo;
            this._pesoColumna = _PesoColumna;
            this._pesoLongitud = _PesoLongitud;
            this.ObservacionesCampo = _ObservacionesCampo;
            this._observacionesColumna = _ObservacionesColumna;
            this._observacionesLongitud = _ObservacionesLongitud;
            this.EmailCampo = _EmailCampo;
            this._emailColumna = _EmailColumna;
            this._emailLongitud = _EmailLongitud;
            this.PortesDebidosCampo = _PortesDebidosCampo;
            this._portesDebidosColumna = _PortesDebidosColumna;
            this._portesDebidosLongitud = _PortesDebidosLongitud;
            this.ReembolsoCampo = _ReembolsoCampo;
            this._reembolsoColumna = _ReembolsoColumna;
            this._reembolsoLongitud = _ReembolsoLongitud;
            this.RetornoCampo = _RetornoCampo;
            this._retornoColumna = _RetornoColumna;
            this._retornoLongitud = _RetornoLongitud;
            this.SabadoCampo = _SabadoCampo;
            this._sabadoColumna = _SabadoColumna;
            this._sabadoLongitud = _SabadoLongitud;
            this.ValorDeclaradoCampo = _ValorDeclaradoCampo;
            this._valorDeclaradoColumna = _ValorDeclaradoColumna;
            this._valorDeclaradoLongitud = _ValorDeclaradoLongitud;
        }

        /// <summary>
        /// The early return in the setter means that assigning the current value is a no-op:
        /// nothing is stored and OnPropertyChanged is not called. Every property in the class
        /// repeats this shape with its own field and name.
        /// </summary>
        public string ConversorCodigo
        {
            get{return _conversorCodigo;}
            set
            {
                // String == compares contents ordinally, so a different string instance with the
                // same characters counts as no change. A change only in letter case, say from abc
                // to ABC, counts as a change and notifies.
                if (value == _conversorCodigo)
                {
                    return;
                }
                // The field is stored before the notification, so a handler that calls the getter
                // during OnPropertyChanged already sees the new value. Reversing these two lines
                // would hand such handlers the old value.
                _conversorCodigo = value;
                // The name is a string literal passed unchanged. If the property is renamed
                // without also updating this literal, OnPropertyChanged receives a name that
                // matches no property.
                OnPropertyChanged("ConversorCodigo");
            }
        }

        public string ConversorDescripcion
        {
            get{return _conversorDescripcion;}
            set
            {
                if (value == _conversorDescripcion)
                {
                    return;
                }
                _conversorDescripcion = value;
                OnPropertyChanged("ConversorDescripcion");
            }
        }

        public string ClienteCodigo
        {
            get{return _clienteCodigo;}
            set
            {
                // Null and empty are different values here. With the field at its starting empty
                // string, assigning null stores null and raises ClienteCodigo; assigning null a
                // second time returns early, because null equals null.
                if (value == _clienteCodigo)
                {
                    return;
                }
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        /// <summary>
        /// ClienteCodigoForm is kept apart from ClienteCodigo: nothing in this class copies,
        /// derives or compares one with the other, and each raises only its own name.
        /// </summary>
        public string ClienteCodigoForm
        {
            get{return _clienteCodigoForm;}
            set
            {
                if (value == _clienteCodigoForm)
                {
                    return;
                }
                _clienteCodigoForm = value;
                OnPropertyChanged("ClienteCodigoForm");
            }
        }

        public string DepartamentoCodigoForm
        {
            get{return _departamentoCodigoForm;}
            set
            {
                if (value == _departamentoCodigoForm)
                {
                    return;
                }
                _departamentoCodigoForm = value;
                OnPropertyChanged("DepartamentoCodigoForm");
            }
        }

        /// <summary>
        /// Worked case: setting ArticuloCodigoForm raises only ArticuloCodigoForm. ArticuloCampo,
        /// ArticuloColumna and ArticuloLongitud keep their values and raise nothing.
        /// </summary>
        public string ArticuloCodigoForm
        {
            get{return _articuloCodigoForm;}
            set
            {
                if (value == _articuloCodigoForm)
                {
                    return;
                }
                _articuloCodigoForm = value;
                OnPropertyChanged("ArticuloCodigoForm");
            }
        }

        /// <summary>
        /// Stored as plain text. The class neither parses nor validates FechaForm, so any string,
        /// including empty or null, is kept as given.
        /// </summary>
        public string FechaForm
        {
            get{return _fechaForm;}
            set
            {
                if (value == _fechaForm)
                {
                    return;
                }
                _fechaForm = value;
                OnPropertyChanged("FechaForm");
            }
        }

        /// <summary>
        /// This name carries the digit 1, while the triple further down is named Referencia without
        /// it. The two are separate values with separate notification names.
        /// </summary>
        public string Referencia1Form
        {
            get{return _referencia1Form;}
            set
            {
                if (value == _referencia1Form)
                {
                    return;
                }
                _referencia1Form = value;
                OnPropertyChanged("Referencia1Form");
            }
        }

        public string BultosForm
        {
            get{return _bultosForm;}
            set
            {
                if (value == _bultosForm)
                {
                    return;
                }
                _bultosForm = value;
                OnPropertyChanged("BultosForm");
            }
        }

        public string PesoForm
        {
            get{return _pesoForm;}
            set
            {
                if (value == _pesoForm)
                {
                    return;
                }
                _pesoForm = value;
                OnPropertyChanged("PesoForm");
            }
        }

        /// <summary>
        /// Last of the eleven string properties. The parameterless constructor starts it empty, and
        /// the long constructor takes it as its eleventh argument, just before Transito.
        /// </summary>
        public string ObservacionesForm
        {
            get{return _observacionesForm;}
            set
            {
                if (value == _observacionesForm)
                {
                    return;
                }
                _observacionesForm = value;
                OnPropertyChanged("ObservacionesForm");
            }
        }

        /// <summary>
        /// Enum equality compares underlying values. On a freshly built object, assigning
        /// TransitoTipoEn.Urbanos returns early without notifying, because the parameterless
        /// constructor already stored that member.
        /// </summary>
        public TransitoTipoEn Transito
        {
            get{return _transito;}
            set
            {
                if (value == _transito)
                {
                    return;
                }
                _transito = value;
                OnPropertyChanged("Transito");
            }
        }

        /// <summary>
        /// First of the twenty-three triples. The three properties of a triple are independent:
        /// changing the Campo neither resets nor moves the Columna or Longitud, so reconfiguring a
        /// triple means setting each of the three.
        /// </summary>
        public AlbCampoTxtFijoEn RemitenteCampo
        {
            get{return _remitenteCampo;}
            set
            {
                if (value == _remitenteCampo)
                {
                    return;
                }
                _remitenteCampo = value;
                OnPropertyChanged("RemitenteCampo");
            }
        }

        /// <summary>
        /// Worked case: with RemitenteColumna at 0 after construction, assigning 12 stores 12 and
        /// raises RemitenteColumna once. Assigning 12 again returns at the equality check and
        /// raises nothing.
        /// </summary>
        public int RemitenteColumna
        {
            get{return _remitenteColumna;}
            set
            {
                if (value == _remitenteColumna)
                {
                    return;
                }
                _remitenteColumna = value;
                OnPropertyChanged("RemitenteColumna");
            }
        }

        /// <summary>
        /// No range check is made: 0, negative numbers and int.MaxValue are all stored. No sum of
        /// column and length is computed anywhere here, so an overflowing sum is never formed by
        /// this class.
        /// </summary>
        public int RemitenteLongitud
        {
            get{return _remitenteLongitud;}
            set
            {
                if (value == _remitenteLongitud)
                {
                    return;
                }
                _remitenteLongitud = value;
                OnPropertyChanged("RemitenteLongitud");
            }
        }

        /// <summary>
        /// Any AlbCampoTxtFijoEn value can be assigned, including one another triple already holds,
        /// such as DptoCampo set to Remitente. A number cast to the enum outside its declared
        /// members is stored as well.
        /// </summary>
        public AlbCampoTxtFijoEn DptoCampo
        {
            get{return _dptoCampo;}
            set
            {
                if (value == _dptoCampo)
                {
                    return;
                }
                _dptoCampo = value;
                OnPropertyChanged("DptoCampo");
            }
        }

        public int DptoColumna
        {
            get{return _dptoColumna;}
            set
            {
                if (value == _dptoColumna)
                {
                    return;
                }
                _dptoColumna = value;
                OnPropertyChanged("DptoColumna");
            }
        }

        public int DptoLongitud
        {
            get{return _dptoLongitud;}
            set
            {
                if (value == _dptoLongitud)
                {
                    return;
                }
                _dptoLongitud = value;
                OnPropertyChanged("DptoLongitud");
            }
        }

        public AlbCampoTxtFijoEn ArticuloCampo
        {
            get{return _articuloCampo;}
            set
            {
                if (value == _articuloCampo)
                {
                    return;
                }
                _articuloCampo = value;
                OnPropertyChanged("ArticuloCampo");
            }
        }

        public int ArticuloColumna
        {
            get{return _articuloColumna;}
            set
            {
                if (value == _articuloColumna)
                {
                    return;
                }
                _articuloColumna = value;
                OnPropertyChanged("ArticuloColumna");
            }
        }

        public int ArticuloLongitud
        {
            get{return _articuloLongitud;}
            set
            {
                if (value == _articuloLongitud)
                {
                    return;
                }
                _articuloLongitud = value;
                OnPropertyChanged("ArticuloLongitud");
            }
        }

        public AlbCampoTxtFijoEn FechaCampo
        {
            get{return _fechaCampo;}
            set
            {
                if (value == _fechaCampo)
                {
                    return;
                }
                _fechaCampo = value;
                OnPropertyChanged("FechaCampo");
            }
        }

        public int FechaColumna
        {
            get{return _fechaColumna;}
            set
            {
                if (value == _fechaColumna)
                {
                    return;
                }
                _fechaColumna = value;
                OnPropertyChanged("FechaColumna");
            }
        }

        public int FechaLongitud
        {
            get{return _fechaLongitud;}
            set
            {
                if (value == _fechaLongitud)
                {
                    return;
                }
                _fechaLongitud = value;
                OnPropertyChanged("FechaLongitud");
            }
        }

        public AlbCampoTxtFijoEn ReferenciaCampo
        {
            get{return _referenciaCampo;}
            set
            {
                if (value == _referenciaCampo)
                {
                    return;
                }
                _referenciaCampo = value;
                OnPropertyChanged("ReferenciaCampo");
            }
        }

        public int ReferenciaColumna
        {
            get{return _referenciaColumna;}
            set
            {
                if (value == _referenciaColumna)
                {
                    return;
                }
                _referenciaColumna = value;
                OnPropertyChanged("ReferenciaColumna");
            }
        }

        public int ReferenciaLongitud
        {
            get{return _referenciaLongitud;}
            set
            {
                if (value == _referenciaLongitud)
                {
                    return;
                }
                _referenciaLongitud = value;
                OnPropertyChanged("ReferenciaLongitud");
            }
        }

        /// <summary>
        /// Setting a whole triple raises up to three separate notifications, one for each property
        /// that actually changed, in the order the caller assigns them. There is no single
        /// notification for a triple.
        /// </summary>
        public AlbCampoTxtFijoEn DestinatarioCampo
        {
            get{return _destinatarioCampo;}
            set
            {
                if (value == _destinatarioCampo)
                {
                    return;
                }
                _destinatarioCampo = value;
                OnPropertyChanged("DestinatarioCampo");
            }
        }

        public int DestinatarioColumna
        {
            get{return _destinatarioColumna;}
            set
            {
                if (value == _destinatarioColumna)
                {
                    return;
                }
                _destinatarioColumna = value;
                OnPropertyChanged("DestinatarioColumna");
            }
        }

        public int DestinatarioLongitud
        {
            get{return _destinatarioLongitud;}
            set
            {
                if (value == _destinatarioLongitud)
                {
                    return;
                }
                _destinatarioLongitud = value;
                OnPropertyChanged("DestinatarioLongitud");
            }
        }

        public AlbCampoTxtFijoEn ViaCampo
        {
            get{return _viaCampo;}
            set
            {
                if (value == _viaCampo)
                {
                    return;
                }
                _viaCampo = value;
                OnPropertyChanged("ViaCampo");
            }
        }

        /// <summary>
        /// Worked case: ViaColumna 10, ViaLongitud 5 and DireccionColumna 12 describe ranges that
        /// overlap if read as start and length. The class stores all three without complaint.
        /// </summary>
        public int ViaColumna
        {
            get{return _viaColumna;}
            set
            {
                if (value == _viaColumna)
                {
                    return;
                }
                _viaColumna = value;
                OnPropertyChanged("ViaColumna");
            }
        }

        public int ViaLongitud
        {
            get{return _viaLongitud;}
            set
            {
                if (value == _viaLongitud)
                {
                    return;
                }
                _viaLongitud = value;
                OnPropertyChanged("ViaLongitud");
            }
        }

        public AlbCampoTxtFijoEn DireccionCampo
        {
            get{return _direccionCampo;}
            set
            {
                if (value == _direccionCampo)
                {
                    return;
                }
                _direccionCampo = value;
                OnPropertyChanged("DireccionCampo");
            }
        }

        public int DireccionColumna
        {
            get{return _direccionColumna;}
            set
            {
                if (value == _direccionColumna)
                {
                    return;
                }
                _direccionColumna = value;
                OnPropertyChanged("DireccionColumna");
            }
        }

        public int DireccionLongitud
        {
            get{return _direccionLongitud;}
            set
            {
                if (value == _direccionLongitud)
                {
                    return;
                }
                _direccionLongitud = value;
                OnPropertyChanged("DireccionLongitud");
            }
        }

        public AlbCampoTxtFijoEn NumeroCampo
        {
            get{return _numeroCampo;}
            set
            {
                if (value == _numeroCampo)
                {
                    return;
                }
                _numeroCampo = value;
                OnPropertyChanged("NumeroCampo");
            }
        }

        /// <summary>
        /// No flag records whether a triple was ever assigned. A triple left at its starting values
        /// looks the same as one explicitly set to those same values.
        /// </summary>
        public int NumeroColumna
        {
            get{return _numeroColumna;}
            set
            {
                if (value == _numeroColumna)
                {
                    return;
                }
                _numeroColumna = value;
                OnPropertyChanged("NumeroColumna");
            }
        }

        public int NumeroLongitud
        {
            get{return _numeroLongitud;}
            set
            {
                if (value == _numeroLongitud)
                {
                    return;
                }
                _numeroLongitud = value;
                OnPropertyChanged("NumeroLongitud");
            }
        }

        public AlbCampoTxtFijoEn PisoCampo
        {
            get{return _pisoCampo;}
            set
            {
                if (value == _pisoCampo)
                {
                    return;
                }
                _pisoCampo = value;
                OnPropertyChanged("PisoCampo");
            }
        }

        public int PisoColumna
        {
            get{return _pisoColumna;}
            set
            {
                if (value == _pisoColumna)
                {
                    return;
                }
                _pisoColumna = value;
                OnPropertyChanged("PisoColumna");
            }
        }

        public int PisoLongitud
        {
            get{return _pisoLongitud;}
            set
            {
                if (value == _pisoLongitud)
                {
                    return;
                }
                _pisoLongitud = value;
                OnPropertyChanged("PisoLongitud");
            }
        }

        public AlbCampoTxtFijoEn PoblacionCampo
        {
            get{return _poblacionCampo;}
            set
            {
                if (value == _poblacionCampo)
                {
                    return;
                }
                _poblacionCampo = value;
                OnPropertyChanged("PoblacionCampo");
            }
        }

        public int PoblacionColumna
        {
            get{return _poblacionColumna;}
            set
            {
                if (value == _poblacionColumna)
                {
                    return;
                }
                _poblacionColumna = value;
                OnPropertyChanged("PoblacionColumna");
            }
        }

        public int PoblacionLongitud
        {
            get{return _poblacionLongitud;}
            set
            {
                if (value == _poblacionLongitud)
                {
                    return;
                }
                _poblacionLongitud = value;
                OnPropertyChanged("PoblacionLongitud");
            }
        }

        /// <summary>
        /// Worked case on an object from the parameterless constructor: assigning
        /// AlbCampoTxtFijoEn.CodigoPostal returns early, because that member is already stored.
        /// Assigning any other member stores it and raises CodigoPostalCampo.
        /// </summary>
        public AlbCampoTxtFijoEn CodigoPostalCampo
        {
            get{return _codigoPostalCampo;}
            set
            {
                if (value == _codigoPostalCampo)
                {
                    return;
                }
                _codigoPostalCampo = value;
                OnPropertyChanged("CodigoPostalCampo");
            }
        }

        public int CodigoPostalColumna
        {
            get{return _codigoPostalColumna;}
            set
            {
                if (value == _codigoPostalColumna)
                {
                    return;
                }
                _codigoPostalColumna = value;
                OnPropertyChanged("CodigoPostalColumna");
            }
        }

        public int CodigoPostalLongitud
        {
            get{return _codigoPostalLongitud;}
            set
            {
                if (value == _codigoPostalLongitud)
                {
                    return;
                }
                _codigoPostalLongitud = value;
                OnPropertyChanged("CodigoPostalLongitud");
            }
        }

        public AlbCampoTxtFijoEn TelefonoCampo
        {
            get{return _telefonoCampo;}
            set
            {
                if (value == _telefonoCampo)
                {
                    return;
                }
                _telefonoCampo = value;
                OnPropertyChanged("TelefonoCampo");
            }
        }

        public int TelefonoColumna
        {
            get{return _telefonoColumna;}
            set
            {
                if (value == _telefonoColumna)
                {
                    return;
                }
                _telefonoColumna = value;
                OnPropertyChanged("TelefonoColumna");
            }
        }

        public int TelefonoLongitud
        {
            get{return _telefonoLongitud;}
            set
            {
                if (value == _telefonoLongitud)
                {
                    return;
                }
                _telefonoLongitud = value;
                OnPropertyChanged("TelefonoLongitud");
            }
        }

        /// <summary>
        /// The Bultos, Peso and Observaciones triples sit beside BultosForm, PesoForm and
        /// ObservacionesForm. Strings and triples live in different fields, are notified under
        /// different names, and setting one never touches the other.
        /// </summary>
        public AlbCampoTxtFijoEn BultosCampo
        {
            get{return _bultosCampo;}
            set
            {
                if (value == _bultosCampo)
                {
                    return;
                }
                _bultosCampo = value;
                OnPropertyChanged("BultosCampo");
            }
        }

        public int BultosColumna
        {
            get{return _bultosColumna;}
            set
            {
                if (value == _bultosColumna)
                {
                    return;
                }
                _bultosColumna = value;
                OnPropertyChanged("BultosColumna");
            }
        }

        public int BultosLongitud
        {
            get{return _bultosLongitud;}
            set
            {
                if (value == _bultosLongitud)
                {
                    return;
                }
                _bultosLongitud = value;
                OnPropertyChanged("BultosLongitud");
            }
        }

        public AlbCampoTxtFijoEn PesoCampo
        {
            get{return _pesoCampo;}
            set
            {
                if (value == _pesoCampo)
                {
                    return;
                }
                _pesoCampo = value;
                OnPropertyChanged("PesoCampo");
            }
        }

        public int PesoColumna
        {
            get{return _pesoColumna;}
            set
            {
                if (value == _pesoColumna)
                {
                    return;
                }
                _pesoColumna = value;
                OnPropertyChanged("PesoColumna");
            }
        }

        public int PesoLongitud
        {
            get{return _pesoLongitud;}
            set
            {
                if (value == _pesoLongitud)
                {
                    return;
                }
                _pesoLongitud = value;
                OnPropertyChanged("PesoLongitud");
            }
        }

        public AlbCampoTxtFijoEn ObservacionesCampo
        {
            get{return _observacionesCampo;}
            set
            {
                if (value == _observacionesCampo)
                {
                    return;
                }
                _observacionesCampo = value;
                OnPropertyChanged("ObservacionesCampo");
            }
        }

        public int ObservacionesColumna
        {
            get{return _observacionesColumna;}
            set
            {
                if (value == _observacionesColumna)
                {
                    return;
                }
                _observacionesColumna = value;
                OnPropertyChanged("ObservacionesColumna");
            }
        }

        public int ObservacionesLongitud
        {
            get{return _observacionesLongitud;}
            set
            {
                if (value == _observacionesLongitud)
                {
                    return;
                }
                _observacionesLongitud = value;
                OnPropertyChanged("ObservacionesLongitud");
            }
        }

        /// <summary>
        /// Adding a triple means editing several places in step: a line in the parameterless
        /// constructor, optionally parameters and assignments in the long constructor, three
        /// properties and three fields. Clone needs no change, because MemberwiseClone copies every
        /// declared field.
        /// </summary>
        public AlbCampoTxtFijoEn EmailCampo
        {
            get{return _emailCampo;}
            set
            {
                if (value == _emailCampo)
                {
                    return;
                }
                _emailCampo = value;
                OnPropertyChanged("EmailCampo");
            }
        }

        public int EmailColumna
        {
            get{return _emailColumna;}
            set
            {
                if (value == _emailColumna)
                {
                    return;
                }
                _emailColumna = value;
                OnPropertyChanged("EmailColumna");
            }
        }

        public int EmailLongitud
        {
            get{return _emailLongitud;}
            set
            {
                if (value == _emailLongitud)
                {
                    return;
                }
                _emailLongitud = value;
                OnPropertyChanged("EmailLongitud");
            }
        }

        public AlbCampoTxtFijoEn PortesDebidosCampo
        {
            get{return _portesDebidosCampo;}
            set
            {
                if (value == _portesDebidosCampo)
                {
                    return;
                }
                _portesDebidosCampo = value;
                OnPropertyChanged("PortesDebidosCampo");
            }
        }

        public int PortesDebidosColumna
        {
            get{return _portesDebidosColumna;}
            set
            {
                if (value == _portesDebidosColumna)
                {
                    return;
                }
                _portesDebidosColumna = value;
                OnPropertyChanged("PortesDebidosColumna");
            }
        }

        public int PortesDebidosLongitud
        {
            get{return _portesDebidosLongitud;}
            set
            {
                if (value == _portesDebidosLongitud)
                {
                    return;
                }
                _portesDebidosLongitud = value;
                OnPropertyChanged("PortesDebidosLongitud");
            }
        }

        public AlbCampoTxtFijoEn ReembolsoCampo
        {
            get{return _reembolsoCampo;}
            set
            {
                if (value == _reembolsoCampo)
                {
                    return;
                }
                _reembolsoCampo = value;
                OnPropertyChanged("ReembolsoCampo");
            }
        }

        public int ReembolsoColumna
        {
            get{return _reembolsoColumna;}
            set
            {
                if (value == _reembolsoColumna)
                {
                    return;
                }
                _reembolsoColumna = value;
                OnPropertyChanged("ReembolsoColumna");
            }
        }

        public int ReembolsoLongitud
        {
            get{return _reembolsoLongitud;}
            set
            {
                if (value == _reembolsoLongitud)
                {
                    return;
                }
                _reembolsoLongitud = value;
                OnPropertyChanged("ReembolsoLongitud");
            }
        }

        public AlbCampoTxtFijoEn RetornoCampo
        {
            get{return _retornoCampo;}
            set
            {
                if (value == _retornoCampo)
                {
                    return;
                }
                _retornoCampo = value;
                OnPropertyChanged("RetornoCampo");
            }
        }

        public int RetornoColumna
        {
            get{return _retornoColumna;}
            set
            {
                if (value == _retornoColumna)
                {
                    return;
                }
                _retornoColumna = value;
                OnPropertyChanged("RetornoColumna");
            }
        }

        public int RetornoLongitud
        {
            get{return _retornoLongitud;}
            set
            {
                if (value == _retornoLongitud)
                {
                    return;
                }
                _retornoLongitud = value;
                OnPropertyChanged("RetornoLongitud");
            }
        }

        /// <summary>
        /// Like every Campo property, SabadoCampo notifies only when the enum value actually
        /// changes. Assigning the same stored values again produces no notifications at all.
        /// </summary>
        public AlbCampoTxtFijoEn SabadoCampo
        {
            get{return _sabadoCampo;}
            set
            {
                if (value == _sabadoCampo)
                {
                    return;
                }
                _sabadoCampo = value;
                OnPropertyChanged("SabadoCampo");
            }
        }

        public int SabadoColumna
        {
            get{return _sabadoColumna;}
            set
            {
                if (value == _sabadoColumna)
                {
                    return;
                }
                _sabadoColumna = value;
                OnPropertyChanged("SabadoColumna");
            }
        }

        public int SabadoLongitud
        {
            get{return _sabadoLongitud;}
            set
            {
                if (value == _sabadoLongitud)
                {
                    return;
                }
                _sabadoLongitud = value;
                OnPropertyChanged("SabadoLongitud");
            }
        }

        /// <summary>
        /// Last triple accepted by the long constructor, as its final three arguments. The
        /// PersonaContacto triple below is not among them.
        /// </summary>
        public AlbCampoTxtFijoEn ValorDeclaradoCampo
        {
            get{return _valorDeclaradoCampo;}
            set
            {
                if (value == _valorDeclaradoCampo)
                {
                    return;
                }
                _valorDeclaradoCampo = value;
                OnPropertyChanged("ValorDeclaradoCampo");
            }
        }

        public int ValorDeclaradoColumna
        {
            get{return _valorDeclaradoColumna;}
            set
            {
                if (value == _valorDeclaradoColumna)
                {
                    return;
                }
                _valorDeclaradoColumna = value;
                OnPropertyChanged("ValorDeclaradoColumna");
            }
        }

        public int ValorDeclaradoLongitud
        {
            get{return _valorDeclaradoLongitud;}
            set
            {
                if (value == _valorDeclaradoLongitud)
                {
                    return;
                }
                _valorDeclaradoLongitud = value;
                OnPropertyChanged("ValorDeclaradoLongitud");
            }
        }

        /// <summary>
        /// An object from the long constructor and one from the parameterless constructor can still
        /// differ here after both receive the same 22 triples. The first holds the enum's zero
        /// value in PersonaContactoCampo, the second AlbCampoTxtFijoEn.PersonaContacto, unless
        /// those two coincide.
        /// </summary>
        public AlbCampoTxtFijoEn PersonaContactoCampo
        {
            get{return _personaContactoCampo;}
            set
            {
                if (value == _personaContactoCampo)
                {
                    return;
                }
                _personaContactoCampo = value;
                OnPropertyChanged("PersonaContactoCampo");
            }
        }

        public int PersonaContactoColumna
        {
            get{return _personaContactoColumna;}
            set
            {
                if (value == _personaContactoColumna)
                {
                    return;
                }
                _personaContactoColumna = value;
                OnPropertyChanged("PersonaContactoColumna");
            }
        }

        public int PersonaContactoLongitud
        {
            get{return _personaContactoLongitud;}
            set
            {
                if (value == _personaContactoLongitud)
                {
                    return;
                }
                _personaContactoLongitud = value;
                OnPropertyChanged("PersonaContactoLongitud");
            }
        }

        /// <summary>
        /// Backing fields for the eleven string properties. They hold null only when null was
        /// passed to the long constructor or a setter, or was copied by Clone from an object
        /// holding null.
        /// </summary>
        string _conversorCodigo;
        string _conversorDescripcion;
        string _clienteCodigo;
        string _clienteCodigoForm;
        string _departamentoCodigoForm;
        string _articuloCodigoForm;
        string _fechaForm;
        string _referencia1Form;
        string _bultosForm;
        string _pesoForm;
        string _observacionesForm;
        TransitoTipoEn _transito;

        /// <summary>
        /// Each triple is three plain value fields rather than one object. MemberwiseClone
        /// therefore copies them by value, and a clone's triples can be changed without affecting
        /// the source.
        /// </summary>
        AlbCampoTxtFijoEn _remitenteCampo;
        int _remitenteColumna;
        int _remitenteLongitud;

        AlbCampoTxtFijoEn _dptoCampo;
        int _dptoColumna;
        int _dptoLongitud;

        AlbCampoTxtFijoEn _articuloCampo;
        int _articuloColumna;
        int _articuloLongitud;

        AlbCampoTxtFijoEn _fechaCampo;
        int _fechaColumna;
        int _fechaLongitud;

        AlbCampoTxtFijoEn _referenciaCampo;
        int _referenciaColumna;
        int _referenciaLongitud;

        AlbCampoTxtFijoEn _destinatarioCampo;
        int _destinatarioColumna;
        int _destinatarioLongitud;

        AlbCampoTxtFijoEn _viaCampo;
        int _viaColumna;
        int _viaLongitud;

        AlbCampoTxtFijoEn _direccionCampo;
        int _direccionColumna;
        int _direccionLongitud;

        AlbCampoTxtFijoEn _numeroCampo;
        int _numeroColumna;
        int _numeroLongitud;

        AlbCampoTxtFijoEn _pisoCampo;
        int _pisoColumna;
        int _pisoLongitud;

        AlbCampoTxtFijoEn _poblacionCampo;
        int _poblacionColumna;
        int _poblacionLongitud;

        AlbCampoTxtFijoEn _codigoPostalCampo;
        int _codigoPostalColumna;
        int _codigoPostalLongitud;

        AlbCampoTxtFijoEn _telefonoCampo;
        int _telefonoColumna;
        int _telefonoLongitud;

        AlbCampoTxtFijoEn _bultosCampo;
        int _bultosColumna;
        int _bultosLongitud;

        AlbCampoTxtFijoEn _pesoCampo;
        int _pesoColumna;
        int _pesoLongitud;

        AlbCampoTxtFijoEn _observacionesCampo;
        int _observacionesColumna;
        int _observacionesLongitud;

        AlbCampoTxtFijoEn _emailCampo;
        int _emailColumna;
        int _emailLongitud;

        AlbCampoTxtFijoEn _portesDebidosCampo;
        int _portesDebidosColumna;
        int _portesDebidosLongitud;

        AlbCampoTxtFijoEn _reembolsoCampo;
        int _reembolsoColumna;
        int _reembolsoLongitud;

        AlbCampoTxtFijoEn _retornoCampo;
        int _retornoColumna;
        int _retornoLongitud;

        AlbCampoTxtFijoEn _sabadoCampo;
        int _sabadoColumna;
        int _sabadoLongitud;

        AlbCampoTxtFijoEn _valorDeclaradoCampo;
        int _valorDeclaradoColumna;
        int _valorDeclaradoLongitud;

        AlbCampoTxtFijoEn _personaContactoCampo;
        int _personaContactoColumna;
        int _personaContactoLongitud;

        /// <summary>
        /// Returns a new object whose fields MemberwiseClone copies one by one. No constructor or
        /// setter runs, so making the copy raises no OnPropertyChanged. A string cannot be changed
        /// in place, so setting a string on the copy replaces only the copy's reference. Fields
        /// declared in BaseVO are copied the same shallow way, so any reference they hold is shared
        /// by the copy and the source.
        /// </summary>
        public object Clone()
        {
            // ICloneable.Clone returns object, so callers cast the result back to
            // AlbaranColumnasTxtFijoConfiguracionVO to reach its properties.
            return (AlbaranColumnasTxtFijoConfiguracionVO)this.MemberwiseClone();
        }
    }
}
