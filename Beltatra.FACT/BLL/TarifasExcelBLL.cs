/*
 * Holds the spreadsheet import settings for tariff data: number parsing rules that read decimals
 * in the Spanish comma format, the expected column header texts, and the labels for the manual,
 * percentage and fixed automatic charge categories. The instance fields carry per-import state
 * (culture, style, charge-name lists, progress object), while the static strings are shared header
 * and label constants. Other parts of this partial class compare these strings against sheet
 * headers and charge names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.BLL
{
    public partial class TarifasExcelBLL
    {
        /// <summary>
        /// Allows only a decimal point and thousands grouping, with no leading sign, so text like
        /// "-5" fails to parse under this style.
        /// </summary>
        NumberStyles style = NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
        /// <summary>
        /// Paired with the style above, "1.234,56" parses as 1234.56, because es-ES groups
        /// thousands with "." and the constructor pins the decimal mark to ",".
        /// </summary>
        CultureInfo culture = CultureInfo.CreateSpecificCulture("es-ES");
        /// <summary>
        /// Start empty on every new instance, so names gathered during one import are kept apart
        /// from those of any other instance.
        /// </summary>
        List<string> cargosAutPorcHuerfanos = new List<string>();
        List<string> cargosAutFijosHuerfanos = new List<string>();
        /// <summary>
        /// Starts null, so any use of it must first check or assign it.
        /// </summary>
        ProgresoVO pvo = null;

        public TarifasExcelBLL()
        {
            // Forces the comma decimal separator on this instance's own culture object, whatever
            // the system's es-ES settings hold.
            culture.NumberFormat.NumberDecimalSeparator = ",";
        }

        /// <summary>
        /// Shared platform line break for building multi-line text.
        /// </summary>
        static string nl = Environment.NewLine;

        /* Columnas Aplicación Tarifas --> TARIFAS */
        static string COL_MULTIPLO_EXCESO = "PESO MULTIPLO";
        /// <summary>
        /// Header texts must match the sheet's column titles exactly as written, including spaces
        /// and the "%" sign.
        /// </summary>
        static string COL_PRECIO_EXCESO = "PESO EXCESO";
        static string COL_KILOMETRO = "KM ORIGEN O VALOR FIJO";
        static string COL_COBRAR_KM_ORIGEN = "COBRAR KM ORIGEN";
        static string COL_SABADO = "COBRAR SABADO";
        static string COL_RECOGIDA_FUERA_DE_PLAZA = "COBRAR RECOGIDA BALEARES";
        static string COL_EXCESO_RFP = "IMPORTE META CONEXION RI";
        static string COL_MULTIPLO_EXCESO_RFP = "IMPORTE M ORIGEN";
        static string COL_COBRAR_DESDE_EXCESO_RFP = "COBRAR DESDE";
        static string COL_INTERCIUDAD = "INTERCIUDAD IMPORTE META";
        static string COL_EXCESO_INT = "PESO EXCESO IMPORTE";
        static string COL_MULTIPLO_EXCESO_INT = "PESO MULTIPLO EXCESO";
        static string COL_COBRAR_DESDE_EXCESO_INT = "COBRAR DESDE EXCESO";
        static string COL_LIBRE_1 = "ENVIO ESPECIAL OCEANIA";
        static string COL_LIBRE_2 = "EXCESO LIBRE 2";
        static string COL_EXCESO_LIBRE_2 = "PESO EXCESO LIBRE 2";
        static string COL_MULTIPLO_EXCESO_LIBRE_2 = "PESO MULTIPLO LIBRE 2";
        static string COL_COBRAR_DESDE_EXCESO_LIBRE_2 = "COBRAR DESDE EXCESOS LIBRE 2";
        static string COL_PORCENT_COMBUSTIBLE = "PCT % COMBUSTIBLE";
        static string COL_COBRAR_POR_BULTO = "COBRAR X BULTO";
        static string COL_FACTOR_CUBICAJE = "FACTOR CUBICAJE";
        static string COL_SUMA_MEDIDAS_MINIMA = "LARGO + ANCHO + ALTO MINIMO";

        /* Columnas Aplicación Tarifas --> ARTÍCULOS */
        static string COL_ARTICULO = "DESCRIPTIVO ARTICULO";
        static string COL_PRECIO = "PRECIO ARTICULO";

        /// <summary>
        /// Static fields initialize in text order, so this list must stay below the header
        /// constants it uses, or its entries would be null. It holds the tariff block headers but
        /// not COL_ARTICULO or COL_PRECIO.
        /// </summary>
        static List<string> columnsArt = new List<string>()
        {
            COL_PRECIO_EXCESO, COL_MULTIPLO_EXCESO, COL_KILOMETRO, COL_COBRAR_KM_ORIGEN, COL_SABADO,
            COL_RECOGIDA_FUERA_DE_PLAZA, COL_EXCESO_RFP, COL_MULTIPLO_EXCESO_RFP, COL_COBRAR_DESDE_EXCESO_RFP,
            COL_INTERCIUDAD, COL_EXCESO_INT, COL_MULTIPLO_EXCESO_INT, COL_COBRAR_DESDE_EXCESO_INT,
            COL_LIBRE_1, COL_LIBRE_2, COL_EXCESO_LIBRE_2, COL_MULTIPLO_EXCESO_LIBRE_2, COL_COBRAR_DESDE_EXCESO_LIBRE_2,
            COL_PORCENT_COMBUSTIBLE, COL_COBRAR_POR_BULTO, COL_FACTOR_CUBICAJE, COL_SUMA_MEDIDAS_MINIMA
        };

        /* Columnas Aplicación Tarifas --> TIPOS ENVIO */
        static string CARGOS_MANUALES = "Cargos Manuales";
        /// <summary>
        /// Names of the three charge groups, alongside CARGOS_MANUALES above.
        /// </summary>
        static string CARGOS_AUTOMATICOS_PORCENTUALES = "Cargos Automaticos Porcentuales";
        static string CARGOS_AUTOMATICOS_FIJOS = "Cargos Automaticos Fijos";

        /// <summary>
        /// Public labels for percentage-based automatic charges, each prefixed "(Porcentual)".
        /// </summary>
        public static string CARGO_AUTOM_PORC_RECARGO_FIJO_DE_FACTURA = "(Porcentual) Recargo Fijo de Factura";
        public static string CARGO_AUTOM_PORC_COMISION_REEMBOLSO = "(Porcentual) Comisión de Reembolso";
        public static string CARGO_AUTOM_PORC_SEGURO_VALOR_DECL = "(Porcentual) Seguro Valor Declarado";
        public static string CARGO_AUTOM_PORC_SEGURO_PORTES = "(Porcentual) Seguro de Portes";
        public static string CARGO_AUTOM_PORC_COMISION_ANTIC = "(Porcentual) Comisión Anticipado";
        public static string CARGO_AUTOM_PORC_COMBUSTIBLE = "(Porcentual) Combustible";
        public static string CARGO_AUTOM_PORC_LIBRE_PORC_LLUVIA = "(Porcentual) Libre Porcentual Lluvia";
        public static string CARGO_AUTOM_PORC_COBRAR_ANTIC = "(Porcentual) Cobrar su Anticipado";

        /// <summary>
        /// Public labels for fixed automatic charges, each prefixed "(Fijo)", which sets them apart
        /// from the percentage labels.
        /// </summary>
        public static string CARGO_AUTOM_FIJO_ALTO_VALOR = "(Fijo) Alto Valor";
        public static string CARGO_AUTOM_FIJO_BAJO_VALOR = "(Fijo) Bajo Valor";
        public static string CARGO_AUTOM_FIJO_T2FL = "(Fijo) T2FL";
        public static string CARGO_AUTOM_FIJO_GESTION_ORI = "(Fijo) Gestión en Origen";
        public static string CARGO_AUTOM_FIJO_GESTION_DEST = "(Fijo) Gestión en Destino";
        public static string CARGO_AUTOM_FIJO_CONTROL = "(Fijo) Control de Envíos";
        public static string CARGO_AUTOM_FIJO_ACUSE = "(Fijo) Acuse";
        public static string CARGO_AUTOM_FIJO_ESCANEO = "(Fijo) Escaneo Full Carga";
        public static string CARGO_AUTOM_FIJO_LIBRE_FIJO = "(Fijo) Libre Fijo";
    }
}
