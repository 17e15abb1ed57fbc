using System;

namespace Telmedor.GoogleMaps.Api.VO
{
    /// <summary>
    /// Visual Object para GeoCode de Google Maps. Devuelve coordenadas WGS84
    /// Converter https://json2csharp.com
    /// </summary>
    #region GoogleGeoCodeResponse
    /// <summary>
    /// Contenedor del resultado obtenido de https://maps.googleapis.com/maps/api/geocode/json?address=****...&key=***
    /// </summary>
    public class GoogleGeoCodeResponse
    {
        public GoogleGeoCodeResponse() { }
        /// <summary>
        /// These lowercase names must match the JSON keys exactly, because DeserializeJSon maps
        /// properties by name.
        /// </summary>
        public results[] results { get; set; }
        /// <summary>
        /// The response-level status. Callers must check it, because the request can succeed while
        /// returning no results.
        /// </summary>
        public string status { get; set; }
    }
    /// <summary>
    /// Contenedor de resultados
    /// </summary>
    public class results
    {
        public results() { }
        /// <summary>
        /// Array de componentes de una Dirección
        /// </summary>
        public address_component[] address_components { get; set; }

        /// <summary>
        /// Dirección formateada
        /// </summary>
        public string formatted_address { get; set; }
        /// <summary>
        /// Localización
        /// </summary>
        public geometry geometry { get; set; }
        /// <summary>
        /// Coincide?
        /// </summary>
        public string partial_match { get; set; }
        /// <summary>
        /// Tipo
        /// </summary>
        public string[] types { get; set; }
    }
    /// <summary>
    /// Datos geográficos de la posición
    /// </summary>
    public class geometry
    {
        public geometry() { }
        /// <summary>
        /// Boundaries of the geometry, if provided.
        /// </summary>
        public bounds bounds { get; set; }
        /// <summary>
        /// Coordenadas de ubicación
        /// </summary>
        public location location { get; set; }
        /// <summary>
        /// El tipo de ubicación.
        /// </summary>
        public string location_type { get; set; }
        /// <summary>
        /// Ventana de visión recomendada
        /// </summary>
        public viewport viewport { get; set; }
    }
    /// <summary>
    /// Boundaries of the geometry, if provided.
    /// </summary>
    public class bounds
    {
        public bounds() { }
        /// <summary>
        /// Coordenadas NordEste
        /// </summary>
        public northeast northeast { get; set; }
        /// <summary>
        /// Coordenadas SurOeste
        /// </summary>
        public southwest southwest { get; set; }
    }
    /// <summary> 
    /// Ventana de visión recomendada
    /// </summary>
    public class viewport
    {
        public viewport() { }
        /// <summary>
        /// Coordenadas NordEste
        /// </summary>
        public northeast northeast { get; set; }
        /// <summary>
        /// Coordenadas SurOeste
        /// </summary>
        public southwest southwest { get; set; }
    }
    /// <summary>
    /// Coordenadas nort este WGS84
    /// </summary>
    public class northeast : location
    {
        /// <summary>
        /// Inherits lat and lng from location, so a corner parses with the same shape as a point.
        /// </summary>
        public northeast() { }
    }
    /// <summary>
    /// Coordenadas sud oeste WGS84
    /// </summary>
    public class southwest : location
    {
        public southwest() { }
    }
    /// <summary>
    /// Coordenadas WGS84
    /// </summary>
    public class location
    {
        public location() { }
        /// <summary>
        /// Decimal keeps the digits of the JSON coordinate without binary rounding.
        /// </summary>
        public decimal lat { get; set; }
        public decimal lng { get; set; }
    }
    /// <summary>
    /// Array de componentes de una Dirección
    /// </summary>
    public class address_component
    {
        public address_component() { }
        /// <summary>
        /// Nombre
        /// </summary>
        public string long_name { get; set; }
        /// <summary>
        /// Abreviatura
        /// </summary>
        public string short_name { get; set; }
        /// <summary>
        /// Tipo
        /// </summary>
        public string[] types { get; set; }
    }
    #endregion
    #region DistanceResponse
    /// <summary>
    /// Contenedor del resultado obtenido de
    /// https://maps.googleapis.com/maps/api/distancematrix/json?units=metric&origins=****...&destinations=****...&mode=driving&address=****...&key=***
    /// </summary>
    public class DistanceResponse
    {
        public DistanceResponse() { }
        public string status { get; set; }
        /// <summary>
        /// Array de Origenes
        /// </summary>
        public string[] origin_addresses { get; set; }
        /// <summary>
        /// Array de Destinos
        /// </summary>
        public string[] destination_addresses { get; set; }
        /// <summary>
        /// Array de cada Origen agrupando cada Destino
        /// </summary>
        public Row[] rows { get; set; }
    }
    /// <summary>
    /// Array de cada Origen agrupando cada Destino
    /// </summary>
    public class Row
    {
        public Row() { }
        /// <summary>
        /// Array de cada Resultado del paso del Origen agrupando cada Destino
        /// </summary>
        public Element[] elements { get; set; }
    }
    /// <summary>
    /// Contenedor de la duración. Devueve duración y distancia de cada tramo en tiempo y distancia, en Texto (ej. 10 km) o segundos/metros
    /// </summary>
    public class Element
    {
        public Element() { }
        /// <summary>
        /// Each origin-destination pair has its own status. duration and distance can be absent
        /// when it is not "OK".
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// Valor comparativo del Tiempo de un Tramo, Valor en segundos, Text en legible por humanos
        /// </summary>
        public Item duration { get; set; }
        /// <summary>
        /// Valor comparativo de lla distancia del tramo, Valor numerico en metros, Texto legible por humanos
        /// </summary>
        public Item distance { get; set; }
    }

    /// <summary>
    /// Clase contenedora del tiempo y la distancia
    /// Text: texto descriptivo usando unidades del lenguage y necesidad, ej. 1 hour 9 mins
    /// Value: Valor normalizado, para duración en segundos, para distancia en metros
    /// </summary>
    public class Item
    {
        public Item() { }
        /// <summary>
        /// Seconds for duration and metres for distance. An int holds about 68 years or about 2.1
        /// million km.
        /// </summary>
        public int value { get; set; }
        public string text { get; set; }
    }
    #endregion DistanceResponse
}
