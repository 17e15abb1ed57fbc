/*
 * Edits one address record in a fixed-size DevExpress panel. Valor(DireccionVO) binds a record and
 * copies its fields into the editors through Poner, and Valor() copies the trimmed editor text
 * back through Leer and returns the bound record. Error runs after both and, when no record is
 * bound, overwrites the name and disables the child controls. The two "Go!" buttons call Go, which
 * fills zone, province and country from the postal code using MapaDivBll, SpaBll and PaisesLst.
 */
namespace Beltatra.FACT.Ctrls
{
	public class DireccionCtrl : global::DevExpress.XtraEditors.XtraUserControl
	{
		private string _titutlo;

		private string _tituloNombreContacto;

		/// <summary>
		/// When non-blank, Go writes this value into an empty zone box instead of looking the zone
		/// up from the postal code.
		/// </summary>
		private string _zonaForzada;

		/// <summary>
		/// The bound record: Poner reads it, Leer writes into it, and a null value makes Error lock
		/// the control.
		/// </summary>
		private Beltatra.FACT.VO.DireccionVO d;

		private global::DevExpress.XtraEditors.LabelControl label11;

		private global::DevExpress.XtraEditors.LabelControl label10;

		private global::DevExpress.XtraEditors.LabelControl label9;

		private global::DevExpress.XtraEditors.LabelControl label8;

		private global::DevExpress.XtraEditors.LabelControl label6;

		private global::DevExpress.XtraEditors.LabelControl label7;

		private global::DevExpress.XtraEditors.LabelControl label5;

		private global::DevExpress.XtraEditors.LabelControl label3;

		private global::DevExpress.XtraEditors.LabelControl label2;

		private global::DevExpress.XtraEditors.LabelControl LabelNombre;

		private global::DevExpress.XtraEditors.LabelControl labelControl1;

		private global::DevExpress.XtraEditors.LabelControl labelControl2;

		public global::DevExpress.XtraEditors.TextEdit TextBoxZona;

		public global::DevExpress.XtraEditors.TextEdit TextBoxNombre;

		public global::DevExpress.XtraEditors.TextEdit TextBoxDireccion;

		public global::DevExpress.XtraEditors.TextEdit TextBoxIdentificacion;

		public global::DevExpress.XtraEditors.TextEdit TextBoxEmail;

		public global::DevExpress.XtraEditors.TextEdit TextBoxTelefono;

		public global::DevExpress.XtraEditors.TextEdit TextBoxPiso;

		public global::DevExpress.XtraEditors.TextEdit TextBoxNumero;

		public global::DevExpress.XtraEditors.TextEdit TextBoxVia;

		public global::DevExpress.XtraEditors.TextEdit TextBoxCodigoPostal;

		public global::DevExpress.XtraEditors.TextEdit TextBoxPoblacion;

		public global::DevExpress.XtraEditors.TextEdit textEditPais;

		public global::DevExpress.XtraEditors.TextEdit textEditProvincia;

		public global::DevExpress.XtraEditors.TextEdit textEditProvinciaNombre;

		public global::DevExpress.XtraEditors.TextEdit textEditPaisNombre;

		private global::DevExpress.XtraEditors.LabelControl labelControlModo;

		public global::DevExpress.XtraEditors.SimpleButton simpleButtonCanalizarPoblacion;

		public global::DevExpress.XtraEditors.SimpleButton simpleButtonCanalizarCodigoPostal;

		public global::DevExpress.XtraEditors.TextEdit TextBoxPContacto;

		private global::DevExpress.XtraEditors.LabelControl labelControl3;

		public global::DevExpress.XtraEditors.SimpleButton simpleButtonRevisarDireccion;

		public global::DevExpress.XtraEditors.SpinEdit textEditKm;

		private global::DevExpress.XtraEditors.LabelControl labelControl4;

		/// <summary>
		/// Trimmed postal code captured at the start of each Go call and used by all of its
		/// branches.
		/// </summary>
		private string cp = string.Empty;

		private global::System.ComponentModel.IContainer components = null;

		public string Titulo
		{
			get
			{
				return _titutlo;
			}
			set
			{
				_titutlo = value;
			}
		}

		public string TituloNombreContacto
		{
			get
			{
				return _tituloNombreContacto;
			}
			set
			{
				_tituloNombreContacto = value;
				// Pushes the caption into LabelNombre at once, so it shows without rebinding a
				// record; Error can later replace it.
				LabelNombre.Text = _tituloNombreContacto;
			}
		}

