/*
 * Reads, counts and inserts rows of T against SQL Server for the partial BaseDAL<T>. Every method
 * follows the same path. It gets a transaction from DataController.TransaccionIniciar2 and builds
 * a SqlCommand on its connection, enlisting it in the transaction when there is one. It runs the
 * command, checks ubConvert.Resultado() and calls DataController.TransaccionFinalizar2 with true.
 * On an exception it logs and, if the caller supplied a transaction whose connection is still
 * open, rolls that transaction back and closes the connection. The listing method resets OrderBy
 * to DefaultOrderBy in finally, so a custom sort lasts for one query only.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;

using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using System.ComponentModel;

using System.Data.SqlClient;

using Beltatra.Commons.Log;

namespace Beltatra.Commons.DAL
{
	public abstract partial class BaseDAL<T>:IBaseDAL where T:BaseVO, new()
	{

		#region FUNCIONES
		/// <summary>
		/// Validation happens before the try block, so a failure here returns a result with
		/// Procesados 0 and opens no connection. _Datos is also read outside the try, so it must
		/// not be null.
		/// </summary>
		protected virtual ResultVO<BindingList<T>> ListadoPorWhereConArray(TransaccionVO _tx, string _Where, string _Campo, string[] _Datos, params object[] _Parametros) {
			// Upper-casing affects the whole clause, including any literal text and the parameter
			// names collected below.
			_Where = _Where.Trim().ToUpperInvariant();
			if (_Where == (""))
				return new ResultVO<BindingList<T>>(false, StringTable.GetString(3806), 0);
			if (!_Where.StartsWith(StringTable.GetString(1935)))
				return new ResultVO<BindingList<T>>(false, StringTable.GetString(3913), 0);
			// A null parameter array is treated as empty, so the count check below compares
			// against zero instead of throwing.
			if (_Parametros == null)
				_Parametros = new object[] {};
			_Where = _Where.Replace(StringTable.GetString(3160), StringTable.GetString(3163))
				.Replace(StringTable.GetString(1554), StringTable.GetString(3168))
				.Replace(StringTable.GetString(1557), StringTable.GetString(392))
				.Replace(StringTable.GetString(3175), StringTable.GetString(3178))
				.Replace(StringTable.GetString(1416), StringTable.GetString(200));
			// The clause is split on single spaces. A marker only counts when it starts a word, so
			// a parameter written directly after other text without a space is not collected and
			// the count check fails.
			string[] v = _Where.Split(new char[]{' '});
			List<string> p = new List<string>();
			foreach (string k in v) {
				if (k.StartsWith(StringTable.GetString(3160)) || k.StartsWith(StringTable.GetString(1416)))
					p.Add(k.Replace(StringTable.GetString(3160), StringTable.GetString(1416)).Replace(StringTable.GetString(3175), StringTable.GetString(210)));
			}
			
			_Where = _Where.Replace(StringTable.GetString(3160), StringTable.GetString(1416)).Replace(StringTable.GetString(3175), StringTable.GetString(210));
			// The collected names are later bound by position to _Parametros. The nth marked word
			// receives the nth value, so both counts must match exactly.
			if (p.Count != _Parametros.Length) {
				return new ResultVO<BindingList<T>>(false, StringTable.GetString(4057), (0));
			}

			// For a non-empty _Datos, one entry per element is built, named from _Campo plus the
			// index: three values give entries for 0, 1 and 2. That fragment then replaces the
			// leading keyword of the clause.
			if (_Datos.Length > 0) {
				string x = StringTable.GetString(3121);
				for (int q = 0; q < _Datos.Length; q++)
					x = x + StringTable.GetString(2487) + _Campo + StringTable.GetString(2496) + q + StringTable.GetString(210);
				x = x + StringTable.GetString(3140);
				x = x.Replace(StringTable.GetString(4197), StringTable.GetString(2526));
				_Where = _Where + StringTable.GetString(3155);
				_Where = _Where.Replace(StringTable.GetString(1935), x);
			}

			ResultVO<BindingList<T>> bResult = new ResultVO<BindingList<T>>();
			try {
				string q = SQLQuery(CualEn.Seleccion);
				if (!string.IsNullOrEmpty(_Where.Trim()))
					q = q + StringTable.GetString(210) + _Where;

				if (!string.IsNullOrEmpty(OrderBy))
					q = q + StringTable.GetString(1743) + OrderBy;
				else if (!string.IsNullOrEmpty(DefaultOrderBy))
					q = q + StringTable.GetString(1743) + DefaultOrderBy;

				using (ResultVO<TransaccionVO> tx = DataController.TransaccionIniciar2(_tx)) {
					if (!tx.Ok) return new ResultVO<BindingList<T>>(tx);

					SqlTransaction tm = tx.Value.Tx; 
					// The command joins the transaction only when TransaccionIniciar2 returned
					// one. Otherwise it runs directly on the connection.
					var cmd = tm == null ?
						new SqlCommand(q, tx.Value.Cnn) : new SqlCommand(q, tx.Value.Cnn, tm);					
					for (int i = 0; i < _Datos.Length; i++)
					{
						// Array values are bound first, by index, then the WHERE parameters by the
						// collected names, in the same order as _Parametros.
						cmd.Parameters.Add(new SqlParameter(StringTable.GetString(2148) + i, _Datos[i]));
					}
					for (int i = 0; i < _Parametros.Length; i++)
					{						
						cmd.Parameters.Add(new SqlParameter(p[i], _Parametros[i]));
					}

					TelmedorLog.TraceDB("", cmd);
					using (SqlDataReader rd = cmd.ExecuteReader()) {
						while (rd.Read())
						{
							bResult.Value.Add(Regis(rd));
							bResult.Procesados++;
						};
					}
					// The shared conversion status is checked only after all rows are read. A
					// failure there discards the whole list and returns that status instead.
					var bRc = ubConvert.Resultado();
					if (!bRc.Ok)
						return new ResultVO<BindingList<T>>(bRc);

					var bRci = DataController.TransaccionFinalizar2(tx.Value, true);
					if (!bRci.Ok)
						return new ResultVO<BindingList<T>>(bRci);
				}
				bResult.Ok = true;
			}
			catch (Exception excp) {
				bResult.Ok = false;
				bResult.Message = GetType().Name + StringTable.GetString(4208) + excp.Message;
				TelmedorLog.Error(bResult.Message, excp);
				// Only a transaction passed in by the caller is rolled back and closed here. The
				// result from TransaccionIniciar2 is disposed by the using block.
				if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open) {
					if (_tx.Tx != null) _tx.Tx.Rollback();
					_tx.Cnn.Close();
				}
			}
			finally {
				OrderBy = this.DefaultOrderBy;
			};
			return bResult;
		}

		public virtual ResultVO<long> ContarRegistrosPorWhere(string _Where, params object[] _Parametros) {
			return ContarRegistrosPorWhere(null, _Where, _Parametros);
		}
		/// <summary>
		/// Applies the same validation and parameter collection as the listing method, but runs the
		/// count query and reads a single scalar. It does not touch OrderBy.
		/// </summary>
		protected virtual ResultVO<long> ContarRegistrosPorWhere(TransaccionVO _tx, string _Where, params object[] _Parametros) {
			_Where = _Where.Trim().ToUpperInvariant();
			if (_Where == (""))
				return new ResultVO<long>(false, StringTable.GetString(3806), 0);
			if (!_Where.StartsWith(StringTable.GetString(1935)))
				return new ResultVO<long>(false, StringTable.GetString(3913), 0);
			if (_Parametros == null)
				_Parametros = new object[] {};
			_Where = _Where.Replace(StringTable.GetString(3160), StringTable.GetString(3163))
				.Replace(StringTable.GetString(1554), StringTable.GetString(3168))
				.Replace(StringTable.GetString(1557), StringTable.GetString(392))
				.Replace(StringTable.GetString(3175), StringTable.GetString(3178))
				.Replace(StringTable.GetString(1416), StringTable.GetString(200));
			string[] v = _Where.Split(new char[]{' '});
			List<string> p = new List<string>();
			foreach (string k in v) {
				if (k.StartsWith(StringTable.GetString(3160)) || k.StartsWith(StringTable.GetString(1416)))
					p.Add(k.Replace(StringTable.GetString(3160), StringTable.GetString(1416)).Replace(StringTable.GetString(3175), StringTable.GetString(210)));
			}
			_Where = _Where.Replace(StringTable.GetString(3160), StringTable.GetString(1416)).Replace(StringTable.GetString(3175), StringTable.GetString(210));
			if (p.Count != _Parametros.Length) {
				return new ResultVO<long>(false, StringTable.GetString(4057), (0));
			}
			ResultVO<long> bResult = new ResultVO<long>();
			try {
				string q = SQLQuery(CualEn.Contar);
				if (!string.IsNullOrEmpty(_Where.Trim()))
					q = q + StringTable.GetString(210) + _Where;
				using (ResultVO<TransaccionVO> tx = DataController.TransaccionIniciar2(_tx)) {
					if (!tx.Ok) return new ResultVO<long>(tx);
					SqlTransaction tm = tx.Value.Tx;
					var cmd = tm == null ?
						new SqlCommand(q, tx.Value.Cnn) : new SqlCommand(q, tx.Value.Cnn, tm);					
					for (int i = 0; i < _Parametros.Length; i++)
					{						
						cmd.Parameters.Add(new SqlParameter(p[i], _Parametros[i]));
					}
					TelmedorLog.TraceDB("", cmd);
					var o = cmd.ExecuteScalar();
					// A query that returns no value or NULL is reported as a failure rather than
					// as a count of zero.
					if (o == null || o == DBNull.Value)
						return new ResultVO<long>(false, StringTable.GetString(4261), 0);

					// The scalar is converted through its string form. A conversion problem is
					// reported by the Resultado() check that follows, not by an exception.
					bResult.Value = ubConvert.ALong(o.ToString(), StringTable.GetString(4274));
					var bRc = ubConvert.Resultado();
					if (!bRc.Ok)
						return new ResultVO<long>(bRc);

					var bRci = DataController.TransaccionFinalizar2(tx.Value, true);
					if (!bRci.Ok)
						return new ResultVO<long>(bRci);
				}
				bResult.Ok = true;
			}
			catch (Exception excp) {
				bResult.Ok = false;
				bResult.Message = GetType().Name + StringTable.GetString(4293) + excp.Message;
				TelmedorLog.Error(bResult.Message, excp);
				if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open) {
					if (_tx.Tx != null) _tx.Tx.Rollback();
					_tx.Cnn.Close();
				}
			}
			return bResult;
		}

		public virtual ResultVO<T> Insertar(T _c, TransaccionVO _tx)
		{
			// The result is preset to success and holds the caller's object, so the same instance
			// comes back with its Id updated.
			ResultVO<T> bResult = new ResultVO<T>();
			bResult.Ok = true;
			bResult.Value = _c;
			try
			{
				string q = SQLQuery(CualEn.Insertar);
				var ltx = DataController.TransaccionIniciar2(_tx);
				using (ltx)
				{
					if (!ltx.Ok) return new ResultVO<T>(ltx);
					SqlTransaction tm = ltx.Value.Tx;
					var cmd = tm != null ? 
						new SqlCommand(q, ltx.Value.Cnn, tm)
						: new SqlCommand(q, ltx.Value.Cnn);
					cmd = Param(cmd, _c);
					TelmedorLog.TraceDB("", cmd);
					var o = cmd.ExecuteScalar();
					// When the insert returns NULL the Id is set to 0 and a message is attached,
					// but the result is still Ok.
					if (o is DBNull)
					{
						bResult.Value.Id = 0;
						bResult.Message = StringTable.GetString(4346);
					}
					else {
						bResult.Value.Id = Convert.ToInt32(o);
					}
					var bRc = DataController.TransaccionFinalizar2(ltx.Value, true);
					if (!bRc.Ok)
						return new ResultVO<T>(bRc);
				}					
				bResult.Ok = true;
			}
			catch (SqlException sqlExc)
			{
				// For error number 2627 the result is marked as an Error, not an Excepcion, and
				// the message lists each primary-key field with its value on _c and the table
				// name, one line per key field.
				if (sqlExc.Number == 2627)
				{
					bResult.Ok = false;
					bResult.Tipo = ResultVoTipoEn.Error;
					int p = 0;
					foreach (UbTable.UbField c in UBT.Campos)
					{
						if (c.PK)
						{
							if (p > 0)
								bResult.Message += UbConstantes.nl;
							string v = c.Nombre;
							// The property is found by field name, ignoring case. Its current
							// value is shown in the message.
							string k = _c.GetType().GetProperty(c.Nombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase).GetValue(_c, null).ToString();
							string q = UBT.TablaNombre;
							bResult.Message += string.Format(StringTable.GetString(4359), v, k, q);
							p++;
							TelmedorLog.Error(bResult.Message);
							// This rollback sits inside the key loop, but after the first pass the
							// connection is closed, so the open-state check stops it from running
							// again.
							if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open) {
								if (_tx.Tx != null) _tx.Tx.Rollback();
								_tx.Cnn.Close();
							}
						}
					}
				}
				else
				{
					bResult.Ok = false;
					bResult.Tipo = ResultVoTipoEn.Excepcion;
					bResult.Message = GetType().Name + StringTable.GetString(4414) + sqlExc.Message;
					TelmedorLog.Error(bResult.Message);
					if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open) {
						if (_tx.Tx != null) _tx.Tx.Rollback();
						_tx.Cnn.Close();
					}
				}
			}
			catch (Exception generalExc)
			{
				bResult.Ok = false;
				bResult.Tipo = ResultVoTipoEn.Excepcion;
				bResult.Message = GetType().Name + StringTable.GetString(4414) + generalExc.Message;
				TelmedorLog.Error(bResult.Message, generalExc);
				if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open) {
					if (_tx.Tx != null) _tx.Tx.Rollback();
					_tx.Cnn.Close();
				}
			}
			return bResult;
		}
		/// <summary>
		/// An empty list returns success with Procesados 0 and never opens a transaction.
		/// </summary>
		public virtual ResultVO InsertarMultiple(BindingList<T> _c, TransaccionVO _tx)
		{
			ResultVO bResult = new ResultVO();
			if (_c.Count == 0)
			{
				return new ResultVO(true, "", 0, ResultVoTipoEn.Ninguno); 
			}
			// Lists longer than 1000 are split into batches and inserted recursively with the same
			// _tx. For example, 2500 items become batches of 1000, 1000 and 500. The first failing
			// batch's result is returned as is, and Procesados adds up the rows reported by each
			// successful batch.
			int pSize = 1000;
			if (_c.Count > pSize) {
				List<BindingList<T>> oLotes = new List<BindingList<T>>();
				BindingList<T> cia = new BindingList<T>();
				for (int i = 0; i < _c.Count; i++ ){
					cia.Add(_c[i]);
					if (cia.Count >= pSize) {
						oLotes.Add(cia);
						cia = new BindingList<T>();
					}
				}
				if (cia.Count > 0)
					oLotes.Add(cia);

				foreach (BindingList<T> c1 in oLotes) {
					var bo = InsertarMultiple(c1, _tx);
					if (!bo.Ok) {
						return bo;
					}
					bResult.Procesados += bo.Procesados;
				}
				bResult.Ok = true;
				return bResult; 
			}
			
			try
			{
				string q = SQLQuery(CualEn.InsertarMultiple);
				// The VALUES part comes from Valores, appended to the insert text. No parameters
				// are bound on this command.
				q = q + Valores(_c, false);
				var ltx = DataController.TransaccionIniciar2(_tx);
				using (ltx)
				{
					if (!ltx.Ok) return new ResultVO<T>(ltx);
					SqlTransaction tm = ltx.Value.Tx;
					var cmd = tm != null ?
						new SqlCommand(q, ltx.Value.Cnn, tm) :
						new SqlCommand(q, ltx.Value.Cnn);
				
					TelmedorLog.TraceDB("", cmd);
					bResult.Procesados = cmd.ExecuteNonQuery();
					// Zero affected rows counts as a failure. Any non-zero count is accepted even
					// if it differs from _c.Count.
					if (bResult.Procesados == 0)
						return new ResultVO(false, ("Esperábamos que se afecten " + _c.Count + " filas."), 0, ResultVoTipoEn.Ninguno); 

					var bRc = DataController.TransaccionFinalizar2(ltx.Value, true);
					if (!bRc.Ok)
						return new ResultVO<T>(bRc);


				}
				bResult.Ok = true;
			}
			catch (SqlException sqlExc)
			{
				if (sqlExc.Number == 2627)
				{
					bResult.Ok = false;
					bResult.Tipo = ResultVoTipoEn.Error;
					int p = 0;
					// Unlike the single insert, the message starts with the server's text and then
					// adds each key field with the table name, without values.
					bResult.Message = sqlExc.Message;
					foreach (UbTable.UbField c in UBT.Campos)
					{
						if (c.PK)
						{
							if (p > 0)
								bResult.Message += UbConstantes.nl;
							string v = c.Nombre;
							string k = UBT.TablaNombre;
							bResult.Message += string.Format(StringTable.GetString(4437), v, k);
							p++;
							TelmedorLog.Error(bResult.Message);
							if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open) {
								if (_tx.Tx != null) _tx.Tx.Rollback();
								_tx.Cnn.Close();
							}
						}
					}
				}
				else
				{
					bResult.Ok = false;
					bResult.Tipo = ResultVoTipoEn.Excepcion;
					bResult.Message = GetType().Name + StringTable.GetString(4482) + sqlExc.Message;
					TelmedorLog.Error(bResult.Message);
					if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open) {
						if (_tx.Tx != null) _tx.Tx.Rollback();
						_tx.Cnn.Close();
					}
				}
			}
			catch (Exception generalExc)
			{
				bResult.Ok = false;
				bResult.Tipo = ResultVoTipoEn.Excepcion;
				bResult.Message = GetType().Name + StringTable.GetString(4482) + generalExc.Message;
				TelmedorLog.Error(bResult.Message, generalExc);
				if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open) {
					if (_tx.Tx != null) _tx.Tx.Rollback();
					_tx.Cnn.Close();
				}
			}
			return bResult;
		}
		#endregion
	}
}
