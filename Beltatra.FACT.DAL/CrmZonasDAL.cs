/*
 * Data access for the CrmZonaView view, using BaseDAL<CrmZonaVO>. Init registers the view's
 * columns before any query, and the methods after it name Codigo, Descripcion and Id as strings
 * that must match those registrations. Callers can search by code, get a Codigo/Descripcion list
 * filtered on Activo, and check whether a code already belongs to a different Id.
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
    public class CrmZonasDAL : BaseDAL<CrmZonaVO>
    {
        // ================================================================================
        //
        //             Metodos estándar para todos los DAL
        //
        // ================================================================================
        #region Metodos estándar

        public CrmZonasDAL() : base()
        {
            //Constructor
        }

        /// <summary>
        /// Fills UBT with the view and its columns, then returns what InitBase reports for the
        /// Conexiones.UbDcCrear result.
        /// </summary>
        public override ResultVO Init()
        {
            // Inicializar tabla y campos a usar en las sentencias SQL
            UBT = new UbTable("CrmZonaView", true);
            // Id carries TipoCampo.Id, unlike the Normal columns after it.
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt);
            UBT.AddField("Codigo", TipoCampo.Normal, SqlDbType.NVarChar, 5);
            // Descripcion, NVarChar of 64, is the second column of the reduced list.
            UBT.AddField("Descripcion", TipoCampo.Normal, SqlDbType.NVarChar, 64);
            UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);
            UBT.AddField("FechaCreacion", TipoCampo.Normal, SqlDbType.DateTime);
            UBT.AddField("FechaModificacion", TipoCampo.Normal, SqlDbType.DateTime);
            // Deleted is NVarChar of 32, not a bit flag.
            UBT.AddField("Deleted", TipoCampo.Normal, SqlDbType.NVarChar, 32);

            // Devolver resultado
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        #endregion
        // ================================================================================
        //
        //             Propios de CrmZonasDAL
        //
        // ================================================================================
        #region metodos propios de CrmZonasDAL
        public ResultVO<CrmZonaVO> BuscarPorCodigo(string _Codigo)
        {
            // Delegates to the inherited single-field search on "Codigo".
            return BuscarPor1Campo("Codigo", _Codigo);
        }
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Forwards the optional Activo filter and transaction unchanged; both are null when
            // omitted.
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        /// <summary>
        /// Example: Existe("N2", 5) finds a row coded N2 only if its Id is not 5, so editing zone 5
        /// with its own code finds nothing.
        /// </summary>
        public ResultVO<CrmZonaVO> Existe(string _Codigo, long _Id)
        {
            // The arguments map by position: _Codigo to @CAMPO1, _Id to @CAMPO2.
            return BuscarPorWhere(" Codigo = @CAMPO1 AND Id != @CAMPO2 ", _Codigo, _Id);
        }
        #endregion

    }
}