		public string ZonaForzada
		{
			get
			{
				return _zonaForzada;
			}
			set
			{
				_zonaForzada = value;
			}
		}

		public DireccionCtrl()
		{
			InitializeComponent();
			if (base.Site != null && base.Site.DesignMode)
			{
			}
		}

		public Beltatra.FACT.VO.DireccionVO Valor()
		{
			// Leer runs first and creates a record if none is bound, so d is never null when Error
			// checks it and this path never locks the control.
			Leer();
			Error();
			return d;
		}

		public void Valor(Beltatra.FACT.VO.DireccionVO _d)
		{
			// With a null argument Poner returns at once, the editors keep their previous text,
			// and Error then locks the control.
			d = _d;
			Poner();
			Error();
		}

		private void Poner()
		{
			if (d == null)
			{
				return;
			}
			TextBoxNombre.Text = d.Nombre;
			TextBoxVia.Text = d.Via;
			TextBoxDireccion.Text = d.Direccion;
			TextBoxNumero.Text = d.Numero;
			TextBoxPiso.Text = d.Piso;
			TextBoxPoblacion.Text = d.Poblacion;
			TextBoxZona.Text = d.Zona;
			textEditProvincia.Text = d.Provincia;
			textEditPais.Text = d.Pais;
			TextBoxTelefono.Text = d.Telefono;
			TextBoxEmail.Text = d.Email;
			TextBoxIdentificacion.Text = d.Identificacion;
			TextBoxPContacto.Text = d.Contacto;
			TextBoxCodigoPostal.Text = d.CodigoPostal;
			textEditKm.Value = d.Km;
			TextBoxIdentificacion.Text = d.Identificacion;
		}

		private void Leer()
		{
			if (d == null)
			{
				// Creates a record when none was bound, so Valor() also works on a control that
				// was never given one.
				d = new Beltatra.FACT.VO.DireccionVO();
			}
			d.Nombre = TextBoxNombre.Text.Trim();
			d.Via = TextBoxVia.Text.Trim();
			d.Direccion = TextBoxDireccion.Text.Trim();
			d.Numero = TextBoxNumero.Text.Trim();
			d.Piso = TextBoxPiso.Text.Trim();
			d.Poblacion = TextBoxPoblacion.Text.Trim();
			d.CodigoPostal = TextBoxCodigoPostal.Text.Trim();
			d.Zona = TextBoxZona.Text.Trim();
			d.Provincia = textEditProvincia.Text.Trim();
			d.Pais = textEditPais.Text.Trim();
			d.Telefono = TextBoxTelefono.Text.Trim();
			d.Email = TextBoxEmail.Text.Trim();
			d.Web = TextBoxIdentificacion.Text.Trim();
			d.Contacto = TextBoxPContacto.Text.Trim();
			d.Identificacion = TextBoxIdentificacion.Text.Trim();
			d.Km = textEditKm.Value;
		}

		private void Eventos()
		{
			// Both buttons run the same Go logic. Eventos is called from the VisibleChanged
			// handler below.
			simpleButtonCanalizarPoblacion.Click += new global::System.EventHandler((global::System.Object a, global::System.EventArgs b) =>
			{
				Go();
			});
			simpleButtonCanalizarCodigoPostal.Click += new global::System.EventHandler((object a, global::System.EventArgs b) =>
			{
				Go();
			});
		}

		private void Error()
		{
			if (d == null)
			{
				// A fixed marker text replaces both the caption and the name box when no record is
				// bound.
				LabelNombre.Text = "\ud83e\udd3a🦆🏂\ud83e\udd4f🏃🎿🎸✍🧞⚴☠\ud83e\udd3c\ud83e\udd3b🎬⛏\ud83e\udd3a\ud83e\udd3b\ud83e\udd3a\ud83e\udd3a⚴\ud83e\udd3b\ud83e\udd3a\ud83e\udd3b\ud83e\udd3a☠\ud83e\udd3a⚴\ud83e\udd40\ud83e\uddd3\ud83e\udda9\ud83e\udd18\ud83e\udd2a\ud83e\uded7\ud83e\udd12\ud83e\udd1c\ud83e\udd3d\ud83e\udd18\ud83e\udd2f☠⚴☣\ud83e\udd3b\ud83e\udd4e\ud83e\uddaa\ud83e\udd3a⛷\ud83e\udd18\ud83e\udd18\ud83e\udd3d⚴☣\ud83e\udd45\ud83e\udd16";
				TextBoxNombre.Text = "\ud83e\udd3a🦆🏂\ud83e\udd4f🏃🎿🎸✍🧞⚴☠\ud83e\udd3c\ud83e\udd3b🎬⛏\ud83e\udd3a\ud83e\udd3b\ud83e\udd3a\ud83e\udd3a⚴\ud83e\udd3b\ud83e\udd3a\ud83e\udd3b\ud83e\udd3a☠\ud83e\udd3a⚴\ud83e\udd40\ud83e\uddd3\ud83e\udda9\ud83e\udd18\ud83e\udd2a\ud83e\uded7\ud83e\udd12\ud83e\udd1c\ud83e\udd3d\ud83e\udd18\ud83e\udd2f☠⚴☣\ud83e\udd3b\ud83e\udd4e\ud83e\uddaa\ud83e\udd3a⛷\ud83e\udd18\ud83e\udd18\ud83e\udd3d⚴☣\ud83e\udd45\ud83e\udd16";
				// Disables only direct children, buttons included, so neither editing nor Go can
				// be used until a record is bound.
				for (int i = 0; i < base.Controls.Count; i++)
				{
					base.Controls[i].Enabled = false;
				}
			}
		}

