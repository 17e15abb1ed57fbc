/*
 * A composite WinForms panel for entering a code and showing its description, built from a code
 * editor, a read-only description box and a search button. TipoListado picks, in Datos, which
 * business-layer query fills Listado, a cached list of code/description pairs. The list loads
 * lazily when a lookup finds it empty, and the filter setters clear it so the next lookup reloads.
 * Codes are resolved against it by Buscar when Valor is set, on Enter or Tab, and on leaving the
 * box, and Validar then flags codes left without a description. F2, the button, or an unresolved
 * code on Enter open a picker dialog whose accepted row is written back and raised through
 * AlCambiar.
 */
#region Namespaces

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms;
using Beltatra.FACT.Forms.Admin.Clientes;
using Beltatra.FACT.Forms.Articulos;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

#endregion

namespace Beltatra.FACT.Ctrls
{
    /// <summary>
    /// The constructor fixes the panel to a single 20-pixel row and places its child controls at
    /// fixed offsets. Only the description box stretches with the panel's width.
    /// </summary>
    public class CodigosCtrl : Panel
    {
        #region Constructors

        public CodigosCtrl()
        {
            // When DesignMode is true the constructor returns before any child control or list is
            // created. TextBoxCodigo, TextBoxNombre and Listado then stay null and ContructorError
            // is not assigned.
            if (DesignMode) return;

            // Exceptions during setup are caught and recorded here instead of propagating, so
            // callers must inspect ContructorError after constructing the control.
            ContructorError = new ResultVO();

            try
            {
                // Minimum and maximum heights are both 20, so only the width can vary, between 100
                // and 1000 pixels.
                MinimumSize = new System.Drawing.Size(100, 20);
                MaximumSize = new System.Drawing.Size(1000, 20);

                TextBoxCodigo = new TextEditCodigo();
                TextBoxCodigo.Width = 60;
                TextBoxCodigo.Height = 20;
                // The allowed characters come from configuration. Datos may later append "*" to
                // this mask when the all-options entry is in use.
                TextBoxCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
                // This default limit of 8 is replaced by the business layer's reported field
                // length in ListadoActivos and ListadoActivosMesajeros, but only when that call
                // succeeds.
                TextBoxCodigo.Properties.MaxLength = 8;

                TextBoxNombre = new DevExpress.XtraEditors.TextEdit();
                TextBoxNombre.Width = 108;
                TextBoxNombre.Height = 20;
                TextBoxNombre.ReadOnly = true;
                // Starts 68 pixels in, just right of the 60-pixel code box, and stretches between
                // left and right anchors.
                TextBoxNombre.Location = new System.Drawing.Point(68, 0);
                TextBoxNombre.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                // Kept out of the tab order because it only displays the description resolved from
                // the code.
                TextBoxNombre.TabStop = false;

                // Leave resolves the typed code and KeyDown handles Enter and F2. PreviewKeyDown
                // turns Tab into a synthetic Enter, so the code is resolved before focus moves on.
                TextBoxCodigo.TextChanged += TextBox_TextChanged;
                TextBoxCodigo.Leave += TextBox_Leave;
                TextBoxCodigo.KeyDown += TextBox_KeyDown;
                TextBoxCodigo.PreviewKeyDown += new PreviewKeyDownEventHandler(TextBoxCodigo_PreviewKeyDown);

                buttonBuscar = new DevExpress.XtraEditors.SimpleButton();
                buttonBuscar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                buttonBuscar.Image = Beltatra.FACT.Properties.Resources.Buscar16;
                // Sits at x = 175, overlapping the right edge of the 108-pixel description box,
                // and stays anchored to the right edge.
                buttonBuscar.Location = new System.Drawing.Point(175, 0);
                buttonBuscar.Name = "buttonBuscar";
                buttonBuscar.Size = new System.Drawing.Size(24, 20);
                buttonBuscar.TabStop = false;
                buttonBuscar.Click += new EventHandler(buttonBuscar_Click);

                Controls.Add(TextBoxCodigo);
                Controls.Add(TextBoxNombre);
                Controls.Add(buttonBuscar);

                // The upper-casing setting is read from user settings only at run time. In the
                // designer it keeps its default of false.
                if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                {
                    _enMayusculas = u.s.MayusculasTodo;
                }

                // The list starts empty so that the first Buscar or generic picker call triggers
                // Datos to load it.
                Listado = new BindingList<CodDescVO>();
                // While the type is SinDeterminar, Buscar returns immediately, so no lookup
                // happens until a caller sets TipoListado.
                _tipoListado = CualEn.SinDeterminar;

                // Focusing the panel forwards focus to the code box and selects its text, so
                // typing replaces the current code.
                Enter += (a, b) =>
                             {
                                 TextBoxCodigo.Focus();
                                 TextBoxCodigo.SelectAll();
                             };

                ContructorError.Ok = true;
            }
            catch (Exception Exception)
            {
                // On failure ContructorError is replaced by a new result carrying the exception
                // message. Controls created before the exception remain in the panel.
                ContructorError.Ok = false;
                ContructorError = new ResultVO();
                ContructorError.Message = Exception.Message;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised with code and description when a picker row is accepted with OK, or when Enter
        /// resolves a changed code that has a description.
        /// </summary>
        public event Action<string, string> AlCambiar;
        /// <summary>
        /// Raised by every Validar call with its verdict, including the calls Buscar makes after
        /// each lookup.
        /// </summary>
        public event Action<bool> AlValidar;
        /// <summary>
        /// Raised on every exit from the code box, after resolution, with the current value and
        /// description text, even when both are empty.
        /// </summary>
        public event Action<string, string> AlSalir;

        #endregion

        #region Properties

        private CualEn _tipoListado;
        /// <summary>
        /// Selects both the list Datos loads and the picker that opens. Setting it does not clear
        /// Listado, so a list loaded for another type stays in use until something clears it.
        /// </summary>
        public CualEn TipoListado
        {
            get { return _tipoListado; }
            set { _tipoListado = value; }
        }

        private int _codigoRuta;
        /// <summary>
        /// This route filter is used only by the ArticulosDeRuta and Agencias loaders, which load
        /// nothing while it is zero.
        /// </summary>
        public int CodigoRuta
        {
            get { return _codigoRuta; }
            set
            {
                _codigoRuta = value;
                // Emptying the cache makes the next Buscar reload the list with the new route.
                Listado.Clear();
            }
        }

        private VO.EstadosTiposEn _estadoTipo;

        [Obsolete("Propiedad ya no se usar. Eliminar")]
        public VO.EstadosTiposEn EstadoTipo
        {
            get { return _estadoTipo; }
            set { _estadoTipo = value; }
        }
        private bool _enMayusculas;
        /// <summary>
        /// Only TextBox_Leave applies this flag. Values set through Valor or committed with Enter
        /// are not upper-cased.
        /// </summary>
        public bool EnMayuscula
        {
            get { return _enMayusculas; }
            set { _enMayusculas = value; }
        }

        /// <summary>
        /// The cached rows that every lookup searches. Loaders replace the reference rather than
        /// its contents, so a reference a caller took earlier can end up pointing to an old list.
        /// </summary>
        public BindingList<CodDescVO> Listado;
        public TextEditCodigo TextBoxCodigo;
        public DevExpress.XtraEditors.TextEdit TextBoxNombre;
        private DevExpress.XtraEditors.SimpleButton buttonBuscar;
        /// <summary>
        /// This holds Ok and the message of the constructor's setup. When DesignMode is true it
        /// stays unassigned.
        /// </summary>
        public ResultVO ContructorError;

        private string _CompletarConCeros;
        /// <summary>
        /// A template whose length alone sets the padded width of Valor; its characters are never
        /// used. With a five-character template, setting Valor to "42" yields "00042".
        /// </summary>
        public string CompletarConCeros
        {
            get { return _CompletarConCeros; }
            set { _CompletarConCeros = value; }
        }

        private string _valor;
        public string Valor
        {
            get
            {
                // A null backing value is normalised to empty here, so the Enter handler's
                // comparison never meets null.
                if (_valor == null) _valor = string.Empty;
                return _valor;
            }
            set
            {
                // Padding is applied before Buscar, so the lookup searches the list with the
                // padded code.
                _valor = value;

                if (!string.IsNullOrWhiteSpace(_CompletarConCeros) && !string.IsNullOrWhiteSpace(_valor))
                {
                    _valor = RellenarConCeros(_valor, _CompletarConCeros);
                }

                // Assigning Valor always triggers a lookup, which may rewrite both text boxes and
                // raise AlValidar.
                Buscar();
            }
        }

        private string RellenarConCeros(string _valor, string _completarConCeros)
        {
            // Left-pads the value with '0' up to the template's length. For example, a template of
            // length 6 and "123" give 3 zeros and "000123". A value as long as or longer than the
            // template gets a count of zero or less and comes back unchanged.
            int Limite = _completarConCeros.Length;
            int fin = _valor.Length;
            int CantidadCertosAAgregar = Limite - fin;

            if (_valor.Length == Limite) return _valor;
            else
            {
                string cer = string.Empty;

                if (CantidadCertosAAgregar > 0)
                {
                    for (int i = 0; i < CantidadCertosAAgregar; i++)
                    {
                        cer += "0";
                    }
                }

                return cer + _valor;
            }
        }

        public string Descripcion
        {
            // This reads the description box, so it reflects the last resolution rather than
            // performing a lookup.
            get { return TextBoxNombre.Text; }
        }

        private bool _soloLectura;
        public bool SoloLectura
        {
            get { return _soloLectura; }
            // Besides blocking edits and the button, the flag makes the three picker openers
            // return early, so F2 does nothing while it is set.
            set
            {
                _soloLectura = value;
                ControlesActivos(_soloLectura);
            }
        }
        private void ControlesActivos(bool _soloLectura)
        {
            TextBoxCodigo.ReadOnly = _soloLectura;
            buttonBuscar.Enabled = !_soloLectura;
        }

        private string _clienteCodigo;
        /// <summary>
        /// This client filter is used by the Departamentos, CeCos and CuentasBancarias loaders.
        /// Setting it clears the cached list so the next lookup reloads with the new client.
        /// </summary>
        public string ClienteCodigoFiltro
        {
            get { return _clienteCodigo; }
            set
            {
                _clienteCodigo = value;

                Listado.Clear();
            }
        }

        private string _sociedadCodigo;
        /// <summary>
        /// This company filter is used only by CuentasBancariasListado, where it takes precedence
        /// over the client filter. Setting it also clears the cached list.
        /// </summary>
        public string SociedadCodigoFiltro
        {
            get { return _sociedadCodigo; }
            set
            {
                _sociedadCodigo = value;

                Listado.Clear();
            }
        }

        /// <summary>
        /// When true, Datos makes sure a "*" row comes first in the loaded list and lets "*"
        /// through the code mask.
        /// </summary>
        public bool TodasLasOpciones = false;

        /// <summary>
        /// These hold the row reported by a picker's AlEntrar until the dialog returns OK. They are
        /// not reset between openings, so a dialog accepted without any AlEntrar writes back the
        /// previous row.
        /// </summary>
        private string CodigoTmp = string.Empty;
        private string DescripcionTmp = string.Empty;

        /// <summary>
        /// When set, this form is assigned as owner of each accepted picker dialog.
        /// </summary>
        public Form FormularioPadre { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Establece el foco sobre el control de código
        /// </summary>
        public new void Focus()
        {
            // This hides Control.Focus with new, so a call made through a Control-typed reference
            // still runs the base method instead.
            TextBoxCodigo.Focus();
        }

        private void buttonBuscar_Click(object sender, EventArgs e)
        {
            // Clients and all-articles open their own dedicated pickers. Every other type uses the
            // generic list dialog fed from Listado.
            if (_tipoListado == CualEn.Clientes)
            {
                FormularioClientesAbrir();
            }
            else if (_tipoListado == CualEn.ArticulosTodos)
            {
                FormularioArticulosMiniAbrir();
            }
            else
            {
                FormularioGenericoAbrir();
            }
        }

        /// <summary>
        /// Set by Datos for each list type and used as the generic dialog's caption.
        /// </summary>
        private string Titulo = string.Empty;

        public void FormularioGenericoAbrir()
        {
            if (DesignMode) return;
            if (SoloLectura) return;

            // Datos runs on every opening, not only when the cache is empty. For SinDeterminar and
            // ClientesGrupo it loads nothing, so the dialog shows whatever list is already cached.
            Datos();

            var formulario = new ListadoMiniForm(false)
            {
                Text = Titulo,
            };
            // The dialog receives the current Listado reference, including any "*" row that Datos
            // inserted.
            formulario.Go(Listado);

            formulario.AlSeleccionar += (_o) =>
            {

            };

            formulario.AlEntrar += (_o) =>
            {
                // A null row is ignored, so the last captured row stays in effect.
                if (_o == null) return;
                this.CodigoTmp = _o.Codigo;
                this.DescripcionTmp = _o.Descripcion;
            };

            // The dialog is modal. On OK the code is written to _valor directly, bypassing the
            // Valor setter, so no zero-padding or Buscar lookup runs on a picked code.
            if (formulario.ShowDialog() == DialogResult.OK)
            {
                if (FormularioPadre != null)
                {
                    formulario.Owner = FormularioPadre;
                }

                _valor = CodigoTmp;
                TextBoxCodigo.Text = CodigoTmp;
                TextBoxNombre.Text = DescripcionTmp;

                if (AlCambiar != null) AlCambiar(CodigoTmp, DescripcionTmp);
            }

            // Only the generic picker is disposed here.
            formulario.Dispose();
            GC.Collect();
        }

        public void FormularioClientesAbrir()
        {
            if (DesignMode) return;
            if (SoloLectura) return;

            var formulario = new ClientesListadoMiniForm(false) { Text = "Listado de clientes" };

            // This picker loads its own data through Ini instead of reading Listado.
            formulario.Ini();

            formulario.AlSeleccionar += (_o) =>
            {

            };

            formulario.AlEntrar += (_o) =>
            {
                this.CodigoTmp = _o.Codigo;

                // The description comes from whichever field the row's DatosUtilizar names. For
                // any other value, DescripcionTmp keeps its previous contents.
                switch (_o.DatosUtilizar)
                {
                    case DatosUtilizarEn.RazonSocial:
                        this.DescripcionTmp = _o.RazonSocial;
                        break;
                    case DatosUtilizarEn.NombreFenlarexl:
                        this.DescripcionTmp = _o.NombreFenlarexl;
                        break;
                }
            };

            if (formulario.ShowDialog() == DialogResult.OK)
            {
                if (FormularioPadre != null)
                {
                    formulario.Owner = FormularioPadre;
                }

                _valor = CodigoTmp;
                TextBoxCodigo.Text = CodigoTmp;
                TextBoxNombre.Text = DescripcionTmp;

                if (AlCambiar != null) AlCambiar(CodigoTmp, DescripcionTmp);
            }

            // The cache is cleared whether or not the dialog was accepted, so the next lookup
            // reloads the client list.
            Listado.Clear();

            GC.Collect();
        }

        public void FormularioArticulosMiniAbrir()
        {
            if (DesignMode) return;
            if (SoloLectura) return;

            // This picker loads its own rows and leaves Listado untouched.
            var formulario = new ArticulosMiniForm(false) { Text = "Listado de artículos" };

            formulario.AlEntrar += (_o) =>
            {
                // The article's Nombre becomes the description shown in TextBoxNombre.
                this.CodigoTmp = _o.Codigo;
                this.DescripcionTmp = _o.Nombre;
            };

            if (formulario.ShowDialog() == DialogResult.OK)
            {
                if (FormularioPadre != null)
                {
                    formulario.Owner = FormularioPadre;
                }

                _valor = CodigoTmp;
                TextBoxCodigo.Text = CodigoTmp;
                TextBoxNombre.Text = DescripcionTmp;

                if (AlCambiar != null) AlCambiar(CodigoTmp, DescripcionTmp);
            }
        }

        private void TextBoxCodigo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only a plain Tab qualifies; Shift+Tab has different KeyData and passes through
            // unchanged. The synthetic KeyEventArgs is discarded, so its Handled flag has no
            // effect.
            if (e.KeyData == Keys.Tab)
            {
                TextBox_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The comparison is case-sensitive and uses the normalised getter. An unchanged
                // code, or Enter on an empty box with no value, does nothing and raises no event.
                if (Valor == TextBoxCodigo.Text) return;

                // The setter pads and resolves the code. If "ab1" is typed and the list holds
                // "AB1", _valor and the box both become "AB1".
                Valor = TextBoxCodigo.Text;

                // A code that resolved to a description is announced through AlCambiar with the
                // list's spelling.
                if (!string.IsNullOrWhiteSpace(_valor) && !string.IsNullOrWhiteSpace(Descripcion))
                {
                    if (AlCambiar != null) AlCambiar(_valor, Descripcion);
                }

                // A non-empty code with no match opens the picker so the user can choose a valid
                // entry.
                if (!string.IsNullOrWhiteSpace(_valor) && string.IsNullOrWhiteSpace(Descripcion))
                {
                    if (_tipoListado == CualEn.Clientes)
                    {
                        FormularioClientesAbrir();
                    }
                    else if (_tipoListado == CualEn.ArticulosTodos)
                    {
                        FormularioArticulosMiniAbrir();
                    }
                    else
                    {
                        FormularioGenericoAbrir();
                    }
                }

                return;
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 always opens the picker for the current type and marks the key handled.
                if (_tipoListado == CualEn.Clientes)
                {
                    FormularioClientesAbrir();
                    e.Handled = true;
                }
                else if (_tipoListado == CualEn.ArticulosTodos)
                {
                    FormularioArticulosMiniAbrir();
                    e.Handled = true;
                }
                else
                {
                    FormularioGenericoAbrir();
                    e.Handled = true;
                }

                return;
            }
        }

        private void TextBox_Leave(object sender, EventArgs e)
        {
            // Leaving bypasses the Valor setter, so upper-casing applies here but zero-padding
            // does not.
            if (_enMayusculas)
            {
                _valor = TextBoxCodigo.Text.ToUpper();
            }
            else
            {
                _valor = TextBoxCodigo.Text;
            }

            // An empty code clears only the description; the code box text is left as typed.
            if (!string.IsNullOrWhiteSpace(_valor))
            {
                Buscar();
            }
            else
            {
                TextBoxNombre.Text = "";
            }

            // AlSalir fires on every exit, after resolution, whether or not the code changed.
            if (AlSalir != null)
            {
                AlSalir(_valor, TextBoxNombre.Text);
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void Buscar()
        {
            // Besides DesignMode, the LicenseManager check stops lookups inside the designer, and
            // an undetermined type has nothing to search.
            if (DesignMode) return;
            if (TipoListado == CualEn.SinDeterminar) return;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            // The list is loaded lazily. When a load fails or returns no rows, Datos runs again on
            // every lookup.
            if (Listado.Count < 1)
            {
                Datos();
            }

            // When the value equals u.CaracterInfinito, Infinito fills in the all-options state
            // instead of searching, and Validar is not called.
            if (_valor == u.CaracterInfinito)
            {
                Infinito();
            }
            else
            {
                BuscarPorListaCargada();

                ColoresAlerta();

                Validar();

            }
        }

        private void BuscarPorListaCargada()
        {
            // The search is a case-insensitive linear scan, and the first match wins. On a match,
            // both the value and the code box take the list's spelling and the description is
            // filled in.
            if (!string.IsNullOrWhiteSpace(_valor))
            {
                TextBoxNombre.Text = "";
                for (int i = 0; i < Listado.Count; i++)
                {
                    if (_valor.ToLower() == Listado[i].Codigo.ToLower())
                    {
                        _valor = Listado[i].Codigo;
                        TextBoxCodigo.Text = Listado[i].Codigo;
                        TextBoxNombre.Text = Listado[i].Descripcion;
                        return;
                    }
                }

                // With no match the description stays empty and the code box shows _valor, which
                // may now carry zero-padding.
                TextBoxCodigo.Text = _valor;
            }
            else
            {
                // An empty value clears both boxes, which Validar then treats as valid.
                TextBoxCodigo.Text = string.Empty;
                TextBoxNombre.Text = string.Empty;
            }
        }
        /// <summary>
        /// Validar creates this provider lazily, but the Departamentos, CeCos and CuentasBancarias
        /// loaders replace it with a new one each time they run.
        /// </summary>
        DXErrorProvider Ep;

        /// <summary>
        /// Valida si los datos seleccionados en este control son correctos
        /// </summary>
        public bool Validar()
        {
            // The provider is created on first use so the error icon can attach to the description
            // box.
            if (Ep == null) Ep = new DXErrorProvider();

            // A code is invalid only when text is present but no description was resolved. An
            // empty code counts as valid and clears any error.
            if (!string.IsNullOrWhiteSpace(TextBoxCodigo.Text) && string.IsNullOrWhiteSpace(TextBoxNombre.Text))
            {
                Ep.SetError(TextBoxNombre, TextBoxCodigo.Text + " es incorrecto.");

                if (AlValidar != null) AlValidar(false);

                return false;
            }
            else
            {
                Ep.SetError(TextBoxNombre, "");

                if (AlValidar != null) AlValidar(true);

                return true;
            }
        }

        private void ColoresAlerta()
        {

        }

        public void Clear()
        {
            // Setting Valor to empty runs Buscar, which clears both boxes and validates for a
            // known type. The explicit clears below cover SinDeterminar, where Buscar returns
            // early.
            Valor = string.Empty;
            this.TextBoxCodigo.Text = string.Empty;
            this.TextBoxNombre.Text = string.Empty;
        }

        private void Datos()
        {
            // Each case sets the dialog title and runs the matching loader. Most loaders replace
            // Listado only when their query succeeds, so a failed load keeps the previous list.
            if (DesignMode) return;

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            switch (TipoListado)
            {
                case CualEn.SinDeterminar:
                    Titulo = "Listado sin determinar";
                    break;

                case CualEn.Clientes:
                    Titulo = "Listado de clientes";
                    ClientesRazonSocialNombreFenlarexlListado();
                    // Client lookups switch the code editor to a different edit mask from the
                    // configured one.
                    TextBoxCodigo.Properties.Mask.EditMask = "[\0-9][\0-9]*";
                    break;

                case CualEn.Departamentos:
                    Titulo = "Listado de departamentos";
                    DepartamentosListado();
                    break;

                case CualEn.Impuestos:
                    Titulo = "Listado de impuestos";
                    ListadoActivos(new ImpuestosBLL());
                    break;

                case CualEn.ArticulosPuente:
                    Titulo = "Listado de artículos de puente";
                    ArticulosPuentesListado();
                    // Types with their own "*" insert run it here. The shared block at the end
                    // checks for an existing "*" code, so no second row is added.
                    if (TodasLasOpciones) Listado.Insert(0, new CodDescVO() { Codigo = "*", Descripcion = "Todas las opciones" });
                    break;

                case CualEn.Zonas:
                    Titulo = "Listado de zonas";
                    ListadoActivos(new ZonasBLL());
                    if (TodasLasOpciones) Listado.Insert(0, new CodDescVO() { Codigo = "*", Descripcion = "Todas las zonas" });
                    // Zonas also widens the mask here so "*" can be typed.
                    if (!TextBoxCodigo.Mascara.Contains("*")) TextBoxCodigo.Mascara += "*";
                    break;

                case CualEn.Vehiculos:
                    Titulo = "Listado de vehículos";
                    ListadoActivos(new VehiculosBLL());
                    break;

                case CualEn.Sociedades:
                    Titulo = "Listado de sociedades";
                    ListadoActivos(new SociedadesBLL());
                    break;

                case CualEn.Mensajero:
                    Titulo = "Listado de mensajeros";
                    ListadoActivosMesajeros();
                    break;

                case CualEn.ArticulosCargoManual:
                    Titulo = "Listado de artículos de cargo manual";
                    ListadoActivos(new ArticulosCargoManualBLL());
                    if (TodasLasOpciones) Listado.Insert(0, new CodDescVO() { Codigo = "*", Descripcion = "Todas las opciones" });
                    break;

                case CualEn.ArticulosCargoAutomatico:
                    Titulo = "Listado de artículos de cargo automático";
                    ArticulosCargoAutomaticoListado();
                    if (TodasLasOpciones) Listado.Insert(0, new CodDescVO() { Codigo = "*", Descripcion = "Todas las opciones" });
                    break;

                case CualEn.ArticulosTodos:
                    Titulo = "Listado de artículos de todos los tipos";
                    ListadoActivos(new ArticulosBLL());
                    if (TodasLasOpciones) Listado.Insert(0, new CodDescVO() { Codigo = "*", Descripcion = "Todas las opciones" });
                    break;

                case CualEn.Tarifas:
                    Titulo = "Listado de tarifas";
                    ListadoActivos(new TarifasBLL());
                    if (TodasLasOpciones) Listado.Insert(0, new CodDescVO() { Codigo = "*", Descripcion = "Todas las tarifas" });
                    break;

                case CualEn.PagoForma:
                    Titulo = "Listado de formas de pago";
                    ListadoActivos(new PagoFormasBLL());
                    break;

                case CualEn.ClientesGrupo:
                    // ClientesGrupo only sets the title and loads nothing, so the cached list is
                    // left as it is.
                    Titulo = "Listado de clientes";
                    break;

                case CualEn.Actividad:
                    Titulo = "Listado de actividades";
                    ListadoActivos(new ActividadesBLL());
                    break;

                case CualEn.Grupos:
                    Titulo = "Listado de grupos";
                    ListadoActivos(new GruposBLL());
                    break;

                case CualEn.Personal:
                    Titulo = "Listado de personal";
                    ListadoActivos(new PersonalBLL());
                    break;

                case CualEn.Proveedor:
                    Titulo = "Listado de proveedores";
                    ListadoActivos(new ProveedoresBLL());
                    break;

                case CualEn.TarifasReales:
                    Titulo = "Listado de tarifas reales";
                    ListadoTarifasReales();
                    if (TodasLasOpciones) Listado.Insert(0, new CodDescVO() { Codigo = "*", Descripcion = "Todas las tarifas" });
                    break;

                case CualEn.Fenlarexles:
                    Titulo = "Listado de fenlarexles";
                    ListadoFenlarexles();
                    break;

                case CualEn.Rutas:
                    Titulo = "Listado de rutas";
                    ListadoActivos(new RutasBLL());
                    break;

                case CualEn.CeCos:
                    Titulo = "Listado de CeCo";
                    CeCosListado();
                    break;

                case CualEn.ArticulosDeRuta:
                    Titulo = "Listado de artículos de ruta";
                    ArticulosDeRutaListado();
                    break;

                case CualEn.ClienteEstatus:
                    Titulo = "Listado de estatuss";
                    ListadoActivos(new ClienteEstatusesBLL());
                    break;

                case CualEn.EstadosPropios:
                    Titulo = "Listado de estados propios";
                    EstadosPropiosListado();
                    break;

                case CualEn.ArticulosUrbanos:
                    Titulo = "Listado de artículos urbanos";
                    ArticulosUrbanosListado();
                    if (TodasLasOpciones) Listado.Insert(0, new CodDescVO() { Codigo = "*", Descripcion = "Todas las opciones" });
                    break;

                case CualEn.TarifasUrbanos:
                    Titulo = "Listado de tarifas urbanos";
                    ListadoActivos(new TarifasUrbanosBLL());
                    if (TodasLasOpciones) Listado.Insert(0, new CodDescVO() { Codigo = "*", Descripcion = "Todas las tarifas urbanos" });
                    break;

                case CualEn.ArticulosUrbanosYManual:
                    Titulo = "Listado de artículos manuales y urbanos";
                    ArticulosUrbanosYManualListado();
                    if (TodasLasOpciones) Listado.Insert(0, new CodDescVO() { Codigo = "*", Descripcion = "Todas las opciones" });
                    break;

                case CualEn.CrmEmpresaEstado:
                    Titulo = "Listado de estados";
                    ListadoActivos(new CrmEmpresaEstadosBLL());
                    break;

                case CualEn.CrmActividad:
                    Titulo = "Listado de actividades CRM";
                    ListadoActivos(new CrmActividadesBLL());
                    break;

                case CualEn.CrmGrupos:
                    Titulo = "Listado de grupos";
                    ListadoActivos(new CrmGruposBLL());
                    break;

                case CualEn.CrmPagoForma:
                    Titulo = "Listado de formas de pago";
                    ListadoActivos(new CrmPagoFormasBLL());
                    break;

                case CualEn.CrmGestionTipo:
                    Titulo = "Listado de tipos de gestión";
                    ListadoActivos(new CrmGestionTiposBLL());
                    break;

                case CualEn.CrmGestionResultadoTipo:
                    Titulo = "Listado de tipos de resultado de gestión";
                    ListadoActivos(new CrmGestionResultadoTiposBLL());
                    break;

                case CualEn.CrmCompetidorTipo:
                    Titulo = "Listado de tipos de competidores";
                    ListadoActivos(new CrmCompetidorTiposBLL());
                    break;

                case CualEn.UrbanoIncidencias:
                    Titulo = "Listado de tipos de incidencias urbanas";
                    ListadoActivos(new UrbanoIncidenciaTiposBLL());
                    break;

                case CualEn.Agencias:
                    Titulo = "Listado de agencias";
                    AgenciasDeRutaListado();
                    break;

                case CualEn.Pais:
                    Titulo = "Listado de paises";
                    ListadoActivos(new PaisesBLL());
                    break;

                case CualEn.TarifaFenlarexles:
                    Titulo = "Listado de tarifas fenlarexles";
                    ListadoActivos(new TarifaFenlarexlesBLL());
                    break;

                case CualEn.TarifaMensajeros:
                    Titulo = "Listado de tarifas mensajeros";
                    ListadoActivos(new TarifaMensajerosBLL());
                    break;

                case CualEn.ArticulosUrbanosAutomatico:
                    Titulo = "Listado de artículos urbanos automáticos";
                    ArticulosUrbanosAutomaticoListado();
                    break;

                case CualEn.FamiliaArticulo:
                    Titulo = "Listado de familia artículos";
                    ListadoActivos(new ArticuloFamiliaBLL());
                    break;

                case CualEn.CuentasBancarias:
                    Titulo = "Listado de cuenta bancarias";
                    CuentasBancariasListado();
                    break;
            }

            // The shared block gives every type with TodasLasOpciones a leading "*" row and a mask
            // that accepts "*". Cases that inserted their own row keep its description.
            if (TodasLasOpciones)
            {
                if (!Listado.Select(x => x.Codigo).Contains("*")) Listado.Insert(0, new CodDescVO() { Codigo = "*", Descripcion = "Todas las opciones" });
                if (!TextBoxCodigo.Mascara.Contains("*")) TextBoxCodigo.Mascara += "*";
            }
        }

        private void EstadosPropiosListado()
        {
            // Builds rows from the EstadoPropioEn enum, with each value's ToString as code and its
            // name as description.
            var Resultado = Herramientas.Enum2ListEnumVO<EstadoPropioEn>();

            Listado = new BindingList<CodDescVO>();

            foreach (var a in Resultado)
                Listado.Add(new CodDescVO(a.Valor.ToString(), a.Nombre));
        }

        private void ClientesRazonSocialNombreFenlarexlListado()
        {
            // On failure the error message is shown and the previous list is kept.
            BLL.ClientesBLL dbhelper = new BLL.ClientesBLL();

            var Grupos = dbhelper.ListadoReducido();

            if (!Grupos.Ok)
            {
                Grupos.MsgE();
            }
            else Listado = Grupos.Value;
        }

        private void ListadoTarifasReales()
        {
            Beltatra.FACT.BLL.TarifasBLL dbhelper = new Beltatra.FACT.BLL.TarifasBLL();

            var Grupos = dbhelper.ListadoRealReducidoPorActivo(true);

            if (!Grupos.Ok)
            {
                Grupos.MsgE();
            }
            else Listado = Grupos.Value;
        }

        private void ListadoFenlarexles()
        {
            Beltatra.FACT.BLL.PersonalBLL dbhelper = new Beltatra.FACT.BLL.PersonalBLL();

            var Grupos = dbhelper.ListadoFenlarexles(true);

            if (!Grupos.Ok)
            {
                Grupos.MsgE();
            }
            else Listado = Grupos.Value;
        }

        private void ListadoActivosMesajeros()
        {
            Beltatra.FACT.BLL.PersonalBLL dbhelper = new Beltatra.FACT.BLL.PersonalBLL();

            var Grupos = dbhelper.ListadoMensajerosReducido(true);

            if (!Grupos.Ok)
            {
                Grupos.MsgE();
            }
            else
            {
                Listado = Grupos.Value;

                // After a successful load, the editor's length limit follows the code field length
                // reported for messengers.
                var Longitud = dbhelper.CodigoLongitudCampo();

                if (Longitud.Ok) TextBoxCodigo.Properties.MaxLength = Longitud.Value;
            }
        }

        private void ArticulosPuentesListado()
        {
            Beltatra.FACT.BLL.ArticulosPuentesBLL dbhelper = new Beltatra.FACT.BLL.ArticulosPuentesBLL();

            var Grupos = dbhelper.ArticulosListado(ArticuloTipoEn.Puente, true);

            if (!Grupos.Ok)
            {
                Grupos.MsgE("");
            }
            else Listado = Grupos.Value;
        }

        private void ArticulosCargoAutomaticoListado()
        {
            Beltatra.FACT.BLL.ArticulosCargoAutomaticoBLL dbhelper = new Beltatra.FACT.BLL.ArticulosCargoAutomaticoBLL();

            var Grupos = dbhelper.ArticulosListado(ArticuloTipoEn.CargoAutomatico, true);

            if (!Grupos.Ok)
            {
                Grupos.MsgE("");
            }
            else Listado = Grupos.Value;
        }

        private void ArticulosDeRutaListado()
        {
            Beltatra.FACT.BLL.ArticuloRutasBLL dbhelper = new Beltatra.FACT.BLL.ArticuloRutasBLL();

            ResultVO<BindingList<CodDescVO>> resultado = new ResultVO<BindingList<CodDescVO>>(false, "", 0);

            // Without a route, a message is shown and loading stops, leaving Listado unchanged.
            if (CodigoRuta == 0)
            {
                resultado.MsgE("No se ha elegido ninguna RUTA");
                return;
            }

            resultado = dbhelper.ListadoReducidoPorRutaCodigo(CodigoRuta);

            if (!resultado.Ok)
            {
                resultado.MsgE("");
            }
            else Listado = resultado.Value;
        }

        private void AgenciasDeRutaListado()
        {
            Beltatra.FACT.BLL.AgenciaRutasBLL dbhelper = new Beltatra.FACT.BLL.AgenciaRutasBLL();

            ResultVO<BindingList<CodDescVO>> resultado = new ResultVO<BindingList<CodDescVO>>(false, "", 0);

            // As with articles by route, a zero route shows a message and loads nothing.
            if (CodigoRuta == 0)
            {
                resultado.MsgE("No se ha elegido ninguna RUTA");
                return;
            }

            resultado = dbhelper.ListadoReducidoActivosPorRuta(CodigoRuta);

            if (!resultado.Ok)
            {
                resultado.MsgE("");
            }
            else Listado = resultado.Value;
        }

        private void ListadoActivos(Beltatra.Commons.BLL.IBaseBLL _Bll)
        {
            // This generic loader relies on the shared IBaseBLL contract: the reduced list of
            // active rows, then the code field length for the editor limit.
            var Grupos = _Bll.ListadoReducidoActivos();

            if (!Grupos.Ok)
            {
                Grupos.MsgE();
            }
            else
            {
                Listado = Grupos.Value;

                var Longitud = _Bll.CodigoLongitudCampo();

                if (Longitud.Ok) TextBoxCodigo.Properties.MaxLength = Longitud.Value;
            }
        }

        private void DepartamentosListado()
        {
            Beltatra.FACT.BLL.DepartamentosBLL dbhelper = new Beltatra.FACT.BLL.DepartamentosBLL();

            // A fresh provider is created on each load, so the error is attached to the whole
            // panel rather than to a single box.
            Ep = new DXErrorProvider();

            // Without a client filter, an error is shown on the panel and nothing is loaded, so
            // Listado keeps its previous rows.
            if (_clienteCodigo.EsNada())
            {
                Ep.SetError(this, "El código de Cliente es un campo necesario para mostrar el listado de Departamentos");
            }
            else
            {
                Ep.SetError(this, "");

                var Grupos = dbhelper.ListadoReducidoPorClienteCodigo(_clienteCodigo, true);

                if (!Grupos.Ok)
                {
                    Grupos.MsgE("");
                }
                else Listado = Grupos.Value;
            }
        }

        private void CeCosListado()
        {
            Beltatra.FACT.BLL.CecosBLL dbhelper = new Beltatra.FACT.BLL.CecosBLL();

            Ep = new DXErrorProvider();

            // CeCos follow the same rule as departments: they need a client code before anything
            // is loaded.
            if (_clienteCodigo.EsNada())
            {
                Ep.SetError(this, "El código de Cliente es un campo necesario para mostrar el listado de CeCo´s");
            }
            else
            {
                Ep.SetError(this, "");

                var Grupos = dbhelper.ListadoReducidoPorClienteCodigo(_clienteCodigo, true);

                if (!Grupos.Ok)
                {
                    Grupos.MsgE("");
                }
                else Listado = Grupos.Value;
            }
        }

        private void ArticulosUrbanosListado()
        {
            Beltatra.FACT.BLL.ArticulosUrbanosBLL dbhelper = new Beltatra.FACT.BLL.ArticulosUrbanosBLL();

            // Loads urban articles; the true argument is passed the same way as in the other
            // loaders.
            var Grupos = dbhelper.ArticulosListado(true);

            if (!Grupos.Ok)
            {
                Grupos.MsgE("");
            }
            else Listado = Grupos.Value;
        }

        private void TarifasUrbanosListado()
        {
            Beltatra.FACT.BLL.TarifasUrbanosBLL dbhelper = new Beltatra.FACT.BLL.TarifasUrbanosBLL();

            var Grupos = dbhelper.ListadoReducido(true);

            if (!Grupos.Ok)
            {
                Grupos.MsgE("");
            }
            else Listado = Grupos.Value;
        }

        private void ArticulosUrbanosYManualListado()
        {
            Beltatra.FACT.BLL.ArticulosBLL dbhelper = new Beltatra.FACT.BLL.ArticulosBLL();

            // Combines three article types into one list: manual-urban, urban and UrbanoPlano.
            var Grupos = dbhelper.ListadoReducidoPorTipos(new[] { ArticuloTipoEn.ManualUrbano, ArticuloTipoEn.Urbano, ArticuloTipoEn.UrbanoPlano }, true);

            if (!Grupos.Ok)
            {
                Grupos.MsgE("");
            }
            else Listado = Grupos.Value;
        }

        private void ArticulosUrbanosAutomaticoListado()
        {
            Beltatra.FACT.BLL.ArticulosBLL dbhelper = new Beltatra.FACT.BLL.ArticulosBLL();

            // This loader asks only for UrbanoPlano articles.
            var Grupos = dbhelper.ListadoReducidoPorTipos(new[] { ArticuloTipoEn.UrbanoPlano }, true);

            if (!Grupos.Ok)
            {
                Grupos.MsgE("");
            }
            else Listado = Grupos.Value;
        }

        private void CuentasBancariasListado()
        {
            Beltatra.FACT.BLL.CuentaBancariasBLL dbhelper = new Beltatra.FACT.BLL.CuentaBancariasBLL();

            Ep = new DXErrorProvider();

            // An error is set only when both filters are empty.
            if (_clienteCodigo.EsNada() && _sociedadCodigo.EsNada())
            {
                Ep.SetError(this, "El Cliente o Sociedad es preciso para el listado de cuenta bancarias");
            }
            else
            {
                Ep.SetError(this, "");

                // The company filter is checked first, so when both are set the accounts listed
                // are the company's.
                if (!string.IsNullOrEmpty(_sociedadCodigo))
                {
                    ResultVO<BindingList<CodDescVO>> Grupos = dbhelper.ListadoReducidoPorSociedadCodigo(_sociedadCodigo, true);

                    if (!Grupos.Ok)
                    {
                        Grupos.MsgE("");
                    }
                    else Listado = Grupos.Value;
                }
                else if (!string.IsNullOrEmpty(_clienteCodigo))
                {
                    ResultVO<BindingList<CodDescVO>> Grupos = dbhelper.ListadoReducidoPorClienteCodigo(_clienteCodigo, true);

                    if (!Grupos.Ok)
                    {
                        Grupos.MsgE("");
                    }
                    else Listado = Grupos.Value;
                }
            }
        }

        /// <summary>
        /// Setea la ventana al estado Infinito: "*"
        /// </summary>
        public void Infinito()
        {
            // Writes the all-options state straight to both boxes without a lookup, Validar or any
            // event. Buscar calls it when the value equals u.CaracterInfinito.
            this._valor = u.CaracterInfinito;
            this.TextBoxCodigo.Text = u.CaracterInfinito;
            this.TextBoxNombre.Text = "Todas las opciones";
        }
        #endregion
    }
}
