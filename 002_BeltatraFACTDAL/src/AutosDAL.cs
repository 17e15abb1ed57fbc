using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for the Auto table.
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
            
            UBT.AddField("MarcaId", TipoCampo.Asiento, System.Data.SqlDbType.Int);

            UBT.AddField("ModeloId", TipoCampo.Asiento, System.Data.SqlDbType.Int);
            
            // The model is stored both as the numeric ModeloId and as text of up to 128
            // characters.
            UBT.AddField("Modelo", TipoCampo.Asiento, System.Data.SqlDbType.NVarChar, 128);
            
            // The field name contains "ñ" and must match the column name character for character.
            UBT.AddField("Año", TipoCampo.Asiento, System.Data.SqlDbType.Int);

            UBT.AddField("FechaAlta", TipoCampo.Asiento, System.Data.SqlDbType.DateTime);
            UBT.AddField("UltimaEdicion", TipoCampo.Asiento, System.Data.SqlDbType.DateTime);
            UBT.AddField("Borrado", TipoCampo.Asiento, System.Data.SqlDbType.Bit);
            UBT.AddField("AuxiliarEliminado", TipoCampo.Asiento, System.Data.SqlDbType.NVarChar, 32);
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        #endregion
        #region Listar
        public ResultVO<AutoVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<System.ComponentModel.BindingList<CodDescVO>>
            ListadoReducidoPorActivo(bool? _Activo = default, TransaccionVO _tx = null)
        {
            return base.ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        #endregion
    }
}
