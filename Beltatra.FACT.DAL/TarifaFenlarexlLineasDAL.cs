/*
 * Reads and writes rows of the ctlBD2_TarifasFenlarexlesLineas table through the inherited BaseDAL
 * machinery. Init describes the table's columns on UBT, then passes a connection built from that
 * description to InitBase, so the inherited queries rely on Init having run. The lookup by code
 * and the reduced listing hand column names to base helpers, so those names must match the ones
 * registered in Init.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;

using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access layer para TarifaFenlarexlLineaVO
    /// </summary>
    public class TarifaFenlarexlLineasDAL : BaseDAL<TarifaFenlarexlLineaVO>
    {
        public TarifaFenlarexlLineasDAL() : base()
        { }

        public override ResultVO Init()
        {
            UBT = new UbTable("ctlBD2_TarifasFenlarexlesLineas", true);
            // Id, a BigInt, is the only column registered as the primary key.
            UBT.AddField("Id", TipoCampo.LlavePrimaria, SqlDbType.BigInt, 0, 5);
            UBT.AddField("Codigo", TipoCampo.String, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("Descripcion", TipoCampo.String, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("Precio", TipoCampo.String, SqlDbType.Decimal, 0, 5);
            UBT.AddField("FechaCreacion", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("FechaModificacion", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Activo", TipoCampo.String, SqlDbType.Bit, 0, 5);
            UBT.AddField("UsuarioCreacion", TipoCampo.String, SqlDbType.NVarChar, 32, 5);

            // Every AddField call must come before this line because the connection is built from
            // the finished table description; the ResultVO from InitBase is returned unchanged.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }
        /*-Estándar-*/
        #region Métodos específicos de TarifaFenlarexlLineasDAL

        public ResultVO<TarifaFenlarexlLineaVO> BuscarPorCodigo(string _Codigo)
        {
            // The column name is passed as a string to the base single-column search, so it must
            // match "Codigo" as registered in Init.
            return BuscarPor1Campo("Codigo", _Codigo);
        }
        #endregion

        /*-Estándar-*/
        #region Métodos específicos de TarifaFenlarexlLineasDAL

        /// <summary>
        /// Búsqueda para generar listas reducidas "CodDesc" ordenadas por "Codigo"
        /// </summary> 
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        { return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx); }

        #endregion
    }
}
