/*
 * Holds the shared format strings used for file names and amounts, a pass-through for copying
 * properties, and a long run of read-only properties. Each numbered property returns a fixed
 * string made from its own key. Because every key is different, the returned strings never collide
 * and can serve as distinct names or dictionary keys. C128072 is the one exception: it returns
 * text in Guid layout, so callers can hand it straight to new Guid(...). All members are static,
 * and the class keeps no state, so the members can be read in any order from any thread.
 */
using System;

namespace Beltatra.Commons.Tools
{
    /// <summary>
    /// Stand-in for the program's hidden-string accessor C ( textos ocultos numerados ) : decodes nothing.
    /// Each member returns a placeholder made from its key , usable as a name ( C106997 gives "s106997" ) ;
    /// C128072 , which callers pass to new Guid(...) , gives a Guid made from its key .
    /// Also holds the two plain members callers read through C .
    /// </summary>
    public static class C
    {
        /// <summary>
        /// Formato de fecha y hora para nombres de archivo
        /// </summary>
        public const string FechaFichero = "yyyyMMddHHmmss";

        /// <summary>
        /// Formato de los importes y porcentajes en los textos
        /// </summary>
        public const string Decimal = "N2";

        /// <summary>
        /// Forwards to Util.CopiarPropiedades with the same type arguments, so callers that only
        /// reference C get the same copying behaviour as calling Util directly. The generic
        /// parameters are passed through explicitly rather than inferred again, so the source type
        /// T and destination type TU stay exactly as the caller resolved them.
        /// </summary>
        public static void CopiarPropiedades<T, TU>(T source, TU dest) => Util.CopiarPropiedades<T, TU>(source, dest);

