/*
 * Business layer for kilometre-distance records keyed by province code and town. Queries and
 * deletes go to PoblacionKmDistanciasDAL, which Init hands to BaseInit and each method casts _dal
 * back to. Importar does a bulk insert under a caller-supplied transaction and reports through a
 * ProgresoVO. When it ends, the input list holds only the rows that were not inserted.
 */
using System;
using System.ComponentModel;

using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
	public class PoblacionKmDistanciasBLL : BaseBLL<PoblacionKmDistanciaVO>
	{

		public PoblacionKmDistanciasBLL()
		{
		}

		public override ResultVO Init()
		{
			return BaseInit(new PoblacionKmDistanciasDAL());
		}


		/// <summary>
		/// Builds the record description that starts every progress message in Importar; null
		/// fields concatenate as empty text.
		/// </summary>
		public string Msg(PoblacionKmDistanciaVO _p)
		{
			return "cp. [" + _p.ProvinciaCodigo + "] Población La Loc. [" + _p.Poblacion + "] KM. [" + _p.Kilometros + "]";
   		}



        /// <summary>
        /// With the obsolete error flag set, any call written against this class fails to compile;
        /// because the method is declared new, a call through a BaseBLL reference still reaches the
        /// base version.
        /// </summary>
        [Obsolete("Este método no se aplica en ningún caso.", true)]
        public new ResultVO<PoblacionKmDistanciaVO> BuscarPorCodigo(string _Codigo)
		{
		    return ((PoblacionKmDistanciasDAL)_dal).BuscarPorCodigo(_Codigo);
		}


        [Obsolete("Este método no se aplica en ningún caso.", true)]
		public new ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
		{
		    return ((PoblacionKmDistanciasDAL)_dal).ListadoReducidoPorActivo(_Activos);
		}

		public ResultVO BorrarPorId(long _Id)
		{
		    return ((PoblacionKmDistanciasDAL)_dal).BorrarPorId(_Id);
		}


   		public ResultVO<PoblacionKmDistanciaVO> BuscarPorProvinciaCodigoyPoblacion(string _ProvinciaCodigo, string _Poblacion)
		{
		    return ((PoblacionKmDistanciasDAL)_dal).BuscarPorProvinciaCodigoyPoblacion(_ProvinciaCodigo, _Poblacion);
		}

		public ResultVO<PoblacionKmDistanciaVO> Existe(string _ProvinciaCodigo, string _Poblacion, long _Id)
		{
		    return ((PoblacionKmDistanciasDAL)_dal).Existe(_ProvinciaCodigo, _Poblacion, _Id);
		}

		public ResultVO<BindingList<PoblacionKmDistanciaVO>> ListadoPorProvinciaCodigo(string _ProvinciaCodigo)
		{
		    return ((PoblacionKmDistanciasDAL)_dal).ListadoPorProvinciaCodigo(_ProvinciaCodigo);
		}

		public ResultVO<BindingList<PoblacionKmDistanciaVO>> ListadoPorPoblacion(string _Poblacion)
		{
		    return ((PoblacionKmDistanciasDAL)_dal).ListadoPorPoblacion(_Poblacion);
		}

		public ResultVO<BindingList<PoblacionKmDistanciaVO>> ListadoDesdeHastaPorProvinciaCodigo(string _ProvinciaCodigoI, string _ProvinciaCodigoO)
		{
		    return ((PoblacionKmDistanciasDAL)_dal).ListadoDesdeHastaPorProvinciaCodigo(_ProvinciaCodigoI, _ProvinciaCodigoO);
		}

		public ResultVO<BindingList<PoblacionKmDistanciaVO>> ListadoDesdeHastaPorPoblacion(string _PoblacionI, string _PoblacionO)
		{
		    return ((PoblacionKmDistanciasDAL)_dal).ListadoDesdeHastaPorPoblacion(_PoblacionI, _PoblacionO);
		}

		public ResultVO<BindingList<PoblacionKmDistanciaVO>> ListadoPorProvinciaCodigoYValores(string[] _ProvinciaCodigo)
		{
		    return ((PoblacionKmDistanciasDAL)_dal).ListadoPorProvinciaCodigoYValores(_ProvinciaCodigo);
		}

		public ResultVO<BindingList<PoblacionKmDistanciaVO>> ListadoPorPoblacionYValores(string[] _Poblacion)
		{
		    return ((PoblacionKmDistanciasDAL)_dal).ListadoPorPoblacionYValores(_Poblacion);
		}



		 
		public void Importar(BindingList<PoblacionKmDistanciaVO> _Dirs, ProgresoVO _p, TransaccionVO _tx)
		{

			// The progress maximum is the full input count, and skipped or failed rows still
			// advance Contador, so the bar reaches the end either way.
			_p.Porcentaje = 0;
			_p.Contador = 0;
			_p.Maximo = _Dirs.Count;

			string msg;
            BindingList<PoblacionKmDistanciaVO> lstborrar = new BindingList<PoblacionKmDistanciaVO>();

			for (int i = 0; i < _Dirs.Count; i++)
			{
				// Cancelling leaves the loop but still runs the removal pass and Final, so rows
				// already inserted leave the list and rows not yet reached stay in it.
				if (_p.EsCancelar) break;

				_p.Contador++;

				// Id is cleared before Insertar so no Id carried in the imported object is passed
				// on.
				_Dirs[i].Id = 0;

				msg = Msg(_Dirs[i]);

                    
                    // The test is on the concatenation, so a row is skipped only when both fields
                    // are blank: province "" with town " " gives " " and is skipped, while
                    // province "28" with an empty town is inserted.
                    if (string.IsNullOrWhiteSpace(_Dirs[i].ProvinciaCodigo+_Dirs[i].Poblacion))
                    {
                        _p.ErrorAdd(msg + " (No tiene valor en el campo.)");
                        continue;
                    }


				var l = ((PoblacionKmDistanciasDAL)_dal).Insertar(_Dirs[i], _tx);

				if (!l.Ok)
				{
					_p.ErrorAdd(msg + " ERROR: " + l.Message);

				}
				else
				{
					lstborrar.Add(_Dirs[i]);

					_p.InfoAdd(msg + " [*OK*]");
				}
			}

			// Removal happens after the loop because removing from _Dirs while indexing it would
			// shift later rows and skip some.
			for (int i = 0; i < lstborrar.Count; i++)
			{
				_Dirs.Remove(lstborrar[i]);
			}
			_p.Final();
		}



	}
}
