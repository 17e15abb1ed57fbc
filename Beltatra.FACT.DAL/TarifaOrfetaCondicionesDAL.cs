using System;
using System.Data;
using System.ComponentModel;

using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;

using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Gestión de TarifasOfertasCondiciones, DAL.
    /// </summary>
    public class TarifaOrfetaCondicionesDAL : Beltatra.Commons.DAL.BaseDAL<TarifaOrfetaCondicionVO>
    {
        #region Constructores y Métodos Base
        public TarifaOrfetaCondicionesDAL() 
        { 
        }

        /// <summary>
        /// Inicialización del objeto, carga del UbTable para DataConnects.
        /// </summary>
        public override ResultVO Init()
        {
            // Creación
            UBT = new UbTable("P_TarifasOfertasCondiciones", true);
            UBT.AddField("Id", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, 5);
            // CondicionNumero is the value Existe uses to detect a duplicate condition.
            UBT.AddField("CondicionNumero", TipoCampo.Field, SqlDbType.Int, 0, 5);
            // A condition's text holds up to 1024 characters.
            UBT.AddField("CondicionInformacion", TipoCampo.Field, SqlDbType.NVarChar, 1024, 5);
            UBT.AddField("Anno", TipoCampo.Field, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Observaciones", TipoCampo.Field, SqlDbType.NVarChar, 0, 5);
            UBT.AddField("Activo", TipoCampo.Field, SqlDbType.Bit, 0, 5);
            UBT.AddField("Creado", TipoCampo.Field, SqlDbType.NVarChar, 32, 5);

            // The connection is built from the field list, so every field has to be added before
            // this call.
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        #endregion


        #region Métodos excepcionales

        /// <summary>
        /// Devuelve un VO por código.
        /// </summary>
        public ResultVO<TarifaOrfetaCondicionVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo );
        }

        /// <summary>
        /// Devuelve el listado de Códigos y Descripciones por Activo.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        /// <summary>
        /// Indica si existe o no, según los códigos y el Id informados.
        /// </summary>
        public ResultVO<TarifaOrfetaCondicionVO> Existe(int _Numero, long _Id)
        {
            // Numero must be unique among conditions. The Id of the condition being saved is
            // excluded so that the condition does not match its own number.
            return BuscarPorWhere("CondicionNumero = @{0} AND not Id = @{1}",
                                        new object[] { _Numero, _Id });
        }

        #endregion
    }
}
