/*
 * Copies public property values from one object to another by reflection, pairing each readable
 * source property with the writable destination property of the same name. There are three
 * strategies. The "SinReferencias" methods copy only value types and strings. The "ConReferencias"
 * methods assign every matching property as-is. The "Profunda" methods copy value types and
 * strings directly and rebuild every other property as a new object filled recursively through the
 * object overload. SSR, SCR and PSC create a fresh U and forward to the matching long-named
 * method.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Comunicaciones
{
    /// <summary>
    /// The new() constraint on U is what lets the one-argument overloads create their own
    /// destination instance.
    /// </summary>
    public class Copiador<T, U>
        where U : new()
    {

        public static U SSR(T source)
        { return Copiador<T, U>.ObjCopiaSuperficialSinReferencias(source, new U()); }
        public static U ObjCopiaSuperficialSinReferencias(T source)
        { return Copiador<T, U>.ObjCopiaSuperficialSinReferencias(source, new U()); }
        /// <summary>
        /// Property failures are swallowed per property, so any property that cannot be set keeps
        /// whatever value dest already held.
        /// </summary>
        public static U ObjCopiaSuperficialSinReferencias(T source, U dest)
        {
            if (dest == null)
                dest = new U();
            // The runtime type of source is reflected, not T, so properties declared on a derived
            // class of T are also copied.
            var sourceProps = source.GetType().GetProperties().Where(x => x.CanRead).ToList();
            var destProps = dest.GetType().GetProperties().Where(x => x.CanWrite).ToList();
            foreach (var sourceProp in sourceProps)
            {
                try
                {
                    // For example, an int Id and a string Name are copied, while a List property
                    // is skipped entirely.
                    if (sourceProp.PropertyType.IsValueType || sourceProp.PropertyType == typeof(string))
                    {
                        // Names are compared with case-sensitive string equality, and types are
                        // not checked. Copying an int Id into a string Id makes SetValue throw,
                        // and the catch below skips it.
                        if (destProps.Any(x => x.Name == sourceProp.Name))
                        {
                            destProps.First(x => x.Name == sourceProp.Name).SetValue(dest, sourceProp.GetValue(source, null), null);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return dest;
        }

        public static U SCR(T source)
        { return Copiador<T, U>.ObjCopiaSuperficialConReferencias(source, new U()); }
        public static U ObjCopiaSuperficialConReferencias(T source)
        { return Copiador<T, U>.ObjCopiaSuperficialConReferencias(source, new U()); }
        public static U ObjCopiaSuperficialConReferencias(T source, U dest)
        {
            var sourceProps = source.GetType().GetProperties().Where(x => x.CanRead).ToList();
            var destProps = dest.GetType().GetProperties().Where(x => x.CanWrite).ToList();
            foreach (var sourceProp in sourceProps)
            {
                try
                {
                    // Reference-typed values are assigned directly, so source and dest end up
                    // sharing the same lists and child objects.
                    if (destProps.Any(x => x.Name == sourceProp.Name))
                    {
                        destProps.First(x => x.Name == sourceProp.Name).SetValue(dest, sourceProp.GetValue(source, null), null);
                    }
                }
                catch (Exception)
                {
                }
            }
            return dest;
        }

        public static U PSC(T source)
        { return Copiador<T, U>.ObjCopiaProfundaSinClonadoDeColecciones(source, new U()); }
        public static U ObjCopiaProfundaSinClonadoDeColecciones(T source)
        { return Copiador<T, U>.ObjCopiaProfundaSinClonadoDeColecciones(source, new U()); }
        public static U ObjCopiaProfundaSinClonadoDeColecciones(T source, U dest)
        {
            var sourceProps = source.GetType().GetProperties().Where(x => x.CanRead).ToList();
            var destProps = dest.GetType().GetProperties().Where(x => x.CanWrite).ToList();
            foreach (var sourceProp in sourceProps)
            {
                try
                {
                    if (destProps.Any(x => x.Name == sourceProp.Name))
                    {
                        // Value types and strings are copied directly. Any other property falls to
                        // the else branch and gets a newly built destination object.
                        if (sourceProp.PropertyType.IsValueType || sourceProp.PropertyType == typeof(string))
                        {
                            destProps.First(x => x.Name == sourceProp.Name).SetValue(dest, sourceProp.GetValue(source, null), null);
                        }
                        else
                        {
                            try
                            {
                                object destPropValue;

                                if (source.GetType().IsArray)
                                {
                                    var sourceArray = source as Array;
                                    var listado = new System.Collections.Generic.List<object>();

                                    foreach (var item in sourceArray)
                                    {
                                    }
                                }

                                var sourcePropValue = sourceProp.GetValue(source, null);
                                {
                                    var destPropType = destProps.First(x => x.Name == sourceProp.Name).PropertyType;
                                    // If the source value already fits the destination property's
                                    // declared type, its runtime type is used, so a Derived held
                                    // in a Base property stays Derived. Otherwise the declared
                                    // destination type is built. A null source value fails
                                    // IsInstanceOfType, and the recursive call then throws when it
                                    // calls GetType on null.
                                    destPropValue = (destPropType.IsInstanceOfType(sourcePropValue) ? sourcePropValue.GetType() : destPropType).GetConstructor(Type.EmptyTypes).Invoke(null);

                                }
                                // The arguments are typed object, so this call goes to the
                                // overload that returns a ResultVO rather than back into this
                                // generic method.
                                var r = ObjCopiaProfundaSinClonadoDeColecciones(sourcePropValue, destPropValue);
                                if (!r.Ok)
                                {
                                    // The rethrow at the inner catch reaches the outer empty
                                    // catch, so a failed nested copy leaves only this one property
                                    // unset.
                                    throw new Exception(r.Message);
                                }
                                // The nested object is attached only after it has been fully
                                // populated.
                                destProps.First(x => x.Name == sourceProp.Name).SetValue(dest, destPropValue, null);
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return dest;
        }

        /// <summary>
        /// Unlike the generic overloads, failures are reported through ResultVO rather than
        /// silently skipped. The first failure ends the whole copy, leaving dest partly filled.
        /// </summary>
        public static Beltatra.Commons.VO.ResultVO ObjCopiaProfundaSinClonadoDeColecciones(Object source, Object dest)
        {
            var sourceProps = source.GetType().GetProperties().Where(x => x.CanRead).ToList();
            var destProps = dest.GetType().GetProperties().Where(x => x.CanWrite).ToList();
            foreach (var sourceProp in sourceProps)
            {
                {
                    if (destProps.Any(x => x.Name == sourceProp.Name))
                    {
                        if (sourceProp.PropertyType.IsValueType || sourceProp.PropertyType == typeof(string))
                        {
                            // This direct assignment sits outside any try, so an exception here
                            // propagates to the caller. When the caller is the generic overload,
                            // its outer catch absorbs it.
                            destProps.First(x => x.Name == sourceProp.Name).SetValue(dest, sourceProp.GetValue(source, null), null);
                        }
                        else
                        {
                            try
                            {
                                object destPropValue;

                                if (source.GetType().IsArray)
                                {
                                    var sourceArray = source as Array;
                                    var listado = new System.Collections.Generic.List<object>();

                                    foreach (var item in sourceArray)
                                    {
                                    }
                                }

                                var sourcePropValue = sourceProp.GetValue(source, null);
                                {
                                    var destPropType = destProps.First(x => x.Name == sourceProp.Name).PropertyType;
                                    destPropValue = (destPropType.IsInstanceOfType(sourcePropValue) ? sourcePropValue.GetType() : destPropType).GetConstructor(Type.EmptyTypes).Invoke(null);

                                }

                                var r = ObjCopiaProfundaSinClonadoDeColecciones(sourcePropValue, destPropValue);
                                if (!r.Ok)
                                {
                                    // A nested failure is passed upward unchanged, so its message
                                    // comes from the deepest property that failed.
                                    return r;
                                }
                                destProps.First(x => x.Name == sourceProp.Name).SetValue(dest, destPropValue, null);
                            }
                            catch (Exception ex)
                            {
                                return new ResultVO(false, ex.Message);
                            }
                        }
                    }
                }
            }
            // Success carries an empty message and is reached only after every source property has
            // been handled.
            return new ResultVO(true, "");
        }
    }
}
