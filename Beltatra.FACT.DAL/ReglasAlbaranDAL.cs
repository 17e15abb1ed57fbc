/*
 * Maps the Reglas table onto ReglaVO and provides lookups and listings by code, a uniqueness check
 * for Codigo, a code range listing, and listings split by the Consulta flag. Init must run first
 * to build the UbTable and the connection 1 data context used by every inherited BaseDAL helper.
 * Other tables refer to these rows by the 9-character Codigo through their ReglaCodigo column.
 */
using System;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;



namespace Beltatra.FACT.DAL
{
    public class ReglasAlbaranDAL : BaseDAL<ReglaVO>
    {
        public ReglasAlbaranDAL() { }
        public override ResultVO Init()
        {
            //Campos de la Tabla Reglas
            UBT = new UbTable("Reglas", true); //crea instancia
            UBT.AddField("Id", TipoCampo.PkId, SqlDbType.BigInt, 0, 5, null);
            // Codigo is the only column declared Unico, and Existe below lets callers test for a
            // clash before saving.
            UBT.AddField("Codigo", TipoCampo.Unico, SqlDbType.NVarChar, 9, 5, null);
            UBT.AddField("Descripcion", TipoCampo.Null, SqlDbType.NVarChar, 255, 5, null);
            UBT.AddField("LongitudNumero", TipoCampo.Null, SqlDbType.Int, 0, 5, null);
            UBT.AddField("ContadorNumero", TipoCampo.Null, SqlDbType.Int, 0, 5, null);
            UBT.AddField("Contador", TipoCampo.Null, SqlDbType.Int, 0, 5, null);
            UBT.AddField("Comentarios", TipoCampo.Null, SqlDbType.NVarChar, 255, 5, null);
            // ListadoDeReglas returns rows where this flag is false and ListadoDeConsultas returns
            // rows where it is true.
            UBT.AddField("Consulta", TipoCampo.Null, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("Created", TipoCampo.Null, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Updated", TipoCampo.Null, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Activo", TipoCampo.Null, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("Version", TipoCampo.Null, SqlDbType.NVarChar, 32, 5, null);


            return InitBase(Conexiones.UbDcCrear(UBT, 1)); //DataContext basado en Tabla y Conexion 1
        }

        public ResultVO<ReglaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Descripcion", _Activo, "", _tx);
        }
        /// <summary>
        /// Finds a row with the same Codigo but a different Id. Passing the Id of the record being
        /// edited excludes that record, so a result means another row already uses the code; for a
        /// new record, any Id absent from the table checks against all rows.
        /// </summary>
        public ResultVO<ReglaVO> Existe(string _Codigo, long _Id)
        {
            
           return   BuscarPorWhere("Codigo=@p0 AND Id<>@p1", _Codigo, _Id);
        }

        /// <summary>
        /// Returns a list rather than one record, so callers get every row whose Codigo matches.
        /// </summary>
        public ResultVO<BindingList<ReglaVO>> ListadoPorCodigo(string _Codigo)
        {
            return ListadoPor1Campo("Codigo", _Codigo);
        }
        public ResultVO<BindingList<ReglaVO>> ListadoDeReglas()
        {
            return ListadoPor1Campo("Consulta", false);
        }
        public ResultVO<BindingList<ReglaVO>> ListadoDeConsultas()
        {
            return ListadoPor1Campo("Consulta", true);
        }

        /// <summary>
        /// Both bounds are inclusive and the comparison is on strings, so a range from A10 to A20
        /// also returns A100. The ORDER BY sits inside the where text and sorts the result by
        /// Codigo.
        /// </summary>
        public ResultVO<BindingList<ReglaVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            return ListadoPorWhere("(Codigo>=@p0 AND Codigo <=@p1) ORDER BY Codigo", _CodigoI, _CodigoO);
        }

        /// <summary>
        /// Passes the whole array as the value for Codigo, and the inherited overload decides how
        /// several codes are matched.
        /// </summary>
        public ResultVO<BindingList<ReglaVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            return ListadoPor1Campo("Codigo", _Codigo);
        }
    }
}
