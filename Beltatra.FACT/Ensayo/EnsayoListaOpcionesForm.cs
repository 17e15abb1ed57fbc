using DevExpress.Utils;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Ensayo
	{
	public partial class EnsayoListaOpcionesForm : BaseForm
		{
		/// <summary>
		/// Holds the selection and stays null until Load runs. Leer returns this same instance, so
		/// a subscriber keeping it sees any later changes.
		/// </summary>
		public EnsayoVO en;
		/// <summary>
		/// Raised once per Aceptar click with the filled VO. With no subscribers the click still
		/// sets the OK result.
		/// </summary>
		public event Action<EnsayoVO> AlSeleccionar;
		public EnsayoListaOpcionesForm() : base(DvxFormTipoEn.Nada)
			{
			InitializeComponent();
			}

		private void EnsayoListaOpcionesForm_Load ( object sender, EventArgs e )
			{
			en = new EnsayoVO ();
			Eventos ();
			}

		/// <summary>
		/// The designer ticks Zonas, Reglas de consultas, Proveedores and Mapa División before
		/// these handlers exist. Those starting values therefore reach the VO only through Leer.
		/// </summary>
		private void Eventos ()
			{
			checkBoxPersonal.CheckedChanged += ( a, b ) => { en.Personal = checkBoxPersonal.Checked; };
			checkBoxSociedades.CheckedChanged += ( a, b ) => { en.Sociedades = checkBoxSociedades.Checked; };
			checkBoxClientes.CheckedChanged += ( a, b ) => { en.Clientes = checkBoxClientes.Checked; };
			checkBoxZonas.CheckedChanged += ( a, b ) => { en.Zonas = checkBoxZonas.Checked; };
			checkBoxImpuestos.CheckedChanged += ( a, b ) => { en.Impuestos = checkBoxImpuestos.Checked; };
			checkBoxFormasDePago.CheckedChanged += ( a, b ) => { en.PagoFormas = checkBoxFormasDePago.Checked; };
			checkBoxTarifas.CheckedChanged += ( a, b ) => { en.Tarifas = checkBoxTarifas.Checked; };
			checkBoxMensajeros.CheckedChanged += ( a, b ) => { en.Mensajeros = checkBoxMensajeros.Checked; };
			checkBoxDepartamentos.CheckedChanged += ( a, b ) => { en.Departamentos = checkBoxDepartamentos.Checked; };
			checkBoxDescuentoFacturacion.CheckedChanged += ( a, b ) => { en.DescuentoFacturacion = checkBoxDescuentoFacturacion.Checked; };
			checkBoxDescuentoArticulos.CheckedChanged += ( a, b ) => { en.DescuentoArticulos = checkBoxDescuentoArticulos.Checked; };
			checkBoxMapaDivision.CheckedChanged += ( a, b ) => { en.MapaDivision = checkBoxMapaDivision.Checked; };
			checkBoxProveedores.CheckedChanged += ( a, b ) => { en.Proveedores = checkBoxProveedores.Checked; };
			checkBoxVehiculos.CheckedChanged += ( a, b ) => { en.Vehiculos = checkBoxVehiculos.Checked; };
			checkBoxReglasConsultas.CheckedChanged += ( a, b ) => { en.ReglasConsultas = checkBoxReglasConsultas.Checked; };
			checkBoxArticulos.CheckedChanged += ( a, b ) => { en.Articulos = checkBoxArticulos.Checked; };
			checkEditProvincias.CheckedChanged += ( a, b ) => { en.Provincias = checkEditProvincias.Checked; };
			checkEditPaises.CheckedChanged += ( a, b ) => { en.Paises = checkEditPaises.Checked; };
			}

		
		private void buttonActivar_Click ( object sender, EventArgs e )
			{
			Activar ( true );
			}
		private void buttonDesActivar_Click ( object sender, EventArgs e )
			{
			Activar ( false );
			}

		/// <summary>
		/// Setting Checked fires each box's CheckedChanged handler, which updates the VO. A box
		/// already equal to p raises no event. Provincias and Paises are not set here and keep
		/// their current state.
		/// </summary>
		private void Activar ( bool p)
			{
			checkBoxPersonal.Checked = p;
			checkBoxSociedades.Checked = p;
			checkBoxClientes.Checked = p;
			checkBoxZonas.Checked = p;
			checkBoxImpuestos.Checked = p;
			checkBoxFormasDePago.Checked = p;
			checkBoxTarifas.Checked = p;
			checkBoxMensajeros.Checked = p;
			checkBoxDepartamentos.Checked = p;
			checkBoxDescuentoFacturacion.Checked = p;
			checkBoxDescuentoArticulos.Checked = p;
			checkBoxMapaDivision.Checked = p;
			checkBoxProveedores.Checked = p;
			checkBoxVehiculos.Checked = p;
			checkBoxReglasConsultas.Checked = p;
			checkBoxArticulos.Checked = p;

			}

		/// <summary>
		/// Copies all eighteen boxes again, so the VO matches the screen even for values that never
		/// raised CheckedChanged, such as the designer presets.
		/// </summary>
		private EnsayoVO Leer ()
			{
			en.Personal = checkBoxPersonal.Checked;
			en.Sociedades = checkBoxSociedades.Checked;
			en.Clientes = checkBoxClientes.Checked;
			en.Zonas = checkBoxZonas.Checked;
			en.Impuestos = checkBoxImpuestos.Checked;
			en.PagoFormas = checkBoxFormasDePago.Checked;
			en.Tarifas = checkBoxTarifas.Checked;
			en.Mensajeros = checkBoxMensajeros.Checked;
			en.Departamentos = checkBoxDepartamentos.Checked;
			en.DescuentoFacturacion = checkBoxDescuentoFacturacion.Checked;
			en.DescuentoArticulos = checkBoxDescuentoArticulos.Checked;
			en.MapaDivision = checkBoxMapaDivision.Checked;
			en.Proveedores = checkBoxProveedores.Checked;
			en.Vehiculos = checkBoxVehiculos.Checked;
			en.ReglasConsultas = checkBoxReglasConsultas.Checked;
			en.Articulos = checkBoxArticulos.Checked;
			en.Provincias = checkEditProvincias.Checked;
			en.Paises = checkEditPaises.Checked;
			return en;
			}

		private void buttonAceptar_Click (object sender, EventArgs e)
			{
			// Leer runs before the event, so subscribers get the final state. Setting DialogResult
			// afterwards closes a modal form with OK.
			AlSeleccionar?.Invoke(Leer());
			DialogResult = DialogResult.OK;
			}
		}
	}
