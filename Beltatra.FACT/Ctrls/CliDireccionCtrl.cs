using DevExpress.XtraEditors;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Beltatra.FACT.Ctrls
{
	/// <summary>
	/// UserControl para mostrar y modificar la direccion de contacto asociada a un cliente.
	/// </summary>
	public partial class CliDireccionCtrl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Header de la direccion ("Direccion" / "Dirección" / ...).
		/// </summary>
		private string _titutlo;

		/// <summary>
		/// Titulo para el campo Nombre de la direccion.
		/// </summary>
		private string _tituloNombreContacto;

		/// <summary>
		/// Direccion a la que esta asociado el control.
		/// </summary>
		private CliDireccionVO d;

		/// <summary>
		/// Inicia una nueva instancia del control.
		/// </summary>
		public CliDireccionCtrl() => InitializeComponent();

		#region Propiedades

		/// <summary>
		/// Propiedad Titulo.
		/// </summary>
		public string Titulo
        {
			get { return _titutlo; }
			set { _titutlo = value; }
		}

		/// <summary>
		/// Titulo del campo Nombre.
		/// </summary>
		public string TituloNombreContacto
        {
			get { return _tituloNombreContacto; }
            set 
			{ 
				// Unlike Titulo, which is only stored, this also updates the visible label.
				_tituloNombreContacto = value;
                //Label Nombre ( Contacto/ Nombre de Obra/ Nombre) 
                LabelNombre.Text = _tituloNombreContacto;
			}
        }
		#endregion

		#region Funciones publicas

		/// <summary>
		/// Devuelve la <see cref="CliDireccionVO"/> asociada al control, actualizando primero sus propiedades con los valores introducidos.
		/// </summary>
		/// <returns><see cref="CliDireccionVO"/> con los datos introducidos en el control.</returns>
		public CliDireccionVO Valor()
		{
			// The controls are read into d first, so the returned object reflects the current
			// edits.
			Leer();
			return d;
		}

		/// <summary>
		/// Modifica la direccion asociada al control por la indicada por parametro.
		/// </summary>
		/// <param name="_d">Nueva <see cref="CliDireccionVO"/> asociada al control.</param>
		public void Valor(CliDireccionVO _d)
		{
			// The instance is kept by reference, so Valor() later writes the edited values into
			// this same object and the caller's object changes.
			d = _d;
			// Poner runs before LimpiarEspacios so the bank fields are filled first. The cleaning
			// only changes what is shown; d.BancoCuenta and d.BancoBIC keep their loaded text
			// until Leer runs.
			Poner();
            LimpiarEspacios();
        }

		/// <summary>
		/// Limita la longitud de caracteres de los campos del control.
		/// </summary>
		/// <param name="_f">Longitud de caracteres a establecer.</param>
		public void Ini(int _f)
		{
            // Any int is accepted. A value without a case below leaves the designer lengths (for
            // example Nombre 100, Direccion 100, Zona 5), and the label shows the number instead
            // of a mode name.
            Beltatra.FACT.VO.PlataformaFormularioLongitudesEn tipoFormularioLongitudes = (PlataformaFormularioLongitudesEn)_f;
            labelControlModo.Text = tipoFormularioLongitudes.ToString();
            // All modes but Modo0NubeYOffline share the same limits: Nombre 40, Direccion 50, Piso
            // 2, CodigoPostal 5, Provincia 2, Email and Web 100.
            switch (tipoFormularioLongitudes)
			{
                //Clientes,Proveedores, Envíos pedidos, Cambio Ruta, Almacen.
                case PlataformaFormularioLongitudesEn.Modo0NubeYOffline:
                    TextBoxNombre.Properties.MaxLength = 60;
                    TextBoxVia.Properties.MaxLength = 3;
                    TextBoxDireccion.Properties.MaxLength = 60;
                    TextBoxNumero.Properties.MaxLength = 10;
                    TextBoxPiso.Properties.MaxLength = 10;
                    TextBoxPoblacion.Properties.MaxLength = 60;
                    TextBoxCodigoPostal.Properties.MaxLength = 10;
                    TextBoxZona.Properties.MaxLength = 3;
                    TextBoxProvincia.Properties.MaxLength = 3;
                    textEditPais.Properties.MaxLength = 3;
                    TextBoxTelefono.Properties.MaxLength = 15;
                    TextBoxFax.Properties.MaxLength = 15;
                    TextBoxEmail.Properties.MaxLength = 128;
                    TextBoxWeb.Properties.MaxLength = 128;
                    break;
                //Presupuesto
                case PlataformaFormularioLongitudesEn.Modo60Presupuesto:
					//WinFACT-BON > 50 caracteres en la direccion.
					TextBoxNombre.Properties.MaxLength = 40;
					TextBoxVia.Properties.MaxLength = 3;
					TextBoxDireccion.Properties.MaxLength = 50;
					TextBoxNumero.Properties.MaxLength = 10;
					TextBoxPiso.Properties.MaxLength = 2;
					TextBoxPoblacion.Properties.MaxLength = 60;
					TextBoxCodigoPostal.Properties.MaxLength = 5;
					TextBoxZona.Properties.MaxLength = 3;
					TextBoxProvincia.Properties.MaxLength = 2;
					textEditPais.Properties.MaxLength = 3;
					TextBoxTelefono.Properties.MaxLength = 15;
					TextBoxFax.Properties.MaxLength = 15;
					TextBoxEmail.Properties.MaxLength = 100;
					TextBoxWeb.Properties.MaxLength = 100;

					break;

                case PlataformaFormularioLongitudesEn.Modo70TeleVenta:
                    //WinFACT-BON > 50 caracteres en la direccion.
                    TextBoxNombre.Properties.MaxLength = 40;
                    TextBoxVia.Properties.MaxLength = 3;
                    TextBoxDireccion.Properties.MaxLength = 50;
                    TextBoxNumero.Properties.MaxLength = 10;
                    TextBoxPiso.Properties.MaxLength = 2;
                    TextBoxPoblacion.Properties.MaxLength = 60;
                    TextBoxCodigoPostal.Properties.MaxLength = 5;
                    TextBoxZona.Properties.MaxLength = 3;
                    TextBoxProvincia.Properties.MaxLength = 2;
                    textEditPais.Properties.MaxLength = 3;
                    TextBoxTelefono.Properties.MaxLength = 15;
                    TextBoxFax.Properties.MaxLength = 15;
                    TextBoxEmail.Properties.MaxLength = 100;
                    TextBoxWeb.Properties.MaxLength = 100;

                    break;
                case PlataformaFormularioLongitudesEn.Modo75Phone:
                    //WinFACT-BON > 50 caracteres en la direccion.
                    TextBoxNombre.Properties.MaxLength = 40;
                    TextBoxVia.Properties.MaxLength = 3;
                    TextBoxDireccion.Properties.MaxLength = 50;
                    TextBoxNumero.Properties.MaxLength = 10;
                    TextBoxPiso.Properties.MaxLength = 2;
                    TextBoxPoblacion.Properties.MaxLength = 60;
                    TextBoxCodigoPostal.Properties.MaxLength = 5;
                    TextBoxZona.Properties.MaxLength = 3;
                    TextBoxProvincia.Properties.MaxLength = 2;
                    textEditPais.Properties.MaxLength = 3;
                    TextBoxTelefono.Properties.MaxLength = 15;
                    TextBoxFax.Properties.MaxLength = 15;
                    TextBoxEmail.Properties.MaxLength = 100;
                    TextBoxWeb.Properties.MaxLength = 100;

                    break;
                case PlataformaFormularioLongitudesEn.Modo80Visitas:
					//WinFACT-BON > 50 caracteres en la direccion.
					TextBoxNombre.Properties.MaxLength = 40;
					TextBoxVia.Properties.MaxLength = 3;
					TextBoxDireccion.Properties.MaxLength = 50;
					TextBoxNumero.Properties.MaxLength = 10;
					TextBoxPiso.Properties.MaxLength = 2;
					TextBoxPoblacion.Properties.MaxLength = 60;
					TextBoxCodigoPostal.Properties.MaxLength = 5;
					TextBoxZona.Properties.MaxLength = 3;
					TextBoxProvincia.Properties.MaxLength = 2;
					textEditPais.Properties.MaxLength = 3;
					TextBoxTelefono.Properties.MaxLength = 15;
					TextBoxFax.Properties.MaxLength = 15;
					TextBoxEmail.Properties.MaxLength = 100;
					TextBoxWeb.Properties.MaxLength = 100;
					break;
				
				case PlataformaFormularioLongitudesEn.Modo90FacturacionElectronica:
					//WinFACT-BON > 50 caracteres en la direccion.
					TextBoxNombre.Properties.MaxLength = 40;
					TextBoxVia.Properties.MaxLength = 3;
					TextBoxDireccion.Properties.MaxLength = 50;
					TextBoxNumero.Properties.MaxLength = 10;
					TextBoxPiso.Properties.MaxLength = 2;
					TextBoxPoblacion.Properties.MaxLength = 60;
					TextBoxCodigoPostal.Properties.MaxLength = 5;
					TextBoxZona.Properties.MaxLength = 3;
					TextBoxProvincia.Properties.MaxLength = 2;
					textEditPais.Properties.MaxLength = 3;
					TextBoxTelefono.Properties.MaxLength = 15;
					TextBoxFax.Properties.MaxLength = 15;
					TextBoxEmail.Properties.MaxLength = 100;
					TextBoxWeb.Properties.MaxLength = 100;
					break;
				case PlataformaFormularioLongitudesEn.Modo100Repartidor:
					//WinFACT-BON > 50 caracteres en la direccion.
					TextBoxNombre.Properties.MaxLength = 40;
					TextBoxVia.Properties.MaxLength = 3;
					TextBoxDireccion.Properties.MaxLength = 50;
					TextBoxNumero.Properties.MaxLength = 10;
					TextBoxPiso.Properties.MaxLength = 2;
					TextBoxPoblacion.Properties.MaxLength = 60;
					TextBoxCodigoPostal.Properties.MaxLength = 5;
					TextBoxZona.Properties.MaxLength = 3;
					TextBoxProvincia.Properties.MaxLength = 2;
					textEditPais.Properties.MaxLength = 3;
					TextBoxTelefono.Properties.MaxLength = 15;
					TextBoxFax.Properties.MaxLength = 15;
					TextBoxEmail.Properties.MaxLength = 100;
					TextBoxWeb.Properties.MaxLength = 100;
					break;
			}

		}

		#endregion Funciones publicas

		#region EventosControl

		/// <summary>
		/// Evento Load del control.
		/// Asocia la limpieza de espacios al evento Leave de los campos de cuenta bancaria y BIC.
		/// </summary>
		private void DireccionCtrl_Load(object sender, EventArgs e)
		{
			// These handlers are attached here rather than in the designer, so the space stripping
			// only happens at run time.
			if (DesignMode)
				return;

          
            //Eliminar espacios
            TextBoxBancoCuenta.Leave += (a, b) => {
                // This runs after TextBoxBancoCuenta_Leave, so it also strips any spaces from a
                // freshly computed IBAN.
                LimpiarEspacios();
            };
            TextBoxBancoBIC.Leave += (a, b) => {
                LimpiarEspacios();
            };

        }

        #endregion EventosControl

        #region Funciones privadas

        #region Datos

        /// <summary>
        /// Pasa los datos de la <see cref="CliDireccionVO"/> asociada al control a los campos de texto del control, si la <see cref="CliDireccionVO"/> es distinta de null.
        /// </summary>
        private void Poner()
		{
			// A null input gets an empty CliDireccionVO so Valor() always has an object to fill.
			// The text boxes are then filled from that empty object.
			if(d ==  null)
				d =	new CliDireccionVO();
			if (d != null)
			{
				TextBoxNombre.Text = d.Contacto;
				TextBoxProvincia.Text = d.Provincia;
				TextBoxPoblacion.Text = d.Poblacion;
				// Setting the postal code raises TextChanged, which may fill zone, province name
				// and country from lookups. The province is set just above so that lookup sees the
				// loaded code. The zone and country assigned below then overwrite whatever the
				// lookup or its clearing branch left.
				TextBoxCodigoPostal.Text = d.CodigoPostal;
				TextBoxVia.Text = d.Via;
				TextBoxDireccion.Text = d.Direccion;
				TextBoxNumero.Text = d.Numero;
                TextBoxPiso.Text = d.Piso;
                TextBoxTelefono.Text = d.Telefono;
                TextBoxZona.Text = d.Zona;
                TextBoxEmail.Text = d.Email;
                TextBoxWeb.Text = d.Web;

                TextBoxFax.Text = d.Fax;
                TextBoxBancoCuenta.Text = d.BancoCuenta;

                TextBoxBancoContacto.Text = d.BancoContacto;
                TextBoxBancoNombre.Text = d.BancoNombre;
                TextBoxBancoDireccion.Text = d.BancoDireccion;
                TextBoxBancoPoblacion.Text = d.BancoPoblacion;
                textEditPais.Text = d.Pais;
                TextBoxMovil.Text = d.Movil;

                //Campos Nuevos para BON
                TextBoxBancoBIC.Text = d.BancoBIC;


            }
		}

		/// <summary>
		/// Actualiza los datos de la <see cref="CliDireccionVO"/> asociada al control por los introducidos en los campos de texto. En caso de haber recibido un null, no actualiza nada.
		/// </summary>
		private void Leer()
		{
			// After Valor(CliDireccionVO) this never returns early, because Poner replaces a null
			// with a new CliDireccionVO. d is null only if no address was ever set.
			if (d == null)
				return;

			

			d.Contacto = TextBoxNombre.Text.Trim();
			d.Provincia = TextBoxProvincia.Text.Trim();
			d.Poblacion = TextBoxPoblacion.Text.Trim();
			d.CodigoPostal = TextBoxCodigoPostal.Text.Trim();
			d.Via = TextBoxVia.Text.Trim();
			d.Direccion = TextBoxDireccion.Text.Trim();
			d.Numero = TextBoxNumero.Text.Trim();
            d.Piso = TextBoxPiso.Text.Trim();
            d.Telefono = TextBoxTelefono.Text.Trim();
            d.Zona = TextBoxZona.Text.Trim();
            d.Email = TextBoxEmail.Text.Trim();
            d.Web = TextBoxWeb.Text.Trim();

            d.Fax = TextBoxFax.Text.Trim();
            // Bank account and BIC drop every space, including inner ones, unlike the other
            // fields, which only lose leading and trailing whitespace.
            d.BancoCuenta = Commons.Tools.Util.LimpiarNivel2(TextBoxBancoCuenta.Text).Replace(" ", "");


            d.BancoBIC = Commons.Tools.Util.LimpiarNivel2(TextBoxBancoBIC.Text).Replace(" ", "");
            d.BancoContacto = TextBoxBancoContacto.Text.Trim();
            d.BancoNombre = TextBoxBancoNombre.Text.Trim();
            d.BancoDireccion = TextBoxBancoDireccion.Text.Trim();
            d.BancoPoblacion = TextBoxBancoPoblacion.Text.Trim();
            d.Pais = textEditPais.Text.Trim();
            d.Movil = TextBoxMovil.Text.Trim();
        }

        /// <summary>
        /// Limpia caracteres inválidos.
        /// </summary>
        private void LimpiarEspacios()
        {
            TextBoxBancoCuenta.Text = Commons.Tools.Util.LimpiarNivel2(TextBoxBancoCuenta.Text).Replace(" ", "");
            TextBoxBancoBIC.Text = Commons.Tools.Util.LimpiarNivel2(TextBoxBancoBIC.Text).Replace(" ", "");
        }
        #endregion Datos

       
        #endregion Funciones privadas

        private void TextBoxCodigoPostal_TextChanged(object sender, EventArgs e)
        {
            // Only exactly five numeric characters trigger the lookups. Any other length,
            // including each step while typing, clears zone, province name, country and country
            // name. In Modo0NubeYOffline the code may hold up to 10 characters, so longer codes
            // always clear them.
            if (TextBoxCodigoPostal.Text.Length == 5 && IsNumeric(TextBoxCodigoPostal.Text))
            {
                //Establecemos la zona.
                var r = u.c.MapaDivBll.ZonaSegunCodigoPostal(TextBoxCodigoPostal.Text, u.c.MapDivLst);
                // On a failed zone lookup the zone keeps its previous value.
                if (r.Ok)
                    TextBoxZona.Text = r.Value;

                // Province name and country come from the code in TextBoxProvincia, not from the
                // postal code.
                ProvinciaVO pr3 = u.c.SpaBll.ProvinciaNombrePorCodigoBuscar(TextBoxProvincia.Text.Trim());
                textEditProvinciaNombre.Text = pr3.Nombre;
                textEditPais.Text = pr3.PaisISO3;

                // The country name keeps its previous value when no entry in u.c.PaisesLst has that
                // ISO3 code.
                var pais = u.c.PaisesLst.FirstOrDefault(x => x.ISO3 == pr3.PaisISO3);
                if(pais != null)
                {
                    this.textEditPaisNombre.Text = pais.Nombre;
                }

            }
            else
            {
                TextBoxZona.Text = string.Empty;
                textEditProvinciaNombre.Text = string.Empty;
                textEditPais.Text = string.Empty;
                textEditPaisNombre.Text = string.Empty;
            }
        }
        public bool IsNumeric(string value)
        {
            // char.IsNumber also accepts non-ASCII numeric characters, and an empty string counts
            // as numeric; the caller's length check rules out the empty case.
            return value.All(char.IsNumber);
        }

        /// <summary>
        /// Si la cuenta tiene 20 caracteres, se calcula su IBAN en base ES.
        /// Si no es correcta, se muestra el error.
        /// </summary>
        private void TextBoxBancoCuenta_Leave(object sender, EventArgs e)
        {

            // The designer attaches this handler before Load adds the space-stripping one, so the
            // length is counted on the raw text. A 20-digit account typed with spaces is not
            // converted on this leave.
            if (TextBoxBancoCuenta.Text.Length == 20)
            {
                //Comprobar formato.
                var r = Util.calcularIbanES(TextBoxBancoCuenta.Text);
                // A Spanish IBAN is 24 characters: "ES", two check digits, then the 20 account
                // digits. That matches the field's 24-character limit and is no longer 20 long, so
                // the check does not match again. On failure the text is kept and only the message
                // is shown.
                if (r.Ok)
                    TextBoxBancoCuenta.Text = r.Value;
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, r.Message, "Ventana Modal", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
    }
 
}
