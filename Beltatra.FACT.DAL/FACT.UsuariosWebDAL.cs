/*
 * Reads and updates web user records in the UsuariosWeb table. Init describes the table's columns
 * and passes that description to InitBase, and most query methods are one-line calls to inherited
 * BaseDAL helpers that take column names or SQL text. Two methods run stored procedures directly:
 * one lists clients with their linked web user and one validates a user and password. Both follow
 * the same steps: get or join a transaction from UbDc.TransaccionIniciar2, read rows, check the
 * converter status, then close with TransaccionFinalizar2. Any failed step is wrapped and returned
 * at once, and exceptions are turned into a non-ok result with a Message.
 */
using System;
using Beltatra.Commons.DAL;
using Beltatra.FACT.VO;
using System.Data.SqlClient;
using Beltatra.Commons.Data;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using System.ComponentModel;
using System.Data;

namespace Beltatra.FACT.DAL {
  /// <summary>
  /// Rows of UsuariosWeb map to UsuarioWebVO through the generic base; every public method takes an
  /// optional TransaccionVO so it can run inside a transaction the caller already opened.
  /// </summary>
  public class UsuariosWebDAL : BaseDAL<UsuarioWebVO> {
    public UsuariosWebDAL() : base() { }

    /// <summary>
    /// Longitudes de las columnas de texto.
    /// </summary>
    static class cma {
      /// <summary>
      /// These are the maximum lengths given to the NVarChar columns in Init; columns whose type is
      /// not text get length 0 there.
      /// </summary>
      public const int VARCHAR_LONG_5 = 5;
      public const int VARCHAR_LONG_8 = 8;
      public const int VARCHAR_LONG_32 = 32;
      public const int VARCHAR_LONG_255 = 255;
    }
    static UbConvert Ubc = new UbConvert();

