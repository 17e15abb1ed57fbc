/*
 * Reads and lists payment (Cobros) rows and maps the Cobros table for the shared base data access
 * class. The main custom query joins Cobros to ABCabCobros and filters by a date range and an
 * optional set of company codes. It builds the SQL text and its parameters separately, so
 * SociedadesArray and the parameter loop must use the same @SociedadN numbering. It runs inside a
 * transaction obtained from UbDc and converts each row through the Ub converter in ReciboRegis.
 * The remaining lookups delegate to base helpers by column name.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using System.Data;
using Beltatra.FACT.VO;
namespace Beltatra.FACT.DAL
{
    public class CobrosDAL : BaseDAL<CobroVO>
    {
        /// <summary>
        /// Created lazily in ListadoPorFechaIOSociedades; ReciboRegis dereferences it, so it is
        /// only valid once that method has assigned it.
        /// </summary>
        UbConvert Ub;
        public CobrosDAL()
        {
        }

        /// <summary>
        /// Listado por fecha entre fechas incluidas
        /// </summary>
        public ResultVO<BindingList<CobroVO>> ListadoPorFechaIOSociedades(DateTime _FechaI, DateTime _FechaO, string[] _Sociedades, TransaccionVO _tx = null)
        {
            // Fails before any work when no data connection is set, so the result carries the
            // message and zero processed rows.
            if (UbDc == null)
            {
                return new ResultVO<BindingList<CobroVO>>(false, "Base de datos no inicializada", 0);
            }

            if (Ub == null)
            {
                Ub = new UbConvert();
            }

            ResultVO<BindingList<CobroVO>> Res = new ResultVO<BindingList<CobroVO>>();
            Res.Ok = false;

            // Equal dates are allowed and select a single day; only a reversed range is rejected.
            if (_FechaO < _FechaI)
            {
                Res.Message = "Fecha hasta es menor que fecha desde";
                return Res;
            }

            try
            {
                string sql = " SELECT * from Cobros INNER JOIN ABCabCobros "                      
                            + " on Cobros.ReciboId = ABCabCobros.Id ";

                // This is a half-open range on whole days. If both dates fall on the same day at
                // 15:30, the parameters become that day's midnight and the next midnight, so every
                // time on the end day is included.
                string Aux = " WHERE ( Cobros.Fecha >= @Fecha3 and Cobros.Fecha < @Fecha4 ) ";

                // An empty array adds no condition, so all companies are returned. A null array
                // throws inside the try and comes back as a failed result carrying the exception
                // message.
                Aux += SociedadesArray(_Sociedades); 


                sql += Aux;

                using var Tx = UbDc.TransaccionIniciar2(
                    _tx, IsolationLevel.Unspecified, true, 20);//#transaccion HAY que usar solo la menor parte posible o se pueden presentar deadlocks.
                
                if (!Tx.Ok) { return new ResultVO<BindingList<CobroVO>>(Tx); }
                SqlTransaction Transaccion = Tx.Value.Tx;

                // When no SQL transaction is returned, the command runs on the connection alone.
                SqlCommand Cmd = Transaccion == null
                ? new SqlCommand(sql, Tx.Value.Cnn)
                : new SqlCommand(sql, Tx.Value.Cnn, Transaccion);

                Cmd.Parameters.Add(new SqlParameter("Fecha3", _FechaI.Date));
                Cmd.Parameters.Add(new SqlParameter("Fecha4", _FechaO.Date.AddDays(1)));

                // The index c must match the @Sociedad placeholders built by SociedadesArray, in
                // the same order.
                for (int c = 0; c < _Sociedades.Length; c++)
                {
                    // Null company codes are bound as empty strings, so they match only rows whose
                    // code is empty.
                    Cmd.Parameters.Add(new SqlParameter("@Sociedad" + c, _Sociedades[c] ?? string.Empty));
                }

                TelmedorLog.TraceDB("", Cmd);

                using (SqlDataReader rd = Cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        // Procesados ends up equal to the number of rows that were read and
                        // converted.
                        Res.Value.Add(ReciboRegis(rd));

                        Res.Procesados++;
                    }
                }

                // Conversion problems are checked only after all rows are read. A failure here
                // returns before the transaction is finalized.
                ResultVO ResTout = Ub.Resultado();
                if (!ResTout.Ok) { return new ResultVO<BindingList<CobroVO>>(ResTout); }//#transaccion

                // Finalizing is reached only on the success path; every earlier return skips it.
                ResultVO ResFin = UbDc.TransaccionFinalizar2(Tx.Value, true);
                if (!ResFin.Ok) { return new ResultVO<BindingList<CobroVO>>(ResFin); }

                Res.Ok = true;
            }
            catch (Exception Ex)
            {
                Res.Ok = false;
                // The class name is prefixed so the message shows which data access class failed.
                Res.Message = this.GetType().Name + " " + Ex.Message;
            }
            finally
            {
                // OrderBy is restored to its default whatever the outcome, including early returns
                // from inside the try.
                OrderBy = DefaultOrderBy;
            }
            return Res;
        }

        /// <summary>
        /// Converts one joined row into a CobroVO. Each value goes through ToString and then the
        /// matching Ub conversion, so a database NULL reaches the converter as an empty string.
        /// </summary>
        private CobroVO ReciboRegis(SqlDataReader r)
        {
            CobroVO Dev = new CobroVO();

            Dev.Id = Ub.ALong(r["Id"].ToString());
            Dev.ReciboId = Ub.ALong(r["ReciboId"].ToString());
            Dev.SociedadCodigo = r["SociedadCodigo"].ToString();
            Dev.FacturaNumero = Ub.ALong(r["FacturaNumero"].ToString());
            Dev.Fecha = Ub.AFecha(r["Fecha"].ToString());
            Dev.Concepto = r["Concepto"].ToString();
            Dev.Importe = Ub.ADecimal(r["Importe"].ToString());
            Dev.Creado = Ub.AFecha(r["Creado"].ToString());
            Dev.Modificado = Ub.AFecha(r["Modificado"].ToString());
            Dev.Activo = Ub.ABool(r["Activo"].ToString());
            Dev.GUID = r["GUID"].ToString();

            return Dev;
        }

        private string SociedadesArray(string[] _c)
        {
            string Aux = String.Empty;
            int i = _c.Length;
            string Y = " or ";

            if (i > 0)
            {
                Aux += " and ( ";
                for (int c = 0; c < i; c++)
                {
                    // Clearing the separator on the last element keeps a trailing "or" out of the
                    // SQL.
                    if (c + 1 == i) { Y = ""; }
                    Aux += " Cobros.SociedadCodigo = @Sociedad" + c + " " + Y;
                }
                Aux += " ) ";
            }
            return Aux;
        }

        public override ResultVO Init()
        {
            UBT = new UbTable("Cobros");
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt);
            UBT.AddField("ReciboId", TipoCampo.CampoVO, SqlDbType.BigInt);
            UBT.AddField("SociedadCodigo", TipoCampo.CampoVO, SqlDbType.NVarChar, 5);
            UBT.AddField("FacturaNumero", TipoCampo.CampoVO, SqlDbType.BigInt);
            UBT.AddField("Fecha", TipoCampo.CampoVO, SqlDbType.DateTime);
            UBT.AddField("Concepto", TipoCampo.CampoVO, SqlDbType.NVarChar, 128);
            UBT.AddField("Importe", TipoCampo.CampoVO, SqlDbType.Decimal);
            UBT.AddField("Ejercicio", TipoCampo.CampoVO, SqlDbType.BigInt);
            UBT.AddField("ModoCobroCodigo", TipoCampo.CampoVO3, SqlDbType.NVarChar, 20);
            UBT.AddField("TipoCobroCodigo", TipoCampo.CampoVO3, SqlDbType.NVarChar, 20);
            UBT.AddField("Creado", TipoCampo.CampoVO, SqlDbType.DateTime);
            UBT.AddField("Modificado", TipoCampo.CampoVO, SqlDbType.DateTime);
            UBT.AddField("Activo", TipoCampo.CampoVO, SqlDbType.Bit);
            UBT.AddField("GUID", TipoCampo.CampoVO, SqlDbType.NVarChar, 32);

            return InitBase(Beltatra.Commons.Data.Conexiones.UbDcCrear(UBT));
        }

        public ResultVO<CobroVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("Codigo", "Codigo", _Activo, _tx);
        }

        public ResultVO<BindingList<CobroVO>> ListadoPorFacturaSociedad(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            // Matches rows on both columns at once, with the number and the code as the values.
            return ListadoPor2Campos("FacturaNumero", _FacturaNumero, "SociedadCodigo", _SociedadCodigo);
        }

        public ResultVO<BindingList<CobroVO>> ListadoPorFacturaReeciboSociedad(long _FacturaNumero, long _ReciboId, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            return ListadoPor3Campos("FacturaNumero", _FacturaNumero, "ReciboId", _ReciboId, "SociedadCodigo", _SociedadCodigo);
        }


        public ResultVO<BindingList<CobroVO>> ListadoPorRemesa(long _RemesaNumero, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("", null);

            return ListadoPor1Campo(_tx, "Remesa", _RemesaNumero);
        }

        public ResultVO<long> CantidadCobrosPorReciboId(long _ReciboId)
        {
            TelmedorLog.Trace("", null);

            // Counts the rows whose ReciboId equals the given id, with the value bound to the
            // @ReciboId placeholder.
            return ContarRegistrosPorWhere("ReciboId = @ReciboId ", _ReciboId );
        }


    }
}
