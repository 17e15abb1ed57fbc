/*
 * Maps the FacturaSubResumenes table onto FacturaSubResumenVO and adds lookups and a removal keyed
 * on company code and invoice number. Init registers every column and its SQL type on UBT, then
 * hands the connection built from that structure to InitBase. The query methods pass column names
 * and values to inherited BaseDAL helpers. The removal method issues its own two SQL statements
 * inside a transaction taken from UbDc.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{	
	/// <summary>
	/// Acceso a datos para VO FacturaSubResumenVO
	/// </summary>
	public class FacturaSubResumenesDAL : BaseDAL<FacturaSubResumenVO>
	{
		#region Constructores

		public FacturaSubResumenesDAL()
		{
		}

		#endregion

		#region Init()
		/// <summary>
		/// Inicializador. Se da la estructura a la tabla UBT.
		/// </summary>
		public override ResultVO Init()
		{
			// Id is the only key field and is registered as autonumeric. The lengths given here
			// (5, 64, 8, 10, 32) are the NVarChar sizes of the columns.
			UBT = new UbTable("FacturaSubResumenes", true);
			UBT.AddField("Id", TipoCampo.CampoEnClaveAutonumerico, SqlDbType.BigInt, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("FacturaSubResCodigo", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.NVarChar, 5, (int)TipoIntercambio.Ambos);
			UBT.AddField("FacturaId", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.BigInt, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("Base", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.Decimal, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("Cuota", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.Decimal, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("Total", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.Decimal, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("SociedadCodigo", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.NVarChar, 64, (int)TipoIntercambio.Ambos);
			UBT.AddField("FacturaSerie", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.NVarChar, 8, (int)TipoIntercambio.Ambos);
			UBT.AddField("FacturaNumero", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.Decimal, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("Simulada", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.Decimal, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("ClienteCodigo", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.NVarChar, 10, (int)TipoIntercambio.Ambos);
			// FechaInicio and FechaFin are stored as text of up to 20 characters, unlike FechaAlta
			// and FechaBaja, which are DateTime.
			UBT.AddField("FechaInicio", TipoCampo.CampoCritCliMax, SqlDbType.NVarChar, 20, (int)TipoIntercambio.Ambos);
			UBT.AddField("FechaFin", TipoCampo.CampoCritCliMax, SqlDbType.NVarChar, 20, (int)TipoIntercambio.Ambos);
			UBT.AddField("FechaAlta", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.DateTime, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("FechaBaja", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.DateTime, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("Activo", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.Bit, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("Usuario", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.NVarChar, 32, (int)TipoIntercambio.Ambos);
			return this.InitBase(Conexiones.UbDcCrear(UBT, 1));
		}
		#endregion

		#region ListadoReducidoPorActivo()
		/// <summary>
		/// Builds the code/description list from the columns named Codigo and Nombre, passing
		/// _Activo and _tx through unchanged.
		/// </summary>
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
		{
			return this.ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);
		}

		#endregion

		#region BuscarPorCodigo()
		/// <summary>
		/// Searches the FacturaSubResCodigo column, not a column named Codigo.
		/// </summary>
		public ResultVO<FacturaSubResumenVO> BuscarPorCodigo(string _Codigo)
		{
			return this.BuscarPor1Campo("FacturaSubResCodigo", _Codigo);
		}

		#endregion

		#region BuscarPorSociedadCodigoyFacturaNumero()
		/// <summary>
		/// Returns every row that matches both the company code and the invoice number. The long
		/// number is compared against a Decimal column.
		/// </summary>
		public ResultVO<BindingList<FacturaSubResumenVO>> BuscarPorSociedadCodigoyFacturaNumero(string _SociedadCodigo, long _FacturaNumero)
		{
			return this.ListadoPor2Campos("SociedadCodigo", _SociedadCodigo, "FacturaNumero", _FacturaNumero);
		}

		#endregion

		#region BorrarPorSociedadCodigoyFacturaNumero()
		/// <summary>
		/// Soft-deactivates and then deletes every row for the company and invoice in one
		/// transaction. Res.Ok starts false and becomes true only after the transaction has been
		/// finalized without error.
		/// </summary>
		public ResultVO<bool> BorrarPorSociedadCodigoyFacturaNumero(string _SociedadCodigo, long _FacturaNumero, TransaccionVO _tx = null)
		{
			ResultVO<bool> Res = new ResultVO<bool>();
			Res.Ok = false;
			try
			{
				string Sql = @"UPDATE FacturaSubResumenes SET Activo = 0 WHERE SociedadCodigo = @p1 AND FacturaNumero = @p2";
				string SqlDel = @"DELETE FacturaSubResumenes WHERE SociedadCodigo = @p1 AND FacturaNumero = @p2";
				// _tx is passed on, so the work can join a caller's transaction. The using block
				// disposes the result even when the method returns early.
				using (ResultVO<TransaccionVO> TransaccionRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
				{
					// A failed start is passed back to the caller, wrapped in a ResultVO<bool>.
					if (!TransaccionRes.Ok)
						return new ResultVO<bool>(TransaccionRes);

					SqlTransaction tx = TransaccionRes.Value.Tx;
					SqlCommand cmd = new SqlCommand(Sql, TransaccionRes.Value.Cnn, tx);
					cmd.Parameters.Add(new SqlParameter("@p1", _SociedadCodigo));
					cmd.Parameters.Add(new SqlParameter("@p2", _FacturaNumero));
					TelmedorLog.TraceDB(cmd);
					bool ExisteActivo = false;
					// The UPDATE sets Activo = 0 on every matching row, whether or not it was
					// already inactive. Its row count therefore tells whether any matching row
					// exists at all.
					if (cmd.ExecuteNonQuery() > 0)
					{
						ExisteActivo = true;
					}

					// The DELETE only runs when the first statement affected a row; both statements
					// filter on the same @p1 and @p2, so they address the same rows.
					if (ExisteActivo)
					{
						// The DELETE is bound to tx only when there is one; otherwise it runs on
						// the bare connection.
						cmd = tx == null ? new SqlCommand(SqlDel, TransaccionRes.Value.Cnn) : new SqlCommand(SqlDel, TransaccionRes.Value.Cnn, tx);
						cmd.Parameters.Add(new SqlParameter("@p1", _SociedadCodigo));
						cmd.Parameters.Add(new SqlParameter("@p2", _FacturaNumero));
						TelmedorLog.TraceDB(cmd);
						// For example, three matching rows make the UPDATE report 3, and the
						// DELETE removes the same 3, so Procesados is 3. With no match, Procesados
						// is not set, yet the method still succeeds.
						Res.Procesados = cmd.ExecuteNonQuery();
					}
					// This runs whether or not the DELETE ran. A finalize failure is returned
					// as-is, and Ok stays false.
					ResultVO Resip = UbDc.TransaccionFinalizar2(TransaccionRes.Value, true);
					if (!Resip.Ok)
						return new ResultVO<bool>(Resip);
				}
				Res.Ok = true;
			}
			catch (Exception ex)
			{
				// Any exception becomes Ok = false, with a message prefixed by the class name.
				Res.Ok = false;
				Res.Message = this.GetType().Name + ".BuscarPorSociedadCodigoyFacturaNumero: " + ex.Message;
			}
			return Res;
		}

		#endregion
	}
}
