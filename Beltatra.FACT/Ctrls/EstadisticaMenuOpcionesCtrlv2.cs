/*
 * Collects a date range, a client code and a department code, and publishes them as an
 * EstadisticaMenuOpcionesVO through AlConsultar. Ini wires the code pickers and the date control,
 * so it must run before use. A query is raised by the button, by F7, by Consultar or by the date
 * control's selection events, and each builds a fresh snapshot through Leer. Choosing a client
 * narrows the department picker to that client.
 */
using System;

using System.Windows.Forms;

using Beltatra.Commons;
using Beltatra.FACT.VO;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Ctrls;

namespace Beltatra.FACT.Ctrls
{
	public partial class EstadisticaMenuOpcionesCtrlv2 : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Each trigger checks for subscribers first, so nothing is built or raised when no one is
		/// listening.
		/// </summary>
		public event Action<EstadisticaMenuOpcionesVO> AlConsultar;



		public EstadisticaMenuOpcionesCtrlv2()
		{
			InitializeComponent();
		}
		/*_______________ Eventos _______________*/
		
		private void EstadisticaTopCtrl_Load(object sender, EventArgs e)
		{
		}

		public void Consultar()
		{
			AlConsultar?.Invoke(Leer());
		}
		
		/*_______________ Métodos _______________*/
		public EstadisticaMenuOpcionesVO Leer()
		{
			var t_EstadisticaMenuOpcionesVO = new EstadisticaMenuOpcionesVO();
			// Element 0 is taken as the start date and element 1 as the end date, so the returned
			// value must hold at least two entries.
			var t_Fechas = fechasCtrl2.Valor();

			t_EstadisticaMenuOpcionesVO.FechaI = t_Fechas[0];
			t_EstadisticaMenuOpcionesVO.FechaO = t_Fechas[1];
			t_EstadisticaMenuOpcionesVO.ClienteCodigo = codigosCtrlCliente.Valor;
			t_EstadisticaMenuOpcionesVO.DptoCodigo = codigosCtrlDepartamentos.Valor;

			return t_EstadisticaMenuOpcionesVO;
		}

		/// <summary>
		/// Call once: each call subscribes the handlers again, so a second call would raise
		/// AlConsultar twice for every trigger.
		/// </summary>
		public void Ini(DateTime _FechaI, DateTime _FechaO, bool _BaseDatosAgruparMeseAnos, bool _Facturados, bool _RegionesOrigen )
		{
			// Skips all setup when hosted in the designer.
			if (this.Site != null && this.Site.DesignMode)
				return;

			codigosCtrlCliente.TipoListado = CualEn.Clientes;
			codigosCtrlCliente.CompletarConCeros = u.c.Configuracion.ClienteCodigoCompletarCeros;
			codigosCtrlDepartamentos.TipoListado = CualEn.Departamentos;

			codigosCtrlCliente.AlCambiar += new Action<string, string>(codigosCtrlCliente_Cambio);
			codigosCtrlDepartamentos.AlCambiar += new Action<string, string>(CodigosCtrlDepartamentos_AlCambiar);
			
			fechasCtrl2.Valor(_FechaI, _FechaO);
			fechasCtrl2.AlSeleccionar += (a, b) => { if (AlConsultar != null) AlConsultar(Leer()); };
			fechasCtrl2.AlUnDia += (a, b) => { if (AlConsultar != null) AlConsultar(Leer()); };
			fechasCtrl2.AlFechaFinEnter += (a, b) => { if (AlConsultar != null) AlConsultar(Leer()); };
		}


		private void simpleButtonConsultar_Click(object sender, EventArgs e)
		{
			if (AlConsultar != null)
				AlConsultar(Leer());
		}

		private void codigosCtrlCliente_Cambio(string _CodigoTmp, string _Descripcion)
		{
			// Filters departments by the client picker's current Valor, not by the event's code
			// argument.
			codigosCtrlDepartamentos.ClienteCodigoFiltro = codigosCtrlCliente.Valor;
		}

		private void CodigosCtrlDepartamentos_AlCambiar(string _Codigo, string _Descripcion)
		{
			if (string.IsNullOrWhiteSpace(_Codigo))
			{
			}
		}

		private void radioGroupFacturacion_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (AlConsultar != null)
				AlConsultar(Leer());
		}

		private void radioGroupRegiones_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (AlConsultar != null)
				AlConsultar(Leer());
		}

		private void EstadisticaMenuOpcionesCtrlv2_KeyDown(object sender, KeyEventArgs e)
		{
			// F7 matches the shortcut shown on the Consultar button.
			if (e.KeyCode == Keys.F7)
			{
				if (AlConsultar != null)
					AlConsultar(Leer());
			}
		}
	}
}
