using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Albaranes BLL
    /// </summary>
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO>
    {
        /// <summary>
        /// Recibe la regla que genera los correspondientes parametros para el proc almacenado
        /// Ejecuta el proc definido en la regla
        /// Para formular la sentencia se basa en la libreria interna de reglas para los campos
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_Regla"></param>
        /// <param name="_Facturados"></param>
        /// <param name="JoinDeGrupos"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> ReglaAlbaranesListado(DateTime _FechaI, DateTime _FechaO, ReglaVO _Regla, ALbsConsultFacturadosEn _Facturados, bool JoinDeGrupos = false, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();

            ResultVO<BindingList<AlbaranVO>> res = new ResultVO<BindingList<AlbaranVO>>();
            res.Ok = false;

            // A rule with no fields is rejected before any SQL is built.
            if (_Regla.Campos.Count < 1)
            {
                res.Message = "La Regla no contiene campos";
                return res;
            }
            // Checks stop at the first failing field and return with Ok false and only that
            // field's message.
            foreach(ReglaCampoVO rc in _Regla.Campos)
            {
                if (rc.Tipo == CampoTipoEn.Texto)
                    if (rc.Operador == CampoOperadorEn.Mayor ||
                        rc.Operador == CampoOperadorEn.MayorIgual ||
                        rc.Operador == CampoOperadorEn.Menor ||
                        rc.Operador == CampoOperadorEn.MenorIgual ||
                        rc.Operador == CampoOperadorEn.MasOMenos)
                    {
                        res.Message = string.Format("El operador no unario de Texto '{0}' es Keyword o Alfabetico", rc.Nombre);
                        return res;
                    }
                if (rc.Tipo == CampoTipoEn.Num ||
                    rc.Tipo == CampoTipoEn.CodID ||
                    rc.Tipo == CampoTipoEn.Fecha)
                    if (rc.Operador == CampoOperadorEn.Contiene)
                    {
                        res.Message = string.Format("El operador Numerico '{0}' es Alfabetico", rc.Nombre);
                        return res;
                    }
                if (rc.Tipo == CampoTipoEn.Accion)
                    if (rc.Operador != CampoOperadorEn.Default)
                    {
                        res.Message = string.Format("El Operador de Accion '{0}' es solo Default", rc.Nombre);
                        return res;
                    }
                // This runs after the type and operator checks, so a field with an empty name and
                // a bad operator reports the operator message.
                if (string.IsNullOrWhiteSpace(rc.Nombre))
                {
                    string CamopoSolo_ = _Regla.ConsultaSolo ? "Selección" : "Recogida";
                    res.Message = string.Format("El campo de regla es obligatorio {0} en {1}", CamopoSolo_, _Regla.Nombre);
                    return res;
                }
                // The field name is pasted straight into the SQL text, both as a column and as a
                // parameter name. Only letters, digits and underscores, not starting with a digit,
                // get past here.
                if (!Regex.IsMatch(rc.Nombre, @"^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    res.Message = string.Format("El campo de regla '{0}' no es valido", rc.Nombre);
                    return res;
                }
            }
            res.Ok = true;

            // Sets the caller's rule object. Every column in the WHERE is qualified with this
            // name, so it must match the alias given in QueryWhere's FROM.
            _Regla.TablaNombre = "albs";

            // The upper bound is midnight after the last day and the date clause uses a strict
            // "<", so the whole final day is included. For example, a range ending on some day at
            // 15:30 becomes the next day at 00:00.
            string sql = QueryWhere(_FechaI.Date, _FechaO.Date.AddDays(1), _Regla);
            // Parameters are positional. QueryParametros must add values field by field, in the
            // same order and count as the placeholders QueryWhere writes, with the two date values
            // last.
            object[] objs = QueryParametros(_FechaI.Date, _FechaO.Date.AddDays(1), _Regla);

            // entidadid' AND ' por 'dh.entidadid = emp.entidadid AND '
            sql = sql.Replace("entidadid' AND ", "dh.entidadid = emp.entidadid AND ");

            //FILTRO SALIDA DE DATOS POR ES FACTURADO O NO METODO NUMERADO
            if (_Facturados == ALbsConsultFacturadosEn.NoFacurados)
                sql += "  AND Facturada = 0 "; // solo no facturados
            else if (_Facturados == ALbsConsultFacturadosEn.Facturados)
                sql += "  AND Facturada = 1 "; // solo facturados
            else
                sql += " "; // no filtrar

            //// LLAMADA A LA DATA
            if (JoinDeGrupos)
                return _dal.ReglaListadoConJoinDeGrupos(_tx, sql, objs);
            // The DAL result is returned as is; the local res only carries validation failures.
            return _dal.ReglaListado(_tx, sql, objs);
        }

        /// <summary>
        /// Cambiar el mensajero a una recogida de Albaran
        /// </summary>
        /// <param name="_albs">Albs a cambiar mensajero de Check=true</param>
        /// <param name="_MensajeroCodigo">Codigo de Mensajero para traspasar</param>
        /// <param name="_p">Progreso con info de progreso Por Referencia</param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> MensajeroCambiar(BindingList<AlbaranVO> _albs, string _MensajeroCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace();

            BindingList<AlbaranVO> lista = new BindingList<AlbaranVO>();

            // Definir
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _albs.Count;

            // Cambiar de mensajero cada recogida
            string TxtInfo = string.Empty;
            // Every item in _albs is processed; nothing here filters on a check flag.
            for (int i = 0; i < _albs.Count; i++)
            {
                AlbaranVO alb = _albs[i];

                // Cancellation is checked before counting, so Contador ends as the number of notes
                // actually attempted.
                if (_p.EsCancelar)
                    break;
                _p.Contador++;

                TxtInfo = string.Format("Cambiando a mensajero '{0}'...", alb.Albaran);

                // The code is set on the caller's object before the update, so it stays changed in
                // memory even when the update fails.
                alb.MensajeroCodigo = _MensajeroCodigo;

                // Each note is updated on its own with no transaction. Notes already updated stay
                // changed if a later one fails or the run is cancelled.
                ResultVO res = _dal.ActualizarMensajero(alb, null);
                if (!res.Ok)
                    // Error en la actualizacion
                    _p.ErrorAdd(res.Message);
                else
                    // Actualizacion completada
                    _p.InfoAdd(TxtInfo);

            }

            _p.Final();

            // The result is always Ok with an empty list. Per-note failures are reported only
            // through ErrorAdd on _p.
            return new ResultVO<BindingList<AlbaranVO>>(lista, true, "Ok", 1);
        }

        /// <summary>
        /// Cambiar el mensajero a una entrega de Albaran
        /// </summary>
        /// <param name="_albs">Albs a cambiar mensajero de Check=true</param>
        /// <param name="_MensajeroCodigo">Codigo de Mensajero para traspasar</param>
        /// <param name="_p">Progreso con info de progreso Por Referencia</param>
        /// <returns></returns>
        public ResultVO<BindingList<AlbaranVO>> MensajeroEntregaCambiar(BindingList<AlbaranVO> _albs, string _MensajeroCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace();

            BindingList<AlbaranVO> lista = new BindingList<AlbaranVO>();

            // Definir
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _albs.Count;

            // Cambiar de mensajero cada entrega
            string TxtInfo = string.Empty;
            // Same flow as MensajeroCambiar: every item is processed and cancellation is checked
            // before counting.
            for (int i = 0; i < _albs.Count; i++)
            {
                AlbaranVO alb = _albs[i];

                if (_p.EsCancelar)
                    break;
                _p.Contador++;

                TxtInfo = string.Format("Cambiando a mensajero '{0}'...", alb.Albaran);

                // Set on the caller's object before its own update, with no transaction around the
                // batch.
                alb.MensajeroCodigo = _MensajeroCodigo;

                ResultVO res = _dal.ActualizarMensajero(alb, null);
                if (!res.Ok)
                    _p.ErrorAdd(res.Message);
                else
                    _p.InfoAdd(TxtInfo);

            }

            _p.Final();

            // Always Ok with an empty list; failures reach the caller only through _p.
            return new ResultVO<BindingList<AlbaranVO>>(lista, true, "Ok", 1);
        }

        #region F: reglas

        /// <summary>
        /// Compone el WHERE del query a partir de los campos de la regla y del rango de fechas.
        /// </summary>
        /// <param name="FechaI"></param>
        /// <param name="FechaO"></param>
        /// <param name="_T"></param>
        /// <returns></returns>
        private string QueryWhere(DateTime FechaI, DateTime FechaO, ReglaVO _T)
        {
            TelmedorLog.Trace();

            string sql = "Select * FROM albs as albs WHERE ";

            for (int i = 0; i < _T.Campos.Count; i++)
            {
                if (!string.IsNullOrWhiteSpace(_T.Campos[i].Valor) && _T.Campos[i].Valor != UbConstantes.VacioCodigo)
                {
                    switch (_T.Campos[i].Tipo)
                    {
                        case CampoTipoEn.Texto:
                            sql += QueryWhereTextos(_T.Campos[i], _T.TablaNombre);
                            break;
                        case CampoTipoEn.Num:
                        case CampoTipoEn.CodID:
                        case CampoTipoEn.Fecha:
                            sql += QueryWhereNumeros(_T.Campos[i], _T.TablaNombre);
                            break;
                        case CampoTipoEn.Bool:
                            sql += QueryWhereBools(_T.Campos[i], _T.TablaNombre);
                            break;
                        case CampoTipoEn.Accion:
                            sql += QueryWhereEnumerados(_T.Campos[i], _T.TablaNombre);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // A blank value or UbConstantes.VacioCodigo counts as "empty". The column then
                    // matches NULL, an empty string or exactly Longitud spaces; for example,
                    // Longitud 3 compares with three spaces.
                    sql += " (" + _T.TablaNombre + "." + _T.Campos[i].Nombre + " IS NULL OR ";
                    sql += _T.TablaNombre + "." + _T.Campos[i].Nombre + " = '' OR ";
                    sql += _T.TablaNombre + "." + _T.Campos[i].Nombre + " = '" + EspaciosEnBlanco(_T.Campos[i].Longitud) + "') ";
                }
                // Every field clause is followed by AND, so the date clause written after the loop
                // always completes the chain.
                sql += " AND ";
            }

            // Rows with Borrado set are always excluded, whatever the rule says.
            sql += " (" + _T.TablaNombre + ".Fecha >= @FechaI AND " + _T.TablaNombre + ".Fecha < @FechaO) and (albs.Borrado = 0) ";

            return sql;
        }

        /// <summary>
        /// Lo mismo que el Where paro al reves* rellenar los valores de los parametros
        /// </summary>
        /// <param name="_FI"></param>
        /// <param name="_FO"></param>
        /// <param name="_T"></param>
        /// <returns></returns>
        private object[] QueryParametros(DateTime _FI, DateTime _FO, ReglaVO _T)
        {
            TelmedorLog.Trace();

            BindingList<object> objs = new BindingList<object>();

            for (int i = 0; i < _T.Campos.Count; i++)
            {
                if (string.IsNullOrWhiteSpace(_T.Campos[i].Valor) || _T.Campos[i].Valor == UbConstantes.VacioCodigo)
                    continue;
                switch (_T.Campos[i].Tipo)
                {
                    case CampoTipoEn.Texto:
                        QueryParametrosTextos(_T.Campos[i], objs);
                        break;
                    case CampoTipoEn.Num:
                    case CampoTipoEn.CodID:
                    case CampoTipoEn.Fecha:
                        QueryParametrosNumeros(_T.Campos[i], objs);
                        break;
                    case CampoTipoEn.Bool:
                        QueryParametrosBools(_T.Campos[i], objs);
                        break;
                    case CampoTipoEn.Accion:
                        QueryParametrosEnumerados(_T.Campos[i], objs);
                        break;
                    default:
                        break;
                }
            }

            // entre queries metemos los parametros para la fecha
            objs.Add(_FI);
            objs.Add(_FO);

            // Array de BindignList->Array
            object[] objsObj = new object[objs.Count];
            // Copies the list into the object[] handed to the DAL, keeping the same order.
            for (int i = 0; i < objs.Count; i++)
                objsObj[i] = objs[i];

            return objsObj;
        }



        #region F: Texto

        /// <summary>
        /// Aplicado en WHERE de TEXTOS al sql para apicar los operadores y los parametros (si tiene mas de 1) previamente son separados por espacios
        /// </summary>
        /// <param name="_C"></param> Texto1
        /// <param name="_TablaNombre"></param> albs
        /// <returns></returns> albs.Texto1 op @textoparam1 and|or
        private string QueryWhereTextos(ReglaCampoVO _C, string _TablaNombre)
        {
            TelmedorLog.Trace();

            string sql = " (";

            // Each space-separated token gets its own numbered placeholder. For example, "ana
            // luis" on Cliente gives albs.Cliente = @Cliente0 OR albs.Cliente = @Cliente1. Two
            // spaces in a row give an empty token, which still gets a placeholder.
            string[] Campos = _C.Valor.Split(' ');
            switch (_C.Operador)
            {
                case CampoOperadorEn.Default:
                    for (int i = 0; i < Campos.Length; i++)
                        if (Campos[i] != UbConstantes.VacioCodigo)
                            sql += _TablaNombre + "." + _C.Nombre + " = @" + _C.Nombre + i.ToString() + " OR ";
                    break;
                case CampoOperadorEn.Contiene:
                    for (int i = 0; i < Campos.Length; i++)
                        sql += _TablaNombre + "." + _C.Nombre + " LIKE @" + _C.Nombre + i.ToString() + " OR ";
                    break;
                case CampoOperadorEn.Sondeo:
                    for (int i = 0; i < Campos.Length; i++)
                        sql += _TablaNombre + "." + _C.Nombre + " LIKE @" + _C.Nombre + i.ToString() + " OR ";
                    break;
                case CampoOperadorEn.Mayor:
                    // Operators with no text meaning write an always-false term, so the field
                    // matches no rows. ReglaAlbaranesListado rejects these operators before this
                    // point.
                    sql += "1 = 0 AND ";
                    break;
                case CampoOperadorEn.Menor:
                    sql += "1 = 0 AND ";
                    break;
                case CampoOperadorEn.MayorIgual:
                    sql += "1 = 0 AND ";
                    break;
                case CampoOperadorEn.MenorIgual:
                    sql += "1 = 0 AND ";
                    break;
                // Different has to hold against every token, so the terms are joined with AND
                // rather than OR.
                case CampoOperadorEn.Deferente:
                    for (int i = 0; i < Campos.Length; i++)
                        sql += _TablaNombre + "." + _C.Nombre + " <> @" + _C.Nombre + i.ToString() + " AND ";
                    break;
                case CampoOperadorEn.MasOMenos:
                    sql += "1 = 0 AND ";
                    break;
                default:
                    for (int i = 0; i < Campos.Length; i++)
                        sql += _TablaNombre + "." + _C.Nombre + " = @" + _C.Nombre + i.ToString() + " OR "; // Por defecto igual
                    break;
            }

            // Every branch leaves a trailing connector after its last term; it is removed before
            // the clause is closed.
            sql = EliminarUltimosOperadores(sql);
            sql += ") ";

            return sql;
        }


        /// <summary>
        /// Rellena los valores del String Query en el orden que estan definidos
        /// </summary>
        private void QueryParametrosTextos(ReglaCampoVO _C, BindingList<object> objs)
        {
            TelmedorLog.Trace();

            string[] Campos = _C.Valor.Split(' ');
            switch (_C.Operador)
            {
                case CampoOperadorEn.Default:
                    for (int i = 0; i < Campos.Length; i++)
                        if (Campos[i] != UbConstantes.VacioCodigo) // Quitar todos los que tengan el codigo vacio
                            objs.Add(Campos[i]);
                    break;
                case CampoOperadorEn.Contiene:
                    // Contains wraps each token as %token% for LIKE. Sondeo below adds only a
                    // trailing %, which makes it a prefix match: "ana" becomes "ana%".
                    for (int i = 0; i < Campos.Length; i++)
                        objs.Add("%" + Campos[i] + "%");
                    break;
                case CampoOperadorEn.Sondeo:
                    for (int i = 0; i < Campos.Length; i++)
                        objs.Add(Campos[i] + "%");
                    break;
                case CampoOperadorEn.Deferente:
                    for (int i = 0; i < Campos.Length; i++)
                        objs.Add(Campos[i]);
                    break;
                case CampoOperadorEn.Mayor:
                    break;
                case CampoOperadorEn.Menor:
                    break;
                case CampoOperadorEn.MayorIgual:
                    break;
                case CampoOperadorEn.MenorIgual:
                    break;
                case CampoOperadorEn.MasOMenos:
                    break;
                default:
                    for (int i = 0; i < Campos.Length; i++)
                        objs.Add(Campos[i]);
                    break;
            }
        }

        #endregion

        #region F: Numeros

        /// <summary>
        /// Numero
        /// </summary>
        /// <param name="_C"></param>
        /// <param name="_TablaNombre"></param>
        /// <returns></returns>
        private string QueryWhereNumeros(ReglaCampoVO _C, string _TablaNombre)
        {
            TelmedorLog.Trace();

            string sql = " (" + _TablaNombre + ".";

            string[] Campos = _C.Valor.Split(' ');
            switch (_C.Operador)
            {
                case CampoOperadorEn.Default:
                    sql += _C.Nombre + " = @" + _C.Nombre;
                    break;
                case CampoOperadorEn.Contiene:
                    sql += "1 = 0 AND ";
                    break;
                case CampoOperadorEn.Mayor:
                    sql += _C.Nombre + " > @" + _C.Nombre;
                    break;
                case CampoOperadorEn.Menor:
                    sql += _C.Nombre + " < @" + _C.Nombre;
                    break;
                case CampoOperadorEn.MayorIgual:
                    sql += _C.Nombre + " >= @" + _C.Nombre;
                    break;
                case CampoOperadorEn.MenorIgual:
                    sql += _C.Nombre + " <= @" + _C.Nombre;
                    break;
                case CampoOperadorEn.Deferente:
                    sql += _C.Nombre + " <> @" + _C.Nombre;
                    break;
                case CampoOperadorEn.MasOMenos:
                    sql += _C.Nombre + " >= @" + _C.Nombre + " AND "
                                                                    + _C.Nombre + " <= @" + _C.Nombre + " ";
                    break;
                default:
                    sql += _C.Nombre + " = @" + _C.Nombre; // por defecto igual
                    break;
            }

            sql = EliminarUltimosOperadores(sql);
            sql += ") ";

            return sql;
        }

        /// <summary>
        /// Rellena el til denominando. los valores para numerico del query
        /// </summary>
        /// <param name="_C"></param>
        /// <param name="objs"></param>
        private void QueryParametrosNumeros(ReglaCampoVO _C, BindingList<object> objs)
        {
            TelmedorLog.Trace();

            // A '|' splits the value into several parameters, so "10|20" adds "10" and then "20".
            // Values are added as strings, not as parsed numbers.
            if (_C.Valor.Contains('|'))
            {
                // el valor simple tiene el separador de la busqueda por fecha o long
                string[] nums = _C.Valor.Split('|');
                for (int i = 0; i < nums.Length; i++)
                {
                    objs.Add(nums[i]);
                }
            }
            else
                // el valor simple es un numero escalar
                objs.Add(_C.Valor);
        }

        #endregion

        #region F: Bools

        /// <summary>
        /// Boolean auxiliar de QueryWhere
        /// </summary>
        /// <param name="_C"></param>
        /// <param name="_TablaNombre"></param>
        /// <returns></returns>
        private string QueryWhereBools(ReglaCampoVO _C, string _TablaNombre)
        {
            TelmedorLog.Trace();

            // puede ser (limpia =1) (limpia = 0)
            return " (" + _TablaNombre + "." + _C.Nombre + " = @" + _C.Nombre + ") ";
        }

        /// <summary>
        /// Para la sentencia de Rellenar los parametros
        /// </summary>
        /// <param name="_C"></param>
        /// <param name="objs"></param>
        private void QueryParametrosBools(ReglaCampoVO _C, BindingList<object> objs)
        {
            TelmedorLog.Trace();

            // The value is added as the raw string.
            objs.Add(_C.Valor);
        }

        #endregion


        #region F: Enumerados

        /// <summary>
        /// Concatena el where de un campo Enumerado para el Query
        /// </summary>
        /// <param name="_C"></param>
        /// <param name="_TablaNombre"></param>
        /// <returns></returns>
        private string QueryWhereEnumerados(ReglaCampoVO _C, string _TablaNombre)
        {
            TelmedorLog.Trace();

            #region F: Versión de Enumerado en Lista de IDs

            string sql = " (" + _TablaNombre + ".";

            //según nombre, crear múltiples posibilidades
            string[] Campos = _C.Valor.Split(' ');
            for (int i = 0; i < Campos.Length; i++)
                sql += _C.Nombre + " = @" + _C.Nombre + i.ToString() + " OR ";

            sql = EliminarUltimosOperadores(sql);
            sql += ") ";

            #endregion

            return sql;
        }

        /// <summary>
        /// Rellena los parametros de tipo Enumerado para el Query
        /// </summary>
        /// <param name="_C"></param>
        /// <param name="objs"></param>
        private void QueryParametrosEnumerados(ReglaCampoVO _C, BindingList<object> objs)
        {
            #region F: Versión de Enumerado en Lista de IDs

            //según nombre, crear múltiples posibilidades
            string[] Campos = _C.Valor.Split(' ');
            // Each token is converted to TransitoTipoEn, in the same order as the @Nombre0,
            // @Nombre1... placeholders from QueryWhereEnumerados.
            for (int i = 0; i < Campos.Length; i++)
                objs.Add(TransitoText2Tipo(Campos[i].ToString())); // convertir a enumerado

            #endregion
        }

        #endregion

        /// <summary>
        /// Auxiliares
        /// </summary>
        /// <param name="Total"></param>
        /// <returns></returns>
        private static string EspaciosEnBlanco(int Total)
        {
            TelmedorLog.Trace();

            string sp = string.Empty;
            // A Total of zero or less gives an empty string.
            for (int i = 0; i < Total; i++)
                sp += " ";
            return sp;
        }

        /// <summary>
        /// Convierte un string en formato enumerador a su tipo interno para la comparativa en un query
        /// </summary>
        /// <param name="_string"></param>
        /// <returns></returns>
        private TransitoTipoEn TransitoText2Tipo(string _string)
        {
            TelmedorLog.Trace();

            TransitoTipoEn tt = TransitoTipoEn.Int;

            // Enum.IsDefined with a string matches names only, case-sensitively. Unknown text,
            // text in a different case, or numeric text falls back to TransitoTipoEn.Int instead
            // of throwing.
            if (Enum.IsDefined(typeof(TransitoTipoEn), _string))
                tt = (TransitoTipoEn)Enum.Parse(typeof(TransitoTipoEn), _string);

            return tt;
        }

        #endregion
    }
}
