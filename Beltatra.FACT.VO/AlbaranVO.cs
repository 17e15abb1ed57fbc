/*
 * Extends Albaran0VO with bindable properties that a form or list can use. The flat R* and D*
 * properties read and write through to the Remitente and Destinatario objects, alongside auxiliary
 * names, routing, tracking, customs and invoice fields, and a derived amount to collect. Most
 * setters call the inherited OnPropertyChanged, many only after an equality check, while the
 * mirror and auxiliary-name properties notify on every assignment. TotalCobrar is recomputed from
 * inherited amounts on each read, PesosMeDidasFacturar forwards to the PesosMedidasSincronizadas
 * event, and Clone returns a shallow copy that shares referenced objects with the source.
 */
using System;
using System.ComponentModel;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Implements ICloneable through Clone below. The base class supplies Albaran, Remitente,
    /// Destinatario, Total, Reembolso, CobrarCuentaCliente, PortesDebido and OnPropertyChanged,
    /// which this class uses but does not declare.
    /// </summary>
    public class AlbaranVO:Albaran0VO, ICloneable
    {
        /// <summary>
        /// Raised only through PesosMeDidasFacturar. It passes no arguments, so handlers must read
        /// whatever they need from this instance.
        /// </summary>
        public event Action PesosMedidasSincronizadas;

        // Atributos privados asociados a los del padre caso de Origen caso de Destino
        private string _zonaOrigen;
        private string _zonaDestino;

        /// <summary>
        /// Each of these fields is overwritten from Remitente or Destinatario every time the
        /// matching property is read, so it only holds the last value seen. The nested objects
        /// remain the place where the data actually lives.
        /// </summary>
        private string _RNombre;
        private string _RProvincia;
        private string _RPoblacion;
        private string _RCodigoPostal;
        private string _RVia;
        private string _RDireccion;
        private string _RNumero;
        private string _RPiso;
        private string _RTelefono;
        private string _REmail;
        private string _RPais;
        private string _DNombre;
        private string _DProvincia;
        private string _DPoblacion;
        private string _DCodigoPostal;
        private string _DVia;
        private string _DDireccion;
        private string _DNumero;
        private string _DPiso;
        private string _DTelefono;
        private string _DEmail;
        private string _DPais;

        // Atributos auxiliares que vienen de otras tablas
        private string _ClienteNombre;
        private string _DepartamentoNombre;
        private string _CecoNombre;
        private string _ArticuloNombre;
        private string _PlataformaNombre;
        private string _SociedadNombre;

        /// <summary>
        /// Private and written only by the TotalCobrar getter, so it holds the value of the last
        /// read rather than a current total.
        /// </summary>
        private decimal totalCobrar;
        private string _expedicionEnrutamiento;
        private bool _estadoFinal;
        private string _codigoSeguimiento;


        private bool _eACDescargado;
        private decimal _valorAduana;
        private string _aux10;
        private string _zonaReparto;
        private string _codigoDestino;
        private bool _retornoOpcional;
        private bool _esDistribucion;
        private string _serviciosAsociados;
        /// <summary>
        /// Starts as string.Empty instead of null, so assigning string.Empty to a new instance
        /// raises no notification, while assigning null does.
        /// </summary>
        private string _clienteAsociadoCodigo = string.Empty;

        private string _origenDatos;
        private ConsolidadoTipoEn _consolidadoTipo;
        private decimal _cubicajeAplicado;
        private string _versionValoracion;

        private LLamadaVO _ServicioOrigenVo;

        /// <summary>
        /// Apart from the field initializer for _clienteAsociadoCodigo, only CodigoSeguimiento and
        /// ExpedicionEnrutamiento start as empty strings. The other strings declared here start
        /// null, as do ListaBultos, Pod and ServicioOrigenVo.
        /// </summary>
        public AlbaranVO()
        {
            _codigoSeguimiento = string.Empty;
            _expedicionEnrutamiento = string.Empty;
        }

        // Propiedades Publicas asociadas a los privados creados

        // Propiedad que devuelve el Alb relleno con ceros a la izquierda que se usa para los formularios y listas
        public string Alb
        {
            // For example, Albaran 1234 gives "0000001234". PadLeft never cuts, so a number with
            // more than ten digits comes back at full length.
            get { return this.Albaran.ToString().PadLeft(10, '0'); }
        }

        // Origen y Destino
        public string ZonaOrigen
        {
            // Reading copies Remitente.Zona into the backing field before returning it. The getter
            // therefore needs Remitente to be non-null, and it always reflects the nested object,
            // even if that object was changed directly.
            get
            {
                _zonaOrigen = Remitente.Zona;
                return _zonaOrigen;
            }
            // There is no equality check here: every assignment, even of the same value, writes
            // through to Remitente and raises ZonaOrigen.
            set
            {
                _zonaOrigen = value;
                Remitente.Zona = _zonaOrigen;
                OnPropertyChanged("ZonaOrigen");
            }
        }


        public string ZonaDestino
        {
            // Same read-through as ZonaOrigen, but against Destinatario, which must be non-null.
            get
            {
                _zonaDestino = Destinatario.Zona;
                return _zonaDestino;
            }
            set
            {
                _zonaDestino = value;
                Destinatario.Zona = _zonaDestino;
                OnPropertyChanged("ZonaDestino");
            }
        }

        /// <summary>
        /// RNombre through RPais all follow the ZonaOrigen pattern against Remitente: the getter
        /// refreshes the field from the nested object, and the setter writes it back and notifies
        /// unconditionally. A change made directly on Remitente raises no notification under these
        /// names.
        /// </summary>
        public string RNombre
        {
            get
            {
                _RNombre = Remitente.Nombre;
                return _RNombre;
            }
            set
            {
                _RNombre = value;
                Remitente.Nombre = _RNombre;
                OnPropertyChanged("RNombre");
            }
        }

        public string RProvincia
        {
            get
            {
                _RProvincia = Remitente.Provincia;
                return _RProvincia;
            }
            set
            {
                _RProvincia = value;
                Remitente.Provincia = _RProvincia;
                OnPropertyChanged("RProvincia");
            }
        }

        public string RPoblacion
        {
            get
            {
                _RPoblacion = Remitente.Poblacion;
                return _RPoblacion;
            }
            set
            {
                _RPoblacion = value;
                Remitente.Poblacion = _RPoblacion;
                OnPropertyChanged("RPoblacion");
            }
        }

        public string RCodigoPostal
        {
            get
            {
                _RCodigoPostal = Remitente.CodigoPostal;
                return _RCodigoPostal;
            }
            set
            {
                _RCodigoPostal = value;
                Remitente.CodigoPostal = _RCodigoPostal;
                OnPropertyChanged("RCodigoPostal");
            }
        }

        public string RVia
        {
            get
            {
                _RVia = Remitente.Via;
                return _RVia;
            }
            set
            {
                _RVia = value;
                Remitente.Via = _RVia;
                OnPropertyChanged("RVia");
            }
        }

        public string RDireccion
        {
            get
            {
                _RDireccion = Remitente.Direccion;
                return _RDireccion;
            }
            set
            {
                _RDireccion = value;
                Remitente.Direccion = _RDireccion;
                OnPropertyChanged("RDireccion");
            }
        }

        public string RNumero
        {
            get
            {
                _RNumero = Remitente.Numero;
                return _RNumero;
            }
            set
            {
                _RNumero = value;
                Remitente.Numero = _RNumero;
                OnPropertyChanged("RNumero");
            }
        }

        public string RPiso
        {
            get
            {
                _RPiso = Remitente.Piso;
                return _RPiso;
            }
            set
            {
                _RPiso = value;
                Remitente.Piso = _RPiso;
                OnPropertyChanged("RPiso");
            }
        }

        public string RTelefono
        {
            get
            {
                _RTelefono = Remitente.Telefono;
                return _RTelefono;
            }
            set
            {
                _RTelefono = value;
                Remitente.Telefono = _RTelefono;
                OnPropertyChanged("RTelefono");
            }
        }

        public string REmail
        {
            get
            {
                _REmail = Remitente.Email;
                return _REmail;
            }
            set
            {
                _REmail = value;
                Remitente.Email = _REmail;
                OnPropertyChanged("REmail");
            }
        }

        public string RPais
        {
            get
            {
                _RPais = Remitente.Pais;
                return _RPais;
            }
            set
            {
                _RPais = value;
                Remitente.Pais = _RPais;
                OnPropertyChanged("RPais");
            }
        }

        /// <summary>
        /// DNombre through DPais repeat that pattern against Destinatario, so a binding to
        /// DPoblacion, for instance, is notified only when the value is assigned through this
        /// property.
        /// </summary>
        public string DNombre
        {
            get
            {
                _DNombre = Destinatario.Nombre;
                return _DNombre;
            }
            set
            {
                _DNombre = value;
                Destinatario.Nombre = _DNombre;
                OnPropertyChanged("DNombre");
            }
        }

        public string DProvincia
        {
            get
            {
                _DProvincia = Destinatario.Provincia;
                return _DProvincia;
            }
            set
            {
                _DProvincia = value;
                Destinatario.Provincia = _DProvincia;
                OnPropertyChanged("DProvincia");
            }
        }

        public string DPoblacion
        {
            get
            {
                _DPoblacion = Destinatario.Poblacion;
                return _DPoblacion;
            }
            set
            {
                _DPoblacion = value;
                Destinatario.Poblacion = _DPoblacion;
                OnPropertyChanged("DPoblacion");
            }
        }

        public string DCodigoPostal
        {
            get
            {
                _DCodigoPostal = Destinatario.CodigoPostal;
                return _DCodigoPostal;
            }
            set
            {
                _DCodigoPostal = value;
                Destinatario.CodigoPostal = _DCodigoPostal;
                OnPropertyChanged("DCodigoPostal");
            }
        }

        public string DVia
        {
            get
            {
                _DVia = Destinatario.Via;
                return _DVia;
            }
            set
            {
                _DVia = value;
                Destinatario.Via = _DVia;
                OnPropertyChanged("DVia");
            }
        }

        public string DDireccion
        {
            get
            {
                _DDireccion = Destinatario.Direccion;
                return _DDireccion;
            }
            set
            {
                _DDireccion = value;
                Destinatario.Direccion = _DDireccion;
                OnPropertyChanged("DDireccion");
            }
        }

        public string DNumero
        {
            get
            {
                _DNumero = Destinatario.Numero;
                return _DNumero;
            }
            set
            {
                _DNumero = value;
                Destinatario.Numero = _DNumero;
                OnPropertyChanged("DNumero");
            }
        }

        public string DPiso
        {
            get
            {
                _DPiso = Destinatario.Piso;
                return _DPiso;
            }
            set
            {
                _DPiso = value;
                Destinatario.Piso = _DPiso;
                OnPropertyChanged("DPiso");
            }
        }

        public string DTelefono
        {
            get
            {
                _DTelefono = Destinatario.Telefono;
                return _DTelefono;
            }
            set
            {
                _DTelefono = value;
                Destinatario.Telefono = _DTelefono;
                OnPropertyChanged("DTelefono");
            }
        }

        public string DEmail
        {
            get
            {
                _DEmail = Destinatario.Email;
                return _DEmail;
            }
            set
            {
                _DEmail = value;
                Destinatario.Email = _DEmail;
                OnPropertyChanged("DEmail");
            }
        }

        public string DPais
        {
            get
            {
                _DPais = Destinatario.Pais;
                return _DPais;
            }
            set
            {
                _DPais = value;
                Destinatario.Pais = _DPais;
                OnPropertyChanged("DPais");
            }
        }

        // Propiedades asociadas a las tablas de las que vienen datos auxiliares

        public string ClienteNombre
        {
            get { return _ClienteNombre; }
            // These auxiliary names only store and notify, and none of them checks for an
            // unchanged value, so every assignment raises a notification.
            set
            {
                _ClienteNombre = value;
                OnPropertyChanged("ClienteNombre");
            }
        }

        public string DepartamentoNombre
        {
            get { return _DepartamentoNombre; }
            set
            {
                _DepartamentoNombre = value;
                OnPropertyChanged("DepartamentoNombre");
            }
        }

        public string CecoNombre
        {
            get { return _CecoNombre; }
            set
            {
                _CecoNombre = value;
                OnPropertyChanged("CecoNombre");
            }
        }

        public string ArticuloNombre
        {
            get { return _ArticuloNombre; }
            set
            {
                _ArticuloNombre = value;
                OnPropertyChanged("ArticuloNombre");
            }
        }

        public string PlataformaNombre
        {
            get { return _PlataformaNombre; }
            set
            {
                _PlataformaNombre = value;
                OnPropertyChanged("PlataformaNombre");
            }
        }

        public string SociedadNombre
        {
            get { return _SociedadNombre; }
            set
            {
                _SociedadNombre = value;
                OnPropertyChanged("SociedadNombre");
            }
        }

        /// <summary>
        /// These are auto-properties: assigning TourlinePeso, TourlinePesoCliente, SociedadCliente
        /// or AdjuntosCantidad raises no change notification, so bindings are not told when they
        /// change.
        /// </summary>
        public decimal TourlinePeso { get; set; }
        public decimal TourlinePesoCliente { get; set; }
        public string SociedadCliente { get; set; }
        public int AdjuntosCantidad { get; set; }

        /// <summary>
        /// Read-only and recomputed from inherited amounts on every get; it has no stored state of
        /// its own besides the cached result.
        /// </summary>
        public decimal TotalCobrar
        {
            get
            {
                // With PortesDebido set, Total is added. For example, Total 50, Reembolso 20 and
                // CobrarCuentaCliente 5 give 75, while the same values without PortesDebido give
                // 25.
                if (PortesDebido)
                {
                    totalCobrar = Total + Reembolso + CobrarCuentaCliente;
                }
                else
                {
                    totalCobrar = Reembolso + CobrarCuentaCliente;
                }
                // Caching into totalCobrar does not affect the result; each call returns the
                // freshly computed sum.
                return totalCobrar;
            }
        }

        /// <summary>
        /// Lets outside code fire PesosMedidasSincronizadas, since C# allows invoking an event only
        /// inside its declaring class. With no subscribers it does nothing.
        /// </summary>
        public void PesosMeDidasFacturar()
        {
            // A field-like event is null when nobody has subscribed, and invoking it then would
            // throw NullReferenceException.
            if (PesosMedidasSincronizadas != null)
            {
                PesosMedidasSincronizadas();
            }
        }

        /// <summary>
        /// From here on, most setters compare with the stored value first and return early, so
        /// repeated identical assignments raise at most one notification. Strings compare by value,
        /// so an equal but separate string counts as unchanged.
        /// </summary>
        public string ExpedicionEnrutamiento
        {
            get { return _expedicionEnrutamiento; }
            set
            {
                if (value == _expedicionEnrutamiento)
                    return;

                _expedicionEnrutamiento = value;
                OnPropertyChanged("ExpedicionEnrutamiento");
            }
        }

        public bool EstadoFinal
        {
            get { return _estadoFinal; }
            set
            {
                // EstadoFinal is only stored and notified here; nothing in this class reads it to
                // block other setters.
                if (value == _estadoFinal)
                    return;

                _estadoFinal = value;
                OnPropertyChanged("EstadoFinal");
            }
        }



        public string CodigoSeguimiento
        {
            get { return _codigoSeguimiento; }
            set
            {
                // Assigning null over the initial empty string counts as a change and notifies,
                // because null and "" are not equal.
                if (value == _codigoSeguimiento)
                    return;

                _codigoSeguimiento = value;
                OnPropertyChanged("CodigoSeguimiento");
            }
        }



        public bool EACDescargado
        {
            get { return _eACDescargado; }
            set
            {
                if (value == _eACDescargado)
                    return;

                _eACDescargado = value;
                OnPropertyChanged("EACDescargado");
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so going from 10.0 to 10.00 counts as unchanged and
        /// raises nothing, and the stored value keeps its old scale.
        /// </summary>
        public decimal ValorAduana
        {
            get
            {
                return _valorAduana;
            }
            set
            {
                if (value == _valorAduana)
                    return;

                _valorAduana = value;
                OnPropertyChanged("ValorAduana");
            }
        }


        /// <summary>
        /// Not initialised and not notified: it is null until something assigns a list, and
        /// replacing the list raises no change. BindingList itself raises ListChanged for additions
        /// and removals.
        /// </summary>
        public BindingList<BultoVO> ListaBultos { get; set; }
        /// <summary>
        /// Contents of the proof-of-delivery file downloaded from the carrier (Correos Express).
        /// </summary>
        public byte[] Pod { get; set; }
        public string Aux10
        {
            get
            {
                return _aux10;
            }
            set
            {
                if (value == _aux10)
                    return;

                _aux10 = value;
                OnPropertyChanged("Aux10");
            }
        }

        public string ZonaReparto
        {
            get { return _zonaReparto; }
            set
            {
                if (value == _zonaReparto) return;
                _zonaReparto = value;
                OnPropertyChanged("ZonaReparto");
            }
        }

        public string CodigoDestino
        {
            get { return _codigoDestino; }
            set
            {
                if (value == _codigoDestino) return;
                _codigoDestino = value;
                OnPropertyChanged("CodigoDestino");
            }
        }

        public bool RetornoOpcional
        {
            get { return _retornoOpcional; }
            set
            {
                // Because a bool defaults to false, a new instance has RetornoOpcional and
                // EsDistribucion off until they are set.
                if (value == _retornoOpcional) return;
                _retornoOpcional = value;
                OnPropertyChanged("RetornoOpcional");
            }
        }

        public bool EsDistribucion
        {
            get { return _esDistribucion; }
            set
            {
                if (value == _esDistribucion) return;

                _esDistribucion = value;
                OnPropertyChanged("EsDistribucion");
            }
        }

        public string ServiciosAsociados
        {
            get { return _serviciosAsociados;  }
            set
            {
                // ServiciosAsociados is a single string, and this class neither splits nor
                // validates it.
                if (value == _serviciosAsociados)
                    return;
                _serviciosAsociados = value;
                OnPropertyChanged("ServiciosAsociados");
            }
        }

        /// <summary>
        /// Cliente asociado del albarán, con el que se eligen las líneas de su tarifa de urbanos.
        /// </summary>
        public string ClienteAsociadoCodigo
        {
            get { return _clienteAsociadoCodigo; }
            set
            {
                if (value == _clienteAsociadoCodigo)
                    return;
                // A new code replaces the old one in place; the tariff lines chosen from it are
                // not touched here.
                _clienteAsociadoCodigo = value;
                OnPropertyChanged("ClienteAsociadoCodigo");
            }
        }

        public string OrigenDatos
        {
            get { return _origenDatos; }
            set
            {
                if (value == _origenDatos)
                    return;
                _origenDatos = value;
                OnPropertyChanged("OrigenDatos");
            }
        }

        /// <summary>
        /// A new instance holds the enum value whose underlying number is 0, whether or not a
        /// member is declared for it.
        /// </summary>
        public ConsolidadoTipoEn ConsolidadoTipo
        {
            get { return _consolidadoTipo; }
            set
            {
                if (value == _consolidadoTipo)
                    return;
                _consolidadoTipo = value;
                OnPropertyChanged("ConsolidadoTipo");
            }
        }

        /// <summary>
        /// Compared as a decimal, so the same scale rule as ValorAduana applies.
        /// </summary>
        public decimal CubicajeAplicado
        {
            get { return _cubicajeAplicado; }
            set
            {
                if (value == _cubicajeAplicado)
                    return;
                _cubicajeAplicado = value;
                OnPropertyChanged("CubicajeAplicado");
            }
        }

        public string VersionValoracion
        {
            get { return _versionValoracion; }
            set
            {
                if (value == _versionValoracion) return;
                _versionValoracion = value;
                OnPropertyChanged("VersionValoracion");
            }
        }

        /// <summary>
        /// A plain pass-through with no equality check and no notification, so bindings are not
        /// told when the linked LLamadaVO is replaced.
        /// </summary>
        public LLamadaVO ServicioOrigenVo
        {
            get { return _ServicioOrigenVo; }
            set { _ServicioOrigenVo = value; }
        }

        /// <summary>
        /// SerieFactura and NumeroFactura start null and are kept as strings, so a number such as
        /// "007" keeps its leading zeros.
        /// </summary>
        private string _serieFactura;

        public string SerieFactura
        {
            get { return _serieFactura; }
            set 
            {
                if (value == _serieFactura) return;
                _serieFactura = value;
                OnPropertyChanged("SerieFactura");
            }
        }

        private string _numeroFactura;

        public string NumeroFactura
        {
            get { return _numeroFactura; }
            set 
            {
                if (value == _numeroFactura) return;
                _numeroFactura = value;
                OnPropertyChanged("NumeroFactura");
            }
        }


        /// <summary>
        /// Makes a shallow copy via MemberwiseClone. Value fields and string references are
        /// duplicated, but ListaBultos, Pod, ServicioOrigenVo and any reference fields of the base
        /// class point to the same objects as the source, so editing a BultoVO through the clone
        /// also changes the original. The backing field of PesosMedidasSincronizadas is copied too,
        /// so the clone starts with the same handlers.
        /// </summary>
        public object Clone()
        {
            return (AlbaranVO)MemberwiseClone();
        }
    }
}