    /// <summary>
    /// Runs usp_CLIENTE_USUARIOSWEB_LISTADO with no parameters and builds one Cli1VO per row. The
    /// result starts as not ok with an empty list, so an early return or exception never reports
    /// success; an early return builds a new result from the failing one, and the rows read so far
    /// are dropped.
    /// </summary>
    public ResultVO<BindingList<Cli1VO>> ClienteUsuariosWebListado(TransaccionVO _tx = null) {
      // A new converter is made for each call and is used only for the Activo column.
      UbConvert convertidor = new UbConvert();
      ResultVO<BindingList<Cli1VO>> result = new ResultVO<BindingList<Cli1VO>>();
      result.Value = new BindingList<Cli1VO>();
      result.Ok = false;
      try {
        string sql = "EXEC usp_CLIENTE_USUARIOSWEB_LISTADO ";
        // The using block disposes the transaction result when the block ends, including on the
        // early returns inside it.
        using (ResultVO<TransaccionVO> pResTx1 = UbDc.TransaccionIniciar2(_tx)) {
          if (!pResTx1.Ok) return new ResultVO<BindingList<Cli1VO>>(pResTx1);
          // The transaction is attached only when one exists; ADO.NET rejects a command without
          // its transaction when the connection has a pending local transaction.
          SqlCommand cmm = pResTx1.Value.Tx == null ? new SqlCommand(sql, pResTx1.Value.Cnn) : new SqlCommand(sql, pResTx1.Value.Cnn, pResTx1.Value.Tx);
          using (SqlDataReader dr = cmm.ExecuteReader()) {
            while (dr.Read()) {
              Cli1VO item = new Cli1VO();
              item.Codigo = dr["Codigo"].ToString();
              item.Nombre = $"{dr["Nombre"].ToString()}";
              item.Activo = convertidor.ABool(dr["Activo"].ToString(), "");
              string sEnlazado = dr["Usuario"].ToString();
              // A whitespace or empty Usuario leaves the name as it is; otherwise the text " (web:
              // " and the user name are added to the name shown to the caller.
              if (!String.IsNullOrWhiteSpace(sEnlazado)) item.Nombre += " (web: " + sEnlazado;
              // The direct cast needs Usos to arrive as a non-null int; DBNull or another numeric
              // type throws InvalidCastException, which the catch below turns into a failed
              // result.
              item.Cantidad = (int)dr["Usos"];
              // The procedure gives no amount, so Total is always zero here.
              item.Total = 0;
              result.Value.Add(item);
              // Procesados ends equal to the number of rows read.
              result.Procesados++;
            }
          }
          // The converter status is checked only after the reader is closed, and before the
          // transaction is finished, so a conversion problem stops the commit path.
          ResultVO pResConvert2 = ubConvert.Resultado();
          if (!pResConvert2.Ok) return new ResultVO<BindingList<Cli1VO>>(pResConvert2);
          // Finishing is reached only when every read and conversion succeeded; early returns skip
          // it and rely on disposal of pResTx1.
          ResultVO pResTx2 = UbDc.TransaccionFinalizar2(pResTx1.Value);
          if (!pResTx2.Ok) return new ResultVO<BindingList<Cli1VO>>(pResTx2);
        }
        result.Ok = true;
      }
      catch (Exception Ex) {
        result.Ok = false;
        // The message is prefixed with the runtime class name, for example "UsuariosWebDAL: "
        // followed by the exception text.
        result.Message = GetType().Name + ": " + Ex.Message;
      }
      return result;
    }
    /// <summary>
    /// Sends user and password as SQL parameters to usp_USUARIOSWEB_USUARIO_VALIDAR. Each row read
    /// replaces Value, so with several rows the last one wins. With no rows the result is still Ok,
    /// with Procesados at 0 and Value left as the empty UsuarioWebVO made at the start, so callers
    /// must check Procesados or Id rather than Ok alone.
    /// </summary>
    public ResultVO<UsuarioWebVO> UsuarioValidar(string _Usuario, string _Clave, TransaccionVO _tx = null) {
      ResultVO<UsuarioWebVO> result = new ResultVO<UsuarioWebVO>();
      result.Value = new UsuarioWebVO();
      result.Ok = false;
      try {
        string sql = "EXEC usp_USUARIOSWEB_USUARIO_VALIDAR @Usuario, @Clave";
        using (ResultVO<TransaccionVO> pResTx1 = UbDc.TransaccionIniciar2(_tx)) {
          if (!pResTx1.Ok) return new ResultVO<UsuarioWebVO>(pResTx1);
          SqlCommand cmm = pResTx1.Value.Tx == null ? new SqlCommand(sql, pResTx1.Value.Cnn) : new SqlCommand(sql, pResTx1.Value.Cnn, pResTx1.Value.Tx);
          // Values are bound as parameters instead of being joined into the SQL text, so quotes in
          // the user name or password cannot change the statement.
          cmm.Parameters.Add(new SqlParameter("@Usuario", _Usuario));
          cmm.Parameters.Add(new SqlParameter("@Clave", _Clave));
          using (SqlDataReader dr = cmm.ExecuteReader()) {
            while (dr.Read()) {
              UsuarioWebVO item = new UsuarioWebVO();
              // A null Id becomes 0; a non-null value must be a bigint to pass the Int64 cast.
              item.Id = dr["Id"] is DBNull ? 0 : (Int64)dr["Id"];
              // A null Activo is read as false.
              item.Activo = dr["Activo"] is DBNull ? false : (bool)dr["Activo"];
              item.Usuario = dr["Usuario"].ToString();
              result.Value = item;
              result.Procesados++;
            }
          }
          ResultVO pResConvert2 = ubConvert.Resultado();
          if (!pResConvert2.Ok) return new ResultVO<UsuarioWebVO>(pResConvert2);
          ResultVO pResTx2 = UbDc.TransaccionFinalizar2(pResTx1.Value);
          if (!pResTx2.Ok) return new ResultVO<UsuarioWebVO>(pResTx2);
        }
        result.Ok = true;
      }
      catch (Exception Ex) {
        result.Ok = false;
        result.Message = GetType().Name + ": " + Ex.Message;
      }
      return result;
    }

