using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Negocio de los albaranes importados de las plataformas que esperan en la tabla temporal.
    /// Init da un AlbaranesTmpDAL a BaseInit; el listado y las búsquedas comunes pasan a él.
    /// Las operaciones de la ventana de importación trabajan sobre las filas en memoria y pasan
    /// a AlbaranesBLL (búsquedas, zonas, tránsitos, grabación) y a ValoracionesV2BLL.
    /// </summary>
    public class AlbaranesTmpBLL : BaseBLL<AlbaranTmpVO>
    {
        public AlbaranesTmpBLL() { }

        public override ResultVO Init()
        {
            return BaseInit(new AlbaranesTmpDAL());
        }

        #region Búsquedas en los albaranes

        /// <summary>
        /// El albarán ya grabado con ese número; Procesados es el número de coincidencias.
        /// </summary>
        public ResultVO<AlbaranVO> BuscarPorAlbaran(long _AlbaranNumero)
        {
            return new AlbaranesBLL().BuscarPorAlbaran(_AlbaranNumero);
        }

        /// <summary>
        /// El albarán ya grabado con esa expedición en la ruta; Procesados es el número de
        /// coincidencias.
        /// </summary>
        public ResultVO<AlbaranVO> BuscarPorExpedicionYRutaCodigo(string _Expedicion, int _RutaCodigo)
        {
            return new AlbaranesBLL().BuscarPorExpedicionYRutaCodigo(_Expedicion, _RutaCodigo);
        }

        /// <summary>
        /// Busca la fila entre los albaranes: por número si lo trae, si no (o no lo encuentra) por
        /// expedición y ruta. Procesados mayor que cero: ya está grabada.
        /// </summary>
        private ResultVO<AlbaranVO> Existente(AlbaranTmpVO _Alb)
        {
            if (_Alb.Albaran > 0)
            {
                ResultVO<AlbaranVO> r = BuscarPorAlbaran(_Alb.Albaran);
                if (!r.Ok || r.Procesados > 0) return r;
            }
            if (!string.IsNullOrWhiteSpace(_Alb.ExpedicionNumero))
            {
                return BuscarPorExpedicionYRutaCodigo(_Alb.ExpedicionNumero, _Alb.RutaCodigo);
            }
            return new ResultVO<AlbaranVO>(new AlbaranVO(), true, "", 0);
        }

        #endregion

        #region Operaciones sobre las filas importadas

        private static void ProgresoIniciar(ProgresoVO _p, int _Maximo)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Maximo;
        }

        /// <summary>
        /// Quita de las poblaciones de remitente y destinatario el texto entre paréntesis que
        /// añade el fichero de Tourline.
        /// </summary>
        public ResultVO TourlinePoblacionesLimpiar(BindingList<AlbaranTmpVO> _Albs, ProgresoVO _p)
        {
            ProgresoIniciar(_p, _Albs.Count);
            foreach (AlbaranTmpVO a in _Albs)
            {
                _p.Contador++;
                a.Remitente.Poblacion = Telmedor.Util.BorrarTextoEntreParentesis(a.Remitente.Poblacion).Trim();
                a.Destinatario.Poblacion = Telmedor.Util.BorrarTextoEntreParentesis(a.Destinatario.Poblacion).Trim();
            }
            return new ResultVO(true);
        }

        /// <summary>
        /// Zonas de origen y destino por el código postal (mapa de divisiones), con los códigos
        /// postales locales y la agencia de la ruta.
        /// </summary>
        public ResultVO ZonasPoner(BindingList<AlbaranTmpVO> _Albs, RutaVO _Ruta, ProgresoVO _p)
        {
            return ZonasPoner(_Albs, _Ruta, _p, true);
        }

        /// <summary>
        /// Como ZonasPoner, sin dar LOCAL por la agencia de la ruta.
        /// </summary>
        public ResultVO ZonasPonerSinRevisarAgencia(BindingList<AlbaranTmpVO> _Albs, RutaVO _Ruta, ProgresoVO _p)
        {
            return ZonasPoner(_Albs, _Ruta, _p, false);
        }

        private ResultVO ZonasPoner(BindingList<AlbaranTmpVO> _Albs, RutaVO _Ruta, ProgresoVO _p, bool _RevisarAgencia)
        {
            ResultVO<BindingList<MapaDivisionVO>> mapa = new MapaDivisionesBLL().Listado();
            if (!mapa.Ok)
            {
                _p.ErrorAdd(mapa.Message);
                return mapa;
            }
            AlbaranesBLL aBll = new AlbaranesBLL();
            ProgresoIniciar(_p, _Albs.Count);
            foreach (AlbaranTmpVO a in _Albs)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                if (_RevisarAgencia)
                    aBll.PonerZona(a, mapa.Value, _p, _Ruta);
                else
                    aBll.ZonaPonerSinRevisarAgencia(a, mapa.Value, _p, _Ruta);
            }
            return new ResultVO(true);
        }

        /// <summary>
        /// Tránsito de cada fila según sus agencias de origen y destino frente a la agencia que
        /// importa (salida, entrada o intermedio).
        /// </summary>
        public ResultVO TransitosPoner(string _AgenciaCodigo, BindingList<AlbaranTmpVO> _Albs, ProgresoVO _p)
        {
            AlbaranesBLL aBll = new AlbaranesBLL();
            ProgresoIniciar(_p, _Albs.Count);
            foreach (AlbaranTmpVO a in _Albs)
            {
                _p.Contador++;
                aBll.TransitoPoner(_AgenciaCodigo, a, _p);
            }
            return new ResultVO(true);
        }

        /// <summary>
        /// Tránsito de cada fila según sus zonas de origen y destino.
        /// </summary>
        public ResultVO TransitosPonerPorZonas(BindingList<AlbaranTmpVO> _Albs, ProgresoVO _p)
        {
            ProgresoIniciar(_p, _Albs.Count);
            foreach (AlbaranTmpVO a in _Albs)
            {
                _p.Contador++;
                a.Transito = AlbaranesBLL.TransitoDeterminar(a.ZonaOrigen, a.ZonaDestino);
            }
            return new ResultVO(true);
        }

        /// <summary>
        /// Graba cada fila como albarán nuevo con la fuente de datos dada; las que ya están
        /// grabadas se saltan. La fila se queda con el número de albarán que recibe.
        /// </summary>
        public ResultVO Importar(BindingList<AlbaranTmpVO> _Albs, FuenteDeDatosEn _Fuente, ProgresoVO _p)
        {
            AlbaranesBLL aBll = new AlbaranesBLL();
            int fallos = 0;
            ProgresoIniciar(_p, _Albs.Count);
            foreach (AlbaranTmpVO tmp in _Albs)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                ResultVO<AlbaranVO> ya = Existente(tmp);
                if (!ya.Ok || ya.Procesados > 0)
                {
                    if (!ya.Ok) fallos++;
                    _p.AlertaAdd("Expedición " + tmp.ExpedicionNumero + ": " + (ya.Ok ? "ya existe el albarán " + ya.Value.Albaran : ya.Message));
                    continue;
                }

                AlbaranVO alb = new AlbaranVO();
                Util.CopiarPropiedades<AlbaranVO, AlbaranVO>(tmp, alb);
                // El Id de la fila es su posición en el fichero, no un registro de Albaranes.
                alb.Id = 0;
                alb.FuenteDeDatos = _Fuente;
                ResultVO<AlbaranVO> r = aBll.Grabar(alb, false, null, true, _p);
                if (!r.Ok)
                {
                    fallos++;
                    _p.ErrorAdd("Expedición " + tmp.ExpedicionNumero + ": " + r.Message);
                    continue;
                }
                tmp.Albaran = alb.Albaran;
                _p.InfoAdd("Albarán " + alb.Albaran + " importado: expedición " + tmp.ExpedicionNumero);
            }
            if (fallos > 0) return new ResultVO(false, fallos + " albaranes no se han importado", 0);
            return new ResultVO(true);
        }

        /// <summary>
        /// Quita de la lista las filas que ya están grabadas (_Estan) o las que no lo están.
        /// </summary>
        public ResultVO EliminarYaEstan(BindingList<AlbaranTmpVO> _Albs, bool _Estan, ProgresoVO _p)
        {
            ProgresoIniciar(_p, _Albs.Count);
            for (int i = _Albs.Count - 1; i >= 0; i--)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                ResultVO<AlbaranVO> r = Existente(_Albs[i]);
                if (!r.Ok)
                {
                    _p.ErrorAdd("Expedición " + _Albs[i].ExpedicionNumero + ": " + r.Message);
                    continue;
                }
                if ((r.Procesados > 0) == _Estan)
                {
                    _p.InfoAdd("Expedición " + _Albs[i].ExpedicionNumero + " quitada de la lista");
                    _Albs.RemoveAt(i);
                }
            }
            return new ResultVO(true);
        }

        /// <summary>
        /// Valora de nuevo las filas con las tarifas de sus clientes; los importes quedan en las
        /// filas, sin grabar.
        /// </summary>
        public ResultVO Retasar(BindingList<AlbaranTmpVO> _Albs, ProgresoVO _p)
        {
            BindingList<AlbaranVO> albs = new BindingList<AlbaranVO>();
            foreach (AlbaranTmpVO a in _Albs) albs.Add(a);
            return new ValoracionesV2BLL().AlbaranesValorarMasivamenteV2(albs, _p);
        }

        /// <summary>
        /// Quita los ceros a la izquierda del código de cliente ("00123" pasa a "123"); un código
        /// hecho sólo de ceros se queda como está. Las filas son todas de _Ruta, que no cambia nada.
        /// </summary>
        public ResultVO EliminarCerosIzquierdaCodCli(BindingList<AlbaranTmpVO> _Albs, RutaVO _Ruta, ProgresoVO _p)
        {
            ProgresoIniciar(_p, _Albs.Count);
            foreach (AlbaranTmpVO a in _Albs)
            {
                _p.Contador++;
                if (string.IsNullOrEmpty(a.ClienteCodigo)) continue;
                string cod = a.ClienteCodigo.TrimStart('0');
                if (cod.Length > 0) a.ClienteCodigo = cod;
            }
            return new ResultVO(true);
        }

        #endregion
    }
}
