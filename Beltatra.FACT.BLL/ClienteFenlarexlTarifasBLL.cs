using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Business rules for client rate plans. Every method reaches the data layer by casting _dal to
    /// ClienteFenlarexlTarifasDAL, which Init installs.
    /// </summary>
    public class ClienteFenlarexlTarifasBLL : BaseBLL<ClienteFenlarexlTarifaVO>
    {

        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public ClienteFenlarexlTarifasBLL(): base()
        {
           
        }

        /// <summary>
        /// Inicializador de la variable _Dal, que instancia un dal en concreto.
        /// </summary>
        public override ResultVO Init()
        {
           
            return base.BaseInit(new ClienteFenlarexlTarifasDAL());
        }

        #region Métodos propios para VO

        /// <summary>
        /// Mensaje que se muestra al trabajar con este objeto
        /// </summary>
        /// <param name="_p">ClienteFenlarexlTarifaVO</param>
        /// <returns>string</returns>
        public string Msg(ClienteFenlarexlTarifaVO _p)
        {
            // Identifies the plan by Id and active flag. The wording and argument order come from
            // the text entry 20661.
            return string.Format(A.CSistemaControlador[20661], _p.Id, _p.Activo);
        }

        #endregion
        /// <summary>
        /// Método para obtener una tarifa
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public ResultVO<ClienteFenlarexlTarifaVO> BuscarPorCodigo(string _Codigo)
        {
           
            return (_dal as ClienteFenlarexlTarifasDAL).BuscarPorCodigo(_Codigo);
        }

        /// <summary>
        /// Método para el listado de tarifas
        /// </summary>
        /// <param name="_Activos"></param>
        /// <returns></returns>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return (_dal as ClienteFenlarexlTarifasDAL).ListadoReducidoPorActivo(_Activos, null);
        }

        public ResultVO<ClienteFenlarexlTarifaVO> Existe(string _Codigo, long _Id)
        {
            return (_dal as ClienteFenlarexlTarifasDAL).Existe(_Codigo, _Id);
        }
        /// <summary>
        /// Returns full rate-plan rows for one client, not code and description pairs.
        /// </summary>
        public ResultVO<BindingList<ClienteFenlarexlTarifaVO>> ListadoPorClienteCodigo(string _ClienteCodigo)
        {
            return (_dal as ClienteFenlarexlTarifasDAL).ListadoPorClienteCodigo(_ClienteCodigo);
        }

        //Borrado de tarifas
        public ResultVO BorrarPorId(long _Id)
        {
            //Borrar la tarifa
            return (_dal as ClienteFenlarexlTarifasDAL).BorrarPorId(_Id, null);
        }

    }
}
