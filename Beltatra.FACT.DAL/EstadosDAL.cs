/*
 * Reads, updates and deletes rows of the estado table on SQL Server, joining albaran, recogida and
 * cliente rows where needed. Every outcome comes back in a ResultVO, whose Ok, Message, Value and
 * Procesados fields carry the status, error text, rows and row count. The hand-written methods
 * build SQL text and open or join a transaction with UbDc.TransaccionIniciar2. Each then runs a
 * SqlCommand on that connection, enlisted in its transaction when there is one, and closes with
 * UbDc.TransaccionFinalizar2. The reading ones also check ubConvert.Resultado() before closing.
 * The remaining methods delegate to base-class queries over the table layout that Init registers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Log;
using System.ComponentModel;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for EstadoVO on top of BaseDAL, whose Regis, TablaNombre, ListadoPor1Campo and
    /// BuscarPorWhere are used below.
    /// </summary>
    public class EstadosDAL : BaseDAL<EstadoVO>
    {
        public EstadosDAL() { }
		/// <summary>
		/// Returns five albaran columns for active albaranes with a non-null EstadoCentral and a
		/// Fecha between the two dates, ordered by client code. _tx lets the caller run the query
		/// inside a transaction it already holds.
		/// </summary>
		public ResultVO<BindingList<AlbaranVO>> AlbaranesEstados(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
		{
			// The result starts with Ok false, so every path that returns before the end reports
			// failure unless it sets Ok itself.
			ResultVO<BindingList<AlbaranVO>> resul = new ResultVO<BindingList<AlbaranVO>>();
			resul.Ok = false;

			// An inverted range returns a failed result with a message before any database work;
			// equal dates pass and give a one-day range.
			if (_FechaI > _FechaO)
			{
				resul.Ok = false;
				resul.Message = "Rango de fechas inválido";
				return resul;
			}

			try
			{
				string sqlQuery = $@"" + "\r\n";
				sqlQuery += $@"select albaran.ArticuloCodigo, albaran.ArticuloRuta, albaran.Transito, albaran.EstadoCentral, albaran.Total from albaran" + "\r\n";
				sqlQuery += $@"   inner join cliente on cliente.id = albaran.Cliente" + "\r\n";
				sqlQuery += $@"   where albaran.EstadoCentral is not null " + "\r\n";
				sqlQuery += $@"   and albaran.Fecha >= @FechaI and albaran.Fecha <= @FechaO " + "\r\n";
				sqlQuery += $@"   and albaran.Activo = 1 order by cliente.codigo" + "\r\n";

				// The using block disposes the transaction wrapper on every exit, including the
				// early returns inside it.
				using (ResultVO<TransaccionVO> rTx = UbDc.TransaccionIniciar2(_tx))
				{
					// A failed start is returned as a new typed result built from rTx, so the
					// caller sees that failure instead of an empty list.
					if (!rTx.Ok) { return new ResultVO<BindingList<AlbaranVO>>(rTx); }
					SqlTransaction ttx = rTx.Value.Tx;
					SqlCommand cmd;

					// With no SqlTransaction the command runs on the bare connection; otherwise it
					// must be given the transaction, because ADO.NET rejects a command on a
					// connection with a pending transaction it is not enlisted in.
					if (ttx == null) { cmd = new SqlCommand(sqlQuery, rTx.Value.Cnn); }
					else { cmd = new SqlCommand(sqlQuery, rTx.Value.Cnn, ttx); }
					// Both bounds are cut to midnight, so the inclusive upper test matches Fecha
					// values only up to 00:00 of _FechaO; a row timed later that day falls outside
					// the range.
					cmd.Parameters.Add(new SqlParameter("@FechaI", _FechaI.Date));
					cmd.Parameters.Add(new SqlParameter("@FechaO", _FechaO.Date));			

					using (SqlDataReader dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							AlbaranVO Alb = new AlbaranVO();
							// DBNull.ToString() yields an empty string, so null text columns
							// arrive as "" rather than null.
							Alb.ArticuloCodigo = dr["ArticuloCodigo"].ToString();
							Alb.ArticuloRuta = dr["ArticuloRuta"].ToString();
							// Transito is read as text, turned into an int by AEntero and cast to
							// the enum; a number that matches no TransitoTipoEn member is kept as
							// a raw enum value.
							Alb.Transito = (TransitoTipoEn)dr["Transito"].ToString().AEntero();
							Alb.EstadoCentral = dr["EstadoCentral"].ToString();
							// A null Total becomes 0 instead of throwing in Convert.ToDecimal.
							Alb.Total = dr["Total"] == DBNull.Value ? 0m : Convert.ToDecimal(dr["Total"]);

							resul.Value.Add(Alb);
							resul.Procesados++;

						}
					}
					// Even after a clean read, a failed ubConvert.Resultado() is returned in place
					// of the rows, and TransaccionFinalizar2 is not reached on that path.
					ResultVO rDr = ubConvert.Resultado();
					if (!rDr.Ok)
					{
						return new ResultVO<BindingList<AlbaranVO>>(rDr);
					}
					else
					{
						// A failure while finishing the transaction overrides the rows already
						// read.
						ResultVO rFinTx = UbDc.TransaccionFinalizar2(rTx.Value, true);
						if (!rFinTx.Ok) { return new ResultVO<BindingList<AlbaranVO>>(rFinTx); }
					}
				}
				// Ok becomes true only after the transaction closed without error; any exception
				// lands in the catch, which prefixes the class name to its message.
				resul.Ok = true;
			}
			catch (Exception ex)
			{
				resul.Ok = false;
				resul.Message = GetType().Name + " - " + ex.Message;
			}

			return resul;
		}

		/// <summary>
		/// Lists active estado rows with Transmitido 0 whose albaran belongs to one of the given
		/// client codes and whose EstadoFecha falls in the whole-day range.
		/// </summary>
		public ResultVO<BindingList<EstadoVO>> ListadoPorClienteYFechaNoTransmitidos(string[] _Clientes, DateTime _FechaDesde, DateTime _FechaHasta, TransaccionVO _tx = null)
		{
			ResultVO<BindingList<EstadoVO>> resul = new ResultVO<BindingList<EstadoVO>>();
			resul.Ok = false;

			// An empty array returns Ok false with a message. A null array throws here, before the
			// try, so that exception reaches the caller.
			if (_Clientes.Length == 0) { return new ResultVO<BindingList<EstadoVO>>(false, "No hay clientes definidos en la lista.", 0); }

			// The range is widened to whole days: the start at 00:00:00, the end at 00:00:00 of
			// the day after _FechaHasta. BETWEEN includes both ends, so a row stamped exactly at
			// that next midnight also matches.
			string fDesde = _FechaDesde.ToString("yyyy-MM-dd") + " 00:00:00";
			string fHasta = _FechaHasta.AddDays(1).ToString("yyyy-MM-dd") + " 00:00:00";
			// Seeding with 1 = 0 lets each client code append with a leading "or" and keeps the
			// group false with no other terms. For two codes the text is roughly ( 1 = 0 or
			// cliente.codigo = @Cliente0 or cliente.codigo = @Cliente1 ).
			string coCli = @" ( 1 = 0 ";

			int nCliente = 0;
			foreach (string sCliente in _Clientes)
			{
				coCli = coCli + @" or  cliente.codigo = @Cliente" + nCliente + "";
				nCliente++;
			}

			coCli += @" )";
			coCli = coCli.Replace(@"and ( ) ", @" )");

			string sqlQuery = $@"" + "\r\n";
			sqlQuery = sqlQuery + @"select Estado.* from estado inner join albaran on estado.Albaran = albaran.Id" + "\r\n";
			sqlQuery = sqlQuery + @"  inner join cliente on albaran.Cliente = cliente.Id where  " + coCli + "\r\n";
			sqlQuery = sqlQuery + @" and estado.EstadoFecha between '" + fDesde + "' and '" + fHasta + "' " + "\r\n";
			sqlQuery += $@" and estado.Transmitido = 0 and estado.Activo = 1" + "\r\n";

			try
			{
				using (ResultVO<TransaccionVO> rTx = UbDc.TransaccionIniciar2(_tx))
				{
					if (!rTx.Ok) { return new ResultVO<BindingList<EstadoVO>>(rTx); }

					SqlTransaction ttx = rTx.Value.Tx;
					SqlCommand cmd;

					if (ttx == null) { cmd = new SqlCommand(sqlQuery, rTx.Value.Cnn); }
					else { cmd = new SqlCommand(sqlQuery, rTx.Value.Cnn, ttx); }
					// Parameter names use the same index order as the loop that wrote them, so
					// @ClienteN is bound to _Clientes[N]; a null entry is sent as DBNull.
					for (int iCliente = 0; iCliente < _Clientes.Length; iCliente++)
					{
						cmd.Parameters.Add(new SqlParameter("@Cliente" + iCliente, (object)_Clientes[iCliente] ?? DBNull.Value));
					}
					using (SqlDataReader dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							// Regis fills the mapped fields, then Referencia1, Referencia2 and
							// CodigoSeguimiento are copied by column name from the Estado.* row.
							EstadoVO vResult = base.Regis(dr);
							vResult.Referencia1 = dr["Referencia1"].ToString();
							vResult.Referencia2 = dr["Referencia2"].ToString();
							vResult.CodigoSeguimiento = dr["CodigoSeguimiento"].ToString();
							resul.Value.Add(vResult);
							resul.Procesados++;

						}
					}
					ResultVO rDr = ubConvert.Resultado();
					if (!rDr.Ok)
					{
						return new ResultVO<BindingList<EstadoVO>>(rDr);
					}
					else
					{
						ResultVO rFinTx = UbDc.TransaccionFinalizar2(rTx.Value, true);
						if (!rFinTx.Ok) { return new ResultVO<BindingList<EstadoVO>>(rFinTx); }
					}
				}
				resul.Ok = true;
			}
			catch (Exception ex)
			{
				resul.Ok = false;
				resul.Message = GetType().Name + " - " + ex.Message;
			}

			return resul;
		}
		/// <summary>
		/// Same listing as the client version but filtered by estado id, with no join to albaran or
		/// cliente.
		/// </summary>
		public ResultVO<BindingList<EstadoVO>> ListadoPorEstadoYFechaNoTransmitidos(int[] _Estados, DateTime _FechaDesde, DateTime _FechaHasta, TransaccionVO _tx = null)
		{
			ResultVO<BindingList<EstadoVO>> resul = new ResultVO<BindingList<EstadoVO>>();
			resul.Ok = false;

			// An empty array returns Ok false with a message; a null array throws before the try
			// and reaches the caller.
			if (_Estados.Length == 0) { return new ResultVO<BindingList<EstadoVO>>(false, $@"No hay estados definidos en la lista.", 0); }

			string fDesde = _FechaDesde.ToString("yyyy-MM-dd") + " 00:00:00";
			string fHasta = _FechaHasta.AddDays(1).ToString("yyyy-MM-dd") + " 00:00:00";

			// The ids are ints and are written into the SQL as literals rather than parameters.
			// For {3, 7} the group becomes ( 1 = 0 or id = 3 or id = 7 ), and a repeated id just
			// repeats a term.
			string coEstados = @" ( 1 = 0 ";

			foreach (int iEstado in _Estados)
			{
				coEstados += $" or  \r\n   id = {iEstado} \r\n";
			}

			coEstados += @" )";
			coEstados = coEstados.Replace(@"and ( ) ", @" )");

			string sqlQuery = "";
			sqlQuery = sqlQuery + @"select Estado.* from estado " + "\r\n";
			sqlQuery = sqlQuery + @"  where   " + coEstados + "\r\n";
			sqlQuery = sqlQuery + @" and estado.EstadoFecha between '" + fDesde + "' and '" + fHasta + "' " + "\r\n";
			sqlQuery += $@" and estado.Transmitido = 0 and estado.Activo = 1" + "\r\n";

			try
			{
				using (ResultVO<TransaccionVO> rTx = UbDc.TransaccionIniciar2(_tx))
				{
					if (!rTx.Ok) { return new ResultVO<BindingList<EstadoVO>>(rTx); }

					SqlTransaction ttx = rTx.Value.Tx;
					SqlCommand cmd;

					if (ttx == null) { cmd = new SqlCommand(sqlQuery, rTx.Value.Cnn); }
					else { cmd = new SqlCommand(sqlQuery, rTx.Value.Cnn, ttx); }

					using (SqlDataReader dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							EstadoVO vResult = base.Regis(dr);
							vResult.Referencia1 = dr["Referencia1"].ToString();
							vResult.Referencia2 = dr["Referencia2"].ToString();
							vResult.CodigoSeguimiento = dr["CodigoSeguimiento"].ToString();
							resul.Value.Add(vResult);
							resul.Procesados++;

						}
					}
					ResultVO rDr = ubConvert.Resultado();
					if (!rDr.Ok)
					{
						return new ResultVO<BindingList<EstadoVO>>(rDr);
					}
					else
					{
						ResultVO rFinTx = UbDc.TransaccionFinalizar2(rTx.Value, true);
						if (!rFinTx.Ok) { return new ResultVO<BindingList<EstadoVO>>(rFinTx); }
					}
				}
				resul.Ok = true;
			}
			catch (Exception ex)
			{
				resul.Ok = false;
				resul.Message = GetType().Name + " - " + ex.Message;
			}

			return resul;
		}
		/// <summary>
		/// Lists estado rows with EstadoEn 6 joined to their albaran and client, for one client
		/// code and optionally one EntidadRuta value. It exposes the albaran's EntidadRuta as
		/// RutaCodigo and its ReferenciaNum1 as Referencia1.
		/// </summary>
		public ResultVO<BindingList<EstadoVO>> ListadoEnviosPorFechaRegistro(DateTime _FechaDesde, DateTime _FechaHasta, string _clienteCodigo,  string _departamentoCodigo, TransaccionVO _tx = null)
		{
			ResultVO<BindingList<EstadoVO>> resul = new ResultVO<BindingList<EstadoVO>>();
			resul.Ok = false;

			// Only the date part is kept and the range is half-open: rows from 00:00 of
			// _FechaDesde up to, not including, 00:00 of _FechaHasta. Passing the same day for
			// both returns no rows.
			string fDesde = _FechaDesde.ToString("yyyy-MM-dd");
			string fHasta = _FechaHasta.ToString("yyyy-MM-dd");

			try
			{
				string sqlQuery = $@"" + "\r\n";
				sqlQuery += $@" select albaran.ReferenciaNum1 as Referencia1, albaran.Referencia2 as Referencia2, albaran.Codigo, cliente.codigo, cliente.RazonSocial, albaran.EntidadRuta codRuta," + "\r\n";
				sqlQuery += $@"    estado.EstadoFecha, estado.EstadoEn, estado.EstadoPropio, estado.Usuario, estado.Dispositivo, estado.Detalle from estado" + "\r\n";
				sqlQuery += $@"   inner join albaran on estado.Albaran = albaran.Id" + "\r\n";
				sqlQuery += $@"   inner join cliente on cliente.Id = albaran.Cliente" + "\r\n";
				sqlQuery += $@" where estado.EstadoFecha >= '{fDesde}' and estado.EstadoFecha < '{fHasta}'" + "\r\n";
				sqlQuery += $@"	and estado.EstadoEn = 6   " + "\r\n";
				sqlQuery += $@"	and cliente.Codigo = @ClienteCodigo" + "\r\n";

				// The route filter and its parameter are added under the same non-empty test, so
				// the SQL never names @DepartamentoCodigo without it being bound.
				if (!string.IsNullOrEmpty(_departamentoCodigo))
				{
					sqlQuery += $@"	and albaran.EntidadRuta = @DepartamentoCodigo" + "\r\n";
				}

				using (ResultVO<TransaccionVO> rTx = UbDc.TransaccionIniciar2(_tx))
				{
					if (!rTx.Ok) { return new ResultVO<BindingList<EstadoVO>>(rTx); }
					SqlTransaction ttx = rTx.Value.Tx;
					SqlCommand cmd;

					if (ttx == null) { cmd = new SqlCommand(sqlQuery, rTx.Value.Cnn); }
					else { cmd = new SqlCommand(sqlQuery, rTx.Value.Cnn, ttx); }

					// A null client code is bound as DBNull; under default ANSI_NULLS, an equality
					// test against NULL is never true, so no rows match.
					cmd.Parameters.Add(new SqlParameter("@ClienteCodigo", (object)_clienteCodigo ?? DBNull.Value));
					if (!string.IsNullOrEmpty(_departamentoCodigo))
					{
						cmd.Parameters.Add(new SqlParameter("@DepartamentoCodigo", _departamentoCodigo));
					}

					using (SqlDataReader dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							EstadoVO Estadin = base.Regis(dr);
							// codRuta is the alias given to albaran.EntidadRuta in the select
							// list, converted with AEntero.
							Estadin.RutaCodigo = dr["codRuta"].ToString().AEntero();
							Estadin.Referencia1 = dr["Referencia1"].ToString();
							Estadin.Referencia2 = dr["Referencia2"].ToString();

							resul.Value.Add(Estadin);
							resul.Procesados++;
						}
					}
					ResultVO rDr = ubConvert.Resultado();
					if (!rDr.Ok)
					{
						return new ResultVO<BindingList<EstadoVO>>(rDr);
					}
					else
					{
						ResultVO rFinTx = UbDc.TransaccionFinalizar2(rTx.Value, true);
						if (!rFinTx.Ok) { return new ResultVO<BindingList<EstadoVO>>(rFinTx); }
					}
				}
				resul.Ok = true;
			}
			catch (Exception ex)
			{
				resul.Ok = false;
				resul.Message = GetType().Name + " - " + ex.Message;
			}

			return resul;
		}
		/// <summary>
		/// Same as the envios listing but joined through recogida instead of albaran; the half-open
		/// date range, the EstadoEn filter and the optional route filter behave the same way.
		/// </summary>
		public ResultVO<BindingList<EstadoVO>> ListadoRecogidasPorFechaRegistro(DateTime _FechaDesde, DateTime _FechaHasta, string _clienteCodigo, string _departamentoCodigo, TransaccionVO _tx = null)
		{
			ResultVO<BindingList<EstadoVO>> resul = new ResultVO<BindingList<EstadoVO>>();
			resul.Ok = false;

			string fDesde = _FechaDesde.ToString("yyyy-MM-dd");
			string fHasta = _FechaHasta.ToString("yyyy-MM-dd");

			try
			{
				string sqlQuery = $@"" + "\r\n";
				sqlQuery += $@" select recogida.Referencia1 as Referencia1, recogida.Referencia2 as Referencia2, recogida.Codigo, cliente.codigo, cliente.RazonSocial, recogida.EntidadRuta codRuta," + "\r\n";
				sqlQuery += $@"    estado.EstadoFecha, estado.EstadoEn, estado.EstadoPropio, estado.Usuario, estado.Dispositivo, estado.Detalle from estado" + "\r\n";
				sqlQuery += $@"   inner join recogida on estado.Recogida = recogida.Id" + "\r\n";
				sqlQuery += $@"   inner join cliente on cliente.Id = recogida.Cliente" + "\r\n";
				sqlQuery += $@" where estado.EstadoFecha >= '{fDesde}' and estado.EstadoFecha < '{fHasta}'" + "\r\n";
				sqlQuery += $@"	and estado.EstadoEn = 6   " + "\r\n";
				sqlQuery += $@"	and cliente.Codigo = @ClienteCodigo" + "\r\n";

				if (!string.IsNullOrEmpty(_departamentoCodigo))
				{
					sqlQuery += $@"	and recogida.EntidadRuta = @DepartamentoCodigo" + "\r\n";
				}

				using (ResultVO<TransaccionVO> rTx = UbDc.TransaccionIniciar2(_tx))
				{
					if (!rTx.Ok) { return new ResultVO<BindingList<EstadoVO>>(rTx); }
					SqlTransaction ttx = rTx.Value.Tx;
					SqlCommand cmd;

					if (ttx == null) { cmd = new SqlCommand(sqlQuery, rTx.Value.Cnn); }
					else { cmd = new SqlCommand(sqlQuery, rTx.Value.Cnn, ttx); }

					cmd.Parameters.Add(new SqlParameter("@ClienteCodigo", (object)_clienteCodigo ?? DBNull.Value));
					if (!string.IsNullOrEmpty(_departamentoCodigo))
					{
						cmd.Parameters.Add(new SqlParameter("@DepartamentoCodigo", _departamentoCodigo));
					}

					using (SqlDataReader dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							EstadoVO Estadin = base.Regis(dr);
							// Here codRuta aliases recogida.EntidadRuta.
							Estadin.RutaCodigo = dr["codRuta"].ToString().AEntero();
							Estadin.Referencia1 = dr["Referencia1"].ToString();
							Estadin.Referencia2 = dr["Referencia2"].ToString();

							resul.Value.Add(Estadin);
							resul.Procesados++;
						}
					}
					ResultVO rDr = ubConvert.Resultado();
					if (!rDr.Ok)
					{
						return new ResultVO<BindingList<EstadoVO>>(rDr);
					}
					else
					{
						ResultVO rFinTx = UbDc.TransaccionFinalizar2(rTx.Value, true);
						if (!rFinTx.Ok) { return new ResultVO<BindingList<EstadoVO>>(rFinTx); }
					}
				}
				resul.Ok = true;
			}
			catch (Exception ex)
			{
				resul.Ok = false;
				resul.Message = GetType().Name + " - " + ex.Message;
			}

			return resul;
		}

        /// <summary>
        /// Sets the Transmitido bit of the row with the given id in this DAL's table. Procesados
        /// receives the affected row count, which is 0 when no row has that id.
        /// </summary>
        public ResultVO ActualizarTransmitido(Boolean _Transmitido, long _Id, TransaccionVO _tx)
        {
            ResultVO vResult = new ResultVO();

            try
            {
                String SQLQuery = " update " + TablaNombre() + " set Transmitido = @Transmitido ";
                SQLQuery += " where " + NBaseDatos.ID + " = @Id ";

                using (var rTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTx.Ok)
                        return new ResultVO<ResultVO>(rTx);

                    System.Data.SqlClient.SqlTransaction ttx = rTx.Value.Tx;
                    System.Data.SqlClient.SqlCommand cmd;

                    if (ttx == null)
                        cmd = new System.Data.SqlClient.SqlCommand(SQLQuery, rTx.Value.Cnn);
                    else
                        cmd = new System.Data.SqlClient.SqlCommand(SQLQuery, rTx.Value.Cnn, ttx);

                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Id", _Id));
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Transmitido", _Transmitido));
                    TelmedorLog.TraceDB("", cmd);

                    vResult.Procesados = cmd.ExecuteNonQuery();

                    ResultVO rFinTx = UbDc.TransaccionFinalizar2(rTx.Value, true);
                    // A failed close is returned directly, so the row count gathered above is
                    // discarded.
                    if (!rFinTx.Ok) { return rFinTx; }
                }


                vResult.Ok = true;
            }
            catch (Exception ex)
            {
                vResult.Ok = false;
                vResult.Message = GetType().Name + " - " + ex.Message;
            }

            return vResult;
        }
        /// <summary>
        /// Reads every row of estado and adds the route code column again under the alias codRuta,
        /// which is copied into RutaCodigo after Regis.
        /// </summary>
        public ResultVO<BindingList<EstadoVO>> ListadoConRuta(TransaccionVO _tx)
        {
            ResultVO<BindingList<EstadoVO>> resul = new ResultVO<BindingList<EstadoVO>>();
            resul.Ok = false;

            try
            {
                // The nolock hint reads without taking shared locks, so rows from uncommitted
                // transactions can appear in the list.
                String SQLQuery = $@" select *, {NBaseDatos.RUTACODIGO} as codRuta from estado with (nolock)";

                using (var rTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTx.Ok)
                        return new ResultVO<BindingList<EstadoVO>>(rTx);

                    var ttx = rTx.Value.Tx;
                    System.Data.SqlClient.SqlCommand cmd;

                    if (ttx == null)
                        cmd = new System.Data.SqlClient.SqlCommand(SQLQuery, rTx.Value.Cnn);
                    else
                        cmd = new System.Data.SqlClient.SqlCommand(SQLQuery, rTx.Value.Cnn, ttx);

                    using (System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            EstadoVO Est = Regis(dr);
                            Est.RutaCodigo = dr["codRuta"].ToString().AEntero();
                            resul.Value.Add(Est);
                            resul.Procesados++;
                        }
                    }

                    ResultVO rDr = ubConvert.Resultado();
                    if (!rDr.Ok)
                    {
                        return new ResultVO<BindingList<EstadoVO>>(rDr);
                    }
                    else
                    {
                        ResultVO rFinTx = UbDc.TransaccionFinalizar2(rTx.Value, true);
                        if (!rFinTx.Ok) { return new ResultVO<BindingList<EstadoVO>>(rFinTx); }
                    }
                }
                resul.Ok = true;
            }
            catch (Exception ex)
            {
                resul.Ok = false;
                resul.Message = GetType().Name + " - " + ex.Message;
            }

            return resul;
        }
        /// <summary>
        /// Deletes the estado rows of one albaran whose Transmitido and EstadoPropio are both 0.
        /// Procesados gets the deleted count; this method adds nothing to Value.
        /// </summary>
        public ResultVO<BindingList<EstadoVO>> BorrarEstadosNoTransmitidosPlataforma(AlbaranVO _Alb, TransaccionVO _tx)
        {
            ResultVO<BindingList<EstadoVO>> resul = new ResultVO<BindingList<EstadoVO>>();
            resul.Ok = false;

            try
            {
                String SQLQuery = @" DELETE FROM estado where Transmitido = 0 and EstadoPropio = 0 and Albaran = @Albaran";
                using (var rTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTx.Ok)
                        return new ResultVO<BindingList<EstadoVO>>(rTx);

                    var ttx = rTx.Value.Tx;
                    System.Data.SqlClient.SqlCommand cmd;

                    if (ttx == null)
                        cmd = new System.Data.SqlClient.SqlCommand(SQLQuery, rTx.Value.Cnn);
                    else
                        cmd = new System.Data.SqlClient.SqlCommand(SQLQuery, rTx.Value.Cnn, ttx);

                    // A null _Alb throws here, inside the try, and comes back as Ok false with the
                    // exception text.
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Albaran", _Alb.Albaran));
                    int Filas = cmd.ExecuteNonQuery();
                    resul.Procesados = Filas;

                    ResultVO rFinTx = UbDc.TransaccionFinalizar2(rTx.Value, true);
                    if (!rFinTx.Ok) { return new ResultVO<BindingList<EstadoVO>>(rFinTx); }
                }
                resul.Ok = true;
            }
            catch (Exception ex)
            {
                resul.Ok = false;
                resul.Message = GetType().Name + " - " + ex.Message;
            }

            return resul;
        }

        /// <summary>
        /// Same deletion keyed on the recogida column for a RecogidaVO; a null _Rec likewise ends
        /// as Ok false.
        /// </summary>
        public ResultVO<BindingList<EstadoVO>> BorrarEstadosNoTransmitidosPlataforma(RecogidaVO _Rec, TransaccionVO _tx)
        {
            ResultVO<BindingList<EstadoVO>> resul = new ResultVO<BindingList<EstadoVO>>();
            resul.Ok = false;

            try
            {
                String SQLQuery = @" DELETE FROM estado where Transmitido = 0 and EstadoPropio = 0 and recogida = @recogida";
                using (var rTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTx.Ok)
                        return new ResultVO<BindingList<EstadoVO>>(rTx);

                    var ttx = rTx.Value.Tx;
                    System.Data.SqlClient.SqlCommand cmd;

                    if (ttx == null)
                        cmd = new System.Data.SqlClient.SqlCommand(SQLQuery, rTx.Value.Cnn);
                    else
                        cmd = new System.Data.SqlClient.SqlCommand(SQLQuery, rTx.Value.Cnn, ttx);

                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@recogida", _Rec.Recogida));
                    int Filas = cmd.ExecuteNonQuery();
                    resul.Procesados = Filas;

                    ResultVO rFinTx = UbDc.TransaccionFinalizar2(rTx.Value, true);
                    if (!rFinTx.Ok) { return new ResultVO<BindingList<EstadoVO>>(rFinTx); }
                }
                resul.Ok = true;
            }
            catch (Exception ex)
            {
                resul.Ok = false;
                resul.Message = GetType().Name + " - " + ex.Message;
            }

            return resul;
        }
        /// <summary>
        /// Declares the estado table layout for the base class: ID typed as TipoCampo.Id, Albaran
        /// and Recogida as Obligatorio bigint columns, and the rest as Auditoria fields. The three
        /// firma coordinates are decimal(20,9). The table goes to Conexiones.UbDcCrear, and
        /// InitBase's result is returned.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable(NBaseDatos.ESTADO, true);

            UBT.AddField(NBaseDatos.ID, TipoCampo.Id, SqlDbType.BigInt);

            UBT.AddField(NBaseDatos.ALBARAN, TipoCampo.Obligatorio, SqlDbType.BigInt);
            UBT.AddField(NBaseDatos.RECOGIDA, TipoCampo.Obligatorio, SqlDbType.BigInt);
            UBT.AddField(NBaseDatos.ESTADOEN, TipoCampo.Auditoria, SqlDbType.TinyInt);
            UBT.AddField(NBaseDatos.ESTADOFECHA, TipoCampo.Auditoria, SqlDbType.DateTime);
            UBT.AddField(NBaseDatos.USUARIO, TipoCampo.Auditoria, SqlDbType.NVarChar, 500);
            UBT.AddField(NBaseDatos.DETALLE, TipoCampo.Auditoria, SqlDbType.NVarChar, 500);
            UBT.AddField(NBaseDatos.RUTACODIGO, TipoCampo.Auditoria, SqlDbType.Int);
            UBT.AddField(NBaseDatos.ESTADOPROPIO, TipoCampo.Auditoria, SqlDbType.Bit);
            UBT.AddField(NBaseDatos.TRANSMITIDO, TipoCampo.Auditoria, SqlDbType.Bit);
            UBT.AddField(NBaseDatos.DISPOSITIVO, TipoCampo.Auditoria, SqlDbType.NVarChar, 32);
            UBT.AddField(NBaseDatos.INMASIVO, TipoCampo.Auditoria, SqlDbType.Bit);
            UBT.AddField(NBaseDatos.FIRMALATTITUD, TipoCampo.Auditoria, SqlDbType.Decimal, 20, 9);
            UBT.AddField(NBaseDatos.FIRMALONGITUD, TipoCampo.Auditoria, SqlDbType.Decimal, 20, 9);
            UBT.AddField(NBaseDatos.FIRMAALTURA, TipoCampo.Auditoria, SqlDbType.Decimal, 20, 9);

            UBT.AddField(NBaseDatos.USUARIOMODIFICACION, TipoCampo.Auditoria, SqlDbType.DateTime);
            UBT.AddField(NBaseDatos.FECHAMODIFICACION, TipoCampo.Auditoria, SqlDbType.DateTime);
            UBT.AddField(NBaseDatos.ACTIVO, TipoCampo.Auditoria, SqlDbType.Bit);
            UBT.AddField(NBaseDatos.VERSION, TipoCampo.Auditoria, SqlDbType.NVarChar, 32);

            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// The reduced list pairs the CODIGO and NOMBRE columns through the base helper, optionally
        /// filtered by Activo.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo(NBaseDatos.CODIGO, NBaseDatos.NOMBRE, _Activo, _tx);
        }

        /// <summary>
        /// base.OrderBy is set to EstadoFecha ascending before listing by albaran, so states come
        /// back in time order.
        /// </summary>
        public ResultVO<BindingList<EstadoVO>> ListadoPorAlbaran(long _Albaran)
        {
            base.OrderBy = NBaseDatos.ESTADOFECHA + " asc ";
            return base.ListadoPor1Campo(NBaseDatos.ALBARAN, _Albaran);
        }
        /// <summary>
        /// Lists by the recogida column; it sets no OrderBy of its own.
        /// </summary>
        public ResultVO<BindingList<EstadoVO>> ListadoPorRecogida(long _Recogida)
        {
            return base.ListadoPor1Campo(NBaseDatos.RECOGIDA, _Recogida);
        }
        /// <summary>
        /// Reports whether a row other than _Id has the same EstadoPropio, EstadoFecha and Detalle.
        /// Value is true when the search counted at least one row. Ok and Message are copied from
        /// the search, so a failed search with Procesados 0 gives Ok false and Value false.
        /// </summary>
        public ResultVO<Boolean> Existe(EstadoPropioEn _Estado, DateTime _EstadoFecha, String _EstadoDetalle, long _Id)
        {
            var resul = new ResultVO<Boolean>();

            ResultVO<EstadoVO> rLE = base.BuscarPorWhere("EstadoPropio=@EstadoPropio and EstadoFecha=@EstadoFecha and Detalle=@Detalle and id<>@Id", _Estado, _EstadoFecha, _EstadoDetalle, _Id);

            resul.Ok = rLE.Ok;
            resul.Message = rLE.Message;
            resul.Procesados = rLE.Procesados;

            resul.Value = (resul.Procesados > 0);

            return resul;
        }

        /// <summary>
        /// Same duplicate test without excluding any id, so any row with equal EstadoPropio,
        /// EstadoFecha and Detalle makes Value true.
        /// </summary>
        public ResultVO<Boolean> ExisteSinId(EstadoPropioEn _Estado, DateTime _EstadoFecha, String _EstadoDetalle)
        {
            var resul = new ResultVO<Boolean>();

            ResultVO<EstadoVO> rLE = base.BuscarPorWhere("EstadoPropio=@EstadoPropio and EstadoFecha=@EstadoFecha and Detalle=@Detalle ", _Estado, _EstadoFecha, _EstadoDetalle);

            resul.Ok = rLE.Ok;
            resul.Message = rLE.Message;
            resul.Procesados = rLE.Procesados;

            resul.Value = (resul.Procesados > 0);

            return resul;
        }

    }
}
