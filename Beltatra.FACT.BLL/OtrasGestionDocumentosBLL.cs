/*
 * Business layer for OtrasGestionDocumentoVO records. Init hands a new OtrasGestionDocumentosDAL
 * to BaseInit. The lookup by code and the reduced list filtered by active state both cast _dal
 * back to that DAL and pass the call straight through.
 */
using System;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
	public class OtrasGestionDocumentosBLL: BaseBLL<OtrasGestionDocumentoVO>
	{
		//Constructor
		public OtrasGestionDocumentosBLL() { }

		//Inicializacion
		public override ResultVO Init()
		{
			return this.BaseInit(new OtrasGestionDocumentosDAL());
		}

		//Buscar por Codigo (id)
		public ResultVO<OtrasGestionDocumentoVO> BuscarPorCodigo(String _Codigo)
		{
			return ((OtrasGestionDocumentosDAL)_dal).BuscarPorCodigo(_Codigo);
		}

		//Obtiene Listado reducido que hay en la tabla CodDesc
		public ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducido(bool _Activos)
		{
			return ((BaseDAL<OtrasGestionDocumentoVO>)((OtrasGestionDocumentosDAL)_dal)).ListadoReducidoPorActivo(_Activos, null);
		}
	}
}
