using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Business layer for route states. DAL queries cast _dal to RutaEstadosDAL.
    /// </summary>
    public class RutaEstadosBLL : BaseBLL<RutaEstadoVO>
    {
        public RutaEstadosBLL()
        {
        }

        public override ResultVO Init()
        {
            return base.BaseInit(new RutaEstadosDAL());
        }

        /// <summary>
        /// Busca el estado por código
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public ResultVO<RutaEstadoVO> BuscarPorCodigo(string _Codigo)
        {
            return ((RutaEstadosDAL)_dal).BuscarPorCodigo( _Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((RutaEstadosDAL)_dal).ListadoReducidoPorActivo( _Activos, null);
        }

        public ResultVO<RutaEstadoVO> Existe(string _Codigo,EstadoTransitoEn _Transito, EstadoTipoEn _Tipo, int _RutaCodigo, long _Id)
        {
            return ((RutaEstadosDAL)_dal).Existe(_Codigo, _Transito, _Tipo,_RutaCodigo, _Id);
        }

        /// <summary>
        /// Devuelve un bindingList de VOs según el parámetro ruta
        /// pasado por la interfaz de usuario al servidor
        /// </summary>
        /// <param name="_RutaCodigo"></param>
        /// <returns></returns>
        public ResultVO<BindingList<RutaEstadoVO>> ListadoPorRutaCodigo(int _RutaCodigo)
        {
            return ((RutaEstadosDAL)_dal).ListadoPorRutaCodigo( _RutaCodigo);
        }

        /// <summary>
        /// Deletes with a null transaction, so the delete does not join any open TransaccionVO.
        /// </summary>
        public ResultVO BorrarPorId(long _Id)
        {
            return ((RutaEstadosDAL)_dal).BorrarPorId( _Id, null);
        }

        /// <summary>
        /// Busca según determinada ruta y el tipo de estado
        /// los resultados del estado. Pe. que busca 'En ruta' y devuelve, del buscar, los estados de tipo Linea/Entrega
        /// </summary>
        /// <param name="_CodigoRuta"></param>
        /// <returns></returns>
        public ResultVO<BindingList<CodDescVO>> ListadoReducidoPorRutaCodigo(int _CodigoRuta, EstadoTipoEn _TipoEstado)
        {
            return ((RutaEstadosDAL)_dal).ListadoReducidoPorRutaCodigoYTipo(_CodigoRuta, _TipoEstado); 
        }

        /// <summary>
        /// Utilizado en el caso de que debería hacerse un alta y existiera uno que hayan sido borrado,
        /// entonces se le da de alta en esta tabla
        /// </summary>
        /// <param name="_transito"></param>
        /// <param name="_tipo"></param>
        /// <param name="_Codigo"></param>
        /// <param name="_ruta"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<RutaEstadoVO> BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn _transito, EstadoTipoEn _tipo, string _Codigo, int _ruta, TransaccionVO _tx = null)
        {
            return ((RutaEstadosDAL)_dal).BuscarPorTransitoTipoCodigoYRuta(_transito, _tipo,  _Codigo, _ruta, _tx);
        }

        /// <summary>
        /// Devuelve el estado propio de la ruta por el propio de SIGo (Codigo + TipoEstado)
        /// </summary>
        /// <param name="_ruta"></param>
        /// <returns></returns>
        public static ResultVO<RutaEstadoVO> BuscarEstadoPropioEquivalente(EstadoTransitoEn _Transito, EstadoTipoEn _tipo, string _Codigo, int _ruta)
        {
            //tomo la lista de la ruta activos
            var r = ((RutaEstadosDAL)_dal).ListadoPorRutaCodigo( _ruta);
            // A failed list read is passed on as a failed result.
            if (!r.Ok)
            {
                return new ResultVO<RutaEstadoVO>(r);
            }
            //filtro la lista por activos
            var datos = r.Value.Where(x => x.Activo).ToList();
            //muevo a un BindingList la lista de datos de activos
            BindingList<RutaEstadoVO> listActivos = new BindingList<RutaEstadoVO>();
            listActivos.AddRange(datos);
            //recorro la lista de coincidencias de activos
            foreach (RutaEstadoVO item in listActivos)
            {
                // Codes are compared with string ==, which is ordinal, so case and spaces must
                // match exactly.
                if (item.EstadoTransito == _Transito && item.EstadoTipo == _tipo && item.EstadoCodigo == _Codigo && item.RutaCodigo == _ruta)
                {
                    return new ResultVO<RutaEstadoVO>(item, true, "La ruta tiene un estado igual al estado buscado ", 1);
                }
            }
            return new ResultVO<RutaEstadoVO>(true, "", 0);
        }
    }
}
