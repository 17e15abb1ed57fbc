/*
 * Reads and writes the URBANOINCIDENCIATIPOS table, where each incident type has an Id, a short
 * Codigo, a Descripcion and an Activo flag. Init declares these columns to the base class, and the
 * other methods are thin calls to BaseDAL helpers: lookup by Codigo, a code-and-description list
 * filtered by Activo, and a check for a code already used by another row.
 */
using System;
using System.ComponentModel;

using System.Data;

using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.DAL
{    
    public class UrbanoIncidenciaTiposDAL : BaseDAL<UrbanoIncidenciaTipoVO>
    {

        public UrbanoIncidenciaTiposDAL() : base()
        {
        }



        /// <summary>
        /// Establece los datos de la tabla
        /// Y Llama al proceso base para inicializarse
        /// </summary>
        public override ResultVO Init()
        {
            #region TABLA
            UBT = new UbTable("URBANOINCIDENCIATIPOS", true);
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, 5, null);
            // Codigo is declared TipoCampo.String with a length of 5, unlike the other non-key
            // columns, which are Basico.
            UBT.AddField("Codigo", TipoCampo.String, SqlDbType.NVarChar, 5, 5, null);
            UBT.AddField("Descripcion", TipoCampo.Basico, SqlDbType.NVarChar, 128, 5, null);
            UBT.AddField("Activo", TipoCampo.Basico, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("FechaAlta", TipoCampo.Basico, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("FechaModif", TipoCampo.Basico, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("UsuarioAlta", TipoCampo.Basico, SqlDbType.NVarChar, 32, 5, null);
            #endregion
            return this.InitBase(Conexiones.UbDcCrear(UBT, 1));
        }



        /// <summary>
        /// Obtiene coincidencia por el codigo
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public ResultVO<UrbanoIncidenciaTipoVO> BuscarPorCodigo(string _Codigo)
        {
            // Matches on the Codigo column, not on Id.
            return this.BuscarPor1Campo("Codigo", _Codigo);
        }























        #region MÉTODOS SOBRECARGADOS PARA VALORES ADICIONALES



        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // The list uses Codigo as its code, so each code it returns can be passed straight to
            // BuscarPorCodigo.
            return base.ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }



        #endregion




        #region MÉTODOS CONCRETOS DE ESTA DAL




        public ResultVO<UrbanoIncidenciaTipoVO> Existe(string _Codigo, long _Id)
        {
            // Finds a row with the same Codigo but a different Id, for example editing row 7 with
            // code "AB" finds row 12 if that row also holds "AB", but never row 7 itself.
            return BuscarPorWhere("Codigo = @Codigo AND Id<> @Id", _Codigo, _Id);
        }



        #endregion

    }


}
