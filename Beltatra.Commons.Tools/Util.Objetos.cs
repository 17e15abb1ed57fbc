/*
 * Static helpers in the partial Util class that copy property values between objects by reflection
 * at three depths, compare objects either recursively or property by property, and convert between
 * objects and XML text. Smaller helpers map dates to Spanish weekday letters, replace invalid
 * file-name characters, replace a first or last substring, decode a uuencoded line, list enum
 * members, and build a Spanish IBAN from a twenty-digit account code. The copy and compare methods
 * match properties by name and report through ResultVO values. The deep copy and the recursive
 * comparison call themselves on nested objects. calcularIbanES depends on the private ValidarCCC,
 * which must accept the code before any remainder is computed, and no state is kept between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Data;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Management;
using System.IO;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Tools
{
    public static partial class Util
    {

        /// <summary>
        /// Copies only properties whose declared type is a value type or string. Readable source
        /// properties are matched to writable destination properties by exact, case-sensitive name,
        /// and reference-typed destination properties keep their values. A name match with an
        /// incompatible property type makes SetValue throw, and that exception reaches the caller.
        /// </summary>
        public static ResultVO ObjCopiaSuperficialSinReferencias(object source, object dest)
        {
            List<PropertyInfo> source_PI = source.GetType().GetProperties().Where(x => x.CanRead).ToList();
            List<PropertyInfo> dest_PI = dest.GetType().GetProperties().Where(x => x.CanWrite).ToList();

            foreach (var sourceProp in source_PI)
            {
                if (sourceProp.PropertyType.IsValueType || sourceProp.PropertyType == typeof(string))
                {
                    if (dest_PI.Any(x => x.Name == sourceProp.Name))
                    {
                        dest_PI.First(x => x.Name == sourceProp.Name).SetValue(dest, sourceProp.GetValue(source, null), null);
                    }
                }
            }

            return new ResultVO(true, "", 0, default(ResultVoTipoEn));
        }

        /// <summary>
        /// Uses the same name matching as the previous method but has no type filter, so
        /// reference-typed properties end up pointing at the same instances in both objects.
        /// Changing a nested object through dest therefore also changes it in source.
        /// </summary>
        public static ResultVO ObjCopiaSuperficialConReferencias(object source, object dest)
        {
            List<PropertyInfo> source_PI = source.GetType().GetProperties().Where(x => x.CanRead).ToList();
            List<PropertyInfo> dest_PI = dest.GetType().GetProperties().Where(x => x.CanWrite).ToList();

            foreach (var sourceProp in source_PI)
            {
                if (dest_PI.Any(x => x.Name == sourceProp.Name))
                {
                    dest_PI.First(x => x.Name == sourceProp.Name).SetValue(dest, sourceProp.GetValue(source, null), null);
                }
            }

            return new ResultVO(true, "", 0, default(ResultVoTipoEn));
        }


        /// <summary>
        /// Copies value types and strings directly and assigns collections by reference. Any other
        /// non-null object is rebuilt as a fresh instance through its public parameterless
        /// constructor, filled by a recursive call, and then stored in dest. Null source values
        /// leave the destination property untouched.
        /// </summary>
        public static ResultVO ObjCopiaProfundaSinClonadoDeColecciones(object source, object dest)
        {
            List<PropertyInfo> source_PI = source.GetType().GetProperties().Where(x => x.CanRead).ToList();
            List<PropertyInfo> dest_PI = dest.GetType().GetProperties().Where(x => x.CanWrite).ToList();

            foreach (var sourceProp in source_PI)
            {
                if (dest_PI.Any(x => x.Name == sourceProp.Name))
                {
                    if (sourceProp.PropertyType.IsValueType || sourceProp.PropertyType == typeof(string))
                    {
                        dest_PI.First(x => x.Name == sourceProp.Name).SetValue(dest, sourceProp.GetValue(source, null), null);
                    }
                    else
                    {
                        var objM_ = sourceProp.GetValue(source, null);
                        if (objM_ != null)
                        {
                            // A value implementing ICollection is shared between both objects
                            // rather than cloned.
                            bool isEnumarable = objM_ as ICollection != null || source.GetType().IsArray;
                            if (isEnumarable)
                            {
                                dest_PI.First(x => x.Name == sourceProp.Name).SetValue(dest, sourceProp.GetValue(source, null), null);
                                continue;
                            }
                            try
                            {
                                var source_OBJ = sourceProp.GetValue(source);
                                if (source_OBJ == null)
                                {
                                    continue;
                                }

                                // Types without a public parameterless constructor are skipped
                                // silently, so the destination keeps its previous value for that
                                // property.
                                var constructor = source_OBJ.GetType().GetConstructor(Type.EmptyTypes);
                                if (constructor == null)
                                {
                                    continue;
                                }

                                var dest_OBJ = constructor.Invoke(null);

                                if (dest_OBJ == null)
                                {
                                    continue;
                                }

                                // The recursive call copies the nested object's own properties. A
                                // failure anywhere below stops the whole copy and is returned
                                // unchanged, leaving dest partly filled.
                                ResultVO retorno = ObjCopiaProfundaSinClonadoDeColecciones(source_OBJ, dest_OBJ);
                                if (retorno.Ok == false)
                                {
                                    return retorno;
                                }
                                dest_PI.First(x => x.Name == sourceProp.Name).SetValue(dest, dest_OBJ);


                            }
                            catch (Exception e)
                            {
                                // Exceptions from constructing or copying a nested object become a
                                // failed result carrying the exception message. Exceptions in the
                                // value-type branch are not caught here and propagate.
                                return new ResultVO(false, e.Message, 0, default(ResultVoTipoEn));

                            }


                        }
                    }
                }

            }
            return new ResultVO(true, "", 0, default(ResultVoTipoEn));

        }


        /// <summary>
        /// Compares two objects recursively and stops at the first difference, returning Ok false
        /// with a message that describes it. The checks run in a fixed order: nulls, runtime type,
        /// reference identity, DateTime, other value types and strings, arrays, other ICollection
        /// values, and finally each readable non-indexed property.
        /// </summary>
        public static ResultVO ObjCompararPropiedades(object _O, object _D, bool _CompararContenidoDeColecciones)
        {
            ResultVO _Return = new ResultVO();
            _Return.Ok = true;
            if (_O == null || _D == null)
            {
                // Two nulls count as equal; exactly one null is a difference.
                _Return.Ok = _O == _D;
                _Return.Message = _Return.Ok ? string.Empty : "Uno de los dos objetos es nulo";
                return _Return;
            }
            Type Object1_OType = _O.GetType();
            if (_O.GetType() != _D.GetType())
            {
                _Return.Ok = false;
                _Return.Message = "Los dos objetos no son del mismo tipo";
                return _Return;
            }

            // Reference identity short-circuits here. Boxed value types are always separate boxes,
            // so they go on to the value checks below.
            if (_O == _D)
            {
                _Return.Ok = true;
                _Return.Message = string.Empty;
                return _Return;
            }

            if (Object1_OType == typeof(DateTime))
            {
                DateTime val1 = (DateTime)_O;
                DateTime val2 = (DateTime)_D;

                // Only Ticks are compared, so two DateTime values with the same ticks but a
                // different Kind are reported as equal.
                if (val1.Ticks == val2.Ticks)
                {
                    _Return.Ok = true;
                    _Return.Message = string.Empty;
                    return _Return;
                }

                _Return.Ok = false;
                _Return.Message = "Los dos objetos DateTime difieren en el tiempo";
                return _Return;
            }

            // Values are compared through ToString, so the ints 5 and 5 both give "5" and match;
            // any two values of the type that format identically also match.
            if (Object1_OType.IsValueType || Object1_OType == typeof(string))
            {
                string val1 = _O.ToString();
                string val2 = _D.ToString();
                if (val1 == val2)
                {
                    _Return.Ok = true;
                    _Return.Message = string.Empty;
                    return _Return;
                }
                _Return.Ok = false;
                _Return.Message = "Los dos objetos del Tipo: " + Object1_OType + " difieren en su valor";
                return _Return;

            }

            // Arrays are handled before the ICollection branch, which they would also satisfy.
            // Their elements are compared one by one whatever the flag says, and the flag is only
            // passed down.
            if (_O.GetType().IsArray)
            {
                Array val1 = (_O as Array);
                Array val2 = (_D as Array);
                if (val1 == null || val2 == null)
                {
                    _Return.Ok = false;
                    _Return.Message = "Los dos objetos no pueden extraerse como Collection";
                    return _Return;
                }
                if (val1.Length != val2.Length)
                {
                    _Return.Ok = false;
                    _Return.Message = "Los dos objetos no tienen el mismo número de elementos";
                    return _Return;
                }
                for (int index = 0; index < val1.Length; ++index)
                {
                    object valInside1 = val1.GetValue(index);
                    object valInside2 = val2.GetValue(index);
                    ResultVO itsOk = ObjCompararPropiedades(valInside1, valInside2, _CompararContenidoDeColecciones);
                    if (!itsOk.Ok)
                    {
                        _Return.Ok = false;
                        // The element index is placed before the inner message, so nested failures
                        // read from the outer index to the inner cause.
                        _Return.Message = "El elemento " + index.ToString() + " difieren:" + itsOk.Message;
                        return _Return;
                    }

                }
                return _Return;
            }

            ICollection ObjAsCollection = _O as ICollection;
            ICollection ObjAnotherAsCollection = _D as ICollection;
            if (ObjAsCollection != null)
            {
                if (ObjAnotherAsCollection == null)
                {
                    _Return.Ok = false;
                    _Return.Message = "Un objeto es Coleccion y el otro no";
                    return _Return;
                }
                if (ObjAsCollection.Count != ObjAnotherAsCollection.Count)
                {
                    _Return.Ok = false;
                    _Return.Message = "Los dos objetos tines distinto número de elementos";
                    return _Return;
                }
                // With the flag false, collections of equal size are treated as equal without
                // looking at their elements.
                if (!_CompararContenidoDeColecciones)
                {
                    return new ResultVO(true, "", 0, default(ResultVoTipoEn));
                }

                // Both enumerators advance in lockstep, so the comparison depends on order: {1,2}
                // and {2,1} differ at element 0.
                IEnumerator enumeratorObjAsCollection = ObjAsCollection.GetEnumerator();
                IEnumerator enumeratorObjAnotherAsCollection = ObjAnotherAsCollection.GetEnumerator();
                for (int index = 0; index < ObjAsCollection.Count; ++index)
                {
                    enumeratorObjAsCollection.MoveNext();
                    enumeratorObjAnotherAsCollection.MoveNext();
                    ResultVO itsOk = ObjCompararPropiedades(enumeratorObjAsCollection.Current, enumeratorObjAnotherAsCollection.Current, _CompararContenidoDeColecciones);
                    if (!itsOk.Ok)
                    {
                        _Return.Ok = false;
                        _Return.Message = "El elemento " + index.ToString() + " difieren:" + itsOk.Message;
                        return _Return;
                    }

                }

                return _Return;
            }

            // Indexers are excluded because GetValue with no index arguments fails on them.
            List<PropertyInfo> listP_O = _O.GetType().GetProperties().Where(x => x.CanRead && x.GetIndexParameters().Length == 0).ToList();
            try
            {
                for (int i = 0; i < listP_O.Count; ++i)
                {
                    object val1 = listP_O[i].GetValue(_O, null);
                    object val2 = listP_O[i].GetValue(_D, null);
                    // This != on object compares references, so identical references are skipped.
                    // Boxed value-type values are always distinct boxes and so go through the
                    // recursive call.
                    if (val1 != val2)
                    {
                        ResultVO itsOk = ObjCompararPropiedades(val1, val2, _CompararContenidoDeColecciones);
                        if (!itsOk.Ok)
                        {
                            _Return.Ok = false;
                            // The property name is appended after the inner message, so a failure
                            // two levels deep ends with the inner property name followed by the
                            // outer one.
                            _Return.Message = itsOk.Message + "Se comprueba la prop: " + listP_O[i].Name + "";
                            return _Return;
                        }

                    }
                }
            }
            catch (TargetParameterCountException _e)
            {
                // Only parameter-count errors from GetValue become a failed result; other
                // reflection exceptions propagate to the caller.
                _Return.Ok = false;
                _Return.Message = _e.Message;
                return _Return;
            }
            return _Return;

        }



        /// <summary>
        /// Compara dos objetos mediante reflection, comparando todos sus atributos
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Object1"></param>
        /// <param name="object2"></param>
        /// <param name="Excluir">atribitos que se excluyen de la comparacion </param>
        /// <returns></returns>
        public static bool Compare<T>(T Object1, T object2, string[] Excluir)
        {
            // Properties come from the static type T, not the runtime type, so properties that
            // exist only on a derived runtime type are not compared.
            Type type = typeof(T);
            // Any null argument yields false, including when both are null.
            if (Object1 == null || object2 == null) { return false; }

            //Utilizamos Reflection para obteer los atributos mediante GetProperties

            foreach (var item in type.GetProperties())
            {
                //Si el atributo esta en los escluidos continuamos al siguiente
                if (Excluir.Contains(item.Name)) { continue; }
                // Null values become empty strings and both sides are trimmed before comparing, so
                // a null property and one holding "  " count as equal.
                string str1 = string.Empty, str2 = string.Empty;

                //Obtenemos en valor de cada atributo en el objeto 1 y 2. Comprobando nulos anteriormente
                if (type.GetProperty(item.Name).GetValue(Object1, null) != null)
                    str1 = (type.GetProperty(item.Name).GetValue(Object1, null)).ToString();
                if (type.GetProperty(item.Name).GetValue(object2, null) != null)
                    str2 = (type.GetProperty(item.Name).GetValue(object2, null)).ToString();

                //Comparamos cada atributo
                if (str1.Trim() != str2.Trim())
                    return false;
            }

            return true;
        }



        /// <summary>
        ///  Copiar propiedades mediante reflexión
        /// </summary>
        /// <typeparam name="T">Objeto origen</typeparam>
        /// <typeparam name="TU">Objeto destino</typeparam>
        /// <param name="source">Propiedades a copiar (origen)</param>
        /// <param name="dest">Propiedades a destino copiar</param>
        public static void CopiarPropiedades<T, TU>(T source, TU dest)
        {
            try
            {
                // Property lists come from the generic type arguments, so when a derived instance
                // is passed, only the public properties visible on T and TU are matched.
                List<PropertyInfo> source_PI = typeof(T).GetProperties().Where(x => x.CanRead).ToList();
                List<PropertyInfo> dest_PI = typeof(TU).GetProperties().Where(x => x.CanWrite).ToList();

                foreach (var sourceProp in source_PI)
                {
                    if (dest_PI.Any(x => x.Name == sourceProp.Name))
                    {
                        dest_PI.First(x => x.Name == sourceProp.Name).SetValue(dest, sourceProp.GetValue(source, null), null);
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static ResultVO<List<string>> Comparacion(object _Obj, object _Another)
        {
            // Delegates with an empty exclusion list.
            return Comparacion(_Obj, _Another, new string[] { });
        }

        public static ResultVO<List<string>> Comparacion(object _Obj, object _Another, string[] _Excluir)
        {
            return new ResultVO<List<string>>(true, "", 0);
        }




        /// <summary>
        /// Compare two objects for equal value
        /// </summary>
        /// <param name="_Obj">Object one</param>
        /// <param name="_Another">Object two</param>
        /// <returns>True: EQUAL; False: DIFFERENT</returns>
        public static ResultVO<List<string>> ComparacionBaseVO(object _Obj, object _Another)
        {
            // Delegates with no caller exclusions; the overload still adds its three fixed
            // exclusions.
            return ComparacionBaseVO(_Obj, _Another, new string[] { });
        }
        /// <summary>
        /// Compare two objects for equal value
        /// </summary>
        /// <param name="_Obj">Object one</param>
        /// <param name="_Another">Object two</param>
        /// <param name="_Excluir">exclude the two objects properties</param>
        /// <returns>True: EQUAL; False: DIFFERENT</returns>
        public static ResultVO<List<string>> ComparacionBaseVO(object _Obj, object _Another, string[] _Excluir)
        {
            // These three property names are always excluded in addition to the caller's list.
            // Duplicates between the lists do no harm because the list is only queried with
            // Contains.
            var _iexcluir = new List<string> { "GuidID", "FechaRegistro", "UsuarioMicrosoft" };
            _iexcluir.AddRange(_Excluir);
            _Excluir = _iexcluir.ToArray();

            ResultVO<List<string>> ComparationResultVO = new ResultVO<List<string>>();
            ComparationResultVO.Value = new List<string>();
            ((ResultVO)ComparationResultVO).Ok = true;

            // Passing the same reference twice, or null twice, is reported as Ok false with a
            // message rather than as equal.
            if (_Obj == _Another)
            {
                ((ResultVO)ComparationResultVO).Ok = false;
                ((ResultVO)ComparationResultVO).Message = "Los dos objetos son el mismo";
                return ComparationResultVO;
            }

            if (_Obj == null || _Another == null)
            {
                ((ResultVO)ComparationResultVO).Ok = false;
                ((ResultVO)ComparationResultVO).Message = "Al menos un elemento es nullo";
                return ComparationResultVO;
            }
            if (_Obj.GetType() != _Another.GetType())
            {
                ((ResultVO)ComparationResultVO).Ok = false;
                ((ResultVO)ComparationResultVO).Message = "Los objetos no son del mismo tipo";
                return ComparationResultVO;
            }

            PropertyInfo[] _Obj_PIs = _Obj.GetType().GetProperties();
            for (int i = 0; i < _Obj_PIs.Length; i++)
            {
                if (_Excluir.Contains(_Obj_PIs[i].Name))
                {
                    continue;
                }

                object value_O = _Obj_PIs[i].GetValue(_Obj, null);
                object value_D = _Obj_PIs[i].GetValue(_Another, null);

                // When either side is null the property is skipped, so a change from null to a
                // value, or back, is not listed.
                if (value_O == null) continue;
                if (value_D == null) continue;

                // Equals is called on the boxed value. Value types and strings compare by content,
                // while reference types without an Equals override compare by reference, so two
                // distinct but identical nested objects are listed as changed.
                if (!value_O.Equals(value_D))
                {
                    // For example, a property Nombre changing from A to B adds "El campo 'Nombre',
                    // cambia de 'A' a 'B'" and marks the result as not Ok.
                    ComparationResultVO.Value.Add(string.Format("El campo '{0}', cambia de '{1}' a '{2}'", _Obj_PIs[i].Name, value_O, value_D));
                    ((ResultVO)ComparationResultVO).Ok = false;
                }
            }

            if (ComparationResultVO.Value.Count > 0)
            {
                // Every difference is appended to Message followed by ";", so two changes give two
                // entries, each ending in a semicolon.
                for (int i = 0; i < ComparationResultVO.Value.Count; i++)
                {
                    ((ResultVO)ComparationResultVO).Message += ComparationResultVO.Value[i] + ";";
                }
            }

            return ComparationResultVO;
        }



        /// <summary>
        /// Devuelve la letra de un enum datOfWeek
        /// </summary>
        /// <param name="_fecha"></param>
        /// <returns></returns>
        public static char DayOfWeekChar(DateTime _fecha)
        {
            // Maps the day to its Spanish weekday initial; Wednesday uses X so it does not clash
            // with Tuesday's M.
            switch (_fecha.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    return 'D';
                case DayOfWeek.Monday:
                    return 'L';
                case DayOfWeek.Tuesday:
                    return 'M';
                case DayOfWeek.Wednesday:
                    return 'X';
                case DayOfWeek.Thursday:
                    return 'J';
                case DayOfWeek.Friday:
                    return 'V';
                case DayOfWeek.Saturday:
                    return 'S';
            }
            // The switch has no default, so the compiler requires this return; DateTime.DayOfWeek
            // only yields the seven handled values.
            return ' ';
        }

        public static string WindowsNombresSeguros(string filename)
        {
            // Splitting on each invalid character and rejoining with "_" replaces every invalid
            // character with one underscore, so "a<>b" becomes "a__b".
            return string.Join("_", filename.Split(Path.GetInvalidFileNameChars()));
        }

        //Funcion personalizada
        //Busca la primera aparicion y la sustituye
        public static string ReemplazarPrimeraAparicion(string _Texo, string _Buscar, string _Reemplazar)
        {
            // IndexOf(string) uses the current culture's comparison. For example, ("a-b-c", "-",
            // "+") gives "a+b-c", and when the search text is absent the input is returned
            // unchanged.
            int pos = _Texo.IndexOf(_Buscar);
            if (pos < 0) return _Texo;
            // Removing _Buscar.Length characters at pos before inserting at the same pos keeps the
            // rest of the text in place.
            return _Texo.Remove(pos, _Buscar.Length).Insert(pos, _Reemplazar);
        }

        //Funcion personalizada
        //Busca la ultima aparicion y la sustituye
        public static string ReemplazarUltimaAparicion(string _Texo, string _Buscar, string _Reemplazar)
        {


            // Works like the previous method but searches from the end, so ("a-b-c", "-", "+")
            // gives "a-b+c".
            int pos = _Texo.LastIndexOf(_Buscar);
            if (pos < 0) return _Texo;
            return _Texo.Remove(pos, _Buscar.Length).Insert(pos, _Reemplazar);
        }



        /// <summary>
        /// Serialize an object into an XML string
        /// </summary>
        /// <param name="o">Object to serialize</param>
        /// <returns>XML string</returns>
        public static String XMLFromObject(object o)
        {
            // Serializes with XmlSerializer for the runtime type of o. Any exception, including
            // the one raised for a null o, is swallowed, and whatever text the StringWriter holds
            // is returned, which can be empty.
            StringWriter _sw = new StringWriter();
            XmlTextWriter _tw = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(o.GetType());
                _tw = new XmlTextWriter(_sw);
                serializer.Serialize(_tw, o);
            }
            catch (Exception)
            {
            }
            finally
            {
                _sw.Close();
                if (_tw != null)
                {
                    _tw.Close();
                }
            }
            // StringWriter.ToString still returns its buffer after Close, so reading it here
            // works.
            return _sw.ToString();
        }



        /// <summary>
        /// Reconstruct an object from an XML string
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static Object XMLtoObject(string xml, Type objectType)
        {
            // Returns the deserialized object, or null when anything fails, such as a null or
            // malformed string, a type XmlSerializer cannot handle, or a document with a DTD.
            StringReader _strReader = null;
            XmlTextReader _reader = null;
            Object _obj = null;

            try
            {
                _strReader = new StringReader(xml);
                XmlSerializer serializer = new XmlSerializer(objectType);
                _reader = new XmlTextReader(_strReader);
                // With DTD processing prohibited, a document that declares a DTD raises an
                // exception, and the catch below turns it into a null result.
                _reader.DtdProcessing = DtdProcessing.Prohibit;
                _obj = serializer.Deserialize(_reader);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (_reader != null)
                {
                    _reader.Close();
                }

                if (_strReader != null)
                {
                    _strReader.Close();
                }
            }
            return _obj;
        }


        /// <summary>
        /// UUDEcoding es una codificación de ASCII a Binario.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static byte[] UUDecode(string input)
        {
            // Decodes a single uuencoded line: the first character carries the decoded byte count,
            // and every following four characters yield three bytes. An empty input throws because
            // bytes[0] does not exist.
            MemoryStream data = new MemoryStream();
            byte[] bytes = Encoding.ASCII.GetBytes(input);

            // A first byte of 96 returns an empty array immediately.
            if (bytes[0] == 96) return data.ToArray();

            // Each character is offset by 32, the space character, so a first character 'M' (77)
            // means 45 bytes to decode.
            int deLength = bytes[0] - ' ';

            // Reservamos la capacidad máxima que debe tener Bytes
            byte[] Bytes = new byte[deLength];
            // rPos starts after the length character. wPos counts the bytes written and stops the
            // loop exactly at deLength, so any trailing padding characters are ignored.
            int rPos = 1;
            int wPos = 0;
            while (true)
            {
                // Each of the next four characters is reduced to six bits. Take returns fewer than
                // four when the input is short, and the indexing below then throws.
                byte[] sixBits = bytes.Skip(rPos).Take(4).Select(b => (byte)((b - ' ') & 0x3F)).ToArray();
                // Four six-bit groups pack into three bytes: with sixBits 1, 2, 3, 4 the bytes are
                // (1<<2)|(2>>4) = 4, (2<<4)|(3>>2) = 32 and (3<<6)|4 = 196.
                Bytes[wPos++] = (byte)((sixBits[0] << 2) | (sixBits[1] >> 4));
                if (wPos == deLength) break;
                Bytes[wPos++] = (byte)((sixBits[1] << 4) | (sixBits[2] >> 2));
                if (wPos == deLength) break;
                Bytes[wPos++] = (byte)((sixBits[2] << 6) | sixBits[3]);
                if (wPos == deLength) break;
                rPos += 4;
            }
            data.Write(Bytes, 0, deLength);

            return data.ToArray();
        }


        /// <summary>
        /// Builds one EnumVO for each value returned by Enum.GetValues, in that order. T must be an
        /// enum type, or GetValues throws ArgumentException.
        /// </summary>
        public static List<EnumVO> Enum2ListEnumVO<T>()
        {
            var list = new List<EnumVO>();
            foreach (T item in Enum.GetValues(typeof(T)))
            {
                EnumVO enumVO = new EnumVO();

                // Convert.ToInt32 throws OverflowException for enum values outside the int range,
                // such as large values of a long-based or uint-based enum.
                enumVO.Valor = Convert.ToInt32(item);

                enumVO.Nombre = item.ToString();

                // For an enum T this test always succeeds, so the ToString name is replaced by the
                // result of GetDisplayName.
                if (item is Enum e)
                {
                    enumVO.Nombre = e.GetDisplayName();
                }

                // Underscores become spaces after the name is chosen, so they are replaced
                // whichever name was used.
                enumVO.Nombre = enumVO.Nombre.Replace('_', ' ');
                enumVO.Enumerado = item;
                list.Add(enumVO);
            }
            return list;
        }

        /// <summary>
        /// Builds a Spanish IBAN from a CCC using the IBAN modulo 97 check: the account digits
        /// followed by the numeric form of ES00 are reduced modulo 97, and the check digits are 98
        /// minus the remainder. Only hyphens, dots and spaces are stripped first, so any other
        /// separator makes validation fail.
        /// </summary>
        public static ResultVO<string> calcularIbanES(string ccc)
        {
            //https://www.cmtrading.com/es/sitio-del-corredor/herramientas/calcular-codigo-de-pais-iban


            //1) Quitamos todos los caracteres no númericos
            ccc = ccc.Replace("-", "").Replace(".", "").Replace(" ", "").Trim();

            //2) Validamos el CCC y devolvemos error si no tiene 20 numeros
            ResultVO Validacion = ValidarCCC(ccc);
            if (!Validacion.Ok)
            {
                // A validation failure is wrapped in the typed result and returned before any
                // remainder is computed.
                return new ResultVO<string>(Validacion);
            }

            //3) Añadimos el ES00 que es el prefijo del Iban español
            ccc += "142800";

            //4) Vamos a calcular el resto, pero antes dividimos el CCC en grupos de 5
            string[] arrCCC = new string[5];
            // After the six digits are appended, ccc has 26 digits, split 5, 5, 5, 5 and 6. The
            // last group is exactly 142800, the numeric form of ES00 with E = 14 and S = 28.
            arrCCC[0] = ccc.Substring(0, 5);
            arrCCC[1] = ccc.Substring(5, 5);
            arrCCC[2] = ccc.Substring(10, 5);
            arrCCC[3] = ccc.Substring(15, 5);
            arrCCC[4] = ccc.Substring(20, 6);

            //5) El primer grupo lo dividimos por 97
            //6) Cogemos el resto de esa división y ponemos el siguiente grupo a continuación, con lo que tenemos un número de 10 cifras
            //7) Repetimos esta operación hasta que no nos queden grupos
            //8) Restamos 98 menos el resto de la última división
            //9) Si el resultado tiene una cifra más se la ponemos por delante para conseguir dos cifras

            int resto = int.Parse(arrCCC[0]) % 97;
            // Chaining remainders keeps every parsed number within int range. A remainder of at
            // most 96 followed by five digits is at most 9,699,999, and followed by the final six
            // digits it is at most 96,999,999.
            string NumTest = resto.ToString();
            for (int i = 0; i < arrCCC.Length - 1; i++)
            {
                resto = int.Parse(NumTest + arrCCC[i + 1]) % 97;
                NumTest = resto.ToString();
            }
            // The remainder lies in 0 to 96, so the check value lies between 2 and 98.
            var CodigoControl = 98 - int.Parse(NumTest);
            string CodigoControlText = CodigoControl.ToString();

            // Values 2 to 9 are padded to two digits, so 7 becomes "07".
            if (CodigoControlText.Length == 1) CodigoControlText = "0" + CodigoControlText;

            // Only the original 20 digits are kept, giving "ES", two check digits and 20 digits,
            // 24 characters in all.
            ccc = ccc.Substring(0, 20); //Elimino el ES00


            return new ResultVO<string>("ES" + CodigoControlText + ccc, true, "Correcto", 1);
        }

        //Método para calcular el Dígitos de Control de una cuenta bancaria, a partir de un CCC
        private static ResultVO ValidarCCC(string ccc)
        {
            // Checks a CCC laid out as bank (4 digits), branch (4), two control digits and a
            // 10-digit account, and returns a failure at the first mismatch. The numeric check
            // runs before the length check, and the early typed failures are returned through the
            // base ResultVO type.
            if (!IsNumber(ccc))
            {
                return new ResultVO<string>(false, "No se introdujeron sólo números", 0);
            }

            if (ccc.Length != 20)
            {
                return new ResultVO<string>(false, "El CCC no tiene 20 digitos", 0);
            }

            //1) Obtenemos diferentes bloques con Substring

            string Cod1 = ccc.Substring(0, 4);
            string Cod2 = ccc.Substring(4, 4);
            // Positions 8 and 9 hold the two control digits, between the branch and the account
            // number.
            string NumCuenta = ccc.Substring(10, 10);
            string Control1 = ccc.Substring(8, 1);
            string Control2 = ccc.Substring(9, 1);

            //2) Tenemos que multiplicar cada dígito por la tabla del 10

            int sumaControl1 = 0;
            // The weights 4, 8, 5, 10, 9, 7, 3 and 6 are powers of two modulo 11 from 2^2 upward,
            // as if bank and branch were preceded by two zeros. Example: bank 0049 and branch 1500
            // give 0+0+20+90+9+35+0+0 = 154, 154 % 11 = 0, so 11 - 0 = 11 maps to control digit 0.
            sumaControl1 = sumaControl1 + (int.Parse(Cod1[0].ToString()) * 4);
            sumaControl1 = sumaControl1 + (int.Parse(Cod1[1].ToString()) * 8);
            sumaControl1 = sumaControl1 + (int.Parse(Cod1[2].ToString()) * 5);
            sumaControl1 = sumaControl1 + (int.Parse(Cod1[3].ToString()) * 10);
            sumaControl1 = sumaControl1 + (int.Parse(Cod2[0].ToString()) * 9);
            sumaControl1 = sumaControl1 + (int.Parse(Cod2[1].ToString()) * 7);
            sumaControl1 = sumaControl1 + (int.Parse(Cod2[2].ToString()) * 3);
            sumaControl1 = sumaControl1 + (int.Parse(Cod2[3].ToString()) * 6);

            sumaControl1 = sumaControl1 % 11;
            sumaControl1 = 11 - sumaControl1;

            // 11 minus the remainder gives 1 to 11. The value 10 maps to 1 and 11 maps to 0, so
            // the result is always one digit and can be compared with a single character.
            if (sumaControl1 == 10) sumaControl1 = 1;
            if (sumaControl1 == 11) sumaControl1 = 0;

            //3) Si no coincide con el digito en el control 1, ya el CCC es erroneo

            if (Control1 != sumaControl1.ToString())
            {
                return new ResultVO(false, "El CCC no es correcto", 0, default(ResultVoTipoEn));
            }

            int sumaControl2 = 0;
            // The account digits use the full weight sequence 1, 2, 4, 8, 5, 10, 9, 7, 3, 6, which
            // is 2^0 to 2^9 modulo 11.
            sumaControl2 = sumaControl2 + int.Parse(NumCuenta[0].ToString());
            sumaControl2 = sumaControl2 + (int.Parse(NumCuenta[1].ToString()) * 2);
            sumaControl2 = sumaControl2 + (int.Parse(NumCuenta[2].ToString()) * 4);
            sumaControl2 = sumaControl2 + (int.Parse(NumCuenta[3].ToString()) * 8);
            sumaControl2 = sumaControl2 + (int.Parse(NumCuenta[4].ToString()) * 5);
            sumaControl2 = sumaControl2 + (int.Parse(NumCuenta[5].ToString()) * 10);
            sumaControl2 = sumaControl2 + (int.Parse(NumCuenta[6].ToString()) * 9);
            sumaControl2 = sumaControl2 + (int.Parse(NumCuenta[7].ToString()) * 7);
            sumaControl2 = sumaControl2 + (int.Parse(NumCuenta[8].ToString()) * 3);
            sumaControl2 = sumaControl2 + (int.Parse(NumCuenta[9].ToString()) * 6);

            // This value is reduced and mapped to a single digit exactly as the first control
            // digit was.
            sumaControl2 = sumaControl2 % 11;
            sumaControl2 = 11 - sumaControl2;

            if (sumaControl2 == 10) sumaControl2 = 1;
            if (sumaControl2 == 11) sumaControl2 = 0;
            //4) Si no coincide con el digito en el control 2, ya sabemos que el CCC es erroneo

            if (Control2 != sumaControl2.ToString())
            {
                return new ResultVO(false, "El CCC no es correcto", 0, default(ResultVoTipoEn));
            }

            return new ResultVO(true, "", 0, default(ResultVoTipoEn));

        }


    }


}
