/*
 * Holds an int index, a name and a Type; no behavior.
 */
using System;

namespace Telmedor.Controles
{
    internal class ControlGrid
    {
        public ControlGrid() { }

        public int index { get; set; }

        public string Nombre { get; set; }

        public Type Tipo { get; set; }
    }
}