		private void DireccionCtrl_Load(object sender, global::System.EventArgs e)
		{
		}

		private void DireccionCtrl_VisibleChanged(object sender, global::System.EventArgs e)
		{
			Eventos();
		}

		public void Ini(int _f)
		{
			// The int is cast straight to the enum; a value with no named member still casts, and
			// ToString then gives its number. The label showing it starts hidden.
			Beltatra.FACT.VO.PlataformaFormularioLongitudesEn plataformaFormularioLongitudesEn = (Beltatra.FACT.VO.PlataformaFormularioLongitudesEn)(0 + _f);
			labelControlModo.Text = plataformaFormularioLongitudesEn.ToString();
			switch (plataformaFormularioLongitudesEn)
			{
			case Beltatra.FACT.VO.PlataformaFormularioLongitudesEn.NORMAL:
			case Beltatra.FACT.VO.PlataformaFormularioLongitudesEn.MANTENIMIENTO_CONTRATO:
			case Beltatra.FACT.VO.PlataformaFormularioLongitudesEn.PRESUPUESTEXT_CLIENTE_REVISION:
			case Beltatra.FACT.VO.PlataformaFormularioLongitudesEn.PRESUPUESTEXT_CLIENTE_REVISION_INICIO:
			case Beltatra.FACT.VO.PlataformaFormularioLongitudesEn.PRESUPUESTEXT_CLIENTE_REVISION_FIN:
			case Beltatra.FACT.VO.PlataformaFormularioLongitudesEn.ARTICULO_FOTOGRAFIAS_3:
			case Beltatra.FACT.VO.PlataformaFormularioLongitudesEn.MANTENIMIENTO_PRESUPUESTO_CABECERA:
				break;
			}
		}

		public void SoloLectura(bool _v)
		{
			for (int i = 0; i < base.Controls.Count; i++)
			{
				// Matches exact runtime types, so a subclass of TextEdit or SpinEdit does not
				// match these branches. Labels and buttons are left unchanged.
				if (base.Controls[i].GetType() == typeof(global::DevExpress.XtraEditors.TextEdit))
				{
					((global::DevExpress.XtraEditors.TextEdit)base.Controls[i]).ReadOnly = _v;
				}
				else if (base.Controls[i].GetType() == typeof(global::DevExpress.XtraEditors.SpinEdit))
				{
					((global::DevExpress.XtraEditors.SpinEdit)base.Controls[i]).ReadOnly = _v;
				}
				else if (base.Controls[i].GetType() == typeof(CodigosCtrl))
				{
					((CodigosCtrl)base.Controls[i]).SoloLectura = _v;
				}
				else
				{
				}
			}
		}

