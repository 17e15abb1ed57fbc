/*
 * Holds one telemetry snapshot as a bindable object: a code, an alias, a Desde–Hasta period, and a
 * set of int counts and decimal amounts for albaranes, clients, invoices, receipts, users and
 * recogidas. Each property has a private backing field and a setter that compares the new value
 * with the stored one and returns early when they are equal. As a result, the inherited
 * OnPropertyChanged fires once per real change and never for a repeated assignment. Setters only
 * store values and check no range, sign or relation between properties, so totals and their parts
 * can disagree unless the caller keeps them in step.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public partial class TelemetriaVO : BaseVO, ICloneable
    {
        /// <summary>
        /// The parameterless constructor sets this to String.Empty. The full constructor writes
        /// this field directly, so it keeps whatever it is given, null included.
        /// </summary>
        private String _codigo_fact;
        public String Codigo_fact
        {
            get { return this._codigo_fact; }
            set
            {
                // String == compares content, not reference, so assigning an equal string built
                // elsewhere raises nothing. Null and String.Empty are unequal, so moving between
                // them does raise Codigo_fact.
                if (value == _codigo_fact) { return; }
                _codigo_fact = value;
                // OnPropertyChanged runs after the field is written, so a handler that reads
                // Codigo_fact during the notification already sees the new value.
                OnPropertyChanged("Codigo_fact");
            }
        }

        /// <summary>
        /// Neither constructor assigns _alias, so Alias is null on a new instance until it is set.
        /// The first assignment of String.Empty therefore still counts as a change.
        /// </summary>
        private String _alias;
        public String Alias
        {
            get { return this._alias; }
            set
            {
                if (value == _alias) { return; }
                _alias = value;
                OnPropertyChanged("Alias");
            }
        }

        private DateTime _desde;
        public DateTime Desde
        {
            get { return this._desde; }
            set
            {
                // DateTime == compares only ticks and ignores Kind. Assigning the same tick value
                // with a different Kind (Utc over Local, say) is treated as unchanged, and the
                // stored Kind stays as it was.
                if (value == _desde) { return; }
                _desde = value;
                OnPropertyChanged("Desde");
            }
        }

        private DateTime _hasta;
        /// <summary>
        /// Nothing ties Hasta to Desde: a Hasta earlier than Desde is stored and notified like any
        /// other value.
        /// </summary>
        public DateTime Hasta
        {
            get { return this._hasta; }
            set
            {
                if (value == _hasta) { return; }
                _hasta = value;
                OnPropertyChanged("Hasta");
            }
        }

        private decimal _facturacion;
        public decimal Facturacion
        {
            get { return this._facturacion; }
            set
            {
                // Decimal equality ignores scale. Setting 10.50m over 10.5m compares equal, raises
                // nothing, and keeps the stored value at its original scale, so ToString still
                // gives 10.5.
                if (value == _facturacion) { return; }
                _facturacion = value;
                OnPropertyChanged("Facturacion");
            }
        }

        /// <summary>
        /// The Albaranes_* counts are plain ints with no lower bound, so a negative value is stored
        /// and notified as given.
        /// </summary>
        private int _albaranes_puentes;
        public int Albaranes_puentes
        {
            get { return this._albaranes_puentes; }
            set
            {
                if (value == _albaranes_puentes) { return; }
                _albaranes_puentes = value;
                OnPropertyChanged("Albaranes_puentes");
            }
        }

        private int _albaranes_urbanos;
        public int Albaranes_urbanos
        {
            get { return this._albaranes_urbanos; }
            set
            {
                if (value == _albaranes_urbanos) { return; }
                _albaranes_urbanos = value;
                OnPropertyChanged("Albaranes_urbanos");
            }
        }

        private int _albaranes_ruta_local;
        public int Albaranes_ruta_local
        {
            get { return this._albaranes_ruta_local; }
            set
            {
                if (value == _albaranes_ruta_local) { return; }
                _albaranes_ruta_local = value;
                OnPropertyChanged("Albaranes_ruta_local");
            }
        }

        private int _albaranes_fact2fact;
        public int Albaranes_fact2fact
        {
            get { return this._albaranes_fact2fact; }
            set
            {
                if (value == _albaranes_fact2fact) { return; }
                _albaranes_fact2fact = value;
                OnPropertyChanged("Albaranes_fact2fact");
            }
        }

        /// <summary>
        /// The *_por_clienteweb and *_por_clientewindows counts are independent fields. No setter
        /// adds them to one another or to the Albaranes_* counts.
        /// </summary>
        private int _puentes_por_clienteweb;
        public int Puentes_por_clienteweb
        {
            get { return this._puentes_por_clienteweb; }
            set
            {
                if (value == _puentes_por_clienteweb) { return; }
                _puentes_por_clienteweb = value;
                OnPropertyChanged("Puentes_por_clienteweb");
            }
        }

        private int _urbanos_por_clienteweb;
        public int Urbanos_por_clienteweb
        {
            get { return this._urbanos_por_clienteweb; }
            set
            {
                if (value == _urbanos_por_clienteweb) { return; }
                _urbanos_por_clienteweb = value;
                OnPropertyChanged("Urbanos_por_clienteweb");
            }
        }

        private int _clientes_grabando_por_clienteweb;
        public int Clientes_grabando_por_clienteweb
        {
            get { return this._clientes_grabando_por_clienteweb; }
            set
            {
                if (value == _clientes_grabando_por_clienteweb) { return; }
                _clientes_grabando_por_clienteweb = value;
                OnPropertyChanged("Clientes_grabando_por_clienteweb");
            }
        }

        private int _puentes_por_clientewindows;
        public int Puentes_por_clientewindows
        {
            get { return this._puentes_por_clientewindows; }
            set
            {
                if (value == _puentes_por_clientewindows) { return; }
                _puentes_por_clientewindows = value;
                OnPropertyChanged("Puentes_por_clientewindows");
            }
        }

        private int _clientes_grabando_por_clientewindows;
        public int Clientes_grabando_por_clientewindows
        {
            get { return this._clientes_grabando_por_clientewindows; }
            set
            {
                if (value == _clientes_grabando_por_clientewindows) { return; }
                _clientes_grabando_por_clientewindows = value;
                OnPropertyChanged("Clientes_grabando_por_clientewindows");
            }
        }

        private int _albaranes_tipo_webservice;
        public int Albaranes_tipo_webservice
        {
            get { return this._albaranes_tipo_webservice; }
            set
            {
                if (value == _albaranes_tipo_webservice) { return; }
                _albaranes_tipo_webservice = value;
                OnPropertyChanged("Albaranes_tipo_webservice");
            }
        }

        private int _albaranes_almacen;
        public int Albaranes_almacen
        {
            get { return this._albaranes_almacen; }
            set
            {
                if (value == _albaranes_almacen) { return; }
                _albaranes_almacen = value;
                OnPropertyChanged("Albaranes_almacen");
            }
        }

        private int _albaranes_total;
        /// <summary>
        /// This total is stored as given, not computed. Setting Albaranes_puentes or any other
        /// per-channel count leaves this value and its notification untouched, so a caller that
        /// changes a part must also set the total.
        /// </summary>
        public int Albaranes_total
        {
            get { return this._albaranes_total; }
            set
            {
                if (value == _albaranes_total) { return; }
                _albaranes_total = value;
                OnPropertyChanged("Albaranes_total");
            }
        }

        private int _clientes_grabando_por_almacen;
        public int Clientes_grabando_por_almacen
        {
            get { return this._clientes_grabando_por_almacen; }
            set
            {
                if (value == _clientes_grabando_por_almacen) { return; }
                _clientes_grabando_por_almacen = value;
                OnPropertyChanged("Clientes_grabando_por_almacen");
            }
        }

        /// <summary>
        /// The integraciones pair follows the same pattern as the almacen, clienteweb and
        /// clientewindows counts: one albarán count and one client count, neither derived from the
        /// other.
        /// </summary>
        private int _albaranes_integraciones;
        public int Albaranes_integraciones
        {
            get { return this._albaranes_integraciones; }
            set
            {
                if (value == _albaranes_integraciones) { return; }
                _albaranes_integraciones = value;
                OnPropertyChanged("Albaranes_integraciones");
            }
        }

        private int _clientes_grabando_por_integraciones;
        public int Clientes_grabando_por_integraciones
        {
            get { return this._clientes_grabando_por_integraciones; }
            set
            {
                if (value == _clientes_grabando_por_integraciones) { return; }
                _clientes_grabando_por_integraciones = value;
                OnPropertyChanged("Clientes_grabando_por_integraciones");
            }
        }

        /// <summary>
        /// Neither constructor assigns this field or the other invoice and receipt fields down to
        /// Importe_recibos_pendientes. They start at the int or decimal default of 0 and are filled
        /// only through their setters.
        /// </summary>
        private int _cantidad_facturas;
        public int Cantidad_facturas
        {
            get { return this._cantidad_facturas; }
            set
            {
                if (value == _cantidad_facturas) { return; }
                _cantidad_facturas = value;
                OnPropertyChanged("Cantidad_facturas");
            }
        }

        /// <summary>
        /// Nothing links the cobradas, sin_recibo, mas_de_un_recibo and recibos_pendientes counts
        /// to Cantidad_facturas. Each is stored on its own, so their sum may exceed or fall short
        /// of it.
        /// </summary>
        private int _cantidad_facturas_cobradas_por_remesa;
        public int Cantidad_facturas_cobradas_por_remesa
        {
            get { return this._cantidad_facturas_cobradas_por_remesa; }
            set
            {
                if (value == _cantidad_facturas_cobradas_por_remesa) { return; }
                _cantidad_facturas_cobradas_por_remesa = value;
                OnPropertyChanged("Cantidad_facturas_cobradas_por_remesa");
            }
        }

        private int _cantidad_facturas_sin_recibo;
        public int Cantidad_facturas_sin_recibo
        {
            get { return this._cantidad_facturas_sin_recibo; }
            set
            {
                if (value == _cantidad_facturas_sin_recibo) { return; }
                _cantidad_facturas_sin_recibo = value;
                OnPropertyChanged("Cantidad_facturas_sin_recibo");
            }
        }

        private int _cantidad_facturas_mas_de_un_recibo;
        public int Cantidad_facturas_mas_de_un_recibo
        {
            get { return this._cantidad_facturas_mas_de_un_recibo; }
            set
            {
                if (value == _cantidad_facturas_mas_de_un_recibo) { return; }
                _cantidad_facturas_mas_de_un_recibo = value;
                OnPropertyChanged("Cantidad_facturas_mas_de_un_recibo");
            }
        }

        private int _cantidad_facturas_con_recibos_pendientes;
        public int Cantidad_facturas_con_recibos_pendientes
        {
            get { return this._cantidad_facturas_con_recibos_pendientes; }
            set
            {
                if (value == _cantidad_facturas_con_recibos_pendientes) { return; }
                _cantidad_facturas_con_recibos_pendientes = value;
                OnPropertyChanged("Cantidad_facturas_con_recibos_pendientes");
            }
        }

        /// <summary>
        /// As a decimal amount, this follows the scale rule noted for Facturacion. 0m and 0.00m are
        /// equal, so a first assignment of 0.00m on a new instance raises nothing.
        /// </summary>
        private decimal _importe_recibos_pendientes;
        public decimal Importe_recibos_pendientes
        {
            get { return this._importe_recibos_pendientes; }
            set
            {
                if (value == _importe_recibos_pendientes) { return; }
                _importe_recibos_pendientes = value;
                OnPropertyChanged("Importe_recibos_pendientes");
            }
        }

        /// <summary>
        /// The user and client counts from here to Nuevos_clientes are the last ones the
        /// constructors fill. The full constructor takes them as its final five parameters, in this
        /// order.
        /// </summary>
        private int _usuarios_web_activos;
        public int Usuarios_web_activos
        {
            get { return this._usuarios_web_activos; }
            set
            {
                if (value == _usuarios_web_activos) { return; }
                _usuarios_web_activos = value;
                OnPropertyChanged("Usuarios_web_activos");
            }
        }

        private int _usuarios_internos_activos;
        public int Usuarios_internos_activos
        {
            get { return this._usuarios_internos_activos; }
            set
            {
                if (value == _usuarios_internos_activos) { return; }
                _usuarios_internos_activos = value;
                OnPropertyChanged("Usuarios_internos_activos");
            }
        }

        private int _total_clientes_alta;
        public int Total_clientes_alta
        {
            get { return this._total_clientes_alta; }
            set
            {
                if (value == _total_clientes_alta) { return; }
                _total_clientes_alta = value;
                OnPropertyChanged("Total_clientes_alta");
            }
        }

        /// <summary>
        /// Clientes_activos and Nuevos_clientes are not checked against Total_clientes_alta, so any
        /// combination of values is accepted.
        /// </summary>
        private int _clientes_activos;
        public int Clientes_activos
        {
            get { return this._clientes_activos; }
            set
            {
                if (value == _clientes_activos) { return; }
                _clientes_activos = value;
                OnPropertyChanged("Clientes_activos");
            }
        }

        private int _nuevos_clientes;
        public int Nuevos_clientes
        {
            get { return this._nuevos_clientes; }
            set
            {
                if (value == _nuevos_clientes) { return; }
                _nuevos_clientes = value;
                OnPropertyChanged("Nuevos_clientes");
            }
        }

        /// <summary>
        /// Like the invoice fields, the two noremesa receipt counts, Facturacion_acumulada and
        /// every field below are left at their default of 0 by both constructors.
        /// </summary>
        private int _cantidad_recibos_noremesa_matados;
        public int Cantidad_recibos_noremesa_matados
        {
            get { return _cantidad_recibos_noremesa_matados; }
            set
            {
                if (value == _cantidad_recibos_noremesa_matados) { return; }
                _cantidad_recibos_noremesa_matados = value;
                OnPropertyChanged("Cantidad_recibos_noremesa_matados");
            }
        }

        private int _cantidad_recibos_noremesa_pendientes;
        public int Cantidad_recibos_noremesa_pendientes
        {
            get { return _cantidad_recibos_noremesa_pendientes; }
            set
            {
                if (value == _cantidad_recibos_noremesa_pendientes) { return; }
                _cantidad_recibos_noremesa_pendientes = value;
                OnPropertyChanged("Cantidad_recibos_noremesa_pendientes");
            }
        }

        /// <summary>
        /// This is kept apart from Facturacion: no setter adds one to the other. The two can be set
        /// in any order, and neither updates when the other changes.
        /// </summary>
        private decimal _facturacion_acumulada;
        public decimal Facturacion_acumulada
        {
            get { return _facturacion_acumulada; }
            set
            {
                if (value == _facturacion_acumulada) { return; }
                _facturacion_acumulada = value;
                OnPropertyChanged("Facturacion_acumulada");
            }
        }

        private int _total_recogidas;
        public int Total_recogidas
        {
            get { return this._total_recogidas; }
            set
            {
                if (value == _total_recogidas) { return; }
                _total_recogidas = value;
                OnPropertyChanged("Total_recogidas");
            }
        }

        /// <summary>
        /// Total_recogidas_transmitidas is not bounded by Total_recogidas; a larger value is stored
        /// as given.
        /// </summary>
        private int _total_recogidas_transmitidas;
        public int Total_recogidas_transmitidas
        {
            get { return this._total_recogidas_transmitidas; }
            set
            {
                if (value == _total_recogidas_transmitidas) { return; }
                _total_recogidas_transmitidas = value;
                OnPropertyChanged("Total_recogidas_transmitidas");
            }
        }

        /// <summary>
        /// Total_albaranes has its own backing field, separate from Albaranes_total above, so
        /// writing one neither changes nor notifies the other.
        /// </summary>
        private int _total_albaranes;
        public int Total_albaranes
        {
            get { return this._total_albaranes; }
            set
            {
                if (value == _total_albaranes) { return; }
                _total_albaranes = value;
                OnPropertyChanged("Total_albaranes");
            }
        }

        private int _total_albaranes_no_importados;
        public int Total_albaranes_no_importados
        {
            get { return this._total_albaranes_no_importados; }
            set
            {
                if (value == _total_albaranes_no_importados) { return; }
                _total_albaranes_no_importados = value;
                OnPropertyChanged("Total_albaranes_no_importados");
            }
        }

        /// <summary>
        /// This count is not checked against Total_albaranes_no_importados, and that count is not
        /// checked against Total_albaranes.
        /// </summary>
        private int _total_albaranes_no_importados_transmitidos;
        public int Total_albaranes_no_importados_transmitidos
        {
            get { return this._total_albaranes_no_importados_transmitidos; }
            set
            {
                if (value == _total_albaranes_no_importados_transmitidos) { return; }
                _total_albaranes_no_importados_transmitidos = value;
                OnPropertyChanged("Total_albaranes_no_importados_transmitidos");
            }
        }

        /// <summary>
        /// This is the last of the fields both constructors leave at 0. Clone still copies it along
        /// with every other field.
        /// </summary>
        private int _total_usuarios_integracion_cf;
        public int Total_usuarios_integracion_cf
        {
            get { return this._total_usuarios_integracion_cf; }
            set
            {
                if (value == _total_usuarios_integracion_cf) { return; }
                _total_usuarios_integracion_cf = value;
                OnPropertyChanged("Total_usuarios_integracion_cf");
            }
        }
    }
}
