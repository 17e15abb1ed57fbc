/*
 * Enumerations for form kind, grid export format, marker style and value type, plus a serializable
 * RowInfo that pairs an object Id with an int level.
 */
using System;

namespace Beltatra.Commons.Dvx
{
    public enum DvxFormTipoEn
    {
        Simple,
        Complejo,
        Nada,
        Nulo
    }

    public enum GridControlExportacionFormatoEn
    {
        TXT,
        CSV,
        XLS,
        XLSX,
        PDF,
        HTML,
        RTF
    }

    public enum MarcadorTipoEn
    {
        Nada,
        Linea,
        Marco,
        Punto
    }

    [Serializable]
    public struct RowInfo
    {
        public object Id;
        public int level;
    }

    public enum TipoEn
    {
        Texto,
        Entero,
        Decimal,
        Fecha
    }
}
