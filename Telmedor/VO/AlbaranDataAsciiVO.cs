/*
 * Holds the data of one Albaran record as private fields behind plain get/set properties, with no
 * validation or conversion anywhere. Sender fields are exposed with a Remitente prefix, while the
 * recipient's name, address parts and phone are exposed under unprefixed names such as
 * Destinatario, Direccion and Telefono. Only two fields get non-default starting values: the
 * currency, fixed at EUR and read-only, and the observations text, set to empty by the
 * constructor. Every other string starts null, numbers at zero, flags false and both dates at
 * DateTime.MinValue, so they hold nothing meaningful until assigned.
 */
using System;

namespace Telmedor.VO
{
    public class AlbaranDataAsciiVO
    {
        /// <summary>
        /// _albaran and _sub back Albaran and SubAlbaran; both start null.
        /// </summary>
        private string _albaran;
        private string _sub;
        /// <summary>
        /// Assigned only by this initializer, since Moneda has no setter, so every instance reports
        /// EUR.
        /// </summary>
        private string moneda = "EUR";

        private string clienteCodigo;

        private string departamento;
        private string referencia;
        /// <summary>
        /// Starts as DateTime.MinValue until Fecha is set; unlike PreAlbaranVo, there is no default
        /// of today.
        /// </summary>
        private DateTime fecha;
        private string tipoServicio;
        /// <summary>
        /// Integer companion to tipoServicio, exposed as Variante; no range is enforced.
        /// </summary>
        private int variante;

        /// <summary>
        /// Sender block: name, address and town only, with no postal code or phone of its own.
        /// </summary>
        private string remitenteNombre;
        private string remitenteDireccion;
        private string remitentePoblacion;

        /// <summary>
        /// Recipient block; the address is held both whole in destinatarioDireccion and split into
        /// Via, Numero and Piso, and nothing keeps the two in step.
        /// </summary>
        private string destinatarioNombre;
        private string destinatarioDireccion;
        private string destinatarioVia;
        private string destinatarioNumero;
        private string destinatarioPiso;
        private string destinatarioTelefono;

        /// <summary>
        /// Town and postal code carry no Remitente or Destinatario prefix, so which party they
        /// describe is up to the code that fills them.
        /// </summary>
        private string poblacion;
        private string codigoPostal;

        /// <summary>
        /// Counts and measures are stored exactly as given; zero and negative values are accepted,
        /// and no field is derived from another, e.g. Peso is not computed from the three
        /// dimensions.
        /// </summary>
        private int bultos;
        private int documentos;
        private int paquetes;
        private decimal ancho;
        private decimal alto;
        private decimal largo;
        private decimal peso;
        private decimal reembolso;
        private decimal valor;
        private decimal cobrarCuentaCliente;

        /// <summary>
        /// Set to empty by the constructor, so Observaciones is the one string that does not start
        /// null.
        /// </summary>
        private string observaciones;

        /// <summary>
        /// Service flags, all false until set.
        /// </summary>
        private bool sabado;
        /// <summary>
        /// Kept separate from fecha and also starts at DateTime.MinValue.
        /// </summary>
        private DateTime hora;
        private bool retorno;
        private bool gestion;
        private bool portes;

        private bool acuse;

        /// <summary>
        /// Only the observations are initialized here; moneda already holds EUR from its field
        /// initializer before this body runs.
        /// </summary>
        public AlbaranDataAsciiVO()
        {
            this.observaciones = string.Empty;
        }

        public string Albaran
        {
            get { return this._albaran; }
            set { this._albaran = value; }
        }

        public string SubAlbaran
        {
            get { return this._sub; }
            set { this._sub = value; }
        }

        public string ClienteCodigo
        {
            get { return clienteCodigo; }
            set { clienteCodigo = value; }
        }

        public string Departamento
        {
            get { return departamento; }
            set { departamento = value; }
        }

