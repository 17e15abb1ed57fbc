/*
 * Maps the CrmActividadesCodigos table of activity codes to CrmActividadVO. Init registers the
 * columns in UBT and passes them to InitBase, and the other methods only name columns and values
 * for the inherited BaseDAL helpers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using Beltatra.FACT.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.DAL
{
	public class CrmActividadesDAL:BaseDAL<CrmActividadVO>
	{
		public CrmActividadesDAL()
		{
		}
		public override ResultVO Init()
		{
		UBT=new UbTable("CrmActividadesCodigos");

		UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt,  0, CrudOperation.All);
		// Codigo holds at most 5 characters and Nombre at most 64. These two are the pair returned
		// by ListadoReducidoPorActivo.
		UBT.AddField("Codigo", TipoCampo.Editable, SqlDbType.NVarChar,  5, CrudOperation.All);
		UBT.AddField("Nombre", TipoCampo.Editable, SqlDbType.NVarChar,  64, CrudOperation.All);
		UBT.AddField("Activo", TipoCampo.Editable, SqlDbType.Bit,  0, CrudOperation.All);
		UBT.AddField("Fecha", TipoCampo.Editable, SqlDbType.DateTime,  0, CrudOperation.All);
		UBT.AddField("FechaBaja", TipoCampo.Editable, SqlDbType.DateTime,  0, CrudOperation.All);
		UBT.AddField("Usuario", TipoCampo.Editable, SqlDbType.NVarChar,  32, CrudOperation.All);
		
		return InitBase(Conexiones.UbDcCrear(UBT,1));
		}
		public ResultVO<CrmActividadVO> BuscarPorCodigo(String _Codigo)
		{
			return BuscarPor1Campo("Codigo",_Codigo);
		}
		
		/// <summary>
		/// Listado reducido por activo
		/// </summary>
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo=null, TransaccionVO _tx=null)
		{
			// A null _Activo is forwarded as is, so how null filters is decided by the base
			// helper.
			return ListadoReducidoPor2CamposActivo("Codigo","Nombre",_Activo, _tx);
		}
		
		/// <summary>
		/// Detecta si existe el actividad
		/// </summary>
		public ResultVO<CrmActividadVO> Existe(string _Codigo, long _Id)
		{
			// The two values bind in the order of the clause's parameters: _Codigo to @Codigo,
			// then _Id to @Id.
			return BuscarPorWhere("Codigo<>@Codigo And Id=@Id", _Codigo, _Id);
		}
	}
}
