/*
 * Reads and sets up CrmGestiones records, each tied to a company through CrmEmpresaId. Init
 * registers the table's columns, then VistaCrear makes sure the lookup tables and the
 * VCrmGestiones view exist. The listing by company and the lookup by Id select from that view, so
 * they also return the type and result names. Both open or join a transaction through UbDc, map
 * each row with CrmGestionRegis, check the ubConvert result and finish the transaction, returning
 * a ResultVO with Ok, Message and Procesados. Other lookups, counts and the reduced list go
 * through BaseDAL helpers, which share the instance's OrderBy.
 */
using System;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using System.ComponentModel;
using System.Data.SqlClient;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;
using SkiaSharp;
using System.Data;

namespace Beltatra.FACT.DAL
{
    public class CrmGestionesDAL : BaseDAL<CrmGestionVO>
    {
        //==============================================
        public CrmGestionesDAL() {}

        #region Nombres de columnas y condiciones

        static class PROP
        {
            public const string ID = "Id";
            public const string CODIGO = "GestionCodigo";
        }

        /// <summary>
        /// The code and description columns for the reduced list. The description is Informacion,
        /// so reduced lists show a record's information text next to its code.
        /// </summary>
        static class COL
        {
            public const string CODIGO = "GestionCodigo";
            public const string NOMB = "Informacion";
        }

        static class QUERY
        {
            /// <summary>
            /// Starts with a space so it can be appended straight after the last WHERE condition.
            /// </summary>
            public const string ORDENA_CODIGO = " ORDER BY GestionCodigo";
        }

        static class WHERE
        {
            // Código y Id, en el orden que les da Existe.
            public const string EXISTE = "GestionCodigo = @GestionCodigo AND Id <> @Id";
        }

