/*
 * Runs a dialog where the user picks a company, a date range and people, runs a totals summary,
 * and only then may accept. Load fills the people grid with active staff and disables Aceptar. The
 * summary button reads the dates and the selection into fch and lst, queries a total for each
 * person, shows every row and keeps those above zero in rlst. Aceptar checks only the company,
 * raises AlAceptar with fch, rlst and the company code, and closes with OK. The summary must run
 * before Aceptar, because Aceptar reads the state the summary leaves behind.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using u = Beltatra.FACT.u;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    /// <summary>
    /// Dialog that summarizes delivery-note totals for the chosen people and dates, then passes the
    /// people with a positive total, the dates and the company code to AlAceptar.
    /// </summary>
    public class FacturacionPersonalGenerarForm : BaseForm
    {
        PersonalListadoFormGridTools Gt;
        /// <summary>
        /// Wraps the summary grid over ResumenLst; Load sets it up and attaches no event handlers
        /// to it.
        /// </summary>
        FacturacionPersonalGenerarFormGridTools GtR;

        /// <summary>
        /// Active people loaded by Datos, without the admin codes; the people grid binds to this
        /// list through bindingSourcePersonal.
        /// </summary>
        BindingList<PersonaVO> Listado;
        /// <summary>
        /// Rows of the last summary run, bound to the summary grid; each run clears it before
        /// anything else.
        /// </summary>
        BindingList<ResumenVO> ResumenLst;
        PersonaAlbaranesBLL AlbsBll;
        PersonalBLL PerBll;
        /// <summary>
        /// Codes of the people selected when the summary last ran, sent as the person filter of the
        /// totals query.
        /// </summary>
        List<string> lst;
        /// <summary>
        /// Elemento values of summary rows with a positive total; AlAceptar receives this list, not
        /// lst. It stays null until a summary query succeeds.
        /// </summary>
        List<string> rlst;
        /// <summary>
        /// Start and end dates read at the last summary run, reused unchanged by Aceptar.
        /// </summary>
        DateTime[] fch;

        FechasCtrl fechasCtrl1;
        LabelControl labelControl1;
        LabelControl labelControl2;
        LabelControl labelControl3;
        public SimpleButton buttonGrabar;
        DevExpress.XtraGrid.GridControl DataGridListado;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonas;
        LabelControl labelControl4;
        BindingSource bindingSourcePersonal;
        DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colNombre;
        DevExpress.XtraGrid.Columns.GridColumn colApellido;
        DevExpress.XtraGrid.Columns.GridColumn colMensajero;
        DevExpress.XtraGrid.Columns.GridColumn colFenlarexl;
        SimpleButton buttonResumenTotales;
        DevExpress.XtraGrid.GridControl gridControl1;
        BindingSource bindingSourceResumen;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewResumen;
        DevExpress.XtraGrid.Columns.GridColumn colElemento;
        DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        DevExpress.XtraGrid.Columns.GridColumn colTotal;
        LabelControl labelControl5;
        DevExpress.XtraGrid.Columns.GridColumn colActivo;
        Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlSociedad;
        LabelControl label9;
        SimpleButton simpleButtonMensajerosDeseleccion;
        SimpleButton simpleButtonMensajerosSeleccion;
        IContainer components = null;

        /// <summary>
        /// Passes DvxFormTipoEn.Nada to BaseForm; all data setup waits for Load, so the lists and
        /// BLL fields are null until the form loads.
        /// </summary>
        public FacturacionPersonalGenerarForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the bound lists before the grid helpers, since Ini is given those lists, then
        /// fills the people and starts with Aceptar off.
        /// </summary>
        private void FacturacionPersonalGenerarForm_Load(object sender, EventArgs e)
        {
            AlbsBll = new PersonaAlbaranesBLL();
            lst = new List<string>();
            // Empty until the first summary is run; Aceptar stays disabled until then, so fch is
            // never indexed while empty.
            fch = new DateTime[0];

            Listado = new BindingList<PersonaVO>();
            bindingSourcePersonal.DataSource = Listado;
            ResumenLst = new BindingList<ResumenVO>();
            bindingSourceResumen.DataSource = ResumenLst;

            Gt = new PersonalListadoFormGridTools();
            Gt.Ini(gridViewPersonas, Listado, u.c.AdminGrdiCopiar, false, "");
            // Empty handlers, so entering or picking a row in the people grid does nothing beyond
            // selecting it.
            Gt.AlEntrar += _O => { };
            Gt.AlSeleccionar += _O => { };

            GtR = new FacturacionPersonalGenerarFormGridTools();
            GtR.Ini(gridViewResumen, ResumenLst, u.c.AdminGrdiCopiar, false, "");

            // PerBll must exist before Datos, which reads the active people from it.
            PerBll = new PersonalBLL();
            Datos();

            // Only a summary that returns rows turns Aceptar on again.
            Activo(false);
            // The company is the only field Validar checks, so it gets the focus first.
            codigosCtrlSociedad.TextBoxCodigo.Focus();
        }

        /// <summary>
        /// Clears Listado before refilling it, so a repeat call replaces the people instead of
        /// appending duplicates.
        /// </summary>
        private void Datos()
        {
            Listado.Clear();

            var _Op = PerBll.ListadoActivos();
            for (int i = 0; i < _Op.Value.Count; i++)
            {
                // Both spellings of the default user's code (admin) are skipped, so it can never be
                // selected for invoicing.
                if (_Op.Value[i].Codigo == "admin" || _Op.Value[i].Codigo == "ADMIN")
                {
                    continue;
                }
                Listado.Add(_Op.Value[i]);
            }
        }

        private void FacturacionPersonalGenerarForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Arguments are start date, end date, codes of people with a positive total, and company
        /// code.
        /// </summary>
        public event Action<DateTime, DateTime, string[], string> AlAceptar;

        /// <summary>
        /// Rebuilds the summary from scratch on every click, using the dates and people selected at
        /// that moment.
        /// </summary>
        private void buttonResumenTotales_Click(object sender, EventArgs e)
        {
            // Disable Aceptar first so a summary from an earlier selection can't be accepted; any
            // early return leaves it disabled.
            Activo(false);
            ResumenLst.Clear();
            lst.Clear();

            // Index 0 is taken as the start date and index 1 as the end date.
            fch = fechasCtrl1.Valor();

            BindingList<PersonaVO> _vo = Gt.SeleccionadosListado();

            int eliminados = 0;
            // Counts inactive people among the selected ones; cancelling the warning stops here
            // with the lists already cleared.
            for (int i = 0; i < _vo.Count; i++) { if (!_vo[i].Activo) eliminados++; }
            if (eliminados > 0)
            {
                if (XtraMessageBox.Show(
                    this, 
                    $"Ha seleccionado {eliminados} personas inactivos, ¿está seguro de continuar?", 
                    "Personas Inactivas", 
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.Cancel) { return; }
            }

            for (int i = 0; i < _vo.Count; i++)
            {
                lst.Add(_vo[i].Codigo);
            }
            // lst has one entry per selected person, so an empty selection ends in this error and
            // Aceptar stays off.
            if (lst.Count < 1)
            {
                XtraMessageBox.Show(
                    this, 
                    "Por seleccione la forma de las personas que se van a aplicar la facturación.", 
                    "Registros Obligatorios", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
            }
            else
            {
                // Queries totals from fch[0] to fch[1] for the codes in lst; each row's Elemento
                // later goes to AlAceptar as a person code.
                var _Op = AlbsBll.ResumenPorFechasYPeronas(fch[0], fch[1], lst.ToArray());
                // On failure the query's own message is shown and ResumenLst stays empty, so
                // Aceptar stays off.
                if (!_Op.Ok) { XtraMessageBox.Show(this, _Op.Message, "Registros Obligatorios", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                else
                {
                    rlst = new List<string>();
                    // Counts the rows left out of rlst, not a money total.
                    int total = 0;
                    for (int i = 0; i < _Op.Value.Count; i++)
                    {
                        // Every row is shown in the summary grid, including the ones left out.
                        ResumenLst.Add(_Op.Value[i]);
                        // Only a total above zero is invoiced. For example, totals 120.50, 0 and
                        // -10 put one person in rlst and report 2 removed.
                        if (_Op.Value[i].Total > 0)
                        {
                            rlst.Add(_Op.Value[i].Elemento);
                        }
                        else { total++; }
                    }
                    // For example, three rows where one total is 0 show "Se eliminaron 1", while
                    // all three rows stay visible in the grid.
                    if (total > 0)
                    {
                        XtraMessageBox.Show(
                            this, 
                            $"Se eliminaron {total} con total negativo o 0.", 
                            "Personas Inactivas", 
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    // Aceptar is enabled whenever any row came back, even if none had a positive
                    // total.
                    if (ResumenLst.Count > 0) Activo(true);
                }
            }
        }


        /// <summary>
        /// Closes with OK only once a company is given; otherwise the form stays open with the
        /// error shown on the company box.
        /// </summary>
        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            // Dates and people were checked by the summary, so only the company is checked here.
            if (!Validar()) return;

            // Uses the dates and people from the last summary, not the current grid selection.
            AlAceptar?.Invoke(fch[0], fch[1], rlst.ToArray(), codigosCtrlSociedad.Valor);
            // AlAceptar subscribers run while the form is still open, before it closes with OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns false when the company code is empty or whitespace; otherwise it passes an empty
        /// message for the company box.
        /// </summary>
        private bool Validar()
        {
            bool _o = true;
            if (string.IsNullOrWhiteSpace(codigosCtrlSociedad.Valor))
            {
                u.c.Ep.SetError(codigosCtrlSociedad.TextBoxCodigo, "Seleccione Sociedad");
                _o = false;
            }
            else { u.c.Ep.SetError(codigosCtrlSociedad.TextBoxCodigo, ""); }

            return _o;
        }

        /// <summary>
        /// Toggles only Aceptar; the summary button and both grids stay enabled throughout.
        /// </summary>
        private void Activo(bool _o)
        {
            buttonGrabar.Enabled = _o;
        }

        /// <summary>
        /// Selects every row of the people grid, which allows several rows; the summary is not
        /// recomputed and Aceptar keeps its state.
        /// </summary>
        private void simpleButtonMensajerosSeleccion_Click(object sender, EventArgs e)
        {
            gridViewPersonas.SelectAll();
        }

        /// <summary>
        /// Clears the people selection without touching the last summary, rlst or the Aceptar
        /// button.
        /// </summary>
        private void simpleButtonMensajerosDeseleccion_Click(object sender, EventArgs e)
        {
            gridViewPersonas.ClearSelection();
        }

        /// <summary>
        /// Releases components when disposing, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids are read-only views that allow several selected rows and show an auto-filter
        /// row. They bind through sources typed to PersonaVO and ResumenVO. colActivo is added to
        /// the view but not made visible, and Total shows two decimals (n2).
        /// </summary>
        private void InitializeComponent()
        {
            fechasCtrl1 = new FechasCtrl();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            buttonGrabar = new SimpleButton();
            DataGridListado = new DevExpress.XtraGrid.GridControl();
            bindingSourcePersonal = new BindingSource();
            gridViewPersonas = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colApellido = new DevExpress.XtraGrid.Columns.GridColumn();
            colMensajero = new DevExpress.XtraGrid.Columns.GridColumn();
            colFenlarexl = new DevExpress.XtraGrid.Columns.GridColumn();
            colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControl4 = new LabelControl();
            buttonResumenTotales = new SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bindingSourceResumen = new BindingSource();
            gridViewResumen = new DevExpress.XtraGrid.Views.Grid.GridView();
            colElemento = new DevExpress.XtraGrid.Columns.GridColumn();
            colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            labelControl5 = new LabelControl();
            codigosCtrlSociedad = new Beltatra.FACT.Ctrls.CodigosCtrl();
            label9 = new LabelControl();
            simpleButtonMensajerosDeseleccion = new SimpleButton();
            simpleButtonMensajerosSeleccion = new SimpleButton();
            ((ISupportInitialize)DataGridListado).BeginInit();
            ((ISupportInitialize)bindingSourcePersonal).BeginInit();
            ((ISupportInitialize)gridViewPersonas).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)bindingSourceResumen).BeginInit();
            ((ISupportInitialize)gridViewResumen).BeginInit();
            SuspendLayout();
            // 
            // fechasCtrl1
            // 
            fechasCtrl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            fechasCtrl1.Location = new Point(53, 99);
            fechasCtrl1.MaximumSize = new Size(510, 20);
            fechasCtrl1.MinimumSize = new Size(510, 20);
            fechasCtrl1.Name = "fechasCtrl1";
            fechasCtrl1.Size = new Size(510, 20);
            fechasCtrl1.TabIndex = 92;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.Location = new Point(12, 14);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(639, 26);
            labelControl1.TabIndex = 89;
            labelControl1.Text = "Facturación de Personal";
            // 
            // labelControl2
            // 
            labelControl2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelControl2.Location = new Point(13, 102);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(34, 13);
            labelControl2.TabIndex = 90;
            labelControl2.Text = "Fechas";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new Font("Tahoma", 10F);
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl3.Location = new Point(12, 47);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(639, 18);
            labelControl3.TabIndex = 91;
            labelControl3.Text = "Seleccione la sociedad, las fechas y las personas";
            // 
            // buttonGrabar
            // 
            buttonGrabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonGrabar.Image = Beltatra.FACT.Properties.Resources.Aceptar16;
            buttonGrabar.Location = new Point(352, 572);
            buttonGrabar.Name = "buttonGrabar";
            buttonGrabar.Size = new Size(299, 23);
            buttonGrabar.TabIndex = 88;
            buttonGrabar.Text = "Aceptar";
            buttonGrabar.Click += new EventHandler(buttonGrabar_Click);
            // 
            // DataGridListado
            // 
            DataGridListado.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            DataGridListado.DataSource = bindingSourcePersonal;
            DataGridListado.Location = new Point(13, 144);
            DataGridListado.MainView = gridViewPersonas;
            DataGridListado.Name = "DataGridListado";
            DataGridListado.Size = new Size(333, 419);
            DataGridListado.TabIndex = 112;
            DataGridListado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPersonas });
            // 
            // bindingSourcePersonal
            // 
            bindingSourcePersonal.DataSource = typeof(PersonaVO);
            // 
            // gridViewPersonas
            // 
            gridViewPersonas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCodigo, colNombre, colApellido, colMensajero, colFenlarexl, colActivo });
            gridViewPersonas.GridControl = DataGridListado;
            gridViewPersonas.Name = "gridViewPersonas";
            gridViewPersonas.OptionsBehavior.Editable = false;
            gridViewPersonas.OptionsSelection.MultiSelect = true;
            gridViewPersonas.OptionsView.EnableAppearanceEvenRow = true;
            gridViewPersonas.OptionsView.ShowAutoFilterRow = true;
            gridViewPersonas.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            colCodigo.Visible = true;
            colCodigo.VisibleIndex = 0;
            colCodigo.Width = 41;
            // 
            // colNombre
            // 
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.Visible = true;
            colNombre.VisibleIndex = 1;
            colNombre.Width = 109;
            // 
            // colApellido
            // 
            colApellido.FieldName = "Apellido";
            colApellido.Name = "colApellido";
            colApellido.Visible = true;
            colApellido.VisibleIndex = 2;
            colApellido.Width = 96;
            // 
            // colMensajero
            // 
            colMensajero.FieldName = "Mensajero";
            colMensajero.Name = "colMensajero";
            colMensajero.Visible = true;
            colMensajero.VisibleIndex = 3;
            colMensajero.Width = 35;
            // 
            // colFenlarexl
            // 
            colFenlarexl.FieldName = "Fenlarexl";
            colFenlarexl.Name = "colFenlarexl";
            colFenlarexl.Visible = true;
            colFenlarexl.VisibleIndex = 4;
            colFenlarexl.Width = 34;
            // 
            // colActivo
            // 
            colActivo.FieldName = "Activo";
            colActivo.Name = "colActivo";
            // 
            // labelControl4
            // 
            labelControl4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelControl4.Location = new Point(13, 128);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(41, 13);
            labelControl4.TabIndex = 90;
            labelControl4.Text = "Personal";
            // 
            // buttonResumenTotales
            // 
            buttonResumenTotales.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            buttonResumenTotales.Image = Beltatra.FACT.Properties.Resources.Buscar16;
            buttonResumenTotales.Location = new Point(352, 144);
            buttonResumenTotales.Name = "buttonResumenTotales";
            buttonResumenTotales.Size = new Size(299, 23);
            buttonResumenTotales.TabIndex = 113;
            buttonResumenTotales.Text = "Resumen de totales";
            buttonResumenTotales.Click += new EventHandler(buttonResumenTotales_Click);
            // 
            // gridControl1
            // 
            gridControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            gridControl1.DataSource = bindingSourceResumen;
            gridControl1.Location = new Point(352, 177);
            gridControl1.MainView = gridViewResumen;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(299, 386);
            gridControl1.TabIndex = 114;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewResumen });
            // 
            // bindingSourceResumen
            // 
            bindingSourceResumen.DataSource = typeof(ResumenVO);
            // 
            // gridViewResumen
            // 
            gridViewResumen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colElemento, colCantidad, colTotal });
            gridViewResumen.GridControl = gridControl1;
            gridViewResumen.Name = "gridViewResumen";
            gridViewResumen.OptionsBehavior.Editable = false;
            gridViewResumen.OptionsFind.AllowFindPanel = false;
            gridViewResumen.OptionsSelection.MultiSelect = true;
            gridViewResumen.OptionsView.EnableAppearanceEvenRow = true;
            gridViewResumen.OptionsView.ShowAutoFilterRow = true;
            gridViewResumen.OptionsView.ShowGroupPanel = false;
            // 
            // colElemento
            // 
            colElemento.Caption = "Persona";
            colElemento.FieldName = "Elemento";
            colElemento.Name = "colElemento";
            colElemento.Visible = true;
            colElemento.VisibleIndex = 0;
            // 
            // colCantidad
            // 
            colCantidad.FieldName = "Cantidad";
            colCantidad.Name = "colCantidad";
            colCantidad.Visible = true;
            colCantidad.VisibleIndex = 1;
            // 
            // colTotal
            // 
            colTotal.DisplayFormat.FormatString = "n2";
            colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotal.FieldName = "Total";
            colTotal.GroupFormat.FormatString = "n2";
            colTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotal.Name = "colTotal";
            colTotal.Visible = true;
            colTotal.VisibleIndex = 2;
            // 
            // labelControl5
            // 
            labelControl5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelControl5.Location = new Point(244, 569);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(102, 26);
            labelControl5.TabIndex = 90;
            labelControl5.Text = "Seleccione personas";
            // 
            // codigosCtrlSociedad
            // 
            codigosCtrlSociedad.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            codigosCtrlSociedad.ClienteCodigoFiltro = null;
            codigosCtrlSociedad.CodigoRuta = 0;
            codigosCtrlSociedad.CompletarConCeros = null;
            codigosCtrlSociedad.EnMayuscula = false;
            codigosCtrlSociedad.EstadoTipo = default(EstadosTiposEn);
            codigosCtrlSociedad.FormularioPadre = null;
            codigosCtrlSociedad.Location = new Point(62, 71);
            codigosCtrlSociedad.MaximumSize = new Size(1000, 20);
            codigosCtrlSociedad.MinimumSize = new Size(100, 20);
            codigosCtrlSociedad.Name = "codigosCtrlSociedad";
            codigosCtrlSociedad.Size = new Size(589, 20);
            codigosCtrlSociedad.SoloLectura = false;
            codigosCtrlSociedad.TabIndex = 115;
            codigosCtrlSociedad.TipoListado = Beltatra.FACT.Ctrls.CualEn.Sociedades;
            codigosCtrlSociedad.Valor = "";
            // 
            // label9
            // 
            label9.Location = new Point(13, 75);
            label9.Name = "label9";
            label9.Size = new Size(43, 13);
            label9.TabIndex = 116;
            label9.Text = "Sociedad";
            // 
            // simpleButtonMensajerosDeseleccion
            // 
            simpleButtonMensajerosDeseleccion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            simpleButtonMensajerosDeseleccion.Location = new Point(118, 569);
            simpleButtonMensajerosDeseleccion.Name = "simpleButtonMensajerosDeseleccion";
            simpleButtonMensajerosDeseleccion.Size = new Size(80, 23);
            simpleButtonMensajerosDeseleccion.TabIndex = 118;
            simpleButtonMensajerosDeseleccion.Text = "Ninguno";
            simpleButtonMensajerosDeseleccion.ToolTip = "Quitar la selección";
            simpleButtonMensajerosDeseleccion.Click += new EventHandler(simpleButtonMensajerosDeseleccion_Click);
            // 
            // simpleButtonMensajerosSeleccion
            // 
            simpleButtonMensajerosSeleccion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            simpleButtonMensajerosSeleccion.Location = new Point(13, 569);
            simpleButtonMensajerosSeleccion.Name = "simpleButtonMensajerosSeleccion";
            simpleButtonMensajerosSeleccion.Size = new Size(80, 23);
            simpleButtonMensajerosSeleccion.TabIndex = 117;
            simpleButtonMensajerosSeleccion.Text = "Todos";
            simpleButtonMensajerosSeleccion.ToolTip = "Seleccionar todos";
            simpleButtonMensajerosSeleccion.Click += new EventHandler(simpleButtonMensajerosSeleccion_Click);
            // 
            // FacturacionPersonalGenerarForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(663, 608);
            Controls.Add(simpleButtonMensajerosDeseleccion);
            Controls.Add(simpleButtonMensajerosSeleccion);
            Controls.Add(codigosCtrlSociedad);
            Controls.Add(label9);
            Controls.Add(gridControl1);
            Controls.Add(buttonResumenTotales);
            Controls.Add(DataGridListado);
            Controls.Add(fechasCtrl1);
            Controls.Add(labelControl1);
            Controls.Add(labelControl5);
            Controls.Add(labelControl4);
            Controls.Add(labelControl2);
            Controls.Add(labelControl3);
            Controls.Add(buttonGrabar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FacturacionPersonalGenerarForm";
            Text = "Facturación de Personal";
            Load += new EventHandler(FacturacionPersonalGenerarForm_Load);
            Shown += new EventHandler(FacturacionPersonalGenerarForm_Shown);
            ((ISupportInitialize)DataGridListado).EndInit();
            ((ISupportInitialize)bindingSourcePersonal).EndInit();
            ((ISupportInitialize)gridViewPersonas).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)bindingSourceResumen).EndInit();
            ((ISupportInitialize)gridViewResumen).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
