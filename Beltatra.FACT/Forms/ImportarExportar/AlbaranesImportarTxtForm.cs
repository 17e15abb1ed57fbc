/*
 * Loads a plain-text file into a rich-edit control, keeps a list of albaran rows, and overwrites
 * fields of those rows with the header values typed on the form (client, department, article,
 * date, packages, weight, reference, observations). The same Listado instance goes to the grid
 * binding, to the rich-edit helper ReGt and to the grid helper gt, so all of them work on the same
 * rows. Ini must run after construction: it builds the helpers, picks a route, wires every code
 * control and the date editor to ActualizarTodo, and applies a saved configuration. ActualizarTodo
 * refreshes ReGt and then LeerFormulario rewrites every row. Importar checks the form before
 * opening the routing dialog, and Grabar saves the configuration through a dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Controles;
using Beltatra.FACT.Ctrls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.Forms.Albaranes;
namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class AlbaranesImportarTxtForm : DvxBase.BaseForm
    {
        /// <summary>
        /// Shared row list; it is created once in Ini and handed to the binding source, ReGt and
        /// gt, so replacing the instance would leave those on the old list.
        /// </summary>
        BindingList<AlbaranVO> Listado;

        /// <summary>
        /// Current column configuration; Ini sets it from its argument and every LeerFormulario
        /// replaces it with ReGt's configuration plus the form's values.
        /// </summary>
        AlbaranColumnasTxtFijoConfiguracionVO Cnf;

        AlbaranColumnasTxtFijoConfiguracionesBLL cBll;
        /// <summary>
        /// Rich-edit helper that owns the text, the field panel and the configuration, and raises
        /// the status and read events wired in Ini.
        /// </summary>
        RichEditControlTools ReGt;
        AlbaranesConsultaGridTools gt;
        /// <summary>
        /// Created on the first RutaPredeterminada call; CodigosCtrlRutas_AlCambiar uses it without
        /// a null check, so RutaPredeterminada must run first.
        /// </summary>
        RutasBLL RutBll;
        /// <summary>
        /// Route whose code is written into every row and which is passed to the routing dialog;
        /// RutaPredeterminada always assigns it, even if only to an empty RutaVO.
        /// </summary>
        RutaVO Ruta;
        ClienteVO Cli;

        /// <summary>
        /// Created lazily by whichever of LeerFormulario or codigosCtrlCliente_Cambio runs first.
        /// </summary>
        ClientesBLL CliBll;

        DepartamentosBLL DepBll;
        /// <summary>
        /// Cache of departments already fetched by DepartamentoJoder; it stays null until the first
        /// lookup.
        /// </summary>
        BindingList<DepartamentoVO> DptosLista;
        /// <summary>
        /// Set on each successful client change; when true, Importar refuses to continue without a
        /// department.
        /// </summary>
        bool DptoValidar = false;
        /// <summary>
        /// Error provider created lazily, both on a client change and in Importar, before it is
        /// used.
        /// </summary>
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider Ep;
        UbConvert ub;
        System.Windows.Forms.Timer tt;
        /// <summary>
        /// Only builds the controls and sets the window tag; callers must call Ini before the form
        /// does any work.
        /// </summary>
        public AlbaranesImportarTxtForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();

            Tag = Admin.Personal.PesonaVentanaEn.Albaranes_Importar_Clientes;
        }
        /// <summary>
        /// Load does nothing; all setup happens in Ini.
        /// </summary>
        private void ConversorTxtForm_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Setup entry point, which expects a non-null configuration because its Id is read near
        /// the end.
        /// </summary>
        internal void Ini(AlbaranColumnasTxtFijoConfiguracionVO _Cnf)
        {
            ub = new UbConvert();


            // Runs first so Ruta is never null when LeerFormulario later reads Ruta.RutaCodigo.
            RutaPredeterminada();

            tt = new System.Windows.Forms.Timer();

            cBll = new AlbaranColumnasTxtFijoConfiguracionesBLL();

            Cnf = new AlbaranColumnasTxtFijoConfiguracionVO();

            Listado = new BindingList<AlbaranVO>();
            bindingSourceAlbaranes.DataSource = Listado;

            barStaticItemCampo.Caption = "Configuración: Nueva";

            ReGt = new RichEditControlTools();
            // The rich-edit control, the shared list and the field panel are handed to the helper
            // before any of its events are subscribed.
            ReGt.Ini(richEditControl1, Listado, flowLayoutPanel1, this);

            ReGt.AlTextoLongitud += (_o) =>
            {
                barStaticItemTextosLongitud.Caption = $"Chars: {_o}";
            };
            ReGt.AlPaginaActual += (_o) =>
            {
                // The helper reports a zero-based page; for example 0 is shown as P:1.
                barStaticItemPaginaActual.Caption = $"P:{_o + 1}";
            };
            ReGt.AlDatos += (_lin, _Col, _Sel) =>
            {
                barStaticItemLinea.Caption = $"Lin: {_lin}";
                barStaticItemColumna.Caption = $"Col: {_Col}";
                barStaticItemSeleccion.Caption = $"Sel: {_Sel}";
            };
            ReGt.AlPaginasPalabras += (_Pag, _Pal) =>
            {
                barStaticItemPaginas.Caption = $"Paginas: {_Pag}";
                barStaticItemPalabras.Caption = $"Palabras: {_Pal}";
            };

            // Only the configuration name is used; the start and length arguments are ignored
            // here.
            ReGt.AlFijar += (_Nom, _Ini, _long) =>
            {


                barStaticItemCampo.Caption = "Configuración: " + _Nom;



            };

            // Lets ReGt trigger a rewrite of the rows from the form values.
            ReGt.AlLeer += () =>
            {

                LeerFormulario();


            };

            // First refresh of the helper, before any form values have been applied.
            ReGt.Actualizar();

            //CABECERA ALBARANES
            gt = new AlbaranesConsultaGridTools();
            gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");


            codigosCtrlCliente.TipoListado = CualEn.Clientes;

            codigosCtrlDepartamentos.TipoListado = CualEn.Departamentos;

            codigosCtrlArticulos.TipoListado = CualEn.ArticulosPuente;

            // From here on, a change to any code control or to the date reruns ActualizarTodo, so
            // the rows always reflect the current header values.
            codigosCtrlCliente.AlCambiar += codigosCtrlCliente_Cambio;
            codigosCtrlRutas.AlCambiar += CodigosCtrlRutas_AlCambiar;

            codigosCtrlDepartamentos.AlCambiar += (a,b) =>
            {

                ActualizarTodo();
            };
            codigosCtrlArticulos.AlCambiar += (a, b) =>
            {

                ActualizarTodo();
            };

            DateEditCtrlFecha.Cambio += (DateTime a) =>
            {

                ActualizarTodo();
            };
            DateEditCtrlFecha.Value(DateTime.Now);

            // The configuration built a few lines above is discarded in favour of the caller's; an
            // Id greater than 0 marks a stored configuration, whose code and description go to the
            // status bar.
            Cnf = _Cnf;
            if (Cnf.Id > 0) barStaticItemConfiguracion.Caption = "Configuración: " + Cnf.ConversorCodigo + " :: " + Cnf.ConversorDescripcion;

            // Pushes the configuration's form values and columns into the controls and ReGt.
            Poner(Cnf);

        }


        /// <summary>
        /// Rebuilds Cnf from ReGt and the form, then applies it to every row. Callers in this file
        /// ignore the returned result. If the active-client query fails, it returns before any row
        /// is touched.
        /// </summary>
        private ResultVO LeerFormulario()
        {
            ResultVO R = new ResultVO();

            R.Ok = true;




            Cnf = ReGt.ConfiguracionLeer();

            Cnf.ClienteCodigoForm = codigosCtrlCliente.Valor;
            Cnf.DepartamentoCodigoForm = codigosCtrlDepartamentos.Valor;
            Cnf.ArticuloCodigoForm = codigosCtrlArticulos.Valor;
            // The date is formatted as text here and parsed back with ub.AFecha further down.
            Cnf.FechaForm = DateEditCtrlFecha.Value().ToString("yyyy-MM-dd HH:mm:ss");
            Cnf.BultosForm = spinEditBultos.Text;
            Cnf.PesoForm = spinEditPeso.Text;
            Cnf.Referencia1Form = textBoxReferencia1.Text;
            Cnf.ObservacionesForm = textBoxObservaciones.Text;
            Cnf.Transito = TransitoTipoEn.TransitoPropioImportar;

            if (CliBll == null) CliBll = new ClientesBLL();

            // Active clients are queried on every call and later searched by ClienteInfo to build
            // the sender address.
            var v = CliBll.ListadoActivos();
            if (!v.Ok)
            {
                R.Ok = false;
                R.Message = v.Message;
                return R;
            }


            for (int i = 0; i < Listado.Count; i++)
            {
                // Every row gets the current route code, even if the route is still an empty
                // RutaVO.
                Listado[i].RutaCodigo = Ruta.RutaCodigo;
                Listado[i].Transito = TransitoTipoEn.TransitoPropioImportar;
                // Cambiar valores
                if (!string.IsNullOrWhiteSpace(Cnf.ClienteCodigoForm)) Listado[i].ClienteCodigo = Cnf.ClienteCodigoForm;
                // As with the client code on the line above, a blank form field keeps the row's
                // value, and a non-blank one overwrites it in every row.
                if (!string.IsNullOrWhiteSpace(Cnf.DepartamentoCodigoForm)) Listado[i].DepartamentoCodigo = Cnf.DepartamentoCodigoForm;
                if (!string.IsNullOrWhiteSpace(Cnf.ArticuloCodigoForm)) Listado[i].ArticuloCodigo = Cnf.ArticuloCodigoForm;
                if (!string.IsNullOrWhiteSpace(Cnf.Referencia1Form)) Listado[i].Referencia1 = Cnf.Referencia1Form;
                if (!string.IsNullOrWhiteSpace(Cnf.ObservacionesForm)) Listado[i].Observaciones = Cnf.ObservacionesForm;

                // Packages are overwritten only when the text is non-blank and converts to a
                // non-zero number; for example "0" keeps the row's own count and "12" sets 12 on
                // every row.
                if(!string.IsNullOrWhiteSpace(Cnf.BultosForm) && ub.AEntero(Cnf.BultosForm, "") != 0)
                {
                    Listado[i].Bultos = ub.AEntero(Cnf.BultosForm, "");
                }

                if (!string.IsNullOrWhiteSpace(Cnf.PesoForm) && ub.ADecimal(Cnf.PesoForm, "") != 0)
                {
                    Listado[i].Peso = ub.ADecimal(Cnf.PesoForm, "");
                }

                // The date is applied only when the parsed year is greater than 2000, and its time
                // part is dropped.
                if (ub.AFecha(Cnf.FechaForm, "").Year > 2000) Listado[i].Fecha = ub.AFecha(Cnf.FechaForm, "").Date;
                // Transito is set just before the switch, so only the TransitoPropioImportar
                // branch runs here.
                Listado[i].Transito = TransitoTipoEn.TransitoPropioImportar;
                // The sender name read from the text is kept aside because the next step replaces
                // the whole Remitente.
                string _OrigenNombre = Listado[i].Remitente.Nombre;
                switch (Listado[i].Transito)
                {
                    case TransitoTipoEn.AgenciaOrigen:
                        break;
                    case TransitoTipoEn.TransitoPropioImportar:

                        // The sender becomes the client's address, chosen by ClienteInfo from the
                        // row's client and department codes.
                        Listado[i].Remitente = ClienteInfo(Listado[i].ClienteCodigo, Listado[i].DepartamentoCodigo, v.Value);
                        Listado[i].ZonaOrigen = "LOCAL";
                        break;
                    case TransitoTipoEn.TransitoPropioDestino:

                        Listado[i].Destinatario = ClienteInfo(Listado[i].ClienteCodigo, Listado[i].DepartamentoCodigo, v.Value);
                        Listado[i].ZonaDestino = "LOCAL";  
                        break;
                    case TransitoTipoEn.Local:
                        
                        break;
                    default:
                        break;
                }
                // A non-blank sender name from the text wins over the name taken from the client
                // data.
                if (!string.IsNullOrWhiteSpace(_OrigenNombre)) Listado[i].Remitente.Nombre = _OrigenNombre;
            }
            return R;
        }

        /// <summary>
        /// Searches the client list in order, and the first client whose code matches decides the
        /// result. DatosUtilizar picks the address and name source: the company name, the
        /// alternative name, or the department via DepartamentoJoder. With no match, or an unlisted
        /// DatosUtilizar value, an empty DireccionVO is returned.
        /// </summary>
        private DireccionVO ClienteInfo(string _ClienteCodigo, string _DptoCodigo, BindingList<ClienteVO> _Clientes)
        {
            DireccionVO r = new DireccionVO();

            for (int i = 0; i < _Clientes.Count; i++)
            {
                if (_Clientes[i].Codigo == _ClienteCodigo)
                {
                    var c = _Clientes[i];
                    switch (c.DatosUtilizar)
                    {
                        case DatosUtilizarEn.RazonSocial:
                            r = c.Direccion;
                            r.Nombre = c.RazonSocial;
                            break;
                        case DatosUtilizarEn.NombreFenlarexl:
                            r = c.DireccionFenlarexl;
                            r.Nombre = c.NombreFenlarexl;
                            break;
                        case DatosUtilizarEn.Departamento:
                            var d = DepartamentoJoder(_ClienteCodigo, _DptoCodigo);
                            r = d.Direccion;
                            r.Nombre = d.Direccion.Nombre;
                            break;
                        default:
                            break;
                    }
                    return r;
                }
            }

            return r;
        }


        /// <summary>
        /// Returns the department for the given codes and caches each one it fetches. Cached
        /// entries are matched on department code only. A failed lookup returns an empty
        /// DepartamentoVO and caches nothing, so the next call queries again.
        /// </summary>
        private DepartamentoVO DepartamentoJoder(string _ClienteCodigo, string _DptoCodigo)
        {
            DepartamentoVO r = new DepartamentoVO();
            bool _existe = false;
            if (DepBll == null) DepBll = new DepartamentosBLL();
            // On the first call the cache is only created; the search is skipped because it would
            // be empty.
            if (DptosLista == null)
            {
                DptosLista = new BindingList<DepartamentoVO>();
            }
            else
            {
                for (int i = 0; i < DptosLista.Count; i++)
                {
                    if (_DptoCodigo == DptosLista[i].Codigo)
                    {
                        r = DptosLista[i];
                        _existe = true;
                        break;
                    }
                }
            }

            if (!_existe)
            {
                var v = DepBll.BuscarPorClienteCodigoyDptoCodigo(_ClienteCodigo, _DptoCodigo);
                if (!v.Ok)
                {
                }
                else
                {
                    DptosLista.Add(v.Value);
                    r = v.Value;
                }
            }

            return r;
        }

        private void Poner(AlbaranColumnasTxtFijoConfiguracionVO _c)
        {

            codigosCtrlCliente.Valor =_c.ClienteCodigoForm;
            // The department filter is set from the configuration's client before the department
            // value, matching what a client change does.
            codigosCtrlDepartamentos.ClienteCodigoFiltro = _c.ClienteCodigoForm;
            codigosCtrlDepartamentos.Valor = _c.DepartamentoCodigoForm;
            codigosCtrlArticulos.Valor = _c.ArticuloCodigoForm;

            spinEditBultos.Text = _c.BultosForm;
            spinEditPeso.Text = _c.PesoForm;
            textBoxReferencia1.Text = _c.Referencia1Form;
            textBoxObservaciones.Text = _c.ObservacionesForm;

            ReGt.ConfiguracionPoner(_c);
            // The validation result is not checked here.
            ReGt.Validar();
        }

        /// <summary>
        /// Resets Ruta to an empty RutaVO, then loads routes only on the first call, while RutBll
        /// is still null. The first route flagged as default is used. Otherwise, if exactly two
        /// routes exist and the route control is blank, the second one is used when active. A
        /// failed query shows the message and leaves the empty route.
        /// </summary>
        private void RutaPredeterminada()
        {
            Ruta = new RutaVO();
            if (RutBll == null)
            {
                RutBll = new RutasBLL();
                var v = RutBll.ListadoActivos();
                if (!v.Ok)
                {
                   XtraMessageBox.Show( v.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
                else
                {
                    for (int i = 0; i < v.Value.Count; i++)
                    {
                        if (v.Value[i].RutaPredeterminada)
                        {
                            codigosCtrlRutas.Valor =v.Value[i].RutaCodigo.ToString();
                            Ruta = v.Value[i];
                            return;
                        }
                    }
                    if (string.IsNullOrWhiteSpace(codigosCtrlRutas.Valor))
                    {
                        if (v.Value.Count == 2)
                        {
                            if (v.Value[1].Activo)
                            {
                                codigosCtrlRutas.Valor = v.Value[1].RutaCodigo.ToString();
                                Ruta = v.Value[1];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the client code changes: it points the department filter at the new client and
        /// decides whether a department is required, either because the client demands it or
        /// because its address comes from the department. If the lookup fails, the message is shown
        /// and DptoValidar keeps its previous value.
        /// </summary>
        private void codigosCtrlCliente_Cambio(string _CodigoTmp, string _Descripcion)
        {
            codigosCtrlDepartamentos.ClienteCodigoFiltro = codigosCtrlCliente.Valor;


            if (CliBll == null) CliBll = new ClientesBLL();
            var v = CliBll.BuscarPorCodigo(_CodigoTmp);
            if (!v.Ok)
            {
                XtraMessageBox.Show(v.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Cli = v.Value;
                if (Ep == null) Ep = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
                if (Cli.DepartamentoObligatorio || Cli.DatosUtilizar == DatosUtilizarEn.Departamento)
                {
                    DptoValidar = true;
                }
                else
                {
                    DptoValidar = false;
                }
                ActualizarTodo();
            }

        }

        /// <summary>
        /// Converts the new code to an integer and loads that route; on failure the previous Ruta
        /// stays. The rows are refreshed either way.
        /// </summary>
        private void CodigosCtrlRutas_AlCambiar(string arg1, string arg2)
        {
            var a = RutBll.BuscarPorCodigo(ub.AEntero(arg1, ""));
            if (!a.Ok)
            {
                XtraMessageBox.Show(a.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                this.Ruta = a.Value;
            }
            ActualizarTodo();
        }

        private void barButtonItemCampoAgregar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TxtAbrir();
        }
        /// <summary>
        /// Only .txt files are offered. On a successful read the status bar shows the file name and
        /// the encoding ReGt detected, and the rows are rebuilt.
        /// </summary>
        private void TxtAbrir()
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Texto|*.txt";
            f.Title = "Abrir texto";
            f.FileName = "";


            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.FileName != null)
                {
                    ResultVO r = ReGt.ArchivoLeer(f.FileName);

                    if (!r.Ok)
                    {
                        XtraMessageBox.Show(r.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        barStaticItemArchivo.Caption = f.SafeFileName;
                        barStaticItemCodificacion.Caption = ReGt.CodificacionTipo.EncodingName;
                        ActualizarTodo();
                    }

                }
            }


        }

        /// <summary>
        /// Arms the timer for 4000 ms; the tick handler disables it first so the refresh runs once
        /// per arming.
        /// </summary>
        private void ActualizarAlTiempo()
        {

            tt.Enabled = true;
            tt.Interval = 4000;

            tt.Tick += (object a, EventArgs b) =>
             {
                 tt.Enabled = false;
                 ActualizarTodo();
             };
        }

        /// <summary>
        /// ReGt is refreshed before the form values are read back, so LeerFormulario works on the
        /// helper's current state.
        /// </summary>
        private void ActualizarTodo()
        {
            ReGt.Actualizar();
            LeerFormulario();
        }

        private void barButtonItemInicio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReGt.DocumentoInicio();
        }

        private void barButtonItemFin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReGt.DocumentoFin();
        }

        private void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActualizarTodo();
        }

        private void barButtonItemLimpiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReGt.LimpiarControles();

        }

        private void barButtonItemLeer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cnf = ReGt.ConfiguracionLeer();
            LeerFormulario();
        }

        private void barButtonItemPoner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReGt.ConfiguracionPoner(Cnf);
        }

        /// <summary>
        /// Checks run in order: client required, department when DptoValidar is set, at least one
        /// row. Only then are the form values reapplied and ReGt validated. Passing the empty
        /// string clears a marker left by an earlier failed attempt.
        /// </summary>
        private void Importar()
        {
            if (Ep == null) Ep = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();

            if(string.IsNullOrWhiteSpace(codigosCtrlCliente.Valor))
            {
                Ep.SetError(codigosCtrlCliente,"Cliente obligatorio");
                XtraMessageBox.Show("Cliente obligatorio", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                Ep.SetError(codigosCtrlCliente, "");
            }
            if(DptoValidar)
            {
                if (string.IsNullOrWhiteSpace(codigosCtrlDepartamentos.Valor))
                {
                    Ep.SetError(codigosCtrlDepartamentos, "El cliente solicita departamento");
                    XtraMessageBox.Show("El cliente solicita departamento", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }
                else
                {
                    Ep.SetError(codigosCtrlDepartamentos, "");
                }
            }
           

            if (Listado.Count < 1)
            {
                XtraMessageBox.Show("Debe importar anotaciones", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            // The rows are rewritten right before validation, so the routing dialog receives the
            // current header values.
            LeerFormulario();

            var r = ReGt.Validar();

            if (!r.Ok)
            {
                r.MsgE();

                return;
            }
            else
            {
                // The routing dialog is modal and receives the shared list, the import transit
                // type and the current route.
                CanalizarConversorForm can = new CanalizarConversorForm();
                can.Owner = this;
                can.StartPosition = FormStartPosition.CenterParent;
                can.Ini(Listado, TransitoTipoEn.TransitoPropioImportar, Ruta);
                can.ShowDialog();
            }
        }


        private void barButtonItemImportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Importar();
        }

        private void barButtonItemConfiguracionGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        private void barButtonItemGrabarCongiguracionComo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears the Id on the current configuration, then follows the same save path as
            // Grabar.
            Cnf.Id = 0;
            Grabar();
        }
        /// <summary>
        /// Applies the form to Cnf and opens the modal save dialog. When the dialog raises
        /// AlGrabar, its code and description are copied into Cnf and its result is kept. If
        /// AlGrabar never fires, the check below sees the initial ResultVO.
        /// </summary>
        public override void Grabar()
        {
            var r1 = new ResultVO();
            LeerFormulario();



            ConfiguracionColumnasTxtFijoGrabarForm f = new ConfiguracionColumnasTxtFijoGrabarForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(Cnf);
            f.AlGrabar += (_Cod, _Des, _R1) =>
            {
                Cnf.ConversorCodigo = _Cod;
                Cnf.ConversorDescripcion = _Des;
                r1 = _R1;

            };
            f.FormClosed += (a, b) => { f = null; };
            f.ShowDialog();


            if (!r1.Ok)
            {
                XtraMessageBox.Show(r1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        /// <summary>
        /// Every close asks for confirmation, and answering No cancels it.
        /// </summary>
        private void AlbaranesImportarTxtForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (XtraMessageBox.Show("¿Seguro que desea cerrar?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
        }
    }
}
