/*
 * Flat set of address parts that Descomponer fills, each from the long_name of the first geocode
 * address_component whose one or two types include the matching key; unmatched parts stay as set
 * at construction.
 */
using System;

namespace Telmedor.GoogleMaps.Api.VO
{
    /// <summary>
    /// Internt Visual Object para GeoCode de Google Maps
    /// </summary>
    internal class GoogleDireccionVO
    {
        /// <summary>
        /// Parts start as empty strings, not null, so each field is non-null even when nothing
        /// matched.
        /// </summary>
        public GoogleDireccionVO()
        {
            route = string.Empty;
            postal_code = string.Empty;
            locality = string.Empty;
            administrative_area_level_1 = string.Empty;
            administrative_area_level_2 = string.Empty;
            administrative_area_level_3 = string.Empty;
            administrative_area_level_4 = string.Empty;
            country = string.Empty;
        }
        public string route { get; set; }
        public string postal_code { get; set; }
        public string locality { get; set; }
        public string administrative_area_level_1 { get; set; }
        public string administrative_area_level_2 { get; set; }
        public string administrative_area_level_3 { get; set; }
        public string administrative_area_level_4 { get; set; }
        public string country { get; set; }
    }
}