        #endregion
		//=========================================================================
        private string QueryCompleto() 
        {
            // Ends in "WHERE 1=1" so callers can always append " AND ..." conditions. For example,
            // ListadoCrmGestiones adds " AND CrmEmpresaId=@CrmEmpresaId ORDER BY GestionCodigo".
            return
                @"SELECT" +
                @" Id" +
                @", CrmEmpresaId" +
                @", GestionCodigo" +
                @", GestionFecha" +
                @", Informacion" +
                @", GestionHora" +
                @", GestionResultadoCodigo" +
                @", GestionProximaFecha" +
                @", GestionProximaHora" +
                @", ProximaGestionFinalizada" +
                @", Observaciones" +
                @", Lugar" +
                @", Activo" +
                @", Creado" +
                @", Modificado" +
                @", GUID" +
                ", GestionNombre" +
                ", GestionResultadoNombre" +
                @" FROM dbo.VCrmGestiones" +
                @" WHERE 1=1";
        }
        /// <summary>
        /// Builds one record from the current reader row. Nullable columns get fixed defaults: 0
        /// for ids, an empty string for the joined names, 1900-01-01 for dates and false for flags.
        /// The columns read with ToString() alone become an empty string on NULL, because
        /// DBNull.ToString() returns String.Empty. The (long), (DateTime) and (bool) casts throw if
        /// the column's SQL type does not match.
        /// </summary>
        private CrmGestionVO CrmGestionRegis(SqlDataReader r)
        {
            var _c = new CrmGestionVO
            {
                Id = r[PROP.ID] == DBNull.Value ? 0 : (long)r[PROP.ID]
                ,
                CrmEmpresaId = r["CrmEmpresaId"] == DBNull.Value ? 0 : (long)r["CrmEmpresaId"]
                ,
                GestionCodigo = r["GestionCodigo"].ToString()
                ,
                GestionNombre = r["GestionNombre"] == DBNull.Value ? "" : r["GestionNombre"].ToString()
                ,
                GestionFecha = r["GestionFecha"] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)r["GestionFecha"]
                ,
                Informacion = r["Informacion"].ToString()
                ,
                GestionHora = r["GestionHora"] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)r["GestionHora"]
                ,
                GestionResultadoCodigo = r["GestionResultadoCodigo"].ToString()
                ,
                GestionResultadoNombre = r["GestionResultadoNombre"] == DBNull.Value ? "" : r["GestionResultadoNombre"].ToString()
                ,
                GestionProximaFecha = r["GestionProximaFecha"] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)r["GestionProximaFecha"]
                ,
                GestionProximaHora = r["GestionProximaHora"] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)r["GestionProximaHora"]
                ,
                ProximaGestionFinalizada = r["ProximaGestionFinalizada"] == DBNull.Value ? false : (bool)r["ProximaGestionFinalizada"]
                ,
                Observaciones = r["Observaciones"].ToString()
                ,
                Lugar = r["Lugar"].ToString()
                ,
                Activo			= r["Activo"] == DBNull.Value ? false : (bool)r["Activo"]
                ,
                Creado			= r["Creado"] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)r["Creado"]
                ,
                Modificado		= r["Modificado"] == DBNull.Value? new DateTime(1900, 1, 1) : (DateTime)r["Modificado"]
                ,
                GUID			= r["GUID"].ToString()
            };
            return _c;
        }
        /// <summary>
        /// Adds one parameter per stored column, named after the column and taken from the record,
        /// then returns the same command. The two joined names are not included because they exist
        /// only in the view.
        /// </summary>
        private SqlCommand CrmGestionParam(SqlCommand cmd, CrmGestionVO _c)
        {
            cmd.Parameters.Add(new SqlParameter(PROP.ID, _c.Id));
            cmd.Parameters.Add(new SqlParameter("CrmEmpresaId", _c.CrmEmpresaId));
            cmd.Parameters.Add(new SqlParameter("GestionCodigo", _c.GestionCodigo));

            cmd.Parameters.Add(new SqlParameter("GestionFecha", _c.GestionFecha));
            cmd.Parameters.Add(new SqlParameter("Informacion", _c.Informacion));
            cmd.Parameters.Add(new SqlParameter("GestionHora", _c.GestionHora));
            cmd.Parameters.Add(new SqlParameter("GestionResultadoCodigo", _c.GestionResultadoCodigo));
            cmd.Parameters.Add(new SqlParameter("GestionProximaFecha", _c.GestionProximaFecha));
            cmd.Parameters.Add(new SqlParameter("GestionProximaHora", _c.GestionProximaHora));
            cmd.Parameters.Add(new SqlParameter("ProximaGestionFinalizada", _c.ProximaGestionFinalizada));
            cmd.Parameters.Add(new SqlParameter("Observaciones", _c.Observaciones));
            cmd.Parameters.Add(new SqlParameter("Lugar", _c.Lugar));


            cmd.Parameters.Add(new SqlParameter("Activo", _c.Activo));
            cmd.Parameters.Add(new SqlParameter("Creado", _c.Creado));
            cmd.Parameters.Add(new SqlParameter("Modificado", _c.Modificado));
            cmd.Parameters.Add(new SqlParameter("GUID", _c.GUID));



            return cmd;
        }
        //==============================================
        public ResultVO<BindingList<CrmGestionVO>> ListadoCrmGestiones(
           long _EmpresaId,
            TransaccionVO _tx = null)
        {
            // Ok starts false, so any exit before the end of the try reports failure unless it
            // returns another result.
            var res = new ResultVO<BindingList<CrmGestionVO>>
            {
                Ok = false
            };
            var q = "";
            try
            {
                q = QueryCompleto();

                q = q + " AND CrmEmpresaId=@CrmEmpresaId";
                q = q + QUERY.ORDENA_CODIGO;
                // TransaccionIniciar2 either joins the caller's transaction or opens its own. When
                // Tx is null, the command is built without one.
                using (var txRes = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!txRes.Ok) { return new ResultVO<BindingList<CrmGestionVO>>(txRes); }

                    var tx = txRes.Value.Tx;

                    var cmd = tx == null ? new SqlCommand(q, txRes.Value.Cnn)
                                        : new SqlCommand(q, txRes.Value.Cnn, tx);
                    cmd.Parameters.Add(new SqlParameter("CrmEmpresaId", _EmpresaId));

                    TelmedorLog.TraceDB("", cmd);//DEBUG
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) { res.Value.Add(this.CrmGestionRegis(r)); res.Procesados++; }
                    // Checks the result from ubConvert after reading. If it is not Ok, that error
                    // is returned and the transaction is not finished here.
                    var resTx = ubConvert.Resultado();
                    if (resTx.Ok == false)
                        return new ResultVO<BindingList<CrmGestionVO>>(resTx);
                    // Finishes the transaction with true, which is only reached after every row
                    // was read without error.
                    var resTxF = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resTxF.Ok)
                    {
                        return new ResultVO<BindingList<CrmGestionVO>>(resTxF);
                    }
                }
                res.Ok = true;
            }
            catch (Exception ex)
            {
                res.Ok = false;
                // The message is prefixed with the class and method name, such as
                // "CrmGestionesDAL.ListadoCrmGestiones:" followed by the exception text.
                res.Message = GetType().Name + ".ListadoCrmGestiones:" + ex.Message;
            }
            finally { OrderBy = DefaultOrderBy; }

            return res;
        }
        public ResultVO<CrmGestionVO> CrmGestionBuscarPorId(
            long _Id,
            TransaccionVO _tx = null)
        {
            var res = new ResultVO<CrmGestionVO>();
            // Starts with an empty record, so a missing Id gives Ok true, an empty CrmGestionVO
            // and Procesados 0. If several rows matched, the last one read would be kept.
            res.Value = new CrmGestionVO();
            res.Ok = false;
            var q = "";
            try
            {
                q = QueryCompleto();

                q = q + " AND Id = @Id";

                using (var txRes = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!txRes.Ok) { return new ResultVO<CrmGestionVO>(txRes); }

                    var tx = txRes.Value.Tx;

                    var cmd = tx == null ? new SqlCommand(q, txRes.Value.Cnn)
                                        : new SqlCommand(q, txRes.Value.Cnn, tx);
                    cmd.Parameters.Add(new SqlParameter(PROP.ID, _Id));

                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) { res.Value = CrmGestionRegis(r); res.Procesados++; }
                    var resTx = ubConvert.Resultado();
                    if (resTx.Ok == false)
                        return new ResultVO<CrmGestionVO>(resTx);
                    var resTxF = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resTxF.Ok)
                    {
                        return new ResultVO<CrmGestionVO>(resTxF);
                    }
                }
                res.Ok = true;
            }
            catch (Exception ex)
            {
                res.Ok = false;
                res.Message = GetType().Name + "." + "CrmGestionBuscarPorId: " + ex.Message;
            }
            return res;
        }

        /// <summary>
        /// The order matters. The table must be registered and initialised before VistaCrear builds
        /// a view over it, and an InitBase failure stops here without touching the view.
        /// </summary>
        public override ResultVO Init()
        {
            // Only the table's own columns are registered. GestionNombre and
            // GestionResultadoNombre come from the view's joins, not from CrmGestiones.
            UBT = new UbTable("CrmGestiones");
    	    UBT.AddField(PROP.ID, TipoCampo.Id, SqlDbType.BigInt);
    	    UBT.AddField("CrmEmpresaId", TipoCampo.Normal, SqlDbType.BigInt);
    	    UBT.AddField("GestionCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 5);
    	    UBT.AddField("GestionFecha", TipoCampo.Normal, SqlDbType.DateTime);
    	    UBT.AddField("GestionHora", TipoCampo.Normal, SqlDbType.DateTime);
    	    UBT.AddField("GestionResultadoCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 5);
    	    UBT.AddField("GestionProximaFecha", TipoCampo.Normal, SqlDbType.DateTime);
    	    UBT.AddField("GestionProximaHora", TipoCampo.Normal, SqlDbType.DateTime);
    	    UBT.AddField("ProximaGestionFinalizada", TipoCampo.Normal, SqlDbType.Bit);
    	    UBT.AddField("Observaciones", TipoCampo.Normal, SqlDbType.NVarChar, 255);
    	    UBT.AddField("Lugar", TipoCampo.Normal, SqlDbType.NVarChar, 128);
            UBT.AddField("Informacion", TipoCampo.Normal, SqlDbType.NVarChar, 128);
    	    UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);
    	    UBT.AddField("Creado", TipoCampo.Normal, SqlDbType.DateTime);
    	    UBT.AddField("Modificado", TipoCampo.Normal, SqlDbType.DateTime);
    	    UBT.AddField("GUID", TipoCampo.Normal, SqlDbType.NVarChar, 32);
            ResultVO r = InitBase(Conexiones.UbDcCrear(UBT));
            if (!r.Ok) return r;
            return VistaCrear();
        }

        /// <summary>
        /// The lists read the view VCrmGestiones: each management with the names of its type and of
        /// its result. It is made once, after the tables it joins.
        /// </summary>
        private ResultVO VistaCrear()
        {
            // Both lookup DALs are initialised first because the view joins CrmGestionTipoView and
            // CrmGestionResultadoTipoView. The first failure is returned and the view is not
            // created.
            ResultVO r = new CrmGestionTiposDAL().Init();
            if (r.Ok) r = new CrmGestionResultadoTiposDAL().Init();
            if (!r.Ok) return r;
            try
            {
                using (var txRes = UbDc.TransaccionIniciar2(null))
                {
                    if (!txRes.Ok) return txRes;
                    // INFORMATION_SCHEMA.TABLES also lists views, so a count of 0 means no table
                    // or view with that name exists yet.
                    var cmd = new SqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @Vista", txRes.Value.Cnn, txRes.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("Vista", "VCrmGestiones"));
                    // The view is created only when missing. Changing the SELECT below therefore
                    // has no effect on a database that already has VCrmGestiones.
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    {
                        // G.* brings every CrmGestiones column. The LEFT JOINs keep records whose
                        // codes match no type or result, leaving those names NULL, which
                        // CrmGestionRegis turns into empty strings.
                        cmd = new SqlCommand("CREATE VIEW dbo.VCrmGestiones AS SELECT G.*, T.Nombre AS GestionNombre, R.Nombre AS GestionResultadoNombre" +
                            " FROM CrmGestiones G LEFT JOIN CrmGestionTipoView T ON T.Codigo = G.GestionCodigo" +
                            " LEFT JOIN CrmGestionResultadoTipoView R ON R.Codigo = G.GestionResultadoCodigo", txRes.Value.Cnn, txRes.Value.Tx);
                        TelmedorLog.TraceDB("", cmd);
                        cmd.ExecuteNonQuery();
                    }
                    return UbDc.TransaccionFinalizar2(txRes.Value, true);
                }
            }
            catch (Exception ex)
            {
                return new ResultVO(false, GetType().Name + ".VistaCrear: " + ex.Message);
            }
        }

        /// <summary>
        /// Lectura de un registro de busquedas por Codigo
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public ResultVO<CrmGestionVO> BuscarPorCodigo(string _Codigo) {
            // Passes the code to the base single-field lookup on GestionCodigo.
            return BuscarPor1Campo(PROP.CODIGO, _Codigo); }
        /// <summary>
        /// Listado reducido de codigo y nombre, filtrado por activo
        /// </summary>
        /// <param name="_Activo"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Passes the code and Informacion columns with the optional Activo filter. A null
            // _Activo goes through unchanged to the base helper.
            return ListadoReducidoPor2CamposActivo(COL.CODIGO, COL.NOMB, _Activo,_tx);
        }
        public ResultVO<CrmGestionVO> Existe(string _Codigo, long _Id)
        {
            // Finds a different record that already uses the code. For example, editing record 7
            // with code "AB" matches another record coded "AB" but never record 7 itself.
            return BuscarPorWhere(WHERE.EXISTE, _Codigo, _Id);
        }
        public ResultVO<BindingList<CrmGestionVO>> ListadoPorEmpresaId(long _EmpresaId, TransaccionVO _tx=null)
        {
            // OrderBy is instance state read by the base listing, so it is set before the call.
            // ListadoCrmGestiones restores DefaultOrderBy in its finally block.
            OrderBy = "GestionFecha DESC";
            return ListadoPor1Campo(_tx, "CrmEmpresaId", _EmpresaId);
        }

        public ResultVO<long> ContarRegistrosPorGestionCodigo(string _GestionCodigo)
	    {
	        // The clause starts with " AND" so it can be appended to the base count query's WHERE.
	        // It counts the records that use a given type code.
	        return ContarRegistrosPorWhere(@" AND GestionCodigo = @GestionCodigo", _GestionCodigo);		
	    }	
        public ResultVO<long> ContarRegistrosPorGestionResultadoCodigo(string _GestionResultadoCodigo)
        {
	        // Works the same way for the result code, counting the records whose
	        // GestionResultadoCodigo equals the value given.
	        return ContarRegistrosPorWhere(@" AND GestionResultadoCodigo = @GestionResultadoCodigo", _GestionResultadoCodigo);
        }	

    }
}
