/*
 * Delivery-note business rules: list queries and statistics passed to the data layer, copying a
 * note with its lines, and a hash of a note's origin for spotting duplicates. Each statistics
 * method writes a trace entry and then calls the data layer. Most of them share one data-layer
 * query, and an enum value picks which statistic it returns. Clone and Copiar are static and need
 * no instance. Both build fresh line lists, so adding or removing lines on the copy leaves the
 * source's lists unchanged.
 */
using System;
using System.Linq;
using System.Data;
using System.Text;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using System.ComponentModel;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.BLL
{
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO>
    {
        public ResultVO<BindingList<AlbaranVO>> ListadoPorExpedicionOrigen(string[] _Datos, TransaccionVO _tx = null)
        {
            // Repeated values are removed before the query, so {"A","B","A"} is sent as {"A","B"}.
            _Datos = _Datos.Distinct().ToArray();
            return _dal.ListadoPorExpedicionOrigen(_Datos, _tx);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoEnviosEntregadosSinPODRutaLocalDesdeFecha(DateTime _Fecha, TransaccionVO _tx = null)
        {
            return _dal.ListadoEnviosEntregadosSinPODRutaLocalDesdeFecha(_Fecha, _tx);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaSinServicio(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            return _dal.ListadoPorFechaSinServicio(_FechaI, _FechaO, _tx);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorNumeroServicio(long _Servicio, TransaccionVO _tx = null)
        {
            return _dal.ListadoPorNumeroServicio(_Servicio, _tx);
        }

        /// <summary>
        /// Clona el albaran y lo deja preparado para que se pueda dar de alta desde el interfaz sin coger el Id.
        /// OJO : En clientes lockeado elimina las lineas que no son de tipo cliente (Por si venian a partir de un pedido el albarán a clonar)
        /// </summary>
        public static AlbaranVO Clone(AlbaranVO _alb, bool _SoloLineasCliente = false)
        {
            // The header and both addresses are copied with PSC, and each address gets its own
            // call. The line, package and content lists are rebuilt below, so none of the source's
            // lists is reused.
            AlbaranVO alb = Copiador<AlbaranVO, AlbaranVO>.PSC(_alb);
            alb.Remitente = Copiador<DireccionVO, DireccionVO>.PSC(_alb.Remitente);
            alb.Destinatario = Copiador<DireccionVO, DireccionVO>.PSC(_alb.Destinatario);
            // Id is set to zero on the header, and each line, package and content row gets the
            // same reset below. Any other identifying field left by the copier is kept.
            alb.Id = 0;
            alb.Lineas = new BindingList<AlbaranLineaVO>();
            foreach (var lin in _alb.Lineas)
            {
                // When _SoloLineasCliente is false, every line is copied. When it is true, only
                // lines of type AlbaranLinea are kept, so with 3 lines of which 1 is AlbaranLinea,
                // the clone gets 1.
                if (!_SoloLineasCliente || lin.TipoLinea == LineaAlbaranTipo.AlbaranLinea) {
                    AlbaranLineaVO linea = Copiador<AlbaranLineaVO, AlbaranLineaVO>.PSC(lin);
                    linea.Id = 0;
                    alb.Lineas.Add(linea);
                }
            }
            alb.ListaBultos = new BindingList<BultoVO>();
            // A null package list on the source is replaced with an empty list on the source
            // itself, so this call can change the note it was given.
            if (_alb.ListaBultos == null) _alb.ListaBultos = new BindingList<BultoVO>();
            foreach (var bul in _alb.ListaBultos)
            {
                BultoVO bulto = Copiador<BultoVO, BultoVO>.PSC(bul);
                bulto.Id = 0;
                alb.ListaBultos.Add(bulto);
            }
            alb.Contenido = new BindingList<AlbaranContenidoLineaVO>();
            // Null content is handled the same way as packages: the source note gets an empty
            // list.
            if (_alb.Contenido == null) _alb.Contenido = new BindingList<AlbaranContenidoLineaVO>();
            foreach (var lin in _alb.Contenido)
            {
                AlbaranContenidoLineaVO linea = Copiador<AlbaranContenidoLineaVO, AlbaranContenidoLineaVO>.PSC(lin);
                linea.Id = 0;
                alb.Contenido.Add(linea);
            }

            return alb;
        }

        public static AlbaranVO Copiar(AlbaranVO _alb)
        {
            // Unlike Clone, this copies with SSR and resets no Id. Only AlbaranLinea lines are
            // ever kept, with no flag to choose. ListaBultos is not rebuilt, so it stays as SSR
            // left it.
            AlbaranVO alb = Copiador<AlbaranVO, AlbaranVO>.SSR(_alb);
            alb.Remitente = Copiador<DireccionVO, DireccionVO>.SSR(_alb.Remitente);
            alb.Destinatario = Copiador<DireccionVO, DireccionVO>.SSR(_alb.Destinatario);
            alb.Lineas = new BindingList<AlbaranLineaVO>();
            foreach (var lin in _alb.Lineas.Where(x => x.TipoLinea == LineaAlbaranTipo.AlbaranLinea))
            {
                alb.Lineas.Add(Copiador<AlbaranLineaVO, AlbaranLineaVO>.SSR(lin));
            }
            alb.Contenido = new BindingList<AlbaranContenidoLineaVO>();
            // Null content counts as empty here, and unlike Clone the source note is left
            // unchanged.
            foreach (var lin in _alb.Contenido ?? Enumerable.Empty<AlbaranContenidoLineaVO>())
            {
                alb.Contenido.Add(Copiador<AlbaranContenidoLineaVO, AlbaranContenidoLineaVO>.SSR(lin));
            }

            return alb;
        }

        #region ESTADISTICAS
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesAnoMes(DateTime _FechaI, DateTime _FechaO, bool AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            // The enum value picks the statistic, and the trailing empty string stands for no
            // cost-centre filter. Every wrapper below passes it the same way except the
            // cost-centre one.
            return _dal.EstadisticaAlbaranesX(EstadisticasAgenciaEn.AlbaranY, _FechaI, _FechaO, AgruparMesAno, _ClienteCodigo, _DptoCodigo, "", _tx);
        }
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesAnoMesArticulos(DateTime _FechaI, DateTime _FechaO, bool AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return _dal.EstadisticaAlbaranesX(EstadisticasAgenciaEn.AlbaranArtY, _FechaI, _FechaO, AgruparMesAno, _ClienteCodigo, _DptoCodigo, "", _tx);
        }
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesAnoMesTransitos(DateTime _FechaI, DateTime _FechaO, bool AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return _dal.EstadisticaAlbaranesX(EstadisticasAgenciaEn.Transito, _FechaI, _FechaO, AgruparMesAno, _ClienteCodigo, _DptoCodigo, "", _tx);
        }

        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesAnoMesZonas(DateTime _FechaI, DateTime _FechaO, bool AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return _dal.EstadisticaAlbaranesX(EstadisticasAgenciaEn.Zonas, _FechaI, _FechaO, AgruparMesAno, _ClienteCodigo, _DptoCodigo, "", _tx);
        }
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesAnoMesPortesDebidos(DateTime _FechaI, DateTime _FechaO, bool _AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return _dal.EstadisticaAlbaranesX(EstadisticasAgenciaEn.PortesDebidos, _FechaI, _FechaO, _AgruparMesAno, _ClienteCodigo, _DptoCodigo, "", _tx);
        }
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesAnoMesReembolsos(DateTime _FechaI, DateTime _FechaO, bool _AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return _dal.EstadisticaAlbaranesX(EstadisticasAgenciaEn.Reembolsos, _FechaI, _FechaO, _AgruparMesAno, _ClienteCodigo, _DptoCodigo, "", _tx);
        }
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesAnoMesEstados(DateTime _FechaI, DateTime _FechaO, bool _AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return _dal.EstadisticaAlbaranesX(EstadisticasAgenciaEn.Estado, _FechaI, _FechaO, _AgruparMesAno, _ClienteCodigo, _DptoCodigo, "", _tx);
        }
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesAnoMesDptos(DateTime _FechaI, DateTime _FechaO, bool _AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return _dal.EstadisticaAlbaranesX(EstadisticasAgenciaEn.DepartamentoDestino, _FechaI, _FechaO, _AgruparMesAno, _ClienteCodigo, _DptoCodigo, "", _tx);
        }
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesAnoMesFacturados(DateTime _FechaI, DateTime _FechaO, bool _AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, bool _FacturadoSiNo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            // The flag picks between two enum values: true asks for invoiced notes, false for not
            // invoiced.
            EstadisticasAgenciaEn tipo = _FacturadoSiNo ? EstadisticasAgenciaEn.Facturado : EstadisticasAgenciaEn.FacturadoNO;
            return _dal.EstadisticaAlbaranesX(tipo, _FechaI, _FechaO, _AgruparMesAno, _ClienteCodigo, _DptoCodigo, "", _tx);
        }
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesEspanaRegionesAnoMes(DateTime _FechaI, DateTime _FechaO, bool _AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, bool _Origen, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            // This statistic has its own data-layer query, and _Origen is passed straight through.
            return _dal.EstadisticaAlbaranesEspanaRegionesAnoMes(_FechaI, _FechaO, _AgruparMesAno, _ClienteCodigo, _DptoCodigo, _Origen, _tx);
        }
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesAnoMesClientes(DateTime _FechaI, DateTime _FechaO, bool _AgruparMesAno, string[] _ClientesCodigos, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            // This overload takes an array of client codes and has its own query with no
            // department filter. The overload below takes one client and department and uses the
            // shared query instead.
            return _dal.EstadisticaAlbaranesClientes(_FechaI, _FechaO, _AgruparMesAno, _ClientesCodigos, _tx);
        }

        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesAnoMesClientes(DateTime _FechaI, DateTime _FechaO, bool AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            // The single-client overload groups by ClientesDestino through the shared query.
            return _dal.EstadisticaAlbaranesX(EstadisticasAgenciaEn.ClientesDestino, _FechaI, _FechaO, AgruparMesAno, _ClienteCodigo, _DptoCodigo, "", _tx);
        }

        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesAnoMesCeco(DateTime _FechaI, DateTime _FechaO, bool _AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, string _CecoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            // This is the only wrapper that passes a real cost-centre code to the shared query.
            return _dal.EstadisticaAlbaranesX(EstadisticasAgenciaEn.CentroCoste, _FechaI, _FechaO, _AgruparMesAno, _ClienteCodigo, _DptoCodigo, _CecoCodigo, _tx);
        }

        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAKServiciosArituclos(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            // The AK statistics take no grouping flag and each one calls its own data-layer
            // method.
            return _dal.EstadisticaAKServiciosArituclos(_FechaI, _FechaO, _ClienteCodigo, _DptoCodigo, _tx);
        }

        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAKCantidadExpedicionesServicios(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return _dal.EstadisticaAKCantidadExpedicionesServicios(_FechaI, _FechaO, _ClienteCodigo, _DptoCodigo, _tx);
        }

        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAKRegionesServicios(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            return _dal.EstadisticaAKRegionesServicios(_FechaI, _FechaO, _ClienteCodigo, _DptoCodigo, _tx);
        }

        #endregion

        #region CALCULADORAS DE HASH PARA COMPROBAR DUPLICADOS
        /// <summary>
        /// The hash is built from a text joining the sender's name, full address, postcode and town
        /// with the note's short date. Two notes from the same sender on the same day give the same
        /// value whatever their times. Equal values do not prove the notes are equal, because
        /// different texts can share a hash.
        /// </summary>
        public static int CalculaHashOrigen(AlbaranVO _a)
        {
            StringBuilder sb = new StringBuilder();
            // The sender must not be null. A null string field appends nothing, so "AB" + null and
            // "A" + "B" produce the same text.
            sb.Append(_a.Remitente.Nombre);
            sb.Append(_a.Remitente.DireccionCompleta);
            sb.Append(_a.Remitente.CodigoPostal);
            sb.Append(_a.Remitente.Poblacion);
            // ToShortDateString follows the current culture, so the same date can give different
            // text, and a different hash, under another culture.
            sb.Append(_a.Fecha.ToShortDateString());
            return sb.ToString().GetHashCode();
        }

        #endregion
    }
}
