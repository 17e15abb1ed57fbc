namespace Beltatra.FACT.Properties {
    internal partial class Resources {
        internal static System.Drawing.Bitmap Peso32 {
            get {
                object obj = ResourceManager.GetObject("Peso32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PesosYMedidasCampos {
            get {
                object obj = ResourceManager.GetObject("PesosYMedidasCampos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Piso16 {
            get {
                object obj = ResourceManager.GetObject("Piso16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Piso32 {
            get {
                object obj = ResourceManager.GetObject("Piso32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Plataforma16 {
            get {
                object obj = ResourceManager.GetObject("Plataforma16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Poblacion16 {
            get {
                object obj = ResourceManager.GetObject("Poblacion16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Poblacion32 {
            get {
                object obj = ResourceManager.GetObject("Poblacion32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Poblaciones16 {
            get {
                object obj = ResourceManager.GetObject("Poblaciones16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PoblacionesAcumulativas16 {
            get {
                object obj = ResourceManager.GetObject("PoblacionesAcumulativas16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PoblacionesAcumulativas32 {
            get {
                object obj = ResourceManager.GetObject("PoblacionesAcumulativas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PoblacionesRelativas32 {
            get {
                object obj = ResourceManager.GetObject("PoblacionesRelativas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PoblacionesUnicoOrigen16 {
            get {
                object obj = ResourceManager.GetObject("PoblacionesUnicoOrigen16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PoblacionesUnicoOrigen32 {
            get {
                object obj = ResourceManager.GetObject("PoblacionesUnicoOrigen32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Poblaiones32 {
            get {
                object obj = ResourceManager.GetObject("Poblaiones32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PonerConfiguracionPredeterminada16 {
            get {
                object obj = ResourceManager.GetObject("PonerConfiguracionPredeterminada16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Portugal {
            get {
                object obj = ResourceManager.GetObject("Portugal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Portugal_Flag {
            get {
                object obj = ResourceManager.GetObject("Portugal_Flag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PreAlbaran16 {
            get {
                object obj = ResourceManager.GetObject("PreAlbaran16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PreAlbaran32 {
            get {
                object obj = ResourceManager.GetObject("PreAlbaran32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PrecioManual16 {
            get {
                object obj = ResourceManager.GetObject("PrecioManual16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap print_bn1 {
            get {
                object obj = ResourceManager.GetObject("print_bn1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PrintHS {
            get {
                object obj = ResourceManager.GetObject("PrintHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PrintPreviewHS {
            get {
                object obj = ResourceManager.GetObject("PrintPreviewHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Probar16 {
            get {
                object obj = ResourceManager.GetObject("Probar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Producto16 {
            get {
                object obj = ResourceManager.GetObject("Producto16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Producto32 {
            get {
                object obj = ResourceManager.GetObject("Producto32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Producto321 {
            get {
                object obj = ResourceManager.GetObject("Producto321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ProductoAutomatico {
            get {
                object obj = ResourceManager.GetObject("ProductoAutomatico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ProductoAutomatico16 {
            get {
                object obj = ResourceManager.GetObject("ProductoAutomatico16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ProductoAutomatico32 {
            get {
                object obj = ResourceManager.GetObject("ProductoAutomatico32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ProductoManual16 {
            get {
                object obj = ResourceManager.GetObject("ProductoManual16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ProductoManual32 {
            get {
                object obj = ResourceManager.GetObject("ProductoManual32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ProductoNuevo16 {
            get {
                object obj = ResourceManager.GetObject("ProductoNuevo16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ProductoPuente16 {
            get {
                object obj = ResourceManager.GetObject("ProductoPuente16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ProductoPuente32 {
            get {
                object obj = ResourceManager.GetObject("ProductoPuente32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PropertiesHS {
            get {
                object obj = ResourceManager.GetObject("PropertiesHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Proveedor16 {
            get {
                object obj = ResourceManager.GetObject("Proveedor16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Proveedor32 {
            get {
                object obj = ResourceManager.GetObject("Proveedor32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Provincia16 {
            get {
                object obj = ResourceManager.GetObject("Provincia16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Provincia32 {
            get {
                object obj = ResourceManager.GetObject("Provincia32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Provincias16 {
            get {
                object obj = ResourceManager.GetObject("Provincias16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Provincias32 {
            get {
                object obj = ResourceManager.GetObject("Provincias32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Provincias321 {
            get {
                object obj = ResourceManager.GetObject("Provincias321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Provincias322 {
            get {
                object obj = ResourceManager.GetObject("Provincias322", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Prueba16 {
            get {
                object obj = ResourceManager.GetObject("Prueba16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Prueba64 {
            get {
                object obj = ResourceManager.GetObject("Prueba64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Prueba64v2 {
            get {
                object obj = ResourceManager.GetObject("Prueba64v2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PruebaPoblacion16 {
            get {
                object obj = ResourceManager.GetObject("PruebaPoblacion16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PuntoControl16 {
            get {
                object obj = ResourceManager.GetObject("PuntoControl16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap PuntoControl32 {
            get {
                object obj = ResourceManager.GetObject("PuntoControl32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap QuitarMensajero16 {
            get {
                object obj = ResourceManager.GetObject("QuitarMensajero16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap QuitarMensajero32 {
            get {
                object obj = ResourceManager.GetObject("QuitarMensajero32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Radioactivo2 {
            get {
                object obj = ResourceManager.GetObject("Radioactivo2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RecuperarEmpresa16 {
            get {
                object obj = ResourceManager.GetObject("RecuperarEmpresa16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RecuperarEmpresa32 {
            get {
                object obj = ResourceManager.GetObject("RecuperarEmpresa32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Reemplazar16 {
            get {
                object obj = ResourceManager.GetObject("Reemplazar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Reemplazar32 {
            get {
                object obj = ResourceManager.GetObject("Reemplazar32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Reference1_16 {
            get {
                object obj = ResourceManager.GetObject("Reference1_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Reference2_16 {
            get {
                object obj = ResourceManager.GetObject("Reference2_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Referencia16 {
            get {
                object obj = ResourceManager.GetObject("Referencia16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Referencia32 {
            get {
                object obj = ResourceManager.GetObject("Referencia32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RegistrosLogs16 {
            get {
                object obj = ResourceManager.GetObject("RegistrosLogs16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RegistrosLogs32 {
            get {
                object obj = ResourceManager.GetObject("RegistrosLogs32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RegistroTemperaturas16 {
            get {
                object obj = ResourceManager.GetObject("RegistroTemperaturas16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RegistroTemperaturas32 {
            get {
                object obj = ResourceManager.GetObject("RegistroTemperaturas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Regla16 {
            get {
                object obj = ResourceManager.GetObject("Regla16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Regla32 {
            get {
                object obj = ResourceManager.GetObject("Regla32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Reglas16 {
            get {
                object obj = ResourceManager.GetObject("Reglas16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Reglas32 {
            get {
                object obj = ResourceManager.GetObject("Reglas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ReglasMensajeros16 {
            get {
                object obj = ResourceManager.GetObject("ReglasMensajeros16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ReglasMensajeros32 {
            get {
                object obj = ResourceManager.GetObject("ReglasMensajeros32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Rellenar16 {
            get {
                object obj = ResourceManager.GetObject("Rellenar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Rellenar32 {
            get {
                object obj = ResourceManager.GetObject("Rellenar32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Remitente16 {
            get {
                object obj = ResourceManager.GetObject("Remitente16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Remitente32 {
            get {
                object obj = ResourceManager.GetObject("Remitente32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Remitente48 {
            get {
                object obj = ResourceManager.GetObject("Remitente48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Replace16 {
            get {
                object obj = ResourceManager.GetObject("Replace16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Restricciones32 {
            get {
                object obj = ResourceManager.GetObject("Restricciones32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RevisarErrores16 {
            get {
                object obj = ResourceManager.GetObject("RevisarErrores16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RevisarKilometros16 {
            get {
                object obj = ResourceManager.GetObject("RevisarKilometros16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Rutas16 {
            get {
                object obj = ResourceManager.GetObject("Rutas16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Rutas32 {
            get {
                object obj = ResourceManager.GetObject("Rutas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Rutas321 {
            get {
                object obj = ResourceManager.GetObject("Rutas321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Rutas322 {
            get {
                object obj = ResourceManager.GetObject("Rutas322", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Salir16 {
            get {
                object obj = ResourceManager.GetObject("Salir16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Salir161 {
            get {
                object obj = ResourceManager.GetObject("Salir161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Salir32 {
            get {
                object obj = ResourceManager.GetObject("Salir32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap saveHS {
            get {
                object obj = ResourceManager.GetObject("saveHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Icon SB_BLACK {
            get {
                object obj = ResourceManager.GetObject("SB_BLACK", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static System.Drawing.Icon SB_GREEN {
            get {
                object obj = ResourceManager.GetObject("SB_GREEN", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static System.Drawing.Icon SB_KEPPEL {
            get {
                object obj = ResourceManager.GetObject("SB_KEPPEL", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static System.Drawing.Icon SB_MUSTARD {
            get {
                object obj = ResourceManager.GetObject("SB_MUSTARD", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static System.Drawing.Icon SB_WHITE {
            get {
                object obj = ResourceManager.GetObject("SB_WHITE", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static System.Drawing.Bitmap Seleccionar16 {
            get {
                object obj = ResourceManager.GetObject("Seleccionar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Seleccionar32 {
            get {
                object obj = ResourceManager.GetObject("Seleccionar32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SendigBay16 {
            get {
                object obj = ResourceManager.GetObject("SendigBay16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SENDINGBAY_BLACK_1_3 {
            get {
                object obj = ResourceManager.GetObject("SENDINGBAY_BLACK_1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SendingBay32 {
            get {
                object obj = ResourceManager.GetObject("SendingBay32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiciosCliente16 {
            get {
                object obj = ResourceManager.GetObject("ServiciosCliente16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiciosCliente32 {
            get {
                object obj = ResourceManager.GetObject("ServiciosCliente32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiciosFijosUrbanos32 {
            get {
                object obj = ResourceManager.GetObject("ServiciosFijosUrbanos32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
