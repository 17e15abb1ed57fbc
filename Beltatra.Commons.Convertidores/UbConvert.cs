using Beltatra.Commons.VO;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Beltatra.Commons.Convertidores
{
    /// <summary>
    /// Clase de conversion de objetos y tipos.
    /// </summary>
    public class UbConvert
    {
        private List<ResultVO> _erroresListado;
		public UbConvert()
        {
            _erroresListado = new List<ResultVO>();
        }

        /// <summary>
        /// Nombre de la aplicación , para los títulos de los mensajes de conversión
        /// </summary>
        public string cNombreApp
        {
            get { return Beltatra.Commons.Tools.Util.TextoMarca; }
        }

        /// <summary>
        /// This returns the live list, so callers see and can change its entries. Resultado empties
        /// it, but ErroresTodos does not.
        /// </summary>
        public List<ResultVO> ErroresListado
        {
            get { return _erroresListado; }
        }

        /// <summary>
        /// Devuelve todos los errores de la conversion separados por \n.
        /// </summary>
        /// <returns>Cadena con los mensajes.</returns>
        public string ErroresTodos()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ResultVO rv in ErroresListado)
            {
                // Each entry is written through ResultVO's ToString.
                sb.Append(rv);
                //indicamos el retorno de carro
                sb.Append("\n");
            }
            return sb.ToString();
        }

        #region Conversiones de Enteros

        public byte AByte(string _Byte, string _CampoNombre = "")
        {
            // Removing ',' and '.' joins the digit groups, so "1,000" becomes "1000", which is out
            // of byte range and records an error. A null input throws before any error is
            // recorded.
            _Byte = _Byte.Replace(",", "").Replace(".", "");
            byte b;

            if (Byte.TryParse(_Byte, out b))
            {
                b = System.Convert.ToByte(_Byte);
            }
            else
            {
                // The recorded input is the text after the separators were removed.
                _erroresListado.Add(Error(_Byte, typeof(byte), 0, _CampoNombre));
                b = 0;
            }
            return b;
        }

        /// <summary>
        /// Recibe una cadena y devuelve el entero correspondiente, elimina los separadores ',' y '.'.
        /// </summary>
        /// <param name="_Entero">Cadena con los datos de entrada.</param>
        /// <returns>Entero que recibe.</returns>
        public int AEntero(string _Entero, string _CampoNombre = "")
        {
            // Separators are removed, not interpreted, so "12,34" and "12.34" both give 1234. A
            // null input throws NullReferenceException.
            _Entero = _Entero.Replace(",", "").Replace(".", "");
            int a;

            if (Int32.TryParse(_Entero, out a))
            {
                a = System.Convert.ToInt32(_Entero);
            }
            else
            {
                _erroresListado.Add(Error(_Entero, typeof(int), 0, _CampoNombre));
                a = 0;
            }
            return a;
        }

        public int AEnteroIC(string _Entero, string _CampoNombre = "")
        {
            if (_Entero == null)
                return 0;

            if (_Entero == "")
                return 0;

            int r = 0;
            Int32.TryParse(_Entero,
            System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out r);

            // A result of 0 comes from both a failed parse and a literal "0". Either way the text
            // is retried through ADecimalIC, which parses with the invariant culture and records
            // an error if that also fails.
            if (r != 0)
                return r;

            // si viene en notacion cientifica

            return (int)this.ADecimalIC(_Entero);
        }

        public long ALong(string _Numero, string _CampoNombre = "")
        {   
            long a;
           
            // Separators are not removed here, so "1.000" fails and records an error. A null input
            // fails the parse and is recorded rather than thrown.
            if (Int64.TryParse(_Numero, out a))
            {
                a = System.Convert.ToInt64(_Numero);
            }
            else
            {
                _erroresListado.Add(Error(_Numero, typeof(long), 0, _CampoNombre));
                a = 0;
                
            }
            return a;
        }

        public decimal ADecimal2D(string _Decimal, string _CampoNombre = "")
        {
            // Midpoints round away from zero, so 2.345 gives 2.35, not 2.34.
            return Math.Round(ADecimal(_Decimal, _CampoNombre), 2, MidpointRounding.AwayFromZero);
        }

        public decimal ADecimalIC2D(string _Decimal, string _CampoNombre = "")
        {
            return Math.Round(ADecimalIC(_Decimal, _CampoNombre), 2, MidpointRounding.AwayFromZero);
        }

        public decimal ADecimal(string _Decimal, string _CampoNombre = "")
        {
            // Separators are read by the current culture, not removed.
            decimal a;
            if (decimal.TryParse(_Decimal, out a))
            {
                a = System.Convert.ToDecimal(_Decimal);
            }
            else
            {
                _erroresListado.Add(Error(_Decimal, typeof(decimal), 0, _CampoNombre));
                a = 0;                
            }
            return a;
        }

        public double ADouble(string _Double, string _CampoNombre = "")
        {
            double a;
            if (double.TryParse(_Double, out a))
            {
                a = System.Convert.ToDouble(_Double);
            }
            else
            {
                _erroresListado.Add(Error(_Double, typeof(double), 0, _CampoNombre));
                a = 0;
            }
            return a;
        }

        public decimal ADecimalIC(string _Decimal, string _CampoNombre = "")
        {
            // The invariant parse reads "." as the decimal point, so "1.5" becomes 1.5.
            // NumberStyles.Any still allows signs, currency symbols and exponents.
            decimal a;
            if (decimal.TryParse(_Decimal,
            System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out a))
            {
                a = System.Convert.ToDecimal(_Decimal, CultureInfo.InvariantCulture);
            }
            else
            {
                _erroresListado.Add(Error(_Decimal, typeof(decimal), 0, _CampoNombre));
                a = 0;
            }
            return a;
        }

        public bool ABool(object entrada, string _CampoNombre = "")
        {
            bool result = false;
            try
            {
                // A null object gives false with no error, and nonzero numbers give true. Strings
                // are parsed as "true" or "false". Values that cannot convert throw and are
                // recorded.
                result = System.Convert.ToBoolean(entrada);
            }
            catch (Exception)
            {
                _erroresListado.Add(Error(entrada, typeof(bool), false, _CampoNombre));
                return false;
            }
            return result;
        }

        public bool ABool(string entrada, string _CampoNombre = "")
        {
            bool result = false;
            try
            {

                if (entrada.ToUpperInvariant() == "SI")
                {
                    return true;
                }

                if (entrada.ToUpperInvariant() == "S")
                {
                    return true;
                }

                if (entrada.ToUpperInvariant() == "NO")
                {
                    return false;
                }

                // These two comparisons are exact and case-sensitive, so they match only text with
                // two trailing spaces.
                if (entrada == "NO  ")
                    return false;

                if (entrada == "SI  ")
                    return true;

                if (entrada == "")
                    return false;

                if (entrada.ToLowerInvariant() == "yes")
                    return true;

                if (entrada.ToLowerInvariant() == "no")
                    return false;

                if (entrada.ToLowerInvariant() == "null")
                    return false;

                // A bit written into a text column reads back as "0" or "1".
                if (entrada == "0")
                    return false;

                if (entrada == "1")
                    return true;

                if (entrada.Length == 0)
                    return false;

                // Remaining text goes to Boolean parsing, which accepts "true" or "false" in any
                // case. Anything else throws and is recorded below. A null input already throws at
                // the first ToUpperInvariant and is recorded the same way.
                result = System.Convert.ToBoolean(entrada);
            }
            catch (Exception ex)
            {
                _erroresListado.Add(Error(entrada, typeof(bool), false, _CampoNombre)); return false;
                
            }
            return result;
        }

        /// <summary>
        /// Convierte si un campo es nulo y,si existe algun valor lo cataloga como true.
        /// </summary>
        /// <param name="_Valor"></param>
        /// <param name="_CampoNombre"></param>
        /// <returns></returns>
        public bool ABoolRadical(string _Valor, string _CampoNombre = "")
        {
            bool result = false;
            // Lower-casing first makes every comparison below case-insensitive. A null stays null
            // and returns false at the next check.
            _Valor = _Valor?.ToLowerInvariant();
            try
            {
                if (string.IsNullOrWhiteSpace(_Valor))
                {
                    return false;
                }
                else
                {
                    if (_Valor == "")
                        return false;

                    if (_Valor == "null")
                        return false;

                    if (_Valor == "null  ")
                        return false;

                    if (_Valor == "##b##00##")
                        return false;

                    if (_Valor == "no")
                        return false;

                    if (_Valor == "false")
                        return false;

                    if (_Valor == ".f.")
                        return false;

                    if (_Valor == "\n")
                        return false;

                    if (_Valor == "0")
                        return false;

                    if (_Valor == "-1")
                        return false;

                    if (_Valor == "true")
                        return true;

                    if (_Valor == ".t.")
                        return true;

                    if (_Valor == "t")
                        return true;

                    if (_Valor == "yes")
                        return true;

                    if (_Valor == "si")
                        return true;

                    if (_Valor == "s")
                        return true;

                    if (_Valor == "on")
                        return true;

                    if (_Valor == "b")
                        return true;

                    // Any nonblank value not matched above returns true. Only the listed
                    // spellings, including "0" and "-1", return false.
                    if (!string.IsNullOrWhiteSpace(_Valor))
                        return true;

                }

            }
            catch (Exception ex)
            {
                _erroresListado.Add(Error(_Valor, typeof(bool), false, _CampoNombre));
                return false;
            }
            return result;
        }


        #endregion


        #region Conversiones de Fechas



        /// <summary>
        /// Devuelve la fecha correspondiente al parametro de entrada.
        /// </summary>
        /// <param name="_Fecha">Fecha en formato cadena a convertir mediante el metodo DateTime.Parse(), a caracter ISO 8601 (YYYY-MM-DD), si existe algun moento entonces se convierte a ISO-8601 (‭2014-12-09 10:10:11‬)</param>
        /// <returns>Retorna la fecha convertida.</returns>
        [Obsolete("Este metodo da problemas. Eliminar lo antes posible y sustituir por el que recibe un objeto como parametro")]
        public DateTime AFecha(string _Fecha, string _CampoNombre = "")
        {
            DateTime a;
            
            // Parsing uses the current culture, so the same text can give a different date, or
            // fail, under other regional settings. A failure returns FechaBase.
            if (!DateTime.TryParse(_Fecha, out a))
            {
                _erroresListado.Add(Error(_Fecha, typeof(DateTime), UbConstantes.FechaBase, _CampoNombre));
                a = UbConstantes.FechaBase;
            }
            return a;
        }

        /// <summary>
        /// Devuelve la fecha correspondiente al parametro de entrada.
        /// </summary>
        /// <param name="_Fecha">Fecha en formato cadena a convertir mediante el metodo DateTime.Parse(), a caracter ISO 8601 (YYYY-MM-DD), si existe algun moento entonces se convierte a ISO-8601 (‭2014-12-09 10:10:11‬)</param>
        /// <returns>Retorna la fecha convertida.</returns>
        [Obsolete("Este metodo da problemas. Eliminar lo antes posible y sustituir por el que recibe un objeto como parametro")]
        public DateTime AFechaIC(string _Fecha, string _CampoNombre = "")
        {
            DateTime a;

            if (!DateTime.TryParse(_Fecha, CultureInfo.InvariantCulture, DateTimeStyles.None, out a))
            {
                _erroresListado.Add(Error(_Fecha, typeof(DateTime), UbConstantes.FechaBase, _CampoNombre));
                a = UbConstantes.FechaBase;
            }
            return a;
        }

        public DateTime AFechaIC(object _Fecha, string _CampoNombre = "")
        {
            DateTime a;
            try
            {
                // A null argument throws here and ends in the catch, which returns FechaBase with
                // an error recorded. A boxed nullable DateTime that has a value arrives as a plain
                // DateTime and is returned unchanged.
                if (_Fecha.GetType() == typeof(DateTime))
                {
                    return (DateTime)_Fecha;
                }
                else
                {
                    // The object is turned into text by ToString under the current culture, then
                    // parsed with the invariant culture.
                    return AFechaIC(_Fecha.ToString(), _CampoNombre);
                }
            }
            catch (Exception ex)
            {
                _erroresListado.Add(Error(_Fecha, typeof(DateTime), UbConstantes.FechaBase, _CampoNombre));
                a = UbConstantes.FechaBase;
            }
            return a;
        }

        public DateTime AFecha(object _Fecha, string _CampoNombre = "")
        {
            DateTime a;
            try
            {
                if (_Fecha.GetType() == typeof(DateTime))
                {
                    return (DateTime)_Fecha;
                }
                else
                {
                    return AFecha(_Fecha.ToString(), _CampoNombre);
                }
            }
            catch (Exception ex)
            {
                _erroresListado.Add(Error(_Fecha, typeof(DateTime), UbConstantes.FechaBase, _CampoNombre));
                a = UbConstantes.FechaBase;
            }
            return a;
        }

        /// <summary>
        /// Devuelve la fecha correspondiente al parametro de entrada.
        /// </summary>
        /// <param name="_Fecha">Fecha en formato cadena a convertir mediante el metodo DateTime.Parse().</param>
        /// <returns>Retorna la fecha convertida.</returns>
        public DateTime? AFechaNullable(string _Fecha, string _CampoNombre = "")
        {

            DateTime a;

            try
            {
                // A failed parse returns null without recording an error.
                if (!DateTime.TryParse(_Fecha, out a))
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                _erroresListado.Add(Error(_Fecha, typeof(DateTime), null, _CampoNombre));
                return null;
            }
            return a;
        }


        #endregion


        #region Conversiones de varios

        /// <summary>
        /// Convierte una cadena en un array de bytes
        /// </summary>
        /// <param name="Cadena"></param>
        /// <returns></returns>
        public byte[] String2bytes(string Cadena)
        {
            byte[] aux = new byte[Cadena.Length];
            char[] charArray = Cadena.ToCharArray();
            int i = 0;

            foreach (char charval in charArray)
            {
                // Each char keeps only its low eight bits, and the array holds one byte per char.
                aux[i] = (byte)charval;
                i++;
            }
            return aux;
        }


        /// <summary>
        /// Convierte un array de bytes en una cadena
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public string bytes2String(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte by in bytes)
            {
                // Each byte becomes the char with the same code, in the range U+0000 to U+00FF.
                sb.Append((char)by);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Convierte una cadena en en binario siendo esta cadena valores csv de bytes,p.ej. "255,148,3"
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public byte[] cvs2bytes(string cadena)
        {
            string[] cadenas = cadena.Split(',');
            byte[] aux = new byte[cadenas.Length];
            int i = 0;
            foreach (string str in cadenas)
            {
                // Items are parsed with the current culture. An empty item or a value outside 0 to
                // 255 throws, and no error is recorded. Example: "255,148,3" gives {255, 148, 3}.
                aux[i] = System.Convert.ToByte(str);
                i++;
            }
            return aux;
        }

        /// <summary>
        /// Serializa un objeto a cadena.
        /// </summary>
        /// <param name="o">Objeto a serializar valido.</param>
        /// <returns>cadena</returns>
        public string Serializar(object o)
        {
            XmlSerializer xsMas = new XmlSerializer(o.GetType());
            string cont = "";
            using (MemoryStream ms = new MemoryStream())
            {
                xsMas.Serialize(ms, o);
                // Rewind after writing so the reader starts at the beginning of the serialized
                // XML.
                ms.Position = 0;
                using (StreamReader sr = new StreamReader(ms, Encoding.Default))
                {
                    cont = sr.ReadToEnd();
                }
            }

            return cont;
        }

        /// <summary>
        /// Convierte una cadena XML serializada en un objeto
        /// </summary>
        /// <param name="datos">Objeto datos serializado como cadena.</param>
        /// <param name="tipo">Tipo de dato familiar a Serializar.</param>
        /// <returns>Clase objeto que se retorna y debe que ser dinamicamente casteada.</returns>
        public object Deserializar(string datos, System.Type tipo)
        {
            object oResult = null;

            try
            {
                XmlSerializer x = new XmlSerializer(tipo);

                // The XML text becomes bytes at one byte per char, so chars above U+00FF lose
                // their high byte before the reader sees them.
                using (MemoryStream ms = new MemoryStream(String2bytes(datos)))
                {
                    ms.Position = 0;
                    // A document that declares a DTD makes Deserialize throw. Like any other
                    // failure, it returns null and adds an error named "Deserializar".
                    XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                    using (XmlReader xr = XmlReader.Create(ms, settings))
                    {
                        oResult = x.Deserialize(xr);
                    }
                }
            }
            catch (Exception ex)
            {
                _erroresListado.Add(Error(datos, typeof(object), null, "Deserializar"));
                return oResult;
            }

            return oResult;
        }



        #endregion




        #region Generales


        /// <summary>
        /// Metodo para obtener todos los datos de los errores generados para poder mostrar en el front-end todos los errores
        /// </summary>
        /// <returns>Objeto con la lista de los errores localizados Y tipo el mas crítico si lo hubiera</returns>
        public ResultVO<List<ResultVO>> Resultado()
        {

            ResultVO<List<ResultVO>> rv = new ResultVO<List<ResultVO>>();
            // With no errors the result is a success with an empty message.
            if (_erroresListado.Count == 0)
            {
                rv = new ResultVO<List<ResultVO>>(true, "", 0);
            }
            else
            {
                // si hay errores se cataloga como error critico
                //Unificar los listados en un solo string para poder enviarse al contructor del result..
                #region UnirMensajes

                rv.Value.AddRange( _erroresListado);
               
                rv.Tipo = ResultVoTipoEn.Error;
                StringBuilder sb = new StringBuilder();

                // A lower Tipo value counts as more critical, and rv.Tipo starts at Error, so the
                // result takes the level of the most critical entry.
                foreach (ResultVO rvAux in _erroresListado)
                {
                    sb.Append(rvAux.Tipo.ToString().ToUpperInvariant() + "->" + rvAux.Message+UbConstantes.nl);
                    //si un mensaje es más critico la señal del ResultVO será el más critico.
                    if (rvAux.Tipo < rv.Tipo)
                        rv.Tipo = rvAux.Tipo;

                }
                //una vez generado el resultado limpiamos la pila.
                _erroresListado.Clear();
                // The error list was emptied just above, after sb was built. A later call with no
                // new failed conversions returns the success result.
                rv.Message = sb.ToString();

                #endregion
            }

            return rv;
        }



        /// <summary>
        /// Metodo para asociar un objeto con su mensaje de error para poder interaccionar/dar detalles de error al frontal.
        /// </summary>
        /// <param name="entrada"></param>
        /// <param name="tipo"></param>
        /// <param name="salida"></param>
        /// <returns></returns>
        public Commons.VO.ResultVO Error(object entrada, Type tipo, object salida, string _CampoNombre = "")
        {
            // Example: Error("abc", typeof(int), 0, "Edad") gives "CampoEdad convesion
            // fallida[abc]=>[Int32][0". The field name follows "Campo" directly.
            string mensaje = "Campo" + _CampoNombre + " convesion fallida[" + (entrada != null ? entrada.ToString() : "") + "]=>[" + tipo.Name + "][" + (salida != null ? salida.ToString() : null);

            // Every entry is created as not successful with level Critico, whichever conversion
            // failed.
            return new ResultVO(false, mensaje, 0, ResultVoTipoEn.Critico);
        }


        #endregion



    }
}
