using System;

namespace Telmedor.VO
{
    public class Constantes
    {
        public Constantes() { }

        /// <summary>
        /// This is the earliest value the SQL Server datetime type accepts. DateTime.MinValue falls
        /// below it.
        /// </summary>
        public static readonly DateTime FechaBaseSQL = new DateTime(1753, 1, 1);
        public static readonly DateTime FechaBase = new DateTime(2000, 1, 1);
        /// <summary>
        /// Formato de fecha con que se muestran las fechas
        /// </summary>
        public const string FormatoFecha = "dd/MM/yyyy";
    }
}
