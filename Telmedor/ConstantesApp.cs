namespace Telmedor.Common.Constantes
{
    /// <summary>
    /// Constantes de las aplicaciones Telmedor : nombres de módulo , archivos , textos y formatos
    /// </summary>
    public static class ConstantesApp
    {
        /// <summary>
        /// Aplicación que se lanza con el argumento DAT
        /// </summary>
        public const string SOFTWARE_DAT = "DAT";

        public static class ModuleNames
        {
            public const string PlataformaTLX = "[TLX] ";
            public const string TransmitirRecorgidaInicio_Text = "Transmitir como recogida el albarán ";
        }

        public static class Ficheros
        {
            /// <summary>
            /// En minúsculas : se compara con la extensión en minúsculas
            /// </summary>
            public const string EXTENSION_PDF = ".pdf";
        }

        public static class SystemTools
        {
            /// <summary>
            /// Separador de directorios de las rutas FTP
            /// </summary>
            public const string DIR_SEPARATOR = "/";
        }

        public static class NumberFormats
        {
            public const string DEFAULT = "0";
        }

        public static class ExceptionMessages
        {
            /// <summary>
            /// Texto con que el servidor FTP indica que el archivo ya existe
            /// </summary>
            public const string ERROR_ALREADY_EXISTS = "already exists";
        }

        public static class TextForms
        {
            public const string msgInformeRecogidaEnviadoXFTP = "Informe de recogida enviado por FTP";
            public const string msgInformeRecogidaExtensionIncorrectForFTP = "El informe de recogida no es un PDF : no se puede enviar por FTP";
            public const string msgTransmisionIncorrecta = "Transmisión incorrecta";
            public const string msgNoAlbaranPuenteYaSeAsoc = "No se puede transmitir : ya hay una expedición o recogida asociada al albarán ";
            public const string Expedicion = " , expedición ";
            public const string Recogida = " , recogida ";
            public const string Punto = ".";
        }
    }
}
