namespace Beltatra.FACT.Properties {
    internal partial class Resources {
        
        internal static System.Drawing.Bitmap ConfigurarImpresoras32 {
            get {
                object obj = ResourceManager.GetObject("ConfigurarImpresoras32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap configuration_01 {
            get {
                object obj = ResourceManager.GetObject("configuration_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap configuration_011 {
            get {
                object obj = ResourceManager.GetObject("configuration_011", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap configuration_012 {
            get {
                object obj = ResourceManager.GetObject("configuration_012", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Consulta32 {
            get {
                object obj = ResourceManager.GetObject("Consulta32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultaAlbaranesPersonal16 {
            get {
                object obj = ResourceManager.GetObject("ConsultaAlbaranesPersonal16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ConsultaAlbaranesPersonal32 {
            get {
                object obj = ResourceManager.GetObject("ConsultaAlbaranesPersonal32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultaAnticipos32 {
            get {
                object obj = ResourceManager.GetObject("ConsultaAnticipos32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultaCobrarCuentaCliente32 {
            get {
                object obj = ResourceManager.GetObject("ConsultaCobrarCuentaCliente32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultaCombinada32 {
            get {
                object obj = ResourceManager.GetObject("ConsultaCombinada32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultaGestionReembolsos32 {
            get {
                object obj = ResourceManager.GetObject("ConsultaGestionReembolsos32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultaPortesDebidos32 {
            get {
                object obj = ResourceManager.GetObject("ConsultaPortesDebidos32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Consultar16 {
            get {
                object obj = ResourceManager.GetObject("Consultar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultarFacturacionPersonal16 {
            get {
                object obj = ResourceManager.GetObject("ConsultarFacturacionPersonal16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultarFacturacionPersonal32 {
            get {
                object obj = ResourceManager.GetObject("ConsultarFacturacionPersonal32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultarLlamadas16 {
            get {
                object obj = ResourceManager.GetObject("ConsultarLlamadas16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultarLlamadas32 {
            get {
                object obj = ResourceManager.GetObject("ConsultarLlamadas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultarProvincia16 {
            get {
                object obj = ResourceManager.GetObject("ConsultarProvincia16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Consultas32 {
            get {
                object obj = ResourceManager.GetObject("Consultas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultaSolicitudRecogida32 {
            get {
                object obj = ResourceManager.GetObject("ConsultaSolicitudRecogida32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultasSQL16 {
            get {
                object obj = ResourceManager.GetObject("ConsultasSQL16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ConsultasSQL32 {
            get {
                object obj = ResourceManager.GetObject("ConsultasSQL32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Continuar16 {
            get {
                object obj = ResourceManager.GetObject("Continuar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ControlLecturas16 {
            get {
                object obj = ResourceManager.GetObject("ControlLecturas16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ControlLecturas32 {
            get {
                object obj = ResourceManager.GetObject("ControlLecturas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ControlTransmision16 {
            get {
                object obj = ResourceManager.GetObject("ControlTransmision16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ControlTransmision32 {
            get {
                object obj = ResourceManager.GetObject("ControlTransmision32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CopiaServidor16 {
            get {
                object obj = ResourceManager.GetObject("CopiaServidor16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap copy_bn {
            get {
                object obj = ResourceManager.GetObject("copy_bn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Copy16 {
            get {
                object obj = ResourceManager.GetObject("Copy16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Copy32 {
            get {
                object obj = ResourceManager.GetObject("Copy32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CopyHS {
            get {
                object obj = ResourceManager.GetObject("CopyHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap correosFacturas16 {
            get {
                object obj = ResourceManager.GetObject("correosFacturas16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap correosFacturas32 {
            get {
                object obj = ResourceManager.GetObject("correosFacturas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Critical {
            get {
                object obj = ResourceManager.GetObject("Critical", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Critical2 {
            get {
                object obj = ResourceManager.GetObject("Critical2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CRM_Actividad32 {
            get {
                object obj = ResourceManager.GetObject("CRM_Actividad32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CRM_Competidores32 {
            get {
                object obj = ResourceManager.GetObject("CRM_Competidores32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CRM_Empresas32 {
            get {
                object obj = ResourceManager.GetObject("CRM_Empresas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CRM_Estados32 {
            get {
                object obj = ResourceManager.GetObject("CRM_Estados32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CRM_FormaPago32 {
            get {
                object obj = ResourceManager.GetObject("CRM_FormaPago32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CRM_Grupos32 {
            get {
                object obj = ResourceManager.GetObject("CRM_Grupos32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CRM_MisEmpresas32 {
            get {
                object obj = ResourceManager.GetObject("CRM_MisEmpresas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CRM_ResultadosGestion32 {
            get {
                object obj = ResourceManager.GetObject("CRM_ResultadosGestion32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CRM_TiposGestion32 {
            get {
                object obj = ResourceManager.GetObject("CRM_TiposGestion32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap currency_euro_red {
            get {
                object obj = ResourceManager.GetObject("currency_euro_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete_autofilter {
            get {
                object obj = ResourceManager.GetObject("delete_autofilter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DeleteH6 {
            get {
                object obj = ResourceManager.GetObject("DeleteH6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DeleteHSRed {
            get {
                object obj = ResourceManager.GetObject("DeleteHSRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DeleteHSRed1 {
            get {
                object obj = ResourceManager.GetObject("DeleteHSRed1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Departamentos16 {
            get {
                object obj = ResourceManager.GetObject("Departamentos16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Departamentos32 {
            get {
                object obj = ResourceManager.GetObject("Departamentos32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Departamentos321 {
            get {
                object obj = ResourceManager.GetObject("Departamentos321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Derecha16 {
            get {
                object obj = ResourceManager.GetObject("Derecha16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Derecha32 {
            get {
                object obj = ResourceManager.GetObject("Derecha32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DescuentoArticuloZona16 {
            get {
                object obj = ResourceManager.GetObject("DescuentoArticuloZona16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DescuentoArticuloZona32 {
            get {
                object obj = ResourceManager.GetObject("DescuentoArticuloZona32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DescuentoFacturacion16 {
            get {
                object obj = ResourceManager.GetObject("DescuentoFacturacion16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DescuentoFacturacion32 {
            get {
                object obj = ResourceManager.GetObject("DescuentoFacturacion32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Destinatario16 {
            get {
                object obj = ResourceManager.GetObject("Destinatario16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Destinatario32 {
            get {
                object obj = ResourceManager.GetObject("Destinatario32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Destinatario48 {
            get {
                object obj = ResourceManager.GetObject("Destinatario48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DetallesManual32 {
            get {
                object obj = ResourceManager.GetObject("DetallesManual32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Dinero16 {
            get {
                object obj = ResourceManager.GetObject("Dinero16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dinero32 {
            get {
                object obj = ResourceManager.GetObject("Dinero32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Direccion16 {
            get {
                object obj = ResourceManager.GetObject("Direccion16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Direccion32 {
            get {
                object obj = ResourceManager.GetObject("Direccion32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Direccion40 {
            get {
                object obj = ResourceManager.GetObject("Direccion40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DireccionBajar16 {
            get {
                object obj = ResourceManager.GetObject("DireccionBajar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DireccionesHabituales16 {
            get {
                object obj = ResourceManager.GetObject("DireccionesHabituales16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DireccionesHabituales32 {
            get {
                object obj = ResourceManager.GetObject("DireccionesHabituales32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DireccionesHabituales321 {
            get {
                object obj = ResourceManager.GetObject("DireccionesHabituales321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DireccionSubir16 {
            get {
                object obj = ResourceManager.GetObject("DireccionSubir16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Directorio16 {
            get {
                object obj = ResourceManager.GetObject("Directorio16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DirProhibida {
            get {
                object obj = ResourceManager.GetObject("DirProhibida", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Distancias16 {
            get {
                object obj = ResourceManager.GetObject("Distancias16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Distancias32 {
            get {
                object obj = ResourceManager.GetObject("Distancias32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Distribucion16 {
            get {
                object obj = ResourceManager.GetObject("Distribucion16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Distribucion32 {
            get {
                object obj = ResourceManager.GetObject("Distribucion32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap document_excel {
            get {
                object obj = ResourceManager.GetObject("document_excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_excel_bn {
            get {
                object obj = ResourceManager.GetObject("document_excel_bn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_excel1 {
            get {
                object obj = ResourceManager.GetObject("document_excel1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap document_excel2 {
            get {
                object obj = ResourceManager.GetObject("document_excel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Documento16 {
            get {
                object obj = ResourceManager.GetObject("Documento16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Documento32 {
            get {
                object obj = ResourceManager.GetObject("Documento32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DocumentosAdjuntos16_02 {
            get {
                object obj = ResourceManager.GetObject("DocumentosAdjuntos16_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DocumentosAdjuntos1602 {
            get {
                object obj = ResourceManager.GetObject("DocumentosAdjuntos1602", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Duplicar16 {
            get {
                object obj = ResourceManager.GetObject("Duplicar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DuplicarAlbaran16 {
            get {
                object obj = ResourceManager.GetObject("DuplicarAlbaran16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Edificios16 {
            get {
                object obj = ResourceManager.GetObject("Edificios16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Edificios32 {
            get {
                object obj = ResourceManager.GetObject("Edificios32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EditTableHS {
            get {
                object obj = ResourceManager.GetObject("EditTableHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Email16 {
            get {
                object obj = ResourceManager.GetObject("Email16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap email32 {
            get {
                object obj = ResourceManager.GetObject("email32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EmpresaNueva16 {
            get {
                object obj = ResourceManager.GetObject("EmpresaNueva16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Engranajes16 {
            get {
                object obj = ResourceManager.GetObject("Engranajes16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Engranajes32 {
            get {
                object obj = ResourceManager.GetObject("Engranajes32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Entrar16 {
            get {
                object obj = ResourceManager.GetObject("Entrar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Entrar32 {
            get {
                object obj = ResourceManager.GetObject("Entrar32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EquivalenciasEdosRutas32 {
            get {
                object obj = ResourceManager.GetObject("EquivalenciasEdosRutas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
