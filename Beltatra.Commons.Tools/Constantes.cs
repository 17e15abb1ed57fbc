namespace Beltatra.Commons.Tools
{
    /// <summary>
    /// Constantes comunes de la aplicación .
    /// Los llamadores la nombran también como Beltatra.FACT.VO.Constantes , Beltatra.Commons.VO.Constantes ,
    /// Beltatra.Commons.Data.Constantes y Beltatra.Commons.Constantes.Constantes : es esta misma clase .
    /// </summary>
    public static class Constantes
    {
        #region Formatos
        public const string FECHA_DDMMYYYY_HH_mm = "dd/MM/yyyy HH:mm";
        /// <summary>
        /// Formato de Guid.ToString para los GUID de archivo ( 32 dígitos con guiones )
        /// </summary>
        public const string CSTE_FACT_FORMATO_GUID = "D";
        /// <summary>
        /// Decimales con que se convierten los pesos y volúmenes ( Util.ConvertirDecimal )
        /// </summary>
        public const int TIPO_DECIMAL_PESO = 3;
        public const string MIME_UIK_APP_PDF = "application/pdf";
        public const string Version7 = "7";
        public const bool MayusculasTodo = true;
        public const string Espacio = " ";
        /// <summary>
        /// Caracteres que se permiten por defecto en los códigos
        /// </summary>
        public const string CaracteresPermitidosPrefijado = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        #endregion

        #region Países y monedas
        public const string PAIS_ESPAÑA = "ES";
        public const string PAIS_PORTUGAL = "PT";

        public static class Moneda
        {
            public const string EUR = "EUR";
        }
        #endregion

        #region Contadores , columnas y trazas
        /// <summary>
        /// Código del contador de facturas
        /// </summary>
        public const string COMM_CONTADORES_FACTURAS = "FACTURAS";
        public const string BLL_TRACE_001 = "BLL";
        /// <summary>
        /// Nombres de columna de las tablas de facturación a Excel
        /// </summary>
        public const string FACT_facturas_ESTADO = "Estado";
        public const string FACT_facturas_ESTADO_MSG = "EstadoMsg";
        public const string FACT_albaranes_OBSERV_TETXT = "ObservacionesTeTxt";
        public const string FACT_albaranes_OBSERV_DETXT = "ObservacionesDeTxt";
        public const string FACT_albaranes_BIDIRECC_SN = "BidireccSN";
        #endregion

        #region Mensajes de la impresión del POD
        public const string INFO_IMPRIMIRPOD_NECESARIOESTADOENTREGADO = "Para imprimir el POD el albarán debe estar en estado entregado.";
        public const string INFO_IMPRIMIRPOD_POD_CARGADO = "POD cargado.";
        public const string INFO_IMPRIMIRPOD_ALBARAN_HAYQUECONFIGURARRUTA = "Hay que configurar la ruta del albarán.";
        public const string INFO_IMPRIMIRPOD_ALBARAN_HAYQUECONFIGURARARTICULO = "Hay que configurar el artículo del albarán.";
        public const string INFO_IMPRIMIRPOD_CLIENTE_NOENCONTRADO = "Cliente no encontrado.";
        public const string INFO_IMPRIMIRPOD_CLIENTE_ = "El cliente ";
        public const string INFO_IMPRIMIRPOD_CLIENTE_NOTIENEPODRUTALOCALACTIVO = " no tiene activo el POD de ruta local.";
        public const string INFO_IMPRIMIRPOD_CLIENTE_REQUIERETEMPERATURAPARAPODRUTALOCAL = " requiere temperatura para el POD de ruta local.";
        public const string INFO_IMPRIMIRPOD_RUTA = "La ruta ";
        public const string INFO_IMPRIMIRPOD_RUTA_NOEXISTE = " no existe.";
        public const string INFO_IMPRIMIRPOD_RUTA_NOASIGNADA = " no está asignada.";
        public const string INFO_IMPRIMIRPOD_AGENCIARUTA_NOEXISTE = "La agencia {0} de la ruta {1} no existe.";
        public const string INFO_IMPRIMIRPOD_SOCIEDAD = "La sociedad ";
        public const string INFO_IMPRIMIRPOD_DESCRIPCION_ = "POD del albarán ";
        public const string INFO_IMPRIMIRPOD_NOMBRE_ = "POD_";
        public const string INFO_IMPRIMIRPOD_NOMBRE_PDF = ".pdf";
        #endregion
    }

    /// <summary>
    /// Ajustes por defecto que algunos llamadores leen como Beltatra.Commons.Tools.s
    /// </summary>
    public static class s
    {
        public static bool MayusculasTodo => Constantes.MayusculasTodo;
    }
}
