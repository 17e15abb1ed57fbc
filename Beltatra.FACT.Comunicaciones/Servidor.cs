/*
 * Keeps one shared net.tcp WCF client in static state and wraps the server's operations in calls
 * that return the program's own ResultVO types. ConectarAlServidor checks the "name:port" address
 * and hands it to ConectarWCF, which opens the client on a background task within a deadline. It
 * then asks the server for its version and records the active server, its address tag and the
 * version strings. Each external method first reconnects through ConectarAlServidor when the
 * client is null or not Opened, so ServidorActivo must be set, or an address passed, before the
 * first call. The TRX overloads convert between generated service types and local value objects in
 * both directions.
 */
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using CfgConexionBaseDatosVO = Beltatra.Commons.VO.CfgConexionBaseDatosVO;


namespace Beltatra.FACT.Comunicaciones
{
    public class Servidor
    {
        /// <summary>
        /// Private and static; no method below reads or writes it.
        /// </summary>
        static private List<string> HistorialDeSesionIDs = new List<string>();
        static private bool _Conectado;

        public static event Action<bool> AlCenectado;
        public static event Action OnDesconexion;
        public static event Action<string> OnFatalError;

        /// <summary>
        /// The setter raises AlCenectado on every assignment, even when the value does not change.
        /// Because ConectarAlServidor assigns false before trying, listeners see false and then
        /// true on a successful connect.
        /// </summary>
        public static bool Conectado
        {
            get { return Servidor._Conectado; }
            set 
            { 
                Servidor._Conectado = value;
                if (AlCenectado != null)
                {
                    AlCenectado(Servidor._Conectado);
                }
            }
        }
        /// <summary>
        /// Cleared by Desconectar; not set anywhere in this class.
        /// </summary>
        public static string SesionID { get; set; }
        public static string ServidorActivo { get; set; }
        public static bool ConexionSSL { get; set; }
        public static string SSLDNS { get; set; }
        public static string IPServidorWCFActivo { get; set; }
        public static string VersionFACTServer { get; set; }
        public static string VersionFACTServer2 { get; set; }
        /// <summary>
        /// Shared by every static method. ConectarWCF replaces it, and the catch blocks of the
        /// external methods may close or abort it. A null value or any state other than Opened
        /// makes the next external call reconnect.
        /// </summary>
        internal static FACTService.FACTServerServiceClient WCFServiceClient;

        /// <summary>
        /// A null argument falls back to ServidorActivo. A blank value, or one that does not split
        /// into exactly two parts on ':', fails before any network work. Only after a successful
        /// open and version query are ServidorActivo and the other static fields overwritten, so a
        /// failed attempt leaves the previous server recorded.
        /// </summary>
        public static ResultVO ConectarAlServidor(string _servidor = null)
        {
            Conectado = false;
            if (_servidor == null)
            {
                _servidor = ServidorActivo;
            }
            if (String.IsNullOrWhiteSpace(_servidor))
            {
                return new ResultVO(false, "Faltan parámetros [_servidor]", 0);
            }
            // An IPv6 literal or any value with a second colon splits into more than two parts and
            // is rejected here.
            var s = _servidor.Split(':');
            if (s.Length != 2)
            {
                return new ResultVO(false, "[_servidor] debe tener el formato [nombre:puerto]", 0);
            }
            // Example: "srv01:8090" becomes "srv01_8090", stored in IPServidorWCFActivo once the
            // connection succeeds.
            string ipWCF = s[0] + "_" + s[1];
            // Waits at most 15000 ms for the channel to open. It uses the current ConexionSSL and
            // SSLDNS, which ConectarWCF then writes back.
            var x = ConectarWCF(_servidor, 15000, ConexionSSL, SSLDNS);
            if (x.Ok == true)
            {
                try
                {
                    var resVersion = TRX(WCFServiceClient.VersionDelSistema());
                    if (resVersion.Ok == false)
                    {
                        return resVersion;
                    }
                    Beltatra.Commons.VO.ResultVO<string> resVersion2 = new Commons.VO.ResultVO<string>();
                    if (resVersion.Value.Major >= 2 && resVersion.Value.Minor >= 1 && resVersion.Value.Build >= 1 && resVersion.Value.Revision >= 1)
                    {
                        resVersion2 = TRX(WCFServiceClient.VersionInfo());
                        if (resVersion2.Ok == false)
                        {
                            return resVersion2;
                        }
                    }
                    Conectado = true;
                    ServidorActivo = _servidor;
                    IPServidorWCFActivo = ipWCF;
                    VersionFACTServer = resVersion.Value.ToString();
                    VersionFACTServer2 = resVersion2.Value.ToString();
                }
                catch (Exception e)
                {
                    // Exceptions from the version calls, including a Version that cannot be built
                    // from the server's numbers, come back as a failed result instead of
                    // propagating.
                    return new ResultVO(false, e.Message, 0);
                }
            }
            // Reached after a successful connection as well as after a failed ConectarWCF. In both
            // cases the caller gets the ConectarWCF result.
            return x;
        }

