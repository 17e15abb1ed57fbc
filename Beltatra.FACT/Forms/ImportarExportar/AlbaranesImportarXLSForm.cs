/*
 * Imports delivery notes (albaranes) from an .xlsx workbook. The caller must call Ini with a
 * column configuration before the form loads, because Load reads that configuration. Load settles
 * the transit type, either from the configuration or by asking the user, and then opens the file
 * dialog. Sheet names are loaded into the ImpAlbTools helper (Ia), and the helper raises
 * Selecciono to make the form read the chosen sheet and build the conversion grid. The Import
 * button copies the header fields into Ia.ConfigConv and builds the albaranes. It then runs the
 * checks and normalisations and passes the result to CanalizarConversorForm, together with the
 * transit type and route.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class AlbaranesImportarXLSForm : BaseForm
    {
        /// <summary>
        /// Configuration given to Ini. Load dereferences it, so a form shown without calling Ini
        /// fails on load.
        /// </summary>
        private AlbaranColumnasConfiguracionVO Configuracion;
        /// <summary>
        /// Helper that owns the grid, the sheet combo, the Excel data and the built albaranes. It
        /// is created once by Ini0 and reused after that.
        /// </summary>
        private ImpAlbTools Ia;
        /// <summary>
        /// Stays Nada until Load sets it from the configuration or from the transit question
        /// dialog.
        /// </summary>
        private TransitoTipoEn Tran = TransitoTipoEn.Nada;
        private ClienteVO Cli;
        /// <summary>
        /// Client lookup service, created on the first client change.
        /// </summary>
        private ClientesBLL CliBll;
        /// <summary>
        /// Replaced with a new instance on every route change.
        /// </summary>
        private RutasBLL RutBll;
        /// <summary>
        /// Error provider, created lazily by either Ini0 or the client change handler, whichever
        /// runs first.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider Ep;
        /// <summary>
        /// Route picked in codigosCtrlRutas. It stays null until a lookup succeeds, and Importar
        /// then passes route code 0.
        /// </summary>
        private RutaVO Ruta;

        /// <summary>
        /// Set only by the transit dialog's AlAceptar callback. If that dialog closes any other way
        /// it stays false and Load closes the form.
        /// </summary>
        private bool Continuar = false;
        /// <summary>
        /// True when the current client requires a department. Importar then demands one, either as
        /// a grid column or in the header control.
        /// </summary>
        private bool DptoValidar = false;

        public AlbaranesImportarXLSForm() : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();

            this.Tag = Admin.Personal.PesonaVentanaEn.Albaranes_Importar_Clientes;
        }

        /// <summary>
        /// Can be called repeatedly. The error provider and Ia are built only on the first call,
        /// but the transit-based visibility is applied on every call. The first call comes from
        /// Poner during Ini, while Tran is still Nada, so the visibility only takes effect when
        /// Load calls this again.
        /// </summary>
        private void Ini0()
        {
            if (Ep == null) Ep = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();

            if (Ia == null)
            {
                Ia = new ImpAlbTools();
                // Ia receives the configuration as it stands at this first call. Later resets
                // write Ia.ConfigConv directly instead.
                Ia.Ini(dataGridViewConversion, barEditItemExcelHojas, Configuracion, this);
                Ia.Selecciono += Ia_Selecciono;
                Ia.PropertyChanged += Ia_PropertyChanged;
                Ia.ContarTodosLosErrores = barCheckItemContarErrores.Checked;
            }

            // Entrada shows only the recipient section and Salida shows only the sender section.
            // Libre shows both, and Nada leaves them as they are.
            switch (Tran)
            {
                case TransitoTipoEn.Nada:
                    break;
                case TransitoTipoEn.Entrada:
                    Ia.MsRemitente.Visible = false;
                    Ia.MsDestinatario.Visible = true;
                    break;
                case TransitoTipoEn.Salida:
                    Ia.MsRemitente.Visible = true;
                    Ia.MsDestinatario.Visible = false;
                    break;
                case TransitoTipoEn.Libre:
                    Ia.MsRemitente.Visible = true;
                    Ia.MsDestinatario.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Entry point for the caller. It wires the client and route change events and fixes the
        /// listing type of each code control. It then loads the configuration into the controls and
        /// raises the client change once by hand, so that DptoValidar and the department filter
        /// reflect the configured client.
        /// </summary>
        public void Ini(AlbaranColumnasConfiguracionVO _Cnf)
        {
            codigosCtrlCliente.AlCambiar += codigosCtrlCliente_Cambio;
            codigosCtrlRutas.AlCambiar += CodigosCtrlRutas_AlCambiar;
            // Leaving the route control runs the same lookup as changing it, so a code typed and
            // then left is still resolved.
            codigosCtrlRutas.AlSalir += CodigosCtrlRutas_AlCambiar;

            codigosCtrlCliente.TipoListado = Ctrls.CualEn.Clientes;
            codigosCtrlDepartamentos.TipoListado = Ctrls.CualEn.Departamentos;
            codigosCtrlArticulos.TipoListado = Ctrls.CualEn.ArticulosPuente;

            Configuracion = _Cnf;
            Poner(Configuracion);

            codigosCtrlCliente_Cambio(_Cnf.ClienteCodigoForm, "");
        }

        /// <summary>
        /// Looks up the route whose code is the integer form of the first argument. If the lookup
        /// fails, an error is shown and the previously selected Ruta is kept.
        /// </summary>
        private void CodigosCtrlRutas_AlCambiar(string arg1, string arg2)
        {
            RutBll = new RutasBLL();
            ResultVO<RutaVO> r = RutBll.BuscarPorCodigo(u.c.Uc.AEntero(arg1, ""));
            if (!r.Ok)
            {
                XtraMessageBox.Show(this, r.Message, u.c.Ttl.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Ruta = r.Value;
        }

        private void RutaPredeterminada()
        {
            if (RutBll == null)
            {
                RutBll = new RutasBLL();
                ResultVO<BindingList<RutaVO>> v = RutBll.ListadoActivos();
                if (!v.Ok)
                {
                    XtraMessageBox.Show(this, v.Message, u.c.Ttl.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                for (int i = 0; i < v.Value.Count; i++)
                {
                    if (v.Value[i].RutaPredeterminada)
                    {
                        codigosCtrlRutas.Valor = v.Value[i].RutaCodigo.ToString();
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

        /// <summary>
        /// Pushes a configuration into the header controls. The two check options are stored as
        /// text and turned back into booleans through ABool. It ends by making sure Ia exists and
        /// re-validating the grid. LimpiarValores calls it with an empty configuration to blank the
        /// form.
        /// </summary>
        private void Poner(AlbaranColumnasConfiguracionVO _c)
        {
            Commons.Convertidores.UbConvert cv = new Commons.Convertidores.UbConvert();
            codigosCtrlCliente.Valor = _c.ClienteCodigoForm;
            codigosCtrlDepartamentos.ClienteCodigoFiltro = _c.ClienteCodigoForm;
            codigosCtrlDepartamentos.Valor = _c.DepartamentoCodigoForm;
            codigosCtrlArticulos.Valor = _c.ArticuloCodigoForm;
            spinEditBultos.Text = _c.BultosForm;
            spinEditPeso.Text = _c.PesoForm;
            textBoxReferencia1.Text = _c.Referencia1Form;
            comboBoxEditRef1BC.Text = _c.Referencia1BC;
            textBoxObservaciones.Text = _c.ObservacionesForm;
            textBoxPalabras.Text = _c.PalabrasBuscadas;

            barCheckItemCompletarCPa5.Checked = cv.ABool(_c.CompletarCPa5Form);
            barCheckItemLimpiarPoblaciones.Checked = cv.ABool(_c.LimpiarPoblacionesForm);

            Ini0();
            Ia.Validar();

        }

        /// <summary>
        /// Reverse of Poner: copies the current header values, trimmed, into Ia.ConfigConv. It must
        /// run before Ia.Importar and before the configuration is saved, or they would work with
        /// stale values. The check options are written as the text of the bool, which Poner reads
        /// back with ABool.
        /// </summary>
        private void LeerTopFormulario()
        {
            Ia.ConfigConv.ClienteCodigoForm = codigosCtrlCliente.Valor.Trim();
            Ia.ConfigConv.DepartamentoCodigoForm = codigosCtrlDepartamentos.Valor.Trim();
            Ia.ConfigConv.ArticuloCodigoForm = codigosCtrlArticulos.Valor.Trim();
            // The date is stored as text built from the year, month and day patterns held in u.c.
            Ia.ConfigConv.FechaForm = DateEditCtrlFecha.Value().ToString($"{u.c.AA}/{u.c.MM}/{u.c.DD}");
            Ia.ConfigConv.BultosForm = spinEditBultos.Value.ToString();
            Ia.ConfigConv.PesoForm = spinEditPeso.Value.ToString();
            Ia.ConfigConv.Referencia1Form = textBoxReferencia1.Text.Trim();
            Ia.ConfigConv.ObservacionesForm = textBoxObservaciones.Text.Trim();
            Ia.ConfigConv.PalabrasBuscadas = textBoxPalabras.Text.Trim();
            Ia.ConfigConv.Referencia1BC = comboBoxEditRef1BC.Text;

            Ia.ConfigConv.CompletarCPa5Form = barCheckItemCompletarCPa5.Checked.ToString();
            Ia.ConfigConv.LimpiarPoblacionesForm = barCheckItemLimpiarPoblaciones.Checked.ToString();

        }

        /// <summary>
        /// Restores the saved window size and position, then settles the transit type. A
        /// configuration that is new (Id zero or less) or has no transit text makes the user choose
        /// one. Cancelling that choice closes the form before any file is opened.
        /// </summary>
        private void AlbaranesImportarXLSForm_Load(object sender, EventArgs e)
        {
            Size = u.s.VenImportacionClienteXLS.Tamano;
            Location = u.s.VenImportacionClienteXLS.Ubicacion;

            if (Configuracion.Id <= 0 || string.IsNullOrWhiteSpace(Configuracion.Transito))
            {
                AlbaranesImportarPreguntaTransitoForm f = new AlbaranesImportarPreguntaTransitoForm();
                f.Owner = this;
                f.StartPosition = FormStartPosition.CenterParent;
                // The dialog reports the chosen type and whether to go on. The callback closes the
                // dialog itself, which lets ShowDialog return.
                f.AlAceptar += (_o, _b) =>
                {
                    Tran = _o;
                    Continuar = _b;
                    f.Close();
                };
                f.ShowDialog();
                if (!Continuar)
                {
                    Close();
                    return;
                }
            }
            else
            {
                // The text is parsed ignoring case. If parsing fails, t keeps its enum default and
                // the import still goes ahead.
                Enum.TryParse(Configuracion.Transito, true, out TransitoTipoEn t);
                Tran = t;
                Continuar = true;
            }

            this.Text = $"Importar de Exel ...  Tipo:[{Tran}] .... Configurado:[{Configuracion.ConversorCodigo}] [{Configuracion.ConversorDescripcion}]";

            dataGridViewConversion.RowHeadersWidth = 36;

            // Called again now that Tran is known, so that the sender and recipient sections match
            // the transit type.
            Ini0();
            // Opens the file dialog straight away, keeping the header values loaded from the
            // configuration.
            AbrirElExcel(false);
        }

        /// <summary>
        /// Saves the window size and position and persists the settings. This also runs when Load
        /// closes the form after a cancelled transit choice.
        /// </summary>
        private void AlbaranesImportarXLSForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            u.s.VenImportacionClienteXLS.Tamano = this.Size;
            u.s.VenImportacionClienteXLS.Ubicacion = this.Location;

            Commons.Aplicacion.BeltatraApp.SettingsGrabar();
        }

        /// <summary>
        /// Runs when the client code changes, and once from Ini. The department filter is taken
        /// from the control's value, not from the argument. If the client lookup fails, an error is
        /// shown and Cli and DptoValidar keep their previous values.
        /// </summary>
        private void codigosCtrlCliente_Cambio(string _CodigoTmp, string _Descripcion)
        {
            codigosCtrlDepartamentos.ClienteCodigoFiltro = codigosCtrlCliente.Valor;

            if (CliBll == null) CliBll = new ClientesBLL();
            ResultVO<ClienteVO> r = CliBll.BuscarPorCodigo(_CodigoTmp);
            if (!r.Ok)
            {
                XtraMessageBox.Show(this, r.Message, u.c.Ttl.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Cli = r.Value;

            if (Ep == null) Ep = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();

            // A department is required when the client marks it as mandatory or uses transit
            // departments as its data source.
            if (Cli.DepartamentoObligatorio || Cli.DatosUtilizar == DatosUtilizarEn.Transito_Departamentos)
            {
                DptoValidar = true;
            }
            else
            {
                DptoValidar = false;
            }



        }

        /// <summary>
        /// Both arguments are ignored; Ia tracks the selected sheet itself, and ExcelHojaLeer reads
        /// it from there.
        /// </summary>
        private void Ia_Selecciono(string arg1, int arg2)
        {
            ExcelHojaLeer();
        }

        /// <summary>
        /// Refreshes the file box and every status bar counter from Ia, whichever property changed.
        /// </summary>
        private void Ia_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            textEditArchivo.Text = Ia.Archivo;

            barStaticItemRegistros.Caption = Ia.ExcelRegistros.Rows.Count.ToString();
            barStaticItemColumnaId.Caption = Ia.ColumnaId.ToString();
            barStaticItemFilaId.Caption = Ia.FilaId.ToString();
            barStaticItemColumnaNombre.Caption = Ia.ColumnaNombre.ToString();
            barStaticItemSeleccion.Caption = Ia.ColumnasSeleccionadas.Count.ToString();
            barStaticItemErrores.Caption = ErroresMensajeSegunOpcion();
            barStaticItemCamposVinculados.Caption = "Campos vinculados: " + Ia.EncabeCont.ToString();
        }

        /// <summary>
        /// Builds the text for the error counter. With "count all errors" checked it reports the
        /// total. Otherwise the wording depends on the count: 0 means none, 1 is the first one
        /// found, 2 to 5 says the cursor is on the first, and above 5 the errors are not shown. For
        /// example, ErroresCont 4 gives "Hay 4 errores y siendo el primero…".
        /// </summary>
        private string ErroresMensajeSegunOpcion()
        {
            string txt = string.Empty;
            if (barCheckItemContarErrores.Checked)
            {
                txt = $"Errores en todas las columnas vinculadas: {Ia.ErroresCont}";
            }
            else
            {
                if (Ia.ErroresCont == 0)
                {
                    txt = "No hay errores en ninguna columna vinculada.";

                }
                else if (Ia.ErroresCont == 1)
                {
                    txt = "Hay 1 error (el primer encontrado).";
                }
                else if (Ia.ErroresCont > 1 && Ia.ErroresCont <= 5)
                {
                    txt = $"Hay {Ia.ErroresCont} errores y siendo el primero donde el cursor está posicionado.";
                }
                else
                {
                    txt = $"Hay {Ia.ErroresCont} errores. No se muestran.";
                }
            }
            return txt;


        }

        /// <summary>
        /// Drops all loaded data: the columns, the file name, the built albaranes, the Excel rows,
        /// the sheet name and list, and the grid source. With _LimpiarFormulario true it also
        /// replaces the configuration with an empty one and blanks the header through Poner.
        /// </summary>
        private void LimpiarValores(bool _LimpiarFormulario)
        {
            Ia.ColumnasListado = new BindingList<ColumnaMemoriaVO>();
            Ia.Archivo = string.Empty;
            Ia.Albaranes = new BindingList<AlbaranVO>();
            Ia.ExcelRegistros = new DataTable();
            Ia.HojaNombre = string.Empty;
            Ia.ColumnaId = 0;
            Ia.ColumnaNombre = string.Empty;
            Ia.HolasLimpiar();
            dataGridViewConversion.DataSource = null;

            if (_LimpiarFormulario)
            {
                Ia.ConfigConv = new AlbaranColumnasConfiguracionVO();
                Poner(new AlbaranColumnasConfiguracionVO());
            }
        }

        /// <summary>
        /// If the sheet combo already holds items, a file is loaded, and the user must confirm
        /// before it is replaced. Answering No keeps everything. The data is cleared before the
        /// file dialog opens, so cancelling that dialog leaves the form empty.
        /// </summary>
        private void AbrirElExcel(bool _LimpiarFormulario)
        {
            if (Ia._Cb0.Items.Count > 0)
            {
                DialogResult r = XtraMessageBox.Show(this, "¿Desea abrir otro archivo y cargarlo?", "Dialogo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (r == DialogResult.No)
                {
                    return;
                }
            }

            LimpiarValores(_LimpiarFormulario);
            ExcelHojas01();
        }

        /// <summary>
        /// Lets the user pick a single .xlsx file. Only a confirmed dialog sets Ia.Archivo and goes
        /// on to read the sheet names.
        /// </summary>
        private void ExcelHojas01()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Excel (*.xlsx) | *.xlsx";
            dialog.Title = "Buscar EXCEL";
            dialog.FileName = "";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != null)
                {
                    Ia.Archivo = dialog.FileName;
                    ExcelHojas02();
                }
            }
        }

        /// <summary>
        /// Reads only the workbook's sheet names, under a wait cursor. A failure is reported
        /// through MsgE and Ia.Hojas is left unchanged. The sheet's rows are read later, when Ia
        /// raises Selecciono.
        /// </summary>
        private void ExcelHojas02()
        {
            ResultVO<List<string>> r = new ResultVO<List<string>>();

            using (new WaitCursor(this))
            {
                r = new ResultVO<List<string>>(NPOI_DVX_Excel.ExcelHojasNombres(Ia.Archivo));
            }
            if (!r.Ok) { r.MsgE(); return; }
            Ia.Hojas = r.Value;
        }

        /// <summary>
        /// Reads the sheet at Ia.HojaIndice into a DataTable and lets Ia.Go build the conversion
        /// grid from it. Nothing happens when no file is set, and a read failure stops before Go
        /// runs.
        /// </summary>
        private void ExcelHojaLeer()
        {
            if (string.IsNullOrWhiteSpace(Ia.Archivo)) return;
            ResultVO<DataTable> r = new ResultVO<DataTable>();

            using (new WaitCursor(this))
            {
                r = NPOI_DVX_Excel.ExcelLeerToDataTable(Ia.Archivo, Ia.HojaIndice);
            }
            if (!r.Ok) { r.MsgE(); return; }
            Ia.ExcelRegistros = r.Value;
            ResultVO e = Ia.Go();
            if (!e.Ok) { e.MsgE(); return; }
        }

        private void buttonMayusculas_Click(object sender, EventArgs e)
        {
            Ia.Mayusculas();
        }

        /// <summary>
        /// Asks Ia to highlight the words typed in the search box.
        /// </summary>
        private void buttonPalabras_Click(object sender, EventArgs e)
        {
            Ia.ResaltarPalabras(textBoxPalabras.Text);
        }

        private void buttonAutomatico_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxContarErrores_CheckedChanged(object sender, EventArgs e)
        {
            Ia.ContarTodosLosErrores = barCheckItemContarErrores.Checked;
        }

        /// <summary>
        /// Runs the import. The steps are: department check, non-empty grid, copy the header, build
        /// the albaranes through Ia, check the date and the linked fields, confirm any warnings,
        /// and check that the counts match. It then normalises the albaranes and opens the routing
        /// form. Every failed check shows a message and stops before that form opens.
        /// </summary>
        private void Importar()
        {
            Ia.ContarTodosLosErrores = barCheckItemContarErrores.Checked;

            if (DptoValidar)
            {
                bool clVal = false;
                // The department can come from the Excel data as a grid column named
                // ALBARAN.DepartamentoCodigo. Only when that column is missing is the header value
                // needed.
                foreach (DataGridViewColumn c in dataGridViewConversion.Columns) if (c.Name == "ALBARAN.DepartamentoCodigo") clVal = true;
                if (!clVal && string.IsNullOrWhiteSpace(codigosCtrlDepartamentos.Valor))
                {
                    Ep.SetError(codigosCtrlDepartamentos.TextBoxCodigo, "Se requiere Departamento.");
                    XtraMessageBox.Show(this, "Se requiere Departamento.", u.c.Ttl.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Ep.SetError(codigosCtrlDepartamentos.TextBoxCodigo, "");
            }

            // The grid does not allow user-added rows, so this counts only imported rows.
            if (dataGridViewConversion.Rows.Count < 1)
            {
                XtraMessageBox.Show(this, "No hay registros para importar, revisar vinculaciones.", u.c.Ttl.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            LeerTopFormulario();


            // Route code 0 is passed when no route has been resolved.
            int i = 0;
            if (Ruta != null) i = Ruta.RutaCodigo;
            // The bultos value is cast from decimal to int, which drops any fraction; the spin
            // editor limits it to 9999. A successful result can still carry warning text in
            // Message, which is handled below.
            ResultVO v = Ia.Importar(codigosCtrlCliente.Valor, codigosCtrlDepartamentos.Valor, codigosCtrlArticulos.Valor, DateEditCtrlFecha.Value(), (int)spinEditBultos.Value, spinEditPeso.Value, textBoxReferencia1.Text, textBoxObservaciones.Text, Tran, i);
            if (!v.Ok)
            {
                v.MsgE();
                return;
            }

            // A header date before the year 2000 counts as no date. It is accepted only if some
            // Excel column supplies a date.
            if (DateEditCtrlFecha.Value().Year < 2000 && !Ia.FechaColumnaExiste())
            {
                XtraMessageBox.Show(this, "No se ha asignado fecha en ningún campo y no se ha seleccionado una fecha predeterminada", u.c.Ttl.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Ia.ContarViculados();
            if (Ia.EncabeCont <= 0)
            {
                XtraMessageBox.Show(this, "No se ha vinculado ningún campo de ALBARÁN.", u.c.Ttl.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Warnings do not stop the import on their own. The user sees them with the error
            // summary and the number of albaranes, and can choose to continue. Fields with errors
            // are then saved empty or as zero.
            if (!string.IsNullOrWhiteSpace(v.Message))
            {
                string txt2 = ErroresMensajeSegunOpcion();
                v.Message += $"\n\n¿Desea continuar?\nLos errores mostrados no afectan siempre a todos los registros.\nEste campo se grabará como vació y/o a cero.\n\n{txt2}\nAlbaranes a importar: {Ia.EncabeCont}";


                DialogResult d = XtraMessageBox.Show(this, v.Message, u.c.Ttl.ERROR, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                if (d == DialogResult.No)
                {
                    return;
                }
            }

            // Every grid row must have produced exactly one albarán. For example, 120 rows shown
            // but 118 built stops the import.
            if (Ia.Albaranes.Count != dataGridViewConversion.Rows.Count)
            {
                string mmm = string.Format("El número de albaranes a importar[{0}] tiene que ser igual al número de reistros mostrados[{1}].",
                    Ia.Albaranes.Count, dataGridViewConversion.Rows.Count);

                XtraMessageBox.Show(this, mmm, u.c.Ttl.ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            #region TRIM
            foreach (AlbaranVO alb in Ia.Albaranes)
            {
                alb.ClienteCodigo = alb.ClienteCodigo.Trim();
                alb.DepartamentoCodigo = alb.DepartamentoCodigo.Trim();
                alb.CecoCodigo = alb.CecoCodigo.Trim();
                alb.ArticuloCodigo = alb.ArticuloCodigo.Trim();

                #region Paises ISO Traductores
                // Country fields are normalised to three-letter codes. A two-letter value such as
                // ES is looked up as an ISO2 code. A value longer than three characters is looked
                // up as a country name. A three-letter value is left as it is. An empty lookup
                // result keeps the original text.
                if (alb.DPais.Length == 2)
                {
                    string r = PaisesBLL.BuscarIso3PorIso2(alb.DPais);
                    if (r != "") alb.DPais = r;
                }
                if (alb.RPais.Length == 2)
                {
                    string r = PaisesBLL.BuscarIso3PorIso2(alb.RPais);
                    if (r != "") alb.RPais = r;
                }
                if (alb.DPais.Length > 3)
                {
                    string r = PaisesBLL.BuscarIso3PorNombre(alb.DPais);
                    if (r != "") alb.DPais = r;
                }
                if (alb.RPais.Length > 3)
                {
                    string r = PaisesBLL.BuscarIso3PorNombre(alb.RPais);
                    if (r != "") alb.RPais = r;
                }
                #endregion

            }
            #endregion TRIM

            #region Referencias 1 Codigos de Barras
            // The barcode conversion is chosen by exact match of the combo text against its list
            // items, so free text matches no branch and no conversion happens. Since the item
            // texts are distinct, at most one branch runs. When a value fails to convert, the
            // original Referencia1 is kept.
            if (comboBoxEditRef1BC.Text == "GTIN-12 / UPC-A" || comboBoxEditRef1BC.Text == "GLN")
            {
                foreach (AlbaranVO alb in Ia.Albaranes)
                {
                    ResultVO<string> r = Util.String2GTIN12_UPCA_GLN(alb.Referencia1);
                    if (r.Ok) alb.Referencia1 = r.Value;
                }
            }
            if (comboBoxEditRef1BC.Text == "GTIN-13 / EAN-13")
            {
                foreach (AlbaranVO alb in Ia.Albaranes)
                {
                    ResultVO<string> r = Util.String2GTIN13_EAN(alb.Referencia1);
                    if (r.Ok) alb.Referencia1 = r.Value;
                }
            }
            if (comboBoxEditRef1BC.Text == "GTIN-14 / ITF-14")
            {
                foreach (AlbaranVO alb in Ia.Albaranes)
                {
                    ResultVO<string> r = Util.String2GTIN14_ITF14(alb.Referencia1);
                    if (r.Ok) alb.Referencia1 = r.Value;
                }
            }
            if (comboBoxEditRef1BC.Text == "GTIN-8 / UPC-E" || comboBoxEditRef1BC.Text == "EAN-8")
            {
                foreach (AlbaranVO alb in Ia.Albaranes)
                {
                    ResultVO<string> r = Util.String2GTIN8_UPCE(alb.Referencia1);
                    if (r.Ok) alb.Referencia1 = r.Value;
                }
            }
            if (comboBoxEditRef1BC.Text == "GTIN-17 / SSCC" || comboBoxEditRef1BC.Text == "SSCC")
            {
                foreach (AlbaranVO alb in Ia.Albaranes)
                {
                    ResultVO<string> r = Util.String2GTIN17_SSCC(alb.Referencia1);
                    if (r.Ok) alb.Referencia1 = r.Value;
                }
            }
            #endregion


            // Left-pads short postal codes with zeros to five characters, for example "8001"
            // becomes "08001". Codes of five or more characters are untouched.
            if (barCheckItemCompletarCPa5.Checked)
            {
                foreach (AlbaranVO alb in Ia.Albaranes)
                {
                    if (alb.Destinatario.CodigoPostal.Length < 5) alb.Destinatario.CodigoPostal = alb.Destinatario.CodigoPostal.PadLeft(5, '0');
                    if (alb.Remitente.CodigoPostal.Length < 5) alb.Remitente.CodigoPostal = alb.Remitente.CodigoPostal.PadLeft(5, '0');
                }
            }

            // Removes text in parentheses from both town names through a shared helper.
            if (barCheckItemLimpiarPoblaciones.Checked)
            {
                foreach (AlbaranVO alb in Ia.Albaranes)
                {
                    alb.Destinatario.Poblacion = Telmedor.Util.BorrarTextoEntreParentesis(alb.Destinatario.Poblacion);
                    alb.Remitente.Poblacion = Telmedor.Util.BorrarTextoEntreParentesis(alb.Remitente.Poblacion);
                }
            }


            // The albaranes, transit type and route (possibly null) are handed to the routing
            // form, which is shown modally.
            CanalizarConversorForm f2 = new CanalizarConversorForm();
            f2.Owner = this;
            f2.StartPosition = FormStartPosition.CenterParent;
            f2.Ini(Ia.Albaranes, Tran, Ruta);
            f2.ShowDialog();

        }

        /// <summary>
        /// Offers the fields Ia reports as missing. The dialog's callback stores the chosen field,
        /// value and boolean flags in locals. The column is created only if the dialog returns OK.
        /// </summary>
        private void NuevaColumna()
        {
            string Camp = string.Empty, Val = string.Empty;
            bool EsBol = false, EsBolActivo = false;
            ColumnaAddForm f = new ColumnaAddForm();
            f.Ini(Ia.ConlumnasFaltantes());
            f.AlSeleccionar += (_Camp, _Val, _EsBol, _EsBolActivo) =>
            {
                Camp = _Camp;
                Val = _Val;
                EsBol = _EsBol;
                EsBolActivo = _EsBolActivo;
            };
            if (f.ShowDialog() == DialogResult.OK)
            {
                Ia.CrearColuma(Camp, Val, EsBol, EsBolActivo);
            }
        }

        private void checkBoxOrganizarPorColumna_CheckedChanged(object sender, EventArgs e)
        {
            Ia.OrdenarPorColumnas = barCheckItemOrdenarPorColumna.Checked;
        }

        #region EVENTOS

        /// <summary>
        /// Moves focus to the grid before importing, so that a control still being edited loses
        /// focus before its value is read.
        /// </summary>
        private void barButtonItemImportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dataGridViewConversion.Focus();
            Importar();
        }

        private void barButtonItemCamposRequeridos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImportarCamposRequeridosForm f = new ImportarCamposRequeridosForm();
            // Each change made in the required-fields dialog replaces Ia.CmpRq straight away.
            f.Cambio += _CmpRq => { Ia.CmpRq = _CmpRq; };
            f.ShowDialog();
        }

        private void barButtonItemLimpiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Ia.Limpiar();
        }

        private void barButtonItemValidar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Ia.Validar();
        }

        private void barButtonItemMayusculas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Ia.Mayusculas();
        }

        private void barButtonItemAutomatico_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Ia.Automatico();
        }
        private void barButtonItemAbreviaturas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Ia.Abreviaturas();
        }

        private void barButtonItemNuevaColumna_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NuevaColumna();
        }

        /// <summary>
        /// The header fields are copied into Ia.ConfigConv first, so the saved configuration
        /// includes them along with the column mapping and the transit type. A failure is reported
        /// through MsgE.
        /// </summary>
        private void barButtonItemGrabarConfiguracion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LeerTopFormulario();
            ResultVO<AlbaranColumnasConfiguracionVO> ctv = Ia.ConfiguracionColumnasGrabar(Tran);
            if (!ctv.Ok)
            {
                ctv.MsgE();
            }
        }

        private void barButtonItemAbrir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unlike the automatic open on load, this also resets the header fields to an empty
            // configuration.
            AbrirElExcel(true);
        }

        private void barCheckItemCodigosPostales5Caracteres_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Keeps Ia's counting mode in step with the check box. Importar copies it again before
        /// each run.
        /// </summary>
        private void barCheckItemContarErrores_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Ia.ContarTodosLosErrores = barCheckItemContarErrores.Checked;
        }

        #endregion

    }
}
