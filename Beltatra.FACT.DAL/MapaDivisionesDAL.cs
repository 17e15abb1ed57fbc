/*
 * Runs fixed SQL text against a table of map divisions: it clears the table, changes one row's
 * importance or country settings, and lists zone codes, including zones flagged by a
 * shared-importance query. Each method opens or joins a transaction through
 * UbDc.TransaccionIniciar2. It runs one command on that connection, and when the returned Tx is
 * null it runs with no transaction. It then closes through TransaccionFinalizar2 and reports
 * success, row count or error in a ResultVO. Init describes the table's columns for the base
 * class, and the lookup and listing methods at the end delegate to base helpers by column name.
 */
using System;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
	public class MapaDivisionesDAL : BaseDAL<MapaDivisionVO>
	{
		// SP MapaDivisionVO Borrado de todos los indicadores pa hacer una importacion desde 0
		public virtual ResultVO<bool> BorrarTodo(TransaccionVO _tx = null)
		{
			// Ok starts false, so a return before the final assignment never reports success.
			var re = new ResultVO<bool>();
			re.Ok = false;
			try
			{
				var cadenasql = PVResx.gsql(325437);
				using (var re2 = UbDc.TransaccionIniciar2(_tx))
				{
					// A failed start returns a new result built from the failed one, so its error
					// reaches the caller and no command is run.
					if (!re2.Ok) return new ResultVO<bool>(re2);
					// ReSharper disable once MergeConditionalExpression
					var cmd = (re2.Value.Tx != null) ?
						new System.Data.SqlClient.SqlCommand(cadenasql, re2.Value.Cnn, re2.Value.Tx) :
						new System.Data.SqlClient.SqlCommand(cadenasql, re2.Value.Cnn);

					// Procesados holds the count ExecuteNonQuery reports, which is -1 when the
					// statement does not report affected rows.
					re.Procesados = cmd.ExecuteNonQuery();

					// Finalizing comes after the command, so if the command throws, control jumps
					// to the catch and this call is skipped; leaving the using block still
					// disposes re2.
					var rtx = UbDc.TransaccionFinalizar2(re2.Value);
					if (!rtx.Ok) return new ResultVO<bool>(rtx);
				}
				re.Ok = true;
			}
			catch (Exception ex)
			{
				re.Ok = false;
				// The type name comes from GetType(), so a subclass overriding these virtual
				// methods reports its own name.
				re.Message = GetType().Name + " BorrarTodo: " + ex.Message;
			}
			return re;
		}
		// SP MapaDivisionVO
		public virtual ResultVO<bool> ImportanciaCambiar(long _Id, int _Importancia, TransaccionVO _tx = null)
		{
			var re = new ResultVO<bool>();
			re.Ok = false;
			try
			{
				var cadenasql = PVResx.gsql(325519);
				using (var re2 = UbDc.TransaccionIniciar2(_tx))
				{
					if (!re2.Ok) return new ResultVO<bool>(re2);
					// ReSharper disable once MergeConditionalExpression
					var cmd = (re2.Value.Tx != null) ?
						new System.Data.SqlClient.SqlCommand(cadenasql, re2.Value.Cnn, re2.Value.Tx) :
						new System.Data.SqlClient.SqlCommand(cadenasql, re2.Value.Cnn);

					// Parameters go to the command as values instead of being joined into the SQL
					// text, so _Id and _Importancia keep their types.
					cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Id", _Id));
					cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Importancia", _Importancia));

					re.Procesados = cmd.ExecuteNonQuery();

					var rtx = UbDc.TransaccionFinalizar2(re2.Value);
					if (!rtx.Ok) return new ResultVO<bool>(rtx);
				}
				re.Ok = true;
			}
			catch (Exception ex)
			{
				re.Ok = false;
				re.Message = GetType().Name + " ImportanciaCambiar: " + ex.Message;
			}
			return re;
		}
		// SP MapaDivisionVO
		public virtual ResultVO<bool> ImportanciaCambiarPorZona(string _ZonaCodigo, int _Importancia, TransaccionVO _tx = null)
		{
			var re = new ResultVO<bool>();
			re.Ok = false;
			try
			{
				var cadenasql = PVResx.gsql(325725);
				using (var re2 = UbDc.TransaccionIniciar2(_tx))
				{
					if (!re2.Ok) return new ResultVO<bool>(re2);
					// ReSharper disable once MergeConditionalExpression
					var cmd = (re2.Value.Tx != null) ?
						new System.Data.SqlClient.SqlCommand(cadenasql, re2.Value.Cnn, re2.Value.Tx) :
						new System.Data.SqlClient.SqlCommand(cadenasql, re2.Value.Cnn);

					// A null _ZonaCodigo gives a parameter with no value, which SQL Server rejects
					// as not supplied, and that exception ends in the catch.
					cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ZonaCodigo", _ZonaCodigo));
					cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Importancia", _Importancia));

					re.Procesados = cmd.ExecuteNonQuery();

					var rtx = UbDc.TransaccionFinalizar2(re2.Value);
					if (!rtx.Ok) return new ResultVO<bool>(rtx);
				}
				re.Ok = true;
			}
			catch (Exception ex)
			{
				re.Ok = false;
				re.Message = GetType().Name + " ImportanciaCambiarPorZona: " + ex.Message;
			}
			return re;
		}
		// SP MapaDivisionVO
		public ResultVO<System.ComponentModel.BindingList<MapaDivisionVO>> MapaDivisionErroresImportanciaCompartida(TransaccionVO _tx = null)
		{
			var re = new ResultVO<System.ComponentModel.BindingList<MapaDivisionVO>>();
			re.Ok = false;
			try
			{
				var cadenasql = PVResx.gsql(325975);
				using (var re2 = UbDc.TransaccionIniciar2(_tx))
				{
					if (!re2.Ok) return new ResultVO<System.ComponentModel.BindingList<MapaDivisionVO>>(re2);
					// ReSharper disable once MergeConditionalExpression
					var cmd = (re2.Value.Tx != null) ?
						new System.Data.SqlClient.SqlCommand(cadenasql, re2.Value.Cnn, re2.Value.Tx) :
						new System.Data.SqlClient.SqlCommand(cadenasql, re2.Value.Cnn);
					// Each row becomes a new MapaDivisionVO carrying only ZonaCodigo and
					// Importancia, and Procesados counts rows added to the list.
					using (var rd = cmd.ExecuteReader())
					{
						while (rd.Read())
						{
							var tabla = new MapaDivisionVO();
							// A database NULL turns into an empty string here, because
							// DBNull.ToString() returns "".
							tabla.ZonaCodigo = rd["ZonaCodigo"].ToString();
							tabla.Importancia = rd["Importancia"].ToString().AEntero();
							re.Value.Add(tabla);
							re.Procesados++;
						}
					}
					// The shared conversion result is checked once, after every row has been read,
					// so a failure there discards the whole list, not just one row.
					var r = ubConvert.Resultado();
					if (!r.Ok) return new ResultVO<System.ComponentModel.BindingList<MapaDivisionVO>>(r);
					var rtx = UbDc.TransaccionFinalizar2(re2.Value);
					if (!rtx.Ok) return new ResultVO<System.ComponentModel.BindingList<MapaDivisionVO>>(rtx);
				}
				re.Ok = true;
			}
			catch (Exception ex)
			{
				re.Ok = false;
				re.Message = GetType().Name + " MapaDivisionErroresImportanciaCompartida: " + ex.Message;
			}
			finally
			{
				// OrderBy is state on this DAL instance, and the finally block restores its
				// default after a success, an early return or an exception.
				OrderBy = DefaultOrderBy;
			}
			return re;
		}
		// SP MapaDivisionVO
		public ResultVO<System.ComponentModel.BindingList<MapaDivisionVO>> ZonasCodigosListado(TransaccionVO _tx = null)
		{
			var re = new ResultVO<System.ComponentModel.BindingList<MapaDivisionVO>>();
			re.Ok = false;
			try
			{
				var cadenasql = PVResx.gsql(327175);
				using (var re2 = UbDc.TransaccionIniciar2(_tx))
				{
					if (!re2.Ok) return new ResultVO<System.ComponentModel.BindingList<MapaDivisionVO>>(re2);
					// ReSharper disable once MergeConditionalExpression
					var cmd = (re2.Value.Tx != null) ?
						new System.Data.SqlClient.SqlCommand(cadenasql, re2.Value.Cnn, re2.Value.Tx) :
						new System.Data.SqlClient.SqlCommand(cadenasql, re2.Value.Cnn);
					using (var rd = cmd.ExecuteReader())
					{
						while (rd.Read())
						{
							var tabla = new MapaDivisionVO();
							// Only ZonaCodigo is filled; every other property keeps its default
							// from the MapaDivisionVO constructor.
							tabla.ZonaCodigo = rd["ZonaCodigo"].ToString();
							re.Value.Add(tabla);
							re.Procesados++;
						}
					}
					var r = ubConvert.Resultado();
					if (!r.Ok) return new ResultVO<System.ComponentModel.BindingList<MapaDivisionVO>>(r);
					var rtx = UbDc.TransaccionFinalizar2(re2.Value);
					if (!rtx.Ok) return new ResultVO<System.ComponentModel.BindingList<MapaDivisionVO>>(rtx);
				}
				re.Ok = true;
			}
			catch (Exception ex)
			{
				re.Ok = false;
				re.Message = GetType().Name + " MapaDivisionErroresImportanciaCompartida: " + ex.Message;
			}
			finally
			{
				OrderBy = DefaultOrderBy;
			}
			return re;
		}
		// SP MapaDivisionVO
		public virtual ResultVO<bool> PaisCambiar(long _Id, string _PaisCodigo, bool _SoloNumeros, int _Longitud, TransaccionVO _tx = null)
		{
			var re = new ResultVO<bool>();
			re.Ok = false;
			try
			{
				var cadenasql = PVResx.gsql(327296);
				using (var re2 = UbDc.TransaccionIniciar2(_tx))
				{
					if (!re2.Ok) return new ResultVO<bool>(re2);
					// ReSharper disable once MergeConditionalExpression
					var cmd = (re2.Value.Tx != null) ?
						new System.Data.SqlClient.SqlCommand(cadenasql, re2.Value.Cnn, re2.Value.Tx) :
						new System.Data.SqlClient.SqlCommand(cadenasql, re2.Value.Cnn);

					// The four values are sent as separate parameters, so the id, country code,
					// numbers-only flag and length are written by one command under one
					// transaction.
					cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Id", _Id));
					cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PaisCodigo", _PaisCodigo));
					cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SoloNumeros", _SoloNumeros));
					cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Longitud", _Longitud));

					re.Procesados = cmd.ExecuteNonQuery();

					var rtx = UbDc.TransaccionFinalizar2(re2.Value);
					if (!rtx.Ok) return new ResultVO<bool>(rtx);
				}
				re.Ok = true;
			}
			catch (Exception ex)
			{
				re.Ok = false;
				re.Message = GetType().Name + " PaisCambiar: " + ex.Message;
			}
			return re;
		}
		// Basic 
		public MapaDivisionesDAL()
		{ }
		// Basic 
		public override ResultVO Init()
		{
			// The column list must be complete before UBT is passed to Conexiones.UbDcCrear, whose
			// result InitBase receives.
			UBT = new UbTable(PVResx.gsql(327574), true);

			// Id is the only auto-increment column; the NVarChar lengths (5, 255, 5, 3, 32) are
			// the sizes given to the base class for each text field.
			UBT.AddField("Id", TipoCampo.AUTOINCREMENTAL, System.Data.SqlDbType.BigInt, 0, 5, null);
			// This column name comes from the same resource key BuscarPorCodigoPostal searches by.
			UBT.AddField(PVResx.gsql(5107), TipoCampo.NORMAL, System.Data.SqlDbType.NVarChar, 5, 5, null);
			UBT.AddField("ZonaNombre", TipoCampo.NORMAL, System.Data.SqlDbType.NVarChar, 255, 5, null);
			UBT.AddField("ZonaLogo", TipoCampo.NORMAL, System.Data.SqlDbType.NVarChar, 5, 5, null);
			UBT.AddField(PVResx.gsql(327603), TipoCampo.NORMAL, System.Data.SqlDbType.Int, 0, 5, null);
			UBT.AddField("ZonapaisCodigo", TipoCampo.NORMAL, System.Data.SqlDbType.NVarChar, 3, 5, null);
			UBT.AddField("SoloNumeros", TipoCampo.NORMAL, System.Data.SqlDbType.Bit, 0, 5, null);
			UBT.AddField("Longitud", TipoCampo.NORMAL, System.Data.SqlDbType.Int, 0, 5, null);
			UBT.AddField("FechaAlta", TipoCampo.NORMAL, System.Data.SqlDbType.DateTime, 0, 5, null);
			UBT.AddField("FechaModificacion", TipoCampo.NORMAL, System.Data.SqlDbType.DateTime, 0, 5, null);
			UBT.AddField("Activo", TipoCampo.NORMAL, System.Data.SqlDbType.Bit, 0, 5, null);
			UBT.AddField("UsuarioModificacionCodigo", TipoCampo.NORMAL, System.Data.SqlDbType.NVarChar, 32, 5, null);
			return InitBase(Conexiones.UbDcCrear(UBT));
		}
		// SP Buscar MapaDivisionVO, Clave alternativa 1: Codigo
		public ResultVO<MapaDivisionVO> BuscarPorCodigo(string _Codigo)
		{ return BuscarPor1Campo(PVResx.gsql(29), _Codigo); }
		// Listado Reducido de MapaDivisionVO con clave F1 y Descripcion O1
		public override ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
		{ return ListadoReducidoPor2CamposActivoConWhere(PVResx.gsql(29), PVResx.gsql(42), _Activo, "", _tx); }
		// SP Buscar MapaDivisionVO, Clave alternativa 1: CodigoPostal
		public ResultVO<MapaDivisionVO> BuscarPorCodigoPostal(string _CodigoPostal)
		{ return BuscarPor1Campo(PVResx.gsql(5107), _CodigoPostal); }
	}
}
