/*
 * Holds fixed strings shared by the VO classes: one empty-string constant, two marker texts and
 * the property names passed to OnPropertyChanged. Because every member is const, its value is
 * copied into each assembly that uses it when that assembly is compiled, so a changed value here
 * only reaches callers after they are rebuilt.
 */
namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Textos fijos de los VO: los nombres de propiedad que avisan OnPropertyChanged y las marcas
    /// que los getters quitan de los textos guardados.
    /// </summary>
    public static class VallaraTextos
    {
        #region Cadenas
        /// <summary>
        /// Kept as a const so it can go where a compile-time constant is required, such as default
        /// parameter values or switch cases, which string.Empty cannot.
        /// </summary>
        public const string TextoCadenaVacia = "";

        /// <summary>
        /// Marcas quitadas por ImportacionFijaConfiguracionVO. Su texto original no se conoce; cada
        /// una lleva su propio nombre, que no aparece en los códigos ni nombres de importador.
        /// </summary>
        public const string TextoFormatoAntiguo = "TextoFormatoAntiguo";
        /// <summary>
        /// Like TextoFormatoAntiguo, its value is its own identifier, so renaming the constant does
        /// not change the marker text it carries.
        /// </summary>
        public const string _directoryName = "_directoryName";
        #endregion

        #region Nombres de propiedad
        /// <summary>
        /// Each value must match, character for character, the name of the property it reports,
        /// since that string is what OnPropertyChanged raises; the constant name is not that name,
        /// e.g. TextoCampoBuscarLineaPedidoCampoPeso reports Peso.
        /// </summary>
        public const string TextoCampoBuscarLineaPedidoCampoPeso = "Peso";
        public const string TextoCampoDescripcion = "Descripcion";
        public const string TextoCampoExpedicion = "Expedicion";
        public const string TextoCampoFecha = "Fecha";
        /// <summary>
        /// Reports Bulto, not a name built from the constant; search by value rather than by
        /// constant name when tracing where a notification comes from.
        /// </summary>
        public const string TextoCantidadPacking = "Bulto";
        public const string TextoClienteCodigo = "ClienteCodigo";
        public const string TextoCodigoCuenta = "CuentaContable";
        public const string TextoDepartamentoCodigo = "DepartamentoCodigo";
        public const string TextoReferencia0 = "Referencia0";
        public const string TextoCodigoBarras = "CodigoBarras";
        /// <summary>
        /// Reports Valor, not Precio, so a listener filtering on Precio never sees it.
        /// </summary>
        public const string TextoEntradaAlbaranProveedorPrecio = "Valor";
        /// <summary>
        /// Codigo and Nombre are the same strings VehiculoVO passes as literals; changing these two
        /// values here would not change those.
        /// </summary>
        public const string TextoGrupoCodigo = "Codigo";
        public const string TextoGrupoNombre = "Nombre";
        public const string TextoImportacionFijaConfiguracionAgenciaCodigo = "AgenciaCodigo";
        public const string TextoImportacionFijaConfiguracionImportadorCodigo = "ImportadorCodigo";
        public const string TextoImportacionFijaConfiguracionImportadorNombre = "ImportadorNombre";
        public const string TextoImportacionFijaConfiguracionRutaCodigo = "RutaCodigo";
        public const string TextoImpresionRegistroFlagImpreso = "Impreso";
        public const string TextoImpuestoCodigo = "Impuesto";
        public const string TextoImpuestoZonaAcumulativo = "ImpuestoAcumulativo";
        public const string TextoImpuestoZonaFamiliaArticulo = "FamiliaArticulo";
        public const string TextoImpuestoZonaPrioridad = "Prioridad";
        public const string TextoImpuestoZonaZonaCliente = "ZonaCliente";
        public const string TextoImpuestoZonaZonaSociedad = "ZonaSociedad";
        public const string TextoLineaAgenciaCargo = "AgenciaCargo";
        public const string TextoLineaAgenciaEstado = "AgenciaEstado";
        public const string TextoLineaAlto = "Alto";
        public const string TextoLineaAncho = "Ancho";
        public const string TextoLineaFechaProceso = "FechaProceso";
        public const string TextoLineaLargo = "Largo";
        public const string TextoLineaTipoLinea = "Tipo";
        public const string TextoNumeroAlbaran = "Albaran";
        public const string TextoLinea = "Linea";
        public const string TextoUsuarioNombre = "UsuarioNombre";
        public const string TextoVallaraInformacionFTPArchivoNombre = "ArchivoNombre";
        public const string TextoZonaDestino = "ZonaDestino";
        public const string TextoZonaOrigen = "ZonaOrigen";
        #endregion
    }
}
