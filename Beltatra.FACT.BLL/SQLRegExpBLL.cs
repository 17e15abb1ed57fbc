/*
 * Turns a free-text search string into SQL WHERE fragments and an anchored pattern for a word
 * search. PalabrasProcesar checks the text, splits it into words, and then fills RegExpPatron and
 * Where, using either the permutation builder (Where1, WherePermu, Permutaciones) or the any-word
 * builder (Where2, WherePermu2). Every fragment passes each word through SqlEscapar and uses a
 * {CAMPOS} placeholder, which is replaced by the column expression at the end. Results are kept in
 * instance state, so each call overwrites the previous pattern and clause. ContieneLasPalabras is
 * a separate word-counting check.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.BLL
{
    internal class SQLRegExpBLL
    {

        #region PARAMETROS PUBLICOS
        /// <summary>
        /// Patron, Where1 and Where2 write these backing fields directly, which is how the
        /// read-only properties get their values from inside the class.
        /// </summary>
        private string _RgExPat;
        public string RegExpPatron { get { return _RgExPat; } private set { _RgExPat = value; } }
        private string _Where;
        public string Where { get { return _Where; } private set { _Where = value; } }
        private string[] _palabras;
        public string[] Palabras { get { return _palabras; } private set { _palabras = value; } }
        #endregion PARAMETROS PUBLICOS

        #region CONSTRUCTOR
        public SQLRegExpBLL() { }
        #endregion

        #region PALABRAS A PROCESAR
        /// <summary>
        /// On success it returns Ok with no message and leaves the outcome in Palabras,
        /// RegExpPatron and Where; on an early failure those keep whatever an earlier call left.
        /// _Campos is the column expression placed in every LIKE.
        /// </summary>
        public ResultVO PalabrasProcesar(string _Palabras, string _Campos, bool _WherePermuta = false)
        {
            ResultVO r = new ResultVO();
            r.Ok = true;
            // Control valores recibidos
            if(string.IsNullOrWhiteSpace(_Palabras))
            {
                r.Ok = false;
                r.Message = "No se han recibido palabras a procesar";
                return r;
            }
            // The length check runs on the raw text, spaces included: "ab" fails, while " ab " (4
            // characters) passes and yields the single word "ab".
            if (_Palabras.Length < 3)
            {
                r.Ok = false;
                r.Message = "Palabras de longitud menor que 3.";
                return r;
            }
            // Las palabras son los terminos de busqueda
            Palabras = _Palabras.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // controles adicionales
            if (Palabras == null)
            {
                r.Ok = false;
                r.Message = "Palabras de longitud menor que 3.";
                return r;
            }
            if (Palabras.Length < 1)
            {
                r.Ok = false;
                r.Message = "Palabras de longitud menor que 3.";
                return r;
            }
            if (Palabras.Length == 1)
            {
                if(string.IsNullOrWhiteSpace(Palabras[0]))
                {
                    r.Ok = false;
                    r.Message = "Palabras de longitud menor que 3.";
                    return r;
                }
            }

            // Runs first so RegExpPatron is set no matter which WHERE builder follows.
            Patron(Palabras);
            if (_WherePermuta)
            {
                Where1(Palabras, _Campos);
            }
            else
            {
                // Utilizando LIKE con cada una de las palabras
                // Los campos contienen CUALQUIERA de las palabras.
                Where2(Palabras, _Campos);
            }

            return r;
        }

        /// <summary>
        /// Genera un patron para el buscador
        /// </summary>
        private string Patron(string[] _Palabras)
        {
            // Joins the non-empty trimmed words with ".+" and anchors the result at the start:
            // ["casa","azul"] gives "(^casa.+azul)", meaning the words in that order with at least
            // one character between them.
            _RgExPat = string.Empty;
            string palabra = string.Empty;
            string separador = "";
            int contador = 0;
            for (int i = 0; i < _Palabras.Length; i++)
            {
                palabra = _Palabras[i].Trim();
                if (palabra.Length > 0)
                {
                    _RgExPat += separador + palabra;
                    contador++;
                }
                separador = ".+";
            }
            _RgExPat = "(^" + _RgExPat + ")";
            return _RgExPat;
        }

        /// <summary>
        /// Requires every word, in any order: each permutation becomes one LIKE with a wildcard
        /// after every word, so ["a","b"] yields ({CAMPOS} LIKE 'a%b%') OR ({CAMPOS} LIKE 'b%a%').
        /// A single word falls back to a plain contains match with _Campos inserted directly.
        /// </summary>
        public string Where1(string[] _Palabras, string _Campos)
        {
            // Se construye consulta con busqueda en Campos con todas las Palabras de entrada en todo cruzados.
            _Where = string.Empty;
            if (_Palabras == null)
                return _Where;
            if (_Palabras.Length < 1)
                return _Where;
            if (_Palabras.Length == 1)
            {
                if (string.IsNullOrWhiteSpace(_Palabras[0]))
                    return _Where;
                _Where = " WHERE (" + _Campos + " LIKE '%" + SqlEscapar(_Palabras[0]) + "%')";
                return _Where;
            }

            // Sólo si el array es mayor que 1
            _Where = " WHERE (" + WherePermu(_Palabras, "%");
            _Where = _Where + " OR " + WherePermu(_Palabras, "%") + ")";

            // Collapses doubled wildcards, which appear when a word itself ends in %; with two
            // passes, runs of up to four % end as one.
            _Where = _Where.Replace("%%", "%");
            _Where = _Where.Replace("%%", "%");

            // When _Campos is blank, the {CAMPOS} placeholder stays in the returned text.
            if(!string.IsNullOrWhiteSpace(_Campos))
                _Where = _Where.Replace("{CAMPOS}", _Campos);
            return _Where;
        }

        /// <summary>
        /// Emits one parenthesised LIKE per ordering of the words, joined by OR; there is no
        /// leading wildcard, so each pattern must match from the first character of the field.
        /// </summary>
        private string WherePermu(string[] _Palabras, string _Comodin)
        {
            string consulta = string.Empty;
            string linea = string.Empty;
            List<string> lista = new List<string>(_Palabras);
            IList<IList<string>> per = Permutaciones(lista);
            string separador = string.Empty;

            for (int i = 0; i < per.Count; i++)
            {
                linea = string.Empty;
                for (int p = 0; p < per[i].Count; p++)
                {
                    linea = linea + SqlEscapar(per[i][p].Trim()) + _Comodin;
                }
                consulta = consulta + separador + " ({CAMPOS} LIKE '" + linea.Trim() + "')";
                separador = " OR ";
            }

            return consulta;
        }

        /// <summary>
        /// Builds all n! orderings by reading each index i as a factorial-base number: for h from 2
        /// to Count it swaps position h-1 with position (j mod h), then divides j by h. For [a,b,c]
        /// and i=3, h=2 swaps position 1 with itself (3 mod 2 = 1), then h=3 swaps positions 2 and
        /// 1, giving [a,c,b]. i=0 keeps the input order, and an empty list gives no orderings.
        /// </summary>
        private IList<IList<T>> Permutaciones<T>(IList<T> Lst)
        {
            List<IList<T>> v = new List<IList<T>>();
            if (Lst.Count == 0)
                return v;
            // n holds Count factorial in an int, which is exact only up to 12 items; the output
            // grows the same way, for example 120 orderings for 5 words.
            int n = 1;
            for (int i = 2; i <= Lst.Count; i++)
                n = n * i;
            for (int i = 0; i < n; i++)
            {
                // Each ordering starts from a fresh copy of the input, so swaps for one index
                // don't carry into the next.
                List<T> temp = new List<T>(Lst);
                int j = i;
                for (int h = 2; h <= Lst.Count; h++)
                {
                    int r = j % h;
                    T t = temp[h - 1];
                    temp[h - 1] = temp[r];
                    temp[r] = t;
                    j = j / h;
                }
                v.Add(temp);
            }
            return v;
        }

        #endregion PALABRAS A PROCESAR

        #region WHERE 2
        // Utilizando LIKE con cada una de las palabras
        // Los campos contienen CUALQUIERA de las palabras.
        public string Where2(string[] _Palabras, string _Campos)
        {
            // Se construye consulta con busqueda en Campos con cualquiera de las Palabras de entrada.
            _Where = string.Empty;
            // Matches fields that contain any one of the words: ["a","b"] gives " WHERE (
            // ({CAMPOS} LIKE '%a%') OR ({CAMPOS} LIKE '%b%'))". Null or empty input returns an
            // empty clause.
            if (_Palabras == null)
                return _Where;
            if (_Palabras.Length < 1)
                return _Where;
            if (_Palabras.Length == 1)
            {
                if (string.IsNullOrWhiteSpace(_Palabras[0]))
                    return _Where;
                _Where = " WHERE (" + _Campos + " LIKE '%" + SqlEscapar(_Palabras[0]) + "%')";
                return _Where;
            }

            // Sólo si el array es mayor que 1
            _Where = " WHERE (" + WherePermu2(_Palabras);
            _Where += ")";

            if(!string.IsNullOrWhiteSpace(_Campos))
                _Where = _Where.Replace("{CAMPOS}", _Campos);
            return _Where;
        }

        private string WherePermu2(string[] _Palabras)
        {
            string consulta = string.Empty;
            List<string> lp = new List<string>(_Palabras);
            string separador = string.Empty;

            for (int i = 0; i < lp.Count; i++)
            {
                consulta = consulta + separador + " ({CAMPOS} LIKE '%" + SqlEscapar(lp[i].Trim()) + "%')";
                separador = " OR ";
            }

            return consulta;
        }
        #endregion WHERE 2

        /// <summary>
        /// Doubles single quotes so a word like l'aigua stays inside its SQL string literal; null
        /// passes through as null.
        /// </summary>
        private static string SqlEscapar(string _Valor)
        {
            return _Valor == null ? _Valor : _Valor.Replace("'", "''");
        }

        /// <summary>
        /// Counts case-insensitive exact matches between the words and the space-separated tokens
        /// of _Dir, and every matching pair counts, so a word that appears twice in _Dir adds 2.
        /// Splitting on single spaces leaves empty tokens where spaces are doubled, and _Dir must
        /// not be null.
        /// </summary>
        public int ContieneLasPalabras(string[] _Palabras, string _Dir)
        {
            string[] _Cadena = _Dir.Split(' ');
            int _NumeroCoincide = 0;
            for (int i = 0; i < _Palabras.Length; i++)
            {
                for (int w = 0; w < _Cadena.Length; w++)
                {
                    if (_Palabras[i].ToLower() == _Cadena[w].ToLower())
                    {
                        _NumeroCoincide++;
                    }
                }
            }

            return _NumeroCoincide;
        }
    }

}