        /// <summary>
        /// Drops the session id and the client reference, so the next external call finds no client
        /// and reconnects. Passing exit = true suppresses OnDesconexion, for use while shutting
        /// down.
        /// </summary>
        public static ResultVO Desconectar(bool exit = false)
        {
            Servidor.SesionID = null;
            WCFServiceClient = null;
            if (exit == false && OnDesconexion != null)
            {
                OnDesconexion();
            }
            return new ResultVO(true, "");
        }

        // ----------------------------------------------------------------------
        // METODOS EXTERNOS
        // ----------------------------------------------------------------------

        public static ResultVO BorrarArchivo(ArchivoInfoVO _ai)
        {
            ResultVO salida = null;
            // This reconnect-if-needed guard is repeated in each external method. It uses
            // ServidorActivo, because no address is passed.
            if (Servidor.WCFServiceClient == null || Servidor.WCFServiceClient.State != System.ServiceModel.CommunicationState.Opened)
            {
                var r = ConectarAlServidor();
                if (r.Ok == false)
                {
                    return new ResultVO<string>(false, "Imposible conectar con el servidor: " + Environment.NewLine + r.Message, 0);
                }
            }
            try
            {
                // Up to 10 attempts with 500 ms between them: at most 4.5 s of sleeping, with the
                // last failed result returned if none succeeds. A thrown exception ends the loop
                // at once and goes to the catch.
                for (int i = 0; i < 10; i++)
                {
                    salida = TRX(WCFServiceClient.ArchivoBorrar(TRX(_ai)));
                    if (salida.Ok)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(500);
                }
            }
            catch (Exception e)
            {
                // A Faulted channel can only be aborted; any other state is closed. Setting
                // Conectado false then raises AlCenectado, and the non-Opened client makes the
                // next call reconnect.
                if (WCFServiceClient.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    WCFServiceClient.Abort();
                }
                else
                {
                    WCFServiceClient.Close();
                }
                Conectado = false;
                salida = new ResultVO(false, e.Message, 0);
            }
            return salida;
        }