		public void Go()
		{
			// When this setting is on, zone and province are cleared first, so the zone lookup
			// below runs as if the zone box were empty.
			if (u.s.CanalizacionAnteriorLimpiar)
			{
				TextBoxZona.Text = string.Empty;
				textEditProvincia.Text = string.Empty;
				textEditProvinciaNombre.Text = string.Empty;
			}
			cp = TextBoxCodigoPostal.Text.Trim();
			// A zone that is already filled is never overwritten here. If the code is five numeric
			// characters and the lookup returns a different zone, only a tooltip on the zone box
			// reports it. With a filled zone and any other code, nothing changes.
			if (!string.IsNullOrWhiteSpace(TextBoxZona.Text))
			{
				if (cp.Length == 5 && IsNumeric(cp))
				{
					Beltatra.Commons.VO.ResultVO<string> resultVO = u.c.MapaDivBll.ZonaSegunCodigoPostal(cp, u.c.MapDivLst, "");
					if (((Beltatra.Commons.VO.ResultVO)(object)resultVO).Ok && resultVO.Value != TextBoxZona.Text)
					{
						Beltatra.Commons.Dvx.VallaraToolTips.Mostrar("Zona cambiará a " + resultVO.Value, "No borrar campo", TextBoxZona);
					}
				}
			}
			else if (cp.Length == 5 && (IsNumeric(cp) || cp.ToUpperInvariant().StartsWith("ES-")))
			{
				// Reached only with an empty zone and a five-character code that is numeric or
				// starts with "ES-". The zone comes from the lookup only when the call reports Ok;
				// otherwise the box stays empty.
				if (string.IsNullOrWhiteSpace(_zonaForzada))
				{
					Beltatra.Commons.VO.ResultVO<string> resultVO2 = u.c.MapaDivBll.ZonaSegunCodigoPostal(cp, u.c.MapDivLst, "");
					if (((Beltatra.Commons.VO.ResultVO)(object)resultVO2).Ok)
					{
						TextBoxZona.Text = resultVO2.Value;
					}
				}
				else if (string.IsNullOrWhiteSpace(TextBoxZona.Text))
				{
					TextBoxZona.Text = _zonaForzada;
				}
				// The province is found by the first two characters of the code, e.g. "08019"
				// gives "08". Its code, name and ISO3 country then fill the three boxes.
				Beltatra.FACT.VO.ProvinciaVO provincia = u.c.SpaBll.ProvinciaNombrePorCodigoBuscar(cp.Substring(0, 2));
				textEditProvincia.Text = provincia.ProvinciaCodigo;
				textEditProvinciaNombre.Text = provincia.Nombre;
				textEditPais.Text = provincia.PaisISO3;
				// The country name is set only when PaisesLst has a matching ISO3 entry; otherwise
				// the name box keeps its earlier text.
				global::Beltatra.FACT.VO.PaisVO paisVO = global::System.Linq.Enumerable.FirstOrDefault(u.c.PaisesLst, (global::Beltatra.FACT.VO.PaisVO x) => x.ISO3 == provincia.PaisISO3);
				if (paisVO != null)
				{
					textEditPaisNombre.Text = paisVO.Nombre;
				}
			}
			else if (cp.Length == 4 && IsNumeric(cp))
			{
				// A four-digit code sets only the country code to "AND" and leaves zone, province
				// and the country name as they are.
				textEditPais.Text = "AND";
			}
			else
			{
				// Any other code, including an empty one, clears all five derived boxes.
				TextBoxZona.Text = string.Empty;
				textEditProvincia.Text = string.Empty;
				textEditProvinciaNombre.Text = string.Empty;
				textEditPais.Text = string.Empty;
				textEditPaisNombre.Text = string.Empty;
			}
		}

		public bool IsNumeric(string value)
		{
			// Returns true for an empty string, and char.IsNumber also accepts Unicode numerals
			// beyond 0-9, so callers check the length first.
			return global::System.Linq.Enumerable.All(value, char.IsNumber);
		}

