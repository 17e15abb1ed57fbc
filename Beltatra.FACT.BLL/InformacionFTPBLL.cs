/*
 * Business layer over InformacionFTPVO records. Init passes a new InformacionFTPDAL to BaseInit,
 * and both listings cast the inherited _dal to that type and return its results unchanged.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

using System;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    public class InformacionFTPBLL : BaseBLL<InformacionFTPVO>
    {

        public InformacionFTPBLL() { }

        #region PUBLICS

        public override ResultVO Init()
        {
            return BaseInit(new InformacionFTPDAL());
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((InformacionFTPDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// _Espedicion is passed as is, and the call returns full InformacionFTPVO rows rather than
        /// code and description pairs.
        /// </summary>
        public ResultVO<BindingList<InformacionFTPVO>> ListadoReducidoPorEspedicionEstados(String _Espedicion)
        {
            return ((InformacionFTPDAL)_dal).ListadoReducidoPorEspedicionEstados(_Espedicion);
        }

        #endregion
    }
}
