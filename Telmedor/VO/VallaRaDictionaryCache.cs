using System;
using System.Collections.Generic;

namespace Telmedor.VO
{
    /// <summary>
    /// Follows the same expiry rules as VallaRaListCache, applied to a dictionary: TimeOut seconds
    /// sliding from the last successful read, and TimeOutAbsoluto seconds counted from the last
    /// set.
    /// </summary>
    public class VallaRaDictionaryCache<T, U>
    {
        public VallaRaDictionaryCache(int _timeOut = 5, int _timeOutAbsoluto = 120)
        {
            this.TimeOut = _timeOut;
            this.TimeOutAbsoluto = _timeOutAbsoluto;
        }

        public int TimeOutAbsoluto { get; set; }
        public int TimeOut { get; set; }

        DateTime TiempoGrabacion;
        DateTime TiempoUltimoAcceso;
        IDictionary<T, U> valor;
        public IDictionary<T, U> Valor
        {
            get
            {
                // Checked first, so reads cannot keep the value alive past the absolute limit.
                // Before the first set, the getter returns null.
                if (TiempoGrabacion.AddSeconds(this.TimeOutAbsoluto).Ticks < DateTime.Now.Ticks)
                {
                    return null;
                }
                if (TiempoUltimoAcceso.AddSeconds(this.TimeOut).Ticks < DateTime.Now.Ticks)
                {
                    return null;
                }
                // Only a successful read refreshes the sliding window. The stored dictionary is
                // never cleared on expiry.
                TiempoUltimoAcceso = DateTime.Now;
                return valor;
            }
            set
            {
                TiempoGrabacion = DateTime.Now;
                TiempoUltimoAcceso = TiempoGrabacion;
                valor = value;
            }
        }
    }
}
