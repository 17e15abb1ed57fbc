/*
 * Business layer for street-to-route assignments (callejero), mostly thin pass-throughs that cast
 * the DAL set up by Init to CallejeroRutasDAL and return its ResultVO. The two search methods
 * post-filter DAL results in memory: one keeps streets whose platform matches an active route, the
 * other keeps addresses that pass the regex and word checks built by SQLRegExpBLL. Helper BLLs are
 * created lazily on first use and kept in fields. Import saving looks up an existing row first so
 * Grabar receives its Id.
 */
using System.ComponentModel;
using System;
using System.Xml.Schema;
using System.Text.RegularExpressions;

using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
	public class CallejeroRutasBLL : BaseBLL<CallejeroRutaVO>
	{
		#region private declarations
		/// <summary>
		/// Created on first use by ListadoPorRutaCodigoPostalCalleNombreContiene and reused on
		/// later calls.
		/// </summary>
		private RutasBLL rubll;
		/// <summary>
		/// Created on first use; PalabrasProcesar fills its Palabras, Where and RegExpPatron, which
		/// the address search reads afterwards, so it holds state between calls.
		/// </summary>
		private SQLRegExpBLL kRgx;
		#endregion

		#region BaseBLL implementation and constructor
		public CallejeroRutasBLL(): base()
		{
		}

		/// <summary>
		/// Hands a new CallejeroRutasDAL to BaseInit; every other member casts _dal back to that
		/// type, so they rely on this call having been made first.
		/// </summary>
		public override ResultVO Init()
		{
			return BaseInit(new CallejeroRutasDAL());
		}

		/// <summary>
		/// Hides the base BuscarPorCodigo with new, so the DAL lookup only runs when the call is
		/// made through a CallejeroRutasBLL reference.
		/// </summary>
		public new ResultVO<CallejeroRutaVO> BuscarPorCodigo(string _Codigo)
		{
			return ((CallejeroRutasDAL)_dal).BuscarPorCodigo(_Codigo);
		}

		public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
		{
			return (_dal as CallejeroRutasDAL).ListadoReducidoPorActivo(_Activos);
		}

		public ResultVO<BindingList<CallejeroRutaVO>> ListadoPorRutaCodigo(int _RutaCodigo)
		{
			return ((CallejeroRutasDAL)_dal).ListadoPorRutaCodigo(_RutaCodigo);
		}

		public new ResultVO<CallejeroRutaVO> Existe(int _Codigo, long _Id)
		{
			return ((CallejeroRutasDAL)_dal).Existe(_Codigo, _Id);
		}

		public new ResultVO BorrarPorId(long _Id)
		{
			return (_dal as CallejeroRutasDAL).BorrarPorId(_Id);
		}

		public ResultVO<BindingList<CallejeroRutaVO>> ListadoPorCalleNombreContiene(int _RutaId, string _CodigoPostal, string _CalleNombre)
		{
			return ((CallejeroRutasDAL)_dal).ListadoPorCalleNombreContiene(_RutaId, _CodigoPostal, _CalleNombre);
		}

        /// <summary>
        /// Entrarán las calles de rutas activas que toque el _CodigoPostal asginado a la ruata
        /// </summary>
        /// <param name="_RutaId">Ruta1Id</param>
        public ResultVO<BindingList<CallejeroRutaVO>> ListadoPorRutaCodigoPostalCalleNombreContiene(int _RutaId, string _CodigoPostal, string _CalleNombre)
        {
            ResultVO<BindingList<CallejeroRutaVO>> retorno = new ResultVO<BindingList<CallejeroRutaVO>>();
            retorno.Ok = true;
            // A blank street name stops the search before any query runs; the postal code is not
            // validated here.
            if (String.IsNullOrWhiteSpace(_CalleNombre))
            {
                retorno.Ok = false;
                retorno.Message = "_Direccion no puede venir vacia";
                return retorno;
            }
            if (this.rubll == null)
            {
                this.rubll = new RutasBLL();
            }

            ResultVO<BindingList<CallejeroRutaVO>> rtoConsulta = new ResultVO<BindingList<CallejeroRutaVO>>();
            // A route id of zero or less drops the route filter and searches by postal code and
            // street name only.
            if (_RutaId <= 0)
            {
                rtoConsulta = ((CallejeroRutasDAL)_dal).ListadoPorCodigoPostalCalleNombreContiene(_CodigoPostal, _CalleNombre);
            }
            else
            {            
                rtoConsulta = ((CallejeroRutasDAL)_dal).ListadoPorRutaCodigoPostalCalleNombreContiene(_RutaId, _CodigoPostal, _CalleNombre);
            }
            
            if (!rtoConsulta.Ok)
            {
                retorno.Ok = false;
                retorno.Message = rtoConsulta.Message;
                return retorno;
            }



            // Active routes are loaded after the street query and serve only as the filter in the
            // loop below.
            ResultVO<BindingList<RutaVO>> listaRuta = this.rubll.ListadoActivos();
            if (!listaRuta.Ok)
            {
                retorno.Ok = false;
                retorno.Message = listaRuta.Message;
                return retorno;
            }


            // Keeps a street only if its PlataformaCodigo equals that of some active route; the
            // break adds it once even when several active routes share that platform.
            for (int i = 0; i < rtoConsulta.Value.Count; i++)
            {
                for (int j = 0; j < listaRuta.Value.Count; j++)
                {
                    if (rtoConsulta.Value[i].PlataformaCodigo == listaRuta.Value[j].PlataformaCodigo)
                    {
                        retorno.Value.Add(rtoConsulta.Value[i]);
                        break;
                    }
                }
            }



            return retorno;
        }

        public ResultVO<BindingList<CallejeroProvinciaPaisVO>> ListadoPorCalleCodigoPostalPoblacionRuta1(string _Calle, string _CodigoPostal, string _Poblacion, TransaccionVO _tx = null)
        {
            return ((CallejeroRutasDAL)_dal).ListadoPorCalleCodigoPostalPoblacionRuta1(_Calle, _CodigoPostal, _Poblacion, _tx);
        }

        public ResultVO<BindingList<CallejeroProvinciaPaisVO>> ListadoPorCalleCodigoPostalPoblacion2Ruta1(string _Direccion, string _CodigoPostal, string _Poblacion, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<CallejeroProvinciaPaisVO>> retorno = new ResultVO<BindingList<CallejeroProvinciaPaisVO>>();
            retorno.Ok = true;
            retorno.Value = new BindingList<CallejeroProvinciaPaisVO>();
            if (String.IsNullOrWhiteSpace(_Direccion))
            {
                retorno.Ok = false;
                retorno.Message = "_Direccion no puede venir vacia";
                return retorno;
            }
            // The length check counts every character, so a value such as "  a" passes both
            // checks.
            if (_Direccion.Length < 3)
            {
                retorno.Ok = false;
                retorno.Message = "_Direccion debe tener al menos 3 caracteres";
                return retorno;
            }

            if (this.kRgx == null)
            {
                this.kRgx = new SQLRegExpBLL();
            }
            // Must run before the DAL call and the filter, which read Palabras, Where and
            // RegExpPatron from kRgx.
            ResultVO resRegExp = this.kRgx.PalabrasProcesar(_Direccion, "Domicilio", false);
            if (!resRegExp.Ok)
            {
                retorno.Ok = false;
                retorno.Message = resRegExp.Message;
                return retorno;
            }

            ResultVO<BindingList<CallejeroProvinciaPaisVO>> rtoBusqueda = ((CallejeroRutasDAL)_dal).ListadoPorCalleCodigoPostalPoblacion2Ruta1(
                kRgx.Palabras, _CodigoPostal, _Poblacion, kRgx.Where, _tx);
            
            if (!rtoBusqueda.Ok)
            {
                retorno.Ok = false;
                retorno.Message = rtoBusqueda.Message;
                return retorno;
            }

            // Rows from the SQL search are checked again in memory, ignoring case, against the
            // pattern built by PalabrasProcesar.
            Regex regex = new Regex(kRgx.RegExpPatron, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            for (int i = 0; i < rtoBusqueda.Value.Count; i++)
            {
                if (regex.Match(rtoBusqueda.Value[i].Domicilio).Success)
                {
                    // Needs every word to be found: if Palabras holds two words, a row is kept
                    // only when ContieneLasPalabras returns 2 or more.
                    if (kRgx.ContieneLasPalabras(kRgx.Palabras, rtoBusqueda.Value[i].Domicilio) >= kRgx.Palabras.Length)
                        retorno.Value.Add(rtoBusqueda.Value[i]);
                }    
            }

            return retorno;
        }

        public ResultVO<CallejeroRutaVO> GrabarImportado(CallejeroRutaVO _p)
        {
            ResultVO<CallejeroRutaVO> retorno = new ResultVO<CallejeroRutaVO>();
            retorno.Ok = true;
            // Matches an imported row to an existing one by address and postal code.
            ResultVO<CallejeroRutaVO> rtoExiste = ((CallejeroRutasDAL)_dal).ExistePorDomicilioCodigoPostal(_p);
            if (!rtoExiste.Ok)
            {
                retorno.Ok = false;
                retorno.Message = rtoExiste.Message;
                return retorno;
            }
            // When a match is found its Id is copied into _p, so Grabar is given the existing
            // row's Id; otherwise _p keeps the Id it came with.
            if (rtoExiste.Procesados > 0)
            {
                _p.Id = rtoExiste.Value.Id;
            }
            // The save result replaces retorno, so its Ok and Message are what the caller sees.
            retorno = this.Grabar(_p);

            return retorno;
        }
        public ResultVO<Int64> ContarRegistrosPorRutaCodigo(int _RutaId)
        {
            return ((CallejeroRutasDAL)_dal).ContarRegistrosPorRutaCodigo(_RutaId);
        }

        public ResultVO<BindingList<CallejeroRutaVO>> ListadoDesdeHastaPorRutaCodigoProvinciaCodigo(int _RutaCodigo, string _ProvinciaCodigo)
        {
            return ((CallejeroRutasDAL)_dal).ListadoDesdeHastaPorRutaCodigoProvinciaCodigo(_RutaCodigo, _ProvinciaCodigo);
        }

        #endregion
    }
}
