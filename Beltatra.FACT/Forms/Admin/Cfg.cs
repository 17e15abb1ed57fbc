// Stand-in for the column-name class Cfg of the invoices-by-mail grid: each name is the plain name
// of its own member.
namespace Beltatra.FACT.Forms.Admin
{
    /// <summary>
    /// Nombres de las columnas.
    /// </summary>
    internal static class Cfg
    {
        public const string TelefonoMovil = "TelefonoMovil";
        public const string TPV = "TPV";

        internal static class Form
        {
            internal static class Accion
            {
                public const string descripcion = "descripcion";
            }

            internal static class Cliente
            {
                public const string Titular = "Titular";
            }
        }

        internal static class Id
        {
            public const string Factura = "Factura";
            public const string Presentador = "Presentador";
        }

        internal static class Num
        {
            public const string TotalAporte = "TotalAporte";
            public const string Pendiente = "Pendiente";
        }
    }
}
