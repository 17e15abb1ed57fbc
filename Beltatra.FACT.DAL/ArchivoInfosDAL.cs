/*
 * Maps the ArchivoInfos table to ArchivoInfoVO records and offers lookups over it. Init must run
 * first: it registers each column in UBT with its SQL type, size and role, then passes that
 * definition to Conexiones.UbDcCrear and InitBase. The query methods are thin wrappers that hand a
 * column name and value to BaseDAL helpers, so the names they use must match those registered in
 * Init. Every method returns its result inside a ResultVO.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{

    /// <summary>
    /// Gives BaseDAL the table layout and the column name for each filter; the only setup it does
    /// is building UBT in Init.
    /// </summary>
    public class ArchivoInfosDAL : BaseDAL<ArchivoInfoVO>
	{
        public ArchivoInfosDAL() { }

        public override ResultVO Init()
		{
			UBT = new UbTable("ArchivoInfos", true);
			// The key is declared as Int, while the link columns below are BigInt and the lookup
			// methods take Int64 values.
			UBT.AddField("Id", TipoCampo.PrimaryKey, System.Data.SqlDbType.Int);
			UBT.AddField("Descripcion", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 255);
			UBT.AddField("NombrePropio", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 4000);
			// 32 characters fits a GUID written as hex digits without hyphens;
			// ListadoPorArchivoGUID filters on this column.
			UBT.AddField("ArchivoGUID", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 32);
			UBT.AddField("ContadorR", TipoCampo.Text, System.Data.SqlDbType.BigInt);
			UBT.AddField("Fecha", TipoCampo.Text, System.Data.SqlDbType.DateTime);
			UBT.AddField("DocumentoNombre", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 4000);
			UBT.AddField("ExtensionCodigo", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 8);
			UBT.AddField("UsuarioCreacion", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 8);
			UBT.AddField("UsuarioModificacion", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 8);
			UBT.AddField("UsuarioBaja", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 8);
			UBT.AddField("Importacion", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 32);
			UBT.AddField("EntidadCodigo", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 32);
			UBT.AddField("MaquinaCreacion", TipoCampo.Text, System.Data.SqlDbType.Int);
			UBT.AddField("MaquinaModificacion", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 32);
			UBT.AddField("MaquinaBaja", TipoCampo.Text, System.Data.SqlDbType.BigInt);
			// Holds the file content itself, registered as Binary with no length given.
			UBT.AddField("Documento", TipoCampo.Binary, System.Data.SqlDbType.VarBinary);
			// Link columns: a file can point to a delivery note, invoice, pickup, email, service
			// or address through these.
			UBT.AddField("AlbaranAsociado", TipoCampo.ForeignKey, System.Data.SqlDbType.BigInt);
			UBT.AddField("FacturaAsociada", TipoCampo.ForeignKey, System.Data.SqlDbType.BigInt);
			UBT.AddField("RecogidaAsociada", TipoCampo.ForeignKey, System.Data.SqlDbType.BigInt);
			UBT.AddField("EmailAsociado", TipoCampo.ForeignKey, System.Data.SqlDbType.BigInt);
			UBT.AddField("ServicioPublico", TipoCampo.Text, System.Data.SqlDbType.Bit);
			UBT.AddField("TamanoImagen", TipoCampo.Coordinate, System.Data.SqlDbType.NVarChar, 20);
			UBT.AddField("AnchoImagen", TipoCampo.Coordinate, System.Data.SqlDbType.NVarChar, 20);
			UBT.AddField("Cabecera", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 32);
			UBT.AddField("ServicioAsociado", TipoCampo.ForeignKey, System.Data.SqlDbType.BigInt);
			UBT.AddField("DireccionAsociada", TipoCampo.ForeignKey, System.Data.SqlDbType.BigInt);
			UBT.AddField("DireccionServicioAsociado", TipoCampo.ForeignKey, System.Data.SqlDbType.BigInt);
			UBT.AddField("Titulo", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 256);
			UBT.AddField("Firmado", TipoCampo.Text, System.Data.SqlDbType.Bit);
			UBT.AddField("Visible", TipoCampo.Text, System.Data.SqlDbType.Bit);
			UBT.AddField("VisibleWeb", TipoCampo.Text, System.Data.SqlDbType.Bit);
			UBT.AddField("Subido", TipoCampo.Text, System.Data.SqlDbType.Bit);
			UBT.AddField("FechaCreacion", TipoCampo.Text, System.Data.SqlDbType.DateTime);
			UBT.AddField("FechaModificacion", TipoCampo.Text, System.Data.SqlDbType.DateTime);
			UBT.AddField("Activo", TipoCampo.Text, System.Data.SqlDbType.Bit);
			UBT.AddField("Deleted", TipoCampo.Text, System.Data.SqlDbType.NVarChar, 32);
			
            // Every AddField call must come before this, since UbDcCrear receives the finished
            // UBT; the ResultVO from InitBase is returned unchanged for the caller to check.
            return InitBase(Conexiones.UbDcCrear(UBT));
		}

		/// <summary>
		/// Counts the rows matching the condition, binding 1 to the ? placeholder.
		/// </summary>
		public ResultVO<long> CuentaArchivosEnGdWCF(TransaccionVO _tx = null) { return ContarRegistrosPorWhere(_tx, "Archivos.EnGdWCF = ?", new object[] { 1 }); }

		/// <summary>
		/// This lookup and the next two take the transaction with no default, so callers must pass
		/// it, even as null, unlike the invoice, delivery note and pickup lookups.
		/// </summary>
		public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorServicioAsociado(Int64 _ServicioAsociado, TransaccionVO _tx)
		{
            return ListadoPor1Campo(_tx, "ServicioAsociado", _ServicioAsociado);
		}
		
		/// <summary>
		/// Filters on both the service link and the service address link, with the first argument
		/// going to ServicioAsociado.
		/// </summary>
		public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorDireccionServicioAsociado(Int64 _ServicioAsociado, Int64 _DireccionServicioAsociado, TransaccionVO _tx)
		{
            return ListadoPor2Campos(_tx, "ServicioAsociado", _ServicioAsociado, "DireccionServicioAsociado", _DireccionServicioAsociado);
		}
		
		public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorEmailAsociado(Int64 _EmailAsociado, TransaccionVO _tx)
		{
            return ListadoPor1Campo(_tx, "EmailAsociado", _EmailAsociado);
		}

		public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorFacturaAsociada(Int64 _facturaNumero, TransaccionVO _tx = null)
		{
			return ListadoPor1Campo(_tx, "FacturaAsociada", _facturaNumero);
		}

		public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorAlbaranAsociado(Int64 _albaranNumero, TransaccionVO _tx = null)
		{
			return ListadoPor1Campo(_tx, "AlbaranAsociado", _albaranNumero);
		}

		public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorRecogidaAsociada(Int64 _recogidaNumero, TransaccionVO _tx = null)
		{
			return ListadoPor1Campo(_tx, "RecogidaAsociada", _recogidaNumero);
		}

		/// <summary>
		/// The value is matched against the Importacion column, not ArchivoGUID.
		/// </summary>
		public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorDocumentoGUID(String _DocumentoGUID, TransaccionVO _tx = null)
		{
			return ListadoPor1Campo(_tx, "Importacion", _DocumentoGUID);
		}

		public ResultVO<BindingList<ArchivoInfoVO>> ListadoPorArchivoGUID(String _ArchivoGUID, TransaccionVO _tx = null)
		{
			return ListadoPor1Campo(_tx, "ArchivoGUID", _ArchivoGUID);
		}

		/// <summary>
		/// Passes an empty extra where string, so no condition beyond _Activo is added here.
		/// </summary>
		public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo = null, TransaccionVO _tx = null)
		{
			return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Descripcion", _Activo, "", _tx);
		}
		
    }

}
