/*
 * Business layer for bank accounts that forwards every query to CuentaBancariasDAL after Init has
 * registered it. Besides lookup by code and a reduced list filtered by active flag, it offers
 * reduced lists scoped to a company code or a customer code.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    public class CuentaBancariasBLL : BaseBLL<CuentaBancariaVO>
    {
        public CuentaBancariasBLL()
        {
        }

        override public ResultVO Init()
        {
            // The casts to CuentaBancariasDAL below rely on this DAL being the registered one.
            return base.BaseInit(new CuentaBancariasDAL());
        }
        //----------------------------------------------------------------------

        public ResultVO<CuentaBancariaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((CuentaBancariasDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        //----------------------------------------------------------------------

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((CuentaBancariasDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
        //----------------------------------------------------------------------


        public ResultVO<BindingList<CodDescVO>> ListadoReducidoPorSociedadCodigo(string _SociedadCodigo,bool? _Activo=null)
        {
            // _Activo defaults to null and is forwarded unchanged. How a null flag filters the
            // list is left to the DAL.
            return ((CuentaBancariasDAL)_dal).ListadoReducidoPorSociedadCodigo(_SociedadCodigo,_Activo);
        }
        //----------------------------------------------------------------------

        public ResultVO<BindingList<CodDescVO>> ListadoReducidoPorClienteCodigo(string _ClienteCodigo, bool? _Activo = null)
        {
            // Same pass-through as the company-scoped list, keyed on the customer code instead,
            // with the optional active flag forwarded as given.
            return ((CuentaBancariasDAL)_dal).ListadoReducidoPorClienteCodigo(_ClienteCodigo, _Activo);
        }
    }
}
