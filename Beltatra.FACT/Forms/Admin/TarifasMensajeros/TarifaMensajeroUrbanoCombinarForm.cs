/*
 * Shows one urban tariff with its element codes and a multi-select vehicle grid, then turns the
 * chosen article, the selected vehicles and the tariff's non-blank element codes into a list of
 * tariff lines. The caller must call Ini with a tariff id after construction; Ini2 then builds the
 * helpers, loads the tariff into p and shows it through Poner, and fills the vehicle list.
 * Clicking Combinar runs Combinar, which reads p and the grid selection, raises AlCombinar with
 * the lines and closes the dialog with OK. Nothing is saved from here; the result only reaches
 * whoever subscribed to AlCombinar.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
    /// <summary>
    /// Dialog form built on BaseForm in Complejo mode; its state lives in the fields below and is
    /// shared by the loading, display and combining methods.
    /// </summary>
    public class TarifaMensajeroUrbanoCombinarForm : BaseForm
    {
        #region Declaraciones
        /// <summary>
        /// Raised by Combinar with this form as sender and the generated lines; it is invoked
        /// null-conditionally, so with no subscriber the lines are dropped but the dialog still
        /// closes with OK.
        /// </summary>
        public EventHandler<List<TarifaUrbanoLineaVO>> AlCombinar;
        /// <summary>
        /// Zero means there is no stored tariff, and Datos then works on a new empty TarifaUrbanoVO
        /// instead of querying.
        /// </summary>
        long IdActual = 0;
        TarifasUrbanosBLL Bl;
        ErrorProvider EP;
        /// <summary>
        /// Tariff being shown; set by Datos and read by Poner, Leer, Combinar and the notes button,
        /// so it must be loaded before any of them run.
        /// </summary>
        TarifaUrbanoVO p;
        /// <summary>
        /// Vehicles bound to the grid; Datos2 refills this same instance, so the grid helper that
        /// received it in Ini2 keeps seeing the data.
        /// </summary>
        BindingList<VehiculoVO> Listado;
        /// <summary>
        /// Grid helper over gridView1 and Listado; Combinar asks it for the selected rows.
        /// </summary>
        GridToolsBase3<VehiculoVO> gt;
        #endregion
        #region Constructores
        public TarifaMensajeroUrbanoCombinarForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called once after construction and before the form is shown, because every
        /// helper field is created inside Ini2.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
            Ini2();
        }
        #endregion

        #region Eventos

        private void DptoForm_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Metodos


        /// <summary>
        /// Helpers are created before Datos and Datos2 run, since Datos needs Bl and Datos2 fills
        /// the Listado that gt was given while still empty.
        /// </summary>
        void Ini2()
        {
            Bl = new TarifasUrbanosBLL();
            EP = new ErrorProvider();
            Listado = new BindingList<VehiculoVO>();
            gt = new GridToolsBase3<VehiculoVO>();
            gt.Ini(gridView1, Listado, true, false, "");
            Datos();
            Datos2();
        }

        /// <summary>
        /// For id 0 a blank tariff is shown; otherwise the tariff is read by id, and on failure a
        /// message is shown and p keeps its previous value, which is null on the first call.
        /// </summary>
        void Datos()
        {
            if (IdActual == 0)
            {
                p = new TarifaUrbanoVO();
                Poner();
                return;
            }
            ResultVO<TarifaUrbanoVO> Rt = Bl.BuscarPorId(this.IdActual, null);
            if (!Rt.Ok)
            {
                Rt.MsgE(Msg.Observacion("Leer Datos"));
                return;
            }
            p = Rt.Value;
            Poner();
        }

        /// <summary>
        /// Loads every vehicle under a wait cursor; the local Bl shadows the tariff field. On
        /// failure a message is shown and the grid keeps its current rows.
        /// </summary>
        void Datos2()
        {
            VehiculosBLL Bl = new VehiculosBLL();
            // Disposing the cursor at the end of the using block restores it on both the normal
            // path and the early return.
            using (WaitCursor wc = new WaitCursor(this))
            {
                ResultVO<BindingList<VehiculoVO>> Rt = Bl.Listado();
                if (!Rt.Ok)
                {
                    Rt.MsgE(Msg.Observacion("Leer Datos"));
                    return;
                }

                // Items are copied one by one into the existing list rather than replacing the
                // reference, so gt and the binding source keep pointing at the same list.
                Listado.Clear();
                for (int i = 0; i < Rt.Value.Count; i++)
                {
                    Listado.Add(Rt.Value[i]);
                }

                this.bindingSourceListado.DataSource = Listado;
            }
        }

        public override void Grabar()
        {

        }

        /// <summary>
        /// Copies the tariff's code, name and nine element codes into their controls; the article
        /// control is not filled from p and stays at the empty value set in ConfigurarCodigosCtrl.
        /// </summary>
        void Poner()
        {
            // The code field is locked only for a stored tariff, that is one with Id above zero.
            if (p.Id > 0) this.textEditTarifaCodigo.ReadOnly = true;
            this.textEditTarifaCodigo.Text = p.TarifaUrbanoCodigo;
            this.textEditNombre.Text = p.TarifaUrbanoNombre;
            this.codigosCtrlDireccion.Valor = p.DireccionCodigo;
            this.codigosCtrlKilometros.Valor = p.KilometrosCodigo;
            this.codigosCtrlTiempoEspera.Valor = p.TiempoEsperaCodigo;
            this.codigosCtrlExtraRadio.Valor = p.ExtraRadioCodigo;
            this.codigosCtrlLLuvia.Valor = p.LLuviaCodigo;
            this.codigosCtrlExcesoPeso.Valor = p.ExcesoPesoCodigo;
            this.codigosCtrlExcesoVolumen.Valor = p.ExcesoVolumenCodigo;
            this.codigosCtrlMozo.Valor = p.MozoCodigo;
            this.codigosCtrlSabado.Valor = p.SabadoCodigo;

        }

        /// <summary>
        /// Reverse of Poner: writes the same fields from the controls back into p and returns that
        /// same instance, not a copy; the article code is not part of it.
        /// </summary>
        TarifaUrbanoVO Leer()
        {
            p.TarifaUrbanoCodigo = this.textEditTarifaCodigo.Text;
            p.TarifaUrbanoNombre = this.textEditNombre.Text;
            p.DireccionCodigo = this.codigosCtrlDireccion.Valor;
            p.KilometrosCodigo = this.codigosCtrlKilometros.Valor;
            p.TiempoEsperaCodigo = this.codigosCtrlTiempoEspera.Valor;
            p.ExtraRadioCodigo = this.codigosCtrlExtraRadio.Valor;
            p.LLuviaCodigo = this.codigosCtrlLLuvia.Valor;
            p.ExcesoPesoCodigo = this.codigosCtrlExcesoPeso.Valor;
            p.ExcesoVolumenCodigo = this.codigosCtrlExcesoVolumen.Valor;
            p.MozoCodigo = this.codigosCtrlMozo.Valor;
            p.SabadoCodigo = this.codigosCtrlSabado.Valor;

            return p;
        }

        /// <summary>
        /// Registers the controls in screen order with indices 0 to 11: code, name, article, then
        /// the nine element codes from Dirección down to Sábado.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = u.s.MayusculasTodo;
            Ct.Limpiar = true;
            // Code and name carry length messages of 0–6 and 0–50 characters; the designer also
            // caps the code at 6 characters.
            Ct.Add(this.textEditTarifaCodigo, 0, "Código", true, Msg.TamañoEntre(0, 6), 1, TipoEn.Texto);
            Ct.Add(this.textEditNombre, 1, "NOMBRE", true, Msg.TamañoEntre(0, 50), 1, TipoEn.Texto);
            Ct.Add(this.codigosCtrlArticulo.TextBoxCodigo, 2, "ARTICULO", true, Msg.TamañoEntre(0, 50), 1, TipoEn.Texto);
            Ct.Add(this.codigosCtrlDireccion.TextBoxCodigo, 3, "CODIGO", true);
            Ct.Add(this.codigosCtrlKilometros.TextBoxCodigo, 4, "CODIGO", true);
            Ct.Add(this.codigosCtrlTiempoEspera.TextBoxCodigo, 5, "CODIGO", true);
            Ct.Add(this.codigosCtrlExtraRadio.TextBoxCodigo, 6, "CODIGO", true);
            Ct.Add(this.codigosCtrlLLuvia.TextBoxCodigo, 7, "CODIGO", true);
            Ct.Add(this.codigosCtrlExcesoPeso.TextBoxCodigo, 8, "CODIGO", true);
            Ct.Add(this.codigosCtrlExcesoVolumen.TextBoxCodigo, 9, "CODIGO", true);
            Ct.Add(this.codigosCtrlMozo.TextBoxCodigo, 10, "CODIGO", true);
            Ct.Add(this.codigosCtrlSabado.TextBoxCodigo, 11, "CODIGO", true);

            Ct.AlDescribirCampo += delegate (string _d) { };
            Ct.Foco();
        }

        /// <summary>
        /// Opens the notes dialog modally, centred over this form and keyed by the tariff's GUID,
        /// so p must already be loaded.
        /// </summary>
        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NotaForm Frm = new NotaForm();
            Frm.Ini(this.p.GUID);
            Frm.Owner = this;
            Frm.StartPosition = FormStartPosition.CenterParent;
            Frm.ShowDialog();
        }
        #endregion

        private void simpleButtonCombinar_Click(object sender, EventArgs e)
        {
            Combinar();
        }

        /// <summary>
        /// Builds lines per selected vehicle, one for each non-blank element code of p, in the
        /// fixed order Dirección, Kilómetros, Tiempo de espera, Mozo, Extra radio, Lluvia, Exceso
        /// peso, Exceso volumen, Sábado. Example: two vehicles V1 and V2 selected with only
        /// Dirección and Kilómetros set gives four lines, V1-Dirección, V1-Kilómetros,
        /// V2-Dirección, V2-Kilómetros.
        /// </summary>
        void Combinar()
        {

            List<TarifaUrbanoLineaVO> Lst = new List<TarifaUrbanoLineaVO>();
            // This local list shadows the field and holds only the selected rows, not the whole
            // grid.
            BindingList<VehiculoVO> Listado = gt.SeleccionadosListado();
            string ArticuloCodigo = this.codigosCtrlArticulo.Valor;

            // A blank article ends the method silently: no message, no event, and the dialog stays
            // open.
            if (string.IsNullOrWhiteSpace(ArticuloCodigo)) return;

            for (int i = 0; i < Listado.Count; i++)
            {
                // Codes that are null, empty or whitespace only are all skipped, so each vehicle
                // adds from zero to nine lines.
                if (!string.IsNullOrWhiteSpace(p.DireccionCodigo))
                {
                    TarifaUrbanoLineaVO l = new TarifaUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaUrbanoCodigo;
                    l.ArticuloCodigo = ArticuloCodigo;
                    l.VehiculoCodigo = Listado[i].Codigo;
                    l.ElementoCodigo = p.DireccionCodigo;
                    Lst.Add(l);
                }

                if (!string.IsNullOrWhiteSpace(p.KilometrosCodigo))
                {
                    TarifaUrbanoLineaVO l = new TarifaUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaUrbanoCodigo;
                    l.ArticuloCodigo = ArticuloCodigo;
                    l.VehiculoCodigo = Listado[i].Codigo;
                    l.ElementoCodigo = p.KilometrosCodigo;
                    Lst.Add(l);
                }

                if (!string.IsNullOrWhiteSpace(p.TiempoEsperaCodigo))
                {
                    TarifaUrbanoLineaVO l = new TarifaUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaUrbanoCodigo;
                    l.ArticuloCodigo = ArticuloCodigo;
                    l.VehiculoCodigo = Listado[i].Codigo;
                    l.ElementoCodigo = p.TiempoEsperaCodigo;
                    Lst.Add(l);
                }

                if (!string.IsNullOrWhiteSpace(p.MozoCodigo))
                {
                    TarifaUrbanoLineaVO l = new TarifaUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaUrbanoCodigo;
                    l.ArticuloCodigo = ArticuloCodigo;
                    l.VehiculoCodigo = Listado[i].Codigo;
                    l.ElementoCodigo = p.MozoCodigo;
                    Lst.Add(l);
                }

                if (!string.IsNullOrWhiteSpace(p.ExtraRadioCodigo))
                {
                    TarifaUrbanoLineaVO l = new TarifaUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaUrbanoCodigo;
                    l.ArticuloCodigo = ArticuloCodigo;
                    l.VehiculoCodigo = Listado[i].Codigo;
                    l.ElementoCodigo = p.ExtraRadioCodigo;
                    Lst.Add(l);
                }

                if (!string.IsNullOrWhiteSpace(p.LLuviaCodigo))
                {
                    TarifaUrbanoLineaVO l = new TarifaUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaUrbanoCodigo;
                    l.ArticuloCodigo = ArticuloCodigo;
                    l.VehiculoCodigo = Listado[i].Codigo;
                    l.ElementoCodigo = p.LLuviaCodigo;
                    Lst.Add(l);
                }


                if (!string.IsNullOrWhiteSpace(p.ExcesoPesoCodigo))
                {
                    TarifaUrbanoLineaVO l = new TarifaUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaUrbanoCodigo;
                    l.ArticuloCodigo = ArticuloCodigo;
                    l.VehiculoCodigo = Listado[i].Codigo;
                    l.ElementoCodigo = p.ExcesoPesoCodigo;
                    Lst.Add(l);
                }

                if (!string.IsNullOrWhiteSpace(p.ExcesoVolumenCodigo))
                {
                    TarifaUrbanoLineaVO l = new TarifaUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaUrbanoCodigo;
                    l.ArticuloCodigo = ArticuloCodigo;
                    l.VehiculoCodigo = Listado[i].Codigo;
                    l.ElementoCodigo = p.ExcesoVolumenCodigo;
                    Lst.Add(l);
                }

                if (!string.IsNullOrWhiteSpace(p.SabadoCodigo))
                {
                    TarifaUrbanoLineaVO l = new TarifaUrbanoLineaVO();
                    l.TarifaCodigo = p.TarifaUrbanoCodigo;
                    l.ArticuloCodigo = ArticuloCodigo;
                    l.VehiculoCodigo = Listado[i].Codigo;
                    l.ElementoCodigo = p.SabadoCodigo;
                    Lst.Add(l);
                }
            }


            // No lines at all, whether from no selected vehicle or all element codes blank, also
            // leaves the dialog open without raising the event.
            if (Lst.Count < 1) return;
            // The event fires before DialogResult is set and Close runs, so subscribers get the
            // list while the form is still open.
            AlCombinar?.Invoke(this, Lst);
            this.DialogResult = DialogResult.OK;
            Close();


        }

        #region Diseñador

        private IContainer components = null;
        private TextEditCodigo textEditTarifaCodigo;
        private LabelControl LabelCodigo;
        private CodigosCtrl codigosCtrlExtraRadio;
        private CodigosCtrl codigosCtrlTiempoEspera;
        private CodigosCtrl codigosCtrlKilometros;
        private CodigosCtrl codigosCtrlDireccion;
        private TextEdit textEditNombre;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControlElementos;
        private CodigosCtrl codigosCtrlMozo;
        private LabelControl labelControl10;
        private CodigosCtrl codigosCtrlExcesoVolumen;
        private LabelControl labelControl9;
        private CodigosCtrl codigosCtrlExcesoPeso;
        private LabelControl labelControl8;
        private CodigosCtrl codigosCtrlLLuvia;
        private LabelControl labelControl7;
        private CodigosCtrl codigosCtrlSabado;
        private LabelControl labelControl11;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public BindingSource bindingSourceListado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private SimpleButton simpleButtonCombinar;
        private LabelControl labelControl12;
        private LabelControl labelControl2;
        private LabelControl labelControl13;
        private CodigosCtrl codigosCtrlArticulo;

        /// <summary>
        /// Releases the designer container and the components it owns, such as the binding source,
        /// before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared designer setup for the code pickers: all sit at x 99 with width 365 and height 20
        /// and start with an empty value; only the name, y position, tab index and listing type
        /// differ.
        /// </summary>
        void ConfigurarCodigosCtrl(CodigosCtrl c, string nombre, int y, int tabIndex, CualEn tipo)
        {
            c.ClienteCodigoFiltro = null;
            c.CodigoRuta = 0;
            c.CompletarConCeros = null;
            c.EnMayuscula = false;
            c.EstadoTipo = default(EstadosTiposEn);
            c.FormularioPadre = null;
            c.Location = new Point(99, y);
            c.MaximumSize = new Size(1000, 20);
            c.MinimumSize = new Size(100, 20);
            c.Name = nombre;
            c.Size = new Size(365, 20);
            c.SoloLectura = false;
            c.TabIndex = tabIndex;
            c.TipoListado = tipo;
            c.Valor = "";
        }

        /// <summary>
        /// Shared label setup; every label gets a fixed height of 13, and the caller supplies
        /// position, width, tab index and text.
        /// </summary>
        void ConfigurarEtiqueta(LabelControl l, string nombre, int x, int y, int ancho, int tabIndex, string texto)
        {
            l.Location = new Point(x, y);
            l.Name = nombre;
            l.Size = new Size(ancho, 13);
            l.TabIndex = tabIndex;
            l.Text = texto;
        }

        /// <summary>
        /// Builds the layout between paired BeginInit and EndInit calls and SuspendLayout and
        /// ResumeLayout calls. Code and name start read-only, the nine element pickers use the
        /// automatic urban-article listing while the article picker uses the plain one, the grid is
        /// read-only with multi-row selection and binds the columns Codigo and Nombre of
        /// VehiculoVO, and the Combinar button is wired to its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.textEditTarifaCodigo = new TextEditCodigo();
            this.LabelCodigo = new LabelControl();
            this.textEditNombre = new TextEdit();
            this.codigosCtrlDireccion = new CodigosCtrl();
            this.codigosCtrlKilometros = new CodigosCtrl();
            this.codigosCtrlTiempoEspera = new CodigosCtrl();
            this.codigosCtrlExtraRadio = new CodigosCtrl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControlElementos = new LabelControl();
            this.codigosCtrlLLuvia = new CodigosCtrl();
            this.labelControl7 = new LabelControl();
            this.codigosCtrlExcesoPeso = new CodigosCtrl();
            this.labelControl8 = new LabelControl();
            this.codigosCtrlExcesoVolumen = new CodigosCtrl();
            this.labelControl9 = new LabelControl();
            this.codigosCtrlMozo = new CodigosCtrl();
            this.labelControl10 = new LabelControl();
            this.codigosCtrlSabado = new CodigosCtrl();
            this.labelControl11 = new LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl12 = new LabelControl();
            this.simpleButtonCombinar = new SimpleButton();
            this.labelControl2 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.codigosCtrlArticulo = new CodigosCtrl();
            ((ISupportInitialize)(this.textEditTarifaCodigo.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // textEditTarifaCodigo
            this.textEditTarifaCodigo.Location = new Point(99, 52);
            this.textEditTarifaCodigo.Mascara = "";
            this.textEditTarifaCodigo.Name = "textEditTarifaCodigo";
            this.textEditTarifaCodigo.Properties.MaxLength = 6;
            this.textEditTarifaCodigo.Properties.ReadOnly = true;
            this.textEditTarifaCodigo.Size = new Size(78, 20);
            this.textEditTarifaCodigo.TabIndex = 1;
            // LabelCodigo
            this.LabelCodigo.Location = new Point(65, 55);
            this.LabelCodigo.Name = "LabelCodigo";
            this.LabelCodigo.Size = new Size(28, 13);
            this.LabelCodigo.TabIndex = 61;
            this.LabelCodigo.Text = "Código";
            // textEditNombre
            this.textEditNombre.Location = new Point(183, 52);
            this.textEditNombre.Name = "textEditNombre";
            this.textEditNombre.Properties.ReadOnly = true;
            this.textEditNombre.Size = new Size(538, 20);
            this.textEditNombre.TabIndex = 81;
            // elementos
            ConfigurarCodigosCtrl(this.codigosCtrlDireccion, "codigosCtrlDireccion", 140, 82, CualEn.ArticulosUrbanosAutomatico);
            ConfigurarCodigosCtrl(this.codigosCtrlKilometros, "codigosCtrlKilometros", 166, 83, CualEn.ArticulosUrbanosAutomatico);
            ConfigurarCodigosCtrl(this.codigosCtrlTiempoEspera, "codigosCtrlTiempoEspera", 192, 83, CualEn.ArticulosUrbanosAutomatico);
            ConfigurarCodigosCtrl(this.codigosCtrlExtraRadio, "codigosCtrlExtraRadio", 218, 83, CualEn.ArticulosUrbanosAutomatico);
            ConfigurarEtiqueta(this.labelControl3, "labelControl3", 50, 143, 43, 61, "Dirección");
            ConfigurarEtiqueta(this.labelControl4, "labelControl4", 44, 169, 49, 61, "Kilómetros");
            ConfigurarEtiqueta(this.labelControl5, "labelControl5", 8, 196, 85, 61, "Tiempo de espera");
            ConfigurarEtiqueta(this.labelControl6, "labelControl6", 37, 221, 56, 61, "Extra radio");
            ConfigurarEtiqueta(this.labelControlElementos, "labelControlElementos", 99, 121, 121, 61, "Elementos de la tarifa");
            ConfigurarCodigosCtrl(this.codigosCtrlLLuvia, "codigosCtrlLLuvia", 244, 89, CualEn.ArticulosUrbanosAutomatico);
            ConfigurarEtiqueta(this.labelControl7, "labelControl7", 63, 248, 30, 88, "Lluvia");
            ConfigurarCodigosCtrl(this.codigosCtrlExcesoPeso, "codigosCtrlExcesoPeso", 270, 91, CualEn.ArticulosUrbanosAutomatico);
            ConfigurarEtiqueta(this.labelControl8, "labelControl8", 33, 274, 60, 90, "Exceso peso");
            ConfigurarCodigosCtrl(this.codigosCtrlExcesoVolumen, "codigosCtrlExcesoVolumen", 296, 93, CualEn.ArticulosUrbanosAutomatico);
            ConfigurarEtiqueta(this.labelControl9, "labelControl9", 16, 300, 77, 92, "Exceso volumen");
            ConfigurarCodigosCtrl(this.codigosCtrlMozo, "codigosCtrlMozo", 322, 95, CualEn.ArticulosUrbanosAutomatico);
            ConfigurarEtiqueta(this.labelControl10, "labelControl10", 68, 326, 25, 94, "Mozo");
            ConfigurarCodigosCtrl(this.codigosCtrlSabado, "codigosCtrlSabado", 348, 97, CualEn.ArticulosUrbanosAutomatico);
            ConfigurarEtiqueta(this.labelControl11, "labelControl11", 57, 352, 36, 96, "Sábado");
            // gridControl1
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Location = new Point(488, 143);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(233, 222);
            this.gridControl1.TabIndex = 102;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // bindingSourceListado
            this.bindingSourceListado.DataSource = typeof(VehiculoVO);
            // gridView1
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCodigo, this.colNombre });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView1.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsMenu.ShowSplitItem = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // colCodigo
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 551;
            // colNombre
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 1097;
            // labelControl12
            ConfigurarEtiqueta(this.labelControl12, "labelControl12", 488, 124, 44, 107, "Vehículos");
            // simpleButtonCombinar
            this.simpleButtonCombinar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.simpleButtonCombinar.Image = Resources.Grabar16;
            this.simpleButtonCombinar.Location = new Point(648, 379);
            this.simpleButtonCombinar.Name = "simpleButtonCombinar";
            this.simpleButtonCombinar.Size = new Size(75, 23);
            this.simpleButtonCombinar.TabIndex = 108;
            this.simpleButtonCombinar.Text = "Combinar";
            this.simpleButtonCombinar.Click += new EventHandler(this.simpleButtonCombinar_Click);
            // labelControl2
            this.labelControl2.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelControl2.Location = new Point(99, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(434, 19);
            this.labelControl2.TabIndex = 109;
            this.labelControl2.Text = "Combinar elementos de la tarifa por vehículo";
            // labelControl13
            ConfigurarEtiqueta(this.labelControl13, "labelControl13", 57, 99, 36, 110, "Artículo");
            // codigosCtrlArticulo
            ConfigurarCodigosCtrl(this.codigosCtrlArticulo, "codigosCtrlArticulo", 95, 83, CualEn.ArticulosUrbanos);
            // TarifaMensajeroUrbanoCombinarForm
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(735, 414);
            this.Controls.Add(this.codigosCtrlArticulo);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.simpleButtonCombinar);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.codigosCtrlSabado);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.codigosCtrlMozo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.codigosCtrlExcesoVolumen);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.codigosCtrlExcesoPeso);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.codigosCtrlLLuvia);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.codigosCtrlExtraRadio);
            this.Controls.Add(this.codigosCtrlTiempoEspera);
            this.Controls.Add(this.codigosCtrlKilometros);
            this.Controls.Add(this.codigosCtrlDireccion);
            this.Controls.Add(this.textEditNombre);
            this.Controls.Add(this.textEditTarifaCodigo);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControlElementos);
            this.Controls.Add(this.LabelCodigo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaMensajeroUrbanoCombinarForm";
            this.Text = "Combinar tarifa urbana";
            this.Load += new EventHandler(this.DptoForm_Load);
            ((ISupportInitialize)(this.textEditTarifaCodigo.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
