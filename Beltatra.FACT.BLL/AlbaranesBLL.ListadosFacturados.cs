using System;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO>
    {
        /// <summary>
        /// Ponemos zona: buscamos el código postal de origen y de destino 
        /// en mapa_divisiones para saber zona y guardamos en albaran.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="_lst"></param>
        /// <param name="_p"></param>
        /// <param name="ruta"></param>
        public void PonerZona(AlbaranVO a, BindingList<MapaDivisionVO> _lst, ProgresoVO _p, Beltatra.FACT.VO.RutaVO ruta = null)
        {

            // Every entry point logs "Namespace.Type->Method" before doing anything, so the trace
            // shows the call even when the DAL later fails.
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            // MapaDivisionesBLL is created on first use and kept in MpDvBll, so later calls on
            // this instance reuse the same object.
            if (MpDvBll == null)
            {
                MpDvBll = new MapaDivisionesBLL();
            }

            // Destination is resolved before origin, so destination errors are listed first in _p.
            // A failed lookup leaves the zone fields as they were and only records a message, and
            // the method carries on with the rest of the note.
            ResultVO<string> ro1 = MpDvBll.ZonaSegunCodigoPostal(a.Destinatario.CodigoPostal, _lst, a.Destinatario.Pais);
            if (ro1.Ok)
            {
                a.Destinatario.Zona = ro1.Value;
                a.Destinatario.Zona = ro1.Value;
                a.ZonaDestino = ro1.Value;
            }
            else
            {
                // The note number is prefixed so the user can tell which note failed when many
                // notes share one ProgresoVO.
                _p.ErrorAdd(a.Albaran + " destinatario: " + ro1.Message);
            }

            // The origin uses the sender's postal code and country, just as the destination used
            // the recipient's.
            ResultVO<string> ro2 = MpDvBll.ZonaSegunCodigoPostal(a.Remitente.CodigoPostal, _lst, a.Remitente.Pais);
            if (ro2.Ok)
            {
                a.Remitente.Zona = ro2.Value;
                a.Remitente.Zona = ro2.Value;
                a.ZonaOrigen = ro2.Value;
            }
            else
            {
                _p.ErrorAdd(a.Albaran + " remitente: " + ro2.Message);
            }

            //Comprobar si alguno de los CP coincide con los informados en la ruta
            if (ruta != null && !string.IsNullOrWhiteSpace(ruta.CodigosPostalesLocales))
            {
                // Codes are split on a single space only. "28001  28002" yields an empty entry
                // between the two codes, and commas or tabs are not treated as separators.
                // Contains compares whole strings exactly, so "28001" does not match "28001 " or
                // "2800".
                string[] codigos = ruta.CodigosPostalesLocales.Split(' ');
                // This runs after the map lookup, so a postal code listed in the route replaces
                // whatever zone the map returned with LOCAL. Origin and destination are checked
                // separately.
                if (codigos.Contains<string>(a.Remitente.CodigoPostal))
                {
                    a.Remitente.Zona = "LOCAL";
                    a.ZonaOrigen = "LOCAL";
                }
                if (codigos.Contains<string>(a.Destinatario.CodigoPostal))
                {
                    a.Destinatario.Zona = "LOCAL";
                    a.ZonaDestino = "LOCAL";
                }
            }

            //Comprobar si alguna de las agencias coincide con la informada en la ruta
            if (ruta != null && !string.IsNullOrWhiteSpace(ruta.AgenciaCodigo))
            {
                // The agency rule only fills an origin zone that is still null or empty after the
                // map lookup and the postal-code override. A zone already set, whether by the
                // lookup, by LOCAL above, or left on the note from before, is kept. For example,
                // with ZonaOrigen empty and AgenciaOrigenCodigo equal to ruta.AgenciaCodigo, the
                // origin becomes LOCAL.
                if (string.IsNullOrEmpty(a.ZonaOrigen) && a.AgenciaOrigenCodigo == ruta.AgenciaCodigo)
                {
                    a.Remitente.Zona = "LOCAL";
                    a.ZonaOrigen = "LOCAL";
                }
                // Same rule for the destination, checked independently of the origin. Both sides
                // can become LOCAL through the agency.
                if (string.IsNullOrEmpty(a.ZonaDestino) && a.AgenciaDestinoCodigo == ruta.AgenciaCodigo)
                {
                    a.Destinatario.Zona = "LOCAL";
                    a.ZonaDestino = "LOCAL";
                }
            }
        }

        /// <summary>
        /// Ponemos zona: buscamos el código postal de origen y de destino 
        /// en mapa_divisiones para saber zona y guardamos en albaran.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="_lst"></param>
        /// <param name="_p"></param>
        /// <param name="ruta"></param>
        public void ZonaPonerSinRevisarAgencia(AlbaranVO a, BindingList<MapaDivisionVO> _lst, ProgresoVO _p, Beltatra.FACT.VO.RutaVO ruta = null)
        {
            // Same steps as PonerZona but without the agency fallback. The map lookup is also
            // given an empty country instead of the sender's or recipient's Pais.
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            if (MpDvBll == null)
            {
                MpDvBll = new MapaDivisionesBLL();
            }

            // With an empty country, both sides are looked up by postal code alone.
            ResultVO<string> ro1 = MpDvBll.ZonaSegunCodigoPostal(a.Destinatario.CodigoPostal, _lst, "");
            if (ro1.Ok)
            {
                a.Destinatario.Zona = ro1.Value;
                a.Destinatario.Zona = ro1.Value;
                a.ZonaDestino = ro1.Value;
            }
            else
            {
                _p.ErrorAdd(a.Albaran + " destinatario: " + ro1.Message);
            }

            ResultVO<string> ro2 = MpDvBll.ZonaSegunCodigoPostal(a.Remitente.CodigoPostal, _lst, "");
            if (ro2.Ok)
            {
                a.Remitente.Zona = ro2.Value;
                a.Remitente.Zona = ro2.Value;
                a.ZonaOrigen = ro2.Value;
            }
            else
            {
                _p.ErrorAdd(a.Albaran + " remitente: " + ro2.Message);
            }

            //Comprobar si alguno de los CP coincide con los informados en la ruta
            if (ruta != null && !string.IsNullOrWhiteSpace(ruta.CodigosPostalesLocales))
            {
                // Same splitting rules as in PonerZona: codes are separated by single spaces and
                // matched exactly.
                string[] codigos = ruta.CodigosPostalesLocales.Split(' ');
                if (codigos.Contains<string>(a.Remitente.CodigoPostal))
                {
                    a.Remitente.Zona = "LOCAL";
                    a.ZonaOrigen = "LOCAL";
                }
                if (codigos.Contains<string>(a.Destinatario.CodigoPostal))
                {
                    a.Destinatario.Zona = "LOCAL";
                    a.ZonaDestino = "LOCAL";
                }
            }
        }

        /// <summary>
        /// Obtener un listado de albaranes para una factura de la sociedad proporcionada por parámetro de la aplicacion
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadocPorFactura(Int64 _FacturaNumero, string _SociedadCodigo)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            // The cast throws InvalidCastException if _dal is not an AlbaranesDAL. The DAL result,
            // including a failed one, is returned unchanged.
            return _dal.ListadocPorFactura(_FacturaNumero, _SociedadCodigo);
        }

        /// <summary>
        /// Para la factura, muestra listado de albaranes con sus empresas
        /// </summary>
        /// <param name="_FacturaNumero"></param>
        /// <param name="_SociedadCodigo"></param>       
        /// <param name="_Tran"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadocPorFacturaSociedadTransito(Int64 _FacturaNumero, string _SociedadCodigo, TransitoTipoEn _Tran)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            return _dal.ListadocPorFacturaSociedadTransito(_FacturaNumero, _SociedadCodigo, _Tran);
        }

        /// <summary>
        /// Obtiene un listado de albaranes para una factura con sus empresas en tránsito o no
        /// </summary>
        /// <param name="_FacturaNumero"></param>
        /// <param name="_SociedadCodigo"></param>
        /// <param name="_Nacionales">Incluir albaranes Nacionales o no</param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadocPorFacturaSociedadTransitos(Int64 _FacturaNumero, string _SociedadCodigo, bool _Nacionales)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            return _dal.ListadocPorFacturaSociedadTransitos(_FacturaNumero, _SociedadCodigo, _Nacionales);
        }

        /// <summary>
        /// Obtiene un listado pedagógico de por fecha, cliente, albarán o artículo
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_AlbI"></param>
        /// <param name="_AlbO"></param>
        /// /// <param name="_ExcluirSinLineas"></param>
        /// /// <param name="_ExcluirAnulados"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechasAlbaranesFacturados(DateTime _FechaI, DateTime _FechaO, Int64 _AlbI, Int64 _AlbO, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            // The BLL name differs from the DAL method it calls, so search by the DAL name when
            // following a listing down to its query.
            return _dal.ListadoPorFechaIOAlbaranIOFacturados(_FechaI, _FechaO, _AlbI, _AlbO, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }

        /// <summary>
        /// Obtiene un listado pedagógico de por fecha, cliente, albarán o artículo
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_AlbI"></param>
        /// <param name="_AlbO"></param>
        /// <param name="_Grupo"></param>
        /// <param name="_ExcluirSinLineas"></param>
        /// <param name="_ExcluirAnulados"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechasAlbaranesGrupoFacturados(DateTime _FechaI, DateTime _FechaO, Int64 _AlbI, Int64 _AlbO, string _Grupo, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            return _dal.ListadoPorFechaIOAlbaranIOGrupoFacturados(_FechaI, _FechaO, _AlbI, _AlbO, _Grupo, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }

        /// <summary>
        /// Obtiene un listado pedagógico de por fecha, cliente, albarán o artículo
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_Clientes"></param>
        /// <param name="_AlbI"></param>
        /// <param name="_AlbO"></param>
        /// <param name="_Grupo"></param>
        /// <param name="_ExcluirSinLineas"></param>
        /// <param name="_ExcluirAnulados"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechasClientesAlbaranesGrupoFacturados(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, Int64 _AlbI, Int64 _AlbO, string _Grupo, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            return _dal.ListadoPorFechaIOClientesAlbaranIOGrupoFacturados(_FechaI, _FechaO, _Clientes, _AlbI, _AlbO, _Grupo, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }

        /// <summary>
        /// Obtiene un listado pedagógico de por fecha, cliente, albarán o artículo
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_Clientes"></param>
        /// <param name="_Grupo"></param>
        /// <param name="_ExcluirSinLineas"></param>
        /// <param name="_ExcluirAnulados"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechasClientesGrupoFacturados(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, string _Grupo, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            // This overload takes a list of client codes. The overload of the same name further
            // down takes a ClienteI..ClienteO range instead.
            return _dal.ListadoPorFechaIOClientesGrupoFacturados(_FechaI, _FechaO, _Clientes, _Grupo, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }

        /// <summary>
        /// Obtiene un listado pedagógico de por fecha, cliente, albarán o artículo
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_ClienteI"></param>
        /// <param name="_ClienteO"></param>
        /// /// <param name="_ExcluirSinLineas"></param>
        /// /// <param name="_ExcluirAnulados"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechasClientesFacturados(DateTime _FechaI, DateTime _FechaO, string _ClienteI, string _ClienteO, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            return _dal.ListadoPorFechaIOClienteIOFacturados(_FechaI, _FechaO, _ClienteI, _ClienteO, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }

        /// <summary>
        /// Obtiene un listado pedagógico de por fecha, cliente, albarán o artículo
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_ClienteI"></param>
        /// <param name="_ClienteO"></param>
        /// <param name="_Grupo"></param>
        /// /// <param name="_ExcluirSinLineas"></param>
        /// /// <param name="_ExcluirAnulados"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechasClientesGrupoFacturados(DateTime _FechaI, DateTime _FechaO, string _ClienteI, string _ClienteO, string _Grupo, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            // Takes a client range. The overload above with the same name takes an array of client
            // codes.
            return _dal.ListadoPorFechaIOClienteIOGrupoFacturados(_FechaI, _FechaO, _ClienteI, _ClienteO, _Grupo, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }

        /// <summary>
        /// Obtiene un listado pedagógico de por fecha, cliente, albarán o artículo
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_ClienteI"></param>
        /// <param name="_ClienteO"></param>
        /// <param name="_AlbI"></param>
        /// <param name="_AlbO"></param>
        /// <param name="_Grupo"></param>
        /// <param name="_ExcluirSinLineas"></param>
        /// <param name="_ExcluirAnulados"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOClienteIOAlbaranIOGrupoFacturados(DateTime _FechaI, DateTime _FechaO, string _ClienteI, string _ClienteO, Int64 _AlbI, Int64 _AlbO, string _Grupo, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            return _dal.ListadoPorFechaIOClienteIOAlbaranIOGrupoFacturados(_FechaI, _FechaO, _ClienteI, _ClienteO, _AlbI, _AlbO, _Grupo, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }

        /// <summary>
        /// Obtiene un listado pedagógico de por fecha, cliente, albarán o artículo
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_ArticulosCodigos"></param>
        /// <param name="_ExcluirSinLineas"></param>
        /// <param name="_ExcluirAnulados"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOArticulosFacturados(DateTime _FechaI, DateTime _FechaO, string[] _ArticulosCodigos, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            return _dal.ListadoPorFechaIOArticulosFacturados(_FechaI, _FechaO, _ArticulosCodigos, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }

        /// <summary>
        /// Obtiene un listado pedagógico de por fecha, cliente, albarán o artículo
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_Clientes"></param>
        /// <param name="_ArticulosCodigos"></param>        
        /// /// <param name="_ExcluirSinLineas"></param>
        /// /// <param name="_ExcluirAnulados"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOClientesArticulosFacturados(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, String[] _ArticulosCodigos, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            return _dal.ListadoPorFechaIOClientesArticulosFacturados(_FechaI, _FechaO, _Clientes, _ArticulosCodigos, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }
        /// <summary>
        /// Obtiene un listado pedagógico de por fecha, cliente, albarán o artículo
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_AlbaranI"></param>
        /// <param name="_AlbaranO"></param>
        /// <param name="_ArticulosCodigos"></param>
        /// <param name="_ExcluirSinLineas"></param>
        /// <param name="_ExcluirAnulados"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOAlbaranIOArticulosFacturados(DateTime _FechaI, DateTime _FechaO, Int64 _AlbaranI, Int64 _AlbaranO, String[] _ArticulosCodigos, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            return _dal.ListadoPorFechaIOAlbaranIOArticulosFacturados(_FechaI, _FechaO, _AlbaranI, _AlbaranO, _ArticulosCodigos, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }

        /// <summary>
        /// Obtiene un listado pedagógico de por fecha, cliente, albarán o artículo
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_Clientes"></param>
        /// <param name="_AlbaranI"></param>
        /// <param name="_AlbaranO"></param>
        /// <param name="_Articulos"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOClientesAlbaranIOArticulosFacturados(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, Int64 _AlbaranI, Int64 _AlbaranO, String[] _Articulos, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);

            return _dal.ListadoPorFechaIOClientesAlbaranIOArticulosFacturados(_FechaI, _FechaO, _Clientes, _AlbaranI, _AlbaranO, _Articulos, _Facturados, _ExcluirSinLineas, _ExcluirAnulados);
        }

        /// <summary>
        /// Deletes one note by id by fetching it and passing it to BorradoMasivoPorId, so single
        /// and bulk deletion follow the same path.
        /// </summary>
        public ResultVO Borrar(Int64 _Id, TransaccionVO _tx = null)
        {
            var ro = BuscarPorId(_Id, _tx);
            if (!ro.Ok)
            {
                // If the note cannot be found, the lookup failure is returned as is and no
                // deletion is attempted.
                return ro;
            }

            ProgresoVO p = new ProgresoVO();

            // A one-element list lets the bulk routine handle a single note.
            BindingList<AlbaranVO> lbrs = new BindingList<AlbaranVO>() { ro.Value };
            var ro1 = BorradoMasivoPorId(lbrs, p, _tx);
            if (!ro1.Ok)
            {
                return ro1;
            }
            else if (p.ErroresCantidad() > 0)
            {
                // The bulk delete can return Ok while still recording per-note errors in p. Those
                // errors are turned into a failed EXCEPCION result so a caller does not take a
                // partial failure for success.
                return new ResultVO(false, p.Errores(), 0, ResultVoTipoEn.EXCEPCION);
            }

            // Success is reported only when both the bulk call and the progress object show no
            // errors.
            return new ResultVO(true);
        }



        /// <summary>
        /// Borrado masivo utilizando por debajo BorradoPorCampoValueIntoList, es decir, BorradoPorCampo
        /// </summary>
        /// <param name="_campo"></param>
        /// <param name="_valores"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        [Obsolete("No utilizar este método. Utilizar BorradoMasivoPorId")]
        public override ResultVO BorrarPorCampoValueIntoList(String _campo, BindingList<string> _valores, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(System.Reflection.MethodInfo.GetCurrentMethod().ReflectedType.FullName + "->" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            // Always fails without touching any data. Deleting by an arbitrary field is refused
            // here, and callers must delete by primary key instead. The Obsolete attribute also
            // raises a compile-time warning wherever this override is called.
            return new ResultVO(false, "Hay que utilizar las pk", 0, ResultVoTipoEn.EXCEPCION);
        }

    }
}
