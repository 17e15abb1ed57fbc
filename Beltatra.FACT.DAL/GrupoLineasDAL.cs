/*
 * Maps the GrupoLineas table onto GrupoLineaVO, where each row links a group code to a client
 * code. Init defines the columns and initializes the base with the resulting connection. Every
 * other method passes column names and values to inherited BaseDAL helpers for lookups, listings,
 * deletion and a duplicate check.
 */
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
	/// Acceso a datos para VO GrupoLineaVO
	/// </summary>
	public class GrupoLineasDAL : BaseDAL<GrupoLineaVO>
	{
		#region Constructores

		public GrupoLineasDAL()
		{
		}

		#endregion

		#region Init()
		/// <summary>
		/// Inicializador. Se da la estructura a la tabla UBT.
		/// </summary>
		public override ResultVO Init()
		{
			// Id is registered as a plain key, not the autonumeric kind used for
			// FacturaSubResumenes.
			UBT = new UbTable("GrupoLineas", true);
			UBT.AddField("Id", TipoCampo.CampoEnClave, SqlDbType.BigInt, 0, (int)TipoIntercambio.Ambos);
			UBT.AddField("GrupoCodigo", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.NVarChar, 5, (int)TipoIntercambio.Ambos);
			UBT.AddField("ClienteCodigo", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.NVarChar, 8, (int)TipoIntercambio.Ambos);
			UBT.AddField("Observaciones", TipoCampo.CampoEnTodosLosObjetos, SqlDbType.NVarChar, 255, (int)TipoIntercambio.Ambos);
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
		public ResultVO<GrupoLineaVO> BuscarPorCodigo(string _Codigo)
		{
			return BuscarPor1Campo("GrupoCodigo", _Codigo);
		}
		#endregion

		#region ListadoReducidoPorActivo()
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
		{
			// Here the "code" is the group and the "description" is the client code, with an empty
			// extra WHERE clause.
			return ListadoReducidoPor2CamposActivoConWhere("GrupoCodigo", "ClienteCodigo", _Activo, "", _tx);
		}

		#endregion

        #region ListadoPorGrupo()
        public ResultVO<BindingList<GrupoLineaVO>> ListadoPorGrupo(string _GrupoCodigo)
        {
            return this.ListadoPor1Campo("GrupoCodigo", _GrupoCodigo);
        }

        #endregion

        #region BorrarPorGrupo

        /// <summary>
        /// Removes every line of the group through the inherited helper. This method takes no
        /// transaction parameter.
        /// </summary>
        public ResultVO BorrarPorGrupo(string _GrupoCodigo)
        {
            return this.BorrarPor1Campo("GrupoCodigo", _GrupoCodigo);
        }

        #endregion

		/// <summary>
		/// Looks for another row with the same group and client pair, excluding the row being
		/// edited. For example, checking Id 7 for group "G1" and client "C1" finds row 12 if that
		/// row holds the same pair. Passing Id 0 checks against every row whose Id is not 0.
		/// </summary>
		public ResultVO<GrupoLineaVO> Existe(string _GrupoCodigo, string _ClienteCodigo, long _Id)
		{
			return BuscarPorWhere(" GrupoCodigo = @p1 AND ClienteCodigo = @p2 AND Id <> @p3", new object[] { _GrupoCodigo, _ClienteCodigo, _Id });
		}

		/// <summary>
		/// Lists the client's lines; each row's GrupoCodigo gives one group the client belongs to.
		/// </summary>
		public ResultVO<BindingList<GrupoLineaVO>> GruposPorCliente(string _ClienteCodigo)
		{
			return this.ListadoPor1Campo("ClienteCodigo", _ClienteCodigo);
		}
	}
}