        public string Referencia
        {
            get { return referencia; }
            set { referencia = value; }
        }

        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        /// <summary>
        /// The property name differs from its field tipoServicio, so search for both when renaming.
        /// </summary>
        public string ServicioTipo
        {
            get { return tipoServicio; }
            set { tipoServicio = value; }
        }

        public int Variante
        {
            get { return variante; }
            set { variante = value; }
        }

        public string RemitenteNombre
        {
            get { return remitenteNombre; }
            set { remitenteNombre = value; }
        }

        public string RemitenteDireccion
        {
            get { return this.remitenteDireccion; }
            set { this.remitenteDireccion = value; }
        }

        public string RemitentePoblacion
        {
            get { return this.remitentePoblacion; }
            set { this.remitentePoblacion = value; }
        }

        /// <summary>
        /// Destinatario, Direccion, Via, Numero, Piso and Telefono all read and write the
        /// destinatario-prefixed fields.
        /// </summary>
        public string Destinatario
        {
            get { return this.destinatarioNombre; }
            set { this.destinatarioNombre = value; }
        }

        public string Direccion
        {
            get { return this.destinatarioDireccion; }
            set { this.destinatarioDireccion = value; }
        }

        public string Via
        {
            get { return this.destinatarioVia; }
            set { this.destinatarioVia = value; }
        }

        public string Numero
        {
            get { return this.destinatarioNumero; }
            set { this.destinatarioNumero = value; }
        }

        public string Piso
        {
            get { return this.destinatarioPiso; }
            set { this.destinatarioPiso = value; }
        }

        public string Telefono
        {
            get { return this.destinatarioTelefono; }
            set { this.destinatarioTelefono = value; }
        }

        public string Poblacion
        {
            get { return this.poblacion; }
            set { this.poblacion = value; }
        }

        public string CodigoPostal
        {
            get { return this.codigoPostal; }
            set { this.codigoPostal = value; }
        }

        public int Bultos
        {
            get { return this.bultos; }
            set { this.bultos = value; }
        }

        public int Documentos
        {
            get { return this.documentos; }
            set { this.documentos = value; }
        }

        public int Paquetes
        {
            get { return this.paquetes; }
            set { this.paquetes = value; }
        }

        public decimal Ancho
        {
            get { return this.ancho; }
            set { this.ancho = value; }
        }

        public decimal Alto
        {
            get { return this.alto; }
            set { this.alto = value; }
        }

        public decimal Largo
        {
            get { return this.largo; }
            set { this.largo = value; }
        }

        public decimal Peso
        {
            get { return this.peso; }
            set { this.peso = value; }
        }

        public decimal Reembolso
        {
            get { return this.reembolso; }
            set { this.reembolso = value; }
        }

        public decimal Valor
        {
            get { return this.valor; }
            set { this.valor = value; }
        }

        public decimal CobrarCuentaCliente
        {
            get { return cobrarCuentaCliente; }
            set { cobrarCuentaCliente = value; }
        }

        /// <summary>
        /// Read-only with no constructor argument, so the value cannot be changed from outside the
        /// class.
        /// </summary>
        public string Moneda
        {
            get { return this.moneda; }
        }

        /// <summary>
        /// Assigning null is allowed and replaces the empty default.
        /// </summary>
        public string Observaciones
        {
            get { return this.observaciones; }
            set { this.observaciones = value; }
        }

        public bool Sabado
        {
            get { return this.sabado; }
            set { this.sabado = value; }
        }

        public DateTime Hora
        {
            get { return this.hora; }
            set { this.hora = value; }
        }

        public bool Retorno
        {
            get { return this.retorno; }
            set { this.retorno = value; }
        }

        public bool Gestion
        {
            get { return this.gestion; }
            set { this.gestion = value; }
        }

        public bool Portes
        {
            get { return this.portes; }
            set { this.portes = value; }
        }

        public bool Acuse
        {
            get { return this.acuse; }
            set { this.acuse = value; }
        }

    }
}
