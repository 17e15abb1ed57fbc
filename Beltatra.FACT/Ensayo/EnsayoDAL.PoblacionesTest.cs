/*
 * Builds a fixed in-memory list of PoblacionTestVO records for EnsayoDAL, with no database or file
 * read. Each call creates a new list and new records, so a caller can change or reorder what it
 * gets back without affecting later calls. The rows are stored in the order they are added, and
 * callers receive that order. Two kinds of row appear: six-digit codes with free-text location
 * strings, and "P"-prefixed codes with numbered placeholder values.
 */
using NPOI.Util;
using System.Collections.Generic;
using System.Windows.Forms;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.VO;
namespace Beltatra.FACT.Ensayo
{
    partial class EnsayoDAL
    {
        /// <summary>
        /// Returns 50 records, one per Add call, all built with PoblacionVO.TipoDocIdentidadCC as
        /// the first argument. Being internal and static, any code in the same assembly can call it
        /// without an EnsayoDAL instance.
        /// </summary>
        internal static List<PoblacionTestVO> PoblacionesTestGenList()
        {
            // A new list is built on every call rather than cached in a static field, so no state
            // is shared between callers.
            List<PoblacionTestVO> Lista = new List<PoblacionTestVO>();
            // The eight constructor arguments follow a fixed order. First is the document-type
            // constant, then a code, then three descriptive strings, then two strings usually
            // shaped as "CITY - DETAIL", and last an integer. In this list the integer runs from
            // 73 to 465. Swapping any two string arguments still compiles, so their order must be
            // checked by eye.
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "230301", "SEGURIDAD INDUSTRIAL", "SEGURIDAD INDUSTRIAL I", "SEGURIDAD INDUSTRIAL I E", "BOGOTA D.C - BOGOTA D.C", "BOGOTA D.C - BOGOTA D.C", 105 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "230125", "ASESOR FENLAREXL", "ASESOR FENLAREXL I", "ASESOR FENLAREXL I E", "BOGOTA D.C - BOGOTA D.C", "BOGOTA D.C - BOGOTA D.C", 382 ));
            // The third and fourth strings are often the same, and the fifth is usually the fourth
            // with " E" appended. For example, "CALDERO 6", "CALDERO 6", "CALDERO 6 E".
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101026", "CALDERO 6", "CALDERO 6", "CALDERO 6 E", "SOACHA - PALAIS DE JUSTICE DE BYZANTINE", "BOGOTA D.C - BOGOTA D.C", 200 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101025", "CALDERO 4", "CALDERO 4", "CALDERO 4 E", "SOACHA - ORGANICOS MARINOS Y COMIDA FRESCA S.A.S.", "BOGOTA D.C - BOGOTA D.C", 372 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101024", "CALDERO 3", "CALDERO 3", "CALDERO 3 E", "SOACHA - ORGANICOS MARINOS Y COMIDA FRESCA S.A.S.", "BOGOTA D.C - BOGOTA D.C", 220 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101023", "CALDERO 2", "CALDERO 2", "CALDERO 2 E", "SOACHA - ORGANICOS MARINOS Y COMIDA FRESCA S.A.S.", "BOGOTA D.C - BOGOTA D.C", 292 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101021", "CALDERO 1", "CALDERO 1", "CALDERO 1 E", "BOGOTA D.C - ANTES ALAYA 24 DE AGOSTO", "BOGOTA D.C - BOGOTA D.C", 166 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101007", "PITERO 6", "PITERO 6", "PITERO 6 E", "BOGOTA D.C - CALLE 35 A SUR 72 I 20", "BOGOTA D.C - BOGOTA D.C", 171 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101006", "PITERO 5", "PITERO 5", "PITERO 5 E", "BOGOTA D.C - CALLE 35 A SUR 72 I 20", "BOGOTA D.C - BOGOTA D.C", 238 ));
            // Here the third string is an abbreviated form and the fourth spells it out: "CTO INS
            // BLANCO" becomes "CUARTO INS BLANCO", and the fifth adds " E". The same pattern
            // repeats for the "CTO FRIO" rows further down.
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101004", "CTO INS BLANCO", "CUARTO INS BLANCO", "CUARTO INS BLANCO E", "BOGOTA D.C - CALLE 35 A SUR 72 I 20", "BOGOTA D.C - BOGOTA D.C", 194 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101003", "3RO INS BLANCO", "TERCER INS BLANCO", "TERCER INS BLANCO E", "BOGOTA D.C - CALLE 35 A SUR 72 I 20", "BOGOTA D.C - BOGOTA D.C", 290 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101002", "SEG INS BLANCO", "SEGUNDO INS BLANCO", "SEGUNDO INS BLANCO E", "BOGOTA D.C - CALLE 35 A SUR 72 I 20", "BOGOTA D.C - BOGOTA D.C", 284 ));
            // Rows are not sorted by code: 101008 follows 101002 and comes before 101012. Anything
            // needing code order must sort the result itself.
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101008", "PITERO 7", "PITERO 7", "PITERO 7 E", "CHIA - CHIA CENTRO", "BOGOTA D.C - BOGOTA D.C", 252 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101009", "PITERO 8", "PITERO 8", "PITERO 8 E", "SOACHA - MUNICIPIO DE SOACHA", "BOGOTA D.C - BOGOTA D.C", 174 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101012", "MESON SD", "MESON SD", "MESON SD E", "SOACHA - OFICINA PRINCIPAL REPRESENTACIÓN INÉS ROJAS DE DUQUE SAS", "BOGOTA D.C - BOGOTA D.C", 178 ));
            // In most of the six-digit-code rows the seventh string is "BOGOTA D.C - BOGOTA D.C".
            // This row and the later cold-room rows give the seventh string a different city, so
            // values from both string columns vary.
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101020", "FREIDORA", "FREIDORA", "FREIDORA E", "BOGOTA D.C - OFICINA PRINCIPAL", "MOSQUERA - CENTRO FENLAREXL PORTAL 100", 326 ));
            // "CALDERO 3" appears twice, under codes 101024 and 101022, with different integers
            // (220 and 190). Every code in the list is distinct while some descriptive text
            // repeats, so the code, not the name, tells rows apart.
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101022", "CALDERO 3", "CALDERO 3", "CALDERO 3 E", "SOACHA - ORGANICOS MARINOS Y COMIDA FRESCA S.A.S.", "BOGOTA D.C - BOGOTA D.C", 190 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101027", "CALDERO 7", "CALDERO 7", "CALDERO 7 E", "SOACHA - ORGANICOS MARINOS Y COMIDA FRESCA S.A.S.", "BOGOTA D.C - BOGOTA D.C", 230 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101031", "RETENEDOR", "RETENEDOR", "RETENEDOR E", "BOGOTA D.C - AUTOPISTA NORTE KM 12", "BOGOTA D.C - BOGOTA D.C", 420 ));
            // Holds the smallest integer in the list, 73. The largest, 465, is on the "COORD
            // FINALIZACION" row.
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101041", "TONER", "TONER", "TONER E", "BOGOTA D.C - CLL 36 B BIS 19 29", "PEREIRA - LOCAL A6", 73 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101042", "CTO FRIO 2", "CUARTO FRIO 2", "CUARTO FRIO 2 E", "BOGOTA D.C - CLL 36 B BIS 19 29", "PEREIRA - LOCAL A5", 380 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101043", "CUARTO FRIO 3", "CUARTO FRIO 3", "CUARTO FRIO 3 E", "BOGOTA D.C - CLL 36 B BIS 19 29", "PEREIRA - LOCAL A6", 354 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101044", "CTO FRIO 4", "CUARTO FRIO 4", "CUARTO FRIO 4 E", "BOGOTA D.C - CLL 36 B BIS 19 29", "MEDELLÍN - CRA 52 2", 294 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101035", "CTO FRIO 5", "CUARTO FRIO 5", "CUARTO FRIO 5 E", "BOGOTA D.C - CLL 36 B BIS 19 29", "MOSQUERA - ANTES AV EL CARRETO 100", 330 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101036", "CUARTO FRIO 6", "CUARTO FRIO 6", "CUARTO FRIO 6 E", "BOGOTA D.C - CLL 36 B BIS 19 29", "YUMBO - CL 13 NO 4-98", 396 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101037", "CTO FRIO 7", "CUARTO FRIO 7", "CUARTO FRIO 7 E", "BOGOTA D.C - ANTES DE TRAVESIA CAÑAVERALEJO", "YUMBO - CONVENIO ALMACAFE LA CEIBA", 214 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101038", "CUARTO FRIO 8", "CUARTO FRIO 8", "CUARTO FRIO 8 E", "BOGOTA D.C - NORTE", "BOGOTA - PAEG 009-2022", 306 ));
            // The first "P"-coded row sits between six-digit rows. From here on the descriptive
            // strings are numbered from the code: P028 gives "CARGO 28", "ORIGEN 28" and "DESTINO
            // 28". The fifth string becomes an "AREA" letter instead of a " E" suffix.
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P028", "CARGO 28", "CARGO 28", "AREA A", "ORIGEN 28", "DESTINO 28", 266 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101039", "CTO FRIO 9", "CUARTO FRIO 9", "CUARTO FRIO 9 E", "BOGOTA D.C - ANTES DE TRAVESIA CAÑAVERALEJO", "YUMBO - CONVENIO ALMACAFE LA CEIBA", 171 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101064", "MESON STYLE", "MESON STYLE", "MESON STYLE E", "BOGOTA D.C - CENTRO", "BOGOTA D.C - EDIFICIO BANCO DE OCCIDENTE", 180 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101065", "MESONERO", "MESONERO", "MESONERO E", "BOGOTA D.C - CENTRO", "BOGOTA D.C - EDIFICIO BANCO DE OCCIDENTE", 190 ));
            // This is the only code starting with 103. Its sixth string contains words run
            // together without spaces, and the value is stored exactly as written.
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "103001", "COORD FINALIZACION", "COORDINADOR FINALIZACION", "COORDINADOR FINALIZACION E", "EL ROSAL - LA ESPERANZA VDA OSVALDOEN PARQUEADEROINTERIOR POSTOUNO", "BOGOTA - CALLE 103", 465 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "101005", "AUX COMBUSTIBLE", "AUXILIAR COMBUSTIBLE", "AUXILIAR COMBUSTIBLE E", "MOSQUERA - BODEGA ALTAMIRA  CENTRO LOGISTICO GRUPO Q.", "BOGOTA D.C - CALLE 35 A SUR 72 I 20", 290 ));
            // From here to the end every row uses a "P" code, in rising order from P034 to P050.
            // Several of them share the same "AREA" letter, such as "AREA B" on P034, P037 and
            // P040.
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P034", "CARGO 34", "CARGO 34", "AREA B", "ORIGEN 34", "DESTINO 34", 276 ));
            // Some "P" rows append " I" to the fourth string ("CARGO 35 I") while the third stays
            // plain. The two strings therefore differ on these rows only.
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P035", "CARGO 35", "CARGO 35 I", "AREA C", "ORIGEN 35", "DESTINO 35", 420 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P036", "CARGO 36", "CARGO 36", "AREA D", "ORIGEN 36", "DESTINO 36", 283 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P037", "CARGO 37", "CARGO 37", "AREA B", "ORIGEN 37", "DESTINO 37", 284 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P038", "CARGO 38", "CARGO 38", "AREA C", "ORIGEN 38", "DESTINO 38", 200 ));
            // This row breaks the "AREA" pattern: its fifth string repeats the third string,
            // "CARGO 39", instead of naming an area.
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P039", "CARGO 39", "CARGO 39 I", "CARGO 39", "ORIGEN 39", "DESTINO 39", 257 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P040", "CARGO 40", "CARGO 40", "AREA B", "ORIGEN 40", "DESTINO 40", 218 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P041", "CARGO 41", "CARGO 41", "AREA E", "ORIGEN 41", "DESTINO 41", 214 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P042", "CARGO 42", "CARGO 42", "AREA B", "ORIGEN 42", "DESTINO 42", 228 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P043", "CARGO 43", "CARGO 43", "AREA F", "ORIGEN 43", "DESTINO 43", 230 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P044", "CARGO 44", "CARGO 44", "AREA G", "ORIGEN 44", "DESTINO 44", 286 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P045", "CARGO 45", "CARGO 45", "AREA H", "ORIGEN 45", "DESTINO 45", 204 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P046", "CARGO 46", "CARGO 46", "AREA I", "ORIGEN 46", "DESTINO 46", 352 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P047", "CARGO 47", "CARGO 47", "AREA B", "ORIGEN 47", "DESTINO 47", 198 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P048", "CARGO 48", "CARGO 48 I", "AREA J", "ORIGEN 48", "DESTINO 48", 154 ));
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P049", "CARGO 49", "CARGO 49", "AREA B", "ORIGEN 49", "DESTINO 49", 350 ));
            // Last row added. The list now holds 50 entries: 32 with six-digit codes and 18 with
            // "P" codes (P028 and P034 through P050).
            Lista.Add(new PoblacionTestVO(PoblacionVO.TipoDocIdentidadCC, "P050", "CARGO 50", "CARGO 50", "AREA G", "ORIGEN 50", "DESTINO 50", 370 ));

            // The caller receives the list itself, not a read-only wrapper. Because nothing else
            // keeps a reference to it, adding or removing rows only changes that caller's copy.
            return Lista;
        }
    }
}
