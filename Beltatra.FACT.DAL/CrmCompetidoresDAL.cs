/*
 * Maps the CrmCompetidoresCodigos table of competitors to CrmCompetidorVO; each row is tied to a
 * company through ConfigEmpresa and carries Latitud and Longitud. Init registers the columns in
 * UBT for InitBase. The query methods then hand column names, a where clause or values to BaseDAL
 * helpers. They find one competitor by code, list the active code-name pairs, list one company's
 * competitors and count matching rows.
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
	public class CrmCompetidoresDAL:BaseDAL<CrmCompetidorVO>
	{
		public CrmCompetidoresDAL()
		{
		}
		public override ResultVO Init()
		{
		UBT=new UbTable("CrmCompetidoresCodigos");

		UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("ConfigEmpresa", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("Codigo", TipoCampo.Editable, SqlDbType.NVarChar,  5, CrudOperation.All);
		// Ordinal is a TinyInt, so the column holds 0 to 255.
		UBT.AddField("Ordinal", TipoCampo.Editable, SqlDbType.TinyInt,  0, CrudOperation.All);
		UBT.AddField("Nombre", TipoCampo.Editable, SqlDbType.NVarChar,  128, CrudOperation.All);
		UBT.AddField("Latitud", TipoCampo.Editable, SqlDbType.Decimal,  0, CrudOperation.All);
		UBT.AddField("Longitud", TipoCampo.Editable, SqlDbType.Decimal,  0, CrudOperation.All);
		UBT.AddField("Activo", TipoCampo.Editable, SqlDbType.Bit,  0, CrudOperation.All);
		UBT.AddField("Fecha", TipoCampo.Editable, SqlDbType.DateTime,  0, CrudOperation.All);
		UBT.AddField("FechaBaja", TipoCampo.Editable, SqlDbType.DateTime,  0, CrudOperation.All);
		UBT.AddField("Usuario", TipoCampo.Editable, SqlDbType.NVarChar,  32, CrudOperation.All);
		
		return InitBase(Conexiones.UbDcCrear(UBT,1));
		}
		public ResultVO<CrmCompetidorVO> BuscarPorCodigo(String _Codigo)
		{
			// Looks up one competitor by its Codigo of up to 5 characters through BuscarPor1Campo.
			return BuscarPor1Campo("Codigo",_Codigo);
		}
		
		/// <summary>
		/// Listado reducido por activo
		/// </summary>
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo=null, TransaccionVO _tx=null)
		{
			return ListadoReducidoPor2CamposActivo("Codigo","Nombre",_Activo, _tx);
		}
		/// <summary>
		/// Detecta si existe el competidor
		/// </summary>
		public ResultVO<CrmCompetidorVO> Existe(string _Codigo, long _Id)
		{
			// The values bind in clause order: _Codigo to @Codigo, then _Id to @Id.
			return BuscarPorWhere("Codigo<>@Codigo And Id=@Id", _Codigo, _Id);
		}
		/// <summary>
		/// Lists every competitor whose ConfigEmpresa equals _EmpresaId. Here _tx is the first
		/// argument to ListadoPor1Campo, ahead of the column name and value.
		/// </summary>
		public ResultVO<BindingList<CrmCompetidorVO>> ListadoPorEmpresaId(long _EmpresaId, TransaccionVO _tx=null)
		{
			return ListadoPor1Campo(_tx, "ConfigEmpresa", _EmpresaId);
		}
		public ResultVO<long> ContarRegistrosPorCompetidoresCodigo(string _CompetidoresCodigo)
		{
			return ContarRegistrosPorWhere("ConfigEmpresaCompetidor=@ConfigEmpresaCompetidor", _CompetidoresCodigo);
		}
		
	}
}
