using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using Telmedor.GoogleMaps.Api.VO;


namespace Telmedor.GoogleMaps.Api
{
    /// <summary>
    /// Descripcion de Métodos y Formas del API de Google Maps
    /// https://developers.google.com/maps/documentation/geocoding/#GeocodingResponses
    /// </summary>
    public class GoogleMapsApi
    {
            /// <summary>
            /// Comprueba la existencia de una Dirección en Google
            /// </summary>
            /// <param name="_Via"></param>
            /// <param name="_Dir"></param>
            /// <param name="_Num"></param>
            /// <param name="_CodPost"></param>
            /// <param name="_Ciudad"></param>
            /// <param name="_Pais"></param>
            public Beltatra.Commons.VO.ResultVO<GoogleGeoCodeResponse> Direccion(string _Via, string _Dir, string _Num, string _CodPost, string _Ciudad, string _Pais)
            {
            Beltatra.Commons.VO.ResultVO<GoogleGeoCodeResponse> _Resultado_ = new Beltatra.Commons.VO.ResultVO<GoogleGeoCodeResponse>();

            // Without a street name, no request is made. The result comes back without Ok, Value
            // or Message ever being set here.
            if (string.IsNullOrWhiteSpace(_Dir))
                {
                return _Resultado_;
                }
            if (!string.IsNullOrWhiteSpace(_Dir)) 
                {
                    // Null parts join as empty text, giving double spaces. The joined address is
                    // escaped before it goes into the query.
                    _Dir = "?address=" + Uri.EscapeDataString(_Via + " " + _Dir + " " + _Num  + " " + _Ciudad);
                }
            if (!string.IsNullOrWhiteSpace(_CodPost))
                {
                    _CodPost = "&Zip=" + _CodPost;
                }
            if (!string.IsNullOrWhiteSpace(_Pais))
                {
                    _Pais = "&Pais=" + _Pais;
                }
            // A blank postal code or country is inserted as it came in. Null is formatted as
            // empty.
            string uri = string.Format("https://maps.googleapis.com/maps/api/geocode/json{0}{1}{2}{3}",
                                       _Dir, _CodPost, _Pais, "&key=YOUR_GOOGLE_API_KEY");
            // Network errors, non-success HTTP statuses (WebException) and malformed JSON all end
            // up in the catch, as Ok = false with the exception message.
            try {
                HttpWebRequest request = (HttpWebRequest) WebRequest.Create(uri);
                HttpWebResponse response = (HttpWebResponse) request.GetResponse();
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                    {
                        string _RestJson = sr.ReadToEnd();
                        if (!string.IsNullOrEmpty(_RestJson))
                        {
                        _Resultado_.Value = DeserializeJSon<GoogleGeoCodeResponse>(_RestJson);
                        }
                    }
                    // Ok only means the request and parsing worked. A status such as
                    // "ZERO_RESULTS" is inside Value.status, and Value stays unset when the body
                    // is empty.
                    _Resultado_.Ok = true;
            }
            catch (Exception er) {
                _Resultado_.Ok = false;
                _Resultado_.Message = er.Message;
            }
            return _Resultado_;
            }

