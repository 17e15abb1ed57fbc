/*
 * Edits one person delivery note (albarán) and its lines in a modal form. A caller first picks the
 * mode through one of the Ini overloads; Load then builds the business objects, binds the grid to
 * Lineas and runs Ini01, which creates a new numbered note or loads an existing one. p holds the
 * note being edited. Leer copies the controls into it before saving, printing or valuing, and
 * Poner copies it back into the controls. Line edits change p.Lineas, and LineasDatos then
 * rebuilds the grid list from it. Clon is a snapshot taken after each load or save, and OnClosing
 * compares against it to offer saving unsaved changes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.GestorDocumental.Forms;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Tools;
using Beltatra.FACT.GestorDocumental;
using Beltatra.FACT.Forms;
using Beltatra.FACT.Plataformas;
using Beltatra.Commons.BLL;
using Beltatra.FACT.BLL.Personal;
using Beltatra.FACT.Forms.Trafico;
using System.Linq;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Admin.Personal;
using System.Drawing;
using Beltatra.Commons.Aplicacion;
using Timer = System.Threading.Timer;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    public partial class PersonaAlbaranLocalForm : BaseForm
    {
	    /// <summary>
	    /// Raised by Grabar with true and the saved note, but only when neither continue option is
	    /// checked.
	    /// </summary>
	    public event Action<bool, PersonaAlbaranVO> AlAceptar;

	    /// <summary>
	    /// Grid helper wired in Load; it reports double-clicked lines to GAl_Entrar and selections
	    /// to GAl_Seleccionar.
	    /// </summary>
	    private PersonaAlbaranLineasGridTools2 GtL;
	    private PersonaAlbaranesBLL AlBll;
	    private PersonaAlbaranLineasBLL LiBll;
	    private ValorarPersonalMensajerosBLL valBLL;
	    private UbConvert Uc;
	    /// <summary>
	    /// Warning provider used only by Msg, always on the client code box; Validar uses u.c.Ep
	    /// instead.
	    /// </summary>
	    private DXErrorProvider EP;
	    /// <summary>
	    /// The note being edited. Load, AlbNuevoLocal, Datos, Grabar and the Actualizar toolbar
	    /// item each replace it with a new instance.
	    /// </summary>
	    private PersonaAlbaranVO p { get; set; }
	    /// <summary>
	    /// Snapshot set only by Clonar after a load or successful save; OnClosing compares p
	    /// against it.
	    /// </summary>
	    private PersonaAlbaranVO Clon { get; set; }
	    /// <summary>
	    /// Person found by PersonaDatosMinimos. NuevaLinea does nothing while it is null, and a
	    /// failed lookup keeps the previous value.
	    /// </summary>
	    private PersonaVO Per { get; set; }
	    /// <summary>
	    /// List shown by the grid. LineaAdministrar relies on it matching p.Lineas index by index.
	    /// </summary>
	    private System.ComponentModel.BindingList<PersonaAlbaranLineaVO> Lineas { get; set; }
	    /// <summary>
	    /// Client found by ClienteDatosMinimos; Validar checks required fields only while it is
	    /// non-null.
	    /// </summary>
	    private ClienteVO Cli { get; set; }

	    #region Variables y propiedades
	    /// <summary>
	    /// Only builds the controls; data setup waits for Load, so an Ini overload must be called
	    /// between construction and showing.
	    /// </summary>
	    public PersonaAlbaranLocalForm() : base(DvxFormTipoEn.Complejo)
	    {
		    InitializeComponent();
		    this.Tag = PesonaVentanaEn.Albaranes;
	    }

	    #endregion Variables y propiedades

	    #region IniForm
	    /// <summary>
	    /// Restores the saved window size and position, creates the business objects and line
	    /// lists, wires the handlers, then runs Ini01 for the chosen mode.
	    /// </summary>
	    private void AlbaranLocalForm_Load(object sender, EventArgs e)
	    {
		    this.Size = u.s.VenPersonaAlbaran.Tamano;
		    this.Location = u.s.VenPersonaAlbaran.Ubicacion;
		    // A saved height under 60 is treated as no saved size, and a 950x740 size is requested
		    // instead.
		    if (this.Size.Height < 60) this.Size = new System.Drawing.Size(950, 740);
		    // Any negative coordinate resets the window to the top-left corner.
		    if ((this.Location.X < 0) || (this.Location.Y < 0)) this.Location = new System.Drawing.Point(0, 0);

		    this.codigosCtrlPersona.TipoListado = CualEn.Mensajero;
		    this.codigosCtrlCliente.TipoListado = CualEn.Clientes;
		    // Client codes are limited to 8 characters and padded according to the configuration
		    // flag.
		    this.codigosCtrlCliente.TextBoxCodigo.Properties.MaxLength = 8;
		    this.codigosCtrlCliente.CompletarConCeros = u.c.Configuracion.ClienteCodigoCompletarCeros;
		    this.codigosCtrlDepartamentos.TipoListado = CualEn.Departamentos;
		    Uc = new UbConvert();

		    AlBll = new PersonaAlbaranesBLL();
		    LiBll = new PersonaAlbaranLineasBLL();
		    valBLL = new ValorarPersonalMensajerosBLL();

		    EP = new DXErrorProvider();
		    p = new PersonaAlbaranVO();
		    Lineas = new System.ComponentModel.BindingList<PersonaAlbaranLineaVO>();
		    // Rebinds the grid from the designer's type placeholder to the live list that
		    // LineasDatos fills.
		    bindingSourceLineas.DataSource = Lineas;

		    GtL = new PersonaAlbaranLineasGridTools2();
		    GtL.Ini(gridViewLineas, Lineas, u.c.AdminGrdiCopiar, false);
		    GtL.AlEntrar += GAl_Entrar;
		    GtL.AlSeleccionar += GAl_Seleccionar;

		    this.codigosCtrlPersona.AlCambiar += codigosCtrlPersona_Cambio;
		    this.codigosCtrlCliente.AlCambiar += codigosCtrlCliente_Cambio;
		    this.codigosCtrlDepartamentos.AlCambiar += CodigosCtrlDepartamentos_AlCambiar;

		    // Each toggle starts from its persisted setting, and the three lambdas below write
		    // every change back to settings.
		    barCheckItemImprimirAlGrabar.Checked = u.s.AlbaranImprimirAlGrabar;
		    barCheckItemGrabarYContinuar.Checked = u.s.AlbaranGrabarYContinuar;
		    barCheckItemGrabarContinuarYCliente.Checked = u.s.AlbaranGrabarYContinuarCliDep;
		    barCheckItemImprimirAlGrabar.CheckedChanged += (a, b) => { u.s.AlbaranImprimirAlGrabar = barCheckItemImprimirAlGrabar.Checked; };
		    barCheckItemGrabarYContinuar.CheckedChanged += (a, b) => { u.s.AlbaranGrabarYContinuar = barCheckItemGrabarYContinuar.Checked; };
		    barCheckItemGrabarContinuarYCliente.CheckedChanged += (a, b) => { u.s.AlbaranGrabarYContinuarCliDep = barCheckItemGrabarContinuarYCliente.Checked; };

		    // An empty message hides the warning label and clears the client box warning.
		    Msg("");
            // The two continue options exclude each other, as do the designer-wired handlers. For
            // example, checking one while the other is checked unchecks the other, whose handler
            // then sees false and stops, so there is no loop.
            barCheckItemGrabarContinuarYCliente.CheckedChanged += (a, b) =>
		    {
			    if (barCheckItemGrabarContinuarYCliente.Checked) barCheckItemGrabarYContinuar.Checked = false;
		    };
		    barCheckItemGrabarYContinuar.CheckedChanged += (a, b) =>
		    {
			    if (barCheckItemGrabarYContinuar.Checked) barCheckItemGrabarContinuarYCliente.Checked = false;
		    };

		    // Must run after the business objects and lists exist, because Datos and AlbNuevoLocal
		    // use them. GtL.LecturaSolo is set afterwards because SoloLectura mode switches
		    // LecturaSolo on inside Ini01.
		    Ini01();
		    GtL.LecturaSolo = LecturaSolo;
	    }
	    private void AlbaranLocalForm_Shown(object sender, EventArgs e)
	    {

	    }
	    /// <summary>
	    /// Persists the window size and position for the next Load.
	    /// </summary>
	    private void AlbaranLocalForm_FormClosing(object sender, FormClosingEventArgs e)
	    {
		    u.s.VenPersonaAlbaran.Tamano = this.Size;
		    u.s.VenPersonaAlbaran.Ubicacion = this.Location;
		    var t = BeltatraApp.SettingsGrabar();
	    }
	    #endregion IniForm

	    #region Inicializar
	    /// <summary>
	    /// Selects a note by database Id; Datos prefers this when it is greater than zero.
	    /// </summary>
	    public void Ini(FormularioModoEn _Modo, long _Id)
	    {
		    IdAlbActual = _Id;
		    Modo = _Modo;
	    }
	    /// <summary>
	    /// Selects a note by its note number, which Datos uses when no Id was given.
	    /// </summary>
	    public void Ini(long _AlbaranNumero, FormularioModoEn _Modo, AlbaranCoberturaEn _AlTip)
	    {
		    AlbaranNumero = _AlbaranNumero;
		    Modo = _Modo;
	    }
	    /// <summary>
	    /// Dispatches on Modo. Nuevo takes a new number. Modificar and FacturaModificar load the
	    /// note. SoloLectura switches to read-only before loading. Importar and the three draft
	    /// modes do nothing, leaving p as the empty note created in Load. The title then shows the
	    /// note number formatted with u.AlbaranString.
	    /// </summary>
	    private void Ini01()
	    {
		    switch (Modo)
		    {
			    case FormularioModoEn.Nuevo:
				    AlbNuevoLocal();
				    break;
			    case FormularioModoEn.Modificar:
				    Datos();
				    break;
			    case FormularioModoEn.Importar:
				    break;
			    case FormularioModoEn.BorradorNuevo:
				    break;
			    case FormularioModoEn.BorradorModificar:
				    break;
			    case FormularioModoEn.ConvertirBorradorToAlbaran:
				    break;
			    case FormularioModoEn.FacturaModificar:
				    Datos();
				    break;
			    case FormularioModoEn.SoloLectura:
				    this.LecturaSolo = true;
				    Datos();
				    break;
		    }
		    this.Text = "Albaran Local - A:" + p.PersonaAlbaran.ToString(u.AlbaranString);
		    // Runs after Poner on the load path, so the procedencia button ends up enabled even
		    // when Poner disabled it for Tipo No.
		    ControlesSiempreActivos();

	    }
	    /// <summary>
	    /// Re-enables the procedencia button and the Ver and Imprimir items after the mode setup.
	    /// </summary>
	    private void ControlesSiempreActivos()
	    {
		    this.simpleButtonProcedenciaAbrir.Enabled = true;
            this.barButtonItemVer.Enabled = true;
            this.barButtonItemImprimir.Enabled = true;
	    }

	    #endregion

	    #region Datos Maestro
	    /// <summary>
	    /// The base form's New action adds a line here; the toolbar Nuevo item calls AlbaranNuevo
	    /// instead.
	    /// </summary>
	    public override void Nuevo()
	    {
		    NuevaLinea();
	    }
	    /// <summary>
	    /// Starts a blank note numbered from the counter, dated today, owned by the current user,
	    /// active and of Tipo No. If the counter fails, it shows the error and returns with p still
	    /// blank and the date untouched. On the Load path Poner is not called, so only the number
	    /// and date boxes are filled.
	    /// </summary>
	    private void AlbNuevoLocal()
	    {
            p = new PersonaAlbaranVO();
            ResultVO<long> rn = AlBll.PersonaAlbaranContadorObtener();
		    if (!rn.Ok)
		    {
			    rn.MsgE();
			    return;
		    }
		    this.dateEditFecha.DateTime = System.DateTime.Now.Date;
            p.PersonaAlbaran = rn.Value;
		    this.TextBoxAlbaran.Text = p.PersonaAlbaran.ToString(u.AlbaranString);
		    p.UsuarioCodigo = u.c.Usuario.Codigo;
		    p.Fecha = dateEditFecha.DateTime;
		    p.Activo = true;
            p.Tipo = PersonaAlbaranTipoEn.No;
	    }
	    /// <summary>
	    /// Loads the note by Id when one was given, otherwise by number, and snapshots it at once.
	    /// It then loads its lines by note number, fills the controls, looks up the person and
	    /// client, and rebuilds the grid.
	    /// </summary>
	    private void Datos()
	    {
		    // Kept outside the branches only so the message below can use it.
		    ResultVO<PersonaAlbaranVO> ra = new ResultVO<PersonaAlbaranVO>();
		    if (IdAlbActual > 0)
		    {
			    ra = AlBll.BuscarPorId(IdAlbActual);
			    if (!ra.Ok)
			    {
				    ra.MsgE("No existe el Albarán indicado.");
				    return;
			    }
			    p = ra.Value;
			    Clonar(p);
		    }
		    else
		    {
			    ra = AlBll.BuscarPorAlbaran(AlbaranNumero);
			    if (!ra.Ok)
			    {
				    ra.MsgE("No existe el Albarán indicado.");
				    return;
			    }
			    p = ra.Value;
			    Clonar(p);
		    }
		    // Reached only after a successful lookup, so it fires only when a lookup by number 0
		    // succeeded.
		    if ((IdAlbActual < 1) && (AlbaranNumero < 1))
		    {
			    ra.MsgE("Debe estar creado el Albarán y dar un código válido para permitirle la modificación.");
			    return;
		    }

		    ResultVO<System.ComponentModel.BindingList<PersonaAlbaranLineaVO>> rl = LiBll.ListadoPorAlbaran(p.PersonaAlbaran);
		    if (!rl.Ok)
		    {
			    rl.MsgE("No se pudieron cargar las lineas del Albarán.");
			    return;
		    }
		    // The lines are attached after Clonar has taken the snapshot.
		    p.Lineas = rl.Value;
		    Poner();
            PersonaDatosMinimos();
		    ClienteDatosMinimos();

            LineasDatos();

	    }
	    #endregion

	    #region Líneas
	    /// <summary>
	    /// Opens the line editor modally for a double-clicked line. On accept, the editor's result
	    /// replaces _al. After the dialog closes either way, LineaAdministrar swaps the line in by
	    /// GUID and the grid is rebuilt. After a cancel, the original line is written back over
	    /// itself.
	    /// </summary>
	    private void GAl_Entrar(PersonaAlbaranLineaVO _al)
	    {
		    if (_al == null) return;
		    var f = new PersonaAlbaranLineaForm2();
		    f.Ini(Per, p, _al, AlbaranCoberturaEn.No);
		    f.Owner = this;
		    f.AlAceptar += _l =>
		    {
			    _al = _l;
			    f.Close();
		    };
		    f.StartPosition = FormStartPosition.CenterParent;
		    f.LecturaSolo = LecturaSolo;
		    f.ShowDialog();
		    LineaAdministrar(_al, false);
		    LineasDatos();
	    }
	    /// <summary>
	    /// Keeps the id and article code of the line the grid reports as selected.
	    /// </summary>
	    private void GAl_Seleccionar(PersonaAlbaranLineaVO _al)
	    {
		    IdLineaActual = _al.Id;
		    ArtLineaActual = _al.ArticuloCodigo;
	    }
	    /// <summary>
	    /// Stamps the current note number on the given line and on every existing line in both
	    /// lists. It uses the same index in p.Lineas and Lineas, so the two must stay the same
	    /// length and order. A new line is appended to both lists. An edited line replaces the
	    /// first entry whose GUID matches, at the same index in both; with no match, nothing
	    /// changes.
	    /// </summary>
	    private void LineaAdministrar(PersonaAlbaranLineaVO _r, bool _NuevaLineaEs)
	    {
		    _r.PersonaAlbaran = p.PersonaAlbaran;
		    for (int i_Linea = 0; i_Linea < p.Lineas.Count; i_Linea++)
		    {
			    p.Lineas[i_Linea].PersonaAlbaran = p.PersonaAlbaran;
			    this.Lineas[i_Linea].PersonaAlbaran = p.PersonaAlbaran;
		    }
		    if (_NuevaLineaEs)
		    {
			    p.Lineas.Add(_r);
			    this.Lineas.Add(_r);
		    }
		    else
		    {
				for (int i_Linea = 0; i_Linea < p.Lineas.Count; i_Linea++)
				{
					if (p.Lineas[i_Linea].GUID == _r.GUID)
					{
						p.Lineas[i_Linea] = _r;
						Lineas[i_Linea] = _r;
						break;
					}
				}
		    }
	    }
	    /// <summary>
	    /// Rebuilds the grid list from p.Lineas and recomputes the total. For example, line totals
	    /// of 10.5 and 4.25 give p.Total 14.75, shown with two decimals. An empty list gives 0, and
	    /// a null list leaves the grid and total as they were.
	    /// </summary>
	    private void LineasDatos()
	    {
		    if (p == null) return;
		    if (p.Lineas == null) return;
            Lineas.Clear();
		    for (int i_Linea = 0; i_Linea < p.Lineas.Count; i_Linea++)
		    {
			    Lineas.Add(p.Lineas[i_Linea]);
		    }
		    p.Total = p.Lineas.Sum(x => x.Total);
		    this.textEditTotal.Text = p.Total.ToString("N2");
	    }
	    #endregion

	    #region Funciones Frecuentes

	    /// <summary>
	    /// Resets the form to a new note. When asked, it keeps the client and department codes and
	    /// reapplies them after Poner has cleared the controls. The department filter is set before
	    /// the department value so the value is looked up within that client. Focus then goes to
	    /// the person box, or to the client box when nothing is kept.
	    /// </summary>
	    private void AlbaranNuevo(bool _MantenerClienteYDpto)
	    {
		    string clicodpcli = "";
		    string clidpto = "";
		    if (_MantenerClienteYDpto)
		    {
			    clicodpcli = this.codigosCtrlCliente.Valor;
			    clidpto = this.codigosCtrlDepartamentos.Valor;

		    }
		    this.Modo = FormularioModoEn.Nuevo;
		    this.Ini01();
		    this.Poner();
		    if (_MantenerClienteYDpto)
		    {
			    this.codigosCtrlCliente.Valor = clicodpcli;
			    this.codigosCtrlDepartamentos.ClienteCodigoFiltro = codigosCtrlCliente.Valor;
			    this.codigosCtrlDepartamentos.Valor = clidpto;
			    p.ClienteCodigo = clicodpcli;
			    p.DepartamentoCodigo = clidpto;
			    ClienteDatosMinimos();
				codigosCtrlPersona.Focus();
		    }
		    else
		    {
			    this.codigosCtrlCliente.Focus();
		    }

	    }

	    /// <summary>
	    /// Copies p into the status bar and controls, and forces p.Activo to true. The department
	    /// filter is set before its value. LineasDatos then recomputes the total shown a few lines
	    /// earlier. A note already invoiced (PersonaFactura above 0) switches the form and grid to
	    /// read-only.
	    /// </summary>
	    private void Poner()
	    {
		    this.p.Activo = true;
		    this.barStaticItemId.Caption = this.p.Id.ToString();
		    this.barStaticItemCreado.Caption = this.p.Creado.ToString("dd/MM/yyyy");
		    this.barStaticItemModificado.Caption = this.p.Modificado.ToString("dd/MM/yyyy");
		    this.textEditTotal.Text = p.Total.ToString("N2");

		    this.checkBoxAnulado.Checked = p.Anulado;
		    TextBoxAlbaran.Text = p.PersonaAlbaran.ToString(u.AlbaranString);
		    this.textEditFacturaNumero.Text = p.PersonaFactura.ToString();
		    codigosCtrlCliente.Valor = p.ClienteCodigo;
		    codigosCtrlPersona.Valor = p.PersonaCodigo;
		    textEditNumeroProcedencia.Text = p.NumeroProcedencia.ToString();
		    labelControlAlbTipo.Text = p.Tipo.ToString();
		    codigosCtrlDepartamentos.ClienteCodigoFiltro = p.ClienteCodigo;
		    codigosCtrlDepartamentos.Valor = p.DepartamentoCodigo;
		    codigosCtrlVehiculo.Valor = p.VehiculoCodigo;
		    this.textBoxReferencia1.Text = p.Referencia1;
		    this.textBoxReferencia2.Text = p.Referencia2;
		    this.textBoxObservaciones.Text = p.Observaciones;
		    this.dateEditFecha.EditValue = p.Fecha;

            // Only disables here; the button is re-enabled only through ControlesSiempreActivos.
            if (p.Tipo == PersonaAlbaranTipoEn.No) this.simpleButtonProcedenciaAbrir.Enabled = false;

            LineasDatos();
		    if (p.PersonaFactura > 0)
		    {
			    LecturaSolo = true;
			    gridViewLineas.OptionsBehavior.Editable = false;
			    gridViewLineas.OptionsBehavior.ReadOnly = true;
		    }

	    }

	    /// <summary>
	    /// Writes the header controls into p and returns that same instance, stamping the current
	    /// user each time. Lines are not read here because line actions change p.Lineas directly.
	    /// </summary>
	    private PersonaAlbaranVO Leer()
	    {
            p.UsuarioCodigo = u.c.Usuario.Codigo;
		    p.Anulado = checkBoxAnulado.Checked;
		    p.ClienteCodigo = codigosCtrlCliente.Valor;
		    p.DepartamentoCodigo = codigosCtrlDepartamentos.Valor;
		    p.PersonaCodigo = codigosCtrlPersona.Valor;
		    p.Referencia1 = textBoxReferencia1.Text;
		    p.Referencia2 = textBoxReferencia2.Text;
		    p.Observaciones = textBoxObservaciones.Text;
		    p.Fecha = dateEditFecha.DateTime;
		    p.VehiculoCodigo = codigosCtrlVehiculo.Valor;
		    return p;
	    }

	    /// <summary>
	    /// Stops with the control helper's message if any registered field has errors, then reads
	    /// the controls and validates. On a successful save it replaces p with the stored note and
	    /// retakes the snapshot. It then either starts a new note keeping the client and
	    /// department, starts a blank one, or raises AlAceptar and closes with OK. The
	    /// codigosCtrlCliente_Cambio call ignores its arguments; it reapplies the department filter
	    /// and reloads Cli for the kept client.
	    /// </summary>
	    public override void Grabar()
	    {
		    if (Ct.ErroresListado.Count > 0)
		    {
			    XtraMessageBox.Show(this, Ct.CMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			    return;
		    }
		    Leer();
		    if (!Validar()) return;
		    ResultVO<PersonaAlbaranVO> re = this.AlBll.Grabar(p, true);
		    if (re.Ok)
		    {
                p = re.Value;
			    Clonar(p);
			    u.c.RegistroGrabar(re.Value);
			    if (barCheckItemGrabarContinuarYCliente.Checked)
			    {
				    this.AlbaranNuevo(true);
				    this.codigosCtrlCliente_Cambio("", "");
			    }
			    else if (barCheckItemGrabarYContinuar.Checked)
			    {
				    this.AlbaranNuevo(false);
			    }
			    else
			    {
				    this.AlAceptar?.Invoke(true, p);
				    this.DialogResult = DialogResult.OK;
				    Close();
			    }
		    }
		    else
		    {
			    re.MsgE("Alb-main-AlbBll-(010)-");
		    }
	    }

	    /// <summary>
	    /// Checks fields only when a client is loaded. Department and cost centre are required when
	    /// the client's flags say so. Each is judged by its name box, using EsNada, not its code
	    /// box. Both checks always run, so both errors can show together, and a passing field has
	    /// its error cleared. The result is false if either check failed.
	    /// </summary>
	    private bool Validar()
	    {
		    bool va = true;
		    if (Cli != null)
		    {
				if (Cli.DepartamentoObligatorio && this.codigosCtrlDepartamentos.TextBoxNombre.Text.EsNada())
				{
					u.c.Ep.SetError(this.codigosCtrlDepartamentos.TextBoxCodigo, "Debe indicar el Departamento.");
					va = false;
				}
				else
				{
					u.c.Ep.SetError(this.codigosCtrlDepartamentos.TextBoxCodigo, "");
				}
				if (Cli.CeCoObligatorio && this.codigosCtrlCeCos.TextBoxNombre.Text.EsNada())
				{
					u.c.Ep.SetError(this.codigosCtrlCeCos.TextBoxCodigo, "Debe indicar el Ce.Co.");
					va = false;
				}
				else
				{
					u.c.Ep.SetError(this.codigosCtrlCeCos.TextBoxCodigo, "");
				}
		    }
		    return va;
	    }

	    #endregion Funciones Frecuente

	    #region Barra Herramientas
	    private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
	    {
		    AlbaranNuevo(false);
	    }
	    private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
	    {
		    Grabar();
	    }
	    /// <summary>
	    /// Ver passes false and Imprimir passes true as the second argument. Both print whatever is
	    /// in the controls through Leer, without saving.
	    /// </summary>
	    private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
	    {
		    var r = PersonaAlbaranImprimirBLL.PersonaAlbaranImprimir(Leer(), false,this);
		    if (!r.Ok)
		    {
				XtraMessageBox.Show(this, r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		    }
	    }
	    private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
	    {
		    var r = PersonaAlbaranImprimirBLL.PersonaAlbaranImprimir(Leer(), true, this);
			if (!r.Ok)
			{
				XtraMessageBox.Show(this, r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		    }
	    }
	    /// <summary>
	    /// Closes with OK; OnClosing still offers to save unsaved changes.
	    /// </summary>
	    private void barButtonItemCerrar_ItemClick(object sender, ItemClickEventArgs e)
	    {
		    this.DialogResult = DialogResult.OK;
		    this.Close();
	    }

	    /// <summary>
	    /// Reads the controls, then shows the valuation result's lines and total. p.Lineas itself
	    /// is not reassigned here, so a later LineasDatos call, such as the Actualizar button,
	    /// rebuilds the grid from p.Lineas.
	    /// </summary>
	    private void barButtonItemValorar_ItemClick(object sender, ItemClickEventArgs e)
	    {
		    Leer();
            var rv = valBLL.Valorar(p);
            if (!rv.Ok)
            {
                XtraMessageBox.Show(this, rv.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Lineas.Clear();
            for (int i = 0; i < rv.Value.Lineas.Count; i++)
            {
                Lineas.Add(rv.Value.Lineas[i]);
            }
            p.Total = rv.Value.Total;
            this.textEditTotal.Text = p.Total.ToString("N2");
        }
	    #endregion 

	    /// <summary>
	    /// Registers the editable controls with the Ct helper, numbered 0 to 8 in the order listed
	    /// below. It sets the uppercase and focus-colour settings, puts the focus through the
	    /// helper, then applies the mode locks in Activos.
	    /// </summary>
	    public override void Cntrls()
	    {
		    base.Cntrls();
		    this.Ct.Mayuscula = u.s.MayusculasTodo;
            this.Ct.Add(this.codigosCtrlPersona.TextBoxCodigo,0, "Indique el código de la persona.");
            this.Ct.Add(this.dateEditFecha, 1,"");
            this.Ct.Add(this.codigosCtrlCliente.TextBoxCodigo, 2,"");
            this.Ct.Add(this.codigosCtrlDepartamentos.TextBoxCodigo, 3, "");
            this.Ct.Add(this.codigosCtrlCeCos.TextBoxCodigo, 4, "");
            this.Ct.Add(this.codigosCtrlVehiculo.TextBoxCodigo, 5, "Vehículo");
            this.Ct.Add(this.textBoxReferencia1, 6, "");
            this.Ct.Add(this.textBoxReferencia2, 7, "");
            this.Ct.Add(this.textBoxObservaciones, 8, "");
            // The focused field's description is shown in the status bar's message item.
            this.Ct.AlDescribirCampo += (string _d) => { this.barStaticItemControl.Caption = _d;  };
            this.Ct.AlSerUltimo += (BaseControl _c) => { };
            this.Ct.MarcadorColor = u.s.ColorControlFoco;
            this.Ct.Foco();
            Activos();
	    }

	    /// <summary>
	    /// Opens the line editor with an empty line. It does nothing until a person has been found,
	    /// because the editor takes Per. On accept, the line is appended to both lists and the grid
	    /// and total are rebuilt.
	    /// </summary>
	    private void NuevaLinea()
	    {
		    if (Per == null) return;
		    if (p == null) return;
		    var r = new PersonaAlbaranLineaVO();
		    var f = new PersonaAlbaranLineaForm2();
		    f.Ini(Per, p, r, AlbaranCoberturaEn.No);
		    f.Owner = this;
		    f.StartPosition = FormStartPosition.CenterParent;
		    f.AlAceptar += _l =>
		    {
			    r = _l;
			    LineaAdministrar(r, true);
			    LineasDatos();
		    };
		    f.ShowDialog();

	    }
	    /// <summary>
	    /// Asks for confirmation with the article, description, quantity and total, and any answer
	    /// other than Yes aborts. The line is removed from p.Lineas first, so LineaAdministrar
	    /// finds no GUID match. LineasDatos then rebuilds the grid without the line.
	    /// </summary>
	    private void BorrarLinea()
	    {
		    var Linea = GtL.Seleccion;
		    if (Linea == null) return;
		    string Msg = string.Format("Eliminar línea articulo\n{0}\n{1}\nCantidad: {2}\nImporte: {3}", Linea.ArticuloCodigo, Linea.Descripcion, Linea.Cantidad, Linea.Total);
		    if (XtraMessageBox.Show(this, Msg, "??", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
		    p.Lineas.Remove(Linea);
		    this.LineaAdministrar(Linea, false);
		    this.LineasDatos();
	    }

	    /// <summary>
	    /// Stores the person code in p at once, without waiting for Leer, then looks the person up.
	    /// </summary>
	    private void codigosCtrlPersona_Cambio(string _CodigoTmp, string _Descripcion)
	    {
		    p.PersonaCodigo = _CodigoTmp;
		    PersonaDatosMinimos();
	    }
	    /// <summary>
	    /// Ignores its arguments and reads the control, which is why Grabar can call it with empty
	    /// strings. It updates the department filter and reloads Cli.
	    /// </summary>
	    private void codigosCtrlCliente_Cambio(string _CodigoTmp, string _Descripcion)
	    {
		    p.ClienteCodigo = codigosCtrlCliente.Valor;
		    codigosCtrlDepartamentos.ClienteCodigoFiltro = codigosCtrlCliente.Valor;
		    ClienteDatosMinimos();
	    }
	    /// <summary>
	    /// An empty department code is ignored; otherwise the required-field marks are refreshed.
	    /// </summary>
	    private void CodigosCtrlDepartamentos_AlCambiar(string _Codigo, string _Descripcion)
	    {
		    if (string.IsNullOrWhiteSpace(_Codigo)) return;
		    Validar();
	    }

	    /// <summary>
	    /// Looks up the person by code; on failure it shows the error and keeps the previous Per.
	    /// Only in Nuevo mode does it copy the person's default vehicle into the vehicle box. A
	    /// person without a tariff code gets a red warning through Msg.
	    /// </summary>
	    private void PersonaDatosMinimos()
	    {
            PersonalBLL pb = new PersonalBLL();
            var r = pb.BuscarPorCodigo(p.PersonaCodigo);
            if (!r.Ok)
            {
                r.MsgE();
                return;
            }
            Per = r.Value;
            if (Modo == FormularioModoEn.Nuevo)
            {
                this.codigosCtrlVehiculo.Valor = Per.VehiculoCodigo;
            }

            if (string.IsNullOrWhiteSpace(Per.TarifaMensajeroCodigo))
            {

			    var msg = "El Mensajero " + Per.Codigo + "-" + Per.Nombre
			        + " no tiene asignada ninguna tarifa. Compruebe y corrija.";
			    Msg(msg);
            }
        }
	    /// <summary>
	    /// Looks up the client by code; on failure it shows the error and keeps the previous Cli.
	    /// </summary>
	    private void ClienteDatosMinimos()
	    {
            ClientesBLL cb = new ClientesBLL();
            var r = cb.BuscarPorCodigo(p.ClienteCodigo);
            if (!r.Ok)
            {
                r.MsgE();
                return;
            }
            Cli = r.Value;
        }

		#region Controles
		/// <summary>
		/// Rebuilds the grid from p.Lineas, dropping anything that exists only in the grid list,
		/// such as Valorar's output.
		/// </summary>
		private void buttonActualizar_Click(object sender, EventArgs e)
	    {
		    LineasDatos();
	    }
	    private void buttonNuevaLinea_Click(object sender, EventArgs e)
	    {
		    NuevaLinea();
	    }
	    /// <summary>
	    /// Delete or the numeric keypad minus key deletes the selected line, unless the form is
	    /// read-only.
	    /// </summary>
	    private void gridControlLineas_KeyDown(object sender, KeyEventArgs e)
	    {
		    if (LecturaSolo) return;
		    if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Subtract)
		    {
			    BorrarLinea();
		    }
	    }
	    public override void Borrar()
	    {

	    }
	    private void buttonBorrarLinea_Click(object sender, EventArgs e)
	    {
		    BorrarLinea();
	    }

	    /// <summary>
	    /// Designer-wired handler for the same mutual exclusion that Load also adds as a lambda.
	    /// </summary>
	    private void barCheckItemGrabarContinuarYCliente_CheckedChanged(object sender, ItemClickEventArgs e)
	    {
		    if (this.barCheckItemGrabarYContinuar.Checked && this.barCheckItemGrabarContinuarYCliente.Checked)
			    barCheckItemGrabarYContinuar.Checked = false;
	    }
	    private void barCheckItemGrabarYContinuar_CheckedChanged(object sender, ItemClickEventArgs e)
	    {
		    if (this.barCheckItemGrabarYContinuar.Checked && this.barCheckItemGrabarContinuarYCliente.Checked)
			    barCheckItemGrabarContinuarYCliente.Checked = false;
	    }

	    /// <summary>
	    /// Applies mode locks. It returns early for read-only notes that are not invoiced, for
	    /// Nuevo, and for Modificar without an invoice. For an invoiced note in Modificar mode, it
	    /// walks only the form's top-level controls. It matches exact types, so the DateEdit and
	    /// controls inside the tab page are skipped, and it disables saving and the line buttons.
	    /// FacturaModificar locks the client and department and turns off the three toggles.
	    /// Through the Load lambdas, that turning off also writes false into the persisted
	    /// settings.
	    /// </summary>
	    private void Activos()
	    {
		    if (LecturaSolo && p.PersonaFactura < 1) return;
		    if (Modo == FormularioModoEn.Nuevo) return;
		    if (Modo == FormularioModoEn.Modificar && p.PersonaFactura < 1) return;
			if (Modo == FormularioModoEn.SoloLectura && !LecturaSolo)
		    {
			    LecturaSolo = true;

		    }
		    else
		    {
			    if (Modo == FormularioModoEn.Modificar && p.PersonaFactura > 0)
			    {
				    LecturaSolo = true;
				    for (int i = 0; i < this.Controls.Count; i++)
				    {
					    Control row = this.Controls[i];
					    if (row.GetType() == typeof(TextEdit))
					    {
						    ((TextEdit)row).ReadOnly = true;
					    }
					    else if (row.GetType() == typeof(SpinEdit))
					    {
						    ((SpinEdit)row).ReadOnly = true;
					    }
					    else if (row.GetType() == typeof(CheckEdit))
					    {
						    ((CheckEdit)row).ReadOnly = true;
					    }
					    else if (row.GetType() == typeof(CodigosCtrl))
					    {
						    ((CodigosCtrl)row).SoloLectura = true;
					    }
					    else if (row.GetType() == typeof(DireccionCtrl))
					    {
                            ((DireccionCtrl)row).SoloLectura(true);
					    }
					    else
					    {
						    continue;
					    }
				    }

				    barButtonItemGrabar.Enabled = false;
				    buttonActualizar.Enabled = false;
				    buttonNuevaLinea.Enabled = false;
				    buttonBorrarLinea.Enabled = false;
			    }
			    if (Modo == FormularioModoEn.FacturaModificar)
			    {
				    this.codigosCtrlCliente.SoloLectura = true;
				    this.codigosCtrlDepartamentos.SoloLectura = true;
					this.barCheckItemImprimirAlGrabar.Checked = false;
				    this.barCheckItemGrabarYContinuar.Checked = false;
				    this.barCheckItemGrabarContinuarYCliente.Checked = false;
					this.barCheckItemImprimirAlGrabar.Enabled = false;
					this.barCheckItemGrabarYContinuar.Enabled = false;
					this.barCheckItemGrabarContinuarYCliente.Enabled = false;
				}
		    }
	    }

	    /// <summary>
	    /// Whitespace or empty text hides the label and clears the warning. Any other text shows
	    /// yellow on red and puts a warning icon on the client code box, even for person messages.
	    /// </summary>
	    private void Msg(string _msg = "")
	    {
			if (string.IsNullOrWhiteSpace(_msg))
			{
				this.labelMSG.Text = string.Empty;
				EP.SetError(this.codigosCtrlCliente.TextBoxCodigo, "");
				labelMSG.Visible = false;
			}
			else
			{
				this.labelMSG.Text = _msg;
				labelMSG.ForeColor = System.Drawing.Color.Yellow;
				labelMSG.BackColor = System.Drawing.Color.Red;
				labelMSG.Visible = true;
				EP.SetError(this.codigosCtrlCliente.TextBoxCodigo, _msg, ErrorType.Warning);
			}
	    }

	    #endregion Controles

	    #region Adjuntos
	    /// <summary>
	    /// Uploads an attachment linked to the note's GUID, client code and number, taken from p
	    /// rather than the controls.
	    /// </summary>
	    private void barButtonItemAdjuntarDocumento_ItemClick(object sender, ItemClickEventArgs e)
	    {
		    var r = GestorDocumentalTools.SubirAdjuntoConFormYClienteCodigo(p.GUID, p.ClienteCodigo, p.PersonaAlbaran);
			if (!r.Ok)
		    {
			    XtraMessageBox.Show(this, r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		    }
		    else XtraMessageBox.Show(this, "Adjunto guardado.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
	    }
	    /// <summary>
	    /// Lists the attachments for this note number, passing the number and GUID so the list form
	    /// can add more.
	    /// </summary>
	    private void barButtonItemAdjuntosVer_ItemClick(object sender, ItemClickEventArgs e)
	    {
		    var r = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(p.PersonaAlbaran);
		    if (!r.Ok)
		    {
			    XtraMessageBox.Show(this, r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			    return;
		    }
			var ad = new ListaAdjuntosForm(r.Value, u.c.ProIni());
			ad.AlbaranBase = p.PersonaAlbaran;
			ad.DocumentoGuidBase = p.GUID;
			ad.ShowDialog();
	    }
		#endregion Adjuntos

		/// <summary>
		/// Enables the attachment items and the basic toolbar items.
		/// </summary>
		private void SiempreActivos()
	    {
		    this.barButtonItemAdjuntosVer.Enabled = true;
		    this.barButtonItemAdjuntarDocumento.Enabled = true;
		    this.barButtonItemDocumentosAdjuntos.Enabled = true;
		    this.barButtonItemNuevo.Enabled = true;
		    this.barButtonItemVer.Enabled = true;
            this.barButtonItemCerrar.Enabled = true;
	    }

	    /// <summary>
	    /// Asks the valuation logic for an updated note from p and Per without reading the controls
	    /// first. It copies Id, number, dates and GUID from the current note so the result still
	    /// refers to the same stored record. Clon is not retaken, so closing will offer to save any
	    /// differences.
	    /// </summary>
	    private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
	    {
            var r = this.valBLL.Actualizar(p, Per);
		    if (!r.Ok)
		    {
			    XtraMessageBox.Show(this, r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			    return;
		    }
			r.Value.Id = this.p.Id;
			r.Value.PersonaAlbaran = this.p.PersonaAlbaran;
		    r.Value.Creado = this.p.Creado;
		    r.Value.Modificado = this.p.Modificado;
		    r.Value.GUID = this.p.GUID;
		    r.Value.UsuarioCodigo = u.c.Usuario.Codigo;
			this.p = r.Value;
		    Poner();
	    }
	    /// <summary>
	    /// Opens the source document read-only. For Tipo Llamada it finds the call by number and
	    /// opens the call form. For Tipo COrden it finds distributions by number, person and
	    /// transit and opens the first one's albarán. Procesados below 1 is reported as not found,
	    /// and any other type does nothing.
	    /// </summary>
	    private void simpleButtonProcedenciaAbrir_Click(object sender, EventArgs e)
	    {
		    if (p.Tipo == PersonaAlbaranTipoEn.Llamada)
		    {
			    LLamadasBLL lBll = new LLamadasBLL();
                var r = lBll.BuscarPorNumero(p.NumeroProcedencia);
                if (!r.Ok)
                {
                    XtraMessageBox.Show(this, r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (r.Procesados < 1)
                {
					XtraMessageBox.Show(this, $"Número de proecedencia no encontrado\n\rNúmero:{p.NumeroProcedencia}\n\rTipo:{p.Tipo}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				    return;
			    }
			    var f = new LLamadaForm();
                f.Owner = this;
                f.StartPosition = FormStartPosition.CenterParent;
                f.Ini(r.Value.Id, false, false);
                f.ShowDialog();
		    }
			if (p.Tipo == PersonaAlbaranTipoEn.COrden)
			{
				DistribucionesBLL b = new DistribucionesBLL();
				var r = b.ListadoPorAlbaranMensajeroYTransito(p.NumeroProcedencia, p.PersonaCodigo, p.TransitoProcedencia);
				if (!r.Ok)
				{
					XtraMessageBox.Show(this, r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if (r.Procesados < 1)
				{
					XtraMessageBox.Show(this, $"Número de proecedencia no encontrado\n\rNúmero:{p.NumeroProcedencia}\n\rTipo:{p.Tipo}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				var f = new AlbaranFormV2();
				f.Owner = this;
				f.StartPosition = FormStartPosition.CenterParent;
				f.Ini(r.Value[0].Albaran, FormularioModoEn.SoloLectura);
				f.ShowDialog();
			}
		}

        /// <summary>
        /// Reads the controls and compares p with the snapshot, ignoring Id, Activo, Modificado and
        /// Creado; a failed comparison counts as changed. On Yes, failed validation cancels the
        /// close. Grabar replaces Clon only on a successful save, including one that continues to a
        /// new note. If Clon is still the same reference, the save failed and the close is
        /// cancelled. Answering No closes without saving.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            Leer();
            var rc = Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon, new[] { "Id", "Activo", "Modificado", "Creado" });
            if (!rc.Ok)
            {
                if (XtraMessageBox.Show(this, "¿Grabar cambios efectuados?", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if(!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }
                    var clonAntes = Clon;
                    Grabar();
                    if (ReferenceEquals(Clon, clonAntes))
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Snapshots the note through Clone; the as cast leaves Clon null if Clone returns another
        /// type.
        /// </summary>
        private void Clonar(PersonaAlbaranVO _p)
        {
            Clon = _p.Clone() as PersonaAlbaranVO;
        }
    }
}
