/*
 * Business layer for a client's departments. It checks simple inputs, passes queries to a
 * DepartamentosDAL and adds its own rules for existence checks, deletion and bulk import. Init
 * hands a new DepartamentosDAL to BaseInit, and the query methods then reach it through the static
 * _dal property. Deletion first asks AlbaranesBLL how many albaranes use the client-department
 * pair and refuses if there are any. The bulk methods walk a list, report each item to a
 * ProgresoVO, check its cancel flag and close it with Final.
 */
using System;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
	public class DepartamentosBLL : BaseBLL<DepartamentoVO>
	{
		/// <summary>
		/// El DAL que Init dio, con su tipo.
		/// </summary>
		private static new DepartamentosDAL _dal { get { return (DepartamentosDAL)BaseBLL<DepartamentoVO>._dal; } }

		/// <summary>
		/// Created on the first BorrarPorId call and reused after that, so a bulk delete builds
		/// only one AlbaranesBLL.
		/// </summary>
		private AlbaranesBLL AlbBll;
		public DepartamentosBLL()
		{
		}

		public override ResultVO Init()
		{
			return BaseInit(new DepartamentosDAL());
		}

		public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
		{
			return _dal.ListadoReducidoPorActivo(_Activos);
		}

		public ResultVO<BindingList<CodDescVO>> ListadoReducidoPorClienteCodigo(string _ClienteCodigo, bool? _Activo = null)
		{
			// Only the empty string stops here: it returns a successful result with zero processed
			// and skips the DAL, while null is passed on to the DAL unchanged.
			if (_ClienteCodigo == "")
			{
				return new ResultVO<BindingList<CodDescVO>>(true, "", 0);
			}

			return _dal.ListadoReducidoPorClienteCodigo(_ClienteCodigo, _Activo);
		}

		public ResultVO<BindingList<DepartamentoVO>> ListadoDepartamentosPorClienteCodigo(string _ClienteCodigo)
		{
			// Same empty-string rule as ListadoReducidoPorClienteCodigo: an empty code gives a
			// successful, zero-processed result without a DAL call.
			if (_ClienteCodigo == "")
			{
				return new ResultVO<BindingList<DepartamentoVO>>(true, "", 0);
			}

			return _dal.ListadoDepartamentosPorClienteCodigo(_ClienteCodigo);
		}
		public ResultVO<BindingList<DepartamentoVO>> ListadoDepartamentosActivosPorClienteCodigo(string _ClienteCodigo)
		{
			return _dal.ListadoDepartamentosActivosPorClienteCodigo(_ClienteCodigo);
		}
		/// <summary>
		/// The true flag makes any call to this method a compile error, because this lookup ignores
		/// the client.
		/// </summary>
		[Obsolete("Este metodo no filtra por cliente. No usar jamas!!!", true)]
		public ResultVO<CodDescVO> BuscarPorCodigo2(string _Codigo)
		{
			return ConvertirACodDescVO(_dal.BuscarPorCodigo(_Codigo));
		}
		/// <summary>
		/// A failed lookup is copied into the new result. On success the department's Codigo and
		/// its address Nombre become the code and description pair, and Procesados is carried over
		/// so callers can tell whether a row was found.
		/// </summary>
		private ResultVO<CodDescVO> ConvertirACodDescVO(ResultVO<DepartamentoVO> _Resu)
		{
			if (!_Resu.Ok)
			{
				return new ResultVO<CodDescVO>(_Resu);
			}

			ResultVO<CodDescVO> salida = new ResultVO<CodDescVO>(new CodDescVO
			{
				Codigo = _Resu.Value.Codigo,
                Descripcion = _Resu.Value.Direccion.Nombre,
			}, true, "", 1);

			salida.Procesados = _Resu.Procesados;
			return salida;
		}
		public ResultVO<BindingList<DepartamentoVO>> ListadoDepartamentosPorClienteCodigoCodigo(string _ClienteCodigo, string _Codigo)
		{
			return _dal.ListadoDepartamentosPorClienteCodigoCodigo(_ClienteCodigo, _Codigo);
		}
		public ResultVO<bool> DepartamentoExiste(string _ClienteCodigo, string _Codigo)
		{
			// Value starts false and becomes true only when the list holds at least one row. For
			// example, two matching rows give Ok true and Value true, and zero rows give Ok true
			// and Value false.
			var salida = new ResultVO<bool>();
			salida.Value = false;
			ResultVO<BindingList<DepartamentoVO>> resu = _dal.ListadoDepartamentosPorClienteCodigoCodigo(_ClienteCodigo, _Codigo);
			if (!resu.Ok)
			{
				// On a DAL failure Value stays false, so callers must check Ok before reading it.
				salida.Ok = false;
				salida.Message = "Error en DepartamentoExiste. " + resu.Message;
				return salida;
			}

			if (resu.Value.Count > 0)
			{
				salida.Value = true;
			}

			salida.Ok = true;
			return salida;
		}
		public ResultVO<DepartamentoVO> BuscarActivosPorClienteCodigoyDptoCodigo(string _ClienteCodigo, string _Codigo)
		{
			return _dal.BuscarActivosPorClienteCodigoyDptoCodigo(_ClienteCodigo, _Codigo);
		}
		public ResultVO<DepartamentoVO> BuscarPorClienteCodigoyDptoCodigo(string _ClienteCodigo, string _Codigo)
		{
			return _dal.BuscarPorClienteCodigoyDptoCodigo(_ClienteCodigo, _Codigo);
		}
		public ResultVO<CodDescVO> BuscarPorCodigoYClienteCodigo2(string _ClienteCodigo, string _Codigo)
		{
			return ConvertirACodDescVO(_dal.BuscarPorClienteCodigoyDptoCodigo(_ClienteCodigo, _Codigo));
		}

		public ResultVO<DepartamentoVO> Existe(string _ClienteCodigo, string _Codigo, long _Id)
		{
			return _dal.Existe(_ClienteCodigo, _Codigo, _Id);
		}
		public ResultVO<BindingList<DepartamentoVO>> ListadoPorClienteCodigo(string _ClienteCodigo)
		{
			return _dal.ListadoPorClienteCodigo(_ClienteCodigo);
		}

		[Obsolete("Este metodo no filtra por cliente. No usar jamas!!!", true)]
		public ResultVO<BindingList<DepartamentoVO>> ListadoPorCodigo(string _Codigo)
		{
			return _dal.ListadoPorCodigo(_Codigo);
		}
		public ResultVO<BindingList<DepartamentoVO>> ListadoDesdeHastaPorClienteCodigo(string _ClienteCodigoI, string _ClienteCodigoO)
		{
			return _dal.ListadoDesdeHastaPorClienteCodigo(_ClienteCodigoI, _ClienteCodigoO);
		}
		public ResultVO<BindingList<DepartamentoVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
		{
			return _dal.ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO);
		}
		public ResultVO<BindingList<DepartamentoVO>> ListadoPorClienteCodigoYValores(string[] _ClienteCodigo)
		{
			return _dal.ListadoPorClienteCodigoYValores(_ClienteCodigo);
		}
		public ResultVO<BindingList<DepartamentoVO>> ListadoPorCodigoYValores(string[] _Codigo)
		{
			return _dal.ListadoPorCodigoYValores(_Codigo);
		}
		public ResultVO BorrarPorId(DepartamentoVO _Dpto)
		{
			ResultVO salida = new ResultVO();
			salida.Ok = true;
			if (AlbBll == null)
			{
				AlbBll = new AlbaranesBLL();
			}
			// Si hay albaranes con el cliente-departamento no borramos
			ResultVO<long> resul = AlbBll.AlbaranesContarPorClienteyDepartamento(_Dpto.ClienteCodigo, _Dpto.Codigo);
			if(!resul.Ok)
			{
				salida.Ok = false;
				salida.Message = resul.Message;
				return salida;
			}

			// With 3 albaranes, for example, the message reads "Hay 3 albaranes para el
			// departamento ..." and the DAL delete is never called.
			if(resul.Value>0)
			{
				salida.Ok = false;
				salida.Message = $"BorrarPorId: Hay {resul.Value} albaranes para el departamento {_Dpto.Codigo} del cliente {_Dpto.ClienteCodigo}";
				return salida;
			}

			return _dal.BorrarPorId(_Dpto.Id);
		}

		/// <summary>
		/// Maximo is the list size and Contador counts attempts, while numOK counts only successful
		/// deletes. With 5 items of which 2 fail, Contador ends at 5 and the summary says
		/// Procesados: 2.
		/// </summary>
		public void BorradoMasivoPorId(BindingList<DepartamentoVO> _v, ProgresoVO _p)
		{
			_p.Porcentaje = 0;
			_p.Contador = 0;
			_p.Maximo = _v.Count;
			long numOK = 0;
			for (int i = 0; i < _v.Count; i++)
			{
				// Cancellation is checked before each item, so the delete in progress finishes,
				// and the summary and Final still run after the break.
				if (_p.EsCancelar)
				{
					break;
				}
				_p.Contador++;
				string titulo = $"[{_v[i].Codigo}] - [{_v[i].Direccion.Nombre}]:";
				ResultVO resul = BorrarPorId(_v[i]);
				if (!resul.Ok)
				{
					_p.ErrorAdd(titulo + " Error:" + resul.Message);
				}
				else
				{
					numOK++;
					_p.InfoAdd(titulo + " Borrada OK");
				}
			}
			_p.InfoAdd("Terminada la BD - Procesados: " + numOK.ToString());

			_p.Final();
		}
		public void Importar(BindingList<DepartamentoVO> _Dptos, ProgresoVO _p, TransaccionVO _tx = null)
		{
			_p.Porcentaje = 0;
			_p.Contador = 0;
			_p.Maximo = _Dptos.Count;
			for (int i = 0; i < _Dptos.Count; i++)
			{
				if (_p.EsCancelar)
				{
					break;
				}
				_p.Contador++;
				// Id is cleared before the existence check and the insert, so an Id carried in
				// from the source list is not sent to Insertar.
				_Dptos[i].Id = 0;
				string titulo = $"{_Dptos[i].ClienteCodigo}-{ _Dptos[i].Codigo} - [{_Dptos[i].Direccion.Nombre}]:";
                // Comprobar que no está dado de alta el departamento.
                ResultVO<DepartamentoVO> exis = _dal.BuscarPorClienteCodigoyDptoCodigo(_Dptos[i].ClienteCodigo, _Dptos[i].Codigo);
				// A row found by the lookup (Procesados above zero) is reported and skipped with
				// continue. The transaction is passed only to Insertar, not to this lookup.
				if(!exis.Ok)
				{
					// esto es un error
					_p.ErrorAdd(titulo + " Error:" + exis.Message);
				}
				else if(exis.Procesados>0)                                
				{
					// Avisar q ya existe el departamento
					_p.ErrorAdd(titulo + " El departamento ya existía");
					continue;
				}

				ResultVO<DepartamentoVO> resul = _dal.Insertar(_Dptos[i],_tx);
				if (!resul.Ok)
				{
					_p.ErrorAdd(titulo + " Error:" + resul.Message);
				}
				else
				{
					_p.InfoAdd(titulo + " Insertada");
				}
			}

			// Final runs once the loop ends, whether it finished the list or was cancelled.
			_p.Final();
		}
	}
}
