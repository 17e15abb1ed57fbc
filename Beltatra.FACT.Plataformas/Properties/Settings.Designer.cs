namespace Beltatra.FACT.Plataformas.Properties
{
    /// <summary>
    /// Settings of the carriers' web-service proxies: the URL each generated proxy starts with
    /// (the carrier classes set the route's URL on it before calling). The defaults point at this
    /// machine; app.config may change them.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/soap")]
        public string FACT_Telmedor_Plataformas_TipsaWebService_WebServService
        {
            get
            {
                return ((string)(this["FACT_Telmedor_Plataformas_TipsaWebService_WebServService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ws/services.asmx")]
        public string FACT_Telmedor_Plataformas_DinaWebService_WebServService
        {
            get
            {
                return ((string)(this["FACT_Telmedor_Plataformas_DinaWebService_WebServService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/soap")]
        public string FACT_Telmedor_Plataformas_EnvWebService_WebServService
        {
            get
            {
                return ((string)(this["FACT_Telmedor_Plataformas_EnvWebService_WebServService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/soap")]
        public string FACT_Telmedor_Plataformas_EnvMasivoWebService_WebServService
        {
            get
            {
                return ((string)(this["FACT_Telmedor_Plataformas_EnvMasivoWebService_WebServService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/WebService/WebService1.asmx")]
        public string FACT_Telmedor_Plataformas_WS_Dynamic_WebService1
        {
            get
            {
                return ((string)(this["FACT_Telmedor_Plataformas_WS_Dynamic_WebService1"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/ws_clientes.asmx")]
        public string FACT_Telmedor_Plataformas_WS_SENDING_WS_clientes
        {
            get
            {
                return ((string)(this["FACT_Telmedor_Plataformas_WS_SENDING_WS_clientes"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/integra.asmx")]
        public string FACT_Telmedor_Plataformas_AsmIntegraService_integra
        {
            get
            {
                return ((string)(this["FACT_Telmedor_Plataformas_AsmIntegraService_integra"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/soap")]
        public string FACT_Telmedor_Plataformas_EnvWebServiceUB_WebServService
        {
            get
            {
                return ((string)(this["FACT_Telmedor_Plataformas_EnvWebServiceUB_WebServService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/soap")]
        public string FACT_Telmedor_Plataformas_EnvLoginService_LoginWSService
        {
            get
            {
                return ((string)(this["FACT_Telmedor_Plataformas_EnvLoginService_LoginWSService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/soap")]
        public string FACT_Telmedor_Plataformas_DinaLoginService_LoginWSService
        {
            get
            {
                return ((string)(this["FACT_Telmedor_Plataformas_DinaLoginService_LoginWSService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/soap")]
        public string FACT_Telmedor_Plataformas_TipsaLoginService_LoginWSService
        {
            get
            {
                return ((string)(this["FACT_Telmedor_Plataformas_TipsaLoginService_LoginWSService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/b2b.asmx")]
        public string FACT_Telmedor_Plataformas_AsmB2bService_b2b
        {
            get
            {
                return ((string)(this["FACT_Telmedor_Plataformas_AsmB2bService_b2b"]));
            }
        }

        /// <summary>
        /// Folder of Correos Express's files on the route's FTP server (pickups sent and their
        /// confirmations, PODs), added to the route's FTP URL.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/")]
        public string DirArchivosCorreosExpress
        {
            get
            {
                return ((string)(this["DirArchivosCorreosExpress"]));
            }
        }

        /// <summary>
        /// FTP servers (ftp://host) of GLS's routing files, the second tried when the first fails
        /// (GLS.CanalizacionesActualizar.cs); the Dynamic partner web service (Dynamic.cs); TIPSA's shipment query
        /// (TipsaWS.RecuperarEnvio.cs). The defaults point at this machine.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ftp://127.0.0.1")]
        public string GLSFtpCanalizaciones
        {
            get
            {
                return ((string)(this["GLSFtpCanalizaciones"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ftp://127.0.0.1")]
        public string GLSFtpCanalizacionesAlternativo
        {
            get
            {
                return ((string)(this["GLSFtpCanalizacionesAlternativo"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/Integradores_1118/WebService/WebService1.asmx")]
        public string DynamicWebServiceUrl
        {
            get
            {
                return ((string)(this["DynamicWebServiceUrl"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/h2ground/services/WebServService.WebServServiceHttpSoap11Endpoint")]
        public string TipsaConsEnvioUrl
        {
            get
            {
                return ((string)(this["TipsaConsEnvioUrl"]));
            }
        }
    }
}
