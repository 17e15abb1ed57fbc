/*
 * Maps the PoblacionesKmDistancias table, where each row stores the distance and Transito between
 * an origin town and province code and a destination town and province code, and builds its
 * lookups on the BaseDAL helpers. Init must run before any query, since it declares the columns
 * and creates the connection. The three Existe methods check for duplicates at different levels of
 * detail, each leaving out the row with the given Id so that an edited row does not match itself.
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
	public class PoblacionesKmDistanciasDAL : BaseDAL<PoblacionesKmDistanciaVO>
	{
		public PoblacionesKmDistanciasDAL()
			: base()
		{
		}

		/// <summary>
		/// Iniciamos la Clase PoblacionesKmDistanciaVO.
		/// </summary>
		/// <returns>Vacio en caso de exito. Mensaje error caso contrario.</returns>
		public override ResultVO Init()
		{
			// Origin and destination province codes hold 2 characters; town names have different
			// limits, 128 characters for the origin and 100 for the destination.
			UBT = new UbTable("PoblacionesKmDistancias", true);
			UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, TipoDatoLog.Estadistico);
            UBT.AddField("OProvinciaCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 2, TipoDatoLog.Estadistico);
            UBT.AddField("OPoblacion", TipoCampo.Normal, SqlDbType.NVarChar, 128, TipoDatoLog.Estadistico);
            UBT.AddField("DProvinciaCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 2, TipoDatoLog.Estadistico);
            UBT.AddField("DPoblacion", TipoCampo.Normal, SqlDbType.NVarChar, 100, TipoDatoLog.Estadistico);
            UBT.AddField("DistanciaKm", TipoCampo.Normal, SqlDbType.Decimal, 0, TipoDatoLog.Estadistico);
            UBT.AddField("DistFM", TipoCampo.Normal, SqlDbType.Int, 0, TipoDatoLog.Estadistico);
            UBT.AddField("Transito", TipoCampo.Normal, SqlDbType.Int, 0, TipoDatoLog.Estadistico);
            UBT.AddField("Ultima_Modificacion_Fecha", TipoCampo.Normal, SqlDbType.DateTime, 0, TipoDatoLog.Estadistico);
            UBT.AddField("Ultima_Modificacion_UsuId", TipoCampo.Normal, SqlDbType.DateTime, 0, TipoDatoLog.Estadistico);
            UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit, 0, TipoDatoLog.Estadistico);
			UBT.AddField("Observaciones", TipoCampo.Normal, SqlDbType.NVarChar, 32, TipoDatoLog.Estadistico);
			return InitBase(Conexiones.UbDcCrear(UBT, 1));
		}

		/// <summary>
		/// Busca el registro por el campo OProvinciaCodigo, el que ListadoReducidoPorActivo da como Codigo.
		/// </summary>
		/// <param name="_Codigo">Campo por el que se busca.</param>
		/// <returns>Registro buscado.</returns>
		public ResultVO<PoblacionesKmDistanciaVO> BuscarPorCodigo(string _Codigo)
		{
			// Nothing here keeps origin province codes unique, so several rows may match; which
			// one comes back is up to BuscarPor1Campo.
			return BuscarPor1Campo("OProvinciaCodigo", _Codigo);
		}

		/// <summary>
		/// Listado reducido de CODIGO-DESCRIPCION por campo Activo.
		/// </summary>
		/// <param name="_Activo">Si es que o no.</param>
		/// <returns>BindingList con el listado.</returns>
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default, TransaccionVO _tx = null)
		{
            return ListadoReducidoPor2CamposActivo("OProvinciaCodigo", "OPoblacion", _Activo, _tx);
        }

        public ResultVO<PoblacionesKmDistanciaVO> ExisteCodigosPostales(string _OProvinciaCodigo, string _DProvinciaCodigo, long _Id)
        {
            // Compares only the two province codes, not town names: with origin 28 and destination
            // 08, any other row between those provinces is found, even for different towns.
            return BuscarPorWhere("OProvinciaCodigo=@Param1 AND DProvinciaCodigo=@Param2 AND Id!=@Param3", new object[] { _OProvinciaCodigo, _DProvinciaCodigo, _Id });
        }

        public ResultVO<PoblacionesKmDistanciaVO> ExistePoblaciones(string _OPoblacion, string _DPoblacion, long _Id)
        {
            // Compares only town names and ignores provinces, so same-named towns in different
            // provinces count as a match.
            return BuscarPorWhere("OPoblacion=@Param1 AND DPoblacion=@Param2 AND Id!=@Param3", new object[] { _OPoblacion, _DPoblacion, _Id });
        }

        public ResultVO<PoblacionesKmDistanciaVO> Existe(string _OProvinciaCodigo, string _OPoblacion, string _DProvinciaCodigo, string _DPoblacion, long _Id)
        {
            // The strictest check, where all four origin and destination fields must match. With
            // _Id 7, row 7 itself is skipped and any other row with the same four values is
            // returned.
            return BuscarPorWhere("OProvinciaCodigo=@Param1 AND OPoblacion=@Param2 AND DProvinciaCodigo=@Param3 AND DPoblacion=@Param4 AND Id!=@Param5", 
                new object[] { _OProvinciaCodigo, _OPoblacion, _DProvinciaCodigo, _DPoblacion, _Id });
        }
    }
}
