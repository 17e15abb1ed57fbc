/*
 * Gives access to the Contadores table, whose columns hold per-company configuration references,
 * and hands out sequence numbers from it. Init registers the columns in UBT and connects them
 * through InitBase. Each Obtener method passes one column name to the inherited Contador helper
 * together with the caller's transaction. Each Actualizar method runs a fixed UPDATE through
 * ActualizarPorWhere, filtered by IdConfigEmpresa, with the new number as its value. Both kinds
 * take an optional TransaccionVO that is handed on as given, so callers can run them inside their
 * own transaction.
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
	/// <summary>
	/// Typed on ContadorVO through BaseDAL, which supplies the helpers used below, such as
	/// Contador, Ultimo, BuscarPor1Campo and ActualizarPorWhere.
	/// </summary>
	public class ContadoresDAL:BaseDAL<ContadorVO>
	{
		public ContadoresDAL()
		{
		}
		public override ResultVO Init()
		{
		// Id is registered as the Clave field here, not as TipoCampo.Id as in the CRM tables.
		// Numero and IdConfigEmpresa are NonEditable and the rest are Editable.
		UBT=new UbTable("Contadores");

		UBT.AddField("Id", TipoCampo.Clave, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("Numero", TipoCampo.NonEditable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigEmpresa", TipoCampo.NonEditable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigEmita", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigNumero", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		// The counters that the Obtener methods below draw
		UBT.AddField("IdConfigNumeroAlbaran", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigNumeroLlamada", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigUrbanoRecogida", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigUrbanoServicio", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigRemesa", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigCliente", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigPersonaAlbaran", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigPersonaFactura", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigEmail", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigExpediente", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("IdConfigAnticipo", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("PruebaAbonoContador", TipoCampo.Editable, SqlDbType.BigInt,  0, CrudOperation.All);
		UBT.AddField("Fecha", TipoCampo.Editable, SqlDbType.DateTime,  0, CrudOperation.All);
		UBT.AddField("FechaBaja", TipoCampo.Editable, SqlDbType.DateTime,  0, CrudOperation.All);
		UBT.AddField("Activo", TipoCampo.Editable, SqlDbType.Bit,  0, CrudOperation.All);
		// Usuario is the only text column and is limited to 32 characters; every other row passes
		// a size of 0.
		UBT.AddField("Usuario", TipoCampo.Editable, SqlDbType.NVarChar,  32, CrudOperation.All);
		
		// The column map is turned into a data context by Conexiones.UbDcCrear, and InitBase's
		// ResultVO is returned as the outcome of Init.
		return InitBase(Conexiones.UbDcCrear(UBT,1));
		}
		public ResultVO<ContadorVO> BuscarPorCodigo(String _Codigo)
		{
		return BuscarPor1Campo("Codigo",_Codigo);
		}
		/// <summary>
		/// Delegates to the inherited Ultimo, so "last" means whatever ordering that base method
		/// applies.
		/// </summary>
		public ResultVO<ContadorVO> UltimoContador()
		{
		return Ultimo();
		}
		
		/// <summary>
		/// Listado reducido por activo
		/// </summary>
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo=null, TransaccionVO _tx=null)
		{
			// Unlike the CRM lists, this goes through the variant that takes an extra where
			// clause, given here as an empty string.
			return ListadoReducidoPor2CamposActivoConWhere("Codigo","Nombre",_Activo, "", _tx);
		}
		
		/// <summary>
		/// Draws the next albaran number and never hands out a multiple of 1000.
		/// </summary>
		public ResultVO<long> AlbaranNumeroObtener(TransaccionVO _tx = null)
		{
			ResultVO<long> rt = Contador("IdConfigNumeroAlbaran", _tx, 1);
			// If the draw yields 2000, that value is dropped and the method calls itself for
			// another draw, so a caller might get 2001 instead. A zero result is skipped the same
			// way, since 0 % 1000 is 0. A failed draw is returned at once without retrying.
			if (rt.Ok && rt.Value % 1000 == 0) return AlbaranNumeroObtener(_tx);// COmprobamos el modulo 1000 para saltarnos
			return rt;
		}
		/// <summary>
		/// This and the Obtener methods below differ only in the column handed to Contador. Each
		/// returns the helper's ResultVO untouched, failures included.
		/// </summary>
		public ResultVO<long> LLamadaNumeroObtener(TransaccionVO _tx=null)
		{
			return Contador("IdConfigNumeroLlamada", _tx, 1);
		}
		public ResultVO<long> RemesaContadorObtener(TransaccionVO _tx=null)
		{
			return Contador("IdConfigRemesa", _tx, 1);
		}
		public ResultVO<long> RecogidaContadorObtener(TransaccionVO _tx=null)
		{
			return Contador("IdConfigUrbanoRecogida", _tx, 1);
		}
		public ResultVO<long> UrbanoServicioFijoContadorObtener(TransaccionVO _tx=null)
		{
			return Contador("IdConfigUrbanoServicio", _tx, 1);
		}
		public ResultVO<long> ClienteCodigoContadorObtener(TransaccionVO _tx=null)
		{
			return Contador("IdConfigCliente", _tx, 1);
		}
		public ResultVO<long> PersonaAlbaranNumeroObtener(TransaccionVO _tx=null)
		{
			return Contador("IdConfigPersonaAlbaran", _tx, 1);
		}
		public ResultVO<long> PersonaFacturaNumeroObtener(TransaccionVO _tx=null)
		{
			return Contador("IdConfigPersonaFactura", _tx, 1);
		}
		public ResultVO<long> EmailNumeroObtener(TransaccionVO _tx=null)
		{
			return Contador("IdConfigEmail", _tx, 1);
		}
		
		public ResultVO<long> AnticipoNumeroObtener(TransaccionVO _tx=null)
		{
			return Contador("IdConfigAnticipo", _tx, 1);
		}
		
		public ResultVO AlbaranActualizar(long _NuemeroNuevo, TransaccionVO _tx=null)
		{
		return ActualizarPorWhere(_tx, "Update Contadores Set AlbaranNumero=@AlbaranNumero Where IdConfigEmpresa=@IdConfigEmpresa", _NuemeroNuevo, 1);
		}
		public ResultVO LLamadaActualizar(long _NuemeroNuevo, TransaccionVO _tx=null)
		{
		return ActualizarPorWhere(_tx, "Update Contadores Set LLamadaNumero=@LLamadaNumero Where IdConfigEmpresa=@IdConfigEmpresa", _NuemeroNuevo, 1);
		}
		public ResultVO RemesaActualizar(long _NuemeroNuevo, TransaccionVO _tx=null)
		{
		return ActualizarPorWhere(_tx, "Update Contadores Set RemesaContador=@RemesaContador Where IdConfigEmpresa=@IdConfigEmpresa", _NuemeroNuevo, 1);
		}
		public ResultVO RecogidaActualizar(long _NuemeroNuevo, TransaccionVO _tx=null)
		{
		return ActualizarPorWhere(_tx, "Update Contadores Set UrbanoRecogida=@UrbanoRecogida Where IdConfigEmpresa=@IdConfigEmpresa", _NuemeroNuevo, 1);
		}
		public ResultVO UrbanoServicioFijoActualizar(long _NuemeroNuevo, TransaccionVO _tx=null)
		{
		return ActualizarPorWhere(_tx, "Update Contadores Set UrbanoServicioFijo=@UrbanoServicioFijo Where IdConfigEmpresa=@IdConfigEmpresa", _NuemeroNuevo, 1);
		}
		public ResultVO ClienteCodigoActualizar(long _NuemeroNuevo, TransaccionVO _tx=null)
		{
		return ActualizarPorWhere(_tx, "Update Contadores Set ClienteCodigo=@ClienteCodigo Where IdConfigEmpresa=@IdConfigEmpresa", _NuemeroNuevo, 1);
		}
		public ResultVO PersonaAlbaranNumeroActualizar(long _NuemeroNuevo, TransaccionVO _tx=null)
		{
		return ActualizarPorWhere(_tx, "Update Contadores Set PersonaAlbaranNumero=@PersonaAlbaranNumero Where IdConfigEmpresa=@IdConfigEmpresa", _NuemeroNuevo, 1);
		}
		public ResultVO PersonaFacturaNumeroActualizar(long _NuemeroNuevo, TransaccionVO _tx=null)
		{
		return ActualizarPorWhere(_tx, "Update Contadores Set PersonaFacturaNumero=@PersonaFacturaNumero Where IdConfigEmpresa=@IdConfigEmpresa", _NuemeroNuevo, 1);
		}
		public ResultVO AnticipoNumeroActualizar(long _NuemeroNuevo, TransaccionVO _tx=null)
		{
		return ActualizarPorWhere(_tx, "Update Contadores Set AnticipoNumero=@AnticipoNumero Where IdConfigEmpresa=@IdConfigEmpresa", _NuemeroNuevo, 1);
		}
	}
}
