namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Textos de AlbaranesDAL: las sentencias SQL que completan sus consultas y los mensajes de
    /// error. Los textos "02" van entre el nombre de la clase y el mensaje de la excepción.
    /// </summary>
    public static class Mensaje
    {
        public const string FechaFinMenorFIni = "La fecha final no puede ser menor que la fecha inicial.";

        /// <summary>
        /// Pone a los albaranes sin sociedad la sociedad de su cliente.
        /// </summary>
        public const string AlbaranesDAL_ParcheNumeroSociedad01 =
            "UPDATE a SET a.SociedadCodigo = c.Sociedad" +
            " FROM Albaranes a INNER JOIN Clientes c ON c.Codigo = a.CLI_Codigo" +
            " WHERE (a.SociedadCodigo IS NULL OR a.SociedadCodigo = '') AND c.Sociedad IS NOT NULL";
        public const string AlbaranesDAL_ParcheNumeroSociedad02 = ".ParcheNumeroSociedad: ";

        /// <summary>
        /// Se añade a SQLQuery(): albaranes de la ruta @Ruta entre @FechaI y @FechaF cuya agencia
        /// no está entre las agencias de esa ruta.
        /// </summary>
        public const string AlbaranesDAL_ListadoAlbaranesAgenciasNoExisten01 =
            " WHERE a.Fecha >= @FechaI AND a.Fecha < @FechaF AND a.EntidadRuta = @Ruta" +
            " AND NOT EXISTS (SELECT 1 FROM FACT.[Telmedor.AgenciaRutas] ag WHERE ag.RutaCodigo = a.EntidadRuta AND ag.AgenciaCodigo = a.AgenciaCodigo)";
        public const string AlbaranesDAL_ListadoAlbaranesAgenciasNoExisten02 = ".ListadoAlbaranesAgenciasNoExisten: ";

        /// <summary>
        /// Se añade a SQLQuery(): albaranes entre @FechaI y @FechaF cuyo impuesto no es la base
        /// por el porcentaje, redondeado a dos decimales.
        /// </summary>
        public const string AlbaranesDAL_ListadoAlbaranesImpuestosMalCalculados01 =
            " WHERE a.Fecha >= @FechaI AND a.Fecha < @FechaF" +
            " AND a.ImpuestoImporte <> ROUND(a.BaseImponible * a.ImpuestoPorcentaje / 100, 2)";
        public const string AlbaranesDAL_ListadoAlbaranesImpuestosMalCalculados02 = ".ListadoAlbaranesImpuestosMalCalculados: ";

        public const string AlbaranesDAL_SqlConsultas01 = "La consulta SQL está vacía.";
        public const string AlbaranesDAL_SqlConsultas02 = ".SqlConsultas: ";

        /// <summary>
        /// La factura del albarán @a, si está facturado.
        /// </summary>
        public const string AlbaranesDAL_BuscarPorAlbaranFacturado01 =
            "SELECT \"Albaranes\".[AlbaranId] AS NumAlbaran, \"Albaranes\".[Numero_Factura] AS FacturaId FROM \"Albaranes\"" +
            " WHERE \"Albaranes\".[AlbaranId] = @a AND \"Albaranes\".[Numero_Factura] IS NOT NULL";
        public const string AlbaranesDAL_BuscarPorAlbaranFacturado02 = ".BuscarPorAlbaranFacturado: ";

        public const string AlbaranesDAL_ListadoPorAlbaranesFacturados01 = "No se ha indicado ningún albarán.";

        /// <summary>
        /// Las facturas de varios albaranes; AlbaranesArray añade la condición.
        /// </summary>
        public const string AlbaranesDAL_ListadoPorAlbaranesFacturados02 =
            "SELECT \"Albaranes\".[AlbaranId] AS NumAlbaran, \"Albaranes\".[Numero_Factura] AS FacturaId FROM \"Albaranes\"";

        /// <summary>
        /// Abre la condición de AlbaranesArray cuando no va detrás de otra.
        /// </summary>
        public const string AlbaranesDAL_AlbaranesArray01 = " WHERE ( ";

        /// <summary>
        /// Se añade a SQLQuery(3): albaranes entre @FechaI y @FechaF, los dos días incluidos.
        /// </summary>
        public const string AlbaranesDAL_ListadoAlbaranesParaEstados01 =
            " WHERE a.Fecha >= @FechaI AND a.Fecha < DATEADD(day, 1, @FechaF)";

        /// <summary>
        /// Solo los albaranes que aún no tienen un estado final.
        /// </summary>
        public const string AlbaranesDAL_sq2 = " AND ISNULL(a.EstadoFinal, 0) = 0";
        public const string AlbaranesDAL_ListadoAlbaranesParaEstados02 = ".ListadoAlbaranesParaEstados: ";
    }
}
