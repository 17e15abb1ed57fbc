/*
 * Data access for the CrmGestionResultadoTipoView view, built on
 * BaseDAL<CrmGestionResultadoTipoVO>. Init registers the view's columns, and the lookups below
 * refer to those columns by name string, so Init must run first and the names must match. The
 * class offers a lookup by Codigo, a Codigo/Nombre list filtered on Activo, and a duplicate-code
 * check that leaves out one Id.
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
    public class CrmGestionResultadoTiposDAL : BaseDAL<CrmGestionResultadoTipoVO>
    {
        // ================================================================================
        //
        //             Metodos estándar para todos los DAL
        //
        // ================================================================================
        #region Metodos estándar

        public CrmGestionResultadoTiposDAL() : base()
        {
            //Constructor
        }

        /// <summary>
        /// Builds the column list on UBT, hands it to Conexiones.UbDcCrear and returns whatever
        /// ResultVO InitBase gives back for that result.
        /// </summary>
        public override ResultVO Init()
        {
            // Inicializar tabla y campos a usar en las sentencias SQL
            UBT = new UbTable("CrmGestionResultadoTipoView", true);
            // Id is the only column marked TipoCampo.Id; all the others are TipoCampo.Normal.
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt);
            // Codigo is declared as NVarChar of length 5, and the searches below match on it.
            UBT.AddField("Codigo", TipoCampo.Normal, SqlDbType.NVarChar, 5);
            UBT.AddField("Nombre", TipoCampo.Normal, SqlDbType.NVarChar, 64);
            UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);
            UBT.AddField("FechaCreacion", TipoCampo.Normal, SqlDbType.DateTime);
            UBT.AddField("FechaModificacion", TipoCampo.Normal, SqlDbType.DateTime);
            // Deleted is declared as NVarChar of 32, not as a bit column like Activo.
            UBT.AddField("Deleted", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            // Devolver resultado
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        #endregion
        // ================================================================================
        //
        //             Propios de CrmGestionResultadoTiposDAL
        //
        // ================================================================================
        #region metodos propios de CrmGestionResultadoTiposDAL
        public ResultVO<CrmGestionResultadoTipoVO> BuscarPorCodigo(string _Codigo)
        {
            // Passes the column name "Codigo" and the given value to the inherited single-field
            // search.
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Nombre is the description column in this class, while the other lists use Descripcion;
        /// _Activo and _tx pass straight through and default to null.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Codigo and Nombre must stay among the fields added in Init.
            return ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);
        }

        /// <summary>
        /// Example: Existe("A1", 7) matches a row whose Codigo is A1 and whose Id is not 7, so
        /// record 7 keeping its own code is skipped, but any other row holding A1 is found.
        /// </summary>
        public ResultVO<CrmGestionResultadoTipoVO> Existe(string _Codigo, long _Id)
        {
            // Values follow placeholder order: _Codigo fills @CAMPO1 and _Id fills @CAMPO2.
            return BuscarPorWhere(" Codigo = @CAMPO1 AND Id != @CAMPO2 ", _Codigo, _Id);
        }
        #endregion

    }
}