        /// <summary>
        /// Same reconnect, retry and cleanup pattern as BorrarArchivo. The returned value is
        /// converted into the local CfgConexionBaseDatosVO by the matching TRX overload.
        /// </summary>
        public static ResultVO<CfgConexionBaseDatosVO> ConfiguracionBBDDConsultar()
        {
            ResultVO<CfgConexionBaseDatosVO> salida = null;
            if (Servidor.WCFServiceClient == null || Servidor.WCFServiceClient.State != System.ServiceModel.CommunicationState.Opened)
            {
                var r = ConectarAlServidor();
                if (r.Ok == false)
                {
                    return new ResultVO<CfgConexionBaseDatosVO>(false, "Imposible conectar con el servidor: " + Environment.NewLine + r.Message, 0);
                }
            }
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    salida = TRX(WCFServiceClient.BaseDeDatosLeerConfiguracion());
                    if (salida.Ok)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(500);
                }
            }
            catch (Exception e)
            {
                if (WCFServiceClient.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    WCFServiceClient.Abort();
                }
                else
                {
                    WCFServiceClient.Close();
                }
                Conectado = false;
                salida = new ResultVO<CfgConexionBaseDatosVO>(false, e.Message, 0);
            }
            return salida;
        }

        /// <summary>
        /// Same pattern as the other external methods, applied to the file bytes. On success
        /// salida.Value holds the downloaded content, which the binding's int.MaxValue limits allow
        /// to be large.
        /// </summary>
        public static ResultVO<byte[]> DescargarArchivoEnMemoriaViejo(ArchivoInfoVO _ai)
        {
            ResultVO<byte[]> salida = null;
            if (Servidor.WCFServiceClient == null || Servidor.WCFServiceClient.State != System.ServiceModel.CommunicationState.Opened)
            {
                var r = ConectarAlServidor();
                if (r.Ok == false)
                {
                    return new ResultVO<byte[]>(false, "Imposible conectar con el servidor: " + Environment.NewLine + r.Message, 0);
                }
            }
            // This placeholder is always replaced inside the loop, which runs at least once.
            salida = new ResultVO<byte[]>();
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    salida = TRX(WCFServiceClient.ArchivoDescargar(TRX(_ai)));
                    if (salida.Ok)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(500);
                }
                if (salida.Ok == false)
                {
                    return salida;
                }
            }
            catch (Exception e)
            {
                if (WCFServiceClient.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    WCFServiceClient.Abort();
                }
                else
                {
                    WCFServiceClient.Close();
                }
                Conectado = false;
                salida = new ResultVO<byte[]>(false, e.Message, 0);
            }
            return salida;
        }

        /// <summary>
        /// A single call with no retry loop and no catch. Exceptions from the service call reach
        /// the caller, and the client is left in whatever state the failure put it in.
        /// </summary>
        public static ResultVO InvocarAutoUpdate(string _parametros)
        {
            ResultVO salida = null;
            if (Servidor.WCFServiceClient == null || Servidor.WCFServiceClient.State != System.ServiceModel.CommunicationState.Opened)
            {
                var r = ConectarAlServidor();
                if (r.Ok == false)
                {
                    return new ResultVO<CfgConexionBaseDatosVO>(false, "Imposible conectar con el servidor: " + Environment.NewLine + r.Message, 0);
                }
            }

            return TRX(WCFServiceClient.InvocarAutoUpdate(_parametros));
        }

        /// <summary>
        /// Returns true only when the string contains this machine's host name and also the text of
        /// one of the addresses that the name resolves to. Both are substring tests, so "pc1:8090"
        /// on host "pc1" is true only if an address string also appears in it.
        /// </summary>
        public static bool EsLocalHost(string servidor)
        {
            var org = System.Net.Dns.GetHostName();
            var ip = System.Net.Dns.GetHostAddresses(org);
            var ips = System.Linq.Enumerable.Select(ip, x => x.ToString());

            if (servidor.Contains(org))
            {
                foreach (var i in ips)
                {
                    if (servidor.Contains(i))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        // ----------------------------------------------------------------------
        // METODOS INTERNOS
        // ----------------------------------------------------------------------

        internal static ResultVO ConectarWCF(string _servidorWCF, int _timeOutMs = 15000, bool _conexionSSL = false, string _SSLDNS = null)
        {
            ResultVO salida = null;
            string direccion =  "net.tcp://"+ _servidorWCF +"/" + CONES.WCFSETTINGS.ServiceWCFName;
            // Without a DNS name this fallback becomes the expected server identity for transport
            // security. It is written back to SSLDNS together with ConexionSSL, so later
            // reconnects reuse both.
            if (string.IsNullOrEmpty(_SSLDNS)) _SSLDNS = "wcf-server.example";
            SSLDNS = _SSLDNS;
            ConexionSSL = _conexionSSL;

            // Any previous client is closed or aborted and released before a new one is built, so
            // only one client instance is kept.
            if (WCFServiceClient != null)
            {
                if (WCFServiceClient.State == CommunicationState.Opened)
                {
                    WCFServiceClient.Close();
                }
                if (WCFServiceClient.State == CommunicationState.Faulted)
                {
                    WCFServiceClient.Abort();
                }
                WCFServiceClient = null;
            }
            // Absolute deadline in ticks of 100 ns. 15000 ms adds 150,000,000 ticks to the current
            // time.
            long maxTimeOutTicks = DateTime.Now.AddMilliseconds(_timeOutMs).Ticks;
            // The open runs on a worker task while this thread polls salida. The lambda captures
            // salida, and the task's assignment is what ends the wait below.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    int intentos = 0;
                    while (true)
                    {
                        // A new binding and client are built on every pass of the loop, so a retry
                        // after a reset never reuses a client whose Open already failed.
                        NetTcpBinding binding = new NetTcpBinding();
                        // With SSL the channel uses transport security with no client credential,
                        // and the server is checked against the DNS identity given to the
                        // EndpointAddress below.
                        if (Servidor.ConexionSSL)
                        {
                            binding.Security.Mode = SecurityMode.Transport;
                            binding.Security.Transport.ClientCredentialType = TcpClientCredentialType.None;
                        }
                        else
                        {
                            binding.Security.Mode = SecurityMode.None;
                        }
                        // Buffer, message size and reader quotas are raised to int.MaxValue so
                        // that large byte arrays, such as downloaded files, are not rejected by
                        // the default limits.
                        binding.MaxBufferSize = int.MaxValue;
                        binding.MaxBufferPoolSize = int.MaxValue;
                        binding.MaxReceivedMessageSize = int.MaxValue;

                        // Send and receive get the longest timeout the net.tcp channel takes (int.MaxValue
                        // ms, about 24 days; Mono's channel rejects TimeSpan.MaxValue), so a large
                        // download is never cut off by WCF. Any limit comes from the connect deadline
                        // or the server.
                        binding.ReceiveTimeout = TimeSpan.FromMilliseconds(int.MaxValue);
                        binding.SendTimeout = TimeSpan.FromMilliseconds(int.MaxValue);

                        binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                        binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
                        binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;


                        if (Servidor.ConexionSSL)
                        {
                            WCFServiceClient = new FACTService.FACTServerServiceClient(binding, new EndpointAddress(new Uri(direccion), EndpointIdentity.CreateDnsIdentity(Servidor.SSLDNS)));
                        }
                        else {
                            WCFServiceClient = new FACTService.FACTServerServiceClient(binding, new EndpointAddress(direccion));
                        }
                        // Repeats the send and receive timeouts on the client's own endpoint
                        // binding and adds the open and close timeouts. Open is therefore bounded
                        // only by the outer deadline, not by WCF.
                        WCFServiceClient.Endpoint.Binding.ReceiveTimeout = TimeSpan.FromMilliseconds(int.MaxValue);
                        WCFServiceClient.Endpoint.Binding.SendTimeout = TimeSpan.FromMilliseconds(int.MaxValue);
                        WCFServiceClient.Endpoint.Binding.OpenTimeout = TimeSpan.FromMilliseconds(int.MaxValue);
                        WCFServiceClient.Endpoint.Binding.CloseTimeout = TimeSpan.FromMilliseconds(int.MaxValue);
                        try
                        {
                            // Counted before Open, so the check below rethrows after the eleventh
                            // failed attempt.
                            intentos++;
                            WCFServiceClient.Open();
                            break;
                        }
                        // Mono's channel throws the SocketException itself where .NET wraps it in a
                        // CommunicationException.
                        catch (Exception e) when (e is CommunicationException || e is System.Net.Sockets.SocketException)
                        {
                            if (intentos > 10)
                            {
                                throw;
                            }
                            // An exception with no inner exception, as when Mono throws the
                            // SocketException itself, is rethrown at once and never retried.
                            if (e.InnerException != null)
                            {
                                System.Net.Sockets.SocketException se = (e.InnerException as System.Net.Sockets.SocketException);

                                // Only socket error 10054 (connection reset by peer) is retried,
                                // after a 100 ms pause and with a fresh binding and client; any
                                // other failure reaches the outer catch.
                                if (se.ErrorCode == 10054)
                                {
                                    System.Threading.Thread.Sleep(100);
                                    continue;
                                }
                                throw;
                            }

                            throw;
                        }
                    }

                    salida = new ResultVO(true, "");
                }
                catch (Exception e)
                {
                    // Cleans up whichever client the last pass created before reporting failure. A
                    // Faulted client is aborted, and a Created one is left alone.
                    if (Servidor.WCFServiceClient != null)
                    {
                        if (Servidor.WCFServiceClient.State == System.ServiceModel.CommunicationState.Faulted)
                        {
                            Servidor.WCFServiceClient.Abort();
                        }
                        // A client whose Open failed under Mono stays Created with no channel, and
                        // closing it would connect again.
                        else if (Servidor.WCFServiceClient.State != System.ServiceModel.CommunicationState.Created)
                        {
                            Servidor.WCFServiceClient.Close();
                        }
                    }
                    WCFServiceClient = null;
                    salida = new ResultVO(false, "Configurando WCF del cliente en la dirección del vo WCFClienteVO.Direccion ["
                                                    + _servidorWCF +
                                                    "] EXCEPCION en [WCFServiceClient = new FACTServerServiceClient(direccion);]\r\n >>> " + e.Message);
                }
            });
            // Checks every 100 ms, so a result is noticed up to 100 ms after the task sets it, and
            // a 15000 ms deadline allows about 150 checks.
            while (salida == null && maxTimeOutTicks > DateTime.Now.Ticks)
            {
                System.Threading.Thread.Sleep(100);
            }
            // When the deadline passes with no result, the current client is closed or aborted and
            // released here while the worker task may still be running. The failure message then
            // reports the address.
            if (salida == null)
            {
                if (WCFServiceClient != null)
                {
                    if (WCFServiceClient.State == System.ServiceModel.CommunicationState.Faulted)
                    {
                        WCFServiceClient.Abort();
                    }
                    else
                    {
                        WCFServiceClient.Close();
                    }
                }
                WCFServiceClient = null;
                return new ResultVO(false, "Tiempo de conexión con el servidor excedido, con el servidor [" + _servidorWCF);
            }
            return salida;
        }

        // ----------------------------------------------------------------------
        // METODOS PRIVADOS
        // ----------------------------------------------------------------------
        private static ResultVO TRX(FACTService.ResultVO _r) {
            // Converts a plain service result through Copiador. It serves the ResultVO returned by
            // ArchivoBorrar and InvocarAutoUpdate.
            return Copiador<FACTService.ResultVO, ResultVO>.SSR(_r);
        }

        /// <summary>
        /// Maps a local ArchivoInfoVO onto the generated service type field by field, casting
        /// TipoArchivo between the two enum types by its numeric value. Local properties without a
        /// service counterpart, such as the Ftp flags, are not sent.
        /// </summary>
        private static FACTService.ArchivoInfoVO TRX(ArchivoInfoVO _ai)
        {
            return new FACTService.ArchivoInfoVO
            {
                _activo=_ai.Activo,
                _albaranAsociado=_ai.AlbaranAsociado,
                _archivoGUID=_ai.ArchivoGUID,
                _clienteCodigo=_ai.ClienteCodigo,
                _creado=_ai.Creado,
                _descripcion=_ai.Descripcion,
                _direccionServicioAsociado=_ai.DireccionServicioAsociado,
                _documentoGUID=_ai.DocumentoGUID,
                _extension=_ai.Extension,
                _facturaAsociada=_ai.FacturaAsociada,
                _fechaUltimaVersion=_ai.FechaUltimaVersion,
                _guid=_ai.GUID,
                _hash=_ai.Hash, 
                _id=_ai.Id,
                _modificado=_ai.Modificado,
                _nombre=_ai.Nombre,
                _personaCodigo=_ai.PersonaCodigo,
                _proveedorCodigo=_ai.ProveedorCodigo,
                _recogidaAsociada=_ai.RecogidaAsociada,
                _servicioAsociado=_ai.ServicioAsociado,
                _sizeInBytes=_ai.SizeInBytes,
                _sociedadCodigo=_ai.SociedadCodigo,
                _tags=_ai.Tags,
                _thumbnail=_ai.Thumbnail,
                _tipoArchivo=(FACTService.ArchivoAdjuntoTipoEn)_ai.TipoArchivo,
                _transmitido=_ai.Transmitido,
                _usuario=_ai.Usuario,
                _version=_ai.Version
            };
        }
        /// <summary>
        /// Reverse mapping from the service type. Properties the service type does not carry are
        /// filled with fixed values: EmailAsociado 0, every Ftp flag false, and MimeType an empty
        /// string.
        /// </summary>
        private ArchivoInfoVO TRX(FACTService.ArchivoInfoVO s)
        {
            ArchivoInfoVO salida = new ArchivoInfoVO();
            salida.Activo = s._activo;
            salida.AlbaranAsociado = s._albaranAsociado;
            salida.ArchivoGUID = s._archivoGUID;
            salida.ClienteCodigo = s._clienteCodigo;
            salida.Creado = s._creado;
            salida.Descripcion = s._descripcion;
            salida.DireccionServicioAsociado = s._direccionServicioAsociado;
            salida.DocumentoGUID = s._documentoGUID;
            salida.EmailAsociado = 0L;
            salida.Extension = s._extension;
            salida.FacturaAsociada = s._facturaAsociada;
            salida.FechaUltimaVersion = s._fechaUltimaVersion;
            salida.Ftp1ok = false;
            salida.Ftp2ok = false;
            salida.Ftp3ok = false;
            salida.GUID = s._guid;
            salida.Hash = s._hash;
            salida.Id = s._id;
            salida.MimeType = "";
            // Rebuilding from Ticks keeps the clock value but gives a DateTime of Kind
            // Unspecified, whatever Kind the source had.
            salida.Modificado = new DateTime(s._modificado.Ticks);
            salida.Nombre = s._nombre;
            salida.PersonaCodigo = s._personaCodigo;
            salida.ProveedorCodigo = s._proveedorCodigo;
            salida.RecogidaAsociada = s._recogidaAsociada;
            salida.ServicioAsociado = s._servicioAsociado;
            salida.SizeInBytes = s._sizeInBytes;
            salida.SociedadCodigo = s._sociedadCodigo;
            salida.Tags = s._tags;
            salida.Thumbnail = s._thumbnail;
            salida.TipoArchivo = (ArchivoAdjuntoTipoEn)s._tipoArchivo;
            salida.Transmitido = s._transmitido;
            salida.Usuario = s._usuario;
            salida.Version = s._version;
            return salida;
        }

        private static ResultVO<CfgConexionBaseDatosVO> TRX(FACTService.ResultVOOfCfgConexionBaseDatosVOaXBSGeJZ _input)
        {
            // Copiador builds the result body, and Value is then converted separately with a
            // second Copiador call into the local configuration type.
            ResultVO<CfgConexionBaseDatosVO> salida = Copiador<FACTService.ResultVOOfCfgConexionBaseDatosVOaXBSGeJZ, ResultVO<CfgConexionBaseDatosVO>>.SSR(_input);
            salida.Value = Copiador<FACTService.CfgConexionBaseDatosVO, CfgConexionBaseDatosVO>.SSR(_input.Value);
            return salida;
        }

        private static ResultVO<byte[]> TRX(FACTService.ResultVOOfbase64Binary _input)
        {
            // The byte array is assigned directly, so the result shares the array received from
            // the service.
            ResultVO<byte[]> salida = Copiador<FACTService.ResultVOOfbase64Binary, ResultVO<byte[]>>.SSR(_input);
            salida.Value = _input.Value;
            return salida;
        }
        private static ResultVO<Version> TRX(FACTService.ResultVOOfVersion5F2dSckg _input)
        {
            ResultVO<Version> salida = Copiador<FACTService.ResultVOOfVersion5F2dSckg, ResultVO<Version>>.SSR(_input);
            // System.Version throws ArgumentOutOfRangeException if any of the four numbers is
            // negative. In ConectarAlServidor that exception becomes a failed result.
            salida.Value = new Version(_input.Value._Major, _input.Value._Minor, _input.Value._Build, _input.Value._Revision);
            
            return salida;
        }
        private static ResultVO<string> TRX(FACTService.ResultVOOfstring _input)
        {
            ResultVO<string> salida = Copiador<FACTService.ResultVOOfstring, ResultVO<string>>.SSR(_input);
            // The string is assigned directly after Copiador builds the rest of the result.
            salida.Value = _input.Value;

            return salida;
        }
    }
}
