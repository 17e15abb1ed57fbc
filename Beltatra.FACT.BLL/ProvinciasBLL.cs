/*
 * Business layer for provinces in which most methods forward to ProvinciasDAL through the
 * inherited _dal. The class also keeps a process-wide lookup from country and province code to
 * province name. DiccionarioProvincias builds that lookup from the full listing,
 * ActualizarDiccionarioProvincias stores it in the static DicProvincias, and the Provincias
 * property loads it on first use. Nombre is the static entry point that turns a province code into
 * a name through that cache.
 */
#region Includes
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
#endregion

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Reglas de negocio de Provincias
    /// </summary>
    public class ProvinciasBLL : BaseBLL<ProvinciaVO>
    {
        #region VIRTUALS
        /// <summary>
        /// Shared by every instance; it starts empty, so the first read of Provincias triggers a
        /// load.
        /// </summary>
        private static Dictionary<string, string> DicProvincias = new Dictionary<string, string>();
        #endregion

        #region Metodos publicos
        /// <summary>
        /// Crea una instancia de la clase ProvinciasBLL
        /// </summary>
        public ProvinciasBLL()
          : base()
        {
        }

        /// <summary>
        /// Inicializa el DAL correspondiente
        /// </summary>
        /// <returns>El resultado de la inicialización</returns>
        public override ResultVO Init()
        {
            return BaseInit(new ProvinciasDAL());
        }

        public ResultVO<ProvinciaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((ProvinciasDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido()
        {
            return _dal.ListadoReducido();
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return _dal.ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<ProvinciaVO> BuscarPorPaisISO3(string _PaisISO3)
        {
            return ((ProvinciasDAL)_dal).BuscarPorPaisISO3(_PaisISO3);
        }

        public ResultVO<BindingList<ProvinciaVO>> ListadoPorPaisISO3(string _PaisISO3)
        {
            return ((ProvinciasDAL)_dal).ListadoPorPaisISO3(_PaisISO3);
        }

        public ResultVO<BindingList<ProvinciaVO>> ListadoDesdeHastaPorPaisISO3(string _PaisISO3I, string _PaisISO3O)
        {
            return ((ProvinciasDAL)_dal).ListadoDesdeHastaPorPaisISO3(_PaisISO3I, _PaisISO3O);
        }

        public ResultVO<BindingList<ProvinciaVO>> ListadoPorPaisISO3YValores(string[] _PaisISO3)
        {
            return ((ProvinciasDAL)_dal).ListadoPorPaisISO3YValores(_PaisISO3);
        }

        public ResultVO<ProvinciaVO> Existe(string _Nombre, long _Id)
        {
            return ((ProvinciasDAL)_dal).Existe(_Nombre, _Id);
        }

        /// <summary>
        /// Overload of Existe that takes a numeric code instead of the name string.
        /// </summary>
        public ResultVO<ProvinciaVO> Existe(int _Codigo, long _Id)
        {
            return ((ProvinciasDAL)_dal).Existe(_Codigo, _Id);
        }

        public ResultVO BorrarPorId(long _Id)
        {
            return _dal.BorrarPorId(_Id);
        }

        /// <summary>
        /// Devuelve el listado de regiones o comunidades autónomas españolas
        /// </summary>
        /// <returns></returns>
        public ResultVO<List<string>> ListadoRegionesComunidadesAutonomas()
        {
            return ((ProvinciasDAL)_dal).ListadoRegionesComunidadesAutonomas();
        }

        public ResultVO<List<string>> ListadoCodigosProviciasPorRegion(string _Region)
        {
            return ((ProvinciasDAL)_dal).ListadoCodigosProviciasPorRegion(_Region);
        }

        public ResultVO<Dictionary<string, string>> DiccionarioProvincias()
        {
            ResultVO<BindingList<ProvinciaVO>> lst = Listado();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (var item in lst.Value)
            {
                // Keys take the form country ISO3, underscore, province code, e.g. "ESP" and "28"
                // give "ESP_28", the same shape Nombre looks up.
                string clave = item.PaisISO3 + "_" + item.ProvinciaCodigo;
                // If two rows share a key, the first one listed keeps its name and later ones are
                // skipped, so Add never throws on duplicates.
                if (!dic.ContainsKey(clave))
                {
                    dic.Add(clave, item.Nombre);
                }
            }

            return new ResultVO<Dictionary<string, string>>(dic);
        }

        /// <summary>
        /// Devuelve el diccionario de provincias
        /// </summary>
        public static Dictionary<string, string> Provincias
        {
            get
            {
                // The cache is reloaded whenever it is empty, so if the listing returns no
                // provinces every read goes back to the data layer.
                if (DicProvincias == null || DicProvincias.Count == 0)
                {
                    ActualizarDiccionarioProvincias();
                }
                return DicProvincias;
            }
        }

        /// <summary>
        /// Actualiza el diccionario de provincias
        /// </summary>
        public static void ActualizarDiccionarioProvincias()
        {
            // A separate instance is created because this method is static and has no instance of
            // its own to call DiccionarioProvincias on.
            ProvinciasBLL bll = new ProvinciasBLL();
            var res = bll.DiccionarioProvincias();
            // On failure the previous dictionary is kept, so a failed refresh never clears names
            // already cached.
            if (res.Ok)
            {
                DicProvincias = res.Value;
            }
        }

        /// <summary>
        /// Devuelve el nombre de la provincia con el código que se ha pasado por parámetros
        /// </summary>
        /// <param name="_codigoProvincia">el código de la provincia que queremos recuperar</param>
        /// <param name="_codigoPais">código del país de la provincia</param>
        /// <returns></returns>
        public static string Nombre(string _codigoProvincia, string _codigoPais = "ESP")
        {
            // Null for either code yields an empty string rather than an exception; an unknown key
            // does the same.
            if (_codigoProvincia == null || _codigoPais == null)
            {
                return string.Empty;
            }
            // Only the first two characters are used, so a code like "28001" becomes "28" and is
            // looked up as "ESP_28" with the default country.
            _codigoProvincia = _codigoProvincia.Length > 2 ? _codigoProvincia.Substring(0, 2) : _codigoProvincia;
            if (Provincias.ContainsKey(_codigoPais + "_" + _codigoProvincia))
            {
                return Provincias[_codigoPais + "_" + _codigoProvincia];
            }

            return string.Empty;
        }
        #endregion
    }
}
