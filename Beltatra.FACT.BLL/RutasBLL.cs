/*
 * Business-layer operations for routes (RutaVO), built on BaseBLL. Init hands a new RutasDAL to
 * BaseInit, and nearly every other method casts the inherited _dal to RutasDAL and forwards its
 * arguments, so each cast expects _dal to hold that type. Two methods add their own rules.
 * BorrarPorId refuses to delete the route whose RutaCodigo is 1.
 * ContadorAlbaranRutaSiguienteNumero validates, and may reset, a route's delivery-note range
 * before asking the data layer for the next number. Some date queries pass only _Fecha.Date, which
 * drops the time of day.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.BLL
{
    public class RutasBLL : BaseBLL<RutaVO>
    {
        public RutasBLL():base()
        {

        }
        /// <summary>
        /// Supplies the RutasDAL that every later ((RutasDAL)_dal) cast in this class depends on.
        /// </summary>
        public override ResultVO Init()
        {
            return BaseInit(new RutasDAL());
        }

        public ResultVO<RutaVO> BuscarPorCodigo(int _Codigo)
        {
            return ((RutasDAL)_dal).BuscarPorCodigo(_Codigo, true);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((RutasDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }

        /// <summary>
        /// The optional transaction is forwarded so the lookup can join a caller's transaction, as
        /// ContadorAlbaranRutaSiguienteNumero does before it may save and read the counter.
        /// </summary>
        public ResultVO<RutaVO> BuscarPorRutaCodigo(int _RutaCodigo, TransaccionVO _tx=null )
        {
            return ((RutasDAL)_dal).BuscarPorRutaCodigo(_RutaCodigo, true, _tx);
        }

        public ResultVO<RutaVO> Existe(int _RutaCodigo, long _Id)
        {
            return ((RutasDAL)_dal).Existe(_RutaCodigo, _Id);
        }

        public ResultVO<BindingList<RutaVO>> ListadoPorRutaCodigo(int _RutaCodigo)
        {
            return ((RutasDAL)_dal).ListadoPorRutaCodigo(_RutaCodigo, true);
        }

        public ResultVO<BindingList<RutaVO>> ListadoDesdeHastaPorRutaCodigo(int _RutaCodigoI, int _RutaCodigoO)
        {
            return ((RutasDAL)_dal).ListadoDesdeHastaPorRutaCodigo(_RutaCodigoI, _RutaCodigoO);
        }

        /// <summary>
        /// The array of route codes is passed to the data layer unchanged, with no check here for
        /// null or empty input.
        /// </summary>
        public ResultVO<BindingList<RutaVO>> ListadoPorRutaCodigoYValores(int[] _RutaCodigo)
        {
            return ((RutasDAL)_dal).ListadoPorRutaCodigoYValores(_RutaCodigo);
        }

        /// <summary>
        /// Loads the route first through the inherited BuscarPorId, so its RutaCodigo can be
        /// checked before deleting. A failed lookup result is returned as it is.
        /// </summary>
        public ResultVO BorrarPorId(long _Id)
        {
            ResultVO<RutaVO> lResultVO = BuscarPorId(_Id, null);
            if (!lResultVO.Ok)
                return lResultVO;

            // Route code 1 is protected: any attempt to delete it returns a failed result with
            // this message, and the data layer is never called.
            if (lResultVO.Value.RutaCodigo == 1)
                return new ResultVO(false,"No se puede borrar la ruta < 1-VISITAS WEB >", 0);

            return ((RutasDAL)_dal).BorrarPorId(_Id, null);
        }

        public ResultVO<BindingList<RutaPobCallVO>> RutasPobCallListado()
        {
            return ((RutasDAL)_dal).RutasPobCallListado(null);
        }

        public ResultVO<SkiaSharp.SKImage> BuscarLogoPorRutaCodigo(int _RutaCodigo, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).BuscarLogoPorRutaCodigo(_RutaCodigo, _tx);
        }

        public ResultVO GrabarLogo(int _RutaCodigo, SkiaSharp.SKImage _RutaLogo, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).GrabarLogo(_RutaCodigo, _RutaLogo, _tx);
        }

        public ResultVO BorrarLogo(int _RutaCodigo, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).BorrarLogo(_RutaCodigo, _tx);
        }

        public ResultVO<RutaTransmisionInfoVO> RutasTransmisionInfoEnvios(DateTime _Fecha)
        {
            // .Date keeps only the day, so a value of 14:30 is queried as midnight of that same
            // day. DistribucionInfo and DistribucionMensajeroInfo forward the full value instead.
            return ((RutasDAL)_dal).RutasTransmisionInfoEnvios(_Fecha.Date, null);
        }

        public ResultVO<RutaTransmisionInfoVO> RutasTransmisionInfoRecogidas(DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).RutasTransmisionInfoRecogidas(_Fecha.Date, null);
        }

        public ResultVO<RutaTransmisionInfoVO> ServiciosUrbanosInfo(DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).ServiciosUrbanosInfo(_Fecha.Date, null);
        }

        public ResultVO<RutaTransmisionInfoVO> DistribucionMensajeroInfo(DateTime _Fecha, string _MensajeroCodigo, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).DistribucionMensajeroInfo(_Fecha, _MensajeroCodigo, _tx);
        }

        public ResultVO<RutaTransmisionInfoVO> DistribucionInfo (DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).DistribucionInfo( _Fecha, _tx);
        }

        public ResultVO<BindingList<CodDescCantVO>> RutasEnviosSinTransmitirPorFecha(DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).RutasEnviosSinTransmitirPorFecha(_Fecha, _tx);
        }

        public ResultVO ActualizarFechaComprobacionCanalizaciones(int _rutaCodigo, DateTime _fecha, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).ActualizarFechaComprobacionCanalizaciones(_rutaCodigo, _fecha, _tx);
        }

        public ResultVO<BindingList<CodDescCantVO>> RutasEnviosSinTransmitirPorFechaAgenciaCargoCodigo(DateTime _Fecha, string _AgenciaCargoCodigo, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).RutasEnviosSinTransmitirPorFechaAgenciaCargoCodigo(_Fecha, _AgenciaCargoCodigo, _tx);
        }

        public ResultVO<int> RutasEnviosSinTransmitir(DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).RutasEnviosSinTransmitir(_Fecha, _tx);
        }

        public ResultVO<int> RutasRecogidasSinTransmitir(DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).RutasRecogidasSinTransmitir(_Fecha, _tx);
        }


        public ResultVO<int> ServiciosUrbanosSinAsignar(DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).ServiciosUrbanosSinAsignar(_Fecha, _tx);
        }

        public ResultVO<int> ServiciosUrbanosSinFinalizar(DateTime _Fecha, TransaccionVO _tx = null)
        {
            return ((RutasDAL)_dal).ServiciosUrbanosSinFinalizar(_Fecha, _tx);
        }


        public ResultVO<BindingList<RutaVO>> ListadoRutasConPlataformayActivos()
        {
            return ((RutasDAL)_dal).ListadoRutasConPlataformayActivos();
        }

        public ResultVO<long> UltimoCodigoRuta()
        {
            // Takes the inherited Maximo over the RutaCodigo column and wraps its Value in a new
            // result, marked successful, with the default OK message and a count of 1.
            return new ResultVO<long>(_dal.Maximo(nameof(RutaVO.RutaCodigo)).Value, true, ResultVO.DefaultMessageOk, 1);
        }

        public ResultVO<Ruta1VO>RutaBasicaBuscar(int _RutaCodigo)
        {
            return ((RutasDAL)_dal).RutaBasicaBuscar(_RutaCodigo);
        }

        /// <summary>
        /// Returns the next delivery-note number for a route. It reads the route, checks its
        /// AlbaranDesde–AlbaranHasta range, and resets the counter if the range is used up and
        /// ReiniciarContador allows it. The number itself comes from RutasDAL.ContadorAlbaranRuta,
        /// and every step runs in the optional transaction.
        /// </summary>
        public ResultVO<long> ContadorAlbaranRutaSiguienteNumero(int _RutaCodigo, TransaccionVO _tx=null)
        {
            ResultVO<RutaVO> lResultRuta = this.BuscarPorRutaCodigo(_RutaCodigo, _tx);

            if (!lResultRuta.Ok)
                return new ResultVO<long>(lResultRuta);

            // An AlbaranHasta of 0 is treated as no numbering configured for the route.
            if (lResultRuta.Value.AlbaranHasta == 0)
                return new ResultVO<long>(false, "No tiene válida la numeración de albaranes la ruta " + _RutaCodigo.ToString(), 0);

            // Example: with Desde 100, Hasta 199 and Contador 199, the next number would be 200,
            // which is above 199. The code then either fails or, when ReiniciarContador is set,
            // puts Contador back to 100 and saves the route.
            if (lResultRuta.Value.AlbaranContador + 1 > lResultRuta.Value.AlbaranHasta)
            {
                if (!lResultRuta.Value.ReiniciarContador)  
                    return new ResultVO<long>(false, "Numeración de albarán agotada. Use un albarán físico o pruebe más tarde", 0);

                lResultRuta.Value.AlbaranContador = lResultRuta.Value.AlbaranDesde;
                // The reset is saved before the data-layer counter is read, inside the same
                // transaction, so the read sees Contador already back at AlbaranDesde.
                var lResultGrabar = Grabar(lResultRuta.Value, _tx);
                if (! lResultGrabar.Ok)
                    return new ResultVO<long>(false, "Error guardar contador de albaranes ruta. " + lResultGrabar.Message, 0);
            }
            
            // Rejects a counter that sits below the range. For example, with Desde 100 and
            // Contador 50, 51 < 100 fails.
            if (lResultRuta.Value.AlbaranContador + 1 < lResultRuta.Value.AlbaranDesde)
                return new ResultVO<long>(false, "El siguiente número de albarán de ruta es menor que el valor de desde.", 0);
            
                        
            ResultVO<long> lResult = ((RutasDAL)_dal).ContadorAlbaranRuta(_RutaCodigo, _tx);
            
            if (!lResult.Ok)
                return lResult;

            // The number from the data layer is checked again against the AlbaranHasta read
            // earlier. A value past the range fails with the same exhausted message, even after a
            // reset.
            if (lResult.Value > lResultRuta.Value.AlbaranHasta)
                return new ResultVO<long>(false, "Numeración de albarán agotada. Use un albarán físico o pruebe más tarde",0);

            
            return lResult;

        }
    }
}
