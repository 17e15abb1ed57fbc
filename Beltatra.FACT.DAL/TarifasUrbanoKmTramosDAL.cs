/*
 * Maps the TarifasUrbanoKmTramos table onto the generic BaseDAL and adds queries over it; each row
 * prices one km tramo for a trio of tarifa, articulo and vehiculo codes. Init must run first,
 * because it builds the field list and the connection that every other call here uses through the
 * base methods. The listings set OrderBy before querying, so tramos come back by ascending
 * kmTramo.
 */
using System;
using System.Data;
using TelmedorCt = Beltatra.Commons.DAL.BaseDAL<Beltatra.FACT.VO.TarifaUrbanoKmTramoVO>;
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
	public class TarifasUrbanoKmTramosDAL : TelmedorCt
	{
		public TarifasUrbanoKmTramosDAL() { }

		public override Beltatra.Commons.VO.ResultVO Init()
		{
			// Id is the identity column, the three codes are declared as key fields, and the
			// remaining columns are normal.
			UBT = new UbTable("TarifasUrbanoKmTramos", true);
			UBT.AddField("Id", TipoCampo.Identidad, SqlDbType.BigInt, 0, 5);
			UBT.AddField("TarifaCodigo", TipoCampo.Clave, SqlDbType.NVarChar, 8, 5);
			UBT.AddField("ArticuloCodigo", TipoCampo.Clave, SqlDbType.NVarChar, 5, 5);
			UBT.AddField("VehiculoCodigo", TipoCampo.Clave, SqlDbType.NVarChar, 8, 5);
			UBT.AddField("KmTramo", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
			UBT.AddField("Precio", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
			UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit, 0, 5);
			UBT.AddField("Creado", TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
			UBT.AddField("Modificado", TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
			UBT.AddField("GUID", TipoCampo.Normal, SqlDbType.NVarChar, 32, 5);

			return InitBase(Conexiones.UbDcCrear(UBT, 1));  //sql_server
		}

		public ResultVO<TarifaUrbanoKmTramoVO> BuscarPorCodigo(string _Codigo)	//sql_server
		{
			return BuscarPor1Campo("TarifaCodigo", _Codigo);
		}


		/// <summary>
		/// The true flag on Obsolete turns any call to this override into a compile error; if it is
		/// reached anyway, it returns an empty list with Ok false.
		/// </summary>
		[Obsolete("Este metodo no se aplica en ningun caso.", true)]
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
		{
			return new ResultVO<BindingList<CodDescVO>>() { Value = new BindingList<CodDescVO>(), Ok = false, Message = "Error: no tiene implantado el método dewe"};
		}


		public ResultVO<BindingList<TarifaUrbanoKmTramoVO>> ListadoPorTarifaUrbanoLinea(TarifaUrbanoLineaVO _t, TransaccionVO _tx = null)
		{
			// If any of the three codes is blank, no query runs and the result comes back with Ok
			// false and no message.
			if (string.IsNullOrWhiteSpace(_t.TarifaCodigo) || string.IsNullOrWhiteSpace(_t.ArticuloCodigo) || string.IsNullOrWhiteSpace(_t.VehiculoCodigo))
			{
				return new ResultVO<BindingList<TarifaUrbanoKmTramoVO>>() { Ok = false };
			}
			OrderBy = "kmTramo ASC";
			return ListadoPorWhere(_tx, "TarifaCodigo=@TarifaCodigo AND ArticuloCodigo=@ArticuloCodigo AND VehiculoCodigo=@VehiculoCodigo", new object[] { _t.TarifaCodigo, _t.ArticuloCodigo, _t.VehiculoCodigo });
		}



		//Lista los tramos con la misma tarifa, articulo, vehiculo y km...
		//pasar el id, que indica que no ha de comparar ese id, o -1 si no se pasa (no hara falta poner el id...) con ello podra
		//saber cuando es una insercion o una modificacion...
		public ResultVO<BindingList<TarifaUrbanoKmTramoVO>> PesoPrecioExiste(TarifaUrbanoKmTramoVO _TarifaLinea, TransaccionVO _tx = null)
		{
			OrderBy = "kmTramo ASC";
			return ListadoPorWhere(_tx, "(Id<>@Id AND TarifaCodigo=@TarifaCodigo AND ArticuloCodigo=@ArticuloCodigo AND VehiculoCodigo=@VehiculoCodigo AND kmTramo=@kmTramo)",
					new object[] { _TarifaLinea.Id, _TarifaLinea.TarifaCodigo, _TarifaLinea.ArticuloCodigo, _TarifaLinea.VehiculoCodigo, _TarifaLinea.KmTramo});
		}



		public ResultVO<BindingList<TarifaUrbanoKmTramoVO>> ListadoPorTarifaCodigos(TransaccionVO _tx = null, string[] _Codigos = null)
		{
			OrderBy = "kmTramo ASC";
			return ListadoPor1Campo(_tx, "TarifaCodigo", _Codigos);
		}



		public ResultVO<TarifaUrbanoKmTramoVO> Existe(string _TarifaCodigo, string _ArticuloCodigo, string _VehiculoCodigo, decimal _kmTramo, long _Id, TransaccionVO _tx = null)  //sql_server
		{
			return BuscarPorWhere(_tx, "TarifaCodigo=@TarifaCodigo AND ArticuloCodigo=@ArticuloCodigo AND VehiculoCodigo=@VehiculoCodigo AND kmTramo=@kmTramo AND Id<>@Id", 
				new object[] { _TarifaCodigo, _ArticuloCodigo, _VehiculoCodigo, _kmTramo, _Id });
		}



		/// <summary>
		/// Raises every price of the tarifa by the percentage: a Precio of 200 with _Porcentaje 10
		/// becomes 200 + 200 * 0.1 = 220, and -10 gives 180.
		/// </summary>
		public ResultVO PreciosAplicarPorcentaje(string _TarifaCodigo, decimal _Porcentaje, TransaccionVO _tx = null)
		{
			return ActualizarPorWhere(_tx, "Precio = Precio + Precio * (@Porcentaje*0.01) WHERE TarifaCodigo=@TarifaCodigo", new object[] { _Porcentaje, _TarifaCodigo });
		}
		

	}
}
