/*
 * Log entry levels, clock interval choices from off to twenty minutes, and text-box input formats
 * from alphanumeric to hexadecimal, octal, binary or user-defined.
 */
namespace Telmedor.Controles
{
    public enum LogTipo
    {
        Info,
        Alerta,
        Error
    }

    public enum RelojTiemposEn
    {
        /// <summary>
        /// OFF is 0; the MIN names give minutes, not values, so MIN5 is 4.
        /// </summary>
        OFF,
        MIN1,
        MIN2,
        MIN3,
        MIN5,
        MIN10,
        MIN15,
        MIN20
    }

    public enum tbFormats
    {
        SpacedAlphaNumeric,
        NoSpacedAlphaNumeric,
        SpacedAlphabetic,
        NoSpacedAlphabetic,
        UnsignedNumber,
        SignedNumber,
        UnsignedFloatingPointNumber,
        SignedFloatingPointNumber,
        UnsignedFixedPointNumber,
        SignedFixedPointNumber,
        HexadecNumber,
        OctalNumber,
        BynaryNumber,
        UserDefined
    }
}
