/*
 * Builds TelemetriaVO instances either empty or from 24 values, writing backing fields directly so
 * that no PropertyChanged notification is raised while the object is being set up.
 */
using System;
using System.Xml.Serialization;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public partial class TelemetriaVO : BaseVO, ICloneable
    {
        public TelemetriaVO()
        {
            // _alias is not assigned here, so Alias is null on a new instance while Codigo_fact is
            // String.Empty.
            _codigo_fact = String.Empty;
            // Both dates start at UbConstantes.FechaBase. A later assignment of that same value
            // through Desde or Hasta therefore compares equal and raises nothing.
            _desde = UbConstantes.FechaBase;
            _hasta = UbConstantes.FechaBase;
            _facturacion = 0;
            _albaranes_puentes = 0;
            _albaranes_urbanos = 0;
            _albaranes_ruta_local = 0;
            _albaranes_fact2fact = 0;
            _puentes_por_clienteweb = 0;
            _urbanos_por_clienteweb = 0;
            _clientes_grabando_por_clienteweb = 0;
            _puentes_por_clientewindows = 0;
            _clientes_grabando_por_clientewindows = 0;
            _albaranes_tipo_webservice = 0;
            _albaranes_almacen = 0;
            _albaranes_total = 0;
            _clientes_grabando_por_almacen = 0;
            _albaranes_integraciones = 0;
            _clientes_grabando_por_integraciones = 0;
            // This jumps from the integraciones counts to the user counts, so the
            // Cantidad_facturas to Importe_recibos_pendientes fields in between stay at 0.
            _usuarios_web_activos = 0;
            _usuarios_internos_activos = 0;
            _total_clientes_alta = 0;
            _clientes_activos = 0;
            _nuevos_clientes = 0;
        }

        /// <summary>
        /// Arguments map one-to-one, in declaration order, to the fields from _codigo_fact through
        /// _nuevos_clientes. The mapping skips _alias and the Cantidad_facturas through
        /// Importe_recibos_pendientes group; those fields and every field declared after
        /// _nuevos_clientes keep their defaults, null for _alias and 0 otherwise. No value is
        /// checked, so null strings, reversed dates or negative counts are stored as passed.
        /// </summary>
        public TelemetriaVO(String _Codigo_fact, DateTime _Desde, DateTime _Hasta, decimal _Facturacion, int _Albaranes_puentes, int _Albaranes_urbanos, int _Albaranes_ruta_local, int _Albaranes_fact2fact, int _Puentes_por_clienteweb, int _Urbanos_por_clienteweb, int _Clientes_grabando_por_clienteweb, int _Puentes_por_clientewindows, int _Clientes_grabando_por_clientewindows, int _Albaranes_tipo_webservice, int _Albaranes_almacen, int _Albaranes_total, int _Clientes_grabando_por_almacen, int _Albaranes_integraciones, int _Clientes_grabando_por_integraciones, int _Usuarios_web_activos, int _Usuarios_internos_activos, int _Total_clientes_alta, int _Clientes_activos, int _Nuevos_clientes)
        {
            _codigo_fact = _Codigo_fact;
            _desde = _Desde;
            _hasta = _Hasta;
            _facturacion = _Facturacion;
            _albaranes_puentes = _Albaranes_puentes;
            _albaranes_urbanos = _Albaranes_urbanos;
            _albaranes_ruta_local = _Albaranes_ruta_local;
            _albaranes_fact2fact = _Albaranes_fact2fact;
            _puentes_por_clienteweb = _Puentes_por_clienteweb;
            _urbanos_por_clienteweb = _Urbanos_por_clienteweb;
            _clientes_grabando_por_clienteweb = _Clientes_grabando_por_clienteweb;
            _puentes_por_clientewindows = _Puentes_por_clientewindows;
            _clientes_grabando_por_clientewindows = _Clientes_grabando_por_clientewindows;
            _albaranes_tipo_webservice = _Albaranes_tipo_webservice;
            _albaranes_almacen = _Albaranes_almacen;
            _albaranes_total = _Albaranes_total;
            _clientes_grabando_por_almacen = _Clientes_grabando_por_almacen;
            _albaranes_integraciones = _Albaranes_integraciones;
            _clientes_grabando_por_integraciones = _Clientes_grabando_por_integraciones;
            _usuarios_web_activos = _Usuarios_web_activos;
            _usuarios_internos_activos = _Usuarios_internos_activos;
            _total_clientes_alta = _Total_clientes_alta;
            _clientes_activos = _Clientes_activos;
            _nuevos_clientes = _Nuevos_clientes;
        }
    }
}
