/*
 * Holds a ClienteVO, the decimal IvaArticulo and the NoAplicaSeguro and NoAplicaDescuento flags as
 * plain auto-properties, with no change notification and no logic.
 */
using Beltatra.Commons.VO;using System;using System.Collections.Generic;

namespace Beltatra.FACT.VO
{
	public class ClienteTarifaArticuloPesoPreciosIvaVO
	{
		public ClienteTarifaArticuloPesoPreciosIvaVO()
		{

		}

		public ClienteVO Cliente
		{
			get; set;
		}

		public decimal IvaArticulo
		{
			get; set;
		}

		public bool NoAplicaSeguro { get; set; }

		public bool NoAplicaDescuento { get; set; }
	}
}
