/*
 * Exposes lookups over PersonaPrivilegio records by passing every call to a PersonaPrivilegiosDAL.
 * Init must run first: it hands a new PersonaPrivilegiosDAL to BaseInit, and each method then
 * casts the inherited _dal field to that type before forwarding its arguments. No method adds
 * checks or changes results, so each ResultVO comes back from the DAL as it is.
 */
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// <para>Lógica de negocio de la tabla PersonaPrivilegio</para>
    /// </summary>
    public class PersonaPrivilegiosBLL : BaseBLL<PersonaPrivilegioVO>
    {
        public PersonaPrivilegiosBLL() { }

        /// <summary>
        /// Builds a fresh DAL on each call and returns the ResultVO from BaseInit, so callers
        /// should check it before using the lookup methods.
        /// </summary>
        public override ResultVO Init()
        {
            return base.BaseInit(new PersonaPrivilegiosDAL());
        }
        public ResultVO<PersonaPrivilegioVO> BuscarPorCodigo(string _Codigo)
        {
            // The cast assumes _dal holds the PersonaPrivilegiosDAL passed in Init, which is why
            // Init has to be called first.
            return ((PersonaPrivilegiosDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((PersonaPrivilegiosDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
        public ResultVO<PersonaPrivilegioVO> BuscarPorUsuarioIdyVentanaId(long _UsuarioId, int _VentanaId)
        {
            return ((PersonaPrivilegiosDAL)_dal).BuscarPorUsuarioIdyVentanaId(_UsuarioId, _VentanaId);
        }
        /// <summary>
        /// Takes the usuario, ventana and record ids in that order and forwards them unchecked;
        /// this layer gives the third value no meaning of its own.
        /// </summary>
        public ResultVO<PersonaPrivilegioVO> Existe(long _UsuarioId, int _VentanaId, long _Id)
        {
            return ((PersonaPrivilegiosDAL)_dal).Existe(_UsuarioId, _VentanaId, _Id);
        }
        public ResultVO<BindingList<PersonaPrivilegioVO>> ListadoPorUsuarioId(long _UsuarioId)
        {
            return ((PersonaPrivilegiosDAL)_dal).ListadoPorUsuarioId(_UsuarioId);
        }
        public ResultVO<BindingList<PersonaPrivilegioVO>> ListadoPorVentanaId(int _VentanaId)
        {
            return ((PersonaPrivilegiosDAL)_dal).ListadoPorVentanaId(_VentanaId);
        }
        /// <summary>
        /// Both bounds are forwarded as given, with no check that the first is not above the
        /// second.
        /// </summary>
        public ResultVO<BindingList<PersonaPrivilegioVO>> ListadoDesdeHastaPorUsuarioId(long _UsuarioIdI, long _UsuarioIdO)
        {
            return ((PersonaPrivilegiosDAL)_dal).ListadoDesdeHastaPorUsuarioId(_UsuarioIdI, _UsuarioIdO);
        }
        public ResultVO<BindingList<PersonaPrivilegioVO>> ListadoDesdeHastaPorVentanaId(int _VentanaIdI, int _VentanaIdO)
        {
            return ((PersonaPrivilegiosDAL)_dal).ListadoDesdeHastaPorVentanaId(_VentanaIdI, _VentanaIdO);
        }
        /// <summary>
        /// Passes the array reference straight through, so a null or empty array reaches the DAL as
        /// given; the ventana variant below works the same way.
        /// </summary>
        public ResultVO<BindingList<PersonaPrivilegioVO>> ListadoPorUsuarioIdYValores(long[] _UsuarioId)
        {
            return ((PersonaPrivilegiosDAL)_dal).ListadoPorUsuarioIdYValores(_UsuarioId);
        }
        public ResultVO<BindingList<PersonaPrivilegioVO>> ListadoPorVentanaIdYValores(int[] _VentanaId)
        {
            return ((PersonaPrivilegiosDAL)_dal).ListadoPorVentanaIdYValores(_VentanaId);
        }
    }
}
