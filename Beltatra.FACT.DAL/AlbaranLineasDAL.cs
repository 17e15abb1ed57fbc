/*
 * Reads and updates rows of the LineasAlbaran table as AlbaranLineaVO objects on top of BaseDAL.
 * Init registers the table's columns in a UbTable and hands the resulting connector to InitBase.
 * The simple lookups, listings, counts and deletes only name columns and values for the base-class
 * helpers. The hand-written SQL methods share one pattern: build the command text, start or join a
 * transaction through UbDc.TransaccionIniciar2, run the command on that connection, check the
 * ubConvert status after mapping rows with Regis, and finish with UbDc.TransaccionFinalizar2.
 * Those methods catch exceptions inside their try blocks and report failure through ResultVO.Ok
 * and Message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
  /// <summary>
  /// Data access for LineasAlbaran rows. The column set registered in Init is what InitBase
  /// receives, while Query supplies the column list for the custom SELECT statements.
  /// </summary>
  public class AlbaranLineasDAL : BaseDAL<AlbaranLineaVO>
  {
    public AlbaranLineasDAL()
    {
    }

    /// <summary>
    /// Builds the shared "SELECT ... FROM LineasAlbaran " prefix by appending one column per step.
    /// The text ends with a space, so callers can append a WHERE clause directly. Besides plain
    /// columns, it includes two COUNT subqueries over COM_ALBARANCOMPRA_ORIGENID, returned under
    /// the aliases LineaRelacionadaEnUso and PedidoRelacionadoEnUso.
    /// </summary>
    private string Query()
    {
      string txt = "SELECT ";
      string txt2 = txt;
      string txt3 = txt2 + "Id, ";
      txt2 = txt3 + "AlbaranNumero, ";
      txt3 = txt2 + "Codigo, ";
      txt2 = txt3 + "Nombre, ";
      txt3 = txt2 + "Precio, ";
      txt2 = txt3 + "PrecioNeto, ";
      txt3 = txt2 + "Importe, ";
      txt2 = txt3 + "BaseNo, ";
      txt3 = txt2 + "BaseBrutoIVA, ";
      txt2 = txt3 + "BaseBrutoSinIVA, ";
      txt3 = txt2 + "Cantidad, ";
      txt2 = txt3 + "CantidadRelacionada, ";
      txt3 = txt2 + "Descuentos, ";
      txt2 = txt3 + "DescuentosGlobales, ";
      txt3 = txt2 + "DescuentoGlobalDoc, ";
      txt2 = txt3 + "DescuentoPorPP, ";
      txt3 = txt2 + "Descuento1, ";
      txt2 = txt3 + "Descuento2, ";
      txt3 = txt2 + "Descuento3, ";
      txt2 = txt3 + "Descuento4, ";
      txt3 = txt2 + "Descuento5, ";
      txt2 = txt3 + "FactorConversion, ";
      txt3 = txt2 + "IdProductoExterno, ";
      txt2 = txt3 + "Tipo, ";
      txt3 = txt2 + "(SELECT COUNT(ICB.Id) FROM \r\n\t\t\t\t\t\t\t(SELECT ID FROM COM_ALBARANCOMPRA_ORIGENID WHERE Pedido={0} AND LineaRelacionada={1}) IDS INNER JOIN \r\n\t\t\t\t\t\t\tCOM_ALBARANCOMPRA_ORIGENID ICB ON (IDS.Id = ICB.Id)) LineaRelacionadaEnUso, \r\n\t\t\t\t\t\t\t (SELECT COUNT(ICB.Id) FROM \r\n\t\t\t\t\t\t\t(SELECT ID FROM COM_ALBARANCOMPRA_ORIGENID WHERE Albaran={1} AND LineaRelacionada={0}) IDS INNER JOIN \r\n\t\t\t\t\t\t\tCOM_ALBARANCOMPRA_ORIGENID ICB ON (IDS.Id = ICB.Id)) PedidoRelacionadoEnUso, ";
      txt2 = txt3 + "Impuesto, ";
      txt3 = txt2 + "ImpuestosAplicados, ";
      txt2 = txt3 + "FInstalacion, ";
      txt3 = txt2 + "FVencimiento, ";
      txt2 = txt3 + "Transito, ";
      // PendienteFacturar is the last selected column, so it has no trailing comma before FROM.
      txt3 = txt2 + "PendienteFacturar ";
      txt2 = txt3 + "FROM ";
      return txt2 + "LineasAlbaran ";
    }

    /// <summary>
    /// Lists the lines whose AlbaranNumero belongs to a numbering series of the given company in
    /// the current year and is linked to the given invoice number. The result is narrowed to
    /// Transito equal to the numeric value of _Tran and, unless _tipo is Todas, to that Tipo.
    /// </summary>
    public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorFacturaNumeroYTipo(LineaAlbaranTipo _tipo, long _FacturaNumero, string _SociedadCodigo, TransitoTipoEn _Tran, TransaccionVO _tx = null)
    {
      ResultVO<BindingList<AlbaranLineaVO>> resultVO = new ResultVO<BindingList<AlbaranLineaVO>>();
      resultVO.Ok = false;
      // An invoice number of zero or below is rejected before any database work, returning Ok
      // false with a message and an empty result.
      if (_FacturaNumero < 1L)
      {
        resultVO.Ok = false;
        resultVO.Message = "Factura numero no válida";
        return resultVO;
      }
      try
      {
        string text = Query();
        // YEAR(GETDATE()) is evaluated on the database server, so lines from series of an earlier
        // Ejercicio are not returned, even for a valid invoice number.
        text += "WHERE (AlbaranNumero IN (SELECT Numero FROM ALBAR_NUMERACION WHERE SerieFk IN (SELECT Codigo FROM ALMA_SOCIEDADES_NUMERACIONES WHERE SociedadFk = @SociedadCodigo AND Ejercicio = YEAR(GETDATE())) AND NumeroFactura = @NumeroFactura)) AND (Transito = @Tran)";
        if (_tipo != LineaAlbaranTipo.Todas)
        {
          // The enum is inlined as its integer value; for example, a member whose value is 2
          // appends " AND (Tipo=2)". Every other value in this query goes through a parameter.
          text += string.Format(" AND (Tipo={0})", (int)_tipo);
        }
        // Starts a new transaction or joins _tx. resTx is disposed when the block ends, which
        // includes the early returns below.
        using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
        {
          if (!resTx.Ok)
          {
            return new ResultVO<BindingList<AlbaranLineaVO>>(resTx);
          }
          SqlTransaction tx = resTx.Value.Tx;
          // When the returned transaction object has no SqlTransaction, the command runs on the
          // bare connection. Otherwise it must be enlisted, because SqlClient refuses to run a
          // command on a connection with a pending transaction unless that transaction is assigned
          // to the command.
          SqlCommand sqlCommand = (tx == null) ? new SqlCommand(text, resTx.Value.Cnn) : new SqlCommand(text, resTx.Value.Cnn, tx);
          sqlCommand.Parameters.Add(new SqlParameter("@NumeroFactura", _FacturaNumero));
          sqlCommand.Parameters.Add(new SqlParameter("@SociedadCodigo", _SociedadCodigo));
          // The TransitoTipoEn value is sent as an int to match the Transito = @Tran comparison.
          sqlCommand.Parameters.Add(new SqlParameter("@Tran", (int)_Tran));
          TelmedorLog.TraceDB("", sqlCommand);
          using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
          {
            while (sqlDataReader.Read())
            {
              // Each row is mapped by Regis and counted, so Procesados ends up equal to the number
              // of lines read.
              resultVO.Value.Add(this.Regis(sqlDataReader));
              resultVO.Procesados++;
            }
          }
          // The conversion status kept in ubConvert is read only after the whole reader has been
          // consumed. On failure, the collected list is dropped and the conversion result is
          // returned instead.
          ResultVO resConvert = this.ubConvert.Resultado();
          if (!resConvert.Ok)
          {
            return new ResultVO<BindingList<AlbaranLineaVO>>(resConvert);
          }
          // The transaction is finished only after reading and conversion both succeeded. A
          // failure here is returned in place of the list.
          ResultVO resFin = UbDc.TransaccionFinalizar2(resTx.Value, true);
          if (!resFin.Ok)
          {
            return new ResultVO<BindingList<AlbaranLineaVO>>(resFin);
          }
        }
        // Ok becomes true only once every step above has succeeded.
        resultVO.Ok = true;
      }
      catch (Exception ex)
      {
        resultVO.Ok = false;
        // GetType() gives the runtime type, so a derived class name appears in the message prefix.
        resultVO.Message = base.GetType().Name + ".ListadoPorFacturaNumeroYTipo-->" + ex.Message;
      }
      return resultVO;
    }

    /// <summary>
    /// Same invoice and company selection as the TransitoTipoEn overload, but the transit filter is
    /// a flag. _Nacionales true keeps lines with Transito = 0, and false keeps every line with a
    /// nonzero Transito.
    /// </summary>
    public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorFacturaNumeroYTipo(LineaAlbaranTipo _tipo, long _FacturaNumero, string _SociedadCodigo, bool _Nacionales, TransaccionVO _tx = null)
    {
      ResultVO<BindingList<AlbaranLineaVO>> resultVO = new ResultVO<BindingList<AlbaranLineaVO>>();
      resultVO.Ok = false;
      if (_FacturaNumero < 1L)
      {
        resultVO.Ok = false;
        resultVO.Message = "Factura numero no válida";
        return resultVO;
      }
      try
      {
        string text = Query();
        text += "WHERE (AlbaranNumero IN (SELECT Numero FROM ALBAR_NUMERACION WHERE SerieFk IN (SELECT Codigo FROM ALMA_SOCIEDADES_NUMERACIONES WHERE SociedadFk = @SociedadCodigo AND Ejercicio = YEAR(GETDATE())) AND NumeroFactura = @NumeroFactura))";
        if (_tipo != LineaAlbaranTipo.Todas)
        {
          text += string.Format(" AND (Tipo={0})", (int)_tipo);
        }
        // The transit condition is literal SQL here, so this overload adds no @Tran parameter.
        if (_Nacionales)
        {
          text += " AND (Transito = 0)";
        }
        else
        {
          text += " AND (Transito <> 0)";
        }
        using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
        {
          if (!resTx.Ok)
          {
            return new ResultVO<BindingList<AlbaranLineaVO>>(resTx);
          }
          SqlTransaction tx = resTx.Value.Tx;
          SqlCommand sqlCommand = (tx == null) ? new SqlCommand(text, resTx.Value.Cnn) : new SqlCommand(text, resTx.Value.Cnn, tx);
          // Only the invoice number and company code are bound, matching the two placeholders in
          // the WHERE text.
          sqlCommand.Parameters.Add(new SqlParameter("@NumeroFactura", _FacturaNumero));
          sqlCommand.Parameters.Add(new SqlParameter("@SociedadCodigo", _SociedadCodigo));
          TelmedorLog.TraceDB("", sqlCommand);
          using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
          {
            while (sqlDataReader.Read())
            {
              resultVO.Value.Add(this.Regis(sqlDataReader));
              resultVO.Procesados++;
            }
          }
          // As in the other listings, conversion errors from Regis are checked here, after all
          // rows are read.
          ResultVO resConvert = this.ubConvert.Resultado();
          if (!resConvert.Ok)
          {
            return new ResultVO<BindingList<AlbaranLineaVO>>(resConvert);
          }
          ResultVO resFin = UbDc.TransaccionFinalizar2(resTx.Value, true);
          if (!resFin.Ok)
          {
            return new ResultVO<BindingList<AlbaranLineaVO>>(resFin);
          }
        }
        resultVO.Ok = true;
      }
      catch (Exception ex)
      {
        resultVO.Ok = false;
        resultVO.Message = base.GetType().Name + ".ListadoPorFacturaNumeroYTipo-->" + ex.Message;
      }
      return resultVO;
    }

    /// <summary>
    /// Same invoice and company selection with no Transito condition at all, so transit and
    /// non-transit lines both come back.
    /// </summary>
    public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorFacturaNumeroYTipo(LineaAlbaranTipo _tipo, long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
    {
      ResultVO<BindingList<AlbaranLineaVO>> resultVO = new ResultVO<BindingList<AlbaranLineaVO>>();
      resultVO.Ok = false;
      if (_FacturaNumero < 1L)
      {
        resultVO.Ok = false;
        resultVO.Message = "Factura numero no válida";
        return resultVO;
      }
      try
      {
        string text = Query();
        text += "WHERE (AlbaranNumero IN (SELECT Numero FROM ALBAR_NUMERACION WHERE SerieFk IN (SELECT Codigo FROM ALMA_SOCIEDADES_NUMERACIONES WHERE SociedadFk = @SociedadCodigo AND Ejercicio = YEAR(GETDATE())) AND NumeroFactura = @NumeroFactura))";
        if (_tipo != LineaAlbaranTipo.Todas)
        {
          text += string.Format(" AND (Tipo={0})", (int)_tipo);
        }
        // Uses the same transaction pattern as the other overloads: start or join, read, check
        // conversion, finish.
        using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
        {
          if (!resTx.Ok)
          {
            return new ResultVO<BindingList<AlbaranLineaVO>>(resTx);
          }
          SqlTransaction tx = resTx.Value.Tx;
          SqlCommand sqlCommand = (tx == null) ? new SqlCommand(text, resTx.Value.Cnn) : new SqlCommand(text, resTx.Value.Cnn, tx);
          sqlCommand.Parameters.Add(new SqlParameter("@NumeroFactura", _FacturaNumero));
          sqlCommand.Parameters.Add(new SqlParameter("@SociedadCodigo", _SociedadCodigo));
          TelmedorLog.TraceDB("", sqlCommand);
          using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
          {
            while (sqlDataReader.Read())
            {
              resultVO.Value.Add(this.Regis(sqlDataReader));
              resultVO.Procesados++;
            }
          }
          ResultVO resConvert = this.ubConvert.Resultado();
          if (!resConvert.Ok)
          {
            return new ResultVO<BindingList<AlbaranLineaVO>>(resConvert);
          }
          ResultVO resFin = UbDc.TransaccionFinalizar2(resTx.Value, true);
          if (!resFin.Ok)
          {
            return new ResultVO<BindingList<AlbaranLineaVO>>(resFin);
          }
        }
        resultVO.Ok = true;
      }
      catch (Exception ex)
      {
        resultVO.Ok = false;
        resultVO.Message = base.GetType().Name + ".ListadoPorFacturaNumeroYTipo-->" + ex.Message;
      }
      return resultVO;
    }

    /// <summary>
    /// Appends a fixed WHERE and GROUP BY to Query, with no parameters, and maps whatever rows come
    /// back through Regis, as the listings above do.
    /// </summary>
    public ResultVO<BindingList<AlbaranLineaVO>> DeciamlesProblemasListado(TransaccionVO _tx = null)
    {
      ResultVO<BindingList<AlbaranLineaVO>> result = new ResultVO<BindingList<AlbaranLineaVO>>();
      result.Ok = false;
      try
      {
        string text = Query();
        // The "\r\n" endings keep each appended fragment on its own line in the traced command
        // text.
        text += "WHERE (Id = 0) \r\n";
        text += "AND (CONVERT(VARCHAR(10),SUM(Importe * ROUND(Cantidad,2)),128) <> \r\n";
        text += "CONVERT(VARCHAR(10),SUM(Cantidad * PrecioNeto) +SUM(Importes.BaseIVA * Importes.ImpuestoIVA) +SUM(Importes.BaseReIVA * Importes.ImpuestoReIVA)";
        text += "))";
        text += "GROUP BY Id,(Importe *ROUND(Cantidad,2)) ";
        using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
        {
          if (!resTx.Ok)
          {
            return new ResultVO<BindingList<AlbaranLineaVO>>(resTx);
          }
          SqlTransaction tx = resTx.Value.Tx;
          SqlCommand sqlCommand = (tx == null) ? new SqlCommand(text, resTx.Value.Cnn) : new SqlCommand(text, resTx.Value.Cnn, tx);
          TelmedorLog.TraceDB("", sqlCommand);
          using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
          {
            while (sqlDataReader.Read())
            {
              // Rows are mapped and counted exactly as in ListadoPorFacturaNumeroYTipo.
              result.Value.Add(this.Regis(sqlDataReader));
              result.Procesados++;
            }
          }
          ResultVO resConvert = this.ubConvert.Resultado();
          if (!resConvert.Ok)
          {
            return new ResultVO<BindingList<AlbaranLineaVO>>(resConvert);
          }
          ResultVO resFin = UbDc.TransaccionFinalizar2(resTx.Value, true);
          if (!resFin.Ok)
          {
            return new ResultVO<BindingList<AlbaranLineaVO>>(resFin);
          }
        }
        result.Ok = true;
      }
      catch (Exception ex)
      {
        result.Ok = false;
        result.Message = base.GetType().Name + ".DeciamlesProblemaListado-->" + ex.Message;
      }
      return result;
    }

    /// <summary>
    /// Rounds the stored Cantidad of one line to two decimals; for example, 3.14159 becomes 3.14.
    /// Procesados receives the affected row count, which is 0 when no line has that Id.
    /// </summary>
    public virtual ResultVO DeciamlesProblemasActualizar(long _Id, TransaccionVO _tx = null)
    {
      ResultVO resultVO = new ResultVO();
      resultVO.Ok = false;
      try
      {
        string text = "UPDATE Lineasalbaran SET Cantidad = ROUND(Cantidad,2) WHERE Id = @Id";
        using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
        {
          if (!resTx.Ok)
          {
            return new ResultVO<AlbaranVO>(resTx);
          }
          SqlTransaction tx = resTx.Value.Tx;
          SqlCommand sqlCommand = (tx == null) ? new SqlCommand(text, resTx.Value.Cnn) : new SqlCommand(text, resTx.Value.Cnn, tx);
          sqlCommand.Parameters.Add(new SqlParameter("@Id", _Id));
          TelmedorLog.TraceDB("", sqlCommand);
          // No rows are read here, so there is no ubConvert check before the transaction is
          // finished.
          resultVO.Procesados = sqlCommand.ExecuteNonQuery();
          ResultVO resFin = UbDc.TransaccionFinalizar2(resTx.Value, true);
          if (!resFin.Ok)
          {
            return new ResultVO<AlbaranVO>(resFin);
          }
        }
        resultVO.Ok = true;
      }
      catch (Exception ex)
      {
        resultVO.Ok = false;
        resultVO.Message = base.GetType().Name + ".DeciamlesProblemaActualizar-->" + ex.Message;
      }
      return resultVO;
    }

    /// <summary>
    /// Writes one ImpuestosAplicados text onto the given line ids, but only on lines whose
    /// GrupoImpuestoFk equals _codGrupo. Listed ids belonging to another group stay unchanged and
    /// are not counted in Procesados.
    /// </summary>
    public ResultVO ActualizarImpuestosAplicados(long[] _ids, string _codGrupo, string _impuestosAplicadosNombres, TransaccionVO _tx)
    {
      ResultVO resultVO = new ResultVO();
      resultVO.Ok = false;
      // An empty id array succeeds at once without opening a transaction, because an empty IN ()
      // list is not valid SQL. _ids must not be null: its Length is read before the try block, so
      // that exception would reach the caller.
      if (_ids.Length == 0)
      {
        resultVO.Ok = true;
        return resultVO;
      }
      // Builds the IN list from the ids. For example, {5, 12, 40} first gives "(5,12,40," and the
      // Substring then drops the last comma to give "(5,12,40)". The values are longs, so only
      // digits and minus signs reach the SQL text.
      string text = "(";
      foreach (long num in _ids)
      {
        text = text + num.ToString() + ",";
      }
      text = text.Substring(0, text.Length - 1) + ")";
      try
      {
        // The tax names and group code go through parameters; only the numeric id list is
        // concatenated into the statement.
        string text2 = "UPDATE LineasAlbaran SET ImpuestosAplicados = @ImpuestosAplicados WHERE (GrupoImpuestoFk = @GrupoImpuestoFk) AND (Id IN " + text + ")";
        using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
        {
          if (!resTx.Ok)
          {
            return new ResultVO<AlbaranVO>(resTx);
          }
          SqlTransaction tx = resTx.Value.Tx;
          SqlCommand sqlCommand = (tx == null) ? new SqlCommand(text2, resTx.Value.Cnn) : new SqlCommand(text2, resTx.Value.Cnn, tx);
          sqlCommand.Parameters.Add(new SqlParameter("@ImpuestosAplicados", _impuestosAplicadosNombres));
          sqlCommand.Parameters.Add(new SqlParameter("@GrupoImpuestoFk", _codGrupo));
          TelmedorLog.TraceDB("", sqlCommand);
          // Procesados is the number of rows actually updated, after both the group and id
          // conditions are applied.
          resultVO.Procesados = sqlCommand.ExecuteNonQuery();
          ResultVO resFin = UbDc.TransaccionFinalizar2(resTx.Value, true);
          if (!resFin.Ok)
          {
            return new ResultVO<AlbaranVO>(resFin);
          }
        }
        resultVO.Ok = true;
      }
      catch (Exception ex)
      {
        resultVO.Ok = false;
        resultVO.Message = base.GetType().Name + ".ActualizarImpuestosAplicados-->" + ex.Message;
      }
      return resultVO;
    }

    /// <summary>
    /// Describes the LineasAlbaran table column by column in a UbTable, with Id as the primary key
    /// and AlbaranNumero as non-null. It then creates the data connector from that description and
    /// initialises the base class. The names registered here are the ones the base-class helpers
    /// below are given, such as AlbaranNumero, Tipo and Codigo.
    /// </summary>
    public override ResultVO Init()
    {
      UBT = new UbTable("LineasAlbaran", true);
      UBT.AddField("Id", TipoCampo.ClavePrimeria, SqlDbType.BigInt, 0, 5, null);
      UBT.AddField("AlbaranNumero", TipoCampo.NoNulo, SqlDbType.BigInt, 0, 5, null);
      UBT.AddField("Codigo", TipoCampo.Normal, SqlDbType.NVarChar, 5, 5, null);
      UBT.AddField("Nombre", TipoCampo.Normal, SqlDbType.NVarChar, 512, 5, null);
      UBT.AddField("Precio", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("PrecioNeto", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("Importe", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("BaseNo", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("BaseBrutoIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("BaseBrutoSinIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("Cantidad", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("CantidadRelacionada", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("Descuentos", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("DescuentosGlobales", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("DescuentoGlobalDoc", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("DescuentoPorPP", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("Descuento1", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("Descuento2", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("Descuento3", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("Descuento4", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("Descuento5", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);
      UBT.AddField("FactorConversion", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
      UBT.AddField("IdProductoExterno", TipoCampo.Normal, SqlDbType.NVarChar, 10, 5, null);
      UBT.AddField("Tipo", TipoCampo.Normal, SqlDbType.TinyInt, 0, 5, null);
      // These two names match the aliases of the COUNT subqueries in Query.
      UBT.AddField("LineaRelacionadaEnUso", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
      UBT.AddField("PedidoRelacionadoEnUso", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
      UBT.AddField("ImpuestoInterno", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
      UBT.AddField("Impuesto", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
      UBT.AddField("Exenta", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
      UBT.AddField("ImpuestosAplicados", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5, null);
      UBT.AddField("re", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
      UBT.AddField("GrupoImpuestoFk", TipoCampo.Normal, SqlDbType.NVarChar, 10, 5, null);
      UBT.AddField("FInstalacion", TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null);
      UBT.AddField("FVencimiento", TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null);
      UBT.AddField("Transito", TipoCampo.Normal, SqlDbType.Bit, 0, 5, null);
      UBT.AddField("PendienteFacturar", TipoCampo.Normal, SqlDbType.NVarChar, 32, 5, null);
      // Init returns whatever InitBase returns, so a failure while creating the connector reaches
      // the caller as that result.
      return this.InitBase(Conexiones.UbDcCrear(UBT, 1));
    }

    /// <summary>
    /// Looks up a line by its Codigo column through the base single-column search.
    /// </summary>
    public ResultVO<AlbaranLineaVO> BuscarPorCodigo(string _Codigo)
    {
      return this.BuscarPor1Campo("Codigo", _Codigo);
    }

    /// <summary>
    /// The true argument makes any call that binds to this override a compile-time error. The body
    /// still delegates to the reduced listing, with Id used as both columns and no extra WHERE
    /// text.
    /// </summary>
    [Obsolete("Esta Clase no tiene listado reducido", true)]
    public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
    {
      return this.ListadoReducidoPor2CamposActivoConWhere("Id", "Id", _Activo, "", _tx);
    }

    /// <summary>
    /// Matches on both the note number and the line Id, so an Id that exists under a different
    /// AlbaranNumero is not found.
    /// </summary>
    public ResultVO<AlbaranLineaVO> BuscarPorAlbaranEId(long _Albaran, long _Id)
    {
      return this.BuscarPor2Campos("AlbaranNumero", _Albaran, "Id", _Id);
    }

    /// <summary>
    /// Todas drops the Tipo condition and lists every line of the note. Any other type adds Tipo as
    /// a second equality.
    /// </summary>
    public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorAlbaranYTipo(LineaAlbaranTipo _tipo, long _Albaran, TransaccionVO _tx = null)
    {
      ResultVO<BindingList<AlbaranLineaVO>> result;
      if (_tipo == LineaAlbaranTipo.Todas)
      {
        result = this.ListadoPor1Campo(_tx, "AlbaranNumero", _Albaran);
      }
      else
      {
        result = this.ListadoPor2Campos(_tx, "Tipo", _tipo, "AlbaranNumero", _Albaran);
      }
      return result;
    }

    /// <summary>
    /// Same branching as ListadoPorAlbaranYTipo, but the whole array of note numbers is passed as
    /// the AlbaranNumero value to the base helpers.
    /// </summary>
    public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorAlbaranesYTipo(LineaAlbaranTipo _tipo, long[] _Albaran, TransaccionVO _tx = null)
    {
      ResultVO<BindingList<AlbaranLineaVO>> result;
      if (_tipo == LineaAlbaranTipo.Todas)
      {
        result = this.ListadoPor1Campo(_tx, "AlbaranNumero", _Albaran);
      }
      else
      {
        result = this.ListadoPor2Campos(_tx, "Tipo", _tipo, "AlbaranNumero", _Albaran);
      }
      return result;
    }

    /// <summary>
    /// The parameterless listing is narrowed to lines whose Tipo equals the integer value of
    /// Cliente.
    /// </summary>
    public override ResultVO<BindingList<AlbaranLineaVO>> Listado(TransaccionVO _tx = null)
    {
      return this.ListadoPor1Campo(_tx, "Tipo", (int)LineaAlbaranTipo.Cliente);
    }

    /// <summary>
    /// A non-Todas type filters on Tipo alone. Todas goes through the Listado override above.
    /// </summary>
    public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorTipo(LineaAlbaranTipo _tipo, TransaccionVO _tx = null)
    {
      ResultVO<BindingList<AlbaranLineaVO>> result;
      if (_tipo == LineaAlbaranTipo.Todas)
      {
        result = this.Listado(_tx);
      }
      else
      {
        result = this.ListadoPor1Campo(_tx, "Tipo", _tipo);
      }
      return result;
    }

    /// <summary>
    /// Always pairs the Activo condition with Tipo equal to Cliente.
    /// </summary>
    public override ResultVO<BindingList<AlbaranLineaVO>> ListadoPorActivo(bool? _Activo, TransaccionVO _tx = null)
    {
      return this.ListadoPor2Campos(_tx, "Tipo", (int)LineaAlbaranTipo.Cliente, "Activo", _Activo);
    }

    /// <summary>
    /// With Todas, only the Activo condition is applied. Otherwise Tipo is added as a second
    /// equality.
    /// </summary>
    public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorTipoActivo(LineaAlbaranTipo _tipo, bool? _Activo, TransaccionVO _tx = null)
    {
      ResultVO<BindingList<AlbaranLineaVO>> result;
      if (_tipo == LineaAlbaranTipo.Todas)
      {
        result = this.ListadoPor1Campo(_tx, "Activo", _Activo);
      }
      else
      {
        result = this.ListadoPor2Campos(_tx, "Tipo", _tipo, "Activo", _Activo);
      }
      return result;
    }

    /// <summary>
    /// Copies each long into an object array before calling the base list helpers, whereas
    /// ListadoPorAlbaranesYTipo passes the long[] directly. _tx has no default value here, so
    /// callers must pass it, even if only as null.
    /// </summary>
    public ResultVO<BindingList<AlbaranLineaVO>> ListadoPorNumerosDeAlbaranYTipo(LineaAlbaranTipo _tipo, long[] _Datos, TransaccionVO _tx)
    {
      object[] array = new object[_Datos.Length];
      for (int i = 0; i < _Datos.Length; i++)
      {
        array[i] = _Datos[i];
      }
      ResultVO<BindingList<AlbaranLineaVO>> result;
      if (_tipo == LineaAlbaranTipo.Todas)
      {
        result = this.ListadoPor1Campo(_tx, "AlbaranNumero", array);
      }
      else
      {
        result = this.ListadoPor2Campos(_tx, "Tipo", _tipo, "AlbaranNumero", array);
      }
      return result;
    }

    /// <summary>
    /// Deletes every line whose AlbaranNumero equals the given number, inside _tx when one is
    /// given.
    /// </summary>
    public ResultVO BorrarPorAlbaran(long _AlbaranNumero, TransaccionVO _tx = null)
    {
      return this.BorrarPor1Campo("AlbaranNumero", _AlbaranNumero, _tx);
    }

    public ResultVO<long> AlbaranLineasContarPorArticuloCodigo(string _ArticuloCodigo, TransaccionVO _tx = null)
    {
      object[] array = new object[1];
      array[0] = _ArticuloCodigo;
      return this.ContarRegistrosPorWhere(_tx, "Codigo=@xArtCod", array);
    }
  }
}
