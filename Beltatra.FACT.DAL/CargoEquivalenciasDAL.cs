/*
 * Reads and maps FactCargoEquivalencia rows, which link a route's article code to an internal
 * article. Two hand-written queries share the SELECT from Query, joining the route, the product
 * and the product's tax. They run in a transaction opened with TransaccionIniciar2 and closed with
 * TransaccionFinalizar2, and CargoEquivalenciaRegis turns each row into a VO with a nested
 * Articulo2VO. The remaining lookups pass column names or WHERE fragments to BaseDAL helpers over
 * the table that Init describes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
  public class CargoEquivalenciasDAL : BaseDAL<CargoEquivalenciaVO>
  {
    public CargoEquivalenciasDAL() { }
    /// <summary>
    /// A single static converter shared by every instance. CargoEquivalenciaRegis uses it to turn
    /// reader values, read as strings, into numbers, dates and booleans.
    /// </summary>
    static UbConvert Ubc = new UbConvert();

    /// <summary>
    /// The inner joins drop any equivalence whose route or internal article has no match. The LEFT
    /// JOIN on FACT_Impuestos keeps articles that have no tax, and ISNULL turns their ArtIva into
    /// 0. The aliases RAR_NOM, AIN_NOM, ArtTipo and ArtIva are read by name in
    /// CargoEquivalenciaRegis, so a rename here must be made there as well. RAR_NOM is the name
    /// stored on the equivalence row itself, not a joined value.
    /// </summary>
    private string Query()
    {
      var _Sql = @"SELECT FCE.*, FCE.RutaArticuloNombre RAR_NOM, ART.Nombre AIN_NOM, ART.ImpuestoCodigo, ART.Tipo ArtTipo,
                      ART.NoAplicarSeguro, ART.NoAplicarDescuento, ART.CuentaContable, ISNULL(IMP.Valor, 0) ArtIva
                    FROM FactCargoEquivalencia AS FCE
                      JOIN FACT_Rutas AS RUT ON FCE.RutaCodigo = RUT.RutaCodigo
                      JOIN AFACProductos As ART ON ART.Codigo = FCE.ArticuloInternoCodigo
                      LEFT JOIN FACT_Impuestos AS IMP ON ART.ImpuestoCodigo = IMP.Codigo ";
      return _Sql;
    }

    /// <summary>
    /// Returns every matching row in a BindingList. Procesados counts the rows read, and Ok is set
    /// only after the reader, the converter and the transaction close have all succeeded.
    /// </summary>
    public ResultVO<BindingList<CargoEquivalenciaVO>> ListadoCompleto(int _RutaCodigo = 0, TransaccionVO _tx = null)
    {
      ResultVO<BindingList<CargoEquivalenciaVO>> _Result = new ResultVO<BindingList<CargoEquivalenciaVO>>();
      _Result.Value = new BindingList<CargoEquivalenciaVO>();
      _Result.Ok = false;
      try
      {
        string _Sql = Query();

        // A route code of 0 or less means no filter. The parameter is added under the same
        // condition further down, so the SQL and its parameters stay in step.
        if (_RutaCodigo > 0)
        {
          _Sql += " WHERE ( FCE.RutaCodigo = @pRutaCodigo ) ";
        }

        // Rows are sorted by route name and then by internal article code.
        _Sql += " ORDER BY RUT.nombre, FCE.ArticuloInternoCodigo ";
        using (ResultVO<TransaccionVO> _ResultTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
        {
          if (!_ResultTx.Ok)
          {
            return new ResultVO<BindingList<CargoEquivalenciaVO>>(_ResultTx);
          }

          SqlTransaction _stx = _ResultTx.Value.Tx;
          // When the transaction carries no SqlTransaction, the command runs on the bare
          // connection. Otherwise it enlists in that transaction.
          SqlCommand _Cmd = (_stx == null) ? new SqlCommand(_Sql, _ResultTx.Value.Cnn) : new SqlCommand(_Sql, _ResultTx.Value.Cnn, _stx);
          if (_RutaCodigo > 0)
          {
            _Cmd.Parameters.Add(new SqlParameter("@pRutaCodigo", _RutaCodigo));
          }
          using (SqlDataReader r = _Cmd.ExecuteReader())
          {
            while (r.Read())
            {
              _Result.Value.Add(CargoEquivalenciaRegis(r));
              _Result.Procesados++;
            }
          }
          // Checked after the rows are read. A failure returns that result and drops the rows
          // already read.
          ResultVO _ResultReader = ubConvert.Resultado();
          if (!_ResultReader.Ok)
          {
            return new ResultVO<BindingList<CargoEquivalenciaVO>>(_ResultReader);
          }

          // Any early return above leaves this call skipped, and the using block still disposes
          // the transaction result.
          ResultVO _ResultF = UbDc.TransaccionFinalizar2(_ResultTx.Value, true);
          if (!_ResultF.Ok)
          {
            return new ResultVO<BindingList<CargoEquivalenciaVO>>(_ResultF);
          }
        }
        _Result.Ok = true;
      }
      catch (Exception ex)
      {
        // The message is prefixed with the class and method name, and Value keeps any rows read
        // before the exception.
        _Result.Ok = false;
        _Result.Message = GetType().Name + ".ListadoCompleto: " + ex.Message;
      }
      return _Result;
    }

    /// <summary>
    /// If several rows match, each one overwrites Value, so the last row read wins and Procesados
    /// shows how many matched. With no match, Ok is still true and Value is the empty VO created
    /// below, so callers should check Procesados.
    /// </summary>
    public ResultVO<CargoEquivalenciaVO> BuscarPorRutaCodigoYRutaArticuloCodigo(int _RutaCodigo, string _RutaArticuloCodigo, TransaccionVO _tx = null)
    {
      ResultVO<CargoEquivalenciaVO> _Result = new ResultVO<CargoEquivalenciaVO>();
      _Result.Value = new CargoEquivalenciaVO();
      _Result.Ok = false;
      try
      {
        string _Sql = Query();
        _Sql += @" WHERE ( FCE.RutaCodigo = @pRutaCodigo ) 
                      AND ( FCE.RutaArticuloCodigo = @pRutaArticuloCodigo ) ";

        using (ResultVO<TransaccionVO> _ResultTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
        {
          if (!_ResultTx.Ok)
          {
            return new ResultVO<CargoEquivalenciaVO>(_ResultTx);
          }

          SqlTransaction _stx = _ResultTx.Value.Tx;
          SqlCommand _Cmd = (_stx == null) ? new SqlCommand(_Sql, _ResultTx.Value.Cnn) : new SqlCommand(_Sql, _ResultTx.Value.Cnn, _stx);
          _Cmd.Parameters.Add(new SqlParameter("@pRutaCodigo", _RutaCodigo));
          _Cmd.Parameters.Add(new SqlParameter("@pRutaArticuloCodigo", _RutaArticuloCodigo));
          using (SqlDataReader r = _Cmd.ExecuteReader())
          {
            while (r.Read())
            {
              _Result.Value = CargoEquivalenciaRegis(r);
              _Result.Procesados++;
            }
          }
          ResultVO _ResultReader = ubConvert.Resultado();
          if (!_ResultReader.Ok)
          {
            return new ResultVO<CargoEquivalenciaVO>(_ResultReader);
          }

          ResultVO _ResultF = UbDc.TransaccionFinalizar2(_ResultTx.Value, true);
          if (!_ResultF.Ok)
          {
            return new ResultVO<CargoEquivalenciaVO>(_ResultF);
          }
        }
        _Result.Ok = true;
      }
      catch (Exception ex)
      {
        _Result.Ok = false;
        _Result.Message = GetType().Name + ".BuscarPorRutaCodigoYRutaArticuloCodigo: " + ex.Message;
      }
      return _Result;
    }

    /// <summary>
    /// ArticuloInternoCodigo and AIN_NOM are copied to both the top-level fields and the nested
    /// Articulo. The integer ArtTipo is cast straight to ArticuloTipoEn.
    /// </summary>
    static CargoEquivalenciaVO CargoEquivalenciaRegis(SqlDataReader r)
    {
      CargoEquivalenciaVO CargoEquivalenciaVO = new CargoEquivalenciaVO();
      CargoEquivalenciaVO.Id = Ubc.ALong(r["Id"].ToString(), "");
      CargoEquivalenciaVO.RutaCodigo = Ubc.AEntero(r["RutaCodigo"].ToString(), "");
      CargoEquivalenciaVO.RutaArticuloCodigo = r["RutaArticuloCodigo"].ToString();
      CargoEquivalenciaVO.RutaArticuloNombre = r["RAR_NOM"].ToString();
      CargoEquivalenciaVO.ArticuloInternoCodigo = r["ArticuloInternoCodigo"].ToString();
      CargoEquivalenciaVO.ArticuloInternoNombre = r["AIN_NOM"].ToString();
      CargoEquivalenciaVO.Creado = Ubc.AFecha(r["Creado"].ToString(), "");
      CargoEquivalenciaVO.Modificado = Ubc.AFecha(r["Modificado"].ToString(), "");
      CargoEquivalenciaVO.Activo = Ubc.ABool(r["Activo"].ToString(), "");
      CargoEquivalenciaVO.GUID = r["GUID"].ToString();
      CargoEquivalenciaVO.Articulo = new Articulo2VO();
      CargoEquivalenciaVO.Articulo.Codigo = r["ArticuloInternoCodigo"].ToString();
      CargoEquivalenciaVO.Articulo.Nombre = r["AIN_NOM"].ToString();
      CargoEquivalenciaVO.Articulo.ImpuestoCodigo = r["ImpuestoCodigo"].ToString();
      CargoEquivalenciaVO.Articulo.Tipo = (ArticuloTipoEn)Ubc.AEntero(r["ArtTipo"].ToString(), "");
      CargoEquivalenciaVO.Articulo.NoAplicarSeguro = Ubc.ABool(r["NoAplicarSeguro"].ToString(), "");
      CargoEquivalenciaVO.Articulo.NoAplicarDescuento = Ubc.ABool(r["NoAplicarDescuento"].ToString(), "");
      CargoEquivalenciaVO.Articulo.CuentaContable = r["CuentaContable"].ToString();
      CargoEquivalenciaVO.Articulo.Iva = Ubc.ADecimal(r["ArtIva"].ToString(), "");

      return CargoEquivalenciaVO;
    }

    /// <summary>
    /// These are the columns the BaseDAL helpers work with. The joined columns from Query are not
    /// part of this description.
    /// </summary>
    public override ResultVO Init()
    {
      UBT = new UbTable("FactCargoEquivalencia", true);
      UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt);
      UBT.AddField("RutaCodigo", TipoCampo.Normal, SqlDbType.Int);
      UBT.AddField("RutaArticuloCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 10);
      UBT.AddField("RutaArticuloNombre", TipoCampo.Normal, SqlDbType.NVarChar, 128);
      UBT.AddField("ArticuloInternoCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 5);
      UBT.AddField("Creado", TipoCampo.Normal, SqlDbType.DateTime);
      UBT.AddField("Modificado", TipoCampo.Normal, SqlDbType.DateTime);
      UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);
      UBT.AddField("GUID", TipoCampo.Normal, SqlDbType.NVarChar, 32);

      return InitBase(Conexiones.UbDcCrear(UBT, 1));
    }

    /// <summary>
    /// Despite the name, this searches the RutaCodigo column, the same as BuscarPorRutaCodigo.
    /// </summary>
    public ResultVO<CargoEquivalenciaVO> BuscarPorCodigo(int _Codigo)
    {
      return BuscarPor1Campo("RutaCodigo", _Codigo);
    }

    public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
    {
      return ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);
    }

    public ResultVO<CargoEquivalenciaVO> BuscarPorRutaCodigo(int _RutaCodigo)
    {
      return BuscarPor1Campo("RutaCodigo", _RutaCodigo);
    }

    /// <summary>
    /// Finds another row with the same route and route article code, excluding the row whose Id is
    /// _Id. Passing a record's own Id keeps that record from matching itself. The arguments follow
    /// the order of the placeholders.
    /// </summary>
    public ResultVO<CargoEquivalenciaVO> Existe(int _RutaCodigo, string _RutaArticuloCodigo, long _Id)
    {
      return BuscarPorWhere(" ( RutaCodigo = @pRutaCodigo AND RutaArticuloCodigo = @pRutaArticuloCodigo and Id != @pId ) ",
        _RutaCodigo, _RutaArticuloCodigo, _Id);
    }

    public ResultVO<BindingList<CargoEquivalenciaVO>> ListadoPorPlataformaCodigo(int _RutaCodigo)
    {
      return ListadoPor1Campo("RutaCodigo", _RutaCodigo);
    }

    /// <summary>
    /// BETWEEN includes both ends, so 3 and 5 return routes 3, 4 and 5. If the first value is
    /// larger than the second, no rows match.
    /// </summary>
    public ResultVO<BindingList<CargoEquivalenciaVO>> ListadoDesdeHastaPorPlataformaCodigo(int _RutaCodigoI, int _RutaCodigoO)
    {
      return ListadoPorWhere(" RutaCodigo BETWEEN @pRutaCodigoI AND @pRutaCodigoO ", _RutaCodigoI, _RutaCodigoO);
    }

    /// <summary>
    /// The whole array goes to ListadoPor1Campo as the value for RutaCodigo.
    /// </summary>
    public ResultVO<BindingList<CargoEquivalenciaVO>> ListadoPorPlataformaCodigoYValores(int[] _RutaCodigo)
    {
      return ListadoPor1Campo("RutaCodigo", _RutaCodigo);
    }
  }
}
