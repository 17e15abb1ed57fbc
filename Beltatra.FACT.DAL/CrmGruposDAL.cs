/*
 * Data access for the CrmGrupoView view through BaseDAL<CrmGrupoVO>. Init registers the columns,
 * and the later methods name Codigo, Descripcion and Id as strings, so those names must stay in
 * step with Init. The class offers a search by code, a code/description list filtered on Activo,
 * and a check for a code already used under a different Id.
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
    public class CrmGruposDAL : BaseDAL<CrmGrupoVO>
    {
        // ================================================================================
        //
        //             Metodos estándar para todos los DAL
        //
        // ================================================================================
        #region Metodos estándar

        public CrmGruposDAL() : base()
        {
            //Constructor
        }

        /// <summary>
        /// Describes the view on UBT, passes it to Conexiones.UbDcCrear and returns the ResultVO
        /// that InitBase produces.
        /// </summary>
        public override ResultVO Init()
        {
            // Inicializar tabla y campos a usar en las sentencias SQL
            UBT = new UbTable("CrmGrupoView", true);
            // Id gets TipoCampo.Id; it is the column the Existe filter compares against.
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt);
            UBT.AddField("Codigo", TipoCampo.Normal, SqlDbType.NVarChar, 5);
            // Descripcion, NVarChar of 64, is the text column later used in the reduced list.
            UBT.AddField("Descripcion", TipoCampo.Normal, SqlDbType.NVarChar, 64);
            UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);
            UBT.AddField("FechaCreacion", TipoCampo.Normal, SqlDbType.DateTime);
            UBT.AddField("FechaModificacion", TipoCampo.Normal, SqlDbType.DateTime);
            // Deleted is kept as NVarChar of 32 rather than as a bit.
            UBT.AddField("Deleted", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            // Devolver resultado
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        #endregion
        // ================================================================================
        //
        //             Propios de CrmGruposDAL
        //
        // ================================================================================
        #region metodos propios de CrmGruposDAL
        public ResultVO<CrmGrupoVO> BuscarPorCodigo(string _Codigo)
        {
            // Uses the inherited one-column search with "Codigo" as the column name.
            return BuscarPor1Campo("Codigo", _Codigo);
        }
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // The list pairs Codigo with Descripcion; the Activo filter and optional transaction
            // pass through unchanged.
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        public ResultVO<CrmGrupoVO> Existe(string _Codigo, long _Id)
        {
            // With _Codigo "Z9" and _Id 12, a row having Codigo Z9 and Id 12 is excluded, while
            // one with Id 13 is returned.
            return BuscarPorWhere(" Codigo = @CAMPO1 AND Id != @CAMPO2 ", _Codigo, _Id);
        }
        #endregion

    }
}