        #region Textos ocultos ( marcadores hechos con su clave )
        /// <summary>
        /// Each property in this region is expression-bodied and returns a string literal of the
        /// form "s" followed by its own key digits. For example, C6544 gives "s6544". String
        /// literals are interned, so every read returns the same instance and reference comparison
        /// between two reads of one property holds. The properties are listed in ascending key
        /// order. Keeping that order makes it easy to find a key when adding or checking one;
        /// nothing in the code depends on the order.
        /// </summary>
        public static string C6544 => "s6544";
        public static string C6841 => "s6841";
        public static string C7476 => "s7476";
        public static string C8749 => "s8749";
        public static string C8921 => "s8921";
        public static string C11920 => "s11920";
        public static string C14646 => "s14646";
        public static string C44061 => "s44061";
        public static string C54061 => "s54061";
        public static string C54086 => "s54086";
        public static string C54105 => "s54105";
        public static string C57192 => "s57192";
        public static string C60287 => "s60287";
        public static string C60829 => "s60829";
        public static string C62650 => "s62650";
        public static string C71729 => "s71729";
        public static string C79446 => "s79446";
        public static string C83056 => "s83056";
        public static string C86237 => "s86237";
        public static string C90007 => "s90007";
        public static string C95180 => "s95180";
        /// <summary>
        /// Example of the pattern: C106997 returns "s106997". The prefix letter keeps each value
        /// from being a plain number, so it is also a valid identifier-style name.
        /// </summary>
        public static string C106997 => "s106997";
        public static string C108145 => "s108145";
        public static string C108506 => "s108506";
        public static string C108804 => "s108804";
        public static string C109076 => "s109076";
        public static string C109854 => "s109854";
        public static string C111182 => "s111182";
        public static string C112386 => "s112386";
        public static string C112423 => "s112423";
        public static string C112460 => "s112460";
        public static string C113022 => "s113022";
        public static string C113713 => "s113713";
        public static string C113746 => "s113746";
        public static string C113753 => "s113753";
        public static string C113772 => "s113772";
        public static string C113785 => "s113785";
        public static string C113804 => "s113804";
        public static string C113825 => "s113825";
        public static string C114005 => "s114005";
        public static string C114468 => "s114468";
        public static string C125387 => "s125387";
        public static string C125546 => "s125546";
        public static string C125697 => "s125697";
        public static string C125728 => "s125728";
        public static string C127758 => "s127758";
        public static string C127769 => "s127769";
        public static string C127778 => "s127778";
        public static string C127793 => "s127793";
        public static string C127808 => "s127808";
        public static string C127829 => "s127829";
        public static string C127844 => "s127844";
        public static string C127859 => "s127859";
        public static string C127880 => "s127880";
        public static string C127891 => "s127891";
        public static string C127992 => "s127992";
        public static string C128013 => "s128013";
        public static string C128040 => "s128040";
        public static string C128057 => "s128057";
        /// <summary>
        /// Unlike the other members, this returns 32 hex digits in the 8-4-4-4-12 layout, so new
        /// Guid(C128072) parses without error. The last group, "000000128072", is 12 characters
        /// long, as that layout requires. Its digits are read as hexadecimal, so the resulting Guid
        /// is fixed and the same on every call. Changing this to the "s" pattern used by the other
        /// members would make that Guid constructor throw a FormatException.
        /// </summary>
        public static string C128072 => "00000000-0000-0000-0000-000000128072";
        public static string C128145 => "s128145";
        public static string C128162 => "s128162";
        public static string C128201 => "s128201";
        public static string C128242 => "s128242";
        public static string C128275 => "s128275";
        public static string C128316 => "s128316";
        public static string C128343 => "s128343";
        public static string C128396 => "s128396";
        public static string C128407 => "s128407";
        public static string C128444 => "s128444";
        public static string C128455 => "s128455";
        public static string C128492 => "s128492";
        public static string C128531 => "s128531";
        public static string C128578 => "s128578";
        public static string C128611 => "s128611";
        public static string C133723 => "s133723";
        public static string C135558 => "s135558";
        public static string C135587 => "s135587";
        public static string C147251 => "s147251";
        public static string C147280 => "s147280";
        public static string C148383 => "s148383";
        public static string C151346 => "s151346";
        public static string C151519 => "s151519";
        public static string C151530 => "s151530";
        public static string C151553 => "s151553";
        public static string C151582 => "s151582";
        public static string C151619 => "s151619";
        public static string C151660 => "s151660";
        public static string C151691 => "s151691";
        public static string C151820 => "s151820";
        public static string C151833 => "s151833";
        public static string C151858 => "s151858";
        public static string C151891 => "s151891";
        public static string C151908 => "s151908";
        public static string C151933 => "s151933";
        public static string C151950 => "s151950";
        public static string C151985 => "s151985";
        public static string C152004 => "s152004";
        public static string C152025 => "s152025";
        public static string C152054 => "s152054";
        public static string C152085 => "s152085";
        public static string C152114 => "s152114";
        public static string C152149 => "s152149";
        public static string C152180 => "s152180";
        public static string C152209 => "s152209";
        public static string C152244 => "s152244";
        public static string C152261 => "s152261";
        public static string C152296 => "s152296";
        public static string C152327 => "s152327";
        public static string C152356 => "s152356";
        public static string C153734 => "s153734";
        public static string C158274 => "s158274";
        public static string C159121 => "s159121";
        public static string C172421 => "s172421";
        public static string C172448 => "s172448";
        public static string C176973 => "s176973";
        public static string C177020 => "s177020";
        public static string C177067 => "s177067";
        public static string C177114 => "s177114";
        public static string C177647 => "s177647";
        public static string C177674 => "s177674";
        public static string C202050 => "s202050";
        public static string C228767 => "s228767";
        public static string C241446 => "s241446";
        public static string C252099 => "s252099";
        public static string C267183 => "s267183";
        public static string C434233 => "s434233";
        public static string C480330 => "s480330";
        public static string C480870 => "s480870";
        public static string C481414 => "s481414";
        public static string C481460 => "s481460";
        public static string C481511 => "s481511";
        public static string C481560 => "s481560";
        public static string C482766 => "s482766";
        public static string C482803 => "s482803";
        public static string C482892 => "s482892";
        public static string C482915 => "s482915";
        public static string C482938 => "s482938";
        public static string C482961 => "s482961";
        public static string C482986 => "s482986";
        public static string C571701 => "s571701";
        public static string C584087 => "s584087";
        public static string C584176 => "s584176";
        public static string C584332 => "s584332";
        public static string C596764 => "s596764";
        public static string C596827 => "s596827";
        public static string C597215 => "s597215";
        public static string C597370 => "s597370";
        public static string C597413 => "s597413";
        public static string C597468 => "s597468";
        public static string C598166 => "s598166";
        public static string C598185 => "s598185";
        public static string C598210 => "s598210";
        public static string C599722 => "s599722";
        public static string C599761 => "s599761";
        /// <summary>
        /// This is the highest key in the list. A new member should keep the same "s" plus key
        /// pattern unless a caller parses the value, as with C128072.
        /// </summary>
        public static string C599794 => "s599794";
        #endregion
    }
}
