using System;
using System.Collections.Generic;

namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Caché de propósito general
    /// </summary>
    public class VallaRaListCache<T> 
    {
        /// <summary>
        /// Both clocks stay at DateTime.MinValue until Valor is first set. A read before any set
        /// therefore finds the absolute timeout passed and returns null.
        /// </summary>
        DateTime TiempoGrabacion; //! No Init => Inicializado por defecto => Obligatorio el TimeOutAbsoluto
        DateTime TiempoUltimoAcceso; //! No Init => Inicializado por defecto => Obligatorio el TimeOut
        IList<T> valor = null;

        /// <summary>
        /// Timeouts are in seconds. With the defaults, an entry is dropped 10 s after its last read
        /// and 120 s after it was set, whichever comes first. A TimeOut of 0 or less makes every
        /// read after a set return null.
        /// </summary>
        public VallaRaListCache(int _timeOut = 10, int _timeOutAbsoluto = 120)
        {
            TimeOut = _timeOut;
            TimeOutAbsoluto = _timeOutAbsoluto;
        }

        /// <summary>
        /// Función (Getter/ Setter) para retornar el campo valor
        /// Ojo , porque te retornará null , si ya se ha superado el TimeOut , o si has superado el TimeOutAbsoluto
        /// </summary>
        public IList<T> Valor
        {
            get
            {
                // Me ha sobrepasado el TimeOutAbsoluto ?? , 
                // si es asi , me retorna null , y ojo , las funciones que usan este caché , 
                // deben de saber , que puede darse que no tengan el valor solicitado
                if (TiempoGrabacion.AddSeconds(TimeOutAbsoluto).Ticks < DateTime.Now.Ticks
                )
                {
                    return null;
                }

                // Me ha sobrepasado el TimeOut ?? , 
                // si es asi , me retorna null , y ojo , las funciones que usan este caché , 
                // deben de saber , que puede darse que no tengan el valor solicitado
                if (TiempoUltimoAcceso.AddSeconds(TimeOut).Ticks < DateTime.Now.Ticks
                )
                {
                    return null;
                }
                // Only a successful read moves the idle clock. Reads every 5 s keep the value
                // alive until 120 s after the set; after that it is null no matter how often it is
                // read.
                TiempoUltimoAcceso = DateTime.Now; 
                return valor;
            }
            set
            {
                // Any set, even of the same list, restarts both clocks. Setting null stores null,
                // so callers cannot tell an expired entry from an empty one.
                TiempoGrabacion = DateTime.Now;
                TiempoUltimoAcceso = DateTime.Now;
                valor = value;
            }
        }

        /// <summary>
        /// Tiempo máximo de caducidad .
        /// Este valor se se supera , automáticamente retornaré un null como valor
        /// singnifica que el contenido de caché , ya ha caducado
        /// </summary>
        public int TimeOutAbsoluto { get; set; }
        /// <summary>
        /// Tiempo máximo de caducidad
        /// En el caso de que se supere , retornaré un null como valor
        /// el radio/diferencia/inactividad entre los accesos/llamadas del contenido, debe de ser no mayor que este valor .
        /// </summary>
        public int TimeOut { get; set; }
    }




    /// <summary>
    /// Same expiry rules as VallaRaListCache, applied to a dictionary.
    /// </summary>
    public class VallaRaDictionaryCache<T, U>
    {
        /// <summary>
        /// Left at MinValue until the first set, so earlier reads return null.
        /// </summary>
        DateTime TiempoGrabacion; //! No Init => Inicializado por defecto => Obligatorio el TimeOutAbsoluto
        DateTime TiempoUltimoAcceso; //! No Init => Inicializado por defecto => Obligatorio el TimeOut
        IDictionary<T, U> valor = null;

        /// <summary>
        /// Seconds: idle timeout first, then absolute lifetime.
        /// </summary>
        public VallaRaDictionaryCache(int _timeOut = 10, int _timeOutAbsoluto = 120)
        {
            TimeOut = _timeOut;
            TimeOutAbsoluto = _timeOutAbsoluto;
        }

        /// <summary>
        /// Función (Getter/ Setter) para retornar el campo valor
        /// Ojo , porque te retornará null , si ya se ha superado el TimeOut , o si has superado el TimeOutAbsoluto
        /// </summary>
        public IDictionary<T, U> Valor
        {
            get
            {
                // Me ha sobrepasado el TimeOutAbsoluto ?? , 
                // si es asi , me retorna null , y ojo , las funciones que usan este caché , 
                // deben de saber , que puede darse que no tengan el valor solicitado
                if (TiempoGrabacion.AddSeconds(TimeOutAbsoluto).Ticks < DateTime.Now.Ticks
                )
                {
                    return null;
                }

                // Me ha sobrepasado el TimeOut ?? , 
                // si es asi , me retorna null , y ojo , las funciones que usan este caché , 
                // deben de saber , que puede darse que no tengan el valor solicitado
                if (TiempoUltimoAcceso.AddSeconds(TimeOut).Ticks < DateTime.Now.Ticks
                )
                {
                    return null;
                }
                // A successful read extends only the idle window, never the absolute lifetime.
                TiempoUltimoAcceso = DateTime.Now;
                return valor;
            }
            set
            {
                TiempoGrabacion = DateTime.Now;
                TiempoUltimoAcceso = DateTime.Now;
                valor = value;
            }
        }

        /// <summary>
        /// Tiempo máximo de caducidad .
        /// Este valor se se supera , automáticamente retornaré un null como valor
        /// singnifica que el contenido de caché , ya ha caducado
        /// </summary>
        public int TimeOutAbsoluto { get; set; }
        /// <summary>
        /// Tiempo máximo de caducidad
        /// En el caso de que se supere , retornaré un null como valor
        /// el radio/diferencia/inactividad entre los accesos/llamadas del contenido, debe de ser no mayor que este valor .
        /// </summary>
        public int TimeOut { get; set; }
    }
}
