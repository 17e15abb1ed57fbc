using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraScheduler.Commands;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Articulos;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
	public partial class AlbaranLineaFormV2 : BaseForm
	{
		//BLLs a utilizar
		private ValoracionesBLL ValBll;
		private AlbaranLineasBLL AlbLinBll;
		private ArticulosBLL ArtBll;
		private TarifasBLL TarfBLL;

		//Variables que se van a necesitar durante todo el programa pertinente a cada albarán.
		private AlbaranVO Alb;                      // Albarán
		private AlbaranLineaVO Lin; 			    // Línea de albarán
		private ClienteVO Cli;						// Cliente actual
		private Articulo2VO X;                      // Artículo actual
		private string ArtTipo = string.Empty;      // Tipo del artículo actual
		private string ArticuloAnterior = string.Empty;
		private string DescripcionAnterior = string.Empty;
		private string DescripcionBase = string.Empty;
		//Descuentos y precios
		private decimal PrecioTarifa = 0; //Precio original descargado desde la tarifa
		private decimal PrecioAnterior = 0;
		private decimal DescuentoAnterior = 0;
		private DescuentoArticuloZonaVO Daz; 		//Descuento para el artículo de la línea
		private DescuentoArticuloZonasBLL dazBLL;   // DescuentoArticuloZonasBLL para acceder al método que nos da directamente el Daz que es el descuento para el artículo de la línea
		private AlbaranCoberturaEn AlTip;
		private bool nuevo = false;

		public AlbaranLineaFormV2() : base(DvxFormTipoEn.Complejo)
		{
			InitializeComponent();
			Tag = Admin.Personal.PesonaVentanaEn.Albaranes;
		}

		//evento para pasar la variable Lin al formulario primario
		public event Action<AlbaranLineaVO> AlAceptar;

		//método de inicialización que recoge los datos correspondientes de albaranes, líneas y un enumerado que indica si es local o nacional.
		public ResultVO Ini(ClienteVO _Cli, AlbaranVO _Alb, AlbaranLineaVO _AlbLin, AlbaranCoberturaEn _AlTip)
		{
			// These checks run before any field or control is touched, so a failed call leaves the
			// form as it was.
			if (_Cli == null) return new ResultVO(false, "Cliente necesario"); //mensajes si la variables no estuvieran correntemente cargadas.
			if (_Alb == null) return new ResultVO(false, "Albarán necesario");
			if (_AlbLin == null) return new ResultVO(false, "Línea de albarán necesaria");

			// The checkbox is reset on every call; Identificar enables it again for the article
			// types that allow it.
			checkEditIntroducirPrecioAutomatico.Checked = false;
			checkEditIntroducirPrecioAutomatico.Enabled = false;

			Cli = _Cli;
			Alb = _Alb;
			Lin = _AlbLin;

			AlTip = _AlTip;

			ValBll = new ValoracionesBLL(u.AlbaranString, 2);
			AlbLinBll = new AlbaranLineasBLL();
			ArtBll = new ArticulosBLL();

			ArtTipo = string.Empty;

			//Peticiones para el BLL de los descuentos
			Daz = new DescuentoArticuloZonaVO();
			dazBLL = new DescuentoArticuloZonasBLL();

			//Si el artículo está vacío, es nuevo, si es nuevo, ejecutar el método Nuevo_Ini();
			if (string.IsNullOrWhiteSpace(Lin.ArticuloCodigo))
			{
				Nuevo_Ini();
				nuevo = true;
			}

			//Cuando vuelve a un artículo ya existente, tenemos que abrir uno nuevo que copie los valores de la línea
			else
			{
				Lin = Copiador<AlbaranLineaVO, AlbaranLineaVO>.SSR(Lin);
				Modificar_Ini(Lin.ArticuloCodigo);
				// Poner runs after Modificar_Ini, so the stored price, discount and subtotal are
				// written back after the checkbox handler may have zeroed them. That handler runs
				// when Modificar_Ini sets Checked.
				Poner(Lin);
				// These are taken after Poner, so they hold the saved line's values. A non-empty
				// ArticuloAnterior stops the next Identificar from replacing the saved discount
				// with the zone discount. It also stops it from overwriting the description while
				// the code is unchanged.
				ArticuloAnterior = Lin.ArticuloCodigo;
				DescripcionAnterior = Lin.Descripcion;
				PrecioAnterior = Lin.Precio;
				DescuentoAnterior = Lin.Descuento;
				Identificar(codigosCtrlArticulos.TextBoxCodigo.Text,codigosCtrlArticulos.TextBoxNombre.Text);
			}

			//Desactivar opción de crear el artículo desde la línea
			if (!u.c.Usuario.Administrador)
			{
				// The last privilege entry for the Articulos window decides: the new-article
				// button is enabled only if that entry grants Leer. With no entry, and for
				// administrators, the button keeps its designer state.
				for (int i = 0; i < u.c.PersonaPrivilegios.Count; i++)
				{
					if (u.c.PersonaPrivilegios[i].VentanaId == (int)Forms.Admin.Personal.PesonaVentanaEn.Articulos)
					{
						simpleButtonArticuloNuevo.Enabled = u.c.PersonaPrivilegios[i].Leer;
					}
				}
			}

			return new ResultVO(true);

		}

		//Identificar el artículo seleccionado en pantalla
		private bool Identificar(string _ArticusloIdentificar, bool _exento)
		{
			if (TarfBLL == null) TarfBLL = new TarifasBLL();

			bool ok = false;

			// Busca el artículo dado desde la ctrl asignándolo a ResultVO<Articulo2VO> art y verificando que el resultado es correcto.
			var art1 = ArtBll.ArticuloMasIVA_Buscar(_ArticusloIdentificar, _exento);
			if (!art1.Ok)
			{
				art1.MsgE();
				return ok;
			}
			X = art1.Value; //le asigna a nuestro Articulo2VO todos los datos del artículo concreto

			//Copia del nombre en la ventana de la línea.
			if (string.IsNullOrWhiteSpace(TextBoxDescripcion.Text) || ArticuloAnterior != _ArticusloIdentificar)
			{
				TextBoxDescripcion.Text = X.Nombre;
				DescripcionBase = X.Nombre; //DescripcionBase -> nombre que no ha sido customizado.
			}

			ArticuloAnterior = _ArticusloIdentificar;
			ok = true; //Si todo se ha ejecutado correctamente el método retorna true.

			return ok;
		}

		//Ajustes iniciales por defecto para un artículo concreto.
		private void IdentificarEnTarifaPuente()
		{
			if (TarfBLL == null) TarfBLL = new TarifasBLL();

			// Obtenemos a partir del método que nos permite buscar en la tarifa del cliente quedandonos con el resultado, si no es correcto rompe, si es correcto asigna el valor(suplemento) al spinEditPrecioUnitario
			var res = TarfBLL.ClienteTarifaArticuloPesosPreciosBuscarK(Cli.Codigo, Lin.ArticuloCodigo, Alb.ZonaOrigen, Alb.ZonaDestino,Alb.Transito);
			if (!res.Ok) { return; }

			if (res.Procesados > 0)
			{
				if (Cli.ClienteExentoImpuestos) res.Value.IvaArticulo = 0;

				// Procesados > 0 is taken as meaning Lineas[0].Pesos[0] exists, and only that
				// first weight price is used. Unlike the local charge, this price is not recorded
				// in PrecioTarifa.
				spinEditPrecioUnitario.Value = res.Value.Cliente.Tarifa.Lineas[0].Pesos[0].Precio;
			}
			else
			{
				//Comprobación de si es un artículo que paga suplemento, si la respuesta es negativa rompe, si es positiva evalua en la BBDD a nivel general.
				if (!X.NoAplicarSeguro)
				{
					var res2 = TarfBLL.BuscarPorCodigo(Cli.TarifaCodigo);
					if (!res2.Ok) { return; }
				}
			}
		}

		//Ajustes iniciales por defecto para un artículo concreto. (Nacional)
		private void IdentificarEnTarifaLocalCargo()
		{
			// A saved line (Id > 0) keeps its stored price; the tariff charge is only loaded for
			// lines not yet saved.
			if (Lin.Id > 0) { return; }

			if (TarfBLL == null) TarfBLL = new TarifasBLL();

			// Obtenemos a partir del método que nos permite buscar en la tarifa del cliente a nivel local quedandonos con el resultado, si no es correcto rompe, si es correcto asigna el valor(suplemento) al spinEditPrecioUnitario
			var res = TarfBLL.ClienteTarifaArticuloLocalCargoBuscarK(Cli.Codigo, Lin.ArticuloCodigo);
			if (!res.Ok) { return; }

			if (res.Procesados > 0)
			{
				if (Cli.ClienteExentoImpuestos) res.Value.IvaArticulo = 0;
				// Procesados > 0 is taken as meaning Cargos holds at least one entry, and only the
				// first is used. PrecioTarifa and PrecioAnterior record that price.
				spinEditPrecioUnitario.Value = res.Value.Cliente.Tarifa.Cargos[0].Precio;
				PrecioTarifa = spinEditPrecioUnitario.Value;
				PrecioAnterior = PrecioTarifa;
			}
			else
			{
				//Comprobación de si es un artículo que paga suplemento, si la respuesta es negativa rompe, si es positiva evalua en la BBDD a nivel general.
				if (!X.NoAplicarSeguro)
				{
					var res2 = TarfBLL.BuscarPorCodigo(Cli.TarifaCodigo);
					if (!res2.Ok) { return; }
				}
			}
		}

		#region Tratamiento de líneas de albarán

		// Según el tipo de albarán: si es local asigna el listado de cargos manuales y el nivel inicial; en otro caso muestra todos los artículos. En ambos casos inicia los eventos.
		private void Nuevo_Ini()
		{
			if (AlTip == AlbaranCoberturaEn.Local)
			{
				Ini_Local();
				Lin.Nivel = AlbaranLineaNivelEn.RESTO;
				Poner(Lin);
				Common_ini();
			}
			else
			{
				codigosCtrlArticulos.TipoListado = CualEn.ArticulosTodos;
				Common_ini();
			}
		}

		//Iniciar eventos por defecto.
		private void Common_ini()
		{
			codigosCtrlArticulos.AlCambiar += Identificar;
			codigosCtrlArticulos.AlSalir += Identificar;
		}

		//Identificar artículos por su código.
		private void Identificar(string _Cod, string _Desc)
		{
			//Verifica que se levanta el Daz con el resultado correcto asignando el resultado al Value
			var res = dazBLL.BuscarDescuentoPorCLienteArticuloYZona(Cli.Codigo, _Cod, Alb.ZonaOrigen, Alb.ZonaDestino);

			// On a failed lookup Daz keeps its previous value: either the empty one created in Ini
			// or the one found for an earlier article.
			if (res.Ok) Daz = res.Value; //Daz se le pasan los valores del resultado resuelto.

			// The zone discount is only applied while no article has been identified yet. The bool
			// Identificar sets ArticuloAnterior, so on a new line only the first article picked
			// takes the zone discount, and later changes keep what is in the field.
			if (string.IsNullOrEmpty(ArticuloAnterior)) spinEditDescuento.Value = Daz.Porcentaje; //En cambios posteriores spinEditDescuento devolverá el valor del descuento.

			//El método Identificar tiene que retornar true para poder seguir ejecutando el método asignando el valor a X 
			//(asigna todas las propidades de un artículo concreto a la variable X -> X.Id = id, X.Codigo = codigo, X.Nombre = nombre, Etc.)
			if (!Identificar(_Cod, Cli.ClienteExentoImpuestos)) return;

			switch (X.Tipo)
			{
				case ArticuloTipoEn.HerramientaTasaManual:
				case ArticuloTipoEn.HerramientaTasaAutomatica:
					ArtTipo = "Suplemento de transporte";
					Leer();
					Lin.Nivel = AlbaranLineaNivelEn.RESTO;
					IdentificarEnTarifaLocalCargo();
					checkEditIntroducirPrecioAutomatico.Checked = false;
					checkEditIntroducirPrecioAutomatico.Enabled = true;
					Lin.Nivel = AlbaranLineaNivelEn.PRECIO_MANUAL;
					break;
				case ArticuloTipoEn.TransporteTasaCalculo:
					ArtTipo = "Artículo de transporte";
					Leer();
					IdentificarEnTarifaLocalCargo();

					// Leer just above has set Nivel from the checkbox, so this test follows the
					// checkbox's current state rather than the level the line was loaded with.
					if (Lin.Nivel == AlbaranLineaNivelEn.PRECIO_MANUAL)
					{
						checkEditIntroducirPrecioAutomatico.Checked = true;
						checkEditIntroducirPrecioAutomatico.Enabled = true;
						Lin.Nivel = AlbaranLineaNivelEn.PRECIO_MANUAL;
					}
					else
					{
						Lin.Nivel = AlbaranLineaNivelEn.LIBRE_PRECIO;
						checkEditIntroducirPrecioAutomatico.Checked = false;
						checkEditIntroducirPrecioAutomatico.Enabled = true;
					}

					break;
				case ArticuloTipoEn.ServicioManual:
					ArtTipo = "Servicio";
					checkEditIntroducirPrecioAutomatico.Checked = false;
					checkEditIntroducirPrecioAutomatico.Enabled = false;
					Lin.Nivel = AlbaranLineaNivelEn.LIBRE_PRECIO;
					break;
				case ArticuloTipoEn.HerramientaProductos:
					ArtTipo = "Tasa";
					checkEditIntroducirPrecioAutomatico.Checked = false;
					checkEditIntroducirPrecioAutomatico.Enabled = false;
					Lin.Nivel = AlbaranLineaNivelEn.LIBRE_PRECIO;
					break;
				case ArticuloTipoEn.RecogidasTasaTiempoEspera:
					ArtTipo = "Circunstancial";
					checkEditIntroducirPrecioAutomatico.Checked = false;
					checkEditIntroducirPrecioAutomatico.Enabled = false;
					Lin.Nivel = AlbaranLineaNivelEn.LIBRE_PRECIO;
					break;
			}
			// The handler is called directly because setting Checked to the value it already has
			// raises no CheckedChanged, and the fields must still be shown or hidden to match. The
			// level is then fixed from the checkbox, overriding the per-type values above.
			checkEditIntroducirPrecioAutomatico_CheckedChanged(null, null);
			if (!checkEditIntroducirPrecioAutomatico.Checked)
				Lin.Nivel = AlbaranLineaNivelEn.LIBRE_PRECIO;
			else
				Lin.Nivel = AlbaranLineaNivelEn.PRECIO_MANUAL;
		}
		//Al identificar el artículo este tiene que ser diferente de nulo para poder asignarle los valores del artículo a X, en el que se sigue a partir de las ctrl con al evento de modificar y una que lo reconoce.
		private void Modificar_Ini(string _ArticusloIdentificar)
		{
			//Para identificar los valores X.
			if (!Identificar(_ArticusloIdentificar, Cli.ClienteExentoImpuestos)) return;

			//Para activar las opciones en las ctrl.
			Common_ini();
			if (Lin.Nivel == AlbaranLineaNivelEn.PRECIO_MANUAL)
				checkEditIntroducirPrecioAutomatico.Checked = true;
			else
				checkEditIntroducirPrecioAutomatico.Checked = false;

			//Dependiendo de que Enum haya en el método se abre el método correspondiente que sigue la misma estructura que los anteriores.
			switch (AlTip)
			{
				// Nacional lines pick the list from the saved level. PRECIO_MANUAL and
				// LIBRE_PRECIO match none of the tests and keep the list already set.
				case AlbaranCoberturaEn.Nacional:
					//Si la variable asignada previamente a Lin.Nivel es ArticuloPuente abriremos el método Ini_Nacional_Base();
					if (Lin.Nivel == AlbaranLineaNivelEn.ARTICULO_PUENTE) Ini_Nacional_Base();
					//Lo mismo en los demás casos.
					if (Lin.Nivel == AlbaranLineaNivelEn.EXCESO_BASE) Ini_Nacional_Exceso();
					if (Lin.Nivel == AlbaranLineaNivelEn.RESTO) Ini_Nacional_Resto();
					break;
				case AlbaranCoberturaEn.Local:
					Ini_Local();
					break;
				case AlbaranCoberturaEn.Internacional:
					Ini_Internacional();
					break;
			}
		}

		//Asigna el listado de artículos puente y busca el precio en la tarifa.
		private void Ini_Nacional_Base()
		{
			codigosCtrlArticulos.TipoListado = CualEn.ArticulosPuente;
			IdentificarEnTarifaPuente();
		}

		private void Ini_Nacional_Exceso()
		{
			codigosCtrlArticulos.TipoListado = CualEn.ArticulosCargoAutomatico;
		}

		private void Ini_Nacional_Resto()
		{
			codigosCtrlArticulos.TipoListado = CualEn.ArticulosCargoManual;
			IdentificarEnTarifaLocalCargo();
		}

		private void Ini_Local()
		{
			codigosCtrlArticulos.TipoListado = CualEn.ArticulosCargoManual;
		}

		private void Ini_Internacional()
		{
			codigosCtrlArticulos.TipoListado = CualEn.ArticulosPuente;
		}
		#endregion
		//Load
		private void AlbaranLineaForm_Load(object sender, EventArgs e)
		{
			if (this.Site != null && this.Site.DesignMode) return;
			Eventos();
		}

		private void Eventos()
		{
			// Recalculation runs on both ValueChanged and Leave, so the subtotal follows typing
			// and is refreshed again on leaving each field.
			codigosCtrlArticulos.AlCambiar += (string a, string b) => { Cambio(this, new EventArgs()); };
			spinEditCantidad.ValueChanged += Cambio;
			spinEditDescuento.ValueChanged += Cambio;
			spinEditPrecioUnitario.ValueChanged += Cambio;
			spinEditCantidad.Leave += Cambio;
			spinEditDescuento.Leave += Cambio;
			spinEditPrecioUnitario.Leave += Cambio;
		}
		private void Cambio(object sender, EventArgs e)
		{
			if (Lin == null) return;

			System.Console.WriteLine("LINEA:Entrar en cambio del control en el artículo " + Lin.ArticuloCodigo);

			Calcular();

		}

		//Método para grabar que reconoce los errores que retorna el método ErroresListado, si encuentra errores no se ejecutará porque mostrará un mensaje de error con el texto de los errores.
		public override void Grabar()
		{
			// Field errors from Ct are reported before the article code is checked, and AlAceptar
			// is raised only when both checks pass.
			if (Ct.ErroresListado.Count > 0)
			{
				XtraMessageBox.Show(Ct.CMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			//Validar artículo
			//Verifica que el valor que se le ha pasado a la ctrl existe si no es así mostrará un mensaje con el error, sino dara paso a la ejecución del método principal y lo ejecutará.
			if (!codigosCtrlArticulos.Validar())
			{
				XtraMessageBox.Show("El artículo \"" + codigosCtrlArticulos.TextBoxCodigo.Text + "\" no está dado de alta.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Subscribers receive the form's own Lin, filled by Leer. The form is not closed here.
			AlAceptar?.Invoke(Leer());
		}

		//Asignar los valores de la variable _p que es de tipo AlbaranLineaVO creado en el primer método de inicialización de variables a la ctrl con los values de la propia variable que nos hemos creado en este método.
		private void Poner(AlbaranLineaVO _p)
		{
			System.Console.WriteLine(">>> Poner() Artículo: " + _p.ArticuloCodigo);
			System.Console.WriteLine(">>> Poner() Control.Codigo.TipoListado.Valor: " + codigosCtrlArticulos.TipoListado.ToString());
			System.Console.WriteLine(">>> Poner() Control.Codigo.Descripcion: " + codigosCtrlArticulos.Descripcion);

			Lin = _p;

			// Código artículo
			codigosCtrlArticulos.Valor = Lin.ArticuloCodigo;

			// Descripción
			TextBoxDescripcion.Text = Lin.Descripcion;

			// Cantidad
			spinEditCantidad.Value = Lin.Cantidad;

			// Precio
			spinEditPrecioUnitario.Value = Lin.Precio;
			// Descuento
			spinEditDescuento.Value = Lin.Descuento;

			// Precio con descuento
			spinEditPrecioConDescuentos.Value = Lin.PrecioConDescuentos;

			// Activo
			barCheckItemActivo.Checked = Lin.Activo;

			// Id
			barStaticItemId.Caption = Lin.Id.ToString();

			// Creación
			barStaticItemCreado.Caption = Lin.Creado.ToString(u.s.FormatoFechaHora);

			// Modificación
			barStaticItemModificado.Caption = Lin.Modificado.ToString(u.s.FormatoFechaHora);

			labelControlNivel.Text = Lin.Nivel.ToString();

			// Only LIBRE_PRECIO forces the checkbox off here; other levels leave it as it was.
			if (Lin.Nivel == AlbaranLineaNivelEn.LIBRE_PRECIO) checkEditIntroducirPrecioAutomatico.Checked = false;
		}
		//busca los elementos del artículo 
		private AlbaranLineaVO Leer()
		{
			Lin.LineaExtentaImpuestos = string.IsNullOrEmpty(X.ImpuestoCodigo);
			Lin.LineaAplicaDescuentos = !X.NoAplicarDescuento;
			Lin.LineaAplicaCombustible = !X.NoCobrarCombustible;
			Lin.LineaAplicaSeguro = !X.NoAplicarSeguro;
			Lin.ArticuloCodigo = codigosCtrlArticulos.Valor;
			System.Console.WriteLine("AlbaranLineaForm:Leer al pasar al objeto el código: " + Lin.ArticuloCodigo);

			Lin.Descripcion = TextBoxDescripcion.Text;
			Lin.Cantidad = spinEditCantidad.Value;
			Lin.Precio = spinEditPrecioUnitario.Value;
			Lin.Descuento = spinEditDescuento.Value;
			Lin.PrecioConDescuentos = spinEditPrecioConDescuentos.Value;
			Lin.Activo = true;

			// Every Leer resets the level from the checkbox: checked gives PRECIO_MANUAL and
			// unchecked gives LIBRE_PRECIO. Any other level set before is overwritten, and
			// Calcular calls Leer on every value change.
			Lin.Nivel = AlbaranLineaNivelEn.PRECIO_MANUAL;

			if (!checkEditIntroducirPrecioAutomatico.Checked)
			{
				Lin.Nivel = AlbaranLineaNivelEn.LIBRE_PRECIO;
				Lin.ManualPermiteDescuentos = false;
			}

			Lin.ManualPermiteDescuentos = checkEditAplicarDescuentosTarifa.Checked;

			//Si la descripción manualmente ha sido cambiada se asigna que ha sido modificada de esta manera DescripcionManual = true, sino vuelve a DescripcionBase.
			if (DescripcionAnterior != Lin.Descripcion) Lin.DescripcionManual = true;
			// This runs after the line above so that text equal to the article name clears the
			// flag, even when it differs from the previous description.
			if (Lin.Descripcion == DescripcionBase) Lin.DescripcionManual = false;

			return Lin;
		}

		//Calculos realizados al cambiar los valores de las ctrl.
		private void Calcular()
		{
			// There is no subtotal until an article has been identified, because Leer reads X.
			if (X == null) return;

			System.Console.WriteLine("LINEA:Calcular en el artículo " + Lin.ArticuloCodigo);

			//Lee la variable Lin y rellena los datos de la propia variable con los datos seleccionados en pantalla.
			Leer();

			//Operaciones con los controles de precio, calculado aquí en la ventana secundaria.
			Lin.BaseImponible = Math.Round(Lin.Cantidad * Lin.Precio, 2, MidpointRounding.AwayFromZero);
			// The discount amount is rounded to cents on its own before subtracting, so the
			// subtotal stays exact in cents. Example: 3 × 12.345 = 37.035 gives a base of 37.04,
			// 15% of that is 5.556, rounded to 5.56, and the subtotal is 37.04 − 5.56 = 31.48.
			decimal Importe = (Math.Round(Lin.BaseImponible * (Lin.Descuento / 100), 2, MidpointRounding.AwayFromZero));
			Lin.PrecioConDescuentos = Lin.BaseImponible - Importe;
			spinEditPrecioConDescuentos.Value = Lin.PrecioConDescuentos;
		}

		//En clic, se ejecuta el método Grabar.
		private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
		{
			Grabar();
		}

		//Controles sobre los campos minimos obligatorios, evalua su contenido y si es menor que 1 ejecuta el método y lo permite guardar en caso de ser el momento oportuno.
		public override void Cntrls()
		{
			base.Cntrls();

			Ct.Mayuscula = u.s.MayusculasTodo;
			int p = 0;
			Ct.Add(codigosCtrlArticulos.TextBoxCodigo, p++, "Artículo", true, "Código del artículo", 1, Beltatra.Commons.Dvx.TipoEn.Texto, true);
			Ct.Add(TextBoxDescripcion, p++, "Descripción", true, "Descripción de la línea", 3, Beltatra.Commons.Dvx.TipoEn.Texto, true);
			Ct.Add(spinEditCantidad, p++, "Cantidad", true);
			Ct.Add(spinEditPrecioUnitario, p++, "Precio unitario", true);
			Ct.Add(spinEditDescuento, p++, "Porcentaje", true);
			Ct.Add(checkEditIntroducirPrecioAutomatico, p++, "Introducir precio manual", true);
			Ct.Add(checkEditAplicarDescuentosTarifa, p++, "Aplicar descuentos", true);

			Ct.AlDescribirCampo += (_d) => { barStaticItemControl.Caption = _d; };
			// Bars[0] is barMenu and its first link is Guardar, so moving past the last control
			// puts focus on the save button.
			Ct.AlSerUltimo += (BaseControl a) => { barManager1.Bars[0].ItemLinks[0].Focus(); };
			Ct.AlErroresEncontrar += (string _d) => { };
			Ct.Foco();
		}

		private void simpleButtonArticuloNuevo_Click(object sender, EventArgs e)
		{
			var f = new ArticuloForm();
			f.Ini(0);
			f.StartPosition = FormStartPosition.CenterParent;
			f.Owner = this;
			f.ShowDialog();
		}

		/// <summary>
		/// Checked means the price is left for later: price, discount and subtotal are zeroed and
		/// hidden, and tariff discounts default to on. Unchecked shows the price fields and turns
		/// tariff discounts off. Once Eventos has run, zeroing the spin edits raises ValueChanged
		/// and so runs Calcular.
		/// </summary>
		private void checkEditIntroducirPrecioAutomatico_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkEditIntroducirPrecioAutomatico.Checked)
			{
				labelPrecioUnitario.Visible = true;
				labelSubtotal.Visible = true;
				labelControlAvisoPrecio.Visible = false;
				labelPorcentajeDescuento.Visible = true;
				spinEditDescuento.Visible = true;
				checkEditAplicarDescuentosTarifa.Visible = false;
				checkEditAplicarDescuentosTarifa.Checked = false;
				spinEditPrecioUnitario.Visible = true;
				spinEditPrecioUnitario.ReadOnly = false;
				labelPorcentajeDescuento.Visible = true;
				spinEditDescuento.Visible = true;
				labelSubtotal.Visible = true;
				spinEditPrecioConDescuentos.Visible = true;
				spinEditPrecioUnitario.Focus();
			}
			else
			{
				
				labelPrecioUnitario.Visible = false;
				labelSubtotal.Visible = false;
				labelControlAvisoPrecio.Visible = true;
				spinEditPrecioUnitario.Visible = false;
				spinEditPrecioUnitario.ReadOnly = true;
				spinEditPrecioUnitario.Value = 0;
				labelPorcentajeDescuento.Visible = false;
				spinEditDescuento.Visible = false;
				spinEditDescuento.Value = 0;
				labelSubtotal.Visible = false;
				spinEditPrecioConDescuentos.Visible = false;
				spinEditPrecioConDescuentos.Value = 0;
				checkEditAplicarDescuentosTarifa.Visible = true;
				checkEditAplicarDescuentosTarifa.Checked = true;
			}
		}

		private void AlbaranLineaFormV2_Shown(object sender, EventArgs e)
		{
			// Any Enabled state set before the first display is undone here. Afterwards only an
			// article change handled by Identificar enables the checkbox again.
			checkEditIntroducirPrecioAutomatico.Enabled = false;
		}

	}

}
