using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Beltatra.Commons.Tools
{
    public class Copiador<T, U> where U : new()
    {
        public Copiador() { }
        /// <summary>
        /// Copiado superficial de propiedades del Tipo de Dato Genérico "T" al Tipo de Dato Genérico "U" sin copiar referencias. <br />
        /// Retorna una instancia del Tipo de Dato Genérico "U" donde se copiado de superficialmente de propiedades.
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static U SSR(T source)
        {
            return ObjCopiaSuperficialSinReferencias(source, new U());
        }
        /// <summary>
        /// Copiado superficial de propiedades del Tipo de Dato Genérico "T" al Tipo de Dato Genérico "U" sin copiar referencias. <br />
        /// Retorna una instancia del Tipo de Dato Genérico "U" donde se copiado de superficialmente de propiedades. 
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static U ObjCopiaSuperficialSinReferencias(T source)
        {
            return ObjCopiaSuperficialSinReferencias(source, new U());
        }
        /// <summary>
        /// Copiado superficial de propiedades del Tipo de Dato Genérico "T" al Tipo de Dato Genérico "U" sin copiar referencias. <br />
        /// Retorna una instancia del Tipo de Dato Genérico "U" donde se copiado de superficialmente de propiedades. 
        /// </summary>
        /// <param name="source"></param>
        /// <param name="dest"></param>
        /// <returns></returns>
        public static U ObjCopiaSuperficialSinReferencias(T source, U dest)
        {
            if (dest == null)
            {
                dest = new U();
            }
            //Source
            List<PropertyInfo> sourcePropiedades = source.GetType().GetProperties()
                .Where(x => x.CanRead).ToList();
            //Destino
            List<PropertyInfo> destPropiedades = dest.GetType().GetProperties()
                .Where(x => x.CanWrite).ToList();

            foreach (var sourceProp in sourcePropiedades)
            {
                try
                {
                    if (sourceProp.PropertyType.IsValueType || sourceProp.PropertyType == typeof(string))
                        if (destPropiedades.Any(x => x.Name == sourceProp.Name))
                            destPropiedades.First(x => x.Name == sourceProp.Name).SetValue(dest, sourceProp.GetValue(source, null), null);
                }
                catch (Exception)
                {
                }
            }
            return dest;
        }
        /// <summary>
        /// Copiado superficial de propiedades del Tipo de Dato Genérico "T" al Tipo de Dato Genérico "U" con copiar referencias. <br />
        /// Retorna una instancia del Tipo de Dato Genérico "U" donde se copiado de superficialmente de propiedades.
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static U SCR(T source)
        {
            return ObjCopiaSuperficialConReferencias(source, new U());
        }
        /// <summary>
        /// Copiado superficial de propiedades del Tipo de Dato Genérico "T" al Tipo de Dato Genérico "U" con copiar referencias. <br />
        /// Retorna una instancia del Tipo de Dato Genérico "U" donde se copiado de superficialmente de propiedades.
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static U ObjCopiaSuperficialConReferencias(T source)
        {
            return ObjCopiaSuperficialConReferencias(source, new U());
        }
        /// <summary>
        /// Copiado superficial de propiedades del Tipo de Dato Genérico "T" al Tipo de Dato Genérico "U" con copiar referencias. <br />
        /// Retorna una instancia del Tipo de Dato Genérico "U" donde se copiado de superficialmente de propiedades.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="dest"></param>
        /// <returns></returns>
        public static U ObjCopiaSuperficialConReferencias(T source, U dest)
        {
            //Source
            List<PropertyInfo> sourcePropiedades = source.GetType().GetProperties()
                .Where(x => x.CanRead).ToList();
            //Destino
            List<PropertyInfo> destPropiedades = dest.GetType().GetProperties()
                .Where(x => x.CanWrite).ToList();

            foreach (var sourceProp in sourcePropiedades)
            {
                try
                {
                    if (destPropiedades.Any(x => x.Name == sourceProp.Name))
                        destPropiedades.First(x => x.Name == sourceProp.Name).SetValue(dest, sourceProp.GetValue(source, null), null);
                }
                catch (Exception)
                {
                }
            }
            return dest;
        }
        /// <summary>
        /// Copiado profundo de propiedades del Tipo de Dato Genérico "T" al Tipo de Dato Genérico "U". <br />
        /// Retorna una instancia del Tipo de Dato Genérico "U" donde se copiado de profunidad de propiedades del tipo u objeto.
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static U PSC(T source)
        {
            return ObjCopiaProfundaSinClonadoDeColecciones(source, new U());
        }
        /// <summary>
        /// Copiado profundo de propiedades del Tipo de Dato Genérico "T" al Tipo de Dato Genérico "U". <br />
        /// Retorna una instancia del Tipo de Dato Genérico "U" donde se copiado de profunidad de propiedades del tipo u objeto.
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static U ObjCopiaProfundaSinClonadoDeColecciones(T source)
        {
            return ObjCopiaProfundaSinClonadoDeColecciones(source, new U());
        }
        /// <summary>
        /// Copiado profundo de propiedades del Tipo de Dato Genérico "T" al Tipo de Dato Genérico "U". <br />
        /// Retorna una instancia del Tipo de Dato Genérico "U" donde se copiado de profunidad de propiedades del tipo u objeto.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="dest"></param>
        /// <returns></returns>
        public static U ObjCopiaProfundaSinClonadoDeColecciones(T source, U dest)
        {
            //Source
            List<PropertyInfo> sourcePropiedades = source.GetType().GetProperties()
                .Where(x => x.CanRead).ToList();
            //Destino
            List<PropertyInfo> destPropiedades = dest.GetType().GetProperties()
                .Where(x => x.CanWrite).ToList();

            foreach (var sourceProp in sourcePropiedades)
            {
                try
                {
                    if (destPropiedades.Any(x => x.Name == sourceProp.Name))
                    {
                        if (sourceProp.PropertyType.IsValueType || sourceProp.PropertyType == typeof(string))
                        {
                            destPropiedades.First(x => x.Name == sourceProp.Name).SetValue(dest, sourceProp.GetValue(source, null), null);
                        }
                        else
                        {
                            try
                            {
                                var tmp = sourceProp.GetValue(source, null);
                                if (tmp != null)
                                {
                                    var ctor = tmp.GetType().GetConstructor(Type.EmptyTypes);
                                    if (tmp is System.Collections.IEnumerable || ctor == null)
                                    {
                                        destPropiedades.First(x => x.Name == sourceProp.Name).SetValue(dest, tmp, null);
                                    }
                                    else
                                    {
                                        var hijo = ctor.Invoke(null);
                                        var resultado = Util.ObjCopiaProfundaSinClonadoDeColecciones(tmp, hijo);
                                        if (!resultado.Ok)
                                            throw new Exception(resultado.Message);
                                        destPropiedades.First(x => x.Name == sourceProp.Name).SetValue(dest, hijo, null);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                throw;
                            }

                        } //if (sourceProp.PropertyType.IsValueType || sourceProp.PropertyType == typeof(string))
                    } //if (destPropiedades.Any(x => x.Name == sourceProp.Name))
                }
                catch (Exception)
                {
                }
            }
            return dest;
        }
    }
}
