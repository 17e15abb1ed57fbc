using System;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
	public class NotasBLL : BaseBLL<NotaVO>
	{
		//Constructor
		public NotasBLL() { }

		//Inicializacion
		public override ResultVO Init()
		{
			return this.BaseInit(new NotasDAL());
		}

		//Buscar por Codigo (id)
		public ResultVO<NotaVO> BuscarPorCodigo(String _Codigo)
		{
			// _dal must be a NotasDAL, as passed in by Init; any other type makes the cast throw
			// InvalidCastException.
			return ((NotasDAL)_dal).BuscarPorCodigo(_Codigo);
		}

        //Buscar por Objeto uid
		public ResultVO<NotaVO> BuscarPorOBJECTOUID(String _ObjectoUid)
		{
			return ((NotasDAL)_dal).BuscarPorOBJECTOUID(_ObjectoUid);
		}

		//Buscar por Albaran
		public ResultVO<NotaVO> BuscarPorAlbaran(Int64 _Albaran)
		{
			return ((NotasDAL)_dal).BuscarPorAlbaran(_Albaran);
		}

		//Buscar por Recogida
		public ResultVO<NotaVO> BuscarPorRecogida(Int64 _Recogida)
		{
			return ((NotasDAL)_dal).BuscarPorRecogida(_Recogida);
		}

		//Obtiene Listado reducido que hay en la tabla CodDesc
		public ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducido(bool _Activos)
		{
			// The upcast selects the generic BaseDAL listing rather than any NotasDAL-specific
			// version.
			return ((BaseDAL<NotaVO>)((NotasDAL)_dal)).ListadoReducidoPorActivo(_Activos, null);
		}

		/// <summary>
		/// Passes through to base.Grabar unchanged; a null _tx is forwarded as is.
		/// </summary>
		public override ResultVO<NotaVO> Grabar(NotaVO _d, TransaccionVO _tx = null)
		{
			return base.Grabar(_d,_tx);
		}
	}
}
