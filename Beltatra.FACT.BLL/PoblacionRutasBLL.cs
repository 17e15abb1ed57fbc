/*
 * Business layer for route-town records holding a route code, postal code, town name and
 * kilometres. Most methods forward queries, deletes and bulk updates to PoblacionRutasDAL, which
 * Init hands to BaseInit and each method casts _dal back to. KilometrosCambiar reloads and resaves
 * each listed record with a new distance and reports through a ProgresoVO. GrabarImportado matches
 * an imported record to a stored one before saving it through the base Grabar. The dictionary
 * listings pair each town record with an AgenciaRutaVO and pass an optional transaction straight
 * to the DAL.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
	public class PoblacionRutasBLL : BaseBLL<PoblacionRutaVO>
	{

		public PoblacionRutasBLL()
		{
		}

		public override ResultVO Init()
		{
			return BaseInit(new PoblacionRutasDAL());
		}




		/// <summary>
		/// Declared new, so this hides the base lookup only for callers holding a
		/// PoblacionRutasBLL; through a BaseBLL reference the base version runs. The same holds for
		/// ListadoReducido and GrabarImportado.
		/// </summary>
		public new ResultVO<PoblacionRutaVO> BuscarPorCodigo(string _Codigo)
		{
		    return ((PoblacionRutasDAL)_dal).BuscarPorCodigo(_Codigo);
		}



		public new ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoReducidoPorActivo(_Activos);
		}




		public ResultVO<PoblacionRutaVO> BuscarPorRutaCodigoyCodigoPostalyPoblacionNombre(int _RutaCodigo, string _CodigoPostal, string _PoblacionNombre)
		{
		    return ((PoblacionRutasDAL)_dal).BuscarPorRutaCodigoyCodigoPostalyPoblacionNombre(_RutaCodigo, _CodigoPostal, _PoblacionNombre);
		}

		/// <summary>
		/// Takes postal code before town name, while the three-argument Existe below takes town
		/// first; both are strings, so swapping them still compiles with the values reversed.
		/// </summary>
		public ResultVO<PoblacionRutaVO> Existe(int _RutaCodigo, string _CodigoPostal, string _PoblacionNombre, long _Id)
		{
		    return ((PoblacionRutasDAL)_dal).Existe(_RutaCodigo, _CodigoPostal, _PoblacionNombre, _Id);
		}

		public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorRutaCodigo(int _RutaCodigo)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorRutaCodigo(_RutaCodigo);
		}

		public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorCodigoPostal(string _CodigoPostal)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorCodigoPostal(_CodigoPostal);
		}

		public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorPoblacionNombre(string _PoblacionNombre)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorPoblacionNombre(_PoblacionNombre);
		}

		public ResultVO<BindingList<PoblacionRutaVO>> ListadoDesdeHastaPorRutaCodigo(int _RutaCodigoI, int _RutaCodigoO)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoDesdeHastaPorRutaCodigo(_RutaCodigoI, _RutaCodigoO);
		}

		public ResultVO<BindingList<PoblacionRutaVO>> ListadoDesdeHastaPorCodigoPostal(string _CodigoPostalI, string _CodigoPostalO)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoDesdeHastaPorCodigoPostal(_CodigoPostalI, _CodigoPostalO);
		}

		public ResultVO<BindingList<PoblacionRutaVO>> ListadoDesdeHastaPorPoblacionNombre(string _PoblacionNombreI, string _PoblacionNombreO)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoDesdeHastaPorPoblacionNombre(_PoblacionNombreI, _PoblacionNombreO);
		}

		public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorRutaCodigoYValores(int[] _RutaCodigo)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorRutaCodigoYValores(_RutaCodigo);
		}

		public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorCodigoPostalYValores(string[] _CodigoPostal)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorCodigoPostalYValores(_CodigoPostal);
		}

		public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorPoblacionNombreYValores(string[] _PoblacionNombre)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorPoblacionNombreYValores(_PoblacionNombre);
		}


		public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorPoblacionNombreContiene(string _NombrePoblacion)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorPoblacionNombreContiene(_NombrePoblacion);
		}



		/// <summary>
		/// Parameter order here is route, town, postal code, the reverse of the postal-code-first
		/// overload above.
		/// </summary>
		public ResultVO<PoblacionRutaVO> Existe(int _RutaCodigo, string _Poblacion, string _CodigoPostal)
		{
		    return ((PoblacionRutasDAL)_dal).Existe(_RutaCodigo, _Poblacion, _CodigoPostal);
		}


		public ResultVO BorrarPorId(long _Id)
		{
		    return ((PoblacionRutasDAL)_dal).BorrarPorId(_Id);
		}


		/// <summary>
		/// Sends the new distance with postal code and town name to the DAL in one call, with no
		/// per-record reload or progress reporting as in KilometrosCambiar.
		/// </summary>
		public ResultVO KilometrosActualizar(decimal _Kilometros, string _CodigoPostal, string _PoblacionNombre)
		{
		    return ((PoblacionRutasDAL)_dal).KilometrosActualizar(_Kilometros, _CodigoPostal, _PoblacionNombre);
		}




		/// <summary>
		/// _tx defaults to null and is forwarded untouched, so the lookup can run inside a caller's
		/// open transaction or without one.
		/// </summary>
		public ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> ListadoPorPoblacionConAgenciasNombreContiene(string _NombrePoblacion, string _pais, TransaccionVO _tx = null)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorPoblacionConAgenciasNombreContiene(_NombrePoblacion, _pais, _tx);
		}

		public ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> ListadoPorPoblacionSintetizada(string _NombrePoblacion, string _pais, TransaccionVO _tx = null)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorPoblacionSintetizada(_NombrePoblacion, _pais, _tx);
		}

		public ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> ListadoPorCodigoPostalConAgencias(string _CodigoPostal, string _Pais = "", TransaccionVO _tx = null)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorCodigoPostalConAgencias(_CodigoPostal, _Pais, _tx);
		}

		public ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> ListadoPorCodigoPostalPoblacionConAgencias(string _CodigoPostal, string _PoblacionNombre, TransaccionVO _tx = null)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorCodigoPostalPoblacionConAgencias(_CodigoPostal, _PoblacionNombre, _tx);
		}

		public ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> ListadoPorPoblacionConAgencias(string _PoblacionNombre, TransaccionVO _tx = null)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorPoblacionConAgencias(_PoblacionNombre, _tx);
		}
        // 28/02/2023 Recoger lista de poblaciones de ruta con el código de ruta y de provincia tambíen desde y hasta
        public ResultVO<BindingList<PoblacionRutaVO>> ListadoDesdeHastaPorRutaCodigoProvinciaCodigo(int _RutaCodigo, string _ProvinciaCodigo)
        {
            return ((PoblacionRutasDAL)_dal).ListadoDesdeHastaPorRutaCodigoProvinciaCodigo(_RutaCodigo, _ProvinciaCodigo);
        }

        public string Msg(PoblacionRutaVO _p)
		{
			return  "Ruta  [" + _p.RutaCodigo.ToString() + "] Población [" + _p.PoblacionNombre + "] cp [" + _p.CodigoPostal + "] Km [" + _p.Kilometros.ToString() + "]";
		}

		/// <summary>
		/// Returns only the records that were saved, as freshly loaded copies. It also writes the
		/// new value into the matching items of _lst so a bound list shows the change. Records that
		/// fail to load or save keep their old value and add an error entry.
		/// </summary>
		public BindingList<PoblacionRutaVO> KilometrosCambiar(BindingList<PoblacionRutaVO> _lst, decimal _Kilometros, ProgresoVO _p)
		{

			TelmedorLog.Trace("...", null);

			BindingList<PoblacionRutaVO> res = new BindingList<PoblacionRutaVO>();

			_p.Porcentaje = 0;
			_p.Contador = 0;
			_p.Maximo = _lst.Count;

			string s = string.Empty;

			for (int i = 0; i < _lst.Count; i++)
			{
				// Cancelling returns the records saved up to that point.
				if (_p.EsCancelar) break;

				_p.Contador++;

				s = Msg(_lst[i]);

				// Each record is reloaded by Id so the save starts from the stored row rather than
				// the caller's copy, with only Kilometros changed.
				var l = BuscarPorId(_lst[i].Id);
				if (l.Ok)
				{
					l.Value.Kilometros = _Kilometros;

					var b = Grabar(l.Value);

					if (!b.Ok)
					{
						_p.ErrorAdd(b.Message + s);
						continue;
					}

					res.Add(l.Value);

					// The caller's item is changed only after Grabar succeeds, keeping _lst in
					// step with what was saved.
					_lst[i].Kilometros = _Kilometros;

					_p.InfoAdd("Kilometros a [" + _Kilometros.ToString() + "] para " + s);

				}
				else
				{

					_p.ErrorAdd(l.Message);
					continue;
				}
			}


			return res;



		}

		/// <summary>
		/// Looks up a stored record with the same route, town and postal code. If one exists
		/// (Procesados above zero), its Id is copied into _p so Grabar gets the stored record's
		/// identity; for example, an imported row whose triple is stored under Id 42 is saved with
		/// Id 42. With no match, _p keeps its own Id. If the lookup fails, its message is returned
		/// and nothing is saved.
		/// </summary>
		public new ResultVO<PoblacionRutaVO> GrabarImportado(PoblacionRutaVO _p)
		{


			ResultVO<PoblacionRutaVO> res = new ResultVO<PoblacionRutaVO>();
			res.Ok = true;


			var e = ((PoblacionRutasDAL)_dal).ExistePorPoblacionCodigoPostal(_p.RutaCodigo, _p.PoblacionNombre, _p.CodigoPostal);
			if (!e.Ok)
			{
				res.Ok = false;
				res.Message = e.Message;
				return res;
			}

			if (e.Procesados > 0)
			{
				_p.Id = e.Value.Id;
			}

			// The Ok result built above is replaced by Grabar's result, so it is only returned as
			// built on the lookup-failure path.
			res = Grabar(_p);
			return res;
		}


		public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorRutaPoblacionCodigoPostalContiene(int _RutaCodigo, string _Poblacion, string _CodigoPostal)
		{
		    return ((PoblacionRutasDAL)_dal).ListadoPorRutaPoblacionCodigoPostalContiene(_RutaCodigo, _Poblacion, _CodigoPostal);
		}

		public ResultVO<PoblacionRutaVO> BuscarPorRutaCodigoyCodigoPostal(int _RutaCodigo, string _CodigoPostal)
		{
            return ((PoblacionRutasDAL)_dal).BuscarPorRutaCodigoyCodigoPostal(_RutaCodigo, _CodigoPostal);
        }

  
        // 10/08/2023 borrar poblaciones de ruta
        public ResultVO BorrarPoblacionesAutomaticasDeRuta(int _RutaCodigo, PlataformaEn _plataforma, TransaccionVO _tx = null)
        {
            // The route code and optional transaction are forwarded so the delete can join a
            // transaction the caller already holds.
            return ((PoblacionRutasDAL)_dal).BorrarPoblacionesAutomaticasDeRuta(_RutaCodigo, _tx);
        }

        public ResultVO BorrarPoblacionesManualesDeRuta(int _RutaCodigo, PlataformaEn _plataforma, TransaccionVO _tx = null)
        {
            return ((PoblacionRutasDAL)_dal).BorrarPoblacionesManualesDeRuta(_RutaCodigo, _tx);
        }


    }
}
