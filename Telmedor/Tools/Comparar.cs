/*
 * Compares two objects by reflection in three different ways and copies same-named properties from
 * one object to another. Comparacion checks every public property and returns a ResultadoVo with
 * the list of differences joined into its message. Compare<T> stops at the first property whose
 * trimmed text differs. ObjectMatches walks public instance fields recursively and records
 * mismatches in the shared Errores list, which nothing here clears, so entries build up across
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Telmedor.Tools
{

    public class Comparar
    {
        /// <summary>
        /// Only ObjectMatches adds to this list; a nested mismatch adds one entry at each enclosing
        /// level, innermost first.
        /// </summary>
        public List<string> Errores = new List<string>();
        public Comparar()
        {
        }

        public ResultadoVo<List<string>> Comparacion(object _Obj, object _Another,string[] _Excluir)
        {
            var resContrato = new ResultadoVo<List<string>>(false, "");

            resContrato.Dato = new List<string>();

            resContrato.Ok = true;
            // This is a reference check, so it is true when both are null and also when both
            // arguments are the same instance; both cases return the null-values failure.
            if (_Obj == _Another)
            {
                resContrato.Ok = false;
                resContrato.Mensaje = "Comparacion Fallida valores nulos";
                return resContrato;
            }
            if ((_Obj == null) || (_Another == null))
            {
                resContrato.Ok = false;
                resContrato.Mensaje = "Comparacion Fallida valor nulo";
                return resContrato;
            }

            // Different types
            if (_Obj.GetType() != _Another.GetType())
            {
                resContrato.Ok = false;
                resContrato.Mensaje = "Comparacion Fallida  diferentes tipos";
                return resContrato;
            }

            // Compare all the properties of the two objects
            System.Reflection.PropertyInfo[] properties = _Obj.GetType().GetProperties();

            // A null _Excluir makes the LINQ Contains call throw, so callers pass an empty array
            // when nothing is excluded.
            for (int i = 0; i < properties.Length; i++)
            {
                if (!_Excluir.Contains(properties[i].Name))
                {

                    object firstValue = properties[i].GetValue(_Obj, null);
                    object secondValue = properties[i].GetValue(_Another, null);

                    // A property that is null on both sides is skipped; null versus a value is
                    // listed as a difference.
                    if (firstValue == null && secondValue == null)
                        continue;

                    // object.Equals uses the value's own Equals, so a boxed int 5 equals another
                    // boxed int 5, but int 5 and long 5 differ, and reference types without an
                    // override compare by identity.
                    if (!object.Equals(firstValue, secondValue))
                    {
                        // For example, a Nombre of "Ana" against "Luis" gives "[Nombre]: Ana !=
                        // Luis".
                        resContrato.Dato.Add($"[{ properties[i].Name}]: {firstValue?.ToString()} != {secondValue?.ToString()}");
                        resContrato.Ok = false;
                    }
                }
            }

            if (resContrato.Dato.Count > 0)
            {
                for (int j = 0; j < resContrato.Dato.Count; j++)
                {
                    // Mensaje starts as an empty string, so two differences give "d1 | d2 | " with
                    // a trailing separator.
                    resContrato.Mensaje = resContrato.Mensaje + resContrato.Dato[j] + " | ";
                }
            }

            return resContrato;
        }



        public bool Compare<T>(T Object1, T object2, string[] Excluir)
        {
            // Uses the compile-time type T, so properties that exist only on a derived runtime
            // type are not checked.
            Type type = typeof(T);

            // If either is null, return false
            if (Object1 == null || object2 == null)
            {
                return false;
            }

            foreach (PropertyInfo property in type.GetProperties())
            {
                if (!Excluir.Contains(property.Name))
                {
                    string ObjValue1 = string.Empty;
                    string ObjValue2 = string.Empty;
                    if (type.GetProperty(property.Name)
                       .GetValue(Object1, null) != null)
                    {
                        ObjValue1 = type.GetProperty(property.Name)
                          .GetValue(Object1, null)
                          .ToString();
                    }
                    if (type.GetProperty(property.Name)
                       .GetValue(object2, null) != null)
                    {
                        ObjValue2 = type.GetProperty(property.Name)
                          .GetValue(object2, null)
                          .ToString();
                    }

                    // Null values become empty strings and both sides are trimmed, so null, "" and
                    // "  " all match, and the int 1 matches the string "1".
                    if (ObjValue1.Trim() != ObjValue2.Trim())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public bool ObjectMatches(object x, object y)
        {
            // Default equality tests for nulls.
            if (x == null && y == null)
            {
                return true;
            }
            if (x == null && y != null || x != null && y == null)
            {
                return false;
            }
            // Get object types. If either type is different then return false.
            Type xType = x.GetType();
            Type yType = y.GetType();
            if (xType != yType)
            {
                return false;
            }

            // Iterate fields of Type
            foreach (FieldInfo f in xType.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Value-type fields are compared by their ToString text rather than by Equals.
                if (f.FieldType.IsValueType)
                {
                    // Compare ValueType
                    if (!(f.GetValue(x).ToString() == f.GetValue(y).ToString()))
                    {
                        Errores.Add($"{f.Name}:{f.GetValue(x)?.ToString()} != {f.GetValue(y)?.ToString()}");
                        return false;
                    }
                }
                else if (f.FieldType.IsClass)
                {
                    // Compare Objects
                    if (!ObjectMatches(f.GetValue(x), f.GetValue(y)))
                    {
                        Errores.Add($"{f.Name}:{f.GetValue(x)?.ToString()} != {f.GetValue(y)?.ToString()}");
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Makes a shallow copy: reference values are shared, not cloned, and SetValue throws if a
        /// same-named property has a type that cannot be assigned.
        /// </summary>
        public void CopiarPropiedades<T, TU>(T source, TU dest)
        {


            var sourceProperties = typeof(T).GetProperties().Where(x => x.CanRead).ToList();
            var destProperties = typeof(TU).GetProperties().Where(x => x.CanWrite).ToList();


            foreach (var sourceProp in sourceProperties)
            {
                // Source properties with no writable destination property of the same name are
                // skipped, leaving that destination value unchanged.
                if (destProperties.Any(x => x.Name == sourceProp.Name))
                {
                    var p = destProperties.First(x => x.Name == sourceProp.Name);
                    p.SetValue(dest, sourceProp.GetValue(source, null), null);
                }
            }
        }
    }
}
