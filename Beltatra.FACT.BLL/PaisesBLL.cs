/*
 * Business layer for countries, with instance lookups that pass through to PaisesDAL and static
 * lookup dictionaries built from the active country list. Each static property fills its
 * dictionary on first use, through a new PaisesBLL instance, and reuses it afterwards. A
 * dictionary counts as unloaded while it is empty, so a list with no active countries is queried
 * again on every access. Codes are translated ISO2 → ISO3 → PaisVO, or from a synthesized name or
 * a phone code to ISO3. The static Buscar methods return an empty string or an empty PaisVO on a
 * miss.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class PaisesBLL : BaseBLL<PaisVO>
    {
        #region Miembros privados estáticos
        // Diccionario estático para almacenar los paises disponibles de obtención rápida consulta rápida
        private static Dictionary<string, PaisVO> DicIso3_Pais = new Dictionary<string, PaisVO>();
        /// <summary>
        /// Keyed by Util.SintetizarTexto(Nombre), so lookups must pass their input through the same
        /// function.
        /// </summary>
        private static Dictionary<string, PaisVO> DicNombreSintetizado_Pais = new Dictionary<string, PaisVO>();

        // Diccionario estático para almacenar los países por su código ISO2 para obtención rápida y consulta rápida
        private static Dictionary<string, string> DicIso2_Nombre = new Dictionary<string, string>();

        // Asociación ISO2-ISO3, antes de 2022 se usaba el ISO2 para definir el código de pais en muchos sistemas
        private static Dictionary<string, string> DicISO2_ISO3 = new Dictionary<string, string>();
        /// <summary>
        /// Keyed by single phone codes, taken from the space-separated TelefonoCodigo of each
        /// country and mapped to its ISO3.
        /// </summary>
        private static Dictionary<string, string> DicTEL_ISO3 = new Dictionary<string, string>();
        #endregion
        #region Constructores
        public PaisesBLL()
        {
        }
        #endregion
        #region Propiedades
        public override ResultVO Init()
        {
            return BaseInit(new PaisesDAL());
        }
        /// <summary>
        /// Builds a one-line description of a country with its code, name, ISO3 and phone codes,
        /// for messages.
        /// </summary>
        public string Msg(PaisVO _p)
        {
            return string.Format(@"Código:{0} : Pais:{1} - ISO3:{2}  -  {3}", _p.Codigo, _p.Nombre, _p.ISO3, _p.TelefonoCodigo);
        }
        #endregion
        #region Busquedas especificas

        // retorna false si no encuentra al pais indicado por su _Codigo
        public ResultVO<PaisVO> BuscarPorCodigo(string _Codigo)
        {
            return ((PaisesDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return _dal.ListadoReducidoPorActivo(_Activos, null);
        }

        // retorna false si no encuentra al pais indicado por su _Nombre
        public ResultVO<PaisVO> BuscarPorNombre(string _Nombre)
        {
            return ((PaisesDAL)_dal).BuscarPorNombre(_Nombre);
        }

        // retorna false si no encuentra al pais indicado por su _Nombre
        public ResultVO<PaisVO> Existe(string _Nombre, long _Id)
        {
            return ((PaisesDAL)_dal).Existe(_Nombre, _Id);
        }

        // retorna false si no encuentra el pais buscado por su _Codigo
        public ResultVO<PaisVO> Existe(int _Codigo, long _Id)
        {
            return ((PaisesDAL)_dal).Existe(_Codigo, _Id);
        }

        // retorna true si existen paises peviamente registrados con ese _Nombre
        public ResultVO<BindingList<PaisVO>> ListadoPorNombre(string _Nombre)
        {
            return ((PaisesDAL)_dal).ListadoPorNombre(_Nombre);
        }
        public ResultVO<BindingList<PaisVO>> ListadoDesdeHastaPorNombre(string _NombreI, string _NombreO)
        {
            return ((PaisesDAL)_dal).ListadoDesdeHastaPorNombre(_NombreI, _NombreO);
        }

        // retorna true si existen paises peviamente registrados con los valores
        public ResultVO<BindingList<PaisVO>> ListadoPorNombreYValores(string[] _Nombre)
        {
            return ((PaisesDAL)_dal).ListadoPorNombreYValores(_Nombre);
        }
        public ResultVO BorrarPorId(long _Id)
        {
            return _dal.BorrarPorId(_Id, null);
        }

        /// <summary>
        /// Overload that passes the whole PaisVO to the DAL duplicate check, excluding _Id.
        /// </summary>
        public ResultVO<PaisVO> Existe(PaisVO _p, long _Id)
        {
            return ((PaisesDAL)_dal).Existe(_p, _Id);
        }
        #endregion

        public ResultVO<PaisVO> BuscarPorISO3(string _iso3)
        {
            return ((PaisesDAL)_dal).BuscarPorISO3(_iso3);
        }

        #region Diccionarios estáticos 
        /// <summary>
        /// Builds a new ISO3 → PaisVO map from the active countries. When two countries share an
        /// ISO3, the first one listed is kept. The result is returned with Ok true whatever the
        /// listing returned.
        /// </summary>
        public ResultVO<Dictionary<string, PaisVO>> DiccionarioIso3_Pais()
        {
            ResultVO<BindingList<PaisVO>> r = ListadoActivos(null);
            Dictionary<string, PaisVO> DicIso3_Idama = new Dictionary<string, PaisVO>();
            foreach (PaisVO clave in r.Value)
            {
                if (!DicIso3_Idama.ContainsKey(clave.ISO3))
                    DicIso3_Idama.Add(clave.ISO3, clave);
            }

            return new ResultVO<Dictionary<string, PaisVO>>(DicIso3_Idama, true, "OK");
        }

        // Se obtiene el DIC si no lo estaba ya
        public static Dictionary<string, PaisVO> PaisPorIso3
        {
            get
            {
                // Once filled, the dictionary is not rebuilt, so changes to countries made after
                // the first access are not seen until the process restarts.
                if (DicIso3_Pais == null || DicIso3_Pais.Count == 0)
                {
                    ActualizarDicIso3_Pais();
                }
                return DicIso3_Pais;
            }
        }
        private static void ActualizarDicIso3_Pais()
        {
            // A static member has no instance, so a fresh PaisesBLL builds the map. The cache is
            // replaced only when Ok is true.
            ResultVO<Dictionary<string, PaisVO>> r = new PaisesBLL().DiccionarioIso3_Pais();
            if (r.Ok)
                DicIso3_Pais = r.Value;
        }
        public ResultVO<Dictionary<string, PaisVO>> DiccionarioNombreSintetizado_Pais()
        {
            ResultVO<BindingList<PaisVO>> r = ListadoActivos(null);
            Dictionary<string, PaisVO> Dic = new Dictionary<string, PaisVO>();
            foreach (PaisVO pais in r.Value)
            {
                // Names that synthesize to the same key collide, and only the first active country
                // listed is kept for that key.
                string clave = Util.SintetizarTexto(pais.Nombre);
                if (!Dic.ContainsKey(clave))
                    Dic.Add(clave, pais);
            }

            return new ResultVO<Dictionary<string, PaisVO>>(Dic, true, "OK");
        }
        public static Dictionary<string, PaisVO> PaisesPorNombreSintetizado
        {
            get
            {
                if (DicNombreSintetizado_Pais == null || DicNombreSintetizado_Pais.Count == 0)
                {
                    ActualizarDicNombreSintetizado_Pais();
                }
                return DicNombreSintetizado_Pais;
            }
        }
        private static void ActualizarDicNombreSintetizado_Pais()
        {
            ResultVO<Dictionary<string, PaisVO>> r = new PaisesBLL().DiccionarioNombreSintetizado_Pais();
            if (r.Ok)
                DicNombreSintetizado_Pais = r.Value;
        }
        /// <summary>
        /// Builds ISO2 → name for active countries, keeping the first name when an ISO2 repeats.
        /// </summary>
        private ResultVO<Dictionary<string, string>> DiccionarioIso2_Nombre()
        {
            ResultVO<BindingList<PaisVO>> r = ListadoActivos(null);
            Dictionary<string, string> DicIso2_Nombre = new Dictionary<string, string>();
            foreach (PaisVO clave in r.Value)
            {
                if (!DicIso2_Nombre.ContainsKey(clave.ISO2))
                    DicIso2_Nombre.Add(clave.ISO2, clave.Nombre);
            }

            return new ResultVO<Dictionary<string, string>>(DicIso2_Nombre, true, "OK");
        }
        /// <summary>
        /// The ISO3 lookup by ISO2 depends on this map. The first country listed wins for a
        /// repeated ISO2.
        /// </summary>
        private ResultVO<Dictionary<string, string>> DiccionarioISO2_ISO3()
        {
            // Este diccionario permite obtener el PaisISO3 a partir del PaisISO2 que se uso en España entes de 2022
            ResultVO<BindingList<PaisVO>> r = ListadoActivos(null);
            Dictionary<string, string> Dic = new Dictionary<string, string>();
            foreach (PaisVO clave in r.Value)
            {
                if (!Dic.ContainsKey(clave.ISO2))
                    Dic.Add(clave.ISO2, clave.ISO3);
            }

            return new ResultVO<Dictionary<string, string>>(Dic, true, "OK");
        }
        private ResultVO<Dictionary<string, string>> DiccionarioDicTEL_ISO3()
        {
            // Este diccionario permite obtener el PaisISO3 a partir del Código del Telefono Móvil
            ResultVO<BindingList<PaisVO>> r = ListadoActivos(null);
            Dictionary<string, string> Dic = new Dictionary<string, string>();
            foreach (PaisVO clave in r.Value)
            {
                // Countries without phone codes add no keys.
                if (!string.IsNullOrEmpty(clave.TelefonoCodigo))
                {
                    // A value such as "1 1242" yields keys "1" and "1242". Empty pieces left by
                    // double spaces are skipped. A code already held by an earlier country keeps
                    // that country's ISO3.
                    foreach (string TEL in clave.TelefonoCodigo.Split(' '))
                    {
                        if (!string.IsNullOrEmpty(TEL) && !Dic.ContainsKey(TEL))
                            Dic.Add(TEL, clave.ISO3);
                    }
                }
            }

            return new ResultVO<Dictionary<string, string>>(Dic, true, "OK");
        }

        // Se obtiene el DIC si no lo estaba ya
        private static Dictionary<string, string> ISO3PorISO2
        {
            get
            {
                if (DicISO2_ISO3 == null || DicISO2_ISO3.Count == 0)
                {
                    ActualizarDicISO2_ISO3();
                }
                return DicISO2_ISO3;
            }
        }
        private static Dictionary<string, string> ISO3PorTEL
        {
            get
            {
                if (DicTEL_ISO3 == null || DicTEL_ISO3.Count == 0)
                {
                    ActualizarDicTEL_ISO3();
                }
                return DicTEL_ISO3;
            }
        }
        private static void ActualizarDicTEL_ISO3()
        {
            ResultVO<Dictionary<string, string>> r = new PaisesBLL().DiccionarioDicTEL_ISO3();
            if (r.Ok)
                DicTEL_ISO3 = r.Value;
        }
        private static void ActualizarDicISO2_ISO3()
        {
            ResultVO<Dictionary<string, string>> r = new PaisesBLL().DiccionarioISO2_ISO3();
            if (r.Ok)
                DicISO2_ISO3 = r.Value;
        }
        #endregion

        /// <summary>
        /// Goes through two caches. ISO2 is translated to ISO3 with ISO3PorISO2, and that ISO3 is
        /// then looked up in PaisPorIso3 for the name. An unknown code at either step returns
        /// string.Empty.
        /// </summary>
        public static string BuscarNombrePorISO2(string _codigoPais)
        {
            string ISO3 = BuscarIso3PorIso2(_codigoPais);
            // The empty-string check stops a failed first step from being looked up as a key.
            if (ISO3 != "" && PaisPorIso3.ContainsKey(ISO3))
                return PaisPorIso3[ISO3].Nombre;

            return string.Empty;
        }
        /// <summary>
        /// A null code throws from Dictionary.ContainsKey. This also holds for the other static
        /// lookups.
        /// </summary>
        public static string BuscarNombrePorISO3(string _codigoPais)
        {
            if (PaisPorIso3.ContainsKey(_codigoPais))
                return PaisPorIso3[_codigoPais].Nombre;

            return string.Empty;
        }
        /// <summary>
        /// On a miss it returns a new, empty PaisVO, not null, so callers must check its fields.
        /// </summary>
        public static PaisVO BuscarPaisPorISO3(string _codigoPais)
        {
            if (PaisPorIso3.ContainsKey(_codigoPais))
                return PaisPorIso3[_codigoPais];

            return new PaisVO();
        }
        public static string BuscarIso3PorNombre(string _Pais)
        {
            // The input is synthesized the same way as the keys, so name variants that synthesize
            // alike resolve to the same country.
            string nombre = Util.SintetizarTexto(_Pais);
            if (PaisesPorNombreSintetizado.ContainsKey(nombre))
                return PaisesPorNombreSintetizado[nombre].ISO3;

            return string.Empty;
        }
        public static string BuscarIso3PorIso2(string _ISO2)
        {
            if (ISO3PorISO2.ContainsKey(_ISO2))
                return ISO3PorISO2[_ISO2];

            return string.Empty;
        }
        /// <summary>
        /// Matches one whole phone code exactly, as split from TelefonoCodigo. Prefixes or a full
        /// number are not resolved.
        /// </summary>
        public static string BuscarIso3PorTEL(string _TEL)
        {
            if (ISO3PorTEL.ContainsKey(_TEL))
                return ISO3PorTEL[_TEL];

            return string.Empty;
        }
    }
}
