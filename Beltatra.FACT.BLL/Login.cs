/*
 * Signs a user in through a remote HTTP API and uses the reply to configure and start the
 * application's database. Login posts fixed service credentials as JSON through PostItem to get a
 * bearer token, then calls ConexionGet with that token and the agency, user and password as query
 * parameters to fetch encoded connection data. That data is decoded, split into key/value pairs
 * and copied into a CfgConexionBaseDatosVO, which goes to SistemaBLL.BaseDatosConfigurar before
 * SistemaBLL.Init is called. Each step returns its ResultVO early when not Ok, and any exception
 * becomes a failed ResultVO carrying its message.
 */
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Net;
using System.Net.Security;
using System.IO;
using Newtonsoft.Json;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Body posted to the token endpoint and also the shape read back from its reply, where only
    /// Token is used.
    /// </summary>
    [Serializable]
    public class Login1 {
        public string Usuario { get; set; }
        public string Clave { get; set; }
        public string Token { get; set; }
        public Login1() { }
    }

    /// <summary>
    /// Filtro turns these property names and values into query parameters, so renaming a property
    /// changes the request sent to the server.
    /// </summary>
    public class Login2 {
        public string codCliente { get; set; }
        public string codUsuario { get; set; }
        public string password { get; set; }
        public Login2() { }
    }

    public class LoginBLL
    {
        public LoginBLL() { }

        /// <summary>
        /// Returns the result of SistemaBLL.Init on success; the database is configured only after
        /// both remote calls succeed. A null argument throws at Trim and is returned as a failed
        /// ResultVO by the catch.
        /// </summary>
        public static ResultVO Login(string _Agencia, string _Usuario, string _Pass)
        {
            try
            {
                Login1 obj = new Login1();
                obj.Usuario = Util.StringSuperEncode("<API_USER>");
                int Password = "<API_PASSWORD>".GetHashCode();
                DateTime Obj = DateTime.Now;
                Obj = Obj.ToUniversalTime();
                long cvToken = Password * (Obj.ToString("yyyy-MM-dd").GetHashCode()); 
                obj.Clave = Util.StringSuperEncode(cvToken.ToString());
                obj.Clave = Util.StringSuperEncode("<API_PASSWORD>");
                Login2 Ax = new Login2();
                Ax.codCliente = Util.StringSuperEncode(_Agencia.Trim().ToUpperInvariant());
                Ax.codUsuario = Util.StringSuperEncode(_Usuario.Trim().ToUpperInvariant());
                Ax.password = Util.StringSuperEncode(_Pass);
                string Url1 = "https://login.example/api/token";
                string stringLogin = JsonConvert.SerializeObject(obj, Formatting.Indented);
                ResultVO<string> pLogin1 = PostItem(Url1, stringLogin);
                if (!pLogin1.Ok) return pLogin1;
                // The reply body is itself a serialized ResultVO wrapping Login1, so a successful
                // HTTP call can still carry Ok false, which is returned here.
                ResultVO<Login1> obLogin1 = JsonConvert.DeserializeObject<ResultVO<Login1>> (pLogin1.Value);
                if (!obLogin1.Ok) return obLogin1;
                string Token = obLogin1.Value.Token;
                // User and password are passed empty, so ConexionGet sends the token as a Bearer
                // header instead of Basic credentials.
                pLogin1 = ConexionGet("https://login.example/api/util/empresas/getbasedatos/", "", "", Ax, Token);
                if (!pLogin1.Ok) return pLogin1;
                // This reply is also a JSON ResultVO; its Value holds the encoded connection data
                // decoded below.
                pLogin1 = JsonConvert.DeserializeObject<ResultVO<string>>(pLogin1.Value);
                if (!pLogin1.Ok) return pLogin1;
                // For example "SERVERBD=s1;DB_NAME=d1" yields the pairs SERVERBD to s1 and DB_NAME
                // to d1.
                string[] datosConexion = Util.StringSuperDecode(pLogin1.Value).Split(';');
                Dictionary<string, string> dicionario = new Dictionary<string, string>();
                foreach (string item in datosConexion)
                {
                    string[] llaveValor = item.Split('=');
                    // Entries with no '=' or more than one, or an empty key, are skipped; keys are
                    // upper-cased, so on a case-insensitive duplicate the first value wins.
                    if (llaveValor.Length == 2 && !string.IsNullOrEmpty(llaveValor[0]) && !dicionario.ContainsKey(llaveValor[0].ToUpperInvariant()))
                        dicionario.Add(llaveValor[0].ToUpperInvariant(), llaveValor[1]);
                }
                Beltatra.Commons.VO.CfgConexionBaseDatosVO conexion = new Beltatra.Commons.VO.CfgConexionBaseDatosVO();
                // Keys that are missing leave the matching connection field at its default.
                if(dicionario.ContainsKey("SERVERBD"))conexion.ServidorBD = dicionario["SERVERBD"];
                if (dicionario.ContainsKey("DB_NAME")) conexion.NombreBD = dicionario["DB_NAME"];
                if (dicionario.ContainsKey("USER_DB")) conexion.UsuarioBD = dicionario["USER_DB"];
                if (dicionario.ContainsKey("PASS_DB")) conexion.ClaveBD = dicionario["PASS_DB"];
                conexion.UsarSSL = false;
                // Init runs after the configuration is applied, so the database settings it sees
                // are the ones just built.
                SistemaBLL.BaseDatosConfigurar(conexion);
                return SistemaBLL.Init();
            }
            catch (Exception ex)
            {
                return new ResultVO(false, ex.Message);
            }
        }

        private static ResultVO<string> PostItem(string url, string data)
        {
            // The callback is process-wide and installed only when none exists, so one set
            // elsewhere is kept.
            if (ServicePointManager.ServerCertificateValidationCallback == null)
            {
                ServicePointManager.ServerCertificateValidationCallback = AcceptAllCertifications;
            }
            // Create a request using a URL that can receive a post.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // Set the Method property of the request to POST.
            request.Method = "POST";
            string postData = data;
            // Set the ContentType property of the WebRequest.
            request.ContentType = "application/json";
            request.Accept = "application/json";
            
            // Get the request stream.
            using (StreamWriter dataStream = new StreamWriter(request.GetRequestStream()))
            {
                // Write the data to the request stream.
                dataStream.Write(postData);
                dataStream.Flush();
                // Close the Stream object.
                dataStream.Close();
            }
            // Get the response.
            try
            {
                // Only a WebException from getting the response becomes a failed ResultVO here;
                // errors while opening or writing the request body propagate to the caller.
                using (WebResponse response = request.GetResponse())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        if (stream == null) return new ResultVO<string>(false, "NO SE OBTUVO RESULTADOS");
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            // Read the content.
                            return new ResultVO<string>(reader.ReadToEnd());
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                return new ResultVO<string>(false, ex.Message);
            }
        }
        
        /// <summary>
        /// Returns true only when there are no SSL policy errors, so a certificate that fails
        /// validation rejects the connection.
        /// </summary>
        public static bool AcceptAllCertifications(object sender, X509Certificate certification, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Sends Basic credentials when both user and password are given, otherwise a Bearer header
        /// when a token is given, otherwise no Authorization header. The result is Ok only when the
        /// response content type contains application/json.
        /// </summary>
        public static ResultVO<string> ConexionGet(string _url, string _user, string _pass, object _data, string _token = null)
        {
            string data = Filtro(_data);
            // The marker "#/#" in values is turned into an escaped slash after the query string is
            // built.
            data = data.Replace("#/#","%2F");
            HttpWebRequest httpWebRequest1 = (HttpWebRequest)WebRequest.Create(_url + "?" + data);
            // Timeout in milliseconds, so the request fails after ten seconds.
            httpWebRequest1.Timeout = 10000;

            HttpWebResponse httpWebResponse1 = null;
            StreamReader streamReader = null;

            httpWebRequest1.Method = "GET";
            if (!string.IsNullOrEmpty(_pass) && !string.IsNullOrEmpty(_user))
            {
                string credenciales = Convert.ToBase64String(Encoding.ASCII.GetBytes(_user + ":" + _pass));
                httpWebRequest1.Headers.Add("Authorization", "Basic " + credenciales);
            }
            else if (!string.IsNullOrEmpty(_token))
            {
                AuthenticationHeaderValue authorization = new AuthenticationHeaderValue("Bearer", _token);
                httpWebRequest1.Headers.Add("Authorization", authorization.ToString());
            }

            try
            {
                httpWebResponse1 = (HttpWebResponse)httpWebRequest1.GetResponse();
                streamReader = new StreamReader(httpWebResponse1.GetResponseStream());
            }
            catch (Exception Ex)
            {
                return new ResultVO<string>(false, Ex.Message);
            }
            var contentType = httpWebResponse1.ContentType;

            // A non-JSON reply, such as an HTML error page, is reported as a failure naming its
            // content type.
            if (!contentType.Contains("application/json"))
            {
                return new ResultVO<string>(false, "El webservice retorno un " + contentType + ".");
            }
            else
            {
                return new ResultVO<string>(streamReader.ReadToEnd());//Ser retorna la lectura directa del ApiRest
            }
        }

        /// <summary>
        /// Builds a query string from the public properties of an object; a Login2 with codCliente
        /// "A", codUsuario "B" and password "C" gives
        /// "codCliente=A&amp;codUsuario=B&amp;password=C". A null property value yields an empty
        /// value after its '='.
        /// </summary>
        private static string Filtro(object _obj)
        {
            string resultado = string.Empty;
            foreach (var item in _obj.GetType().GetProperties())
            {
                resultado = resultado + "&" + item.Name + "=" + item.GetValue(_obj)?.ToString();
            }
            // An object with no public properties gives an empty string; otherwise the leading '&'
            // added before the first pair is removed.
            if (string.IsNullOrEmpty(resultado))
                return resultado;
            return resultado.Remove(0,1);
        }
    }
}