    /// <summary>
    /// Builds the column list for UsuariosWeb in order. Each AddField gives the column name, a
    /// TipoCampo kind, the SQL type, and a length that is taken from cma for text and is 0
    /// otherwise. The result of InitBase, called with the connection made from this table, is
    /// returned so that the caller sees whether setup succeeded.
    /// </summary>
    public override ResultVO Init() {
      UBT = new UbTable("UsuariosWeb", true);
      // Id is the bigint identity column, which matches the Int64 read in UsuarioValidar.
      UBT.AddField("Id", TipoCampo.IdentitySqlInt64, SqlDbType.BigInt, 0, 5);
      UBT.AddField("ClienteCodigo", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_8, 5);
      // Usuario is the column marked Unico; it has the same 32-character length as Clave.
      UBT.AddField("Usuario", TipoCampo.Unico, SqlDbType.NVarChar, cma.VARCHAR_LONG_32, 5);
      UBT.AddField("Clave", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_32, 5);
      UBT.AddField("Peso", TipoCampo.Obligatorio, SqlDbType.Decimal, 0, 5);
      UBT.AddField("Nombre", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_255, 5);
      UBT.AddField("Direccion", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_255, 5);
      UBT.AddField("Poblacion", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_8, 5);
      UBT.AddField("CP", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("Provincia", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_255, 5);
      UBT.AddField("Pais", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_255, 5);
      UBT.AddField("OperarioCodigo", TipoCampo.Obligatorio, SqlDbType.Int, 0, 5);
      UBT.AddField("CodPago", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_5, 5);
      UBT.AddField("VerUnidadesPedido", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("Titulo", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("ModificaCantidadLinea", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("ModificaPrecioProducto", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("ModificaPrecioCaja", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("ModificaDescuento", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("OperarioResponsable", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("VerPrecioUnidad", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("VerPrecioCaja", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("VerDescuento", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("ImportarConValoracionCero", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("AccederATodosLosClientes", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("CambiarPrecioUnidadYCaja", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("CambiarPrecioUnidad", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("CambiarPrecioCaja", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("PermitirAsignarPrecioCajaArticulo", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("PermitirAsignarDescuentoArticulo", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("ModificarPrecioDescuentoLinea", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("PatronTestToDelete", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("FechaConfparaAPI", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("ModificarPeso", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
      UBT.AddField("ModificarNombreFenlarexl", TipoCampo.Obligatorio, SqlDbType.TinyInt, 0, 5);
      UBT.AddField("NifRepresentante", TipoCampo.Obligatorio, SqlDbType.Int, 0, 5);
			UBT.AddField("FormaCobroAplazadoPrincipal", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("PermitirCambiarOpResponsable", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("MostrarPreciosEnLineasAlbaran", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("GestionarCodigoProductoCliente", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("PermitirClienteVerPrecios", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("PermitirClienteVerIVA", TipoCampo.Obligatorio, SqlDbType.Int, 0, 5);
			UBT.AddField("PermirirClienteVerDescuento", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ModificarNifCliente", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			// This is the column that ActualizarConfigAPI writes, with room for 255 characters.
			UBT.AddField("ConfiguracionAPIModificado", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_255, 5);
			UBT.AddField("EmpresaId", TipoCampo.Obligatorio, SqlDbType.BigInt, 0, 5);
			UBT.AddField("UsoPatronSimulacion", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("VisualizarTotalesConIVAenVentas", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ModificarPreciosConCifrasDecimales", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ForzarEdicionPrecios_MargenPrecios", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("PermitirClienteElegirDireccionCarga", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("VisualizarFechaServicioLineasPedidoVenta", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("VisualizarCodProdClienteLineasPedidoVenta", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("VisualizarReferProveedorLineasPedidoVenta", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("AplicarAlNetoLosIVAdeRepercutidosEnFacturacion", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("VisualizarReferClienteLineasPedidoVenta", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("VisualizarMargenBrutoUnidadCajaEnLineasPedidoVenta", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ConfigServiFileCustomized", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_255, 5);
			UBT.AddField("PermitirClienteElegirModoFacturacion", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ClienteWebProveedorPcPredefinido", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("AlbaranOriginal_CopiarCambiarPrecios", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("AlbaranOriginal_CopiarCambiarImportes", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("AlbaranOriginal_CopiarNumFactura", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("AlbaranOriginal_CopiarRefProveedor", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("AlbaranOriginal_CopiarRefCliente", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("AlbaranOriginal_CopiarReferenciasAuxiliares", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("AlbaranOriginal_CopiarNombreFenlarexl", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("AlbaranOriginal_CopiarBillingAddress", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_8, 5);
			UBT.AddField("AlbaranOriginal_CopiarObservaciones", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("AlbaranOriginal_CopiarConfiguracionLMD", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ClienteWebTransportistaPcPredefinido", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ClienteWebDireccionCargaPcPredefinida", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ClienteWebNombrePcPredefinido", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_5, 5);
			UBT.AddField("ClienteWebCIFPcPredefinido", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_8, 5);
			UBT.AddField("ClienteWebDireccionPcPredefinida", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ClienteWebFormaCobroPcPredefinida", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ClienteWebFormaDocumentaciónPcPredefinida", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 0, 1);
			UBT.AddField("ClienteWebCentroTrabajoPcPredefinido", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ClienteWebFormaModificacionBillingAddress", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ClienteWebEditarBillingAddress", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ClienteWebEditarModoFacturacion", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ClienteWebEditarModoDocumentacion", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ClienteWebEditarNumeroFactura", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("ClienteWebEditarRuta", TipoCampo.Obligatorio, SqlDbType.NVarChar, 0, 5);
			UBT.AddField("FechaAlta", TipoCampo.Obligatorio, SqlDbType.DateTime, 0, 5);
			UBT.AddField("FechaUltimaModificacion", TipoCampo.Obligatorio, SqlDbType.DateTime, 0, 5);
			UBT.AddField("Activo", TipoCampo.Obligatorio, SqlDbType.Bit, 0, 5);
			UBT.AddField("AvatarPath", TipoCampo.Obligatorio, SqlDbType.NVarChar, cma.VARCHAR_LONG_32, 5);
			// The connection creation uses the table description built above, so every AddField
			// must run before this call.
			return InitBase(Conexiones.UbDcCrear(UBT, 1));
    }

    /// <summary>
    /// The lookup helpers below take column names as plain strings, and those names must match the
    /// table's columns.
    /// </summary>
    public ResultVO<UsuarioWebVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null) { return BuscarPor1Campo(_tx, "Codigo", _Codigo); }
    /// <summary>
    /// Finds one record where both ClienteCodigo and Usuario match the given values.
    /// </summary>
    public ResultVO<UsuarioWebVO> BuscarPorClienteCodigoUsuario(string _ClienteCodigo, string _Usuario, TransaccionVO _tx = null) { return BuscarPor2Campos(_tx, "ClienteCodigo", _ClienteCodigo, "Usuario", _Usuario); }
    /// <summary>
    /// Returns Codigo/Nombre pairs filtered through the inherited helper by the Activo value, with
    /// an empty extra where clause.
    /// </summary>
    public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null) { return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Nombre", _Activo, "", _tx); }
    /// <summary>
    /// Returns a single record, while ListadoPorUsuario below returns every matching record as a
    /// list.
    /// </summary>
    public ResultVO<UsuarioWebVO> BuscarPorUsuario(string _Usuario, TransaccionVO _tx = null) { return BuscarPor1Campo(_tx, "Usuario", _Usuario); }
    public ResultVO<BindingList<UsuarioWebVO>> ListadoPorUsuario(string _Usuario, TransaccionVO _tx = null) { return ListadoPor1Campo(_tx, "Usuario", _Usuario); }
    public ResultVO<UsuarioWebVO> Existe(string _Usuario, long _Id, TransaccionVO _tx = null) { return BuscarPorWhere(_tx, "EXEC ufnUsuarioWeb_Existe @Usuario, @Id", _Usuario, _Id); }

    /// <summary>
    /// FUNCION QUE DEVUELVE LOS USUARIOS ENTRE EXTREMOS
    /// </summary>
    /// <param name="_UsuarioI">Usuario inicial</param>
    /// <param name="_UsuarioO">Usuario final</param>
    public ResultVO<BindingList<UsuarioWebVO>> ListadoDesdeHastaPorUsuario(string _UsuarioI, string _UsuarioO, TransaccionVO _tx = null) { return ListadoPorWhere(_tx, "Usuario BETWEEN @UsuarioI AND @UsuarioO", _UsuarioI, _UsuarioO); }
    /// <summary>
    /// Lists every web user that belongs to one client code.
    /// </summary>
    public ResultVO<BindingList<UsuarioWebVO>> ListadoPorClienteCodigo(string _ClienteCodigo, TransaccionVO _tx = null) { return ListadoPor1Campo(_tx, "ClienteCodigo", _ClienteCodigo); }
    /// <summary>
    /// The input is wrapped in percent signs to match anywhere in the name, so "ana" becomes
    /// "%ana%" and matches "mariana". Any % or _ typed by the caller is not escaped and also acts
    /// as a wildcard.
    /// </summary>
    public ResultVO<BindingList<UsuarioWebVO>> ListadoPorUsuarioContiene(string _Usuario, TransaccionVO _tx = null) { return ListadoPorWhere(_tx, "SELECT * FROM UsuariosWeb WHERE Usuario LIKE @Usuario ", "%" + _Usuario + "%"); }
    public ResultVO PesoDefectoCambiar(decimal _PesoDefecto, Int64 _Id, TransaccionVO _tx = null) { return ActualizarPorWhere(_tx, "UPDATE UsuariosWeb SET Peso = @PesoDefecto WHERE Id = @Id ", _PesoDefecto, _Id); }
		/// <summary>
		/// Overwrites ConfiguracionAPIModificado on every row whose Usuario matches. Unlike the
		/// other methods, _tx has no default value, so callers must pass it explicitly, even if it
		/// is null.
		/// </summary>
		public ResultVO ActualizarConfigAPI(string _usuario, string _config, TransaccionVO _tx)
		{
			// The config comes before the user name so that the values line up with the order of
			// @_Config and @_Usuario in the statement.
			return ActualizarPorWhere(_tx, "UPDATE UsuariosWeb SET ConfiguracionAPIModificado= @_Config WHERE Usuario = @_Usuario ", _config, _usuario);
		}
	}
}
