using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for the Auto table: the scheduled automatic tasks (AutoVO).
    /// </summary>
    public class AutosDAL : BaseDAL<AutoVO>
    {
        public AutosDAL()
        {
        }

        #region Init()

        /// <summary>
        /// Inicializa la clase. Crea los helpers, asignando al objeto ResultVO las
        /// variables necesarias, incluido UbDbContext, UbDc
        /// </summary>
        // Cuando se redefine setea lo que sea necesario y hace una ultima llamada a
        // InitBase(Conexiones.UbDcCrear(UBT));
        public override ResultVO Init()
        {
            UBT = new UbTable("Auto", true);

            // Unlike the other tables here, Id is declared ClaveNoIdentidad rather than Clave.
            UBT.AddField("Id", TipoCampo.ClaveNoIdentidad, System.Data.SqlDbType.BigInt);

            // A scheduled task: at Hora:Minuto the Aviso is read out (Tipo says what else runs).
            UBT.AddField("Hora", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("Minuto", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("Aviso", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 255);
            UBT.AddField("Tipo", TipoCampo.Normal, System.Data.SqlDbType.Int);
            UBT.AddField("Activo", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        #endregion
        #region Listar
        public ResultVO<AutoVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Id", _Codigo);
        }

        public override ResultVO<System.ComponentModel.BindingList<CodDescVO>>
            ListadoReducidoPorActivo(bool? _Activo = default, TransaccionVO _tx = null)
        {
            return base.ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        #endregion
    }
}
