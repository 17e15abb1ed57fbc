/*
 * Business layer for discounts on invoicing by amount. Init gives the base class a
 * DescuentoFacturacionesDAL, and every query or delete then forwards straight to that data layer.
 * Nothing is checked or transformed on the way. The casts of _dal to DescuentoFacturacionesDAL
 * only succeed when _dal holds that type, and Init is the only place here that creates one.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
	/// <summary>
	/// Descuentos de Facturaciones por importes
	/// </summary>
	public class DescuentoFacturacionesBLL : BaseBLL<DescuentoFacturacionVO>
	{
		public override ResultVO Init()
		{
			return BaseInit(new DescuentoFacturacionesDAL());
		}

		/// <summary>
		/// Builds a readable line from the discount's fields. For example, Porcentaje 5,
		/// DesdeImporte 100 and ClienteCodigo "C1" give "5% de Descuento a partir de 100 € con
		/// cliente C1".
		/// </summary>
		public string Msg(DescuentoFacturacionVO _p)
		{
			return
				string.Format("{0}% de Descuento a partir de {1} € con cliente {2}", _p.Porcentaje, _p.DesdeImporte, _p.ClienteCodigo);
		}

		public ResultVO<DescuentoFacturacionVO> BuscarPorCodigo(string _Codigo)
		{
			return ((DescuentoFacturacionesDAL)_dal).BuscarPorCodigo(_Codigo);
		}

		/// <summary>
		/// Uses _dal without a cast, so this call and BorrarPorId rely only on the base data-layer
		/// type.
		/// </summary>
		public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
		{
			return _dal.ListadoReducidoPorActivo(_Activos);
		}

		public ResultVO<BindingList<DescuentoFacturacionVO>> ListadoDescuentoPorClienteCodigo(string _ClienteCodigo)
		{
			return ((DescuentoFacturacionesDAL)_dal).ListadoDescuentoPorClienteCodigo(_ClienteCodigo);
		}

		public ResultVO<DescuentoFacturacionVO> BuscarPorClienteCodigo(string _ClienteCodigo)
		{
			return ((DescuentoFacturacionesDAL)_dal).BuscarPorClienteCodigo(_ClienteCodigo);
		}

		public ResultVO<DescuentoFacturacionVO> Existe(string _ClienteCodigo, long _Id)
		{
			return ((DescuentoFacturacionesDAL)_dal).Existe(_ClienteCodigo, _Id);
		}

		/// <summary>
		/// Same check as the two-argument overload, with the lower amount _Desde added to the
		/// search.
		/// </summary>
		public ResultVO<DescuentoFacturacionVO> Existe(string _ClienteCodigo, long _Desde, long _Id)
		{
			return ((DescuentoFacturacionesDAL)_dal).Existe(_ClienteCodigo, _Desde, _Id);
		}

		public ResultVO<BindingList<DescuentoFacturacionVO>> ListadoPorClienteCodigo(string _ClienteCodigo)
		{
			return ((DescuentoFacturacionesDAL)_dal).ListadoPorClienteCodigo(_ClienteCodigo);
		}

		public ResultVO<BindingList<DescuentoFacturacionVO>> ListadoDesdeHastaPorClienteCodigo(string _ClienteCodigoI, string _ClienteCodigoO)
		{
			return ((DescuentoFacturacionesDAL)_dal).ListadoDesdeHastaPorClienteCodigo(_ClienteCodigoI, _ClienteCodigoO);
		}

		public ResultVO<BindingList<DescuentoFacturacionVO>> ListadoPorClienteCodigoYValores(string[] _ClienteCodigo)
		{
			return ((DescuentoFacturacionesDAL)_dal).ListadoPorClienteCodigoYValores(_ClienteCodigo);
		}

		public ResultVO<BindingList<CodDescCantVO>> DescuentoFacturacionesCantidadListado()
		{
			// Always passes null as the argument, so callers cannot narrow this listing.
			return ((DescuentoFacturacionesDAL)_dal).DescuentoFacturacionesCantidadListado(null);
		}

		public ResultVO BorrarPorId(long _Id)
		{
			return _dal.BorrarPorId(_Id);
		}
	}
}
