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
	/// Acceso a datos para VO GrupoVO
	/// </summary>
	public class GruposDAL : BaseDAL<GrupoVO>
	{
		#region Constructores

		public GruposDAL()
		{
		}

		#endregion

		#region Init()
		/// <summary>
		/// Inicializador. Se da la estructura a la tabla UBT.
		/// </summary>
		public override ResultVO Init()
		{
			UBT = new UbTable("Grupos", true);
			// Id is declared as a plain key field, not autonumbered as in FacturaSubResumenes.
			UBT.AddField("Id", TipoCampo.CampoEnClave, SqlDbType.BigInt, 0, (int)TipoIntercambio.Ambos);
			// Codigo has the same length, 5, as GrupoLineas.GrupoCodigo.
			UBT.AddField("Codigo", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.NVarChar, 5, (int)TipoIntercambio.Ambos);
			UBT.AddField("Nombre", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.NVarChar, 255, (int)TipoIntercambio.Ambos);
			UBT.AddField("FechaAlta", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.DateTime, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("FechaBaja", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.DateTime, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("Activo", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.Bit, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("Usuario", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.NVarChar, 32, (int)TipoIntercambio.Ambos);
			return this.InitBase(Conexiones.UbDcCrear(UBT, 1));
		}
		#endregion

		#region Métodos de SELECT
		/// <summary>
		/// Busca un registro en la tabla por su campo Codigo.
		/// </summary>
		/// <param name="_Codigo">Campo de la tabla por el que se busca.</param>
		public ResultVO<GrupoVO> BuscarPorCodigo(string _Codigo)
		{
			// Returns a single GrupoVO for the code.
			return BuscarPor1Campo("Codigo", _Codigo);
		}
		#endregion
	
		#region ListadoReducidoPorActivo()
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
		{
			return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Nombre", _Activo, "", _tx);
		}

		#endregion

		public ResultVO<GrupoVO> Existe(string _GrupoCodigo, long _Id)
		{
			return BuscarPorWhere(" Codigo = @p1 AND Id <> @p2", new object[] { _GrupoCodigo, _Id});
		}
	}
}
