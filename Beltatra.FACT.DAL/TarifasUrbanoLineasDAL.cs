/*
 * Gives data access to the TarifasUrbanoLineas table on top of the generic BaseDAL, once Init has
 * defined its columns; each row prices an element for a tarifa, vehiculo and articulo. Most
 * methods hand a where text to base helpers, with the values in the same order as the @ names.
 * ListadoPorTarifaCodigoConNombres runs its own SQL instead. It joins the lines to Vehiculos,
 * Articulos and Elementos and reads each row through TarifaUrbanoLineaRegis. Before reporting
 * success, it checks the shared converter and the closing of the transaction.
 */
using System;
using System.Data;
using TelmedorCt = Beltatra.Commons.DAL.BaseDAL<Beltatra.FACT.VO.TarifaUrbanoLineaVO>;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.FACT.VO;
using System.Data.SqlClient;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Log;
using Beltatra.Commons.Convertidores;
using System.ComponentModel;
using System.Data.SqlServerCe;

namespace Beltatra.FACT.DAL
{
	public class TarifasUrbanoLineasDAL : TelmedorCt
	{
		public TarifasUrbanoLineasDAL() { }

		public override ResultVO Init()
		{
			// Unlike the km tramo table, all four codes here are plain columns, and only Id is
			// declared as identity.
			UBT = new UbTable("TarifasUrbanoLineas", true);
			UBT.AddField("Id", TipoCampo.Identidad, SqlDbType.BigInt, 0, 5);
			UBT.AddField("TarifaCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 8, 5);
			UBT.AddField("ArticuloCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 5, 5);
			UBT.AddField("VehiculoCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 8, 5);
			UBT.AddField("ElementoCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 8, 5);
			UBT.AddField("Precio", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
			UBT.AddField("Creado", TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
			UBT.AddField("Modificado", TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
			UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit, 0, 5);
			UBT.AddField("GUID", TipoCampo.Normal, SqlDbType.NVarChar, 32, 5);
			return InitBase(Conexiones.UbDcCrear(UBT, 1));
		}

		public ResultVO<TarifaUrbanoLineaVO> BuscarPorCodigo(string _Codigo)	//sql_server
		{
			return BuscarPor1Campo("TarifaCodigo", _Codigo);
		}

		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
		{
			return ListadoReducidoPor2CamposActivo("Codigo","Nombre",_Activo, _tx);	//sql_server
		}

		public ResultVO<BindingList<TarifaUrbanoLineaVO>> ListadoPorTarifaCodigo(string _TarifaCodigo, TransaccionVO _tx = null)	//sql_server
		{
			return ListadoPor1Campo(_tx, "TarifaCodigo", _TarifaCodigo);
		}



		public ResultVO<TarifaUrbanoLineaVO> Existe(string _TarifaCodigo, string _VehiculoCodigo, string _ArticuloCodigo, string _ElementoCodigo, long _Id)		//sql_server
		{
			return BuscarPorWhere("TarifaCodigo=@TarifaCodigo AND VehiculoCodigo=@VehiculoCodigo AND ArticuloCodigo=@ArticuloCodigo AND ElementoCodigo=@ElementoCodigo AND Id<>@Id",
				new object[] {_TarifaCodigo,_VehiculoCodigo,_ArticuloCodigo,_ElementoCodigo,_Id});
		}



		/// <summary>
		/// Uses the same price formula as the km tramos: a Precio of 50 with _Porcentaje 20 becomes
		/// 50 + 50 * 0.2 = 60.
		/// </summary>
		public ResultVO PreciosAplicarPorcentaje(string _TarifaCodigo, decimal _Porcentaje, TransaccionVO _tx = null)
		{
			return ActualizarPorWhere(_tx, "Precio = Precio + Precio * (@Porcentaje*0.01) WHERE TarifaCodigo=@TarifaCodigo", new object[] { _Porcentaje, _TarifaCodigo });
		}

		private string TarifaUrbannosConsulta()
		{
			// The inner joins drop any line whose vehicle, article or element code has no matching
			// row, so this listing can hold fewer rows than ListadoPorTarifaCodigo.
			return "SELECT L.Id, L.TarifaCodigo, L.VehiculoCodigo, L.ArticuloCodigo, L.ElementoCodigo, L.Precio,"
				+ " L.Creado, L.Modificado, L.Activo, L.GUID,"
				+ " V.Nombre AS VehiculoNombre, A.Nombre AS ArticuloNombre, E.Nombre AS ElementoNombre"
				+ " FROM TarifasUrbanoLineas L"
				+ " INNER JOIN Vehiculos V on V.Codigo=L.VehiculoCodigo"
				+ " INNER JOIN Articulos A on A.Codigo=L.ArticuloCodigo"
				+ " INNER JOIN Elementos E on E.Codigo=L.ElementoCodigo";
		}

		/// <summary>
		/// This static field shares one converter across every instance; its Resultado is read
		/// after a listing has been converted.
		/// </summary>
		private static UbConvert Ubc = new UbConvert();

		/// <summary>
		/// The column names read here must match the aliases in TarifaUrbannosConsulta, including
		/// the three name columns that only the joined query provides.
		/// </summary>
		private static TarifaUrbanoLineaVO TarifaUrbanoLineaRegis(SqlDataReader r)
		{
			TarifaUrbanoLineaVO Regis = new TarifaUrbanoLineaVO();
			Regis.Id = Ubc.ALong(r["Id"].ToString(), "");
			Regis.TarifaCodigo = r["TarifaCodigo"].ToString();
			Regis.VehiculoCodigo = r["VehiculoCodigo"].ToString();
			Regis.ArticuloCodigo = r["ArticuloCodigo"].ToString();
			Regis.ElementoCodigo = r["ElementoCodigo"].ToString();
			Regis.Precio = Ubc.ADecimal(r["Precio"].ToString(), "");
			Regis.Creado = Ubc.AFecha(r["Creado"].ToString(), "");
			Regis.Modificado = Ubc.AFecha(r["Modificado"].ToString(), "");
			Regis.Activo = Ubc.ABool(r["Activo"].ToString(), "");
			Regis.GUID = r["GUID"].ToString();
			Regis.VehiculoNombre = r["VehiculoNombre"].ToString();
			Regis.ArticuloNombre = r["ArticuloNombre"].ToString();
			Regis.ElementoNombre = r["ElementoNombre"].ToString();
			return Regis;
		}

		public ResultVO<BindingList<TarifaUrbanoLineaVO>> ListadoPorTarifaCodigoConNombres(string _TarifaCodigo, TransaccionVO _tx = null)
		{
			ResultVO<BindingList<TarifaUrbanoLineaVO>> VR = new ResultVO<BindingList<TarifaUrbanoLineaVO>>();
			VR.Value = new BindingList<TarifaUrbanoLineaVO>();
			VR.Ok = false;
			// A blank code returns at once with Ok false, a message and an empty list.
			if (string.IsNullOrWhiteSpace(_TarifaCodigo))
			{
				VR.Ok = false;
				VR.Message = "El Codigo esta vacio...";
				return VR;
			}
			try
			{
				string Consulta = TarifaUrbannosConsulta();
				Consulta += " WHERE L.TarifaCodigo = @TarifaCodigo";
				using (var R = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
				{
					if (R.Ok == false)
						return new ResultVO<BindingList<TarifaUrbanoLineaVO>>(R);
					SqlTransaction myInternalTx = R.Value.Tx;
					// When TransaccionIniciar2 gives no transaction, the command runs on the bare
					// connection.
					SqlCommand myCommand = myInternalTx == null ? new SqlCommand(Consulta, R.Value.Cnn) : new SqlCommand(Consulta, R.Value.Cnn, myInternalTx);
					myCommand.Parameters.Add(new SqlParameter("@TarifaCodigo", _TarifaCodigo));
					using (SqlDataReader reader = myCommand.ExecuteReader())
					{
						while (reader.Read())
						{
							VR.Value.Add(TarifaUrbanoLineaRegis(reader));
							VR.Procesados++;
						}
					}
					// The shared converter's result is checked once all rows are read; when it is
					// not Ok, that result is returned in place of the list.
					var RVR = Ubc.Resultado();
					if (RVR.Ok == false)
						return new ResultVO<BindingList<TarifaUrbanoLineaVO>>(RVR);
					// The transaction is finalized only after both the read and the converter
					// check have succeeded.
					var RF = UbDc.TransaccionFinalizar2(R.Value, true);
					if (RF.Ok == false)
						return new ResultVO<BindingList<TarifaUrbanoLineaVO>>(RF);
				}
				VR.Ok = true;
			}
			catch (Exception ex)
			{
				// On an exception, the rows already read stay in Value, Procesados keeps their
				// count, and the message begins with the class and method name.
				VR.Ok = false;
				VR.Message = this.GetType().Name + ".ListadoPorTarifaCodigoConNombres()" + ex.Message;
			}
			return VR;
		}

	}
}
