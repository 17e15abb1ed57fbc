namespace Beltatra.FACT.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap WarningHS {
            get {
                // The key string, not the property name, selects the entry. It must match the
                // resource name exactly, so renaming the property leaves the lookup unchanged.
                object obj = ResourceManager.GetObject("WarningHS", resourceCulture);
                // A missing entry comes back as null, and the cast passes that null through, so
                // callers get null rather than an exception. An entry stored under this name as
                // some other type makes the cast throw InvalidCastException.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap WebCliente32 {
            get {
                // When resourceCulture is null, the current UI culture drives the lookup, falling
                // back to the neutral resources if no culture-specific entry exists.
                object obj = ResourceManager.GetObject("WebCliente32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap WebConfiguracion32 {
            get {
                object obj = ResourceManager.GetObject("WebConfiguracion32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap weight_kg1 {
            get {
                // The trailing "1" is part of the resource name. Dropping it here looks up a
                // different entry, or none, and the getter then returns that entry or null.
                object obj = ResourceManager.GetObject("weight_kg1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap Word16 {
            get {
                object obj = ResourceManager.GetObject("Word16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap Word32 {
            get {
                object obj = ResourceManager.GetObject("Word32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap WSClientesDepartamentos16 {
            get {
                object obj = ResourceManager.GetObject("WSClientesDepartamentos16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap WSClientesDepartamentos32 {
            get {
                object obj = ResourceManager.GetObject("WSClientesDepartamentos32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap WSClientesDepartamentos321 {
            get {
                // This key differs from the WSClientesDepartamentos32 key only by the final "1".
                // Both entries are looked up separately, so editing one key does not affect the
                // other property.
                object obj = ResourceManager.GetObject("WSClientesDepartamentos321", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap XLS16 {
            get {
                object obj = ResourceManager.GetObject("XLS16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap XLS32 {
            get {
                object obj = ResourceManager.GetObject("XLS32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap XML16 {
            get {
                object obj = ResourceManager.GetObject("XML16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap Zona16 {
            get {
                object obj = ResourceManager.GetObject("Zona16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap Zona161 {
            get {
                // Zona161 and Zona16 are distinct keys, even though one name is a prefix of the
                // other. A lookup matches the whole name, never a prefix.
                object obj = ResourceManager.GetObject("Zona161", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap Zona32 {
            get {
                object obj = ResourceManager.GetObject("Zona32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap ZonaNueva16 {
            get {
                // ZonaNueva16 is its own entry and is not derived from Zona16. Each property reads
                // only the resource named in its own string.
                object obj = ResourceManager.GetObject("ZonaNueva16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap Zonas16 {
            get {
                // Zonas16 and Zona16 differ by one letter. Each property must keep its own key, or
                // two menu items end up showing the same image.
                object obj = ResourceManager.GetObject("Zonas16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap Zonas32 {
            get {
                object obj = ResourceManager.GetObject("Zonas32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    

        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap LOGO_BELNODOR_GREEN_1_4_CUT {
            get {
                object obj = ResourceManager.GetObject("LOGO_BELNODOR_GREEN_1_4_CUT", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Busca una cadena adaptada similar a AlbaranPreasignadoRutaNoEncontrado.
        /// </summary>
        internal static string AlbaranPreasignadoRutaNoEncontrado {
            get {
                return ResourceManager.GetString("AlbaranPreasignadoRutaNoEncontrado", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena adaptada similar a FormatoDD_MM_YYYY.
        /// </summary>
        internal static string FormatoDD_MM_YYYY {
            get {
                return ResourceManager.GetString("FormatoDD_MM_YYYY", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena adaptada similar a Inicio_Fin.
        /// </summary>
        internal static string Inicio_Fin {
            get {
                return ResourceManager.GetString("Inicio_Fin", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena adaptada similar a Mensaje_Grabar_Un_Albaran_1_Cliente_2_Centro_3_Fecha_4_Destino_5.
        /// </summary>
        internal static string Mensaje_Grabar_Un_Albaran_1_Cliente_2_Centro_3_Fecha_4_Destino_5 {
            get {
                return ResourceManager.GetString("Mensaje_Grabar_Un_Albaran_1_Cliente_2_Centro_3_Fecha_4_Destino_5", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena adaptada similar a Metodo_de_uso_restringido.
        /// </summary>
        internal static string Metodo_de_uso_restringido {
            get {
                return ResourceManager.GetString("Metodo_de_uso_restringido", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena adaptada similar a NoHayContadorAlbaranes.
        /// </summary>
        internal static string NoHayContadorAlbaranes {
            get {
                return ResourceManager.GetString("NoHayContadorAlbaranes", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena adaptada similar a Prefijo_Grabar_Alb_X.
        /// </summary>
        internal static string Prefijo_Grabar_Alb_X {
            get {
                return ResourceManager.GetString("Prefijo_Grabar_Alb_X", resourceCulture);
            }
        }

        /// <summary>
        ///   Busca una cadena adaptada similar a Telmedor4.
        /// </summary>
        internal static string Telmedor4 {
            get {
                return ResourceManager.GetString("Telmedor4", resourceCulture);
            }
        }
    }
}
