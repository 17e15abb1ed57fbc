using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Business rules for cost centres, which are scoped per client. Every method reaches the data
    /// layer by casting _dal to CecosDAL, so they depend on Init having installed that DAL.
    /// </summary>
    public class CecosBLL : BaseBLL<CecoVO>
    {
        private AlbaranesBLL AlbBll;

        public CecosBLL(): base()
        {
           
        }
        /// <summary>
        /// Inicializador de la variable _Dal, que instancia un dal en concreto.
        /// </summary>
        public override ResultVO Init()
        {
           
            // Installs the CecosDAL that every method below casts _dal to.
            return base.BaseInit(new CecosDAL());
        }
        //===========================================================================
        // Busquedas
        //===========================================================================
        /// <summary>
        /// Busqueda por Codigo
        /// </summary>
        /// <param name="_Codigo">Codigo a Buscar</param>
        public ResultVO<CecoVO> BuscarPorCodigo(string _Codigo)
        {

            return (_dal as CecosDAL).BuscarPorCodigo(_Codigo);
        }
        /// <summary>
        /// Busqueda por Codigo2
        /// </summary>
        /// <param name="_Codigo">Codigo a Buscar</param>
        [System.Obsolete("Este método no filtra por cliente. No usar jamas!!!", true)]
        public ResultVO<CodDescVO> BuscarPorCodigo2(string _Codigo)
        {

            return ConvertirACodDescVO((_dal as CecosDAL).BuscarPorCodigo(_Codigo));
        }
        /// <summary>
        /// Busqueda por Codigo y Cliente
        /// </summary>
        /// <param name="_Codigo">Codigo a Buscar</param>
        /// <param name="_ClienteCodigo">Codigo del Cliente</param>
        public ResultVO<CodDescVO> BuscarPorCodigoYClienteCodigo2(string _ClienteCodigo, string _Codigo)
        {

            // Looks up by client and code together, because the same cost-centre code may exist
            // under different clients.
            return ConvertirACodDescVO((_dal as CecosDAL).BuscarPorClienteCodigoyCecoCodigo(_ClienteCodigo, _Codigo));
        }
        /// <summary>
        /// convertir el resultado de una busqueda en CodDescVO
        /// </summary>
        /// <param name="_Resu">Resultado de la busqueda donde Value es el CecoVO</param>
        private ResultVO<CodDescVO> ConvertirACodDescVO(ResultVO<CecoVO> _Resu)
        {
            // A failed lookup is passed through by wrapping the original result, so Value is never
            // read when the search failed.
            if (!_Resu.Ok) return new ResultVO<CodDescVO>(_Resu);
            //Preparar el result que se devolverá
            ResultVO<CodDescVO> vResu = new ResultVO<CodDescVO>(new CodDescVO()
            {
                Codigo = _Resu.Value.Codigo,
                Descripcion = _Resu.Value.Nombre
            }, true, A.CSistemaControlador[250], 1);
            // Procesados is carried over so callers can still tell how many rows matched the
            // lookup.
            vResu.Procesados = _Resu.Procesados;
            return vResu;
        }
        //===========================================================================
        // Listados
        //===========================================================================
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return (_dal as CecosDAL).ListadoReducidoPorActivo(_Activos, null);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducidoPorClienteCodigo(string _ClienteCodigo, bool? _Activo = null)
        {
            return (_dal as CecosDAL).ListadoReducidoPorClienteCodigo(_ClienteCodigo, _Activo);
        }
        //===========================================================================
        // Altas Masivas
        //===========================================================================
        //Ceco Masivos
        public void Importar(BindingList<CecoVO> _Cecos, ProgresoVO _p, TransaccionVO _tx = null)
        {
            // The counter starts at zero and Maximo is the list size, so Contador equals Maximo
            // only when no item was skipped by cancellation.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Cecos.Count;
            for (int i = 0; i < _Cecos.Count; i++)
            {

                // Cancellation is checked before each item, so rows inserted before it stay
                // inserted; this method does not undo them.
                if (_p.EsCancelar) break;
                _p.Contador += 1;
                _Cecos[i].Id = 0;     //Necesario asegurar que el Id sea cero para que se trate como un Insert.
                string vMsg = string.Format(
                    A.CSistemaControlador[20318],
                    _Cecos[i].ClienteCodigo, _Cecos[i].Codigo, _Cecos[i].Nombre
                );
                //Codigo Repetido
                var bplc = (_dal as CecosDAL).BuscarPorClienteCodigoyCecoCodigo(_Cecos[i].ClienteCodigo, _Cecos[i].Codigo);
                if (!bplc.Ok)
                {
                    _p.ErrorAdd(vMsg + A.CSistemaControlador[15965] + bplc.Message);
                }
                else if (bplc.Procesados > 0)
                {
                    // A client and code pair that already exists is reported and skipped, never
                    // inserted twice.
                    _p.ErrorAdd(vMsg + A.CSistemaControlador[15982]);
                    continue;
                }
                //Insertar
                var vIns = (_dal as CecosDAL).Insertar(_Cecos[i], _tx);
                // Each row is reported on its own and a failed insert does not stop the remaining
                // rows.
                if (!vIns.Ok)
                {
                    _p.ErrorAdd(vMsg + A.CSistemaControlador[15965] + vIns.Message);
                }
                else
                {
                    _p.InfoAdd(vMsg + A.CSistemaControlador[16021]);
                }
            }
            // Also reached after a cancellation, because break only leaves the loop.
            _p.Final();
        }
        //===========================================================================
        // Borrados masivos
        //===========================================================================
        //Borrado de CECOS
        public ResultVO BorrarPorId(CecoVO _Ceco)
        {
            //Inicializaciones
            ResultVO vRes = new ResultVO();
            // Starts as success; every exit below either returns early with Ok false or returns
            // the DAL's own result.
            vRes.Ok = true;

            //Comprobar que el CECO no esté en un albarán de cliente
            if (AlbBll == null) AlbBll = new AlbaranesBLL();
            // Delivery notes are counted by client and code, because a cost-centre code alone is
            // not unique across clients.
            ResultVO<long> vAlb = AlbBll.AlbaranesContarPorClienteyCeCo(_Ceco.ClienteCodigo, _Ceco.Codigo, null);
            // If the count itself fails, the delete is refused, since it cannot be confirmed the
            // cost centre is unused.
            if (!vAlb.Ok)
            {
                vRes.Ok = false;
                vRes.Message = vAlb.Message;
                return vRes;
            }

            // Any delivery note that still uses the cost centre blocks the delete. The message
            // gives the count, the code and the client.
            if (vAlb.Value > 0)
            {
                vRes.Ok = false;
                vRes.Message = string.Format(A.CSistemaControlador[20399], vAlb.Value, _Ceco.Codigo, _Ceco.ClienteCodigo);
                return vRes;
            }

            //Borrar el CECO
            return (_dal as CecosDAL).BorrarPorId(_Ceco.Id, null);
        }

        /// <summary>
        /// Every item goes through BorrarPorId, so the delivery-note check applies to each one. A
        /// failure is logged and the loop moves on to the next item.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<CecoVO> _v, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int vContCorrectos = 0;

            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador += 1;

                string vMsg = string.Format(A.CSistemaControlador[20541], _v[i].Codigo, _v[i].Nombre);
                ResultVO vRes = BorrarPorId(_v[i]);

                if (!vRes.Ok)
                {
                    _p.ErrorAdd(vMsg + A.CSistemaControlador[4173] + vRes.Message);
                }
                else
                {
                    vContCorrectos++;
                    _p.InfoAdd(vMsg + A.CSistemaControlador[4178]);
                }
            }
            _p.InfoAdd(A.CSistemaControlador[20604] + vContCorrectos);
            _p.Final();
        }

        /// <summary>
        /// Verifica si el CodigoCeCo existe.
        /// </summary>
        /// <param name="_ClienteCodigo">Cliente</param>
        /// <param name="_Codigo">Codigo CE CO</param>
        /// <param name="_Id">Se ignora este Id de la búsqueda</param>
        /// <returns>El CECO encontrado envuelto en el result</returns>
        public ResultVO<CecoVO> Existe(string _ClienteCodigo, string _Codigo, long _Id)
        {
          
            // The record with _Id is passed as the one to leave out, so checking an edited cost
            // centre does not find itself.
            return (_dal as CecosDAL).Existe(_ClienteCodigo, _Codigo, _Id);
            
        }

        public ResultVO<BindingList<CecoVO>> ListadoCecosPorClienteCodigo(string _ClienteCodigo)
        {
            // Returns full CecoVO rows for the client, unlike ListadoReducidoPorClienteCodigo,
            // which returns code and description pairs.
            return (_dal as CecosDAL).ListadoDepartamentosPorClienteCodigo(_ClienteCodigo);
        }

    }
}
