/*
 * Adds search and listing queries for delivery notes to the data-access class, each handing column
 * names or WHERE text with positional @pN markers and an argument array to base helpers such as
 * BuscarPor1Campo, ListadoPor2Campos and ListadoPorWhere. The "Buscar" methods return one
 * AlbaranVO in a ResultVO, and the "Listado" ones return a BindingList. Several date-range
 * listings first call FactQr, which stores in instance fields the column name (Facturado or
 * Almacen) that is spliced into the WHERE text, so FactQr must run before that string is built.
 * Some methods set OrderBy on the instance just before querying. Most accept an optional
 * TransaccionVO, which they pass straight to the helper.
 */
using System;
using System.Collections.Generic;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using System.ComponentModel;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.DAL
{
    public partial class AlbaranesDAL : BaseDAL<AlbaranVO>
    {
        #region MyRegion

        /// <summary>
        /// Because the Obsolete error flag is true, any call to this method fails to compile. The
        /// body would filter on the Codigo column.
        /// </summary>
        [Obsolete("Este método no se aplica en ningún caso.", true)]
        public ResultVO<AlbaranVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// The error flag is true here too, so this override of the base listing cannot be called
        /// from compiled code.
        /// </summary>
        [Obsolete("Este metodo no se aplica en ningun caso.", true)]
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default(bool?), TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Codigo", _Activo, "", _tx);
        }

        /// <summary>
        /// ListadocPorFechasClientesTotal concatenates operator text straight into SQL, so only
        /// these exact tokens are accepted, after trimming.
        /// </summary>
        private static readonly string[] OperadoresComparacion = { "=", "==", "!=", "<>", "<", "<=", ">", ">=" };

        private static bool EsOperadorComparacion(string _Operador)
        {
            // Null gives false. " >= " is trimmed and matches, but ">=>" or "like" do not.
            return _Operador != null && Array.IndexOf(OperadoresComparacion, _Operador.Trim()) >= 0;
        }

        /// <summary>
        /// Sets FactFact to the column that the listings test with "= 1": true gives Facturado and
        /// false gives Almacen. OperFact and ValFact are set as well. These are shared instance
        /// fields, and each caller reads FactFact right after this call.
        /// </summary>
        private void FactQr(bool _Facturado)
        {
            if (_Facturado)
            {
                OperFact = "!="; ValFact = 0; FactFact = "Facturado";
            }
            else
            {
                OperFact = "=="; ValFact = 1; FactFact = "Almacen";
            }
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechas(DateTime _FechaI, DateTime _FechaO, bool _Facturado, TransaccionVO _tx = null)
        {
            FactQr(_Facturado);
            // The window starts at midnight of _FechaI and ends, exclusive, at the midnight after
            // _FechaO, so the whole end day counts whatever its time part. For example, an _FechaO
            // of some day at 15:30 becomes 00:00 of the next day, so a row at 23:59 of that day
            // matches.
            return ListadoPorWhere(_tx, "(Fecha>=@p1 And Fecha<@p2) And (" + FactFact + " = 1)", new object[] { _FechaI.Date, _FechaO.Date.AddDays(1) });

        }

        public ResultVO<AlbaranVO> BuscarPorAlbaran(long _Alb, TransaccionVO _tx = null)
        {
            return BuscarPor1Campo(_tx, "Albaran", _Alb);
        }

        public ResultVO<AlbaranVO> BuscarPorAlbaranPreasignadoRuta(long _Alb, int _ruta, TransaccionVO _tx = null)
        {
            // A route of 0 means no route filter, so the match is on the preassigned number alone.
            if (_ruta == 0)
            {
                return BuscarPor1Campo(_tx, "AlbaranPreasignado", _Alb);
            }
            else
            {
                return BuscarPor2Campos(_tx, "AlbaranPreasignado", _Alb, "Ruta", _ruta);
            }
        }

        public ResultVO<AlbaranVO> BuscarPorCodigoSeguimiento(string _CodSeg, TransaccionVO _tx = null)
        {
            return BuscarPor1Campo(_tx, "CodigoSeguimiento", _CodSeg);
        }

        public ResultVO<AlbaranVO> BuscarPorExpedicionOrigen(string _ExpedicionOrigen)
        {
            return BuscarPor1Campo("ExpedicionOrigen", _ExpedicionOrigen);
        }

        /// <summary>
        /// Busca un albaran por su numero de expedicion y el codigo de ruta
        /// </summary>
        public ResultVO<AlbaranVO> BuscarPorExpedicionYRutaCodigo(string _Expedicion, int _RutaCodigo, bool _ignorarDuplicados = false, TransaccionVO _tx = null)
        {
            // With _ignorarDuplicados, every match is listed and one is picked. Otherwise the
            // single-result helper decides what happens when several rows match.
            if (_ignorarDuplicados)
            {
                if (_RutaCodigo == 0)
                {
                    ResultVO<BindingList<AlbaranVO>> ResultBL = ListadoPor1Campo(_tx, "NumeroExpedicion", _Expedicion);
                    if (!ResultBL.Ok)
                    {
                        return new ResultVO<AlbaranVO>(ResultBL);
                    }
                    if (ResultBL.Value.Count == 0)
                    {
                        // No match still returns Ok true with count 1, carrying a new empty
                        // AlbaranVO. Callers must inspect the object itself, not Ok or the count,
                        // to detect "not found".
                        return new ResultVO<AlbaranVO>(new AlbaranVO(), true, "Busqueda realizada correctamente", 1);
                    }
                    if (ResultBL.Value.Count == 1)
                    {
                        return new ResultVO<AlbaranVO>(ResultBL.Value[0], true, "Busqueda realizada correctamente", 1);
                    }
                    List<AlbaranVO> lstTemp = new List<AlbaranVO>();
                    lstTemp.AddRange(ResultBL.Value);
                    // The sort is ascending by Fecha, so the last element is the latest. For
                    // example, dates X < Y < Z return Z. List.Sort is not stable, so among rows
                    // with equal Fecha, which one ends up last is not fixed.
                    lstTemp.Sort((a, b) =>{ return a.Fecha.CompareTo(b.Fecha); });
                    return new ResultVO<AlbaranVO>(lstTemp[lstTemp.Count -1], true, "Busqueda realizada correctamente", 1);
                }
                else
                {
                    // Works like the route-0 branch, but the listing is also restricted to Ruta.
                    ResultVO<BindingList<AlbaranVO>> ResultBL = ListadoPor2Campos(_tx, "NumeroExpedicion", _Expedicion, "Ruta", _RutaCodigo);
                    if (!ResultBL.Ok)
                    {
                        return new ResultVO<AlbaranVO>(ResultBL);
                    }
                    if (ResultBL.Value.Count == 0)
                    {
                        return new ResultVO<AlbaranVO>(new AlbaranVO(), true, "Busqueda realizada correctamente", 1);
                    }
                    if (ResultBL.Value.Count == 1)
                    {
                        return new ResultVO<AlbaranVO>(ResultBL.Value[0], true, "Busqueda realizada correctamente", 1);
                    }
                    List<AlbaranVO> lstTemp = new List<AlbaranVO>();
                    lstTemp.AddRange(ResultBL.Value);
                    lstTemp.Sort((a, b) => { return a.Fecha.CompareTo(b.Fecha); });
                    return new ResultVO<AlbaranVO>(lstTemp[lstTemp.Count - 1], true, "Busqueda realizada correctamente", 1);
                }
            }
            else
            {
                if (_RutaCodigo == 0)
                {
                    return BuscarPor1Campo(_tx, "NumeroExpedicion", _Expedicion);
                }
                else
                {
                    return BuscarPor2Campos(_tx, "NumeroExpedicion", _Expedicion, "Ruta", _RutaCodigo);
                }
            }
        }

        /// <summary>
        /// Albaranes con ese numero de expedicion en cualquiera de las rutas dadas
        /// </summary>
        public ResultVO<List<AlbaranVO>> BuscarPorExpedicionYRutaCodigo1(string _Expedicion, List<int> _RutasCodigo, TransaccionVO _tx = null)
        {
            // The expedition is @p1. Each route is appended after it, and its marker uses the
            // count after appending, so the first route is @p2. For example, routes [5,7] give
            // "Ruta In (@p2,@p3)" with arguments [expedition,5,7].
            List<object> parametros = new List<object>() { _Expedicion };
            List<string> marcas = new List<string>();
            foreach (int ruta in _RutasCodigo)
            {
                parametros.Add(ruta);
                marcas.Add("@p" + parametros.Count);
            }
            // An empty route list returns Ok with an empty list and count 0 without querying,
            // because an In list with no markers would be invalid SQL.
            if (marcas.Count == 0)
            {
                return new ResultVO<List<AlbaranVO>>(new List<AlbaranVO>(), true, "", 0);
            }
            ResultVO<BindingList<AlbaranVO>> res = ListadoPorWhere(_tx, "NumeroExpedicion=@p1 And Ruta In (" + string.Join(",", marcas) + ")", parametros.ToArray());
            if (!res.Ok)
            {
                return new ResultVO<List<AlbaranVO>>(res);
            }
            // The BindingList is copied into a plain List, and its count is reported as the result
            // count.
            return new ResultVO<List<AlbaranVO>>(new List<AlbaranVO>(res.Value), true, "", res.Value.Count);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorClienteYReferencia2(string _ClienteCodigo, string _Referencia2, TransaccionVO _tx = null)
        {
            return ListadoPor2Campos(_tx, "ClienteCodigo", _ClienteCodigo, "Referencia2", _Referencia2);
        }
        /// <summary>
        /// This filters the Referencia1 column, using the second argument as its value.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorClienteYReferencia1(string _ClienteCodigo, string _Referencia2, TransaccionVO _tx = null)
        {
            return ListadoPor2Campos(_tx, "ClienteCodigo", _ClienteCodigo, "Referencia1", _Referencia2);
        }

        /// <summary>
        /// Busca Albaranes Por Cliente Y Referencia Y Fecha
        /// </summary>
        public ResultVO<AlbaranVO> BuscarPorClienteYReferenciaFecha(string _ClienteCodigo, string _Referencia, DateTime _Fecha, TransaccionVO _tx = null)
        {
            // @p2 appears twice, so the reference may match either column. @p3 and @p4 limit Fecha
            // to the single calendar day of _Fecha.
            return BuscarPorWhere(_tx, "ClienteCodigo=@p1 And (Referencia1=@p2 Or Referencia2=@p2) And (Fecha>=@p3 And Fecha<@p4)", new object[] { _ClienteCodigo, _Referencia, _Fecha.Date, _Fecha.Date.AddDays(1) });
        }
        public ResultVO<AlbaranVO> BuscarPorClienteYReferencia1(string _ClienteCodigo, string _Referencia, TransaccionVO _tx = null)
        {
            return BuscarPorWhere(_tx, "ClienteCodigo=@p1 And Referencia1=@p2", new object[] { _ClienteCodigo, _Referencia });
        }
        public ResultVO<AlbaranVO> BuscarPorClienteYReferencia2(string _ClienteCodigo, string _Referencia, TransaccionVO _tx = null)
        {
            return BuscarPorWhere(_tx, "ClienteCodigo=@p1 And Referencia2=@p2", new object[] { _ClienteCodigo, _Referencia });
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFactura(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            // OrderBy is set on the instance before the helper call so the rows come back ordered
            // by Fecha.
            OrderBy = "Fecha"; return ListadoPor2Campos(_tx, "FacturaNumero", _FacturaNumero, "SociedadCodigo", _SociedadCodigo);
        }
        public ResultVO<BindingList<AlbaranVO>> ListadocPorFacturaSociedadTransito(long _FacturaNumero, string _SociedadCodigo, TransitoTipoEn _Tran, TransaccionVO _tx = null)
        {
            // The enum is cast to int so it can be compared with the Transito column.
            int Tran = (int)_Tran;
            OrderBy = "Fecha"; return ListadoPor3Campos(_tx, "FacturaNumero", _FacturaNumero, "SociedadCodigo", _SociedadCodigo, "Transito", Tran);
        }
        public ResultVO<BindingList<AlbaranVO>> ListadocPorFacturaSociedadTransitos(long _FacturaNumero, string _SociedadCodigo, bool _Nacionales, TransaccionVO _tx = null)
        {
            // _Nacionales selects two Transito alternatives (@p3, @p4); otherwise there are four
            // (@p3 to @p6). The argument array holds the invoice number and the company code.
            string WhereTemp = "FacturaNumero=@p1 And (SociedadCodigo=@p2 And (";
            if (_Nacionales)
            {
                WhereTemp += " (Transito=@p3 Or Transito=@p4))";
            }
            else
            {
                WhereTemp += "(Transito=@p3 Or Transito=@p4 Or Transito=@p5 Or Transito=@p6))";
            }
            OrderBy = "Fecha"; return ListadoPorWhere(_tx, WhereTemp, new object[] { _FacturaNumero, _SociedadCodigo });
        }

        /// <summary>
        /// Busca un albaran por su numero de expedicion y su fecha de expedicion y el codigo de ruta
        /// </summary>
        public ResultVO<AlbaranVO> BuscarPor_ExpedicionYFechaExpedicion(string _ExpedicionNumero, DateTime _ExpedicionFecha, int _RutaCodigo, TransaccionVO _tx = null)
        {
            // Matches expedition number, expedition date and route together, with OrderBy set to
            // Fecha.
            OrderBy = "Fecha"; return BuscarPor3Campos(_tx, "NumeroExpedicion", _ExpedicionNumero, "FechaExpedicion", _ExpedicionFecha, "Ruta", _RutaCodigo);
        }

        /// <summary>
        /// Busca un albaran por su recogida asocidad y la fecha de la recogida y el codigo de ruta
        /// </summary>
        public ResultVO<AlbaranVO> BuscarPorRecogidaAsociada_Fecha_Ruta(string _RecogidaAsociada, DateTime _fechaRecogida, int _RutaCodigo, TransaccionVO _tx = null)
        {
            // _fechaRecogida is passed as is to the Fecha column, unlike the range queries, which
            // truncate with .Date.
            OrderBy = "Fecha"; return BuscarPor3Campos(_tx, "RecogidaAsociada", _RecogidaAsociada, "Fecha", _fechaRecogida, "Ruta", _RutaCodigo);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechasyGrupo(DateTime _FechaI, DateTime _FechaO, string _Grupo, bool _Facturado, TransaccionVO _tx = null)
        {
            FactQr(_Facturado);
            // Uses the same day-inclusive window as ListadocPorFechas plus a Grupo filter. FactQr
            // must run first so FactFact is set.
            return ListadoPorWhere(_tx, "(Fecha>=@p1 And Fecha<@p2) And Grupo=@p3 And (" + FactFact + " = 1)", new object[] { _FechaI.Date, _FechaO.Date.AddDays(1), _Grupo });
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechasyAlbaranes(DateTime _FechaI, DateTime _FechaO, long _AlbI, long _AlbO, bool _Facturado, TransaccionVO _tx = null)
        {
            FactQr(_Facturado);
            // Both Albaran bounds are inclusive, with @p3 as the lower bound and @p4 as the upper.
            return ListadoPorWhere(_tx, "(Fecha>=@p1 And Fecha<@p2) And Albaran>=@p3 And Albaran<=@p4 And (" + FactFact + " = 1)", new object[] { _FechaI.Date, _FechaO.Date.AddDays(1), _AlbI, _AlbO });
        }
        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechasAlbaranesGrupo(DateTime _FechaI, DateTime _FechaO, long _AlbI, long _AlbO, string _Grupo, bool _Facturado, TransaccionVO _tx = null)
        {
            FactQr(_Facturado);
            return ListadoPorWhere(_tx, "(Fecha>=@p1 And Fecha<@p2) And Albaran>=@p3 And Albaran<=@p4 And Grupo=@p5  And (" + FactFact + " = 1)", new object[] { _FechaI.Date, _FechaO.Date.AddDays(1), _AlbI, _AlbO, _Grupo });
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechasClientesGrupo(DateTime _FechaI, DateTime _FechaO, string _Grupo, string[] _Datos, bool _Facturado, TransaccionVO _tx = null)
        {
            FactQr(_Facturado);
            // The date, group and state clause uses @p1 to @p3. ClienteCodigo and _Datos are
            // passed separately to ListadoPorWhereConArray.
            return ListadoPorWhereConArray(_tx, "(Fecha>=@p1 And Fecha<@p2) And Grupo=@p3  And (" + FactFact + " = 1)", "ClienteCodigo", _Datos, new object[] { _FechaI.Date, _FechaO.Date.AddDays(1), _Grupo });
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorNumerosDeAlbaran(long[] _Datos, TransaccionVO _tx = null)
        {
            // The array overload of ListadoPor1Campo receives the column name written as
            // "albaran".
            return ListadoPor1Campo(_tx, "albaran", _Datos);
        }

        /// <summary>
        /// Here the Obsolete error flag is false, so calls compile with a warning only. This method
        /// and the next have identical bodies.
        /// </summary>
        [Obsolete("Este metodo posiblemente este mal, se requiere especificar codigo de ruta y fecha para evitar duplicados.", false)]
        public ResultVO<BindingList<AlbaranVO>> ListadoPorNumerosDeExpedicionNumeros(string[] _Datos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "NumeroExpedicion", _Datos);
        }

        [Obsolete("Este metodo posiblemente este mal, se requiere especificar codigo de ruta para evitar duplicados.", false)]
        public ResultVO<BindingList<AlbaranVO>> ListadoPorNumerosDeExpedicionNumero(string[] _Datos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "NumeroExpedicion", _Datos);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorAlbaranPreasignado(long[] _Datos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "AlbaranPreasignado", _Datos);
        }

        [Obsolete("Este metodo posiblemente este mal, se requiere especificar codigo de ruta para evitar duplicados.", false)]
        public ResultVO<BindingList<AlbaranVO>> ListadoPorNumerosDeExpedicionOrigen(string[] _Datos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "ExpedicionOrigen", _Datos);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorCodigoDeSeguimiento(string[] _Datos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "CodigoSeguimiento", _Datos);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorReferencia1(string[] _Datos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "Referencia1", _Datos);
        }
        public ResultVO<BindingList<AlbaranVO>> ListadoPorReferencia2(string[] _Datos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "Referencia2", _Datos);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechasClientesDesdHasta(DateTime _FechaI, DateTime _FechaO, string _ClienteDesde, string _ClienteHasta, bool _Facturado, TransaccionVO _tx = null)
        {
            FactQr(_Facturado);
            // SQL Between includes both ends, so rows whose client code equals _ClienteDesde or
            // _ClienteHasta are included. Codes compare as text under the database collation.
            return ListadoPorWhere(_tx, "(Fecha>=@p1 And Fecha<@p2) And ClienteCodigo Between @p3 And @p4  And (" + FactFact + " = 1)", new object[] { _FechaI.Date, _FechaO.Date.AddDays(1), _ClienteDesde, _ClienteHasta });
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechasClientesDesdHastayGrupo(DateTime _FechaI, DateTime _FechaO, string _ClienteDesde, string _ClienteHasta, string _Grupo, bool _Facturado, TransaccionVO _tx = null)
        {
            FactQr(_Facturado);
            return ListadoPorWhere(_tx, "(Fecha>=@p1 And Fecha<@p2) And ClienteCodigo Between @p3 And @p4 And Grupo=@p5  And (" + FactFact + " = 1)", new object[] { _FechaI.Date, _FechaO.Date.AddDays(1), _ClienteDesde, _ClienteHasta, _Grupo });
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechasClientesDesdHastaAlbaranDesdeHastayGrupo(DateTime _FechaI, DateTime _FechaO, string _ClienteDesde, string _ClienteHasta, long _AlbI, long _AlbO, string _Grupo, bool _Facturado, TransaccionVO _tx = null)
        {
            FactQr(_Facturado);
            // Both the client range and the Albaran range are inclusive. Grupo is bound to @p7.
            return ListadoPorWhere(_tx, "(Fecha>=@p1 And Fecha<@p2) And (ClienteCodigo Between @p3 And @p4) And Albaran Between @p5 And @p6 And Grupo=@p7 And (" + FactFact + " = 1)", new object[] { _FechaI.Date, _FechaO.Date.AddDays(1), _ClienteDesde, _ClienteHasta, _AlbI, _AlbO, _Grupo });
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechasClientesTotal(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, decimal _Total, string _OperadorLogico, ALbsConsultFacturadosEn _Facturados, TransaccionVO _tx = null)
        {
            // WhereTemp starts with the day-inclusive window, and the steps below append the
            // client, total and invoicing conditions.
            string WhereTemp = "(Fecha>=@p1 And Fecha<@p2)";

            List<object> Parametros = new List<object> { _FechaI.Date, _FechaO.Date.AddDays(1) };
            string cltTemp = string.Empty;
            // An empty array adds no client filter. Each client gets its own @c marker: two
            // clients give " And ( ClienteCodigo=@c0 Or ClienteCodigo=@c1)", and their values
            // follow the two dates in Parametros. A null array throws on Length.
            if (_Clientes.Length != 0)
            {
                cltTemp = " And (";
                for (int i = 0; i < _Clientes.Length; i++)
                {
                    cltTemp += string.Format("{0}ClienteCodigo=@c{1}", i == 0 ? " " : " Or ", i);
                    Parametros.Add(_Clientes[i]);
                }
                cltTemp += ")";
            }
            WhereTemp += cltTemp;

            // An invalid operator returns Ok false with an empty list, before any query runs.
            if (!EsOperadorComparacion(_OperadorLogico))
            {
                return new ResultVO<BindingList<AlbaranVO>>(new BindingList<AlbaranVO>(), false, "Operador de comparacion no valido", 0);
            }

            // The trimmed operator is inserted literally. The total is bound to @p3, and the
            // invoiced state to @p4.
            WhereTemp += string.Format(" And TotalConPortes {0} @p3 And (Facturado=@p4", _OperadorLogico.Trim(), _Total);

            // Albaranes_Fact requires Facturado to equal @p4. No_Importa and every other value
            // also accept rows where Facturado is null.
            if (_Facturados == ALbsConsultFacturadosEn.No_Importa)
            {
                WhereTemp += " Or Facturado is null)";
            }
            else if (_Facturados == ALbsConsultFacturadosEn.Albaranes_Fact)
            {
                WhereTemp += ")";
            }
            else
            {
                WhereTemp += " Or Facturado is null)";
            }
            // Values bind to the parameters in the order these first appear in the text.
            Parametros.Add(_Total);
            // The _Facturados enum value itself becomes the argument for @p4.
            Parametros.Add(_Facturados);
            return ListadoPorWhere(_tx, WhereTemp, Parametros.ToArray());
        }

        public ResultVO ActualizarAlbaranesFacturaACeroPorFacturaNumeroSociedadCodigo(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            // The text holds both the assignments and the WHERE clause. Every row with this
            // invoice number and company gets Facturado 0 and an empty Factura.
            return ActualizarPorWhere(_tx, "Facturado=@p1, Factura=@p2 Where FacturaNumero=@p3 And SociedadCodigo=@p4", new object[] {0, "", _FacturaNumero, _SociedadCodigo });
        }

        #endregion
    }
}
