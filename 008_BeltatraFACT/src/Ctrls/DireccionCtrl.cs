namespace Beltatra.FACT.Ctrls
{
	public class DireccionCtrl : global::DevExpress.XtraEditors.XtraUserControl
	{
		private string _titutlo;

		private string _tituloNombreContacto;

		private string _zonaForzada;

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

		/// <summary>
		/// The setter also writes the label text, so the caption changes right away. Titulo, by
		/// contrast, only stores its value.
		/// </summary>
		public string TituloNombreContacto
		{
			get
			{
				return _tituloNombreContacto;
			}
			set
			{
				_tituloNombreContacto = value;
				((global::System.Windows.Forms.Control)LabelNombre).Text = _tituloNombreContacto;
			}
		}

		/// <summary>
		/// Go reads this only while filling a zone from a five-character postal code.
		/// </summary>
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

		/// <summary>
		/// Leer always leaves d set, so this never returns null, and the Error call that follows
		/// does nothing.
		/// </summary>
		public Beltatra.FACT.VO.DireccionVO Valor()
		{
			Leer();
			Error();
			return d;
		}

		/// <summary>
		/// Passing null keeps whatever the fields already show. Error then replaces the name and
		/// disables every child control.
		/// </summary>
		public void Valor(Beltatra.FACT.VO.DireccionVO _d)
		{
			d = _d;
			Poner();
			Error();
		}

		/// <summary>
		/// With no address the method returns early, so previous values stay in the editors.
		/// </summary>
		private void Poner()
		{
			if (d == null)
			{
				return;
			}
			((global::System.Windows.Forms.Control)TextBoxNombre).Text = d.Nombre;
			((global::System.Windows.Forms.Control)TextBoxVia).Text = d.Via;
			((global::System.Windows.Forms.Control)TextBoxDireccion).Text = d.Direccion;
			((global::System.Windows.Forms.Control)TextBoxNumero).Text = d.Numero;
			((global::System.Windows.Forms.Control)TextBoxPiso).Text = d.Piso;
			((global::System.Windows.Forms.Control)TextBoxPoblacion).Text = d.Poblacion;
			((global::System.Windows.Forms.Control)TextBoxZona).Text = d.Zona;
			((global::System.Windows.Forms.Control)textEditProvincia).Text = d.Provincia;
			((global::System.Windows.Forms.Control)textEditPais).Text = d.Pais;
			((global::System.Windows.Forms.Control)TextBoxTelefono).Text = d.Telefono;
			((global::System.Windows.Forms.Control)TextBoxEmail).Text = d.Email;
			((global::System.Windows.Forms.Control)TextBoxIdentificacion).Text = d.Identificacion;
			((global::System.Windows.Forms.Control)TextBoxPContacto).Text = d.Contacto;
			((global::System.Windows.Forms.Control)TextBoxCodigoPostal).Text = d.CodigoPostal;
			textEditKm.Value = d.Km;
			((global::System.Windows.Forms.Control)TextBoxIdentificacion).Text = d.Identificacion;
		}

		/// <summary>
		/// Every text is trimmed before storing. A new DireccionVO is created when none was
		/// assigned, so reading works before any Valor(DireccionVO) call.
		/// </summary>
		private void Leer()
		{
			if (d == null)
			{
				d = new Beltatra.FACT.VO.DireccionVO();
			}
			d.Nombre = ((global::System.Windows.Forms.Control)TextBoxNombre).Text.Trim();
			d.Via = ((global::System.Windows.Forms.Control)TextBoxVia).Text.Trim();
			d.Direccion = ((global::System.Windows.Forms.Control)TextBoxDireccion).Text.Trim();
			d.Numero = ((global::System.Windows.Forms.Control)TextBoxNumero).Text.Trim();
			d.Piso = ((global::System.Windows.Forms.Control)TextBoxPiso).Text.Trim();
			d.Poblacion = ((global::System.Windows.Forms.Control)TextBoxPoblacion).Text.Trim();
			d.CodigoPostal = ((global::System.Windows.Forms.Control)TextBoxCodigoPostal).Text.Trim();
			d.Zona = ((global::System.Windows.Forms.Control)TextBoxZona).Text.Trim();
			d.Provincia = ((global::System.Windows.Forms.Control)textEditProvincia).Text.Trim();
			d.Pais = ((global::System.Windows.Forms.Control)textEditPais).Text.Trim();
			d.Telefono = ((global::System.Windows.Forms.Control)TextBoxTelefono).Text.Trim();
			d.Email = ((global::System.Windows.Forms.Control)TextBoxEmail).Text.Trim();
			d.Web = ((global::System.Windows.Forms.Control)TextBoxIdentificacion).Text.Trim();
			d.Contacto = ((global::System.Windows.Forms.Control)TextBoxPContacto).Text.Trim();
			d.Identificacion = ((global::System.Windows.Forms.Control)TextBoxIdentificacion).Text.Trim();
			d.Km = textEditKm.Value;
		}

		private void Eventos()
		{
			((global::System.Windows.Forms.Control)simpleButtonCanalizarPoblacion).Click += new global::System.EventHandler((global::System.Object a, global::System.EventArgs b) =>
			{
				Go();
			});
			((global::System.Windows.Forms.Control)simpleButtonCanalizarCodigoPostal).Click += new global::System.EventHandler((object a, global::System.EventArgs b) =>
			{
				Go();
			});
		}

		/// <summary>
		/// Only a null address has an effect. Every direct child control is disabled, and nothing
		/// in this class enables them again.
		/// </summary>
		private void Error()
		{
			if (d == null)
			{
				((global::System.Windows.Forms.Control)LabelNombre).Text = "\ud83e\udd3a🦆🏂\ud83e\udd4f🏃🎿🎸✍🧞⚴☠\ud83e\udd3c\ud83e\udd3b🎬⛏\ud83e\udd3a\ud83e\udd3b\ud83e\udd3a\ud83e\udd3a⚴\ud83e\udd3b\ud83e\udd3a\ud83e\udd3b\ud83e\udd3a☠\ud83e\udd3a⚴\ud83e\udd40\ud83e\uddd3\ud83e\udda9\ud83e\udd18\ud83e\udd2a\ud83e\uded7\ud83e\udd12\ud83e\udd1c\ud83e\udd3d\ud83e\udd18\ud83e\udd2f☠⚴☣\ud83e\udd3b\ud83e\udd4e\ud83e\uddaa\ud83e\udd3a⛷\ud83e\udd18\ud83e\udd18\ud83e\udd3d⚴☣\ud83e\udd45\ud83e\udd16";
				((global::System.Windows.Forms.Control)TextBoxNombre).Text = "\ud83e\udd3a🦆🏂\ud83e\udd4f🏃🎿🎸✍🧞⚴☠\ud83e\udd3c\ud83e\udd3b🎬⛏\ud83e\udd3a\ud83e\udd3b\ud83e\udd3a\ud83e\udd3a⚴\ud83e\udd3b\ud83e\udd3a\ud83e\udd3b\ud83e\udd3a☠\ud83e\udd3a⚴\ud83e\udd40\ud83e\uddd3\ud83e\udda9\ud83e\udd18\ud83e\udd2a\ud83e\uded7\ud83e\udd12\ud83e\udd1c\ud83e\udd3d\ud83e\udd18\ud83e\udd2f☠⚴☣\ud83e\udd3b\ud83e\udd4e\ud83e\uddaa\ud83e\udd3a⛷\ud83e\udd18\ud83e\udd18\ud83e\udd3d⚴☣\ud83e\udd45\ud83e\udd16";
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

		/// <summary>
		/// The integer is cast without a range check. For an undefined value, the label shows the
		/// number itself, because Enum.ToString falls back to the numeric text.
		/// </summary>
		public void Ini(int _f)
		{
			Beltatra.FACT.VO.PlataformaFormularioLongitudesEn plataformaFormularioLongitudesEn = (Beltatra.FACT.VO.PlataformaFormularioLongitudesEn)(0 + _f);
			((global::System.Windows.Forms.Control)labelControlModo).Text = plataformaFormularioLongitudesEn.ToString();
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

		/// <summary>
		/// Types are compared exactly, so subclasses of these editors are not matched. SpinEdit
		/// gets its own branch for that reason. Buttons and labels are left as they are.
		/// </summary>
		public void SoloLectura(bool _v)
		{
			for (int i = 0; i < base.Controls.Count; i++)
			{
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
			// With this setting on, zone and province are emptied first, so the branches below
			// recompute them from the postal code instead of keeping earlier values.
			if (u.s.CanalizacionAnteriorLimpiar)
			{
				((global::System.Windows.Forms.Control)TextBoxZona).Text = string.Empty;
				((global::System.Windows.Forms.Control)textEditProvincia).Text = string.Empty;
				((global::System.Windows.Forms.Control)textEditProvinciaNombre).Text = string.Empty;
			}
			cp = ((global::System.Windows.Forms.Control)TextBoxCodigoPostal).Text.Trim();
			// A zone the user already has is never overwritten here; a lookup that disagrees only
			// raises a tooltip on the zone box.
			if (!string.IsNullOrWhiteSpace(((global::System.Windows.Forms.Control)TextBoxZona).Text))
			{
				// The lookup is tried only for exactly five numeric characters, so codes such as
				// "28001" qualify and "ES-28" does not.
				if (cp.Length == 5 && IsNumeric(cp))
				{
					Beltatra.Commons.VO.ResultVO<string> resultVO = u.c.MapaDivBll.ZonaSegunCodigoPostal(cp, u.c.MapDivLst, "");
					if (((Beltatra.Commons.VO.ResultVO)(object)resultVO).Ok && resultVO.Value != ((global::System.Windows.Forms.Control)TextBoxZona).Text)
					{
						// This only warns. The zone box keeps its current text until it is emptied
						// and Go runs again.
						Beltatra.Commons.Dvx.VallaraToolTips.Mostrar("Zona cambiará a " + resultVO.Value, "No borrar campo", TextBoxZona);
					}
				}
			}
			else if (cp.Length == 5 && (IsNumeric(cp) || cp.ToUpperInvariant().StartsWith("ES-")))
			{
				// An empty ZonaForzada means the zone comes from the postal-code lookup. Otherwise
				// the forced zone is written and no lookup is made.
				if (string.IsNullOrWhiteSpace(_zonaForzada))
				{
					Beltatra.Commons.VO.ResultVO<string> resultVO2 = u.c.MapaDivBll.ZonaSegunCodigoPostal(cp, u.c.MapDivLst, "");
					if (((Beltatra.Commons.VO.ResultVO)(object)resultVO2).Ok)
					{
						((global::System.Windows.Forms.Control)TextBoxZona).Text = resultVO2.Value;
					}
				}
				else if (string.IsNullOrWhiteSpace(((global::System.Windows.Forms.Control)TextBoxZona).Text))
				{
					((global::System.Windows.Forms.Control)TextBoxZona).Text = _zonaForzada;
				}
				// The first two characters of the postal code are the province key, for example
				// "08020" gives "08". The result is used without a null check.
				Beltatra.FACT.VO.ProvinciaVO provincia = u.c.SpaBll.ProvinciaNombrePorCodigoBuscar(cp.Substring(0, 2));
				((global::System.Windows.Forms.Control)textEditProvincia).Text = provincia.ProvinciaCodigo;
				((global::System.Windows.Forms.Control)textEditProvinciaNombre).Text = provincia.Nombre;
				((global::System.Windows.Forms.Control)textEditPais).Text = provincia.PaisISO3;
				// The country name is filled only when PaisesLst has an entry with the same ISO3
				// code. Otherwise the name box keeps whatever it held.
				global::Beltatra.FACT.VO.PaisVO paisVO = global::System.Linq.Enumerable.FirstOrDefault(u.c.PaisesLst, (global::Beltatra.FACT.VO.PaisVO x) => x.ISO3 == provincia.PaisISO3);
				if (paisVO != null)
				{
					((global::System.Windows.Forms.Control)textEditPaisNombre).Text = paisVO.Nombre;
				}
			}
			else if (cp.Length == 4 && IsNumeric(cp))
			{
				((global::System.Windows.Forms.Control)textEditPais).Text = "AND";
			}
			else
			{
				((global::System.Windows.Forms.Control)TextBoxZona).Text = string.Empty;
				((global::System.Windows.Forms.Control)textEditProvincia).Text = string.Empty;
				((global::System.Windows.Forms.Control)textEditProvinciaNombre).Text = string.Empty;
				((global::System.Windows.Forms.Control)textEditPais).Text = string.Empty;
				((global::System.Windows.Forms.Control)textEditPaisNombre).Text = string.Empty;
			}
		}

		/// <summary>
		/// char.IsNumber accepts any Unicode numeric character, not just 0-9. An empty string
		/// returns true, so callers check the length first.
		/// </summary>
		public bool IsNumeric(string value)
		{
			return global::System.Linq.Enumerable.All(value, char.IsNumber);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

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
			((global::DevExpress.Utils.AppearanceObject)label11.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)label11).Location = new global::System.Drawing.Point(9, 189);
			((global::System.Windows.Forms.Control)label11).Name = "label11";
			((global::System.Windows.Forms.Control)label11).Size = new global::System.Drawing.Size(62, 15);
			((global::System.Windows.Forms.Control)label11).TabIndex = 93;
			((global::System.Windows.Forms.Control)label11).Text = "Identificación";
			((global::DevExpress.Utils.AppearanceObject)label10.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)label10).Location = new global::System.Drawing.Point(39, 166);
			((global::System.Windows.Forms.Control)label10).Name = "label10";
			((global::System.Windows.Forms.Control)label10).Size = new global::System.Drawing.Size(32, 15);
			((global::System.Windows.Forms.Control)label10).TabIndex = 92;
			((global::System.Windows.Forms.Control)label10).Text = "Email:";
			((global::DevExpress.Utils.AppearanceObject)label9.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)label9).Location = new global::System.Drawing.Point(23, 143);
			((global::System.Windows.Forms.Control)label9).Name = "label9";
			((global::System.Windows.Forms.Control)label9).Size = new global::System.Drawing.Size(48, 15);
			((global::System.Windows.Forms.Control)label9).TabIndex = 91;
			((global::System.Windows.Forms.Control)label9).Text = "Teléfono:";
			((global::DevExpress.Utils.AppearanceObject)label8.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)label8).Location = new global::System.Drawing.Point(43, 121);
			((global::System.Windows.Forms.Control)label8).Name = "label8";
			((global::System.Windows.Forms.Control)label8).Size = new global::System.Drawing.Size(28, 15);
			((global::System.Windows.Forms.Control)label8).TabIndex = 90;
			((global::System.Windows.Forms.Control)label8).Text = "Zona:";
			((global::DevExpress.Utils.AppearanceObject)label6.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)label6).Location = new global::System.Drawing.Point(191, 49);
			((global::System.Windows.Forms.Control)label6).Name = "label6";
			((global::System.Windows.Forms.Control)label6).Size = new global::System.Drawing.Size(24, 15);
			((global::System.Windows.Forms.Control)label6).TabIndex = 89;
			((global::System.Windows.Forms.Control)label6).Text = "Piso:";
			((global::DevExpress.Utils.AppearanceObject)label7.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)label7).Location = new global::System.Drawing.Point(26, 49);
			((global::System.Windows.Forms.Control)label7).Name = "label7";
			((global::System.Windows.Forms.Control)label7).Size = new global::System.Drawing.Size(45, 15);
			((global::System.Windows.Forms.Control)label7).TabIndex = 88;
			((global::System.Windows.Forms.Control)label7).Text = "Numero:";
			((global::DevExpress.Utils.AppearanceObject)label5.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)label5).Location = new global::System.Drawing.Point(19, 26);
			((global::System.Windows.Forms.Control)label5).Name = "label5";
			((global::System.Windows.Forms.Control)label5).Size = new global::System.Drawing.Size(52, 15);
			((global::System.Windows.Forms.Control)label5).TabIndex = 87;
			((global::System.Windows.Forms.Control)label5).Text = "Dirección:";
			((global::DevExpress.Utils.AppearanceObject)label3.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)label3).Location = new global::System.Drawing.Point(23, 97);
			((global::System.Windows.Forms.Control)label3).Name = "label3";
			((global::System.Windows.Forms.Control)label3).Size = new global::System.Drawing.Size(48, 15);
			((global::System.Windows.Forms.Control)label3).TabIndex = 85;
			((global::System.Windows.Forms.Control)label3).Text = "Código:";
			((global::DevExpress.Utils.AppearanceObject)label2.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)label2).Location = new global::System.Drawing.Point(16, 73);
			((global::System.Windows.Forms.Control)label2).Name = "label2";
			((global::System.Windows.Forms.Control)label2).Size = new global::System.Drawing.Size(55, 15);
			((global::System.Windows.Forms.Control)label2).TabIndex = 84;
			((global::System.Windows.Forms.Control)label2).Text = "Población:";
			((global::System.Windows.Forms.Control)TextBoxIdentificacion).Location = new global::System.Drawing.Point(73, 209);
			((global::System.Windows.Forms.Control)TextBoxIdentificacion).Name = "TextBoxIdentificacion";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxIdentificacion.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxIdentificacion.Properties).Appearance.Options.UseFont = true;
			TextBoxIdentificacion.Properties.MaxLength = 128;
			((global::System.Windows.Forms.Control)TextBoxIdentificacion).Size = new global::System.Drawing.Size(165, 22);
			((global::System.Windows.Forms.Control)TextBoxIdentificacion).TabIndex = 12;
			((global::System.Windows.Forms.Control)TextBoxEmail).Location = new global::System.Drawing.Point(73, 163);
			((global::System.Windows.Forms.Control)TextBoxEmail).Name = "TextBoxEmail";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxEmail.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxEmail.Properties).Appearance.Options.UseFont = true;
			TextBoxEmail.Properties.MaxLength = 300;
			((global::System.Windows.Forms.Control)TextBoxEmail).Size = new global::System.Drawing.Size(349, 22);
			((global::System.Windows.Forms.Control)TextBoxEmail).TabIndex = 11;
			((global::DevExpress.XtraEditors.BaseEdit)TextBoxZona).EditValue = "";
			((global::System.Windows.Forms.Control)TextBoxZona).Location = new global::System.Drawing.Point(73, 117);
			((global::System.Windows.Forms.Control)TextBoxZona).Name = "TextBoxZona";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxZona.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxZona.Properties).Appearance.Options.UseFont = true;
			TextBoxZona.Properties.Mask.EditMask = "99999";
			TextBoxZona.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.None;
			TextBoxZona.Properties.MaxLength = 5;
			((global::System.Windows.Forms.Control)TextBoxZona).Size = new global::System.Drawing.Size(47, 22);
			((global::System.Windows.Forms.Control)TextBoxZona).TabIndex = 8;
			((global::System.Windows.Forms.Control)TextBoxTelefono).Location = new global::System.Drawing.Point(73, 140);
			((global::System.Windows.Forms.Control)TextBoxTelefono).Name = "TextBoxTelefono";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxTelefono.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxTelefono.Properties).Appearance.Options.UseFont = true;
			TextBoxTelefono.Properties.MaxLength = 30;
			((global::System.Windows.Forms.Control)TextBoxTelefono).Size = new global::System.Drawing.Size(219, 22);
			((global::System.Windows.Forms.Control)TextBoxTelefono).TabIndex = 10;
			((global::System.Windows.Forms.Control)TextBoxPiso).Location = new global::System.Drawing.Point(218, 46);
			((global::System.Windows.Forms.Control)TextBoxPiso).Name = "TextBoxPiso";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxPiso.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxPiso.Properties).Appearance.Options.UseFont = true;
			TextBoxPiso.Properties.MaxLength = 2;
			((global::System.Windows.Forms.Control)TextBoxPiso).Size = new global::System.Drawing.Size(100, 22);
			((global::System.Windows.Forms.Control)TextBoxPiso).TabIndex = 4;
			((global::System.Windows.Forms.Control)TextBoxNumero).Location = new global::System.Drawing.Point(73, 46);
			((global::System.Windows.Forms.Control)TextBoxNumero).Name = "TextBoxNumero";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxNumero.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxNumero.Properties).Appearance.Options.UseFont = true;
			TextBoxNumero.Properties.MaxLength = 10;
			((global::System.Windows.Forms.Control)TextBoxNumero).Size = new global::System.Drawing.Size(100, 22);
			((global::System.Windows.Forms.Control)TextBoxNumero).TabIndex = 3;
			((global::System.Windows.Forms.Control)TextBoxDireccion).Location = new global::System.Drawing.Point(109, 23);
			((global::System.Windows.Forms.Control)TextBoxDireccion).Name = "TextBoxDireccion";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxDireccion.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxDireccion.Properties).Appearance.Options.UseFont = true;
			TextBoxDireccion.Properties.MaxLength = 100;
			((global::System.Windows.Forms.Control)TextBoxDireccion).Size = new global::System.Drawing.Size(279, 22);
			((global::System.Windows.Forms.Control)TextBoxDireccion).TabIndex = 2;
			((global::DevExpress.XtraEditors.BaseControl)TextBoxDireccion).ToolTip = "Dirección";
			((global::System.Windows.Forms.Control)TextBoxVia).Location = new global::System.Drawing.Point(73, 23);
			((global::System.Windows.Forms.Control)TextBoxVia).Name = "TextBoxVia";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxVia.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxVia.Properties).Appearance.Options.UseFont = true;
			TextBoxVia.Properties.MaxLength = 3;
			((global::System.Windows.Forms.Control)TextBoxVia).Size = new global::System.Drawing.Size(32, 22);
			((global::System.Windows.Forms.Control)TextBoxVia).TabIndex = 1;
			((global::DevExpress.XtraEditors.BaseControl)TextBoxVia).ToolTip = "Via";
			((global::DevExpress.XtraEditors.BaseEdit)TextBoxCodigoPostal).EditValue = "";
			((global::System.Windows.Forms.Control)TextBoxCodigoPostal).Location = new global::System.Drawing.Point(73, 93);
			((global::System.Windows.Forms.Control)TextBoxCodigoPostal).Name = "TextBoxCodigoPostal";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxCodigoPostal.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxCodigoPostal.Properties).Appearance.Options.UseFont = true;
			TextBoxCodigoPostal.Properties.MaxLength = 10;
			((global::System.Windows.Forms.Control)TextBoxCodigoPostal).Size = new global::System.Drawing.Size(77, 22);
			((global::System.Windows.Forms.Control)TextBoxCodigoPostal).TabIndex = 7;
			((global::System.Windows.Forms.Control)TextBoxPoblacion).Location = new global::System.Drawing.Point(73, 69);
			((global::System.Windows.Forms.Control)TextBoxPoblacion).Name = "TextBoxPoblacion";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxPoblacion.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxPoblacion.Properties).Appearance.Options.UseFont = true;
			TextBoxPoblacion.Properties.MaxLength = 100;
			((global::System.Windows.Forms.Control)TextBoxPoblacion).Size = new global::System.Drawing.Size(315, 22);
			((global::System.Windows.Forms.Control)TextBoxPoblacion).TabIndex = 5;
			((global::DevExpress.Utils.AppearanceObject)LabelNombre.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.Utils.AppearanceObject)LabelNombre.Appearance).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
			LabelNombre.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
			((global::System.Windows.Forms.Control)LabelNombre).Location = new global::System.Drawing.Point(1, 3);
			((global::System.Windows.Forms.Control)LabelNombre).Name = "LabelNombre";
			((global::System.Windows.Forms.Control)LabelNombre).Size = new global::System.Drawing.Size(70, 15);
			((global::System.Windows.Forms.Control)LabelNombre).TabIndex = 73;
			((global::System.Windows.Forms.Control)LabelNombre).Text = "Nombre";
			((global::System.Windows.Forms.Control)TextBoxNombre).Location = new global::System.Drawing.Point(73, 0);
			((global::System.Windows.Forms.Control)TextBoxNombre).Name = "TextBoxNombre";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxNombre.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxNombre.Properties).Appearance.Options.UseFont = true;
			TextBoxNombre.Properties.MaxLength = 100;
			((global::System.Windows.Forms.Control)TextBoxNombre).Size = new global::System.Drawing.Size(349, 22);
			((global::System.Windows.Forms.Control)TextBoxNombre).TabIndex = 0;
			((global::DevExpress.XtraEditors.BaseEdit)textEditPais).EditValue = "";
			((global::System.Windows.Forms.Control)textEditPais).Location = new global::System.Drawing.Point(158, 117);
			((global::System.Windows.Forms.Control)textEditPais).Name = "textEditPais";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)textEditPais.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)textEditPais.Properties).Appearance.Options.UseFont = true;
			textEditPais.Properties.Mask.EditMask = "99999";
			textEditPais.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.None;
			textEditPais.Properties.MaxLength = 3;
			((global::System.Windows.Forms.Control)textEditPais).Size = new global::System.Drawing.Size(32, 22);
			((global::System.Windows.Forms.Control)textEditPais).TabIndex = 9;
			((global::DevExpress.Utils.AppearanceObject)labelControl1.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)labelControl1).Location = new global::System.Drawing.Point(129, 121);
			((global::System.Windows.Forms.Control)labelControl1).Name = "labelControl1";
			((global::System.Windows.Forms.Control)labelControl1).Size = new global::System.Drawing.Size(24, 15);
			((global::System.Windows.Forms.Control)labelControl1).TabIndex = 101;
			((global::System.Windows.Forms.Control)labelControl1).Text = "País:";
			((global::DevExpress.XtraEditors.BaseEdit)textEditProvincia).EditValue = "";
			((global::System.Windows.Forms.Control)textEditProvincia).Location = new global::System.Drawing.Point(241, 93);
			((global::System.Windows.Forms.Control)textEditProvincia).Name = "textEditProvincia";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)textEditProvincia.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)textEditProvincia.Properties).Appearance.Options.UseFont = true;
			textEditProvincia.Properties.MaxLength = 2;
			((global::System.Windows.Forms.Control)textEditProvincia).Size = new global::System.Drawing.Size(32, 22);
			((global::System.Windows.Forms.Control)textEditProvincia).TabIndex = 6;
			((global::DevExpress.Utils.AppearanceObject)labelControl2.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)labelControl2).Location = new global::System.Drawing.Point(188, 97);
			((global::System.Windows.Forms.Control)labelControl2).Name = "labelControl2";
			((global::System.Windows.Forms.Control)labelControl2).Size = new global::System.Drawing.Size(50, 15);
			((global::System.Windows.Forms.Control)labelControl2).TabIndex = 103;
			((global::System.Windows.Forms.Control)labelControl2).Text = "Provincia:";
			((global::DevExpress.XtraEditors.BaseEdit)textEditProvinciaNombre).EditValue = "";
			((global::System.Windows.Forms.Control)textEditProvinciaNombre).Location = new global::System.Drawing.Point(275, 93);
			((global::System.Windows.Forms.Control)textEditProvinciaNombre).Name = "textEditProvinciaNombre";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)textEditProvinciaNombre.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)textEditProvinciaNombre.Properties).Appearance.Options.UseFont = true;
			textEditProvinciaNombre.Properties.MaxLength = 2;
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)textEditProvinciaNombre.Properties).ReadOnly = true;
			((global::System.Windows.Forms.Control)textEditProvinciaNombre).Size = new global::System.Drawing.Size(147, 22);
			((global::System.Windows.Forms.Control)textEditProvinciaNombre).TabIndex = 104;
			((global::DevExpress.XtraEditors.BaseEdit)textEditPaisNombre).EditValue = "";
			((global::System.Windows.Forms.Control)textEditPaisNombre).Location = new global::System.Drawing.Point(192, 117);
			((global::System.Windows.Forms.Control)textEditPaisNombre).Name = "textEditPaisNombre";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)textEditPaisNombre.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)textEditPaisNombre.Properties).Appearance.Options.UseFont = true;
			textEditPaisNombre.Properties.MaxLength = 2;
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)textEditPaisNombre.Properties).ReadOnly = true;
			((global::System.Windows.Forms.Control)textEditPaisNombre).Size = new global::System.Drawing.Size(230, 22);
			((global::System.Windows.Forms.Control)textEditPaisNombre).TabIndex = 105;
			((global::DevExpress.Utils.AppearanceObject)labelControlModo.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 7f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)labelControlModo).Location = new global::System.Drawing.Point(1, 166);
			((global::System.Windows.Forms.Control)labelControlModo).Name = "labelControlModo";
			((global::System.Windows.Forms.Control)labelControlModo).Size = new global::System.Drawing.Size(24, 12);
			((global::System.Windows.Forms.Control)labelControlModo).TabIndex = 106;
			((global::System.Windows.Forms.Control)labelControlModo).Text = "MODO";
			((global::System.Windows.Forms.Control)labelControlModo).Visible = false;
			((global::System.Windows.Forms.Control)simpleButtonCanalizarPoblacion).Location = new global::System.Drawing.Point(394, 69);
			((global::System.Windows.Forms.Control)simpleButtonCanalizarPoblacion).Name = "simpleButtonCanalizarPoblacion";
			((global::System.Windows.Forms.Control)simpleButtonCanalizarPoblacion).Size = new global::System.Drawing.Size(28, 23);
			((global::System.Windows.Forms.Control)simpleButtonCanalizarPoblacion).TabIndex = 107;
			((global::System.Windows.Forms.Control)simpleButtonCanalizarPoblacion).Text = "Go!";
			((global::System.Windows.Forms.Control)simpleButtonCanalizarCodigoPostal).Location = new global::System.Drawing.Point(156, 92);
			((global::System.Windows.Forms.Control)simpleButtonCanalizarCodigoPostal).Name = "simpleButtonCanalizarCodigoPostal";
			((global::System.Windows.Forms.Control)simpleButtonCanalizarCodigoPostal).Size = new global::System.Drawing.Size(28, 23);
			((global::System.Windows.Forms.Control)simpleButtonCanalizarCodigoPostal).TabIndex = 108;
			((global::System.Windows.Forms.Control)simpleButtonCanalizarCodigoPostal).Text = "Go!";
			((global::System.Windows.Forms.Control)TextBoxPContacto).Location = new global::System.Drawing.Point(73, 186);
			((global::System.Windows.Forms.Control)TextBoxPContacto).Name = "TextBoxPContacto";
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxPContacto.Properties).Appearance.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraEditors.Repository.RepositoryItem)TextBoxPContacto.Properties).Appearance.Options.UseFont = true;
			TextBoxPContacto.Properties.MaxLength = 100;
			((global::System.Windows.Forms.Control)TextBoxPContacto).Size = new global::System.Drawing.Size(349, 22);
			((global::System.Windows.Forms.Control)TextBoxPContacto).TabIndex = 109;
			((global::DevExpress.Utils.AppearanceObject)labelControl3.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)labelControl3).Location = new global::System.Drawing.Point(0, 212);
			((global::System.Windows.Forms.Control)labelControl3).Name = "labelControl3";
			((global::System.Windows.Forms.Control)labelControl3).Size = new global::System.Drawing.Size(72, 15);
			((global::System.Windows.Forms.Control)labelControl3).TabIndex = 110;
			((global::System.Windows.Forms.Control)labelControl3).Text = "P. Contacto: ";
			((global::System.Windows.Forms.Control)simpleButtonRevisarDireccion).Location = new global::System.Drawing.Point(394, 23);
			((global::System.Windows.Forms.Control)simpleButtonRevisarDireccion).Name = "simpleButtonRevisarDireccion";
			((global::System.Windows.Forms.Control)simpleButtonRevisarDireccion).Size = new global::System.Drawing.Size(28, 23);
			((global::System.Windows.Forms.Control)simpleButtonRevisarDireccion).TabIndex = 107;
			((global::System.Windows.Forms.Control)simpleButtonRevisarDireccion).Text = "?";
			((global::DevExpress.XtraEditors.BaseEdit)textEditKm).EditValue = 0m;
			((global::System.Windows.Forms.Control)textEditKm).Location = new global::System.Drawing.Point(352, 140);
			((global::System.Windows.Forms.Control)textEditKm).Name = "textEditKm";
			((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)textEditKm.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, global::DevExpress.XtraEditors.ImageLocation.Default, (global::System.Drawing.Image)null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject, "", (object)null, null, true)
			});
			((global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)textEditKm.Properties).Mask.EditMask = "n2";
			((global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)textEditKm.Properties).Mask.UseMaskAsDisplayFormat = true;
			((global::System.Windows.Forms.Control)textEditKm).Size = new global::System.Drawing.Size(72, 20);
			((global::System.Windows.Forms.Control)textEditKm).TabIndex = 42;
			((global::DevExpress.XtraEditors.BaseEdit)textEditKm).TabStop = false;
			((global::DevExpress.Utils.AppearanceObject)labelControl4.Appearance).Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::System.Windows.Forms.Control)labelControl4).Location = new global::System.Drawing.Point(329, 143);
			((global::System.Windows.Forms.Control)labelControl4).Name = "labelControl4";
			((global::System.Windows.Forms.Control)labelControl4).Size = new global::System.Drawing.Size(17, 15);
			((global::System.Windows.Forms.Control)labelControl4).TabIndex = 101;
			((global::System.Windows.Forms.Control)labelControl4).Text = "Km:";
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
