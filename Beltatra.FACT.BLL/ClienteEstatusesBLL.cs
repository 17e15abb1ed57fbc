using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Business rules for client statuses. Every method casts _dal to ClienteEstatusesDAL, which
    /// Init installs.
    /// </summary>
    public class ClienteEstatusesBLL : BaseBLL<ClienteEstatusVO>
    {
        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public ClienteEstatusesBLL(): base()
        {
           
        }

        /// <summary>
        /// Inicializador de la variable _Dal, que instancia un dal en concreto.
        /// </summary>
        public override ResultVO Init()
        {
           
            return base.BaseInit(new ClienteEstatusesDAL());
        }

        #region Metodos Búsqueda


        /// <summary>
        /// Busca el estado de cliente por su código
        /// </summary>
        /// <param name="_Codigo">Código del estado</param>
        /// <returns>Un objeto ClienteEstatusVO envuelto en el result</returns> 
        public ResultVO<ClienteEstatusVO> BuscarPorCodigo(int _Codigo)
        {

            return (_dal as ClienteEstatusesDAL).BuscarPorCodigo(_Codigo);
        }
        #endregion Metodos Búsqueda

        #region Listado Reducido
        /// <summary>
        /// Obtiene el listado de objetos para combos o listboxes de los estados de cliente
		/// </summary> 
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return (_dal as ClienteEstatusesDAL).ListadoReducidoPorActivo(_Activos, null);
        }
        #endregion
        #region ZONA ESPECIAL

        /// <summary>
        /// Ejecuta una busqueda por el campo indicado en la función
        /// </summary>
        /// <returns>Un objeto ClienteEstatusVO envuelto en el result</returns> 
        public ResultVO<ClienteEstatusVO> BuscarPorClienteEstatusCodigo(int _ClienteEstatusCodigo)
        {

            return (_dal as ClienteEstatusesDAL).BuscarPorClienteEstatusCodigo(_ClienteEstatusCodigo);
        }
        /// <summary>
        /// Comprueba si existe el identificador. Si Id vale >0 se excluye a él mismo 
        /// </summary>
        /// <param name="_ClienteEstatusCodigo">Código del estado del cliente que se buscará</param>
        /// <param name="_Id">Se ignora este Id de la búsqueda</param>
        /// <returns>Devuelve el estado encontrado en el result.Value</returns>
        public ResultVO<ClienteEstatusVO> Existe(int _ClienteEstatusCodigo, long _Id)
        {
            // A positive _Id leaves that record out of the search, so validating an edit does not
            // report the record as its own duplicate.
            return (_dal as ClienteEstatusesDAL).Existe(_ClienteEstatusCodigo, _Id);
        }
        public ResultVO<BindingList<ClienteEstatusVO>> ListadoPorClienteEstatusCodigo(int _ClienteEstatusCodigo)
        {
            return (_dal as ClienteEstatusesDAL).ListadoPorClienteEstatusCodigo(_ClienteEstatusCodigo);
        }
        /// <summary>
        /// Both bounds go to the DAL unchanged; bounds given in reverse order are not swapped here.
        /// </summary>
        public ResultVO<BindingList<ClienteEstatusVO>> ListadoDesdeHastaPorClienteEstatusCodigo(int _ClienteEstatusCodigoI, int _ClienteEstatusCodigoO)
        {
            return (_dal as ClienteEstatusesDAL).ListadoDesdeHastaPorClienteEstatusCodigo(_ClienteEstatusCodigoI, _ClienteEstatusCodigoO);
        }

        /// <summary>
        /// The array of codes is passed through as is; a null or empty array reaches the DAL
        /// unchecked.
        /// </summary>
        public ResultVO<BindingList<ClienteEstatusVO>> ListadoPorClienteEstatusCodigoYValores(int[] _ClienteEstatusCodigo)
        {
            return (_dal as ClienteEstatusesDAL).ListadoPorClienteEstatusCodigoYValores(_ClienteEstatusCodigo);
        }

        #endregion ZONA ESPECIAL

        #region Borrados masivos

        /// <summary>
        /// Deletes directly by Id, without the usage check that cost centres get. A failure is
        /// logged and the loop moves on to the next item; items deleted before a cancellation stay
        /// deleted.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<ClienteEstatusVO> _v, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int vContCorrectos = 0;

            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador += 1;

                string vMsg = string.Format(A.CSistemaControlador[20700], _v[i].ClienteEstatusCodigo, _v[i].ClienteEstatusNombre);
                // No transaction is passed, so each delete stands on its own and is not rolled
                // back by a later failure.
                ResultVO vRes = (_dal as ClienteEstatusesDAL).BorrarPorId(_v[i].Id, null);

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
            _p.InfoAdd(A.CSistemaControlador[20785] + vContCorrectos);
            // Also reached after a cancellation, because break only leaves the loop.
            _p.Final();
        }

        #endregion Borrados masivos

    }

}