            /// <summary>
            /// Devuelve la Distancia y Duración entre dos Direcciones
            /// </summary>
            /// <param name="_OVia">Origen.Tipo via</param>
            /// <param name="_ODir">Origen.Via</param>
            /// <param name="_ONum">Origen.Numero</param>
            /// <param name="_OCodPost">Origen.Codigo Postal</param>
            /// <param name="_DVia">Destino.Tipo via</param>
            /// <param name="_DDir">Destino.Via</param>
            /// <param name="_DNum">Destino.Numero</param>
            /// <param name="_DCodPost">Destino.Codigo Postal</param>
            /// <param name="_Lengua">Idioma</param>
            /// <param name="_Modo">Tipo de calculadora: Conduciendo, Caminando, Bicicleta</param>
            /// <returns>Objeto con los datos obtenidos</returns>
        public DistanceResponse Distancia(string _OVia, string _ODir, string _ONum, string _OCodPost,
                                          string _DVia, string _DDir, string _DNum, string _DCodPost,
                                          string _Lengua, DistanciaModoEn _Modo)
            {
                DistanceResponse _Resultado_ = new DistanceResponse();

                // If either street is blank, no request is made and an empty DistanceResponse
                // comes back, with status and all arrays null.
                if (string.IsNullOrWhiteSpace(_ODir) || string.IsNullOrWhiteSpace(_DDir)) {
                    return _Resultado_;
                }
                if (!string.IsNullOrWhiteSpace(_ODir)) {
                    _ODir = "?origins=" + Uri.EscapeDataString(_OVia + " " + _ODir + " " + _ONum + " " + _OCodPost);
                }
                if (!string.IsNullOrWhiteSpace(_DDir))
                {
                    _DDir = "&destinations=" + Uri.EscapeDataString(_DVia + " " + _DDir + " " + _DNum + " " + _DCodPost);
                }
                string _Modo_ = "&mode=driving";
                // Any DistanciaModoEn value not listed below falls back to driving.
                switch (_Modo)
                {
                    case DistanciaModoEn.Conduciendo:
                        _Modo_ = "&mode=driving";
                        break;
                    case DistanciaModoEn.Caminando:
                        _Modo_ = "&mode=walking";
                        break;
                    case DistanciaModoEn.Bicicleta:
                        _Modo_ = "&mode=bicycling";
                        break;
                    default:
                        _Modo_ = "&mode=driving";
                        break;
                }
                string _ClaveGoogle_ = "&key=YOUR_GOOGLE_API_KEY";
                // Units only affect the text fields. Item.value is always in metres or seconds.
                string _Unidades_ = "&units=metric";
                String _URI_ = string.Format("https://maps.googleapis.com/maps/api/distancematrix/json{0}{1}{2}{3}{4}",
                                            _ODir, _DDir, _Modo_, _ClaveGoogle_, _Unidades_);

                // This method has no try: network, HTTP and JSON errors reach the caller as
                // exceptions, unlike in Direccion.
                HttpWebRequest _Petición_ = (HttpWebRequest)WebRequest.Create(_URI_);
                HttpWebResponse _Respuesta_ = (HttpWebResponse)_Petición_.GetResponse();
                using (StreamReader sr = new StreamReader(_Respuesta_.GetResponseStream()))
                {
                    string _RestJson = sr.ReadToEnd();
                    if (!string.IsNullOrEmpty(_RestJson))
                    {
                        _Resultado_ = DeserializeJSon<DistanceResponse>(_RestJson);
                    }
                }
                return _Resultado_;
            }

            public static T DeserializeJSon<T>(string jsonString)
            {
                // The target types have no data-contract attributes, so public properties are
                // matched to JSON keys by their exact, case-sensitive names. Keys with no property
                // are ignored, and missing keys leave the default value. Malformed JSON throws
                // SerializationException.
                DataContractJsonSerializer deserializer = new DataContractJsonSerializer(typeof(T));
                MemoryStream strings = new MemoryStream(Encoding.UTF8.GetBytes(jsonString));
                T data = (T)deserializer.ReadObject(strings);
                return data;
            }


            #region address_component

            /// <summary>
            /// Convierte los datos recuperados de JSon en una estructura GoogleDireccionVO
            /// </summary>
            /// <param name="r">Estructura devuelta por el API de Google</param>
            /// <returns>Estructura GoogleDireccionVO con los datos</returns>
            internal GoogleDireccionVO Descomponer(address_component[] r)
            {
            GoogleDireccionVO _Retorno = new GoogleDireccionVO();
            // With no components, every field stays "". Null r throws.
            if (r.Length == 0)
            {
                return _Retorno;
            }
            _Retorno.route = Elemento(r, "route");                  // Via
            _Retorno.locality = Elemento(r, "locality");           // Ciudad
            _Retorno.postal_code = Elemento(r, "postal_code");     // Codigo postal
            _Retorno.administrative_area_level_1 = Elemento(r, "administrative_area_level_1");       // Provincia / Localidad
            _Retorno.administrative_area_level_2 = Elemento(r, "administrative_area_level_2");       // Provincia / Localidad
            _Retorno.administrative_area_level_3 = Elemento(r, "administrative_area_level_3");       // Provincia / Localidad
            _Retorno.administrative_area_level_4 = Elemento(r, "administrative_area_level_4");       // Provincia / Localidad
            _Retorno.country = Elemento(r, "country");             // Pais

            return _Retorno;
            }

            /// <summary>
            /// Devuelve el valor de Tipo de Datos de dirección buscada.
            /// </summary>
            /// <param name="r">Estructura devuelta por el API de Google</param>
            /// <param name="Busqueda">Tipo de Datos a Buscar</param>
            /// <returns>El valor del tipo buscado</returns>
            private string Elemento(address_component[] r, string Busqueda)
            {
            string _Retorno = string.Empty;
            for (int i = 0; i < r.Length; i++)
            {
                // Only components with one or two types are examined. A component listing three or
                // more types is never matched.
                if (r[i].types.Length == 2)
                {
                    if (r[i].types[0] == Busqueda || r[i].types[1] == Busqueda)
                    {
                        _Retorno = r[i].long_name;
                        // The first component carrying the type wins, and later ones are ignored.
                        return _Retorno;
                    }
                }
                if (r[i].types.Length == 1)
                {
                    if (r[i].types[0] == Busqueda)
                    {
                        _Retorno = r[i].long_name;
                        return _Retorno;
                    }
                }
            }
            // "" means no component of that type was found. A component whose types is null makes
            // this loop throw.
            return _Retorno;
            }
            #endregion address_component
        }
}
