/*
 * Business layer for addresses that forwards lookups and saves to DireccionesDAL. It also runs two
 * batch jobs over address lists: mass delete by Id and import by insert. Each batch reports every
 * row through a ProgresoVO, stops when the progress object is cancelled, and calls Final at the
 * end, even after a cancel. Three converters map CliDireccionVO or DireccionVO into DireccionVO or
 * RecogidaDireccionVO.
 */
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using System.ComponentModel;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.BLL
{
	public class DireccionesBLL : BaseBLL<DireccionVO>
	{
		public override ResultVO Init()
		{
			return BaseInit(new DireccionesDAL());
		}


		public ResultVO<DireccionVO> BuscarPorCodigo(string _Codigo)
		{
			return ((DireccionesDAL) _dal).BuscarPorCodigo(_Codigo);
		}

		public ResultVO<BindingList<DireccionVO>> ListadoDireccionesPorClienteCodigo(string _ClienteCodigo)
		{
			return ((DireccionesDAL)_dal).ListadoDireccionesPorClienteCodigo(_ClienteCodigo);
		}

		/// <summary>
		/// When _Todos is true, _ClienteCodigo is ignored and the base listing by active flag is
		/// returned instead.
		/// </summary>
		public ResultVO<BindingList<DireccionVO>> ListadoDireccionesPorClienteCodigoActivo(string _ClienteCodigo, bool _Activos, bool _Todos = false)
		{
			ResultVO<BindingList <DireccionVO >>Rslt = null;
			if (_Todos)
			{
				Rslt = _dal.ListadoPorActivo(_Activos);
			}
			else
			{
				Rslt = ((DireccionesDAL)_dal).ListadoDireccionesPorClienteCodigoActivo(_ClienteCodigo, _Activos);
			}

			return Rslt;
		}


		/// <summary>
		/// These overrides only delegate to the base class and add no behaviour.
		/// </summary>
		public override ResultVO Actualizar(DireccionVO _c, TransaccionVO _tx = null)
		{
			return base.Actualizar(_c, _tx);
		}

		public override ResultVO ActualizarActivo(bool _Activo, long _Id, TransaccionVO _tx = null)
		{
			return base.ActualizarActivo(_Activo, _Id, _tx);
		}

		public override ResultVO Borrar(long _Id, TransaccionVO _tx = null)
		{
			return base.Borrar(_Id, _tx);
		}

		public override ResultVO<DireccionVO> Grabar(DireccionVO _d, TransaccionVO _tx = null)
		{
			return base.Grabar(_d, _tx);
		}

		public override ResultVO<DireccionVO> Insertar(DireccionVO _c, TransaccionVO _tx = null)
		{
			return base.Insertar(_c, _tx);
		}

		public ResultVO<DireccionVO> Existe(string _Codigo, long _Id)
		{
			return ((DireccionesDAL)_dal).Existe(_Codigo, _Id);
		}


		public ResultVO<DireccionVO> Existe(string _ClienteCodigo, string _Codigo, long _Id)
		{
			return ((DireccionesDAL)_dal).Existe(_ClienteCodigo, _Codigo, _Id);
		}

		public ResultVO<DireccionVO> BuscarPorCodigoYClienteCodigo(string _Codigo, string _ClienteCodigo)
		{
			return ((DireccionesDAL)_dal).BuscarPorCodigoYClienteCodigo(_Codigo, _ClienteCodigo);
		}

		public ResultVO<DireccionVO> BuscarPorCodigoYClienteId(string _ClienteCodigo, long _Id)
		{
			return ((DireccionesDAL)_dal).BuscarPorCodigoYClienteId(_ClienteCodigo, _Id);
		}

		public ResultVO<BindingList<DireccionVO>> ListadoPorCodigoYClienteCodigo(string _Codigo, string _ClienteCodigo)
		{
			return ((DireccionesDAL)_dal).ListadoPorCodigoYClienteCodigo(_Codigo, _ClienteCodigo);
		}

		/// <summary>
		/// Each row is deleted on its own with no transaction, so a cancel or an error leaves the
		/// rows already removed deleted. A failure is logged and the loop moves on to the next row.
		/// </summary>
		public void BorradoMasivoPorId(BindingList<DireccionVO> _lst, ProgresoVO _p)
		{
			_p.Porcentaje = 0;
			_p.Contador = 0;
			_p.Maximo = _lst.Count;

			int NRows = 0;
			for (int i = 0; i < _lst.Count; i++)
			{
				if (_p.EsCancelar)
				{
					break;
				}

				// Counts attempted rows, not successful ones; NRows counts only the successes.
				_p.Contador = _p.Contador + 1;

				// Label for the progress log, for example "C1@Mayor 3@Madrid@28001". "OK" or
				// "Error: " is appended to it with no separator.
				string ClienteCodigo = _lst[i].ClienteCodigo + '@' + _lst[i].Direccion + '@' + _lst[i].Poblacion + '@' + _lst[i].CodigoPostal;
				ResultVO Rslt = _dal.BorrarPorId(_lst[i].Id);

				if (!Rslt.Ok)
				{
					_p.ErrorAdd(ClienteCodigo + "Error: " + Rslt.Message);
				}
				else
				{
					NRows++;
					_p.InfoAdd(ClienteCodigo + "OK");
				}
			}
			_p.InfoAdd("Total registros de clientes direcciones borradas: " + NRows);

			_p.Final();
		}


		///<summary>
		/// Borra por Id
		///</summary>
		///<param name="_Id">Id de la dirección</param>
		public ResultVO BorrarPorId(long _Id)
		{
			return _dal.BorrarPorId(_Id);
		}

		/// <summary>
		/// Inserts every address inside the caller's transaction _tx. Afterwards _Dirs keeps only
		/// the rows that failed or were never reached because of a cancel.
		/// </summary>
		public void Importar(BindingList<DireccionVO> _Dirs, ProgresoVO _p, TransaccionVO _tx)
		{
			_p.Porcentaje = 0;
			_p.Contador = 0;
			_p.Maximo = _Dirs.Count;

			BindingList<DireccionVO> Borrados = new BindingList<DireccionVO>();
			for (int i = 0; i < _Dirs.Count; i++)
			{
				if (_p.EsCancelar)
				{
					break;
				}

				_p.Contador = _p.Contador + 1;

				// Resets the Id on the caller's object so it is inserted as a new row. The reset
				// stays even on entries whose insert fails.
				_Dirs[i].Id = 0;

				string Direccion = "Cliente: [" + _Dirs[i].ClienteCodigo + "], Dirección: [" + _Dirs[i].Nombre +
					"], Población: [" + _Dirs[i].Poblacion +
					"], Código Postal [" + _Dirs[i].CodigoPostal;

				ResultVO<DireccionVO> Rslt = _dal.Insertar(_Dirs[i], _tx);
				if (!Rslt.Ok)
				{
					_p.ErrorAdd(Direccion + " Error: " + Rslt.Message);
				}
				else
				{
					// Successful rows are collected and removed only after the loop. Removing them
					// inside it would shift the indexes the loop walks.
					Borrados.Add(_Dirs[i]);
					_p.InfoAdd(Direccion + " OK");
				}
			}

			for (int i = 0; i < Borrados.Count; i++)
			{
				_Dirs.Remove(Borrados[i]);
			}


			_p.Final();
		}

		/// <summary>
		/// Copies the address fields into a new DireccionVO. Id is not copied and keeps its
		/// default.
		/// </summary>
		public DireccionVO CliDireccionToDireccion(CliDireccionVO _CD)
		{
			return new DireccionVO
			{
				ClienteCodigo = _CD.ClienteCodigo,
				Codigo = _CD.Codigo,
				Nombre = _CD.Nombre,
				Provincia = _CD.Provincia,
				Poblacion = _CD.Poblacion,
				Pais = _CD.Pais,
				CodigoPostal = _CD.CodigoPostal,
				Via = _CD.Via,
				Direccion = _CD.Direccion,
				Numero = _CD.Numero,
				Piso = _CD.Piso,
				Telefono = _CD.Telefono,
				Zona = _CD.Zona,
				Email = _CD.Email,
				Web = _CD.Web,
				Referencia1 = _CD.Referencia1,
				Referencia2 = _CD.Referencia2,
				Observaciones = _CD.Observaciones,
				Identificacion = _CD.Identificacion,
				Contacto = _CD.Contacto,
				Movil = _CD.Movil
			};
		}

		public RecogidaDireccionVO CliDireccionToRecogidaDireccion(CliDireccionVO _CD)
		{
			RecogidaDireccionVO R = new RecogidaDireccionVO();
			R.Nombre = _CD.Nombre;
			R.Poblacion = _CD.Poblacion;
			R.Pais = _CD.Pais;
			R.CodigoPostal = _CD.CodigoPostal;
			// Joins four parts with ", ". For example, Via "C/", Direccion "Mayor", Numero "3" and
			// Piso "2B" give "C/, Mayor, 3, 2B". Empty or null parts still leave their separators.
			R.Direccion = _CD.Via + ", " + _CD.Direccion + ", " + _CD.Numero + ", " + _CD.Piso;
			R.Telefono = _CD.Telefono;
			R.Email = _CD.Email;
			R.Observaciones = _CD.Observaciones;
			R.Identificacion = _CD.Identificacion;
			R.Contacto = _CD.Contacto;
			R.Movil = _CD.Movil;
			return R;
		}

		/// <summary>
		/// Same mapping as CliDireccionToRecogidaDireccion, taken from a DireccionVO. Codigo,
		/// Provincia, Zona, Web and the references are not carried over.
		/// </summary>
		public RecogidaDireccionVO DireccionToRecogidaDireccion(DireccionVO _CD)
		{
			RecogidaDireccionVO R = new RecogidaDireccionVO();
			R.Nombre = _CD.Nombre;
			R.Poblacion = _CD.Poblacion;
			R.Pais = _CD.Pais;
			R.CodigoPostal = _CD.CodigoPostal;
			R.Direccion = _CD.Via + ", " + _CD.Direccion + ", " + _CD.Numero + ", " + _CD.Piso;
			R.Telefono = _CD.Telefono;
			R.Email = _CD.Email;
			R.Observaciones = _CD.Observaciones;
			R.Identificacion = _CD.Identificacion;
			R.Contacto = _CD.Contacto;
			R.Movil = _CD.Movil;
			return R;
		}
	}
}
