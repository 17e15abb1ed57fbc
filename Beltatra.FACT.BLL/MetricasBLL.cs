using System;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
	public class MetricasBLL: BaseBLL<MetricaVO>
	{
		//Constructor
		public MetricasBLL() { }

		//Inicializacion
		public override ResultVO Init()
		{
			return this.BaseInit(new MetricasDAL());
		}

		//Buscar por Codigo (id)
		public ResultVO<MetricaVO> BuscarPorCodigo(String _Codigo)
		{
			return ((MetricasDAL)_dal).BuscarPorCodigo(_Codigo);
		}

		//Obtiene Listado reducido que hay en la tabla CodDesc
		public ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducido(bool _Activos)
		{
			// The upcast picks the BaseDAL overload of ListadoReducidoPorActivo.
			return ((BaseDAL<MetricaVO>)((MetricasDAL)_dal)).ListadoReducidoPorActivo(_Activos, null);
		}
	}
}
