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
	/// <summary>
	/// Each row holds one user's Crear, Leer and Modificar flags for one screen.
	/// </summary>
	public class PersonaPrivilegiosDAL : BaseDAL<PersonaPrivilegioVO>
	{
		public PersonaPrivilegiosDAL()
			: base()
		{
		}

		/// <summary>
		/// Iniciamos la Clase PersonaPrivilegioVO.
		/// </summary>
		/// <returns>Vacio en caso de exito. Mensaje error caso contrario.</returns>
		public override ResultVO Init()
		{
			// The field list must follow the PersonaPrivilegios columns. Text fields carry their
			// size (128 for Firmas, 32 for Observaciones), and 0 is given for types that have no
			// length.
			UBT = new UbTable("PersonaPrivilegios", true);
			UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, TipoDatoLog.Estadistico);
			UBT.AddField("UsuarioId", TipoCampo.FK, SqlDbType.BigInt, 0, TipoDatoLog.Estadistico);
            UBT.AddField("VentanaId", TipoCampo.FK, SqlDbType.Int, 0, TipoDatoLog.Estadistico);
            UBT.AddField("Firmas", TipoCampo.Normal, SqlDbType.NVarChar, 128, TipoDatoLog.Estadistico);
            UBT.AddField("Crear", TipoCampo.Normal, SqlDbType.Bit, 0, TipoDatoLog.Estadistico);
            UBT.AddField("Leer", TipoCampo.Normal, SqlDbType.Bit, 0, TipoDatoLog.Estadistico);
            UBT.AddField("Modificar", TipoCampo.Normal, SqlDbType.Bit, 0, TipoDatoLog.Estadistico);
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
		public ResultVO<PersonaPrivilegioVO> BuscarPorCodigo(string _Codigo)
		{
			return BuscarPor1Campo("Id", _Codigo);
		}

		/// <summary>
		/// Listado reducido de CODIGO-DESCRIPCION por campo Activo.
		/// </summary>
		/// <param name="_Activo">Si es que o no.</param>
		/// <returns>BindingList con el listado.</returns>
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default, TransaccionVO _tx = null)
		{
            // The user id and the screen id serve as the code and description pair of the reduced
            // list.
            return ListadoReducidoPor2CamposActivo("UsuarioId", "VentanaId", _Activo, _tx);
		}


        /// <summary>
        /// Busca un registro por el campo UsuarioId y VentanaId
        /// </summary>
        /// <param name="_UsuarioId">Campo por el que se busca.</param>
        /// <param name="_VentanaId">Campo por el que se busca.</param>
        /// <returns>Registro buscado.</returns>
        public ResultVO<PersonaPrivilegioVO> BuscarPorUsuarioIdyVentanaId(long _UsuarioId, int _VentanaId)
        {
            return BuscarPor2Campos("UsuarioId", _UsuarioId, "VentanaId", _VentanaId);
        }

        /// <summary>
        /// Duplicate check for a user and screen pair. The row with _Id is excluded, so saving an
        /// edited record does not find itself. For a new record, pass an Id that no stored row has.
        /// </summary>
        public ResultVO<PersonaPrivilegioVO> Existe(long _UsuarioId, int _VentanaId, long _Id)
        {
            return BuscarPorWhere("UsuarioId=@Param1 AND VentanaId=@Param2 AND Id!=@Param3", new object[] { _UsuarioId, _VentanaId, _Id });
        }
        
        public ResultVO<BindingList<PersonaPrivilegioVO>> ListadoPorUsuarioId(long _UsuarioId)
        {
            return ListadoPor1Campo("UsuarioId", _UsuarioId);
        }

        public ResultVO<BindingList<PersonaPrivilegioVO>> ListadoPorVentanaId(int _VentanaId)
        {
            return ListadoPor1Campo("VentanaId", _VentanaId);
        }

        /// <summary>
        /// Both ends are inclusive, so 10 to 20 also returns users 10 and 20. If the start is
        /// greater than the end, nothing matches.
        /// </summary>
        public ResultVO<BindingList<PersonaPrivilegioVO>> ListadoDesdeHastaPorUsuarioId(long _UsuarioIdI, long _UsuarioIdO)
        {
            return ListadoPorWhere("UsuarioId>=@Param1 AND UsuarioId<=@Param2", new object[] { _UsuarioIdI, _UsuarioIdO });
        }

        /// <summary>
        /// Inclusive range like the one above, but over screen ids.
        /// </summary>
        public ResultVO<BindingList<PersonaPrivilegioVO>> ListadoDesdeHastaPorVentanaId(int _VentanaIdI, int _VentanaIdO)
        {
            return ListadoPorWhere("VentanaId>=@Param1 AND VentanaId<=@Param2", new object[] { _VentanaIdI, _VentanaIdO });
        }

        /// <summary>
        /// The array is cast to object and handed over whole as the single value of the field
        /// filter.
        /// </summary>
        public ResultVO<BindingList<PersonaPrivilegioVO>> ListadoPorUsuarioIdYValores(long[] _UsuarioId)
        {
            return ListadoPor1Campo("UsuarioId", (object)_UsuarioId);
        }

        public ResultVO<BindingList<PersonaPrivilegioVO>> ListadoPorVentanaIdYValores(int[] _VentanaId)
        {
            return ListadoPor1Campo("VentanaId", (object)_VentanaId);
        }
    }
}
