/*
 * Maps the PagosFormas table and offers lookups and listings by Codigo. Init registers the
 * columns, including the shared ModulosTabla columns and three more after them, and passes the
 * definition to InitBase. The other methods hand column names, or where-clauses with @p1 and @p2
 * placeholders, to the BaseDAL helpers. Existe checks whether another row already holds a given
 * code.
 */
using System;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using System.Data;
using Beltatra.FACT.VO;
using System.ComponentModel;


namespace Beltatra.FACT.DAL
{
    public class PagoFormasDAL : Beltatra.Commons.DAL.BaseDAL<PagoFormaVO>
    {
        public PagoFormasDAL() : base()
        {
        }

        public override ResultVO Init()
        {
            UBT = new UbTable("PagosFormas", true);


            // Id is registered as a plain Id field, not autonumbered as in OtrasGestiones. Codigo
            // is a required ASCII text key of at most 5 characters.
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt);
            UBT.AddField("Codigo", TipoCampo.TextoASCIIClaveObligatorio, SqlDbType.NVarChar, 5);
            UBT.AddField("Nombre", TipoCampo.Existe, SqlDbType.NVarChar, 30);
            UBT.AddField("ParaRemesas", TipoCampo.Existe, SqlDbType.Bit);
            UBT.AddField("CodigoExterno", TipoCampo.Existe, SqlDbType.NVarChar, 8);
            UBT.AddField("NombreExterno", TipoCampo.Existe, SqlDbType.NVarChar, 30);

            // Campos de bloqueo
            UBT.AddField(ModulosTabla.CampoFechaActualizacion, TipoCampo.Existe, SqlDbType.DateTime);
            UBT.AddField(ModulosTabla.CampoFechaCreacion, TipoCampo.Existe, SqlDbType.DateTime);
            UBT.AddField(ModulosTabla.CampoEliminado, TipoCampo.Existe, SqlDbType.Bit);
            UBT.AddField(ModulosTabla.CampoInstalacion, TipoCampo.Existe, SqlDbType.NVarChar, 32);
            // Columns of PagoFormaVO: whether it makes a receipt, and the company and account it pays into.
            UBT.AddField("Recibo", TipoCampo.Existe, SqlDbType.Bit);
            UBT.AddField("Sociedad", TipoCampo.Existe, SqlDbType.NVarChar, 32);
            UBT.AddField("CuentaBancaria", TipoCampo.Existe, SqlDbType.NVarChar, 64);

            return this.InitBase(Beltatra.Commons.Data.Conexiones.UbDcCrear(UBT, 1));
        }

        public ResultVO<PagoFormaVO> BuscarPorCodigo(string _Codigo)
        {
            return this.BuscarPor1Campo("Codigo", _Codigo);
        }


        #region Listados


        #region Listados desplegables

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Codigo and Nombre supply the code and description of each entry in the dropdown
            // list.
            return this.ListadoReducidoPor2CamposActivoConWhere("Codigo", "Nombre", _Activo, "", _tx);
        }
        #endregion

        /// <summary>
        /// Looks for a row with the same code but a different Id, so an edited row never matches
        /// itself. Checking code "TR" for Id 7 finds nothing when only Id 7 holds "TR", but returns
        /// the row if Id 9 has it too.
        /// </summary>
        public ResultVO<PagoFormaVO> Existe(string _Codigo, long _Id)
        {
            return this.BuscarPorWhere("where (codigo=@p1 and id<>@p2)", _Codigo, _Id);

        }

        public ResultVO<BindingList<PagoFormaVO>> ListadoPorCodigo(string _Codigo)
        {
            return this.ListadoPor1Campo("Codigo", _Codigo);
        }

        public ResultVO<BindingList<PagoFormaVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            // Both bounds are inclusive and compared as text. A range of "A" to "C" takes "B7" and
            // "C", but not "C1", which sorts after "C".
            return this.ListadoPorWhere("where Codigo >= @p1 and Codigo <= @p2", _CodigoI, _CodigoO);
        }

        /// <summary>
        /// Uses the same column as ListadoPorCodigo but passes an array, so several codes are
        /// matched in one call.
        /// </summary>
        public ResultVO<BindingList<PagoFormaVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            return this.ListadoPor1Campo("Codigo", _Codigo);
        }

        #endregion
    }
}
