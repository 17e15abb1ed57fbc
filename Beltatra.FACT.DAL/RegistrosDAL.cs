/*
 * Maps the Registros table onto RegistroVO records and provides lookups by code, a reduced code
 * and title list, and a listing by creation date range. Init must run first. It declares each
 * column on a new UbTable and passes a data context built on connection 1 to InitBase; the query
 * helpers inherited from BaseDAL then rely on that context. Every query method here takes the
 * caller's transaction and forwards it unchanged to the inherited helper.
 */
using System;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.DAL
{
    public class RegistrosDAL : BaseDAL<RegistroVO>
    {
        public RegistrosDAL() { }
        /// <summary>
        /// The column names declared here are the ones the query methods below use as literal
        /// strings (Codigo, Titulo, Creado), so renaming a column here means changing those strings
        /// too.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("Registros", true); //crea instancia

            //Campos de la tabla Registros
            UBT.AddField("Id", TipoCampo.Pk, SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("PadreId", TipoCampo.Null, SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("Codigo", TipoCampo.Null, SqlDbType.NVarChar, 32, 5, null);
            UBT.AddField("Titulo", TipoCampo.Null, SqlDbType.NVarChar, 128, 5, null);
            UBT.AddField("Titulo2", TipoCampo.Null, SqlDbType.NVarChar, 128, 5, null);
            UBT.AddField("Titulo3", TipoCampo.Null, SqlDbType.NVarChar, 128, 5, null);
            // Tipo and Creado are the only NotNull columns apart from the key, and the key is
            // declared Pk rather than the PkId used by the rule tables.
            UBT.AddField("Tipo", TipoCampo.NotNull, SqlDbType.TinyInt, 0, 5, null);
            UBT.AddField("Sufijo", TipoCampo.Null, SqlDbType.NVarChar, 32, 5, null);
            UBT.AddField("ValorStr", TipoCampo.Null, SqlDbType.NVarChar, 4000, 5, null);
            UBT.AddField("Creado", TipoCampo.NotNull, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Updated", TipoCampo.Null, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Activo", TipoCampo.Null, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("Version", TipoCampo.Null, SqlDbType.NVarChar, 32, 5, null);
            // The audit entry of RegistroVO: user, system login, machine, object and description.
            UBT.AddField("UsuarioId", TipoCampo.Null, SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("UsuarioCodigo", TipoCampo.Null, SqlDbType.NVarChar, 32, 5, null);
            UBT.AddField("UsuarioNombre", TipoCampo.Null, SqlDbType.NVarChar, 128, 5, null);
            UBT.AddField("SysLogin", TipoCampo.Null, SqlDbType.NVarChar, 128, 5, null);
            UBT.AddField("Maquina", TipoCampo.Null, SqlDbType.NVarChar, 128, 5, null);
            UBT.AddField("OBJGUID", TipoCampo.Null, SqlDbType.NVarChar, 64, 5, null);
            UBT.AddField("Descripcion", TipoCampo.Null, SqlDbType.NVarChar, 4000, 5, null);

            return InitBase(Conexiones.UbDcCrear(UBT, 1)); //DataContext basado en Tabla y Conexion 1
        }
       
        /// <summary>
        /// Returns the single record whose Codigo equals _Codigo, read inside the given
        /// transaction.
        /// </summary>
        public ResultVO<RegistroVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx)
        {
            return BuscarPor1Campo(_tx, "Codigo", _Codigo);
        }

        /// <summary>
        /// Builds the short list from Codigo and Titulo and passes _Activo through as given,
        /// including null.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx)
        {
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Titulo", _Activo, "", _tx);
        }

        public ResultVO<BindingList<RegistroVO>> ListadoPorCreado(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx)
        {
            // BETWEEN includes both ends, @p0 and @p1 take _FechaI and _FechaO in that order, and
            // Convert style 106 is SQL Server's dd mon yyyy format. Because Creado stores a time
            // as well, a row created at 15:00 on the last day falls outside the range if _FechaO
            // is that day at midnight.
            return ListadoPorWhere(_tx, "Creado BETWEEN Convert(datetime,@p0,106) AND Convert(datetime,@p1,106)", _FechaI, _FechaO);
        }

    }
}
