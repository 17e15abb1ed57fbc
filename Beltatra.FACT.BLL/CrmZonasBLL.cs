/*
 * Business layer for CRM zones. Init binds a CrmZonasDAL, and each lookup casts _dal to that type
 * and returns the DAL's ResultVO unchanged. Unlike the related classes, it offers no bulk delete.
 */
using System;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.BLL
{
    public class CrmZonasBLL : BaseBLL<CrmZonaVO>
    {
        public CrmZonasBLL()
        {
        }

        override public ResultVO Init()
        {
            // The DAL registered here is the one the casts below expect.
            return base.BaseInit(new CrmZonasDAL());
        }

        //----------------------------------------------------------------------

        public ResultVO<CrmZonaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((CrmZonasDAL)_dal).BuscarPorCodigo(_Codigo);
        }
    //----------------------------------------------------------------------

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // The _Activos flag is passed to ListadoReducidoPorActivo as is, so this class does no
            // filtering of its own.
            return ((CrmZonasDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        //----------------------------------------------------------------------

        public ResultVO<CrmZonaVO> Existe(string _Codigo, Int64 _Id)
        {
            // Passes the code and Id to the DAL's Existe without checking or changing them.
            return ((CrmZonasDAL)_dal).Existe(_Codigo, _Id);
        }
    }
}
