using System;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class EstadosBLL : BaseBLL<EstadoVO>
    {
        public EstadosBLL()
        {
        }

        public override ResultVO Init()
        {
            return BaseInit(new EstadosDAL());
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((EstadosDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<BindingList<EstadoVO>> ListadoPorAlbaran(long _Albaran)
        {
            // Delivery 0 means no delivery. It returns success with nothing processed and never
            // queries.
            if (_Albaran == 0) return new ResultVO<BindingList<EstadoVO>>(true, "", 0);

            return ((EstadosDAL)_dal).ListadoPorAlbaran(_Albaran);
        }

        /// <summary>
        /// Ultimo estado registrado. Se busca por albarán todos los estados y se devuelve el último sabiendo que el orden de los estados es LLEGADA -> EN_TRANSITO
        /// </summary>
        public ResultVO<EstadoVO> BuscarUltimoPorAlbaran(long _Albaran)
        {
            if (_Albaran == 0) return new ResultVO<EstadoVO>(true, "", 0);

            var r = ((EstadosDAL)_dal).ListadoPorAlbaran(_Albaran);
            if (!r.Ok) return new ResultVO< EstadoVO>(false, r.Message, 0);
            if (r.Value.Count == 0) return new ResultVO<EstadoVO>(true, "", 0);

            // Keeps every status that shares the latest EstadoFecha, compared to the tick, since
            // several can be registered at the same instant.
            var x1 = r.Value.Where(x => x.EstadoFecha.Ticks == r.Value.Max(y => y.EstadoFecha).Ticks).ToList();
            if (x1.Count == 0) return new ResultVO<EstadoVO>(true, "", 0);
            if (x1.Count == 1) return new ResultVO<EstadoVO>(x1[0], true, "", 1);

            // Ties are broken by status code, highest first, and the picks below rely on this
            // order.
            x1 = x1.OrderByDescending(x => x.Estado).ToList();

            // Among the tied statuses, a final one wins. If several are final, the highest code
            // wins.
            if (x1.Where(x => x.EstadoFinal).Count() > 0)
                return new ResultVO<EstadoVO>(x1.Where(x => x.EstadoFinal).FirstOrDefault(), true, "", 1);

            // Otherwise codes below 200 take precedence. With tied codes 150, 120 and 210, none
            // final, 150 is returned. With only 210 and 250, 250 is returned.
            var x2 = x1.Where(x => (int)x.Estado < 200).ToList();

            if (x2.Count == 0) return new ResultVO<EstadoVO>(x1[0], true, "", 1);

            return new ResultVO<EstadoVO>(x2[0], true, "", 1);
        }

        /// <summary>
        /// Extraer un listado de envíos que pasaron por un cierto estado en un cierto rango de fechas.
        /// Ignora si ya se han transmitido
        /// </summary>
        /// <returns>
        /// OK: listado correcto, aunque el listado esté vacío.
        /// KO: SQL con errores  
        /// </returns>
        public ResultVO<BindingList<EstadoVO>> ListadoEnviosPorFechaRegistro(DateTime _FechaDesde, DateTime _FechaHasta
            , string _ClienteCodigo, string _DepartamentoCodigo, TransaccionVO _tx = null)
        {
            return ((EstadosDAL)_dal).ListadoEnviosPorFechaRegistro(_FechaDesde, _FechaHasta, _ClienteCodigo, _DepartamentoCodigo, _tx);
        }

        /// <summary>
        /// Extraer un listado de recoidas que pasaron por un cierto estado en un cierto rango de fechas.
        /// Ignora si ya se han transmitido
        /// </summary>
        /// <returns>
        /// OK: listado correcto, aunque el listado esté vacío.
        /// KO: SQL con errores  
        /// </returns>
        public ResultVO<BindingList<EstadoVO>> ListadoRecogidasPorFechaRegistro(DateTime _FechaDesde, DateTime _FechaHasta
            , string _ClienteCodigo, string _DepartamentoCodigo, TransaccionVO _tx = null)
        {
            return ((EstadosDAL)_dal).ListadoRecogidasPorFechaRegistro(_FechaDesde, _FechaHasta, _ClienteCodigo, _DepartamentoCodigo, _tx);
        }

        /// <summary>
        /// Extraer un listado de estados que pasaron por una lista de clientes en un cierto rango de fechas
        /// Ignora si ya se han transmitido
        /// </summary>
        /// <returns>
        /// OK: listado correcto, aunque el listado esté vacío.
        /// KO: SQL con errores  
        /// </returns>
        public ResultVO<BindingList<EstadoVO>> ListadoPorClienteYFechaNoTransmitidos(
            string[] _Clientes, DateTime _FechaDesde, DateTime _FechaHasta, TransaccionVO _tx = null)
        {
            return ((EstadosDAL)_dal).ListadoPorClienteYFechaNoTransmitidos(_Clientes, _FechaDesde, _FechaHasta, _tx);
        }

        /// <summary>
        /// Extraer un listado de estados que pasaron por una lista de estados en un cierto rango de fechas
        /// </summary>
        /// <returns>
        /// OK: listado correcto, aunque el listado esté vacío.
        /// KO: SQL con errores  
        /// </returns>
        public ResultVO<BindingList<EstadoVO>> ListadoPorEstadoYFechaNoTransmitidos(
            int[] _Estados, DateTime _FechaDesde, DateTime _FechaHasta, TransaccionVO _tx = null)
        {
            return ((EstadosDAL)_dal).ListadoPorEstadoYFechaNoTransmitidos(_Estados, _FechaDesde, _FechaHasta, _tx);
        }

        public ResultVO<BindingList<EstadoVO>> ListadoPorRecogida(long _Recogida)
        {
            // Pickup 0 means no pickup. It returns success with nothing processed and never
            // queries.
            if (_Recogida == 0) return new ResultVO<BindingList<EstadoVO>>(true, "", 0);

            return ((EstadosDAL)_dal).ListadoPorRecogida(_Recogida);
        }


        /// <summary>
        /// Grabar evitando duplicados. No se puede grabar otro estado con el mismo estado, fecha y ruta
        /// </summary>
        public ResultVO<EstadoVO> GrabarSinDuplicados(EstadoVO _Estado)
        {
            ResultVO<EstadoVO> r = new ResultVO<EstadoVO>();

            // Status, date and detail together identify a duplicate. The check and the save are
            // separate calls.
            ResultVO<bool> rEx = ExisteSinId(_Estado.Estado, _Estado.EstadoFecha, _Estado.EstadoDetalle);
            if (!rEx.Ok)
            {
                r.Ok = false;
                r.Message = rEx.Message;
                return r;
            }

            // Any match counts as a duplicate. The status is rejected with a message and not
            // saved.
            if (rEx.Procesados > 0)
            {
                r.Ok = false;
                r.Message = Beltatra.Commons.I18n.R_Cadena.Instance().c83243;
                return r;
            }

            return Grabar(_Estado);
        }

        /// <summary>
        /// The same check as ExisteSinId, but it also passes the row id to the data layer.
        /// </summary>
        public ResultVO<bool> Existe(EstadoPropioEn _Estado, DateTime _EstadoFecha, string _EstadoDetalle, long _Id)
        {
            return ((EstadosDAL)_dal).Existe(_Estado, _EstadoFecha, _EstadoDetalle, _Id);
        }
        public ResultVO<bool> ExisteSinId(EstadoPropioEn _Estado, DateTime _EstadoFecha, string _EstadoDetalle)
        {
            return ((EstadosDAL)_dal).ExisteSinId(_Estado, _EstadoFecha, _EstadoDetalle);
        }

        /// <summary>
        /// Retorn en un ResultVO un listado de AlbaranesVO a los que se le ha copiado en la propiedad EstadosVO los estados comprendidos entre dos fecahs (_FechaI, _FechaO)
        /// </summary>
        /// <returns>
        /// OK: TRUE
        /// KO: FALSE
        /// </returns>
        public ResultVO<BindingList<AlbaranVO>> AlbaranesEstados(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            return ((EstadosDAL)_dal).AlbaranesEstados(_FechaI, _FechaO, _tx);
        }

        public ResultVO CopiarEstados2AlbaranEstados(ProgresoVO p)
        {
            return new ResultVO(false, Beltatra.Commons.I18n.R_Cadena.Instance().c83286);
        }

        /// <summary>
        /// Sets the transmitted flag of the single status row _Id. This flag decides whether the
        /// row still shows up in the NoTransmitidos listings.
        /// </summary>
        public ResultVO ActualizarTransmitido(bool _Transmitido, long _Id, TransaccionVO _tx = null)
        {
            return ((EstadosDAL)_dal).ActualizarTransmitido(_Transmitido, _Id, _tx);
        }

        /// <summary>
        /// Retorn en un ResultVO un listado de EstadoVO que tienen informada la ruta (ENRUTAMIENTO)
        /// </summary>
        /// <returns>
        /// OK: TRUE
        /// KO: FALSE
        /// </returns>
        private ResultVO<BindingList<EstadoVO>> ListadoConRuta(TransaccionVO _tx = null)
        {
            return ((EstadosDAL)_dal).ListadoConRuta(_tx);
        }

        /// <summary>
        /// Removes the statuses of this delivery that have not been transmitted. Pass _tx to make
        /// the removal part of the caller's transaction.
        /// </summary>
        public ResultVO BorrarEstadosNoTransmitidosPlataforma(AlbaranVO _Alb, TransaccionVO _tx = null)
        {
            return ((EstadosDAL)_dal).BorrarEstadosNoTransmitidosPlataforma(_Alb, _tx);
        }

        /// <summary>
        /// Same cleanup as the delivery overload, applied to a pickup's statuses.
        /// </summary>
        public ResultVO BorrarEstadosNoTransmitidosPlataforma(RecogidaVO _Rec, TransaccionVO _tx = null)
        {
            return ((EstadosDAL)_dal).BorrarEstadosNoTransmitidosPlataforma(_Rec, _tx);
        }
    }
}
