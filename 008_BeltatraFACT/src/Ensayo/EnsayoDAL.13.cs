using Beltatra.FACT.VO;
using System.Collections.Generic;

namespace Beltatra.FACT.Ensayo 
{
    partial class EnsayoDAL 
    {
        /// <summary>
        /// Builds a new list of 52 entries on every call. A caller that adds, removes or edits
        /// entries never changes what the next call returns, and the result is never null or empty.
        /// </summary>
        internal static List<ProvinciaVO> ProvinciasGenList()
        {
            List<ProvinciaVO> provinciaVOList = new List<ProvinciaVO>();

            // Every entry carries the same identifier "345667", so a lookup by identifier cannot
            // tell entries apart. The short code is the only field that differs on every line.
            provinciaVOList.Add(new ProvinciaVO("345667", "AN", "Ciudad Autonoma", "Ciudad Autonoma", "CAB"));
            provinciaVOList.Add(new ProvinciaVO("345667", "AV", "Ávila", "Avila", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("345667", "BA", "Badajoz", "Badajoz", "EXT"));
            provinciaVOList.Add(new ProvinciaVO("345667", "BI", "Bilbao", "Vizcaya", "PVA"));
            provinciaVOList.Add(new ProvinciaVO("345667", "BU", "Burgos", "Burgos", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("345667", "CA", "Cadíz", "Cadiz", "AND"));
            provinciaVOList.Add(new ProvinciaVO("345667", "CC", "Caceres", "Caceres", "EXT"));
            provinciaVOList.Add(new ProvinciaVO("345667", "CE", "Ceuta", "Ceuta", "CIA"));
            provinciaVOList.Add(new ProvinciaVO("345667", "CO", "Córdoba", "Cordoba", "AND"));
            provinciaVOList.Add(new ProvinciaVO("345667", "CP", "Coruña", "La Coruña", "GAL"));
            provinciaVOList.Add(new ProvinciaVO("345667", "CR", "Ciudad Real", "Ciudad Real", "MAN"));
            provinciaVOList.Add(new ProvinciaVO("345667", "CS", "Castellon", "Castellon", "VAL"));
            provinciaVOList.Add(new ProvinciaVO("345667", "DE", "Huesca", "Huesca", "ARA"));
            provinciaVOList.Add(new ProvinciaVO("345667", "GE", "Gerona", "Gerona", "CAT"));
            provinciaVOList.Add(new ProvinciaVO("345667", "GI", "Guipuzcoa", "Guipuzcoa", "PVA"));
            provinciaVOList.Add(new ProvinciaVO("345667", "GR", "Granada", "Granada", "AND"));
            provinciaVOList.Add(new ProvinciaVO("345667", "GU", "Guadalajara", "Guadalajara", "MAD"));
            provinciaVOList.Add(new ProvinciaVO("345667", "HU", "Huelva", "Huelva", "AND"));
            provinciaVOList.Add(new ProvinciaVO("345667", "JA", "Jaen", "Jaen", "AND"));
            provinciaVOList.Add(new ProvinciaVO("345667", "KO", "Rioja", "Rioja", "RIO"));
            provinciaVOList.Add(new ProvinciaVO("345667", "LE", "Leon", "Leon", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("345667", "LA", "Lugo", "Lugo", "GAL"));
            // Codes are not all two characters long; this one has three, so anything that sizes,
            // pads or validates codes must allow for that.
            provinciaVOList.Add(new ProvinciaVO("345667", "LIE", "Liérganes", "Liérganes", "VAL"));
            provinciaVOList.Add(new ProvinciaVO("345667", "LL", "Lleida", "Lleida", "CAT"));
            provinciaVOList.Add(new ProvinciaVO("345667", "LO", "Logroño", "Logroño", "PVA"));
            // Display names repeat: "Lugo" here and under "LA", "Tarragona" under "TA" and "TR",
            // and "Santa Cruz de Tenerife" under "SC" and "TF". Matching by display name can
            // return more than one entry.
            provinciaVOList.Add(new ProvinciaVO("345667", "LU", "Lugo", "Lugo", "GAL"));
            provinciaVOList.Add(new ProvinciaVO("345667", "MA", "Málaga", "Malaga", "AND"));
            provinciaVOList.Add(new ProvinciaVO("345667", "ME", "Melilla", "Melilla", "AND"));
            provinciaVOList.Add(new ProvinciaVO("345667", "MU", "Murcia", "Murcia", "MUR"));
            provinciaVOList.Add(new ProvinciaVO("345667", "NO", "Navarra", "Pamplona", "NAV"));
            provinciaVOList.Add(new ProvinciaVO("345667", "OR", "Orense", "Orense", "GAL"));
            provinciaVOList.Add(new ProvinciaVO("345667", "OU", "Ourense", "Ourense", "GAL"));
            provinciaVOList.Add(new ProvinciaVO("345667", "OV", "Oviedo", "Oviedo", "AST"));
            provinciaVOList.Add(new ProvinciaVO("345667", "PA", "Palencia", "Palencia", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("345667", "PO", "Pontevedra", "Pontevedra", "GAL"));
            provinciaVOList.Add(new ProvinciaVO("345667", "PP", "Palma de Mallorca", "Palma de Mallorca", "BAL"));
            provinciaVOList.Add(new ProvinciaVO("345667", "PV", "País Vasco", "País Vasco", "PVA"));
            provinciaVOList.Add(new ProvinciaVO("345667", "PM", "Palmas de Gran Canaria", "Las Palmas", "CAN"));
            provinciaVOList.Add(new ProvinciaVO("345667", "PS", "Pamplona", "Pamplona", "NAV"));
            provinciaVOList.Add(new ProvinciaVO("345667", "SA", "Salamanca", "Salamanca", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("345667", "SC", "Santa Cruz de Tenerife", "Islas Canarias", "CAN"));
            provinciaVOList.Add(new ProvinciaVO("345667", "SE", "Sevilla", "Sevilla", "AND"));
            provinciaVOList.Add(new ProvinciaVO("345667", "SG", "Segovia", "Segovia", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("345667", "SI", "Sitges", "Sitges", "CAT"));
            provinciaVOList.Add(new ProvinciaVO("345667", "SO", "Soria", "Soria", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("345667", "SP", "Santander", "Santander", "CAB"));
            provinciaVOList.Add(new ProvinciaVO("345667", "SS", "San Sebastian", "San Sebastian", "PVA"));
            provinciaVOList.Add(new ProvinciaVO("345667", "TA", "Tarragona", "Tarragona", "CAT"));
            provinciaVOList.Add(new ProvinciaVO("345667", "TE", "Teruel", "Teruel", "ARA"));
            provinciaVOList.Add(new ProvinciaVO("345667", "TF", "Santa Cruz de Tenerife", "Santa Cruz de Tenerife", "CAN"));
            provinciaVOList.Add(new ProvinciaVO("345667", "TO", "Toledo", "Toledo", "MAN"));
            provinciaVOList.Add(new ProvinciaVO("345667", "TR", "Tarragona", "Tarragona", "CAT"));

            // Entries come back in insertion order, which is not strictly by code ("LE" precedes
            // "LA", "PV" precedes "PM"). Callers that need a sorted order must sort the list
            // themselves.
            return provinciaVOList;
        }


    }
}
