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
    /// Gestión de TarifasOfertasArticulosNotas, DAL.
    /// </summary>
    public class TarifaOrfetaArticuloNotasDAL : Beltatra.Commons.DAL.BaseDAL<TarifaOrfetaArticuloNotaVO>
    {
        #region Constructores y Métodos Base
        public TarifaOrfetaArticuloNotasDAL() 
        { 
        }

        /// <summary>
        /// Inicialización del objeto, carga del UbTable para DataConnects.
        /// </summary>
        public override ResultVO Init()
        {
            // Creación
            UBT = new UbTable("P_TarifasOfertasArticulosNotas", true);
            UBT.AddField("Id", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, 5);
            UBT.AddField("Zonas", TipoCampo.Field, SqlDbType.NVarChar, 128, 5);
            UBT.AddField("Nota2", TipoCampo.Field, SqlDbType.NVarChar, 512, 5);
            // Articulos and the notes each hold at most 512 characters, and Existe compares against
            // the full Articulos text.
            UBT.AddField("Articulos", TipoCampo.Field, SqlDbType.NVarChar, 512, 5);
            UBT.AddField("Nota1", TipoCampo.Field, SqlDbType.NVarChar, 512, 5);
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
        public ResultVO<TarifaOrfetaArticuloNotaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Articulos", _Codigo );
        }

        /// <summary>
        /// Devuelve el listado de Códigos y Descripciones por Activo.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Codigo and Descripcion become the code and description of each CodDescVO.
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        /// <summary>
        /// Indica si existe o no, según los códigos y el Id informados.
        /// </summary>
        public ResultVO<TarifaOrfetaArticuloNotaVO> Existe(string _Articulos, long _Id)
        {
            // The check compares the whole Articulos text. The Id of the note being saved is
            // excluded so that the note does not match itself.
            return BuscarPorWhere("Articulos = @{0} AND not Id = @{1}",
                                        new object[] { _Articulos, _Id });
        }

        #endregion
    }
}
