/*
 * Business layer for web API access records: the lookup by code, the reduced list, the existence
 * check and the listing by access date forward to the WebApiAccesosDAL in _dal, and Msg formats a
 * record for messages. Only the date listing takes a transaction.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.FACT.DAL;


namespace Beltatra.FACT.BLL
{
    public class WebApiAccesosBLL : BaseBLL<WebApiAccesoVO>
    {
        public WebApiAccesosBLL() : base() { }
        /// <summary>
        /// The casts below need _dal to hold the WebApiAccesosDAL given to BaseInit.
        /// </summary>
        public override ResultVO Init() { return BaseInit(new WebApiAccesosDAL()); }
        // ============================================================================================

        public string Msg(WebApiAccesoVO _p)
        {
            // Puts the record's Id and Activo into a message prefix; Id 12 with Activo true gives
            // "El IdWebApiAcceso (12) - con Activo (True)".
            return string.Format("El IdWebApiAcceso ({0}) - con Activo ({1})", _p.Id, _p.Activo);
        }

        public ResultVO<WebApiAccesoVO> BuscarPorCodigo(string _Codigo)
        {
            return ((WebApiAccesosDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return _dal.ListadoReducidoPorActivo(_Activos);
        }
        public ResultVO<WebApiAccesoVO> Existe(string _Codigo, long _Id)
        {
            return ((WebApiAccesosDAL)_dal).Existe(_Codigo, _Id);
        }

        /// <summary>
        /// Passes the DateTime to the DAL as given, with _tx passed through.
        /// </summary>
        public ResultVO<BindingList<WebApiAccesoVO>> ListadoReducidoPorAccesoFecha(DateTime _AccesoFecha, TransaccionVO _tx = null)
        {
            return ((WebApiAccesosDAL)_dal).ListadoReducidoPorAccesoFecha(_AccesoFecha, _tx);
        }
        // ============================================================================================



    }

}
