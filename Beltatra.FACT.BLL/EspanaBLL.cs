/*
 * Holds in-memory postal-code and province lists and answers two lookups: from a town to its
 * province code, and from that code to the province record. Ini2 fills the province list.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
	public partial class EspañaBLL
	{
		public List<CP> Lst;
		public BindingList<ProvinciaVO> Lista;
		public List<PaisVO> Lps;

		public EspañaBLL()
		{
			Lst = new List<CP>();
			Lista = new BindingList<ProvinciaVO>();
		}

		/// <summary>
		/// The town match ignores case. Returns the first two characters of the first matching
		/// postal code, so "28001" gives "28", or an empty string when no town matches.
		/// </summary>
		public string ProvinciaCodigoPorPoblacionBuscar(string _Poblacion)
		{
			string res = string.Empty;
			for (int i = 0; i < Lst.Count; i++)
			{
				if (Lst[i].Poblacion.ToLower() == _Poblacion.ToLower())
				{
					res = Lst[i].CodigoPostal.Substring(0, 2);
					break;
				}
			}
			return res;
		}
		/// <summary>
		/// Returns a new empty ProvinciaVO, not null, when no code matches.
		/// </summary>
		public ProvinciaVO ProvinciaNombrePorCodigoBuscar(string _Codigo)
		{
			ProvinciaVO pr = new ProvinciaVO();
			for (int i = 0; i < Lista.Count; i++)
			{
				if (Lista[i].ProvinciaCodigo == _Codigo)
				{
					pr = Lista[i];
					break;
				}
			}
			return pr;
		}
		public void Ini2()
		{
			ProvinciasBLL pr = new ProvinciasBLL();
			if (Lista == null)
			{
				Lista = new BindingList<ProvinciaVO>();
			}
			// If the listing fails, Lista keeps its earlier contents.
			ResultVO<BindingList<ProvinciaVO>> rs = pr.Listado((TransaccionVO)null);
			if (rs.Ok)
			{
				Lista = rs.Value;
			}
		}
	}
}
