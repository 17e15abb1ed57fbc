/*
 * Data access for albaran content line records, built on the generic BaseDAL base class. Init
 * describes the table and its columns in a UbTable and passes it to InitBase. The delete, listing
 * and lookup methods delegate to base-class helpers, naming the column through Ls.Get.
 */
using System;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using System.Data;
using System.ComponentModel;

namespace Beltatra.FACT.DAL
{
    public class AlbaranContenidoLineasDAL : BaseDAL<AlbaranContenidoLineaVO>
    {
        public AlbaranContenidoLineasDAL() : base() { }

        #region " MÉTODOS PARA INICIALIZAR " 

        /// <summary>
        /// Para obtener la definición de campos que se usan en esta tabla
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable(Ls.Get(10057), true);
            // The primary key is a BigInt column.
            UBT.AddField(Ls.Get(24), TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, 5, null);

            // Ls.Get(5951) names the column that links each line to its albaran number; the delete
            // and listing methods below filter on it.
            UBT.AddField(Ls.Get(5951), TipoCampo.Normal, SqlDbType.BigInt, 0, 5, null);
            UBT.AddField(Ls.Get(10102), TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField(Ls.Get(10113), TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
            UBT.AddField(Ls.Get(10130), TipoCampo.Normal, SqlDbType.NVarChar, 0, 5, null);
            UBT.AddField(Ls.Get(6733), TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
            UBT.AddField(Ls.Get(10149), TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);

            UBT.AddField(Ls.Get(55), TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField(Ls.Get(68), TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField(Ls.Get(89), TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
            // This NVarChar is the only field with a non-zero size argument, 32.
            UBT.AddField(Ls.Get(102), TipoCampo.Normal, SqlDbType.NVarChar, 32, 5, null);

            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }
        #endregion

        #region " LISTADO "
        /// <summary>
        /// Deletes every line whose albaran column equals the given number, within the caller's
        /// transaction.
        /// </summary>
        public ResultVO BorrarPorAlbaran(long _AlbaranNumero, TransaccionVO _tx)
        {
            return BorrarPor1Campo(Ls.Get(5951), _AlbaranNumero, _tx);
        }

     
        public ResultVO<BindingList<AlbaranContenidoLineaVO>> ListadoPorAlbaran(long _alb)
        {
            return ListadoPor1Campo(Ls.Get(5951), _alb);
        }
        /// <summary>
        /// Same filter as ListadoPorAlbaran but matches an array of albaran numbers, optionally
        /// inside a transaction.
        /// </summary>
        public ResultVO<BindingList<AlbaranContenidoLineaVO>> ListadoPorAlbaranes(long[] _alb, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, Ls.Get(5951), _alb);
        }


        public ResultVO<AlbaranContenidoLineaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo(Ls.Get(29), _Codigo);
        }

     
        /// <summary>
        /// Builds code and description pairs from two columns, passing the optional active flag and
        /// transaction through to the base helper.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo(Ls.Get(29), Ls.Get(42), _Activo, _tx);
        }

        #endregion

    }
}
