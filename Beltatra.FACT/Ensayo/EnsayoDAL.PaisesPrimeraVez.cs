/*
 * Seeds the countries table with a fixed list, but only when the table is empty; if it already
 * holds any row, nothing is written. A single PaisesBLL instance first lists the existing rows.
 * Only an empty listing lets the method build the full list of PaisVO entries in memory and then
 * pass them one by one, in list order, to the same instance's Grabar. A failed save turns the
 * shared ResultVO's Ok flag false and adds that save's message to it, and the loop carries on. An
 * exception stops the loop and replaces the message. The caller gets one result covering the whole
 * run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ensayo
{
    internal partial class EnsayoDAL
    {
        /// <summary>
        /// Calls made after a successful seed do nothing and still report Ok as true, because the
        /// emptiness check below returns before anything is written.
        /// </summary>
        internal static ResultVO PaisesPrimeraVez()
        {
            // One result object covers the whole run. Ok is set to true before anything else and
            // is cleared only by a failed save or a caught exception, so the early return below
            // reports success.
            ResultVO res = new ResultVO();
            // The one PaisesBLL instance handles both the listing and every Grabar call in the
            // loop.
            PaisesBLL bll = new PaisesBLL();

            //lista paises
            res.Ok = true;

            // Listado and the Count check on the next line sit outside the try block. An exception
            // raised here therefore goes to the caller instead of becoming a failed result.
            ResultVO<BindingList<PaisVO>> respuesta = bll.Listado();
            // Any existing row blocks the whole seed, and the method never merges, so a table that
            // holds a single country keeps just that one. Example: a listing of 3 rows gives the
            // message "En la tabla paises ya existen 3 registros", with Ok still true and no save
            // attempted.
            if (respuesta.Value.Count > 0)
            {
                res.Message = "En la tabla paises ya existen " + respuesta.Value.Count.ToString() + " registros";
                return res;
            }
            // The whole list is built before any save starts, and no entry reaches Grabar until
            // the last one, the catch-all, has been added.
            List<PaisVO> listaPaises = new List<PaisVO>();

            // Each entry passes nine values in a fixed order: a leading integer, a Spanish name,
            // an English name, a third name, two further strings, a region label, a string of
            // digits and a two-letter code. The third name often matches the English one but can
            // differ, as with Österreich or Al Jaza'ir. The two further strings are empty for most
            // rows. The leading integers ascend down the list, and that is the order in which the
            // loop saves the rows.
            listaPaises.Add(new PaisVO(4, "Afganistán", "Afghanistan", "Afghanistan", "", "", "Asia", "9", "AF"));
            listaPaises.Add(new PaisVO(8, "Albania", "Albania", "Albania", "", "", "Europa", "13", "AL"));
            // The region label is free text written per row. Besides continent names it holds
            // values such as "Antártida" and "Caribe", and the method hands each label to Grabar
            // exactly as written.
            listaPaises.Add(new PaisVO(10, "Antártida", "Antarctica", "Antarctica", "", "", "Antártida", "0", "AQ"));
            listaPaises.Add(new PaisVO(12, "Argelia", "Algeria", "Al Jaza'ir", "", "", "Africa", "65", "DZ"));
            listaPaises.Add(new PaisVO(16, "Samoa Estadounidense", "American Samoa", "American Samoa", "", "", "Oceanía", "77", "AS"));
            listaPaises.Add(new PaisVO(20, "Andorra", "Andorra", "Andorra", "", "", "Europa", "43", "AD"));
            listaPaises.Add(new PaisVO(24, "Angola", "Angola", "Angola", "", "", "Africa", "30", "AO"));
            listaPaises.Add(new PaisVO(28, "Antigua y Barbuda", "Antigua and Barbuda", "Antigua and Barbuda", "", "", "Caribe", "19", "AG"));
            listaPaises.Add(new PaisVO(31, "Azerbaiyán", "Azerbaijan", "Azerbaijan", "", "", "Asia", "71", "AZ"));
            // The digit string is passed as text, not as a number, so values such as "14" here and
            // "0" elsewhere reach Grabar as strings; nothing in this method parses or checks them.
            listaPaises.Add(new PaisVO(32, "Argentina", "Argentina", "Argentina", "", "", "Sur América", "14", "AR"));
            listaPaises.Add(new PaisVO(36, "Australia", "Australia", "Australia", "", "", "Oceanía", "27", "AU"));
            // Letters outside ASCII appear in the Spanish and third names (here Ö). They go from
            // the literals to Grabar unchanged, with no conversion in this method.
            listaPaises.Add(new PaisVO(40, "Austria", "Austria", "Österreich", "", "", "Europa", "42", "AT"));
            listaPaises.Add(new PaisVO(44, "Bahamas", "Bahamas", "Bahamas", "", "", "Caribe", "31", "BS"));
            listaPaises.Add(new PaisVO(48, "Baréin", "Bahrain", "Al Bahrayn", "", "", "Asia", "24", "BH"));
            listaPaises.Add(new PaisVO(50, "Bangladesh", "Bangladesh", "Bangladesh", "", "", "Asia", "33", "BD"));
            listaPaises.Add(new PaisVO(51, "Armenia", "Armenia", "Armenia", "", "", "Asia", "18", "AM"));
            listaPaises.Add(new PaisVO(52, "Barbados", "Barbados", "Barbados", "", "", "Caribe", "31", "BB"));
            listaPaises.Add(new PaisVO(56, "Bélgica", "Belgium", "Belgique", "", "", "Europa", "45", "BE"));
            // "Norteamérica" is a separate label from "Caribe" and is used on rows such as this
            // one, Canada, Mexico and the United States.
            listaPaises.Add(new PaisVO(60, "Bermudas", "Bermuda", "Bermuda", "", "", "Norteamérica", "7", "BM"));
            listaPaises.Add(new PaisVO(64, "Bután", "Bhutan", "Bhutan", "", "", "Asia", "34", "BT"));
            listaPaises.Add(new PaisVO(68, "Bolivia", "Bolivia", "Bolivia", "", "", "Sur América", "36", "BO"));
            listaPaises.Add(new PaisVO(70, "Bosnia-Herzegovina", "Bosnia and Herzegovina", "Bosnia and Herzegovina", "", "", "Europa", "13", "BA"));
            listaPaises.Add(new PaisVO(72, "Botsuana", "Botswana", "Botswana", "", "", "Africa", "29", "BW"));
            // The region label may be empty, as here, paired with "0" in the digit string. The
            // method accepts such rows like any other and leaves any check to Grabar.
            listaPaises.Add(new PaisVO(74, "Isla Bouvet", "Bouvet Island", "Bouvet Island", "", "", "", "0", "BV"));
            listaPaises.Add(new PaisVO(76, "Brasil", "Brazil", "Brazil", "", "", "Sur América", "36", "BR"));
            listaPaises.Add(new PaisVO(84, "Belice", "Belize", "Belize", "", "", "Caribe", "18", "BZ"));
            listaPaises.Add(new PaisVO(86, "Oceano Índico Británico", "British Indian Ocean Territory", "British Indian Ocean Territory", "", "", "", "0", "IO"));
            listaPaises.Add(new PaisVO(90, "Islas Salomón", "Solomon Islands", "Solomon Islands", "", "", "Oceanía", "58", "SB"));
            listaPaises.Add(new PaisVO(92, "Islas Vírgenes Británicas", "British Virgin Islands", "British Virgin Islands", "", "", "Caribe", "31", "VG"));
            listaPaises.Add(new PaisVO(96, "Brunéi", "Brunei", "Brunei", "", "", "Asia", "31", "BN"));
            listaPaises.Add(new PaisVO(100, "Bulgaria", "Bulgaria", "Bulgaria", "", "", "Europa", "43", "BG"));
            listaPaises.Add(new PaisVO(104, "Birmania", "Burma", "Burma", "", "", "Asia", "24", "BU"));
            listaPaises.Add(new PaisVO(108, "Birundi", "Burundi", "Burundi", "", "", "Africa", "30", "BI"));
            listaPaises.Add(new PaisVO(112, "Bielorrusia", "Belarus", "Belarus", "", "", "Europa", "12", "BY"));
            listaPaises.Add(new PaisVO(116, "Camboya", "Cambodia", "Cambodia", "", "", "Asia", "24", "KH"));
            listaPaises.Add(new PaisVO(120, "Camerún", "Cameroon", "Cameroon", "", "", "Africa", "29", "CM"));
            listaPaises.Add(new PaisVO(124, "Canadá", "Canada", "Canada", "", "", "Norteamérica", "5", "CA"));
            listaPaises.Add(new PaisVO(132, "Cabo Verde", "Cape Verde", "Ilhas de Cabo Verde", "", "", "Africa", "25", "CV"));

            listaPaises.Add(new PaisVO(136, "Islas Caimán", "Cayman Islands", "Cayman Islands", "", "", "Caribe", "18", "KY"));
            listaPaises.Add(new PaisVO(140, "República Centroafricana", "Central African Republic", "Central African Republic", "", "", "Africa", "29", "CF"));
            listaPaises.Add(new PaisVO(144, "Sri Lanka", "Sri Lanka", "Sri Lanka", "", "", "Asia", "34", "LK"));
            listaPaises.Add(new PaisVO(148, "Chad", "Chad", "Tchad", "", "", "Africa", "29", "TD"));
            listaPaises.Add(new PaisVO(152, "Chile", "Chile", "Chile", "", "", "Sur América", "36", "CL"));
            listaPaises.Add(new PaisVO(156, "China", "China", "China", "", "", "Asia", "15", "CN"));
            listaPaises.Add(new PaisVO(158, "Taiwán", "Taiwan", "Taiwan", "", "", "Asia", "37", "TW"));
            listaPaises.Add(new PaisVO(162, "Isla de Navidad", "Christmas Island", "Christmas Island", "", "", "Oceanía", "49", "CX"));
            listaPaises.Add(new PaisVO(166, "Islas de Cocos (Keeling)", "Cocos (Keeling) Islands", "Cocos (Keeling) Islands", "", "", "Asia", "34", "CC"));
            listaPaises.Add(new PaisVO(170, "Colombia", "Colombia", "Colombia", "", "", "Sur América", "33", "CO"));
            listaPaises.Add(new PaisVO(174, "Comoras", "Comoros", "Comoros", "", "", "Africa", "63", "KM"));
            // No code in this method compares or normalises region labels. Different spellings,
            // such as "África" on this row and "Africa" on its neighbours, therefore reach Grabar
            // as different strings.
            listaPaises.Add(new PaisVO(175, "Mayotte", "Mayotte", "Mayotte", "", "", "África", "30", "YT"));
            listaPaises.Add(new PaisVO(178, "Congo República", "Congo Republic", "Congo Republic", "", "", "Africa", "29", "CG"));
            listaPaises.Add(new PaisVO(180, "Congo República", "Congo Republic", "Congo Republic", "", "", "Oceanía", "9", "CK"));
            listaPaises.Add(new PaisVO(184, "Islas Marshall", "Marshall Islands", "Marshall Islands", "", "", "Oceanía", "58", "MH"));
            listaPaises.Add(new PaisVO(188, "Costa Rica", "Costa Rica", "Costa Rica", "", "", "Caribe", "18", "CR"));
            listaPaises.Add(new PaisVO(191, "Croacia", "Croatia", "Croatia", "", "", "Europe", "13", "HR"));
            listaPaises.Add(new PaisVO(192, "Cuba", "Cuba", "Cuba", "", "", "Caribe", "31", "CU"));
            listaPaises.Add(new PaisVO(196, "Chipre", "Cyprus", "Cyprus", "", "", "Asia", "66", "CY"));
            listaPaises.Add(new PaisVO(203, "República Checa", "Czech Republic", "Czech Republic", "", "", "Europa", "40", "CZ"));
            listaPaises.Add(new PaisVO(204, "Benín", "Benin", "Benin", "", "", "Africa", "29", "BJ"));
            listaPaises.Add(new PaisVO(208, "Dinamarca", "Denmark", "Denmark", "", "", "Europa", "46", "DK"));
            listaPaises.Add(new PaisVO(212, "Dominica", "Dominica", "Dominica", "", "", "Caribe", "23", "DM"));
            listaPaises.Add(new PaisVO(214, "República Dominicana", "Dominican Republic", "Dominican Republic", "", "", "Caribe", "58", "DO"));
            listaPaises.Add(new PaisVO(218, "Ecuador", "Ecuador", "Ecuador", "", "", "Sur América", "36", "EC"));
            listaPaises.Add(new PaisVO(222, "El Salvador", "El Salvador", "El Salvador", "", "", "Caribe", "18", "SV"));
            listaPaises.Add(new PaisVO(226, "Guinea Ecuatorial", "Equatorial Guinea", "Equatorial Guinea", "", "", "Africa", "58", "GQ"));
            listaPaises.Add(new PaisVO(231, "Eritrea", "Eritrea", "Eritrea", "", "", "Africa", "29", "ER"));
            listaPaises.Add(new PaisVO(232, "Estonia", "Estonia", "Estonia", "", "", "Europa", "12", "EE"));
            listaPaises.Add(new PaisVO(233, "Islas Feroe", "Faroe Islands", "Faroe Islands", "", "", "Europa", "13", "FO"));
            listaPaises.Add(new PaisVO(234, "Islas Malvinas", "Falkland Islands (Malvinas)", "Malvinas Islands", "", "", "Sur América", "36", "FK"));
            listaPaises.Add(new PaisVO(238, "Islas Georgias del Sur y Sándwich del Sur", "South Georgia and the South Sandwich Islands", "South Georgia & South Sandwich", "", "", "Antártida", "0", "GS"));
            listaPaises.Add(new PaisVO(239, "Fiyi", "Fiji", "Fiji", "", "", "Oceanía", "11", "FJ"));
            // Here the two strings after the three names are filled ("Suomi", "Suomen tasavalta"),
            // while most rows pass both as empty. The constructor call is the same either way.
            listaPaises.Add(new PaisVO(242, "Finlandia", "Finland", "Finland", "Suomi", "Suomen tasavalta", "Europa", "16", "FI"));
            listaPaises.Add(new PaisVO(246, "Francia", "France", "France", "France", "Republique francaise", "Europa", "46", "FR"));
            listaPaises.Add(new PaisVO(248, "Polinesia Francesa", "French Polynesia", "French Polynesia", "French Polynesia", "Polynesie francaise", "Oceanía", "9", "PF"));
            listaPaises.Add(new PaisVO(250, "Gabón", "Gabon", "Gabon", "", "", "Africa", "29", "GA"));
            listaPaises.Add(new PaisVO(254, "Gambia", "Gambia", "Gambia", "", "", "Africa", "29", "GM"));
            // Both extra strings are filled on this row while its region label is empty, so any of
            // these fields can be empty independently of the others.
            listaPaises.Add(new PaisVO(258, "Territorios Australes Franceses", "French Territories", "French Territories", "Terres Australes Francaises", "Terres Australes Francaises", "", "0", "TF"));
            listaPaises.Add(new PaisVO(260, "Territorio Británico del Océano Índico", "British Indian Ocean Territory", "British Indian Ocean Territory", "", "", "Asia", "34", "IO"));
            listaPaises.Add(new PaisVO(262, "Yibuti", "Djibouti", "Djibouti", "", "", "Africa", "29", "DJ"));
            listaPaises.Add(new PaisVO(266, "Repùblica Democrática del Congo", "Democratic Republic of the Congo", "Democratic Republic of the Congo", "", "", "Africa", "29", "CD"));
            listaPaises.Add(new PaisVO(268, "Georgia", "Georgia", "Georgia", "", "", "Asia", "24", "GE"));
            listaPaises.Add(new PaisVO(270, "Gambia", "Gambia", "Gambia", "", "", "Africa", "29", "GM"));
            listaPaises.Add(new PaisVO(275, "Palestina", "Palestine", "Falastin", "", "", "Asia", "9", "PS"));
            listaPaises.Add(new PaisVO(276, "Alemania", "Germany", "Germany", "", "", "Europa", "46", "DE"));

            listaPaises.Add(new PaisVO(288, "Ghana", "Ghana", "Ghana", "", "", "Africa", "5", "GH"));
            listaPaises.Add(new PaisVO(292, "Gibraltar", "Gibraltar", "Gibraltar", "", "", "Europa", "13", "GI"));
            listaPaises.Add(new PaisVO(296, "Kiribati", "Kiribati", "Kiribati", "", "", "Oceanía", "27", "KI"));
            listaPaises.Add(new PaisVO(300, "Grecia", "Greece", "Greece", "", "", "Europa", "0", "GR"));
            listaPaises.Add(new PaisVO(304, "Groenlandia", "Greenland", "Greenland", "", "", "Europa", "13", "GL"));
            listaPaises.Add(new PaisVO(308, "Granada", "Grenada", "Grenada", "", "", "Caribe", "11", "GD"));
            // The digit string "0" also occurs on rows that do have a region, such as this one and
            // Greece above, so "0" alone does not mark a row as having no region.
            listaPaises.Add(new PaisVO(312, "Guadalupe", "Guadeloupe", "Guadeloupe", "", "", "Caribe", "0", "GP"));
            listaPaises.Add(new PaisVO(316, "Guam", "Guam", "Guam", "", "", "Oceanía", "58", "GU"));
            listaPaises.Add(new PaisVO(320, "Guatemala", "Guatemala", "Guatemala", "", "", "Caribe", "18", "GT"));
            listaPaises.Add(new PaisVO(324, "Guinea", "Guinea", "Guinea", "", "", "Africa", "29", "GN"));
            listaPaises.Add(new PaisVO(328, "Guyana", "Guyana", "Guyana", "", "", "Sur América", "33", "GY"));
            listaPaises.Add(new PaisVO(332, "Haití", "Haiti", "Haiti", "", "", "Caribe", "58", "HT"));
            listaPaises.Add(new PaisVO(334, "Islas Heard y McDonald", "Heard Island and McDonald Islands", "Heard Island and McDonald Islands", "", "", "", "33", "HM"));
            listaPaises.Add(new PaisVO(336, "Ciudad del Vaticano", "Vatican City", "Citta del Vaticano", "", "", "Europa", "13", "VA"));
            listaPaises.Add(new PaisVO(340, "Honduras", "Honduras", "Honduras", "", "", "Caribe", "18", "HN"));
            listaPaises.Add(new PaisVO(344, "Hong Kong", "Hong Kong", "Hong Kong", "", "", "Asia", "15", "HK"));
            listaPaises.Add(new PaisVO(348, "Hungría", "Hungary", "Hungary", "", "", "Europa", "42", "HU"));
            listaPaises.Add(new PaisVO(352, "Islandia", "Iceland", "Iceland", "", "", "Europa", "16", "IS"));
            listaPaises.Add(new PaisVO(356, "India", "India", "India", "", "", "Asia", "34", "IN"));
            listaPaises.Add(new PaisVO(360, "Indonesia", "Indonesia", "Indonesia", "", "", "Asia", "34", "ID"));
            listaPaises.Add(new PaisVO(364, "Irán", "Iran", "Iran", "", "", "Asia", "10", "IR"));
            listaPaises.Add(new PaisVO(368, "Irak", "Iraq", "Iraq", "", "", "Asia", "24", "IQ"));
            listaPaises.Add(new PaisVO(372, "Irlanda", "Ireland", "Ireland", "", "", "Europa", "13", "IE"));
            listaPaises.Add(new PaisVO(376, "Israel", "Israel", "Israel", "", "", "Asia", "15", "IL"));
            listaPaises.Add(new PaisVO(380, "Italia", "Italy", "Italy", "", "", "Europa", "13", "IT"));
            // The English name writes an underscore where the third name keeps an apostrophe; the
            // Korea and Laos rows below do the same. The apostrophe needs no escaping inside a
            // double-quoted C# string.
            listaPaises.Add(new PaisVO(384, "Costa de Marfil", "Cote d_Ivoire (Ivory Coast)", "Cote d'Ivoire", "", "", "Africa", "29", "CI"));
            listaPaises.Add(new PaisVO(388, "Jamaica", "Jamaica", "Jamaica", "", "", "Caribe", "31", "JM"));
            listaPaises.Add(new PaisVO(392, "Japón", "Japan", "Japan", "", "", "Asia", "18", "JP"));
            listaPaises.Add(new PaisVO(398, "Kazajistán", "Kazakhstan", "Kazakhstan", "", "", "Asia", "67", "KZ"));
            listaPaises.Add(new PaisVO(400, "Jordania", "Jordan", "Jordan", "", "", "Asia", "17", "JO"));
            listaPaises.Add(new PaisVO(404, "Kenya", "Kenya", "Kenya", "", "", "Africa", "63", "KE"));
            listaPaises.Add(new PaisVO(408, "Corea del Norte", "Korea, Democratic People_s Republic of", "Korea, Democratic People's Republic", "", "", "Asia", "34", "KP"));
            listaPaises.Add(new PaisVO(410, "Corea del Sur", "Korea, Republic of", "Korea, Republic", "", "", "Asia", "15", "KR"));
            listaPaises.Add(new PaisVO(414, "Kuwait", "Kuwait", "Kuwait", "", "", "Asia", "24", "KW"));
            listaPaises.Add(new PaisVO(417, "Kirguizistán", "Kyrgyzstan", "Kyrgyzstan", "", "", "Asia", "67", "KG"));
            listaPaises.Add(new PaisVO(418, "Laos", "Lao People_s Democratic Republic", "Lao People's Democratic Republic", "", "", "Asia", "34", "LA"));
            listaPaises.Add(new PaisVO(422, "Líbano", "Lebanon", "Lebanon", "", "", "Asia", "17", "LB"));
            listaPaises.Add(new PaisVO(426, "Lesotho", "Lesotho", "Lesotho", "", "", "Africa", "29", "LS"));
            listaPaises.Add(new PaisVO(428, "Letonia", "Latvia", "Latvia", "", "", "Europa", "46", "LV"));
            listaPaises.Add(new PaisVO(430, "Liberia", "Liberia", "Liberia", "", "", "Africa", "9", "LR"));
            listaPaises.Add(new PaisVO(434, "Libia", "Libya", "Libya", "", "", "Africa", "30", "LY"));
            listaPaises.Add(new PaisVO(438, "Liechtenstein", "Liechtenstein", "Liechtenstein", "", "", "Europa", "45", "LI"));
            listaPaises.Add(new PaisVO(440, "Lituania", "Lithuania", "Lithuania", "", "", "Europa", "12", "LT"));
            listaPaises.Add(new PaisVO(442, "Luxemburgo", "Luxembourg", "Luxembourg", "", "", "Europa", "51", "LU"));
            listaPaises.Add(new PaisVO(446, "Macao", "Macao", "Macao", "", "", "Asia", "15", "MO"));
            listaPaises.Add(new PaisVO(450, "Madagascar", "Madagascar", "Madagascar", "", "", "Africa", "63", "MG"));
            listaPaises.Add(new PaisVO(454, "Malaui", "Malawi", "Malawi", "", "", "Africa", "30", "MW"));
            listaPaises.Add(new PaisVO(458, "Malasia", "Malaysia", "Malaysia", "", "", "Asia", "43", "MY"));
            listaPaises.Add(new PaisVO(462, "Maldivas", "Maldives", "Maldives", "", "", "Asia", "26", "MV"));
            listaPaises.Add(new PaisVO(466, "Mali", "Mali", "Mali", "", "", "Africa", "29", "ML"));
            listaPaises.Add(new PaisVO(470, "Malta", "Malta", "Malta", "", "", "Europa", "11", "MT"));
            listaPaises.Add(new PaisVO(474, "Martinica", "Martinique", "Martinique", "", "", "Caribe", "33", "MQ"));
            listaPaises.Add(new PaisVO(478, "Mauritania", "Mauritania", "Mauritania", "", "", "Africa", "29", "MR"));
            listaPaises.Add(new PaisVO(480, "Mauricio", "Mauritius", "Mauritius", "", "", "Africa", "23", "MU"));
            listaPaises.Add(new PaisVO(484, "México", "Mexico", "Mexico", "", "", "Norteamérica", "5", "MX"));
            listaPaises.Add(new PaisVO(492, "Mónaco", "Monaco", "Monaco", "", "", "Europa", "46", "MC"));
            listaPaises.Add(new PaisVO(496, "Mongolia", "Mongolia", "Mongolia", "", "", "Asia", "17", "MN"));
            listaPaises.Add(new PaisVO(498, "Moldova", "Moldova", "Moldova", "", "", "Europa", "51", "MD"));
            listaPaises.Add(new PaisVO(499, "Montenegro", "Montenegro", "Montenegro", "", "", "Europa", "13", "ME"));
            listaPaises.Add(new PaisVO(500, "Montserrat", "Montserrat", "Montserrat", "", "", "Caribe", "0", "MS"));
            listaPaises.Add(new PaisVO(504, "Marruecos", "Morocco", "Maroc", "", "", "Africa", "10", "MA"));
            listaPaises.Add(new PaisVO(508, "Mozambique", "Mozambique", "Mozambique", "", "", "Africa", "30", "MZ"));
            listaPaises.Add(new PaisVO(512, "Omán", "Oman", "Oman", "", "", "Asia", "24", "OM"));
            listaPaises.Add(new PaisVO(516, "Namibia", "Namibia", "Namibia", "", "", "Africa", "29", "NA"));
            listaPaises.Add(new PaisVO(520, "Nauru", "Nauru", "Nauru", "", "", "Oceanía", "58", "NR"));
            listaPaises.Add(new PaisVO(524, "Nepal", "Nepal", "Nepal", "", "", "Asia", "34", "NP"));
            listaPaises.Add(new PaisVO(528, "Países Bajos", "Netherlands", "Netherlands", "Nederland", "Koninkrijk der Nederlanden", "Europa", "16", "NL"));
            // Only the first of the two extra strings is filled here. The third name carries
            // "Curaçao" with a cedilla, while the English name and that extra string do not.
            listaPaises.Add(new PaisVO(531, "Curazao", "Curacao", "Curaçao", "Curacao", "", "", "0", "CW"));
            listaPaises.Add(new PaisVO(533, "Aruba", "Aruba", "Aruba", "", "", "Caribe", "18", "AW"));
            listaPaises.Add(new PaisVO(534, "Sint Maarten", "Sint Maarten", "Sint Maarten", "", "", "", "0", "SX"));
            listaPaises.Add(new PaisVO(535, "Bonaire", "Bonaire", "Bonaire", "", "", "", "0", "BQ"));
            listaPaises.Add(new PaisVO(540, "Nueva Caledonia", "New Caledonia", "New Caledonia", "Nouvelle-Caledonie", "", "Oceanía", "8", "NC"));
            listaPaises.Add(new PaisVO(548, "Vanuatu", "Vanuatu", "Vanuatu", "", "", "Oceanía", "58", "VU"));
            listaPaises.Add(new PaisVO(554, "Nueva Zelanda", "New Zealand", "New Zealand", "New Zealand", "", "Oceanía", "27", "NZ"));
            listaPaises.Add(new PaisVO(558, "Nicaragua", "Nicaragua", "Nicaragua", "", "", "Caribe", "33", "NI"));
            listaPaises.Add(new PaisVO(562, "Níger", "Niger", "Niger", "", "", "Africa", "29", "NE"));
            listaPaises.Add(new PaisVO(566, "Nigeria", "Nigeria", "Nigeria", "", "", "Africa", "63", "NG"));
            listaPaises.Add(new PaisVO(570, "Niue", "Niue", "Niue", "", "", "Oceanía", "9", "NU"));
            listaPaises.Add(new PaisVO(574, "Isla Norfolk", "Norfolk Island", "Norfolk Island", "", "", "Oceanía", "49", "NF"));
            listaPaises.Add(new PaisVO(578, "Noruega", "Norway", "Norway", "", "", "Europa", "42", "NO"));
            listaPaises.Add(new PaisVO(580, "Islas Marianas del Norte", "Northern Mariana Islands", "Northern Mariana Islands", "", "", "Oceanía", "31", "MP"));
            listaPaises.Add(new PaisVO(581, "Islas menores alejadas de los Estados Unidos", "United States Minor Outlying Islands", "United States Minor Outlying Islands", "", "", "", "0", "UM"));
            listaPaises.Add(new PaisVO(583, "Micronesia", "Micronesia", "Micronesia", "", "", "Oceanía", "58", "FM"));
            listaPaises.Add(new PaisVO(584, "Islas Marshall", "Marshall Islands", "Marshall Islands", "", "", "Oceanía", "58", "MH"));
            listaPaises.Add(new PaisVO(585, "Palaos", "Palau", "Belau", "", "", "Oceanía", "16", "PW"));
            listaPaises.Add(new PaisVO(586, "Pakistán", "Pakistan", "Pakistan", "", "", "Asia", "34", "PK"));
            listaPaises.Add(new PaisVO(591, "Panamá", "Panama", "Panama", "", "", "Caribe", "31", "PA"));
            listaPaises.Add(new PaisVO(598, "Papúa Nueva Guinea", "Papua New Guinea", "Papua New Guinea", "", "", "Oceanía", "8", "PG"));
            listaPaises.Add(new PaisVO(600, "Paraguay", "Paraguay", "Paraguay", "", "", "Sur América", "36", "PY"));
            listaPaises.Add(new PaisVO(604, "Perú", "Peru", "Peru", "", "", "Sur América", "36", "PE"));
            listaPaises.Add(new PaisVO(608, "Filipinas", "Philippines", "Philippines", "", "", "Asia", "15", "PH"));
            listaPaises.Add(new PaisVO(612, "Islas Pitcairn", "Pitcairn Islands", "Pitcairn Islands", "", "", "Oceanía", "9", "PN"));
            listaPaises.Add(new PaisVO(616, "Polonia", "Poland", "Poland", "", "", "Europa", "55", "PL"));
            listaPaises.Add(new PaisVO(620, "Portugal", "Portugal", "Portugal", "", "", "Europa", "46", "PT"));
            listaPaises.Add(new PaisVO(624, "Guinea-Bisáu", "Guinea-Bissau", "Guinea-Bissau", "", "", "Africa", "29", "GW"));
            // An empty region does not imply "0" in the digit string. This row pairs an empty
            // label with "34", and the Heard and McDonald row above pairs one with "33".
            listaPaises.Add(new PaisVO(626, "Timor Oriental", "Timor-Leste", "Timor-Leste", "", "", "", "34", "TL"));
            listaPaises.Add(new PaisVO(630, "Puerto Rico", "Puerto Rico", "Puerto Rico", "", "", "Caribe", "31", "PR"));
            listaPaises.Add(new PaisVO(634, "Catar", "Qatar", "Qatar", "", "", "Asia", "24", "QA"));
            listaPaises.Add(new PaisVO(638, "Reunión", "Reunion", "Reunion", "", "", "Africa", "63", "RE"));
            listaPaises.Add(new PaisVO(642, "Rumanía", "Romania", "Romania", "", "", "Europa", "46", "RO"));
            listaPaises.Add(new PaisVO(643, "Rusia", "Russia", "Russia", "", "", "Europa", "15", "RU"));
            listaPaises.Add(new PaisVO(646, "Ruanda", "Rwanda", "Rwanda", "", "", "Africa", "29", "RW"));
            listaPaises.Add(new PaisVO(652, "San Bartolomé", "Saint Barthelemy", "Saint Bathelemy", "", "", "Caribe", "0", "BL"));
            listaPaises.Add(new PaisVO(654, "Santa Elena", "Saint Helena", "Saint Helena", "", "", "Africa", "29", "SH"));
            listaPaises.Add(new PaisVO(659, "San Cristóbal y Nieves", "Saint Kitts and Nevis", "St Kitts and Nevis", "", "", "Caribe", "19", "KN"));
            listaPaises.Add(new PaisVO(660, "Anguila", "Anguilla", "Anguilla", "", "", "Caribe", "0", "AI"));
            listaPaises.Add(new PaisVO(662, "Santa Lucía", "Saint Lucia", "Saint Lucia", "", "", "Caribe", "19", "LC"));
            listaPaises.Add(new PaisVO(663, "San Martín", "Saint Martin", "Saint Martin", "Saint-Martin", "", "Caribe", "0", "MF"));
            // The hyphenated form appears only in the first extra string. The English and third
            // names spell the territory differently, so an exact comparison across these fields
            // finds no match.
            listaPaises.Add(new PaisVO(666, "San Pedro y Miquelón", "Saint-Pierre and Miquelon", "Saint Pierre and Miquelon", "Saint-Pierre-et-Miquelon", "", "Norteamérica", "6", "PM"));
            listaPaises.Add(new PaisVO(670, "San Vicente y las Granadinas", "Saint Vincent and the Grenadines", "Saint Vincent and the Grenadines", "", "", "Caribe", "11", "VC"));
            listaPaises.Add(new PaisVO(674, "San Marino", "San Marino", "San Marino", "", "", "Europa", "43", "SM"));
            listaPaises.Add(new PaisVO(678, "Santo Tomé y Príncipe", "Sao Tome and Principe", "Sao Tome and Principe", "", "", "Africa", "30", "ST"));
            listaPaises.Add(new PaisVO(682, "Arabia Saudí", "Saudi Arabia", "Saudi Arabia", "", "", "Asia", "24", "SA"));
            listaPaises.Add(new PaisVO(686, "Senegal", "Senegal", "Senegal", "", "", "Africa", "63", "SN"));
            listaPaises.Add(new PaisVO(688, "Serbia", "Serbia", "Serbia", "", "", "Europa", "12", "RS"));
            listaPaises.Add(new PaisVO(690, "Seychelles", "Seychelles", "Seychelles", "", "", "Africa", "30", "SC"));
            listaPaises.Add(new PaisVO(694, "Sierra Leona", "Sierra Leone", "Sierra Leone", "", "", "Africa", "63", "SL"));
            listaPaises.Add(new PaisVO(702, "Singapur", "Singapore", "Singapore", "", "", "Asia", "31", "SG"));
            listaPaises.Add(new PaisVO(703, "Eslovaquia", "Slovakia", "Slovakia", "", "", "Europa", "12", "SK"));
            listaPaises.Add(new PaisVO(704, "Vietnam", "Viet Nam", "Viet Nam", "", "", "Asia", "17", "VN"));
            listaPaises.Add(new PaisVO(705, "Eslovenia", "Slovenia", "Slovenia", "", "", "Europa", "13", "SI"));
            listaPaises.Add(new PaisVO(706, "Somalia", "Somalia", "Somalia", "", "", "Africa", "63", "SO"));
            listaPaises.Add(new PaisVO(710, "Sudáfrica", "South Africa", "South Africa", "", "", "Africa", "25", "ZA"));
            listaPaises.Add(new PaisVO(716, "Zimbabue", "Zimbabwe", "Zimbabwe", "", "", "Africa", "25", "ZW"));
            // One of the few rows with the first extra string filled; here it repeats the Spanish
            // name.
            listaPaises.Add(new PaisVO(724, "España", "Spain", "Spain", "España", "", "Europa", "30", "ES"));
            listaPaises.Add(new PaisVO(728, "Sudán del Sur", "South Sudan", "South Sudan", "", "", "Africa", "6", "SS"));
            listaPaises.Add(new PaisVO(729, "Sudán", "Sudan", "Sudan", "", "", "Africa", "5", "SD"));
            listaPaises.Add(new PaisVO(732, "Sahara Occidental", "Western Sahara", "Western Sahara", "", "", "Africa", "29", "EH"));
            listaPaises.Add(new PaisVO(740, "Surinam", "Suriname", "Suriname", "", "", "Sur América", "33", "SR"));
            listaPaises.Add(new PaisVO(744, "Svalbard y Jan Mayen", "Svalbard and Jan Mayen", "Svalbard og Jan Mayen", "", "", "Europa", "49", "SJ"));
            listaPaises.Add(new PaisVO(748, "Suazilandia", "Swaziland", "Swaziland", "", "", "Africa", "30", "SZ"));
            listaPaises.Add(new PaisVO(752, "Suecia", "Sweden", "Sweden", "", "", "Europa", "16", "SE"));
            listaPaises.Add(new PaisVO(756, "Suiza", "Switzerland", "Switzerland", "", "", "Europa", "13", "CH"));
            listaPaises.Add(new PaisVO(760, "Siria", "Syrian Arab Republic", "Syrian Arab Republic", "", "", "Asia", "24", "SY"));
            listaPaises.Add(new PaisVO(762, "Tayikistán", "Tajikistan", "Tajikistan", "", "", "Asia", "67", "TJ"));
            listaPaises.Add(new PaisVO(764, "Tailandia", "Thailand", "Thailand", "", "", "Asia", "43", "TH"));
            listaPaises.Add(new PaisVO(768, "Togo", "Togo", "Togo", "", "", "Africa", "29", "TG"));
            listaPaises.Add(new PaisVO(772, "Tokelau", "Tokelau", "Tokelau", "", "", "Oceanía", "9", "TK"));
            listaPaises.Add(new PaisVO(776, "Tonga", "Tonga", "Tonga", "", "", "Oceanía", "9", "TO"));
            listaPaises.Add(new PaisVO(780, "Trinidad y Tobago", "Trinidad and Tobago", "Trinidad and Tobago", "", "", "Caribe", "42", "TT"));
            listaPaises.Add(new PaisVO(784, "Emiratos Árabes Unidos", "United Arab Emirates", "United Arab Emirates", "", "", "Asia", "24", "AE"));
            listaPaises.Add(new PaisVO(788, "Túnez", "Tunisia", "Tunisia", "", "", "Africa", "30", "TN"));
            listaPaises.Add(new PaisVO(792, "Turquía", "Turkey", "Turkey", "", "", "Asia", "18", "TR"));
            listaPaises.Add(new PaisVO(795, "Turkmenistán", "Turkmenistan", "Turkmenistan", "", "", "Asia", "67", "TM"));
            listaPaises.Add(new PaisVO(796, "Islas Turcas y Caicos", "Turks and Caicos Islands", "Turks and Caicos Islands", "", "", "Caribe", "18", "TC"));
            listaPaises.Add(new PaisVO(798, "Tuvalu", "Tuvalu", "Tuvalu", "", "", "Oceanía", "49", "TV"));
            listaPaises.Add(new PaisVO(800, "Uganda", "Uganda", "Uganda", "", "", "Africa", "5", "UG"));
            listaPaises.Add(new PaisVO(804, "Ucrania", "Ukraine", "Ukraine", "", "", "Europa", "23", "UA"));
            listaPaises.Add(new PaisVO(807, "Macedonia", "Macedonia", "Makedonija", "", "", "Europa", "13", "MK"));
            listaPaises.Add(new PaisVO(818, "Egipto", "Egypt", "Egypt", "", "", "Africa", "3", "EG"));
            listaPaises.Add(new PaisVO(826, "Reino Unido", "United Kingdom", "United Kingdom", "", "", "Europa", "16", "GB"));
            // Several territory rows near the end of the list, this one, Jersey and Isle of Man
            // among them, pass an empty region label together with "0".
            listaPaises.Add(new PaisVO(831, "Guernesey", "Guernsey", "Guernsey", "", "", "", "0", "GG"));
            listaPaises.Add(new PaisVO(832, "Jersey", "Jersey", "Jersey", "", "", "", "0", "JE"));
            listaPaises.Add(new PaisVO(833, "Isla de Man", "Isle of Man", "Isle of Man", "", "", "", "0", "IM"));
            listaPaises.Add(new PaisVO(834, "Tanzania", "Tanzania", "Tanzania", "", "", "Africa", "29", "TZ"));
            listaPaises.Add(new PaisVO(840, "Estados Unidos", "United States", "United States", "", "", "Norteamérica", "4", "US"));
            listaPaises.Add(new PaisVO(850, "Islas Vírgenes de los Estados Unidos", "U.S. Virgin Islands", "US Virgin Islands", "", "", "Caribe", "31", "VI"));
            listaPaises.Add(new PaisVO(854, "Burkina Faso", "Burkina Faso", "Burkina Faso", "", "", "Africa", "63", "BF"));
            listaPaises.Add(new PaisVO(858, "Uruguay", "Uruguay", "Uruguay", "", "", "Sur América", "36", "UY"));
            listaPaises.Add(new PaisVO(860, "Uzbekistán", "Uzbekistan", "Uzbekistan", "", "", "Asia", "67", "UZ"));
            listaPaises.Add(new PaisVO(862, "Venezuela", "Venezuela", "Venezuela", "", "", "Sur América", "33", "VE"));
            listaPaises.Add(new PaisVO(876, "Wallis y Futuna", "Wallis and Futuna", "Wallis and Futuna", "", "", "Oceanía", "9", "WF"));
            listaPaises.Add(new PaisVO(882, "Samoa", "Samoa", "Samoa", "", "", "Oceanía", "27", "WS"));
            listaPaises.Add(new PaisVO(887, "Yemen", "Yemen", "Yemen", "", "", "Asia", "17", "YE"));
            // The named entries end here, at the highest leading integer. The catch-all that
            // follows uses 0, so the leading integers stop ascending at that last list position,
            // which the loop still follows as written.
            listaPaises.Add(new PaisVO(894, "Zambia", "Zambia", "Zambia", "", "", "Africa", "63", "ZM"));
            // The catch-all entry uses 0 as its integer, "Desconocido" as its region and no code
            // (ISO2 holds two characters). It is added last, so it is saved after every other entry
            // unless an exception ends the loop first.
            listaPaises.Add(new PaisVO(0, "Unknown", "Unknown", "Unknown", "", "", "Desconocido", "0", ""));

            // The try block wraps only the save loop. The listing and the list construction above
            // run outside it.
            try
            {
                // The loop runs by index over the whole list. A failed save does not stop it, so
                // every entry is attempted unless Grabar throws. Nothing here checks the list for
                // repeated codes or names; each entry reaches Grabar as written, and any rejection
                // shows only through the returned Ok flag.
                for (int i = 0; i < listaPaises.Count; i++)
                {
                    // Only the Ok flag and the Message of each save result are read; the returned
                    // Value is not used.
                    ResultVO<PaisVO> resGrabarPais = bll.Grabar(listaPaises[i]);
                    // Failures accumulate. Once Ok is cleared it stays false, and each failing
                    // entry's message is appended with a ";" after it. Example: if two saves fail
                    // with messages "X" and "Y", Message ends with "X;Y;". C# string "+" treats
                    // null as empty, so this works whatever Message held before.
                    if (!resGrabarPais.Ok)
                    {
                        res.Ok = false;
                        res.Message = res.Message + resGrabarPais.Message + ";";
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop at the entry that threw. This method does not undo
                // the saves that ran before it, and the later entries are never attempted.
                // Example: if the tenth save throws, the first nine Grabar calls have already run.
                res.Ok = false;
                // Message is replaced rather than appended, so any texts gathered from earlier
                // failed saves are dropped. Only this prefix remains, with the exception text
                // following it directly and nothing in between.
                res.Message = "Error grabando paises" + ex.Message;
            }
            // The single exit serves both the finished loop and the caught exception. The caller
            // learns the outcome only through Ok and Message, with no count of how many rows were
            // saved.
            return res;
        }
    }
}
