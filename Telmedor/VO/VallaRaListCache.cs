/*
 * Caches one list with two expiries: the getter returns null once TimeOutAbsoluto seconds have
 * passed since the last set, or TimeOut seconds since the last successful read. With the defaults
 * of 5 and 120, reading every 4 seconds keeps the list alive until 120 seconds after the set.
 */
using System;
using System.Collections.Generic;

namespace Telmedor.VO
{
    public class VallaRaListCache<T>
    {
        public VallaRaListCache(int _timeOut = 5, int _timeOutAbsoluto = 120)
        {
            this.TimeOut = _timeOut;
            this.TimeOutAbsoluto = _timeOutAbsoluto;
        }

        public int TimeOutAbsoluto { get; set; }
        public int TimeOut { get; set; }

        DateTime TiempoGrabacion;
        DateTime TiempoUltimoAcceso;
        IList<T> valor;
        public IList<T> Valor
        {
            get
            {
                // Before any set, TiempoGrabacion is DateTime.MinValue, so the first read returns
                // null.
                if (TiempoGrabacion.AddSeconds(this.TimeOutAbsoluto).Ticks < DateTime.Now.Ticks)
                {
                    return null;
                }
                if (TiempoUltimoAcceso.AddSeconds(this.TimeOut).Ticks < DateTime.Now.Ticks)
                {
                    return null;
                }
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
