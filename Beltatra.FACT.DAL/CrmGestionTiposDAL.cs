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
    public class CrmGestionTiposDAL : BaseDAL<CrmGestionTipoVO>
    {
        // ================================================================================
        //
        //             Metodos estándar para todos los DAL
        //
        // ================================================================================
        #region Metodos estándar

        public CrmGestionTiposDAL() : base()
        {
            //Constructor
        }

        /// <summary>
        /// Sets up the view and its columns before any query. Codigo, Nombre and Id are later
        /// named by string, so they must keep these exact names.
        /// </summary>
        public override ResultVO Init()
        {
            // Inicializar tabla y campos a usar en las sentencias SQL
            UBT = new UbTable("CrmGestionTipoView", true);
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt);
            // Codes are declared up to 5 characters and descriptions up to 64.
            UBT.AddField("Codigo", TipoCampo.Normal, SqlDbType.NVarChar, 5);
            UBT.AddField("Nombre", TipoCampo.Normal, SqlDbType.NVarChar, 64);
            UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);
            UBT.AddField("FechaCreacion", TipoCampo.Normal, SqlDbType.DateTime);
            UBT.AddField("FechaModificacion", TipoCampo.Normal, SqlDbType.DateTime);
            UBT.AddField("Deleted", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            // Devolver resultado
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        #endregion
        // ================================================================================
        //
        //             Propios de CrmGestionTiposDAL
        //
        // ================================================================================
        #region metodos propios de CrmGestionTiposDAL
        public ResultVO<CrmGestionTipoVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // The two names given here must match fields added in Init.
            return ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);
        }

        public ResultVO<CrmGestionTipoVO> Existe(string _Codigo, long _Id)
        {
            // Checks for a duplicate code while ignoring the record being edited. For example, if
            // "B2" sits only on Id 3, Existe("B2", 3) finds nothing, while Existe("B2", 4) returns
            // row 3.
            return BuscarPorWhere(" Codigo = @CAMPO1 AND Id != @CAMPO2 ", _Codigo, _Id);
        }
        #endregion

    }
}
