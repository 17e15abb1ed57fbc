/*
 * Reads staff advances from PersonaAnticipos for the data layer: each row carries the person's
 * name, the total repaid so far and the amount still pending. Both queries build on the text from
 * Query(), run inside a transaction that UbDc starts from the caller's _tx and closes with
 * TransaccionFinalizar2, and turn each reader row into a PersonaAnticipoVO through
 * PersonaAnticipoRegis. Init declares the table's columns so the inherited BaseDAL helpers used in
 * the common methods can build their own SQL. Both query methods reset the shared OrderBy field in
 * their finally blocks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for PersonaAnticipoVO on top of BaseDAL; the field list registered in Init is
    /// what the inherited lookups and listings work from.
    /// </summary>
    public class PersonaAnticiposDAL : BaseDAL<PersonaAnticipoVO>
    {
        /// <summary>
        /// Nothing is set up here; the table layout and connection are prepared in Init.
        /// </summary>
        public PersonaAnticiposDAL()
        {

        }

        #region Consultar, Consultas

        /// <summary>
        /// Both queries append their WHERE to this text, so the alias vw1 must stay as it is. The
        /// person's name comes from Personal; what was repaid, from the advance's repayments.
        /// </summary>
        private string Query()
        {
            // The repayments are summed per AnticipoNumero before the join, so each advance gives
            // one row however many repayments it has. For example, an Anticipo of 500 with
            // repayments of 200 and 100 gives Cobrado 300 and Pendiente 200; with no repayments
            // ISNULL gives Cobrado 0 and Pendiente 500. A PersonaCodigo with no match in Personal
            // still returns the row, with a null PersonaNombre.
            string Sql = @"
Select  vw1.Id, vw1.Activo, vw1.GUID,
        vw1.Fecha             as                                  Fecha,
        vw1.AnticipoNumero    as                                  AnticipoNumero,
        vw1.PersonaCodigo     as                                  PersonaCodigo,
        vw1.Descripcion       as                                  Descripcion,
        vw1.Anticipo          as                                  Anticipo,                                        
        Personal.Nombre       as                                  PersonaNombre,
	    ISNULL(cob.Cobrado, 0) as                                 Cobrado,
        vw1.Anticipo - ISNULL(cob.Cobrado, 0) as                  Pendiente
 
FROM PersonaAnticipos vw1
LEFT JOIN Personal ON Personal.Codigo = vw1.PersonaCodigo
LEFT JOIN (SELECT AnticipoNumero, SUM(Importe) as Cobrado FROM PersonaAnticipoCobros GROUP BY AnticipoNumero) cob ON cob.AnticipoNumero = vw1.AnticipoNumero
";
            return Sql;
        }

        /// <summary>
        /// Lists advances whose Fecha is in the inclusive range, optionally limited to the given
        /// person codes; Procesados counts the rows read. _Personas must not be null, but an empty
        /// array means no person filter. Whatever happens, the finally block puts OrderBy back to "
        /// ORDER BY AnticipoNumero".
        /// </summary>
        public ResultVO<BindingList<PersonaAnticipoVO>> ListadoPorFechasPersonas(DateTime _FechaI, DateTime _FechaO, string[] _Personas, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<PersonaAnticipoVO>> Resultado = new ResultVO<BindingList<PersonaAnticipoVO>>();
            Resultado.Ok = false;

            // Equal dates are allowed and select a single day; an inverted range returns Ok false
            // without touching the database.
            if (_FechaO < _FechaI)
            {
                Resultado.Message = "La fecha de fin no puede ser menor que la fecha de inicio";
                return Resultado;
            }

            try
            {
                string Sql = Query();
                // Both bounds are sent as .Date, that is midnight, so a row stamped 15:00 on the
                // end day is greater than @fechaO and falls outside the range.
                string Where = "where vw1.Fecha >= @fechaI and vw1.Fecha <= @fechaO ";
                // PersonasArray writes placeholders @Persona0..@Persona(n-1); the loop below must
                // add parameters with exactly the same indexes.
                Where += PersonasArray(_Personas);
                Sql += Where;

                // If the transaction cannot be obtained, its failure is returned as this method's
                // result; the using block disposes Lnk on every exit path.
                using (ResultVO<TransaccionVO> Lnk = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!Lnk.Ok)
                    { return new ResultVO<BindingList<PersonaAnticipoVO>>(Lnk); }


                    SqlTransaction SqlTx = Lnk.Value.Tx;
                    // The command is enlisted in the transaction only when one exists; otherwise
                    // it runs on the bare connection.
                    System.Data.SqlClient.SqlCommand sqlCommand = SqlTx == null ? new System.Data.SqlClient.SqlCommand(Sql, Lnk.Value.Cnn) : new System.Data.SqlClient.SqlCommand(Sql, Lnk.Value.Cnn, SqlTx);
                    sqlCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@fechaI", _FechaI.Date));
                    sqlCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@fechaO", _FechaO.Date));
                    for (int p = 0; p < _Personas.Length; p++)
                    {
                        // A null code is sent as DBNull, because SqlParameter does not accept a
                        // plain null value.
                        sqlCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Persona" + p, (object)_Personas[p] ?? DBNull.Value));
                    }

                    //Traza
                    TelmedorLog.TraceDB("", sqlCommand);
                    //EO:Traza

                    using (SqlDataReader reader = sqlCommand.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Resultado.Value.Add(PersonaAnticipoRegis(reader));
                            Resultado.Procesados++;
                        }
                    }

                    // After reading, any failure reported by ubConvert is returned in place of the
                    // list.
                    ResultVO RcReader = ubConvert.Resultado();
                    if (!RcReader.Ok)
                    { return new ResultVO<BindingList<PersonaAnticipoVO>>(RcReader); }

                    // The result is marked Ok only once finishing the transaction has also
                    // succeeded.
                    ResultVO RcTxF = UbDc.TransaccionFinalizar2(Lnk.Value, true);
                    if (!RcTxF.Ok)
                    { return new ResultVO<BindingList<PersonaAnticipoVO>>(RcTxF); }
                }

                Resultado.Ok = true;
            }
            catch (Exception Exc)
            {
                Resultado.Ok = false;
                // Any exception becomes Ok false, with the class name and the exception text in
                // Message.
                Resultado.Message = GetType().Name + ".Listado:" + Exc.Message;
            }
            finally
            {
                //Restaurar a sus valores por defecto
                OrderBy = " ORDER BY AnticipoNumero";
            }
            return Resultado;
        }

        #endregion

        #region Buscar/Buscar por

        /// <summary>
        /// Looks up one advance by its number with the same columns as the listing. If nothing
        /// matches, the method still returns Ok true with Procesados 0, so callers should check
        /// Procesados rather than Ok alone.
        /// </summary>
        public ResultVO<PersonaAnticipoVO> BuscarPorAnticipoNumero(long _AnticipoNumero, TransaccionVO _tx = null)
        {
            ResultVO<PersonaAnticipoVO> Resultado = new ResultVO<PersonaAnticipoVO>();
            Resultado.Ok = false;

            try
            {
                string Sql = Query();
                Sql += @"
WHERE vw1.AnticipoNumero =@AnticipoNumero;
";
                using (ResultVO<TransaccionVO> Lnk = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!Lnk.Ok)
                    { return new ResultVO<PersonaAnticipoVO>(Lnk); }

                    SqlTransaction SqlTx = Lnk.Value.Tx;
                    System.Data.SqlClient.SqlCommand sqlCommand = SqlTx == null ? new System.Data.SqlClient.SqlCommand(Sql, Lnk.Value.Cnn) : new System.Data.SqlClient.SqlCommand(Sql, Lnk.Value.Cnn, SqlTx);

                    sqlCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AnticipoNumero", _AnticipoNumero));

                    //Traza
                    TelmedorLog.TraceDB("", sqlCommand);
                    //EO:Traza                    

                    using (SqlDataReader reader = sqlCommand.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // If several rows share the number, each overwrites the previous one,
                            // so the last row read wins.
                            Resultado.Value = PersonaAnticipoRegis(reader);
                            Resultado.Procesados++;
                        }
                    }

                    ResultVO RcReader = ubConvert.Resultado();
                    if (!RcReader.Ok)
                    { return new ResultVO<PersonaAnticipoVO>(RcReader); }

                    ResultVO RcTxF = UbDc.TransaccionFinalizar2(Lnk.Value, true);
                    if (!RcTxF.Ok)
                    { return new ResultVO<PersonaAnticipoVO>(RcTxF); }


                }
                Resultado.Ok = true;
            }
            catch (Exception Exc)
            {
                Resultado.Ok = false;
                Resultado.Message = GetType().Name + ".BuscarPorAnticipoNumero: " + Exc.Message;
            }
            finally
            {
                //Restaurar a sus valores por defecto
                OrderBy = DefaultOrderBy;
            }
            return Resultado;
        }
        #endregion
        #region Auxiliares

        /// <summary>
        /// Maps the current reader row and replaces DBNull with defaults: 0 for ids, an empty
        /// string for text, 1900-01-01 for dates, zero for amounts and false for Activo. The (long)
        /// casts need the bigint types that Init declares. Cobrado and Pendiente are computed
        /// columns, so Convert.ToDecimal accepts whatever numeric type SQL Server returns for them.
        /// </summary>
        private static PersonaAnticipoVO PersonaAnticipoRegis(SqlDataReader r)
        {
            PersonaAnticipoVO PersonaAnticipo = new PersonaAnticipoVO();

            PersonaAnticipo.Id = r["Id"] is System.DBNull ? 0 : (long)r["Id"];
            PersonaAnticipo.AnticipoNumero = r["AnticipoNumero"] is System.DBNull ? 0 : (long)r["AnticipoNumero"];          
            PersonaAnticipo.PersonaCodigo = r["PersonaCodigo"].ToString();
            PersonaAnticipo.Descripcion = r["Descripcion"].ToString();
            PersonaAnticipo.Fecha = r["Fecha"] is System.DBNull ? new DateTime(1900, 01, 01) : (DateTime)r["Fecha"];
            PersonaAnticipo.Anticipo = r["Anticipo"] is System.DBNull ? System.Decimal.Zero : (System.Decimal)r["Anticipo"];
            PersonaAnticipo.PersonaNombre = r["PersonaNombre"].ToString();
            PersonaAnticipo.Cobrado = r["Cobrado"] is System.DBNull ? System.Decimal.Zero : System.Convert.ToDecimal(r["Cobrado"]);
            PersonaAnticipo.Pendiente = r["Pendiente"] is System.DBNull ? System.Decimal.Zero : System.Convert.ToDecimal(r["Pendiente"]);


            //TODOS
            PersonaAnticipo.Creado = r["Fecha"] is System.DBNull ? new DateTime(1900, 01, 01) : (DateTime)r["Fecha"];
            PersonaAnticipo.Modificado = r["Fecha"] is System.DBNull ? new DateTime(1900, 01, 01) : (DateTime)r["Fecha"];
            PersonaAnticipo.Activo = r["Activo"] is System.DBNull ? false : (Boolean)r["Activo"];
            PersonaAnticipo.GUID = r["GUID"].ToString();

            return PersonaAnticipo;
        }      


        string PersonasArray(string[] _c)
        {
            string Dis = string.Empty;

            int Largo = _c.Length;
            string OR = "or ";
            if (Largo > 0)
            {
                Dis += "AND( ";
                for (int i = 0; i < Largo; i++)
                {
                    // The last entry gets no trailing "or", which keeps the closing parenthesis
                    // valid SQL.
                    if (i + 1 == Largo)
                    { OR = ""; }

                    Dis += " vw1.[PersonaCodigo] =@Persona" + i + " " + OR;

                }

                Dis += " )";
            }

            return Dis;
        }

        #endregion

        /// <summary>
        /// Registers the PersonaAnticipos columns with their SQL types and lengths, marking Id as
        /// the id and AnticipoNumero as the identifier. It then creates the data context on the
        /// main database and hands it to InitBase.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("PersonaAnticipos", true);

            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, (int)VistaBase.Todos);
            UBT.AddField("AnticipoNumero", TipoCampo.Identificador, SqlDbType.BigInt, 0, (int)VistaBase.Todos);
            UBT.AddField("PersonaCodigo", TipoCampo.Campo, SqlDbType.NVarChar, 8, (int)VistaBase.Todos);
            UBT.AddField("Descripcion", TipoCampo.Campo, SqlDbType.NVarChar, 128, (int)VistaBase.Todos);
            UBT.AddField("Fecha", TipoCampo.Campo, SqlDbType.DateTime, 0, (int)VistaBase.Todos);
            UBT.AddField("Anticipo", TipoCampo.Campo, SqlDbType.Decimal, 0, (int)VistaBase.Todos);
            UBT.AddField("Activo", TipoCampo.Campo, SqlDbType.Bit, 0, (int)VistaBase.Todos);
            UBT.AddField("Creado", TipoCampo.Campo, SqlDbType.DateTime, 0, (int)VistaBase.Todos);
            UBT.AddField("Modificado", TipoCampo.Campo, SqlDbType.DateTime, 0, (int)VistaBase.Todos);
            UBT.AddField("GUID", TipoCampo.Campo, SqlDbType.NVarChar, 32, (int)VistaBase.Todos);

            return InitBase(Conexiones.UbDcCrear(UBT, (int)SQLUbicacion.BDPrincipal));
        }

        #region Metodos comunes

        public ResultVO<PersonaAnticipoVO> BuscarPorCodigo(string _Codigo)
        {
            // Delegates to the base single-column lookup on the Codigo column.
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        public ResultVO<PersonaAnticipoVO> Existe(string _Codigo, long _Id)
        {
            // Finds another row with the same Codigo; excluding the row's own Id lets a record
            // being edited avoid matching itself.
            return BuscarPorWhere("Codigo=@Codigo and Id!=@Id", new object[] { _Codigo, _Id });
        }

        public ResultVO<BindingList<PersonaAnticipoVO>> ListadocPorFechas(DateTime _FechaI, DateTime _FechaO)
        {
            // OrderBy is set before the base listing runs, and both date bounds are inclusive.
            OrderBy = "order by [Fecha] ";
            return ListadoPor2Campos("[Fecha] >=", _FechaI, "[Fecha] <=", _FechaO);
        }
        #endregion
    }
}
