/*
 * Maps the VALLARA_FACT_ImpFijConf table to ImportacionFijaConfiguracionVO through BaseDAL, with a
 * row, column, description, validity dates, active flag and Excel sheet name for each entry.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL {
	public class ImportacionFijaConfiguracionesDAL : Beltatra.Commons.DAL.BaseDAL<ImportacionFijaConfiguracionVO> {
		#region Constructores
		public ImportacionFijaConfiguracionesDAL() { }
		#endregion

		/// <summary>
		/// Describes every field before InitBase runs, so Init must come before any query.
		/// </summary>
		public override ResultVO Init() {
			UBT = new UbTable("VALLARA_FACT_ImpFijConf", true);
			UBT.AddField("ID", TipoCampo.Integer, System.Data.SqlDbType.BigInt, 0);
			UBT.AddField("Fila", TipoCampo.Entero, System.Data.SqlDbType.Int, 0);
			UBT.AddField("Columna", TipoCampo.Entero, System.Data.SqlDbType.NVarChar, 6);
			UBT.AddField("Descripcion", TipoCampo.Entero, System.Data.SqlDbType.NVarChar, 12);
			UBT.AddField("FechaAlta", TipoCampo.Entero, System.Data.SqlDbType.DateTime, 0);
			UBT.AddField("FechaBaja", TipoCampo.Entero, System.Data.SqlDbType.DateTime, 0);
			UBT.AddField("Activo", TipoCampo.Entero, System.Data.SqlDbType.Bit, 0);
			UBT.AddField("ExcelNombreHoja", TipoCampo.Entero, System.Data.SqlDbType.NVarChar, 32);
			return this.InitBase(Conexiones.UbDcCrear(UBT, 1));
		}

		#region Parametrizadas
		public ResultVO<ImportacionFijaConfiguracionVO> BuscarPorCodigo(string _Codigo) {
			// The code passed in is matched against Columna, and a single record comes back.
			return BuscarPor1Campo("Columna", _Codigo);
		}
		#endregion

		#region Sobreescritura
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null) {
			// Columna and Fila are passed in that order as the two fields of the reduced list,
			// with the optional active filter and transaction handed on unchanged.
			return ListadoReducidoPor2CamposActivo("Columna", "Fila", _Activo, _tx);
		}
		#endregion
	}
}
