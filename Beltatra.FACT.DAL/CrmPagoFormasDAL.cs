/*
 * Data access for the CrmPagoFormaView view on top of BaseDAL<CrmPagoFormaVO>. Init declares each
 * column with its SQL type and size; the queries below then refer to Codigo, Descripcion and Id by
 * string, so renaming a column in Init means changing those strings too. It provides a code
 * search, a Codigo/Descripcion list that can be filtered on Activo, and a test for a code held by
 * another record.
 */
using System;
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    // =========================================================================
    //  inherits from BaseDAL to provide general functions
    // =========================================================================
    public class CrmPagoFormasDAL : BaseDAL<CrmPagoFormaVO>
    {
        // ================================================================================
        //
        //             Metodos estándar para todos los DAL
        //
        // ================================================================================
        #region Metodos estándar

        public CrmPagoFormasDAL() : base()
        {
            //Constructor
        }

        /// <summary>
        /// Returns the result of InitBase on the object Conexiones.UbDcCrear builds from the
        /// described table.
        /// </summary>
        public override ResultVO Init()
        {
            // Inicializar tabla y campos a usar en las sentencias SQL
            UBT = new UbTable("CrmPagoFormaView", true);
            // The only TipoCampo.Id column; the rest are declared TipoCampo.Normal.
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt);
            // Codigo allows up to 5 characters as NVarChar.
            UBT.AddField("Codigo", TipoCampo.Normal, SqlDbType.NVarChar, 5);
            UBT.AddField("Descripcion", TipoCampo.Normal, SqlDbType.NVarChar, 64);
            UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);
            UBT.AddField("FechaCreacion", TipoCampo.Normal, SqlDbType.DateTime);
            UBT.AddField("FechaModificacion", TipoCampo.Normal, SqlDbType.DateTime);
            // Deleted uses NVarChar of 32, unlike the Bit type of Activo.
            UBT.AddField("Deleted", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            // Devolver resultado
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        #endregion
        // ================================================================================
        //
        //             Propios de CrmPagoFormasDAL
        //
        // ================================================================================
        #region metodos propios de CrmPagoFormasDAL
        public ResultVO<CrmPagoFormaVO> BuscarPorCodigo(string _Codigo)
        {
            // Searches on the single column "Codigo" with the given value.
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Descripcion supplies the text beside each code; _Activo and _tx are forwarded as
            // received, both null by default.
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        /// <summary>
        /// Example: Existe("EF", 3) matches rows with Codigo EF except the one whose Id is 3, so a
        /// record can keep its own code.
        /// </summary>
        public ResultVO<CrmPagoFormaVO> Existe(string _Codigo, long _Id)
        {
            // _Codigo is taken for @CAMPO1 and _Id for @CAMPO2, in that order.
            return BuscarPorWhere(" Codigo = @CAMPO1 AND Id != @CAMPO2 ", _Codigo, _Id);
        }
        #endregion


    }
}
