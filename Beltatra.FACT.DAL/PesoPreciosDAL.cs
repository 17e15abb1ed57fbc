/*
 * Maps the PesoPrecios table, where each row gives a Precio for one Peso step of a tariff line
 * keyed by TarifaCodigo, ArticuloCodigo, origin and destination zone codes and Transito, and
 * builds every query on the BaseDAL helpers. Init must run first, since it declares the columns
 * and creates the data connection those helpers use. The listing methods set OrderBy just before
 * querying, so rows come back sorted by article, zones and Transito and then by Peso. The two
 * duplicate checks and the bulk price update all work on tariff key fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.LogErrores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
	public class PesoPreciosDAL : BaseDAL<PesoPrecioVO>
	{
		public PesoPreciosDAL()
			: base()
		{
		}

		/// <summary>
		/// Iniciamos la Clase PesoPrecioVO.
		/// </summary>
		/// <returns>Vacio en caso de exito. Mensaje error caso contrario.</returns>
		public override ResultVO Init()
		{
			// Column names, kinds and sizes must match the table; Peso is the only ClaveSecundaria
			// column, and together with the five FK columns before it, it forms the key that the
			// duplicate checks compare.
			UBT = new UbTable("PesoPrecios", true);
			UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, TipoDatoLog.Estadistico);
            UBT.AddField("TarifaCodigo", TipoCampo.FK, SqlDbType.NVarChar, 10, TipoDatoLog.Estadistico);
            UBT.AddField("ArticuloCodigo", TipoCampo.FK, SqlDbType.NVarChar, 8, TipoDatoLog.Estadistico);
            UBT.AddField("ZonaOrigenCodigo", TipoCampo.FK, SqlDbType.NVarChar, 8, TipoDatoLog.Estadistico);
            UBT.AddField("ZonaDestinoCodigo", TipoCampo.FK, SqlDbType.NVarChar, 8, TipoDatoLog.Estadistico);
            UBT.AddField("Transito", TipoCampo.FK, SqlDbType.Int, 0, TipoDatoLog.Estadistico);
            UBT.AddField("Peso", TipoCampo.ClaveSecundaria, SqlDbType.Decimal, 0, TipoDatoLog.Estadistico);
            UBT.AddField("Precio", TipoCampo.Normal, SqlDbType.Decimal, 0, TipoDatoLog.Estadistico);
            UBT.AddField("Ultima_Modificacion_Fecha", TipoCampo.Normal, SqlDbType.DateTime, 0, TipoDatoLog.Estadistico);
            UBT.AddField("Ultima_Modificacion_UsuId", TipoCampo.Normal, SqlDbType.DateTime, 0, TipoDatoLog.Estadistico);
            UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit, 0, TipoDatoLog.Estadistico);
			UBT.AddField("Observaciones", TipoCampo.Normal, SqlDbType.NVarChar, 32, TipoDatoLog.Estadistico);
			return InitBase(Conexiones.UbDcCrear(UBT, 1));
		}

		/// <summary>
		/// Busca el registro por el campo Id: la tabla no tiene campo Codigo.
		/// </summary>
		/// <param name="_Codigo">Campo por el que se busca.</param>
		/// <returns>Registro buscado.</returns>
		public ResultVO<PesoPrecioVO> BuscarPorCodigo(string _Codigo)
		{
			// The string is passed as-is for the BigInt Id column, so callers give the numeric Id
			// as text.
			return BuscarPor1Campo("Id", _Codigo);
		}

		/// <summary>
		/// Listado reducido de CODIGO-DESCRIPCION por campo Activo.
		/// </summary>
		/// <param name="_Activo">Si es que o no.</param>
		/// <returns>BindingList con el listado.</returns>
        [Obsolete("Este metodo no se aplica en ningun caso.", true)]
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default, TransaccionVO _tx = null)
		{
			// Marked obsolete as an error, so any call through a PesoPreciosDAL reference fails to
			// compile; a call through a BaseDAL reference still compiles and gets this empty,
			// not-Ok result.
			return new ResultVO<BindingList<CodDescVO>>()
			{
				Value = new BindingList<CodDescVO>(),
				Ok = false,
				Message = ""
			};
		}
        
        public ResultVO<BindingList<PesoPrecioVO>> ListadoPorTarifaCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            // Each listing method sets OrderBy itself rather than relying on an earlier call
            // having set it.
            OrderBy = "ArticuloCodigo, ZonaOrigenCodigo, ZonaDestinoCodigo, Transito, Peso";
            return ListadoPor1Campo(_tx, "TarifaCodigo", (object)_Codigo);
        }

        public ResultVO<BindingList<PesoPrecioVO>> ListadoPorTarifaLinea(TarifaLineaVO _t, TransaccionVO _tx = null)
        {
            // _t must not be null. When any of the four codes is null, empty or whitespace, the
            // method returns an Ok result without querying; Transito is not checked here.
            if (string.IsNullOrWhiteSpace(_t.TarifaCodigo) || 
                string.IsNullOrWhiteSpace(_t.ArticuloCodigo) ||
                string.IsNullOrWhiteSpace(_t.ZonaOrigenCodigo) || 
                string.IsNullOrWhiteSpace(_t.ZonaDestinoCodigo))
            {
                return new ResultVO<BindingList<PesoPrecioVO>>() { Ok = true };
            }

            OrderBy = "ArticuloCodigo, ZonaOrigenCodigo, ZonaDestinoCodigo, Transito, Peso";
            return ListadoPorWhere(_tx, "TarifaCodigo=@Param1 AND ArticuloCodigo=@Param2 AND ZonaOrigenCodigo=@Param3 AND ZonaDestinoCodigo=@Param4 AND Transito=@Param5",
                new object[] { _t.TarifaCodigo, _t.ArticuloCodigo, _t.ZonaOrigenCodigo, _t.ZonaDestinoCodigo, _t.Transito });
        }

        /// <summary>
        /// Lists every other row (with a different Id) that repeats the full key of _TarifaLinea,
        /// so an empty list means saving it adds no duplicate key. For example, saving row 5 with
        /// the same key as row 9 returns row 9, and row 5 itself is never matched.
        /// </summary>
        public ResultVO<BindingList<PesoPrecioVO>> PesoPrecioExiste(PesoPrecioVO _TarifaLinea, TransaccionVO _tx = null)
        {
            OrderBy = "ArticuloCodigo, ZonaOrigenCodigo, ZonaDestinoCodigo, Transito, Peso";
            return ListadoPorWhere(_tx, "Id!=@Param1 AND TarifaCodigo=@Param2 AND ArticuloCodigo=@Param3 AND ZonaOrigenCodigo=@Param4 AND ZonaDestinoCodigo=@Param5 AND Transito=@Param6 AND Peso=@Param7",
                new object[] { _TarifaLinea.Id, _TarifaLinea.TarifaCodigo, _TarifaLinea.ArticuloCodigo, _TarifaLinea.ZonaOrigenCodigo, _TarifaLinea.ZonaDestinoCodigo, _TarifaLinea.Transito, _TarifaLinea.Peso });
        }

        public ResultVO<BindingList<PesoPrecioVO>> ListadoPorTarifaCodigos(TransaccionVO _tx = null, string[] _Codigos = null)
        {
            OrderBy = "ArticuloCodigo, ZonaOrigenCodigo, ZonaDestinoCodigo, Transito, Peso";
            return ListadoPor1Campo(_tx, "TarifaCodigo", (object[])_Codigos);
        }

        /// <summary>
        /// Same test as PesoPrecioExiste, but with separate values and a single result.
        /// </summary>
        public ResultVO<PesoPrecioVO> Existe(string _TarifaCodigo, string _ArticuloCodigo, string _ZonaOrigenCodigo, string _ZonaDestinoCodigo, int _Transito, decimal _Peso, long _Id, TransaccionVO _tx = null)
        {
            return BuscarPorWhere(_tx, "TarifaCodigo=@Param1 AND ArticuloCodigo=@Param2 AND ZonaOrigenCodigo=@Param3 AND ZonaDestinoCodigo=@Param4 AND Transito=@Param5 AND Peso=@Param6 AND Id!=@Param7",
                new object[] { _TarifaCodigo, _ArticuloCodigo, _ZonaOrigenCodigo, _ZonaDestinoCodigo, _Transito, _Peso, _Id });
        }
        
        /// <summary>
        /// _Porcentaje is used as a multiplier, not added as a percentage: with 1.05 a Precio of
        /// 100 becomes 105, with 5 it becomes 500. Every row of the tariff is updated, whatever its
        /// Activo value.
        /// </summary>
        public ResultVO PreciosAplicarPorcentaje(string _TarifaCodigo, decimal _Porcentaje, TransaccionVO _tx = null)
        {
            return ActualizarPorWhere(_tx, "Precio=Precio*@Param1 WHERE TarifaCodigo=@Param2", new object[] { _Porcentaje, _TarifaCodigo });
        }
	}
}
