/*
 * Reads and updates freight tariff data in SQL Server. Its main job is to resolve, for one client
 * and one article, the client's tariff and either the matching weight-band line (by origin zone,
 * destination zone and transit type) or the local-charge entry, along with the article's IVA
 * percentage and the client's no-insurance and no-discount flags. Both lookups clear a set of
 * thread-static fields, pass each reader row to a row method that builds objects in those fields,
 * and then copy the fields into the result. Other methods list local charges, client tariffs and a
 * tariff's articles or origin zones, and raise every weight-band price of a tariff by a
 * percentage. The rest wrap inherited helpers over the UbenTarifa columns that Init registers.
 * Every method with hand-written SQL gets its transaction from UbDc.TransaccionIniciar2 and calls
 * TransaccionFinalizar2 before reporting Ok.
 */
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System;
using System.Data.SqlClient;
using System.Data;
using Beltatra.Commons.DAL;
using Beltatra.FACT;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{

  /// <summary>
  /// Tariff data access built on BaseDAL&lt;TarifaVO&gt;. The inherited helpers near the end are
  /// given UbenTarifa column names, while the hand-written queries also read UbenTarifaLinea,
  /// UbenTarifaLineaPeso, UbenTarifaLocalCargo, UbenCliente, UbenClienteTarifa, UbenArticulo and
  /// UbenIva.
  /// </summary>
  public class TarifasDAL : BaseDAL<TarifaVO>
  {
    #region Constructor

    /// <summary>
    /// Does nothing; table set-up lives in the Init override.
    /// </summary>
    public TarifasDAL()
    {
    }

    #endregion Constructor

    #region Campos y propiedades privados

    /// <summary>
    /// One converter instance shared by every instance and every thread. Each column is passed
    /// through ToString() before conversion, so a DBNull column reaches these methods as an empty
    /// string.
    /// </summary>
    private static Commons.Convertidores.UbConvert Ubc = new Commons.Convertidores.UbConvert();

    #endregion Campos y propiedades privados

    #region Métodos privados

    /// <summary>
    /// Returns the weight-band lookup SQL without an ORDER BY; the caller appends it.
    /// </summary>
    private static string Q1()
    {
      // The inner query tt finds the client by @ClienteCodigo, joins its tariff through
      // TarifaCodigo, and takes the IvaCodigo of the article @ArticuloCodigo. The outer joins keep
      // only tariff lines matching the article, both zones and the transit type, then produce one
      // row per UbenTarifaLineaPeso band. Because every join is inner, an unknown client or
      // article, no matching line, a line with no bands, or an IVA code missing from UbenIva all
      // give zero rows.
      return "select tt.Codigo As ClienteCodigo, tt.Nombre As ClienteNombre, tt.TarifaCodigo As ClienteTarifaCodigo" +
          ", tt.ExentoImpuesto As ClienteExentoImpuestos" +
          ", t.Codigo As TarifaCodigo, t.PortesSeguroCodigo, t.PortesSeguroPorcentaje, t.PortesSeguroMinimo, t.PortesSeguroMaximo" +
          ", tl.Codigo As TarifaLineaCodigo, tl.ArticuloCodigo, tl.ZonaOrigenCodigo, tl.ZonaDestinoCodigo" +
          ", sp.Peso, sp.Precio, tl.Transito, tl.Cubicaje, tl.CubicarDesde, tl.ExcesoCodigo, tl.ExcesoPeso, tl.ExcesoPrecio" +
          ", tl.ReexpedicionCodigo, tl.ReexpedicionPrecio, tl.KilometrosCodigo, tl.KilometrosPrecio, tl.RecogidaFueraPlazaCodigo" +
          ", tl.RecogidaFueraPlazaPrecio, tl.RecogidaCodigo, tl.RecogidaPrecio, tl.SabadoCodigo, tl.SabadoPrecio, tl.InterciudadCodigo" +
          ", tl.InterciudadPrecio, tl.BultosCobrar, tt.NoAplicarSeguro, tt.NoAplicarDescuento, ISNULL(ivar.Porcentaje,0) as IvaPorcentaje" +
          " from (" +
          "   select t.Id as TarifaId, c.Codigo, c.Nombre, c.NoAplicarSeguro, c.NoAplicarDescuento, c.Id as ClienteId, c.TarifaCodigo, c.ExentoImpuesto, AU.IvaCodigo" +
          "   from UbenTarifa t inner join" +
          "   UbenCliente c on t.Codigo = c.TarifaCodigo inner join UbenArticulo AU on AU.Codigo = @ArticuloCodigo" +
          "  where c.Codigo = @ClienteCodigo) tt inner join" +
          " UbenTarifa t on tt.TarifaId = t.Id inner join" +
          " UbenTarifaLinea tl on t.Codigo = tl.TarifaCodigo and tl.ArticuloCodigo = @ArticuloCodigo and tl.ZonaOrigenCodigo = @ZonaOrigen and tl.ZonaDestinoCodigo = @ZonaDestino and tl.Transito = @Transito inner join" +
          " UbenTarifaLineaPeso sp on tl.Id = sp.TarifaLineaId inner join" +
          " UbenIva ivar on tt.IvaCodigo = ivar.Codigo";
    }

    /// <summary>
    /// These fields are thread-static, so each thread has one set shared by every TarifasDAL instance. The two lookup
    /// methods clear them before reading and copy them into the result afterwards. The row readers
    /// build the result in them one row at a time.
    /// </summary>
    [ThreadStatic]
    private static ClienteVO Client_K;
    /// <summary>
    /// Built from the first row by whichever row method runs; Client_K.Tarifa points at this same
    /// object.
    /// </summary>
    [ThreadStatic]
    private static TarifaVO Tarifa_K;
    /// <summary>
    /// Only the weight-band lookup clears and fills this field; it is the single line object that
    /// receives every weight row of one call.
    /// </summary>
    [ThreadStatic]
    private static TarifaLineaVO TarfLin_K;
    /// <summary>
    /// Only the local-charge lookup clears and fills this field. Once it is set, later rows add
    /// nothing to Cargos.
    /// </summary>
    [ThreadStatic]
    private static TarifaLocalCargoVO LocCarLin_K;
    /// <summary>
    /// Left at 0 for clients marked exempt, because the row methods skip it then; otherwise it
    /// holds the last row's percentage.
    /// </summary>
    [ThreadStatic]
    private static decimal IvaK;
    /// <summary>
    /// Overwritten on every row, so the value returned is the one from the last row read.
    /// </summary>
    [ThreadStatic]
    private static bool NoAplicaSeguro;
    [ThreadStatic]
    private static bool NoAplicaDescuento;

    /// <summary>
    /// Called once per Q1 row. Client, tariff and line objects are created only while their field
    /// is null, so their data comes from the first row; each row then adds one weight/price pair.
    /// For example, rows ordered as (5, 10.00), (10, 15.00), (20, 22.50) give a client whose
    /// Tarifa.Lineas holds one line with those three Pesos in that order. The caller ignores the
    /// return value and reads the fields instead.
    /// </summary>
    private static ClienteVO TarifaArticulosPesosPreciosRegis(SqlDataReader r)
    {
      if (Client_K == null)
      {
        Client_K = new ClienteVO();
        Client_K.Codigo = r["ClienteCodigo"].ToString();
        Client_K.RazonSocial = r["ClienteNombre"].ToString();
        Client_K.TarifaCodigo = r["ClienteTarifaCodigo"].ToString();
        Client_K.ClienteExentoImpuestos = Ubc.ABool(r["ClienteExentoImpuestos"].ToString());
      }
      if (Tarifa_K == null)
      {
        Tarifa_K = new TarifaVO();
        Tarifa_K.Codigo = r["TarifaCodigo"].ToString();
        Tarifa_K.PortesSeguroCodigo = r["PortesSeguroCodigo"].ToString();
        Tarifa_K.PortesSeguroPorcentaje = Ubc.ADecimal2D(r["PortesSeguroPorcentaje"].ToString());
        Tarifa_K.PortesSeguroMinimo = Ubc.ADecimal2D(r["PortesSeguroMinimo"].ToString());
        Tarifa_K.PortesSeguroMaximo = Ubc.ADecimal2D(r["PortesSeguroMaximo"].ToString());
        // Relies on Client_K having been set above, either on this row or on an earlier one.
        Client_K.Tarifa = Tarifa_K;
      }
      // The line object is built from the first row only; weight rows from later rows are added to
      // this same object even if they come from a different UbenTarifaLinea row.
      if (TarfLin_K == null)
      { //Línea única
        TarfLin_K = new TarifaLineaVO();
        TarfLin_K.TarifaCodigo = r["TarifaCodigo"].ToString();
        TarfLin_K.ArticuloCodigo = r["ArticuloCodigo"].ToString();
        TarfLin_K.ZonaOrigenCodigo = r["ZonaOrigenCodigo"].ToString();
        TarfLin_K.ZonaDestinoCodigo = r["ZonaDestinoCodigo"].ToString();
        // The column holds the same integer that the lookup sent as @Transito, cast back to the
        // enum.
        TarfLin_K.Transito = (TransitoTipoEn)Ubc.AEntero(r["Transito"].ToString());
        TarfLin_K.Cubicaje = Ubc.ADecimal2D(r["Cubicaje"].ToString());
        TarfLin_K.CubicarDesde = Ubc.ADecimal2D(r["CubicarDesde"].ToString());
        TarfLin_K.ExcesoCodigo = r["ExcesoCodigo"].ToString();
        TarfLin_K.ExcesoPeso = Ubc.ADecimal2D(r["ExcesoPeso"].ToString());
        TarfLin_K.ExcesoPrecio = Ubc.ADecimal2D(r["ExcesoPrecio"].ToString());
        TarfLin_K.ReexpedicionCodigo = r["ReexpedicionCodigo"].ToString();
        TarfLin_K.ReexpedicionPrecio = Ubc.ADecimal2D(r["ReexpedicionPrecio"].ToString());
        TarfLin_K.KilometrosCodigo = r["KilometrosCodigo"].ToString();
        TarfLin_K.KilometrosPrecio = Ubc.ADecimal2D(r["KilometrosPrecio"].ToString());
        TarfLin_K.RecogidaFueraPlazaCodigo = r["RecogidaFueraPlazaCodigo"].ToString();
        TarfLin_K.RecogidaFueraPlazaPrecio = Ubc.ADecimal2D(r["RecogidaFueraPlazaPrecio"].ToString());
        TarfLin_K.RecogidaCodigo = r["RecogidaCodigo"].ToString();
        TarfLin_K.RecogidaPrecio = Ubc.ADecimal2D(r["RecogidaPrecio"].ToString());
        TarfLin_K.SabadoCodigo = r["SabadoCodigo"].ToString();
        TarfLin_K.SabadoPrecio = Ubc.ADecimal2D(r["SabadoPrecio"].ToString());
        TarfLin_K.InterciudadCodigo = r["InterciudadCodigo"].ToString();
        TarfLin_K.InterciudadPrecio = Ubc.ADecimal2D(r["InterciudadPrecio"].ToString());
        TarfLin_K.BultosCobrar = Ubc.ABool(r["BultosCobrar"].ToString());

        // Added to Lineas once, when the line object is created.
        Tarifa_K.Lineas.Add(TarfLin_K);
      }

      // Every row, including the first, contributes exactly one weight/price pair.
      PesoPrecioVO l = new PesoPrecioVO();
      l.Peso = Ubc.ADecimal2D(r["Peso"].ToString());
      l.Precio = Ubc.ADecimal2D(r["Precio"].ToString());

      TarfLin_K.Pesos.Add(l);

      // IVA
      if (!Client_K.ClienteExentoImpuestos)
      {
        // For non-exempt clients this is overwritten on each row, so the last row's percentage
        // stands.
        IvaK = Ubc.ADecimal2D(r["IvaPorcentaje"].ToString());
      }

      NoAplicaSeguro = Ubc.ABool(r["NoAplicarSeguro"].ToString());
      NoAplicaDescuento = Ubc.ABool(r["NoAplicarDescuento"].ToString());

      return Client_K;
    }

    /// <summary>
    /// Clears the shared fields, runs Q1 ordered by weight, and feeds each row to
    /// TarifaArticulosPesosPreciosRegis. Procesados counts weight rows, not clients or lines. When
    /// nothing matches, Ok can still be true with Procesados 0, and the copied Cliente is null.
    /// </summary>
    public ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO> ClienteTarifaArticuloPesosPreciosBuscarK(string _ClienteCodigo, string _ArticuloCodigo, string _ZonaOrigen, string _ZonaDestino, TransitoTipoEn _Transito, TransaccionVO _tx = null)
    {
      ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO> res = new ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO>();
      res.Ok = false;

      // The fields are thread-static, so without this reset they would still hold the previous
      // call's objects on this thread. New weight rows would then be appended to the old line and
      // the old client would be returned.
      Client_K = null;
      Tarifa_K = null;
      TarfLin_K = null;
      IvaK = 0;
      NoAplicaSeguro = false;
      NoAplicaDescuento = false;

      try
      {
        string sqlString = Q1();

        // Sorting by weight makes the Pesos list come out in ascending weight order.
        sqlString += " order by sp.Peso ";

        using (ResultVO<TransaccionVO> tx = UbDc.TransaccionIniciar2(_tx))
        {
          if (!tx.Ok)
          {
            return new ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO>(tx);
          }

          SqlTransaction miSqlTransaction = tx.Value.Tx;

          // The command is bound to a transaction only when TransaccionIniciar2 returned one;
          // otherwise it runs on the connection alone.
          SqlCommand miCommand = (miSqlTransaction == null) ? new SqlCommand(sqlString, tx.Value.Cnn) : new SqlCommand(sqlString, tx.Value.Cnn, miSqlTransaction);
          miCommand.Parameters.Add(new SqlParameter("@ClienteCodigo", _ClienteCodigo));
          miCommand.Parameters.Add(new SqlParameter("@ArticuloCodigo", _ArticuloCodigo));
          miCommand.Parameters.Add(new SqlParameter("@ZonaOrigen", _ZonaOrigen));
          miCommand.Parameters.Add(new SqlParameter("@ZonaDestino", _ZonaDestino));
          // Sent as an int so it compares with the numeric tl.Transito column.
          miCommand.Parameters.Add(new SqlParameter("@Transito", (int)_Transito));
          using (SqlDataReader Reader = miCommand.ExecuteReader())
          {
            while (Reader.Read())
            {
              TarifaArticulosPesosPreciosRegis(Reader);
              res.Procesados++;
            }
          }
          // Checked after the reader is closed. A failing result is returned directly:
          // TransaccionFinalizar2 is not called and the copies at the end of the method are
          // skipped.
          ResultVO resOperacion = ubConvert.Resultado();
          if (!resOperacion.Ok)
          {
            return new ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO>(resOperacion);
          }
          ResultVO resTrans = UbDc.TransaccionFinalizar2(tx.Value);
          if (!resTrans.Ok)
          {
            return new ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO>(resTrans);
          }
        }

        res.Ok = true;
      }
      catch (Exception ex)
      {
        // After an exception, control falls through to the copies below. Whatever rows were read
        // before the failure are therefore still placed in the result, together with Ok = false.
        res.Ok = false;
        res.Message = this.GetType().Name + " : ClienteTarifaArticuloPesosPreciosBuscarK" + " " + ex.Message;
      }
      finally
      {
        // Runs on every path, including the early returns, putting the inherited OrderBy back to
        // DefaultOrderBy.
        this.OrderBy = DefaultOrderBy;
      }
      // Reached only after success or a caught exception; the early returns above build a fresh
      // result from the failing ResultVO instead.
      res.Value.Cliente = Client_K;
      res.Value.IvaArticulo = IvaK;
      res.Value.NoAplicaSeguro = NoAplicaSeguro;
      res.Value.NoAplicaDescuento = NoAplicaDescuento;

      return res;
    }

    /// <summary>
    /// Uses the same client, tariff and IVA inner query as Q1, but joins UbenTarifaLocalCargo by
    /// tariff code and article code, giving one row per local-charge entry. Zones and transit play
    /// no part, and the IVA percentage is read without ISNULL.
    /// </summary>
    private static string Q2()
    {
      return "select tt.Codigo As ClienteCodigo, tt.Nombre As ClienteNombre, tt.TarifaCodigo As ClienteTarifaCodigo" +
          ", tt.ExentoImpuestos As ClienteExentoImpuestos" +
          ", t.Codigo As TarifaCodigo, t.PortesSeguroCodigo, t.PortesSeguroPorcentaje, t.PortesSeguroMinimo, t.PortesSeguroMaximo" +
          ", tc.ArticuloCodigo, tc.Precio" +
          ", ivar.Porcentaje as IvaPorcentaje, tt.NoAplicarSeguro, tt.NoAplicarDescuento " +
          "from (" +
          "  select t.Id as TarifaId, c.Codigo, c.Nombre, c.NoAplicarSeguro, c.NoAplicarDescuento, c.Id as ClienteId" +
          ", c.TarifaCodigo, c.ExentoImpuesto As ExentoImpuestos" +
          ", AU.IvaCodigo" +
          "  from UbenTarifa t inner join" +
          " UbenCliente c on t.Codigo = c.TarifaCodigo" +
          " inner join UbenArticulo AU on AU.Codigo = @ArticuloCodigo" +
          " where c.Codigo = @ClienteCodigo) tt inner join" +
          " UbenTarifa t on tt.TarifaId = t.Id inner join" +
          " UbenTarifaLocalCargo tc on t.Codigo = tc.TarifaCodigo and tc.ArticuloCodigo = @ArticuloCodigo inner join" +
          " UbenIva ivar on tt.IvaCodigo = ivar.Codigo";
    }

    /// <summary>
    /// Called once per Q2 row. The first row builds the client, the tariff and a single
    /// TarifaLocalCargoVO; later rows only refresh IvaK and the two flags. For example, three
    /// matching rows leave Cargos with one entry carrying the first row's Precio.
    /// </summary>
    private static ClienteVO TarifaArticulosLocalCargoRegis(SqlDataReader r)
    {
      if (Client_K == null)
      {
        Client_K = new ClienteVO();
        Client_K.Codigo = r["ClienteCodigo"].ToString();
        Client_K.RazonSocial = r["ClienteNombre"].ToString();
        Client_K.TarifaCodigo = r["ClienteTarifaCodigo"].ToString();
        Client_K.ClienteExentoImpuestos = Ubc.ABool(r["ClienteExentoImpuestos"].ToString());
      }
      if (Tarifa_K == null)
      {
        Tarifa_K = new TarifaVO();
        Tarifa_K.Codigo = r["TarifaCodigo"].ToString();
        Tarifa_K.PortesSeguroCodigo = r["PortesSeguroCodigo"].ToString();
        Tarifa_K.PortesSeguroPorcentaje = Ubc.ADecimal2D(r["PortesSeguroPorcentaje"].ToString());
        Tarifa_K.PortesSeguroMinimo = Ubc.ADecimal2D(r["PortesSeguroMinimo"].ToString());
        Tarifa_K.PortesSeguroMaximo = Ubc.ADecimal2D(r["PortesSeguroMaximo"].ToString());
        Client_K.Tarifa = Tarifa_K;
      }
      if (LocCarLin_K == null)
      {
        LocCarLin_K = new TarifaLocalCargoVO();
        LocCarLin_K.TarifaCodigo = r["TarifaCodigo"].ToString();
        LocCarLin_K.ArticuloCodigo = r["ArticuloCodigo"].ToString();
        LocCarLin_K.Precio = Ubc.ADecimal2D(r["Precio"].ToString());
        // Added to Cargos only once per call, when the charge object is created.
        Tarifa_K.Cargos.Add(LocCarLin_K);
      }

      // For tax-exempt clients, IvaK keeps the 0 set by the caller.
      if (!Client_K.ClienteExentoImpuestos)
      {
        IvaK = Ubc.ADecimal2D(r["IvaPorcentaje"].ToString());
      }
      NoAplicaSeguro = Ubc.ABool(r["NoAplicarSeguro"].ToString());
      NoAplicaDescuento = Ubc.ABool(r["NoAplicarDescuento"].ToString());

      return Client_K;
    }

    /// <summary>
    /// Follows the same flow as the weight-band lookup, using Q2 and
    /// TarifaArticulosLocalCargoRegis. TarfLin_K is neither cleared nor read here.
    /// </summary>
    public ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO> ClienteTarifaArticuloLocalCargoBuscarK(string _ClienteCodigo, string _ArticuloCodigo, TransaccionVO _tx = null)
    {
      ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO> res = new ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO>();
      res.Ok = false;

      // Clearing LocCarLin_K matters here: if the previous call's charge object were still set,
      // the creation block would be skipped and the new tariff's Cargos would stay empty.
      Client_K = null;
      Tarifa_K = null;
      LocCarLin_K = null;
      IvaK = 0;
      NoAplicaSeguro = false;
      NoAplicaDescuento = false;

      try
      {
        string sqlString = Q2();

        // All rows share the ArticuloCodigo pinned by the join, so this ordering does not decide
        // which row comes first and supplies the stored Precio.
        sqlString += " order by tc.ArticuloCodigo ";

        using (ResultVO<TransaccionVO> tx = UbDc.TransaccionIniciar2(_tx))
        {
          if (!tx.Ok)
          {
            return new ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO>(tx);
          }

          SqlTransaction miSqlTransaction = tx.Value.Tx;

          SqlCommand miCommand = (miSqlTransaction == null) ? new SqlCommand(sqlString, tx.Value.Cnn) : new SqlCommand(sqlString, tx.Value.Cnn, miSqlTransaction);
          miCommand.Parameters.Add(new SqlParameter("@ClienteCodigo", _ClienteCodigo));
          miCommand.Parameters.Add(new SqlParameter("@ArticuloCodigo", _ArticuloCodigo));

          using (SqlDataReader Reader = miCommand.ExecuteReader())
          {
            while (Reader.Read())
            {
              TarifaArticulosLocalCargoRegis(Reader);
              res.Procesados++;
            }
          }
          ResultVO resOperacion = ubConvert.Resultado();
          if (!resOperacion.Ok)
          {
            return new ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO>(resOperacion);
          }
          ResultVO resTrans = UbDc.TransaccionFinalizar2(tx.Value);
          if (!resTrans.Ok)
          {
            return new ResultVO<ClienteTarifaArticuloPesoPreciosIvaVO>(resTrans);
          }
        }

        res.Ok = true;
      }
      catch (Exception ex)
      {
        res.Ok = false;
        res.Message = this.GetType().Name + " : ClienteTarifaArticuloLocalCargoBuscarK" + " " + ex.Message;
      }
      finally
      {
        this.OrderBy = DefaultOrderBy;
      }
      res.Value.Cliente = Client_K;
      res.Value.IvaArticulo = IvaK;
      res.Value.NoAplicaSeguro = NoAplicaSeguro;
      res.Value.NoAplicaDescuento = NoAplicaDescuento;

      return res;
    }

    #endregion
    #region Métodos públicos

    #region Select

    /// <summary>
    /// Joins local charges to articles by code inside WHERE, so callers append further conditions
    /// that begin with AND.
    /// </summary>
    private string Query()
    {
      return "SELECT l.ClienteCodigo, l.TarifaCodigo, l.ArticuloCodigo, l.Precio" +
                    ", a.Nombre AS ArticuloNombre" +
                " FROM UbenTarifaLocalCargo l, UbenArticulo a" +
                " WHERE l.ArticuloCodigo = a.Codigo";
    }

    /// <summary>
    /// Returns one LocalVO per local-charge row of one client. Procesados equals the number of rows
    /// read, and an empty list with Ok true means no match.
    /// </summary>
    public ResultVO<BindingList<LocalVO>> LocalesPorClienteYActivoListado(string _ClienteCodigo, bool _Activo, TransaccionVO _tx = null)
    {
      ResultVO<BindingList<LocalVO>> res = new ResultVO<BindingList<LocalVO>>();
      res.Value = new BindingList<LocalVO>();
      res.Ok = false;

      try
      {
        string sqlString = Query();
        // Rows whose article Activo is NULL pass for both values of @Activo; any other row must
        // have Activo equal to the flag. @Activo is sent as a bool, so the comparisons with 'true'
        // and 'false' depend on SQL Server converting those strings to bit 1 and 0.
        string filtro = " AND (l.ClienteCodigo = @ClienteCodigo)AND((a.Activo=@Activo) OR (a.Activo is null and @Activo = 'true') OR (a.Activo is null and @Activo = 'false'))";

        sqlString = sqlString + filtro;

        using (ResultVO<TransaccionVO> tx = UbDc.TransaccionIniciar2(_tx))
        {
          if (!tx.Ok)
          {
            return new ResultVO<BindingList<LocalVO>>(tx);
          }

          SqlTransaction miSqlTransaction = tx.Value.Tx;

          SqlCommand miCommand = (miSqlTransaction == null) ? new SqlCommand(sqlString, tx.Value.Cnn) : new SqlCommand(sqlString, tx.Value.Cnn, miSqlTransaction);

          miCommand.Parameters.Add(new SqlParameter("@ClienteCodigo", _ClienteCodigo));
          miCommand.Parameters.Add(new SqlParameter("@Activo", _Activo));

          using (SqlDataReader Reader = miCommand.ExecuteReader())
          {
            while (Reader.Read())
            {
              LocalVO nuevo = new LocalVO();

              nuevo.ClienteCodigo = Reader["ClienteCodigo"].ToString();
              nuevo.TarifaCodigo = Reader["TarifaCodigo"].ToString();
              nuevo.ArticuloCodigo = Reader["ArticuloCodigo"].ToString();
              nuevo.Precio = Ubc.ADecimal2D(Reader["Precio"].ToString());
              nuevo.ArticuloNombre = Reader["ArticuloNombre"].ToString();

              res.Value.Add(nuevo);
              res.Procesados++;
            }
          }

          ResultVO resOperacion = ubConvert.Resultado();
          if (!resOperacion.Ok)
          {
            return new ResultVO<BindingList<LocalVO>>(resOperacion);
          }
          ResultVO resTrans = UbDc.TransaccionFinalizar2(tx.Value);
          if (!resTrans.Ok)
          {
            return new ResultVO<BindingList<LocalVO>>(resTrans);
          }
        }

        res.Ok = true;
      }
      catch (Exception ex)
      {
        res.Ok = false;
        res.Message = this.GetType().Name + " : LocalesPorClienteYActivoListado" + " " + ex.Message;
      }
      finally
      {
        // Runs on every path and sets the inherited OrderBy to "Codigo".
        this.OrderBy = "Codigo";
      }

      return res;
    }

    /// <summary>
    /// Multi-client form of the listing above. An empty code list adds no client condition, so
    /// local charges of all clients are returned, filtered only by Activo.
    /// </summary>
    public ResultVO<BindingList<LocalVO>> LocalesPorClientesYActivoListado(List<string> _ClientesCodigo, bool _Activo, TransaccionVO _tx = null)
    {
      ResultVO<BindingList<LocalVO>> res = new ResultVO<BindingList<LocalVO>>();
      res.Value = new BindingList<LocalVO>();
      res.Ok = false;

      try
      {
        string sqlString = Query();
        string filtro = " AND ((a.Activo=@Activo) OR (a.Activo is null and @Activo = 'true') OR (a.Activo is null and @Activo = 'false'))";
        // Builds one numbered placeholder per code. For example, three codes produce " AND
        // (l.ClienteCodigo IN (@ClienteCodigo0,@ClienteCodigo1,@ClienteCodigo2)) ".
        if (_ClientesCodigo.Count > 0)
        {
          filtro += " AND (l.ClienteCodigo IN (";
          string coma = "";
          for (int i = 0; i < _ClientesCodigo.Count; i++)
          {
            filtro += coma + "@ClienteCodigo" + i;
            coma = ",";
          }
          filtro += ")) ";
        }

        sqlString = sqlString + filtro;

        using (ResultVO<TransaccionVO> tx = UbDc.TransaccionIniciar2(_tx))
        {
          if (!tx.Ok)
          {
            return new ResultVO<BindingList<LocalVO>>(tx);
          }

          SqlTransaction miSqlTransaction = tx.Value.Tx;

          SqlCommand miCommand = (miSqlTransaction == null) ? new SqlCommand(sqlString, tx.Value.Cnn) : new SqlCommand(sqlString, tx.Value.Cnn, miSqlTransaction);

          miCommand.Parameters.Add(new SqlParameter("@Activo", _Activo));
          for (int i = 0; i < _ClientesCodigo.Count; i++)
          {
            // The names and indices here must line up with the placeholders built above. A null
            // code is sent as an empty string, which matches only rows whose ClienteCodigo is ''.
            miCommand.Parameters.Add(new SqlParameter("@ClienteCodigo" + i, _ClientesCodigo[i] ?? string.Empty));
          }

          using (SqlDataReader Reader = miCommand.ExecuteReader())
          {
            while (Reader.Read())
            {
              LocalVO nuevo = new LocalVO();

              nuevo.ClienteCodigo = Reader["ClienteCodigo"].ToString();
              nuevo.TarifaCodigo = Reader["TarifaCodigo"].ToString();
              nuevo.ArticuloCodigo = Reader["ArticuloCodigo"].ToString();
              nuevo.Precio = Ubc.ADecimal2D(Reader["Precio"].ToString());
              nuevo.ArticuloNombre = Reader["ArticuloNombre"].ToString();

              res.Value.Add(nuevo);
              res.Procesados++;
            }
          }

          ResultVO resOperacion = ubConvert.Resultado();
          if (!resOperacion.Ok)
          {
            return new ResultVO<BindingList<LocalVO>>(resOperacion);
          }
          ResultVO resTrans = UbDc.TransaccionFinalizar2(tx.Value);
          if (!resTrans.Ok)
          {
            return new ResultVO<BindingList<LocalVO>>(resTrans);
          }
        }

        res.Ok = true;
      }
      catch (Exception ex)
      {
        res.Ok = false;
        res.Message = this.GetType().Name + " : LocalesPorClienteYActivoListado" + " " + ex.Message;
      }
      finally
      {
        this.OrderBy = "Codigo";
      }

      return res;
    }

    /// <summary>
    /// Lists client tariffs of every type except 'PD'. Because the condition uses &lt;&gt;, rows
    /// whose Tipo is NULL are excluded as well.
    /// </summary>
    private string ClienteTarifaReducido()
    {
      // Each optional name part is joined as ISNULL(' ' + part, ''), so a NULL part adds nothing.
      // For example, Nombre 'X', Nombre2 NULL, Apellidos 'Y', Apellidos2 NULL gives 'X Y'. A NULL
      // Nombre makes the whole name NULL, which is read as "".
      return "SELECT DISTINCT ClT.Id AS Id, Cl.Codigo AS ClienteCodigo, (Cl.Nombre + ISNULL(' ' + Cl.Nombre2, '') + ISNULL(' ' + Cl.Apellidos, '') + ISNULL(' ' + Cl.Apellidos2, '')) AS ClienteNombre, ClT.TarifaCodigo AS TarifaCodigo," +
              " ClT.TarifaNombre, ClT.Tipo, ClT.Creado, ClT.Modificado, ClT.Activo" +
          " FROM UbenCliente Cl, UbenClienteTarifa ClT" +
          " WHERE ClT.ClienteCodigo = Cl.Codigo AND ClT.Tipo <> 'PD'";
    }

    /// <summary>
    /// Same columns as ClienteTarifaReducido, but it keeps only rows whose Tipo is 'PD'.
    /// </summary>
    private string ClienteTarifaPDReducido()
    {
      return "SELECT DISTINCT ClT.Id AS Id, Cl.Codigo AS ClienteCodigo, (Cl.Nombre + ISNULL(' ' + Cl.Nombre2, '') + ISNULL(' ' + Cl.Apellidos, '') + ISNULL(' ' + Cl.Apellidos2, '')) AS ClienteNombre, ClT.TarifaCodigo AS TarifaCodigo," +
              " ClT.TarifaNombre, ClT.Tipo, ClT.Creado, ClT.Modificado, ClT.Activo" +
          " FROM UbenCliente Cl, UbenClienteTarifa ClT" +
          " WHERE ClT.ClienteCodigo = Cl.Codigo and ClT.Tipo = 'PD'";
    }

    /// <summary>
    /// _tpd chooses between the 'PD' query and the non-'PD' query. Each row read replaces
    /// res.Value, so the last row wins, and a blank client code matches every client. With no rows,
    /// the empty CliTarfVO created above is returned with Ok true.
    /// </summary>
    public ResultVO<CliTarfVO> ClienteTarifaReducidoBuscar(string _ClienteCodigo, bool _tpd, TransaccionVO _tx = null)
    {
      ResultVO<CliTarfVO> res = new ResultVO<CliTarfVO>();
      res.Value = new CliTarfVO();
      res.Ok = false;

      try
      {
        string sqlString = "";
        if (_tpd)
        {
          sqlString = ClienteTarifaPDReducido();
        }
        else
        {
          sqlString = ClienteTarifaReducido();
        }

        // This check and the one that adds the parameter below must stay the same; otherwise the
        // SQL would name @ClienteCodigo without a value, or the reverse.
        if (!string.IsNullOrWhiteSpace(_ClienteCodigo))
        {
          sqlString += " AND (Cl.Codigo = @ClienteCodigo)";
        }

        using (ResultVO<TransaccionVO> tx = UbDc.TransaccionIniciar2(_tx))
        {
          if (!tx.Ok)
          {
            return new ResultVO<CliTarfVO>(tx);
          }

          SqlTransaction miSqlTransaction = tx.Value.Tx;

          SqlCommand miCommand = (miSqlTransaction == null) ? new SqlCommand(sqlString, tx.Value.Cnn) : new SqlCommand(sqlString, tx.Value.Cnn, miSqlTransaction);

          if (!string.IsNullOrWhiteSpace(_ClienteCodigo))
          {
            miCommand.Parameters.Add(new SqlParameter("@ClienteCodigo", _ClienteCodigo));
          }

          using (SqlDataReader Reader = miCommand.ExecuteReader())
          {
            while (Reader.Read())
            {
              res.Value = ClienteTarifaReducidoReg(Reader);
              res.Procesados++;
            }
          }

          ResultVO resOperacion = ubConvert.Resultado();
          if (!resOperacion.Ok)
          {
            return new ResultVO<CliTarfVO>(resOperacion);
          }
          ResultVO resTrans = UbDc.TransaccionFinalizar2(tx.Value);
          if (!resTrans.Ok)
          {
            return new ResultVO<CliTarfVO>(resTrans);
          }
        }

        res.Ok = true;
      }
      catch (Exception ex)
      {
        res.Ok = false;
        res.Message = this.GetType().Name + " : ClienteTarifaReducidoBuscar" + " " + ex.Message;
      }

      return res;
    }

    /// <summary>
    /// Maps one row from either client-tariff query. Id, dates and Activo go through the shared
    /// converter, and text columns go through ToString().
    /// </summary>
    private CliTarfVO ClienteTarifaReducidoReg(SqlDataReader R)
    {
      CliTarfVO nuevo = new CliTarfVO();
      nuevo.Id = Ubc.ALong(R["Id"].ToString());
      nuevo.ClienteCodigo = R["ClienteCodigo"].ToString();
      nuevo.ClienteNombre = R["ClienteNombre"].ToString();
      nuevo.TarifaCodigo = R["TarifaCodigo"].ToString();
      nuevo.TarifaNombre = R["TarifaNombre"].ToString();
      nuevo.Tipo = R["Tipo"].ToString();

      nuevo.Creado = Ubc.AFecha(R["Creado"].ToString());
      nuevo.Modificado = Ubc.AFecha(R["Modificado"].ToString());
      nuevo.Activo = Ubc.ABool(R["Activo"].ToString());

      return nuevo;
    }

    /// <summary>
    /// Lists every client tariff of the chosen kind with no client filter, adding one CliTarfVO per
    /// row.
    /// </summary>
    public ResultVO<BindingList<CliTarfVO>> ClientesTarifasReducidoListado(bool _tpd, TransaccionVO _tx = null)
    {
      ResultVO<BindingList<CliTarfVO>> res = new ResultVO<BindingList<CliTarfVO>>();
      res.Value = new BindingList<CliTarfVO>();
      res.Ok = false;

      try
      {
        string sqlString = "";
        if (_tpd)
        {
          sqlString = ClienteTarifaPDReducido();
        }
        else
        {
          sqlString = ClienteTarifaReducido();
        }

        using (ResultVO<TransaccionVO> tx = UbDc.TransaccionIniciar2(_tx))
        {
          if (!tx.Ok)
          {
            return new ResultVO<BindingList<CliTarfVO>>(tx);
          }

          SqlTransaction miSqlTransaction = tx.Value.Tx;

          SqlCommand miCommand = (miSqlTransaction == null) ? new SqlCommand(sqlString, tx.Value.Cnn) : new SqlCommand(sqlString, tx.Value.Cnn, miSqlTransaction);

          using (SqlDataReader Reader = miCommand.ExecuteReader())
          {
            while (Reader.Read())
            {
              res.Value.Add(ClienteTarifaReducidoReg(Reader));
              res.Procesados++;
            }
          }

          ResultVO resOperacion = ubConvert.Resultado();
          if (!resOperacion.Ok)
          {
            return new ResultVO<BindingList<CliTarfVO>>(resOperacion);
          }
          ResultVO resTrans = UbDc.TransaccionFinalizar2(tx.Value);
          if (!resTrans.Ok)
          {
            return new ResultVO<BindingList<CliTarfVO>>(resTrans);
          }
        }

        res.Ok = true;
      }
      catch (Exception ex)
      {
        res.Ok = false;
        res.Message = this.GetType().Name + " : ClientesTarifasReducidoListado" + " " + ex.Message;
      }

      return res;
    }

    /// <summary>
    /// Returns the article codes of a tariff's local charges. Unlike the two listings below it has
    /// no DISTINCT, so a code appears once per UbenTarifaLocalCargo row.
    /// </summary>
    public ResultVO<List<CodDescVO>> TarifaArticulosLocalCargosAgrupadosListado(string _TarifaCodigo, TransaccionVO _tx = null)
    {
      ResultVO<List<CodDescVO>> res = new ResultVO<List<CodDescVO>>();
      res.Value = new List<CodDescVO>();
      res.Ok = false;

      try
      {
        // Descripcion is selected as '' and never read; each CodDescVO gets only Codigo.
        string sqlString = "SELECT ArticuloCodigo AS Codigo, '' AS Descripcion" +
                          " FROM UbenTarifaLocalCargo" +
                          " WHERE TarifaCodigo = @TarifaCodigo";

        using (ResultVO<TransaccionVO> tx = UbDc.TransaccionIniciar2(_tx))
        {
          if (!tx.Ok)
          {
            return new ResultVO<List<CodDescVO>>(tx);
          }

          SqlTransaction miSqlTransaction = tx.Value.Tx;

          SqlCommand miCommand = (miSqlTransaction == null) ? new SqlCommand(sqlString, tx.Value.Cnn) : new SqlCommand(sqlString, tx.Value.Cnn, miSqlTransaction);

          miCommand.Parameters.Add(new SqlParameter("@TarifaCodigo", _TarifaCodigo));

          using (SqlDataReader Reader = miCommand.ExecuteReader())
          {
            while (Reader.Read())
            {
              CodDescVO nuevo = new CodDescVO();
              nuevo.Codigo = Reader["Codigo"].ToString();

              res.Value.Add(nuevo);
              res.Procesados++;
            }
          }

          ResultVO resOperacion = ubConvert.Resultado();
          if (!resOperacion.Ok)
          {
            return new ResultVO<List<CodDescVO>>(resOperacion);
          }
          ResultVO resTrans = UbDc.TransaccionFinalizar2(tx.Value);
          if (!resTrans.Ok)
          {
            return new ResultVO<List<CodDescVO>>(resTrans);
          }
        }

        res.Ok = true;
      }
      catch (Exception ex)
      {
        res.Ok = false;
        res.Message = this.GetType().Name + " : TarifaArticulosLocalCargosAgrupadosListado" + " " + ex.Message;
      }

      return res;
    }

    /// <summary>
    /// Returns the distinct article codes used by the weight-band lines of a tariff.
    /// </summary>
    public ResultVO<List<CodDescVO>> TarifaArticulosNacionalAgrupadosListado(string _TarifaCodigo, TransaccionVO _tx = null)
    {
      ResultVO<List<CodDescVO>> res = new ResultVO<List<CodDescVO>>();
      res.Value = new List<CodDescVO>();
      res.Ok = false;

      try
      {
        string sqlString = "SELECT DISTINCT ArticuloCodigo AS Codigo, '' AS Descripcion" +
                          " FROM UbenTarifaLinea" +
                          " WHERE TarifaCodigo = @TarifaCodigo";

        using (ResultVO<TransaccionVO> tx = UbDc.TransaccionIniciar2(_tx))
        {
          if (!tx.Ok)
          {
            return new ResultVO<List<CodDescVO>>(tx);
          }

          SqlTransaction miSqlTransaction = tx.Value.Tx;

          SqlCommand miCommand = (miSqlTransaction == null) ? new SqlCommand(sqlString, tx.Value.Cnn) : new SqlCommand(sqlString, tx.Value.Cnn, miSqlTransaction);

          miCommand.Parameters.Add(new SqlParameter("@TarifaCodigo", _TarifaCodigo));

          using (SqlDataReader Reader = miCommand.ExecuteReader())
          {
            while (Reader.Read())
            {
              CodDescVO nuevo = new CodDescVO();
              nuevo.Codigo = Reader["Codigo"].ToString();

              res.Value.Add(nuevo);
              res.Procesados++;
            }
          }

          ResultVO resOperacion = ubConvert.Resultado();
          if (!resOperacion.Ok)
          {
            return new ResultVO<List<CodDescVO>>(resOperacion);
          }
          ResultVO resTrans = UbDc.TransaccionFinalizar2(tx.Value);
          if (!resTrans.Ok)
          {
            return new ResultVO<List<CodDescVO>>(resTrans);
          }
        }

        res.Ok = true;
      }
      catch (Exception ex)
      {
        res.Ok = false;
        res.Message = this.GetType().Name + " : TarifaArticulosNacionalAgrupadosListado" + " " + ex.Message;
      }

      return res;
    }

    /// <summary>
    /// Returns the distinct origin zones of a tariff's lines; destination zones are not included.
    /// </summary>
    public ResultVO<List<CodDescVO>> TarifaZonasAgrupadosListado(string _TarifaCodigo, TransaccionVO _tx = null)
    {
      ResultVO<List<CodDescVO>> res = new ResultVO<List<CodDescVO>>();
      res.Value = new List<CodDescVO>();
      res.Ok = false;

      try
      {
        string sqlString = "SELECT DISTINCT ZonaOrigenCodigo AS Codigo, '' AS Descripcion" +
                          " FROM UbenTarifaLinea" +
                          " WHERE TarifaCodigo = @TarifaCodigo";

        using (ResultVO<TransaccionVO> tx = UbDc.TransaccionIniciar2(_tx))
        {
          if (!tx.Ok)
          {
            return new ResultVO<List<CodDescVO>>(tx);
          }

          SqlTransaction miSqlTransaction = tx.Value.Tx;

          SqlCommand miCommand = (miSqlTransaction == null) ? new SqlCommand(sqlString, tx.Value.Cnn) : new SqlCommand(sqlString, tx.Value.Cnn, miSqlTransaction);

          miCommand.Parameters.Add(new SqlParameter("@TarifaCodigo", _TarifaCodigo));

          using (SqlDataReader Reader = miCommand.ExecuteReader())
          {
            while (Reader.Read())
            {
              CodDescVO nuevo = new CodDescVO();
              nuevo.Codigo = Reader["Codigo"].ToString();

              res.Value.Add(nuevo);
              res.Procesados++;
            }
          }

          ResultVO resOperacion = ubConvert.Resultado();
          if (!resOperacion.Ok)
          {
            return new ResultVO<List<CodDescVO>>(resOperacion);
          }
          ResultVO resTrans = UbDc.TransaccionFinalizar2(tx.Value);
          if (!resTrans.Ok)
          {
            return new ResultVO<List<CodDescVO>>(resTrans);
          }
        }

        res.Ok = true;
      }
      catch (Exception ex)
      {
        res.Ok = false;
        res.Message = this.GetType().Name + " : TarifaZonasAgrupadosListado" + " " + ex.Message;
      }

      return res;
    }

    #endregion Select

#region Update

    /// <summary>
    /// Scales every weight-band price on all lines of one tariff by a percentage; local-charge
    /// prices are not touched.
    /// </summary>
    public virtual ResultVO PreciosAplicarPorcentaje(string _TarifaCodigo, decimal _Porcentaje, TransaccionVO _tx = null)
    {
      ResultVO res = new ResultVO();
      res.Ok = false;

      // A zero percentage or a blank tariff code is rejected before any database work.
      if (_Porcentaje == 0)
      {
        res.Ok = false;
        res.Message = this.GetType().Name + " : PreciosAplicarPorcentaje porcentaje 0";
        return res;
      }

      if (string.IsNullOrWhiteSpace(_TarifaCodigo))
      {
        res.Ok = false;
        res.Message = this.GetType().Name + " : PreciosAplicarPorcentaje tarifa desconocida";
        return res;
      }

      try
      {
        // ROUND with a non-zero third argument truncates to 2 decimals instead of rounding. For
        // example, Precio 12.345 with Porcentaje 10 gives 13.5795, stored as 13.57; with -10 it
        // gives 11.1105, stored as 11.11.
        string sqlString = "UPDATE UbenTarifaLineaPeso SET Precio=ROUND(Precio*(1.0+@Porcentaje/100.0),2,1)" +
                            " FROM UbenTarifaLineaPeso SL inner join UbenTarifaLinea UbT ON UbT.Id = SL.TarifaLineaId" +
                          " and UbT.TarifaCodigo = @TarifaCodigo";

        using (ResultVO<TransaccionVO> tx = UbDc.TransaccionIniciar2(_tx))
        {
          if (!tx.Ok)
          {
            return new ResultVO<AlbaranVO>(tx);
          }

          SqlTransaction miSqlTransaction = tx.Value.Tx;

          SqlCommand miCommand = (miSqlTransaction == null) ? new SqlCommand(sqlString, tx.Value.Cnn) : new SqlCommand(sqlString, tx.Value.Cnn, miSqlTransaction);

          miCommand.Parameters.Add(new SqlParameter("@TarifaCodigo", _TarifaCodigo));
          miCommand.Parameters.Add(new SqlParameter("@Porcentaje", _Porcentaje));

          // Procesados is the number of UbenTarifaLineaPeso rows updated; 0 means the tariff has
          // no bands.
          res.Procesados = miCommand.ExecuteNonQuery();

          // Unlike the read methods, this one does not check ubConvert.Resultado() before
          // finalizing.
          ResultVO resTrans = UbDc.TransaccionFinalizar2(tx.Value);
          if (!resTrans.Ok)
          {
            return new ResultVO<AlbaranVO>(resTrans);
          }
        }

        res.Ok = true;
      }
      catch (Exception ex)
      {
        res.Ok = false;
        res.Message = this.GetType().Name + " : PreciosAplicarPorcentaje" + " " + ex.Message;
      }

      return res;
    }

#endregion Update

#endregion

    /// <summary>
    /// Describes the UbenTarifa columns one by one and hands the resulting table description,
    /// through Conexiones.UbDcCrear, to InitBase. The column names registered here are the ones the
    /// inherited helper calls below pass as strings.
    /// </summary>
    public override ResultVO Init()
    {
      // Columns must be added before UbDcCrear receives the table; Id is the only one registered
      // as TipoCampo.PrimaryKeyInt.
      UBT = new UbTable("UbenTarifa", true);
      UBT.AddField("Id", TipoCampo.PrimaryKeyInt, SqlDbType.BigInt, 0, 5);
      UBT.AddField("Codigo", TipoCampo.double_Key, SqlDbType.NVarChar, 10, 5);
      UBT.AddField("Nombre", TipoCampo.double_Normal, SqlDbType.NVarChar, 256, 5);

      // Propios
      UBT.AddField("IvaCodigo", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("IvaPorcentaje", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("PortesConIva", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("PorPeso", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("PorBulto", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("PorMaximo", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoPortes", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("ImporteMinimoServicioPortes", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("BultoMinimoPortes", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("CubicajePorDefecto", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoExcesoPeso", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("MinimaExcesoPeso", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoReexpedicion", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicioReexpedicion", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("PortesSeguroCodigo", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("PortesSeguroPorcentaje", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("PortesSeguroMinimo", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("PortesSeguroMaximo", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("KmPorDefecto", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("ServicioMinimoKm", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("ImporteMinimoServicioKm", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoFueraPlazaRec", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicioFueraPlazaRec", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoRecogida", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("ImporteMinimoServicioRecogida", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoSabado", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicioSabado", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoInterciudad", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("ImporteMinimoServicioInterciudad", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoServicio1", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicio1", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("RecargoMinimoServicio1", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("RecargoPorcentajeServicio1", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoServicio2", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicio2", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("RecargoMinimoServicio2", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("RecargoPorcentajeServicio2", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoServicio3", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicio3", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("RecargoMinimoServicio3", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("RecargoPorcentajeServicio3", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoServicio4", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicio4", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("RecargoMinimoServicio4", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("RecargoPorcentajeServicio4", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoServicio5", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicio5", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("RecargoMinimoServicio5", TipoCampo.double_Normal, SqlDbType.NVarChar, 4, 5);
      UBT.AddField("RecargoPorcentajeServicio5", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);

      UBT.AddField("ServicioMinimoServicio6", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicio6", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("RecargoMinimoServicio6", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("RecargoPorcentajeServicio6", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);

      UBT.AddField("ServicioMinimoServicio7", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicio7", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("RecargoMinimoServicio7", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("RecargoPorcentajeServicio7", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);

      UBT.AddField("ServicioMinimoServicio8", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicio8", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("RecargoMinimoServicio8", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("RecargoPorcentajeServicio8", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);

      UBT.AddField("ServicioMinimoServicio9", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicio9", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("RecargoMinimoServicio9", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("RecargoPorcentajeServicio9", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("ServicioMinimoServicio10", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("ImporteMinimoServicio10", TipoCampo.double_Normal, SqlDbType.NVarChar, 5, 5);
      UBT.AddField("RecargoMinimoServicio10", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);
      UBT.AddField("RecargoPorcentajeServicio10", TipoCampo.double_Normal, SqlDbType.Decimal, 0, 5);

      UBT.AddField("PesoMedidasPrioridad", TipoCampo.double_Normal, SqlDbType.NVarChar, 4000, 5);
      UBT.AddField("Observaciones", TipoCampo.double_Normal, SqlDbType.NVarChar, 50, 5);

      // Comunes
      UBT.AddField("Creado", TipoCampo.double_Normal, SqlDbType.DateTime, 0, 5);
      UBT.AddField("Modificado", TipoCampo.double_Normal, SqlDbType.DateTime, 0, 5);
      UBT.AddField("Activo", TipoCampo.double_Normal, SqlDbType.Bit, 0, 5);
      UBT.AddField("Usuario", TipoCampo.double_Normal, SqlDbType.NVarChar, 32, 5);

      // The outcome of InitBase is returned unchanged, so callers should check Ok before using the
      // other methods.
      return InitBase(Conexiones.UbDcCrear(UBT, 1));
    }

    #region Buscar

    /// <summary>
    /// Looks up by code inside the caller's transaction; the overload below takes no transaction.
    /// </summary>
    public ResultVO<TarifaVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx)
    {
      return BuscarPor1Campo(_tx, "Codigo", _Codigo);
    }

    public ResultVO<TarifaVO> BuscarPorNombre(string _Nombre, TransaccionVO _tx)
    {
      return BuscarPor1Campo(_tx, "Nombre", _Nombre);
    }

    public ResultVO<TarifaVO> BuscarPorCodigo(string _Codigo)
    {
      return BuscarPor1Campo("Codigo", _Codigo);
    }

    /// <summary>
    /// Matches only when both the Id and the code belong to the same row.
    /// </summary>
    public ResultVO<TarifaVO> TarifaExiste(long _Id, string _TarifaCodigo)
    {
      return BuscarPor2Campos("Id", _Id, "Codigo", _TarifaCodigo);
    }
    #endregion

    #region Listado

    /// <summary>
    /// Returns Codigo/Nombre pairs filtered only by the optional Activo flag, with an empty extra
    /// WHERE.
    /// </summary>
    public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
    {
      return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Nombre", _Activo, "", _tx);
    }

    /// <summary>
    /// The extra condition keeps only codes that sort after 'Z' under the database collation. For
    /// example, 'Z1' is kept, while 'A10' and 'Z' itself are left out.
    /// </summary>
    public ResultVO<BindingList<CodDescVO>> ListadoRealReducidoPorActivo(bool? _Activo = null)
    {
      return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Nombre", _Activo, "Codigo >'Z'");
    }

    /// <summary>
    /// Lists tariffs whose Codigo is one of the given codes.
    /// </summary>
    public ResultVO<BindingList<TarifaVO>> ListadoPorTarifaCodigos(string[] _Codigos)
    {
      return ListadoPor1Campo("Codigo", _Codigos);
    }

    public ResultVO<BindingList<TarifaVO>> ListadoPorNumerosDeId(long[] _Datos)
    {
      return ListadoPor1Campo("Id", _Datos);
    }

    #endregion

    /// <summary>
    /// Finds a tariff with the given code on any row other than _Id, so a result means another
    /// tariff already uses that code.
    /// </summary>
    public ResultVO<TarifaVO> Existe(string _Codigo, long _Id)
    {
      return BuscarPorWhere("Codigo=@{0} And Id<>@{1}", new object[] { _Codigo, _Id });
    }

    #region Personalizadas (Hotel, Residencia...)

    public ResultVO<BindingList<TarifaVO>> ListadoPorCodigo(string _Codigo)
    {
      return ListadoPor1Campo("Codigo", _Codigo);
    }

    /// <summary>
    /// Both bounds are inclusive and are compared as strings, so the range follows text order
    /// rather than numeric order.
    /// </summary>
    public ResultVO<BindingList<TarifaVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
    {
      return ListadoPorWhere("Codigo>={0} And Codigo<={1}", new object[] { _CodigoI, _CodigoO });
    }
    /// <summary>
    /// Same call as ListadoPorTarifaCodigos, with the codes passed as an array.
    /// </summary>
    public ResultVO<BindingList<TarifaVO>> ListadoPorCodigoYValores(string[] _Codigo)
    {
      return ListadoPor1Campo("Codigo", _Codigo);
    }

    /// <summary>
    /// The fragment carries both the assignment and its WHERE, so exactly the row with this Id
    /// receives the new PesoMedidasPrioridad value.
    /// </summary>
    public ResultVO PesoMedidasPrioridadActualizarPorTarifaId(string _PesoMedidasPrioridad, long _Id)
    {
      return ActualizarPorWhere("PesoMedidasPrioridad={0} WHERE Id={1}", new object[] { _PesoMedidasPrioridad, _Id });
    }

#endregion
  }
}