		protected override void Dispose(bool disposing)
		{
			// Frees the designer components only on an explicit dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the editors and labels in a 422x232 panel whose minimum and maximum sizes
		/// match, so it cannot be resized, and hooks up Load and VisibleChanged. The MaxLength
		/// limits set here, five for zone, three for country and two for province, cap what users
		/// can type.
		/// </summary>
		private void InitializeComponent()
		{
			global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new global::DevExpress.Utils.SerializableAppearanceObject();
			this.label11 = new global::DevExpress.XtraEditors.LabelControl();
			this.label10 = new global::DevExpress.XtraEditors.LabelControl();
			this.label9 = new global::DevExpress.XtraEditors.LabelControl();
			this.label8 = new global::DevExpress.XtraEditors.LabelControl();
			this.label6 = new global::DevExpress.XtraEditors.LabelControl();
			this.label7 = new global::DevExpress.XtraEditors.LabelControl();
			this.label5 = new global::DevExpress.XtraEditors.LabelControl();
			this.label3 = new global::DevExpress.XtraEditors.LabelControl();
			this.label2 = new global::DevExpress.XtraEditors.LabelControl();
			this.TextBoxIdentificacion = new global::DevExpress.XtraEditors.TextEdit();
			this.TextBoxEmail = new global::DevExpress.XtraEditors.TextEdit();
			this.TextBoxZona = new global::DevExpress.XtraEditors.TextEdit();
			this.TextBoxTelefono = new global::DevExpress.XtraEditors.TextEdit();
			this.TextBoxPiso = new global::DevExpress.XtraEditors.TextEdit();
			this.TextBoxNumero = new global::DevExpress.XtraEditors.TextEdit();
			this.TextBoxDireccion = new global::DevExpress.XtraEditors.TextEdit();
			this.TextBoxVia = new global::DevExpress.XtraEditors.TextEdit();
			this.TextBoxCodigoPostal = new global::DevExpress.XtraEditors.TextEdit();
			this.TextBoxPoblacion = new global::DevExpress.XtraEditors.TextEdit();
			this.LabelNombre = new global::DevExpress.XtraEditors.LabelControl();
			this.TextBoxNombre = new global::DevExpress.XtraEditors.TextEdit();
			this.textEditPais = new global::DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
			this.textEditProvincia = new global::DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
			this.textEditProvinciaNombre = new global::DevExpress.XtraEditors.TextEdit();
			this.textEditPaisNombre = new global::DevExpress.XtraEditors.TextEdit();
			this.labelControlModo = new global::DevExpress.XtraEditors.LabelControl();
			this.simpleButtonCanalizarPoblacion = new global::DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCanalizarCodigoPostal = new global::DevExpress.XtraEditors.SimpleButton();
			this.TextBoxPContacto = new global::DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
			this.simpleButtonRevisarDireccion = new global::DevExpress.XtraEditors.SimpleButton();
			this.textEditKm = new global::DevExpress.XtraEditors.SpinEdit();
			this.labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
			((global::System.ComponentModel.ISupportInitialize)TextBoxIdentificacion.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxEmail.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxZona.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxTelefono.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxPiso.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxNumero.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxDireccion.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxVia.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxCodigoPostal.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxPoblacion.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxNombre.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)textEditPais.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)textEditProvincia.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)textEditProvinciaNombre.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)textEditPaisNombre.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxPContacto.Properties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)textEditKm.Properties).BeginInit();
			base.SuspendLayout();
			label11.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			label11.Location = new global::System.Drawing.Point(9, 189);
			label11.Name = "label11";
			label11.Size = new global::System.Drawing.Size(62, 15);
			label11.TabIndex = 93;
			label11.Text = "Identificación";
			label10.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			label10.Location = new global::System.Drawing.Point(39, 166);
			label10.Name = "label10";
			label10.Size = new global::System.Drawing.Size(32, 15);
			label10.TabIndex = 92;
			label10.Text = "Email:";
			label9.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			label9.Location = new global::System.Drawing.Point(23, 143);
			label9.Name = "label9";
			label9.Size = new global::System.Drawing.Size(48, 15);
			label9.TabIndex = 91;
			label9.Text = "Teléfono:";
			label8.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			label8.Location = new global::System.Drawing.Point(43, 121);
			label8.Name = "label8";
			label8.Size = new global::System.Drawing.Size(28, 15);
			label8.TabIndex = 90;
			label8.Text = "Zona:";
			label6.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			label6.Location = new global::System.Drawing.Point(191, 49);
			label6.Name = "label6";
			label6.Size = new global::System.Drawing.Size(24, 15);
			label6.TabIndex = 89;
			label6.Text = "Piso:";
			label7.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			label7.Location = new global::System.Drawing.Point(26, 49);
			label7.Name = "label7";
			label7.Size = new global::System.Drawing.Size(45, 15);
			label7.TabIndex = 88;
			label7.Text = "Numero:";
			label5.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			label5.Location = new global::System.Drawing.Point(19, 26);
			label5.Name = "label5";
			label5.Size = new global::System.Drawing.Size(52, 15);
			label5.TabIndex = 87;
			label5.Text = "Dirección:";
			label3.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			label3.Location = new global::System.Drawing.Point(23, 97);
			label3.Name = "label3";
			label3.Size = new global::System.Drawing.Size(48, 15);
			label3.TabIndex = 85;
			label3.Text = "Código:";
			label2.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			label2.Location = new global::System.Drawing.Point(16, 73);
			label2.Name = "label2";
			label2.Size = new global::System.Drawing.Size(55, 15);
			label2.TabIndex = 84;
			label2.Text = "Población:";
			TextBoxIdentificacion.Location = new global::System.Drawing.Point(73, 209);
			TextBoxIdentificacion.Name = "TextBoxIdentificacion";
			TextBoxIdentificacion.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			TextBoxIdentificacion.Properties.Appearance.Options.UseFont = true;
			TextBoxIdentificacion.Properties.MaxLength = 128;
			TextBoxIdentificacion.Size = new global::System.Drawing.Size(165, 22);
			TextBoxIdentificacion.TabIndex = 12;
			TextBoxEmail.Location = new global::System.Drawing.Point(73, 163);
			TextBoxEmail.Name = "TextBoxEmail";
			TextBoxEmail.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			TextBoxEmail.Properties.Appearance.Options.UseFont = true;
			TextBoxEmail.Properties.MaxLength = 300;
			TextBoxEmail.Size = new global::System.Drawing.Size(349, 22);
			TextBoxEmail.TabIndex = 11;
			TextBoxZona.EditValue = "";
			TextBoxZona.Location = new global::System.Drawing.Point(73, 117);
			TextBoxZona.Name = "TextBoxZona";
			TextBoxZona.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			TextBoxZona.Properties.Appearance.Options.UseFont = true;
			TextBoxZona.Properties.Mask.EditMask = "99999";
			TextBoxZona.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.None;
			TextBoxZona.Properties.MaxLength = 5;
			TextBoxZona.Size = new global::System.Drawing.Size(47, 22);
			TextBoxZona.TabIndex = 8;
			TextBoxTelefono.Location = new global::System.Drawing.Point(73, 140);
			TextBoxTelefono.Name = "TextBoxTelefono";
			TextBoxTelefono.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			TextBoxTelefono.Properties.Appearance.Options.UseFont = true;
			TextBoxTelefono.Properties.MaxLength = 30;
			TextBoxTelefono.Size = new global::System.Drawing.Size(219, 22);
			TextBoxTelefono.TabIndex = 10;
			TextBoxPiso.Location = new global::System.Drawing.Point(218, 46);
			TextBoxPiso.Name = "TextBoxPiso";
			TextBoxPiso.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			TextBoxPiso.Properties.Appearance.Options.UseFont = true;
			TextBoxPiso.Properties.MaxLength = 2;
			TextBoxPiso.Size = new global::System.Drawing.Size(100, 22);
			TextBoxPiso.TabIndex = 4;
			TextBoxNumero.Location = new global::System.Drawing.Point(73, 46);
			TextBoxNumero.Name = "TextBoxNumero";
			TextBoxNumero.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			TextBoxNumero.Properties.Appearance.Options.UseFont = true;
			TextBoxNumero.Properties.MaxLength = 10;
			TextBoxNumero.Size = new global::System.Drawing.Size(100, 22);
			TextBoxNumero.TabIndex = 3;
			TextBoxDireccion.Location = new global::System.Drawing.Point(109, 23);
			TextBoxDireccion.Name = "TextBoxDireccion";
			TextBoxDireccion.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			TextBoxDireccion.Properties.Appearance.Options.UseFont = true;
			TextBoxDireccion.Properties.MaxLength = 100;
			TextBoxDireccion.Size = new global::System.Drawing.Size(279, 22);
			TextBoxDireccion.TabIndex = 2;
			TextBoxDireccion.ToolTip = "Dirección";
			TextBoxVia.Location = new global::System.Drawing.Point(73, 23);
			TextBoxVia.Name = "TextBoxVia";
			TextBoxVia.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			TextBoxVia.Properties.Appearance.Options.UseFont = true;
			TextBoxVia.Properties.MaxLength = 3;
			TextBoxVia.Size = new global::System.Drawing.Size(32, 22);
			TextBoxVia.TabIndex = 1;
			TextBoxVia.ToolTip = "Via";
			TextBoxCodigoPostal.EditValue = "";
			TextBoxCodigoPostal.Location = new global::System.Drawing.Point(73, 93);
			TextBoxCodigoPostal.Name = "TextBoxCodigoPostal";
			TextBoxCodigoPostal.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			TextBoxCodigoPostal.Properties.Appearance.Options.UseFont = true;
			TextBoxCodigoPostal.Properties.MaxLength = 10;
			TextBoxCodigoPostal.Size = new global::System.Drawing.Size(77, 22);
			TextBoxCodigoPostal.TabIndex = 7;
			TextBoxPoblacion.Location = new global::System.Drawing.Point(73, 69);
			TextBoxPoblacion.Name = "TextBoxPoblacion";
			TextBoxPoblacion.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			TextBoxPoblacion.Properties.Appearance.Options.UseFont = true;
			TextBoxPoblacion.Properties.MaxLength = 100;
			TextBoxPoblacion.Size = new global::System.Drawing.Size(315, 22);
			TextBoxPoblacion.TabIndex = 5;
			LabelNombre.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			LabelNombre.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			LabelNombre.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			LabelNombre.Location = new global::System.Drawing.Point(1, 3);
			LabelNombre.Name = "LabelNombre";
			LabelNombre.Size = new global::System.Drawing.Size(70, 15);
			LabelNombre.TabIndex = 73;
			LabelNombre.Text = "Nombre";
			TextBoxNombre.Location = new global::System.Drawing.Point(73, 0);
			TextBoxNombre.Name = "TextBoxNombre";
			TextBoxNombre.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			TextBoxNombre.Properties.Appearance.Options.UseFont = true;
			TextBoxNombre.Properties.MaxLength = 100;
			TextBoxNombre.Size = new global::System.Drawing.Size(349, 22);
			TextBoxNombre.TabIndex = 0;
			textEditPais.EditValue = "";
			textEditPais.Location = new global::System.Drawing.Point(158, 117);
			textEditPais.Name = "textEditPais";
			textEditPais.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			textEditPais.Properties.Appearance.Options.UseFont = true;
			textEditPais.Properties.Mask.EditMask = "99999";
			textEditPais.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.None;
			textEditPais.Properties.MaxLength = 3;
			textEditPais.Size = new global::System.Drawing.Size(32, 22);
			textEditPais.TabIndex = 9;
			labelControl1.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			labelControl1.Location = new global::System.Drawing.Point(129, 121);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new global::System.Drawing.Size(24, 15);
			labelControl1.TabIndex = 101;
			labelControl1.Text = "País:";
			textEditProvincia.EditValue = "";
			textEditProvincia.Location = new global::System.Drawing.Point(241, 93);
			textEditProvincia.Name = "textEditProvincia";
			textEditProvincia.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			textEditProvincia.Properties.Appearance.Options.UseFont = true;
			textEditProvincia.Properties.MaxLength = 2;
			textEditProvincia.Size = new global::System.Drawing.Size(32, 22);
			textEditProvincia.TabIndex = 6;
			labelControl2.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			labelControl2.Location = new global::System.Drawing.Point(188, 97);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new global::System.Drawing.Size(50, 15);
			labelControl2.TabIndex = 103;
			labelControl2.Text = "Provincia:";
			textEditProvinciaNombre.EditValue = "";
			textEditProvinciaNombre.Location = new global::System.Drawing.Point(275, 93);
			textEditProvinciaNombre.Name = "textEditProvinciaNombre";
			textEditProvinciaNombre.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			textEditProvinciaNombre.Properties.Appearance.Options.UseFont = true;
			textEditProvinciaNombre.Properties.MaxLength = 2;
			textEditProvinciaNombre.Properties.ReadOnly = true;
			textEditProvinciaNombre.Size = new global::System.Drawing.Size(147, 22);
			textEditProvinciaNombre.TabIndex = 104;
			textEditPaisNombre.EditValue = "";
			textEditPaisNombre.Location = new global::System.Drawing.Point(192, 117);
			textEditPaisNombre.Name = "textEditPaisNombre";
			textEditPaisNombre.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			textEditPaisNombre.Properties.Appearance.Options.UseFont = true;
			textEditPaisNombre.Properties.MaxLength = 2;
			textEditPaisNombre.Properties.ReadOnly = true;
			textEditPaisNombre.Size = new global::System.Drawing.Size(230, 22);
			textEditPaisNombre.TabIndex = 105;
			labelControlModo.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 7f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			labelControlModo.Location = new global::System.Drawing.Point(1, 166);
			labelControlModo.Name = "labelControlModo";
			labelControlModo.Size = new global::System.Drawing.Size(24, 12);
			labelControlModo.TabIndex = 106;
			labelControlModo.Text = "MODO";
			labelControlModo.Visible = false;
			simpleButtonCanalizarPoblacion.Location = new global::System.Drawing.Point(394, 69);
			simpleButtonCanalizarPoblacion.Name = "simpleButtonCanalizarPoblacion";
			simpleButtonCanalizarPoblacion.Size = new global::System.Drawing.Size(28, 23);
			simpleButtonCanalizarPoblacion.TabIndex = 107;
			simpleButtonCanalizarPoblacion.Text = "Go!";
			simpleButtonCanalizarCodigoPostal.Location = new global::System.Drawing.Point(156, 92);
			simpleButtonCanalizarCodigoPostal.Name = "simpleButtonCanalizarCodigoPostal";
			simpleButtonCanalizarCodigoPostal.Size = new global::System.Drawing.Size(28, 23);
			simpleButtonCanalizarCodigoPostal.TabIndex = 108;
			simpleButtonCanalizarCodigoPostal.Text = "Go!";
			TextBoxPContacto.Location = new global::System.Drawing.Point(73, 186);
			TextBoxPContacto.Name = "TextBoxPContacto";
			TextBoxPContacto.Properties.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			TextBoxPContacto.Properties.Appearance.Options.UseFont = true;
			TextBoxPContacto.Properties.MaxLength = 100;
			TextBoxPContacto.Size = new global::System.Drawing.Size(349, 22);
			TextBoxPContacto.TabIndex = 109;
			labelControl3.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			labelControl3.Location = new global::System.Drawing.Point(0, 212);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new global::System.Drawing.Size(72, 15);
			labelControl3.TabIndex = 110;
			labelControl3.Text = "P. Contacto: ";
			simpleButtonRevisarDireccion.Location = new global::System.Drawing.Point(394, 23);
			simpleButtonRevisarDireccion.Name = "simpleButtonRevisarDireccion";
			simpleButtonRevisarDireccion.Size = new global::System.Drawing.Size(28, 23);
			simpleButtonRevisarDireccion.TabIndex = 107;
			simpleButtonRevisarDireccion.Text = "?";
			textEditKm.EditValue = 0m;
			textEditKm.Location = new global::System.Drawing.Point(352, 140);
			textEditKm.Name = "textEditKm";
			textEditKm.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, global::DevExpress.XtraEditors.ImageLocation.Default, (global::System.Drawing.Image)null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject, "", (object)null, null, true)
			});
			textEditKm.Properties.Mask.EditMask = "n2";
			textEditKm.Properties.Mask.UseMaskAsDisplayFormat = true;
			textEditKm.Size = new global::System.Drawing.Size(72, 20);
			textEditKm.TabIndex = 42;
			textEditKm.TabStop = false;
			labelControl4.Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			labelControl4.Location = new global::System.Drawing.Point(329, 143);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new global::System.Drawing.Size(17, 15);
			labelControl4.TabIndex = 101;
			labelControl4.Text = "Km:";
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(TextBoxPContacto);
			base.Controls.Add(simpleButtonCanalizarCodigoPostal);
			base.Controls.Add(simpleButtonRevisarDireccion);
			base.Controls.Add(simpleButtonCanalizarPoblacion);
			base.Controls.Add(labelControlModo);
			base.Controls.Add(textEditKm);
			base.Controls.Add(textEditPaisNombre);
			base.Controls.Add(textEditProvinciaNombre);
			base.Controls.Add(labelControl2);
			base.Controls.Add(textEditProvincia);
			base.Controls.Add(textEditPais);
			base.Controls.Add(labelControl4);
			base.Controls.Add(labelControl1);
			base.Controls.Add(TextBoxNombre);
			base.Controls.Add(TextBoxTelefono);
			base.Controls.Add(TextBoxVia);
			base.Controls.Add(TextBoxDireccion);
			base.Controls.Add(TextBoxNumero);
			base.Controls.Add(TextBoxPiso);
			base.Controls.Add(TextBoxPoblacion);
			base.Controls.Add(TextBoxCodigoPostal);
			base.Controls.Add(TextBoxZona);
			base.Controls.Add(TextBoxEmail);
			base.Controls.Add(TextBoxIdentificacion);
			base.Controls.Add(label6);
			base.Controls.Add(labelControl3);
			base.Controls.Add(LabelNombre);
			base.Controls.Add(label3);
			base.Controls.Add(label9);
			base.Controls.Add(label11);
			base.Controls.Add(label10);
			base.Controls.Add(label8);
			base.Controls.Add(label7);
			base.Controls.Add(label5);
			base.Controls.Add(label2);
			base.MaximumSize = new global::System.Drawing.Size(422, 232);
			base.MinimumSize = new global::System.Drawing.Size(422, 232);
			base.Name = "DireccionCtrl";
			base.Size = new global::System.Drawing.Size(422, 232);
			base.Load += new global::System.EventHandler(DireccionCtrl_Load);
			base.VisibleChanged += new global::System.EventHandler(DireccionCtrl_VisibleChanged);
			((global::System.ComponentModel.ISupportInitialize)TextBoxIdentificacion.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxEmail.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxZona.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxTelefono.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxPiso.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxNumero.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxDireccion.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxVia.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxCodigoPostal.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxPoblacion.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxNombre.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)textEditPais.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)textEditProvincia.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)textEditProvinciaNombre.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)textEditPaisNombre.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)TextBoxPContacto.Properties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)textEditKm.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
