/*
 * Holds a time setting made of a type, a minute count, and a start and end instant. New instances
 * start as Global with zero minutes and 1 January 1900 for both instants.
 */
using System;

namespace Beltatra.FACT.Tools
{
    class UrbanoDireccionTiempoVO
    {
        public UrbanoDireccionTiempoVO()
        {
            Tipo = UrbanoDireccionTiempoEn.Global;
            Minutos = 0;
            Inicio = new DateTime(1900, 1, 1);
            Fin = new DateTime(1900, 1, 1);
        }

        public UrbanoDireccionTiempoEn Tipo { get; set; }
        public int Minutos { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Fin { get; set; }
    }
}
