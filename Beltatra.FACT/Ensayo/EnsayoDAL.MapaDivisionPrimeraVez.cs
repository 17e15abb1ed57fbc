/*
 * Fills the store behind MapaDivisionesBLL with a fixed list of MapaDivisionVO entries, but only
 * when its listing comes back empty. One MapaDivisionesBLL instance does the listing with Listado.
 * If the listing fails, its own result goes back to the caller. If at least one row exists, the
 * method stops with success. On an empty table it calls DatosIni if Dir1 is still null, builds
 * ninety-five entries in code and saves them in order through Grabar, stopping at the first save
 * that reports failure. Any exception along the way becomes a failed result whose message starts
 * with the method name.
 */
using System;
using Beltatra.Commons.VO;
namespace Beltatra.FACT.Ensayo
{
    partial class EnsayoDAL
    {
        #region PRIVADO
        #region REPOSITORY

        /// <summary>
        /// Volcar el mapa de divisiones en la tabla mapa de divisiones
        /// </summary>
        /// <returns></returns>
        internal static ResultVO MapaDivisionPrimeraVez()
        {
            // This result is what the method returns on every path except a failed listing. Start
            // with it empty and fill it in below.
            ResultVO result = new ResultVO();
            // One instance does both the listing and every save that follows.
            Beltatra.FACT.BLL.MapaDivisionesBLL mapaDivisionesBLL = new Beltatra.FACT.BLL.MapaDivisionesBLL();
            //puedo volcar los datos si no hay nada si hay salgo
            ResultVO<System.ComponentModel.BindingList<FACT.VO.MapaDivisionVO>> resultado1 = mapaDivisionesBLL.Listado(null);
            // Ok is set before any work so that the path where the table already has rows returns
            // success without writing anything.
            result.Ok = true;
            // Nothing has been written yet when this check runs, so leaving here needs no cleanup.
            // The typed listing result is handed back as the method's ResultVO, so the Ok true set
            // just above is dropped on this path.
            if (!resultado1.Ok)
            {
                // A failed listing goes back to the caller as its own result, with its message,
                // and nothing is written.
                return resultado1;
            }
            // The try covers the count check, the entry building and every save. An exception
            // stops the remaining saves at that point. Entries saved before it are not undone
            // here.
            try
            {
                // Only an empty table is filled. A single existing row skips every entry below, so
                // this cannot top up a table that is partly filled. When the listing reports Ok,
                // its Value is read as a non-null list.
                if (resultado1.Value.Count < 1)
                {
                    // DatosIni runs only while Dir1 is still null, so a later first-time run does
                    // not call it again.
                    if (Dir1 == null) DatosIni();

                    // Arguments are code, name, group, group number, then three values that every
                    // entry here shares. In the entries shown, each group keeps one number: "AE"
                    // with 4, "AU" with 5, "BI" with 6, "BT" with 9, "DK" with 1 and "DO" with 2.
                    // Keep that pairing when adding or editing entries.
                    FACT.VO.MapaDivisionVO MDU1 = new FACT.VO.MapaDivisionVO("AED", "Dirham de los Emiratos Árabes Unidos", "AE", 4, "DirhamEA", true, 5);

                    // MDU2 to MDU7 copy MDU1 in every argument except code and name, so all seven
                    // share group AE with 4 and the same last three values.
                    FACT.VO.MapaDivisionVO MDU2 = new FACT.VO.MapaDivisionVO("AFA", "Afghani", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU3 = new FACT.VO.MapaDivisionVO("ALL", "Lek", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU4 = new FACT.VO.MapaDivisionVO("AMD", "Dram", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU5 = new FACT.VO.MapaDivisionVO("AON", "Kwanza", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU6 = new FACT.VO.MapaDivisionVO("AOR", "Kwanza Reajustado", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU7 = new FACT.VO.MapaDivisionVO("ARS", "Peso Argentino", "AE", 4, "DirhamEA", true, 5);

                    // MDU8 opens group AU with 5, which runs through MDU15. The last three
                    // arguments stay the same as in every other entry.
                    FACT.VO.MapaDivisionVO MDU8 = new FACT.VO.MapaDivisionVO("AUD", "Dólar Australiano", "AU", 5, "DirhamEA", true, 5);

                    // MDU9 to MDU15 keep MDU8's name as well as its group, so within AU only the
                    // code tells these entries apart.
                    FACT.VO.MapaDivisionVO MDU9 = new FACT.VO.MapaDivisionVO("AWG", "Dólar Australiano", "AU", 5, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU10 = new FACT.VO.MapaDivisionVO("AZN", "Dólar Australiano", "AU", 5, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU11 = new FACT.VO.MapaDivisionVO("BAM", "Dólar Australiano", "AU", 5, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU12 = new FACT.VO.MapaDivisionVO("BBD", "Dólar Australiano", "AU", 5, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU13 = new FACT.VO.MapaDivisionVO("BDT", "Dólar Australiano", "AU", 5, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU14 = new FACT.VO.MapaDivisionVO("BGN", "Dólar Australiano", "AU", 5, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU15 = new FACT.VO.MapaDivisionVO("BHD", "Dólar Australiano", "AU", 5, "DirhamEA", true, 5);

                    // At MDU16 the group changes to BI with 6, while the name still matches the AU
                    // entries just before it. The group number goes with the group, not with the
                    // name.
                    FACT.VO.MapaDivisionVO MDU16 = new FACT.VO.MapaDivisionVO("BIF", "Dólar Australiano", "BI", 6, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU17 = new FACT.VO.MapaDivisionVO("BMD", "Dólar de Bermudas", "BI", 6, "DirhamEA", true, 5);

                    // MDU18 to MDU22 reuse the codes of MDU11 to MDU15 (BAM, BBD, BDT, BGN, BHD)
                    // with group BI instead of AU. Each of those five codes therefore reaches
                    // Grabar twice, once for each group.
                    FACT.VO.MapaDivisionVO MDU18 = new FACT.VO.MapaDivisionVO("BAM", "Dólar Australiano", "BI", 6, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU19 = new FACT.VO.MapaDivisionVO("BBD", "Dólar Australiano", "BI", 6, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU20 = new FACT.VO.MapaDivisionVO("BDT", "Dólar Australiano", "BI", 6, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU21 = new FACT.VO.MapaDivisionVO("BGN", "Dólar Australiano", "BI", 6, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU22 = new FACT.VO.MapaDivisionVO("BHD", "Dólar Australiano", "BI", 6, "DirhamEA", true, 5);

                    // MDU23 and MDU24 form group BT with 9, and they are the only entries with
                    // that pair.
                    FACT.VO.MapaDivisionVO MDU23 = new FACT.VO.MapaDivisionVO("BTN", "Ngultrum", "BT", 9, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU24 = new FACT.VO.MapaDivisionVO("BWP", "Ngultrum", "BT", 9, "DirhamEA", true, 5);

                    // From MDU25 to MDU44 the group goes back to AE with 4, the same pair that
                    // MDU1 to MDU7 use.
                    FACT.VO.MapaDivisionVO MDU25 = new FACT.VO.MapaDivisionVO("BYN", "Belarusian Ruble", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU26 = new FACT.VO.MapaDivisionVO("BYR", "Bielorruso Rublo", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU27 = new FACT.VO.MapaDivisionVO("BZD", "Dólar Bielorrusia", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU28 = new FACT.VO.MapaDivisionVO("CAD", "Dólar Canadiense", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU29 = new FACT.VO.MapaDivisionVO("CDF", "Franca de Kinshasa", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU30 = new FACT.VO.MapaDivisionVO("CHE", "Centavos WIR Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU31 = new FACT.VO.MapaDivisionVO("CHF", "Franco Suizo", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU32 = new FACT.VO.MapaDivisionVO("CHW", "WIR Franc", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU33 = new FACT.VO.MapaDivisionVO("CLF", "Peso Chileno Fomento", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU34 = new FACT.VO.MapaDivisionVO("CLP", "Peso Chileno", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU35 = new FACT.VO.MapaDivisionVO("CNY", "Renminbi", "AE", 4, "DirhamEA", true, 5);

                    // MDU36 repeats MDU35's arguments exactly, so the same values reach Grabar
                    // twice in a row. The result Grabar returns for the second call decides
                    // whether the remaining saves run.
                    FACT.VO.MapaDivisionVO MDU36 = new FACT.VO.MapaDivisionVO("CNY", "Renminbi", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU37 = new FACT.VO.MapaDivisionVO("COP", "Peso Colombiano", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU38 = new FACT.VO.MapaDivisionVO("COU", "Codigo de divisas interno Unidad de Valor Real", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU39 = new FACT.VO.MapaDivisionVO("CRC", "Colon Costarricense", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU40 = new FACT.VO.MapaDivisionVO("CUC", "Peso Cubano Convertible", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU41 = new FACT.VO.MapaDivisionVO("CUP", "Peso Cubano", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU42 = new FACT.VO.MapaDivisionVO("CVE", "Escudo Caboverdiano", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU43 = new FACT.VO.MapaDivisionVO("CZK", "Corona Checa", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU44 = new FACT.VO.MapaDivisionVO("DJF", "Yibuti Franco", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU45 = new FACT.VO.MapaDivisionVO("DKK", "Corona Danesa", "DK", 1, "DirhamEA", true, 5);

                    // From here the group changes to "DO" with number 2. MDU45 alone carries "DK"
                    // with 1.
                    FACT.VO.MapaDivisionVO MDU46 = new FACT.VO.MapaDivisionVO("DOP", "Corona Danesa", "DO", 2, "DirhamEA", true, 5);

                    // MDU47 to MDU50 keep MDU46's name, group and number and change only the code.
                    FACT.VO.MapaDivisionVO MDU47 = new FACT.VO.MapaDivisionVO("DZD", "Corona Danesa", "DO", 2, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU48 = new FACT.VO.MapaDivisionVO("EGP", "Corona Danesa", "DO", 2, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU49 = new FACT.VO.MapaDivisionVO("ERN", "Corona Danesa", "DO", 2, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU50 = new FACT.VO.MapaDivisionVO("ETB", "Corona Danesa", "DO", 2, "DirhamEA", true, 5);

                    // EUR first appears here. MDU51 to MDU54 are identical in all seven arguments,
                    // and every entry after this uses EUR except MDU55.
                    FACT.VO.MapaDivisionVO MDU51 = new FACT.VO.MapaDivisionVO("EUR", "Corona Danesa", "DO", 2, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU52 = new FACT.VO.MapaDivisionVO("EUR", "Corona Danesa", "DO", 2, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU53 = new FACT.VO.MapaDivisionVO("EUR", "Corona Danesa", "DO", 2, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU54 = new FACT.VO.MapaDivisionVO("EUR", "Corona Danesa", "DO", 2, "DirhamEA", true, 5);

                    // This entry has empty code, name and group. It is the only one with group
                    // number 3.
                    FACT.VO.MapaDivisionVO MDU55 = new FACT.VO.MapaDivisionVO("", "", "", 3, "DirhamEA", true, 5);

                    // MDU56 to MDU60 carry EUR with the name Euro under AE with 4, so EUR now
                    // appears under both DO and AE.
                    FACT.VO.MapaDivisionVO MDU56 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU57 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU58 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU59 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU60 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    // Entries with an empty group use group numbers that no coded group uses: 7
                    // here, 8 from MDU67, 10 and 11 at the end.
                    FACT.VO.MapaDivisionVO MDU61 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    // MDU62 to MDU66 repeat MDU61 in every argument.
                    FACT.VO.MapaDivisionVO MDU62 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU63 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU64 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU65 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU66 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    // Only the group number, 8 instead of 7, separates MDU67 to MDU71 from MDU61
                    // to MDU66, because code, name and empty group are the same.
                    FACT.VO.MapaDivisionVO MDU67 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 8, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU68 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 8, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU69 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 8, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU70 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 8, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU71 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 8, "DirhamEA", true, 5);

                    // MDU72 to MDU74 return to AE with 4 between the two runs of group 7.
                    FACT.VO.MapaDivisionVO MDU72 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU73 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU74 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    // MDU75 to MDU82 are a second run with an empty group and number 7, identical
                    // to MDU61 to MDU66.
                    FACT.VO.MapaDivisionVO MDU75 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU76 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU77 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU78 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU79 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU80 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU81 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU82 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 7, "DirhamEA", true, 5);

                    // MDU83 to MDU93 are eleven more identical EUR entries under AE with 4.
                    FACT.VO.MapaDivisionVO MDU83 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU84 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU85 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU86 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU87 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU88 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU89 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU90 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU91 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU92 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    FACT.VO.MapaDivisionVO MDU93 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "AE", 4, "DirhamEA", true, 5);

                    // The last two entries each get their own group number, 10 and 11, with an
                    // empty group.
                    FACT.VO.MapaDivisionVO MDU94 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 10, "DirhamEA", true, 5);

                    // Adding an entry takes two edits: a constructor here and a matching Grabar
                    // line below. An entry built without its Grabar line is never saved.
                    FACT.VO.MapaDivisionVO MDU95 = new FACT.VO.MapaDivisionVO("EUR", "Euro", "", 11, "DirhamEA", true, 5);

                    // Entries are saved one by one in numbered order, MDU1 through MDU95. Each
                    // call gets null as its second argument, the same as the listing call above.
                    result = mapaDivisionesBLL.Grabar(MDU1, null);

                    // Each later save runs only if the one before it reported Ok, so the first
                    // failure is kept in result and all later saves are skipped. For example, if
                    // MDU3 fails, MDU1 and MDU2 stay saved, MDU4 to MDU95 are never sent, and the
                    // caller receives MDU3's result.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU2, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU3, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU4, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU5, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU6, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU7, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU8, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU9, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU10, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU11, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU12, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU13, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU14, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU15, null);

                    // MDU16 is the first BI entry saved. From here on, the saves follow the
                    // construction order above, group changes included.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU16, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU17, null);

                    // MDU18 sends code BAM a second time, after MDU11 sent it under AU.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU18, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU19, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU20, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU21, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU22, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU23, null);

                    // MDU24 is the last BT save. From MDU25 the saves return to AE.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU24, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU25, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU26, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU27, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU28, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU29, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU30, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU31, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU32, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU33, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU34, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU35, null);

                    // This is the second save of the CNY values that MDU35 already sent.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU36, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU37, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU38, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU39, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU40, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU41, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU42, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU43, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU44, null);

                    // The save of MDU45 ends the AE run that began at MDU25.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU45, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU46, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU47, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU48, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU49, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU50, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU51, null);

                    // MDU52 to MDU54 each send the same values as MDU51.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU52, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU53, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU54, null);

                    // MDU55 sends empty strings for code, name and group. If Grabar reports
                    // failure for those values, every save after it is skipped, MDU56 to MDU95
                    // included.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU55, null);

                    // MDU56 opens the EUR saves under AE, after MDU51 to MDU54 sent EUR under DO.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU56, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU57, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU58, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU59, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU60, null);

                    // MDU61 is the first save with an empty group and number 7.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU61, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU62, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU63, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU64, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU65, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU66, null);

                    // MDU67 begins the five saves with number 8.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU67, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU68, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU69, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU70, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU71, null);

                    // MDU72 to MDU74 send AE entries between the two group 7 runs.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU72, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU73, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU74, null);

                    // MDU75 starts the second group 7 run, eight saves through MDU82.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU75, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU76, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU77, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU78, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU79, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU80, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU81, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU82, null);

                    // MDU83 to MDU93 are the last AE saves.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU83, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU84, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU85, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU86, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU87, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU88, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU89, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU90, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU91, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU92, null);

                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU93, null);

                    // MDU94 is the only save with number 10.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU94, null);

                    // When every earlier save reported Ok, this last call's result is what the
                    // method returns. A run that completes therefore ends with MDU95's result, not
                    // with the Ok set before the listing check.
                    if (result.Ok) result = mapaDivisionesBLL.Grabar(MDU95, null);
                }
            }
            catch (Exception ex)
            {
                // A thrown exception becomes a failed result instead of leaving the method. The
                // caller sees Ok false and this message.
                result.Ok = false;
                // The method name is put before the exception text so the caller can tell where
                // the failure happened. For example, an exception with message "Timeout" gives
                // "MapaDivisionPrimeraVez Timeout".
                result.Message = "MapaDivisionPrimeraVez " + ex.Message;
            }
            // Reaching this line without an exception, on a table that already had rows, returns
            // the result with Ok true and no message set here.
            return result;
        }

        #endregion REPOSITORY

        #endregion PRIVADO

    }
}
