/*
 * Builds a fixed, in-memory list of 52 province records for one country without reading any data
 * source, as part of the partial EnsayoDAL class. Each call constructs a fresh list and fresh
 * ProvinciaVO objects and returns them in the order they are added below.
 */
using Beltatra.FACT.VO;
using System.Collections.Generic;

namespace Beltatra.FACT.Ensayo 
{
    partial class EnsayoDAL 
    {
        /// <summary>
        /// Nothing is cached, so every call returns a new list. A caller may add, remove or sort
        /// entries without changing what later callers receive. The result is never empty; it
        /// always holds the 52 entries written here.
        /// </summary>
        internal static List<ProvinciaVO> ProvinciasGenList()
        {
            List<ProvinciaVO> provinciaVOList = new List<ProvinciaVO>();

            // Every entry carries the same country (PAISISO3 holds three letters: Spain's "ESP"). The
            // short code is the only field that differs on every line.
            provinciaVOList.Add(new ProvinciaVO("ESP", "AN", "Ciudad Autonoma", "Ciudad Autonoma", "CAB"));
            // The last argument is a three-letter group code that several entries share. For
            // example, CAS covers AV, BU, LE, PA, SA, SG and SO, so grouping by it yields seven
            // provinces for that value.
            provinciaVOList.Add(new ProvinciaVO("ESP", "AV", "Ávila", "Avila", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "BA", "Badajoz", "Badajoz", "EXT"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "BI", "Bilbao", "Vizcaya", "PVA"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "BU", "Burgos", "Burgos", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "CA", "Cadíz", "Cadiz", "AND"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "CC", "Caceres", "Caceres", "EXT"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "CE", "Ceuta", "Ceuta", "CIA"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "CO", "Córdoba", "Cordoba", "AND"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "CP", "Coruña", "La Coruña", "GAL"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "CR", "Ciudad Real", "Ciudad Real", "MAN"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "CS", "Castellon", "Castellon", "VAL"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "DE", "Huesca", "Huesca", "ARA"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "GE", "Gerona", "Gerona", "CAT"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "GI", "Guipuzcoa", "Guipuzcoa", "PVA"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "GR", "Granada", "Granada", "AND"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "GU", "Guadalajara", "Guadalajara", "MAD"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "HU", "Huelva", "Huelva", "AND"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "JA", "Jaen", "Jaen", "AND"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "KO", "Rioja", "Rioja", "RIO"));
            // Entries are not sorted by code: LE comes before LA, and PV before PM. The returned
            // order is the insertion order, so callers that need alphabetical order must sort the
            // list themselves.
            provinciaVOList.Add(new ProvinciaVO("ESP", "LE", "Leon", "Leon", "CAS"));
            // Display names are not unique. Lugo appears here under LA and again under LU, so
            // lookups should match on the short code rather than the name.
            provinciaVOList.Add(new ProvinciaVO("ESP", "LA", "Lugo", "Lugo", "GAL"));
            // Short codes are not all two letters long, since LIE has three. Code columns, parsers
            // or length checks should not assume a fixed width of two.
            provinciaVOList.Add(new ProvinciaVO("ESP", "LIE", "Liérganes", "Liérganes", "VAL"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "LL", "Lleida", "Lleida", "CAT"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "LO", "Logroño", "Logroño", "PVA"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "LU", "Lugo", "Lugo", "GAL"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "MA", "Málaga", "Malaga", "AND"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "ME", "Melilla", "Melilla", "AND"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "MU", "Murcia", "Murcia", "MUR"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "NO", "Navarra", "Pamplona", "NAV"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "OR", "Orense", "Orense", "GAL"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "OU", "Ourense", "Ourense", "GAL"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "OV", "Oviedo", "Oviedo", "AST"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "PA", "Palencia", "Palencia", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "PO", "Pontevedra", "Pontevedra", "GAL"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "PP", "Palma de Mallorca", "Palma de Mallorca", "BAL"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "PV", "País Vasco", "País Vasco", "PVA"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "PM", "Palmas de Gran Canaria", "Las Palmas", "CAN"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "PS", "Pamplona", "Pamplona", "NAV"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "SA", "Salamanca", "Salamanca", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "SC", "Santa Cruz de Tenerife", "Islas Canarias", "CAN"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "SE", "Sevilla", "Sevilla", "AND"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "SG", "Segovia", "Segovia", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "SI", "Sitges", "Sitges", "CAT"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "SO", "Soria", "Soria", "CAS"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "SP", "Santander", "Santander", "CAB"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "SS", "San Sebastian", "San Sebastian", "PVA"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "TA", "Tarragona", "Tarragona", "CAT"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "TE", "Teruel", "Teruel", "ARA"));
            // SC and TF both carry the name Santa Cruz de Tenerife but differ in the fourth
            // argument. The two can be told apart only by code or by that field.
            provinciaVOList.Add(new ProvinciaVO("ESP", "TF", "Santa Cruz de Tenerife", "Santa Cruz de Tenerife", "CAN"));
            provinciaVOList.Add(new ProvinciaVO("ESP", "TO", "Toledo", "Toledo", "MAN"));
            // TR repeats the name and group code of TA, and both records are returned. Filtering
            // by name gives two Tarragona entries.
            provinciaVOList.Add(new ProvinciaVO("ESP", "TR", "Tarragona", "Tarragona", "CAT"));

            // The list is held only in a local variable, so the caller gets the sole reference and
            // the class keeps no copy.
            return provinciaVOList;
        }


    }
}
