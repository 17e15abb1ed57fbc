/*
 * Holds the editing state and the DevExpress controls of a complex base form for one AlbaranVO,
 * with its setup and teardown. A caller builds the form, then calls one of the two Ini overloads
 * to choose a FormularioModoEn and either an internal id or a document number, which are kept in
 * private fields. On load the form restores its size and position from u.s.VenAlbaran, fixing an
 * unusable size or a negative corner. It then passes its LecturaSolo flag to the line grid helper
 * and opens on the first tab; Dispose frees the designer container before the base form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DAL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class AlbaranInternacionalForm : BaseForm
    {
        /// <summary>
        /// Public callback with a bool and an AlbaranVO; it is a plain field, so any caller may
        /// replace or clear it, and it stays null until a caller assigns it.
        /// </summary>
        public Action<bool, AlbaranVO> AlAceptar;
        /// <summary>
        /// Document number given through Ini(long, FormularioModoEn); it stays 0 when the other
        /// overload is used, so 0 here means no number was supplied.
        /// </summary>
        long AlbaranNumero = 0;
        /// <summary>
        /// Internal id given through Ini(FormularioModoEn, long); it stays 0 when the form is set
        /// up by number instead.
        /// </summary>
        long IdAlbActual = 0;
        /// <summary>
        /// Id and article code of the line being worked on, starting at 0 and an empty string so
        /// that no line is selected at first.
        /// </summary>
        long IdLineaActual = 0;
        string ArtLineaActual = string.Empty;
        /// <summary>
        /// Mode of the form, Nuevo by default, so a form shown without any Ini call keeps this
        /// starting mode.
        /// </summary>
        FormularioModoEn Modo = FormularioModoEn.Nuevo;
        /// <summary>
        /// Backing field for _Alb, starting as null.
        /// </summary>
        private AlbaranVO _alb;
        /// <summary>
        /// Public access to the current albaran; the setter stores whatever it is given, null
        /// included, without any checks or side effects.
        /// </summary>
        public AlbaranVO _Alb
        {
            get { return this._alb; }
            set { this._alb = value; }
        }
        /// <summary>
        /// Second AlbaranVO reference kept beside _alb, together with the two DireccionVO
        /// references below.
        /// </summary>
        private AlbaranVO Clon;
        private DireccionVO REClon;  // Remitente
        private DireccionVO DEClon;  // Destinatario
        /// <summary>
        /// Helpers and the client record used with the albaran; they are declared here but none of
        /// them is created in this constructor.
        /// </summary>
        private ValoracionesBLL Alb_ValBll;
        private EstadosGridTools Alb_gtEst;
        private AlbaranLineasGridTools Alb_gtLin;
        private ClienteVO Cli;
        /// <summary>
        /// Designer-managed controls; their layout and event wiring are set in InitializeComponent,
        /// so a rename here must match the designer code.
        /// </summary>
        private SimpleButton buttonGrabar;
        private LabelControl label3;
        private LabelControl label6;
        private TextEdit textBoxObservaciones;
        private LabelControl label8;
        private SimpleButton buttonImprimir;
        private ToolTip toolTip1;
        private TextEdit textBoxReferencia1;
        private ErrorProvider errorProvider1;
        private LabelControl label10;
        private SimpleButton buttonNuevaLinea;
        private SimpleButton buttonDestinoCargarDireccionHabitual;
        private SimpleButton buttonDestinoGrabarDireccionHabitual;
        private LabelControl label18;
        private LabelControl label17;
        private LabelControl label16;
        private LabelControl label15;
        private LabelControl label14;
        private LabelControl label13;
        private LabelControl label11;
        private CheckEdit checkBoxAnulado;
        private CodigosCtrl codigosCtrlArticulos;
        private LabelControl label9;
        private TextEdit textBoxReferencia2;
        private LabelControl label22;
        private LabelControl label21;
        private DireccionCtrl direccionCtrlOrigen;
        private LabelControl label12;
        private LabelControl label5;
        private LabelControl label4;
        private LabelControl label23;
        private CheckEdit checkBoxLLuvia;
        private SimpleButton buttonActualizar;
        private SimpleButton buttonBorrarLinea;
        private TextEdit TextBoxAlbaran;
        private BindingSource bindingSourceLineas;
        private DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewLineas;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuentoTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioConDescuentos;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuesto;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuestoTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseImponible;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colNivel;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.SpinEdit spinEditBultos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabar;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemId;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItemModificado;
        private DevExpress.XtraBars.BarCheckItem barCheckItemActivo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimirAlbaran;
        private DevExpress.XtraBars.BarButtonItem barButtonItemValorar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdjuntos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCerrar;
        private DevExpress.XtraBars.BarSubItem barSubItemAdjuntos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdjuntarDocumento;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdjuntosVer;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.SpinEdit spinEditPeso;
        private DevExpress.XtraEditors.SpinEdit spinEditLargo;
        private DevExpress.XtraEditors.SpinEdit spinEditAlto;
        private DevExpress.XtraEditors.SpinEdit spinEditAncho;
        private DevExpress.XtraEditors.SpinEdit spinEditValor;
        private DevExpress.XtraEditors.SpinEdit spinEditReembolso;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDirecciones;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEstados;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageImportes;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCostes;
        private SpinEdit spinEditCentralLargo;
        private SpinEdit spinEditCentralAlto;
        private SpinEdit spinEditCentralAncho;
        private SpinEdit spinEditCubicadoraLargo;
        private SpinEdit spinEditCubicadoraAlto;
        private SpinEdit spinEditCubicadoraAncho;
        private SpinEdit spinEditCentralPeso;
        private LabelControl labelControl2;
        private SpinEdit spinEditCubicadoraPeso;
        private TextEdit textEditTotal;
        private TextEdit textEditNeto;
        private TextEdit textEditFacturaNumero;
        private SimpleButton buttonOrigenGrabarDireccionHabitual;
        private SimpleButton buttonOrigenCargarDireccionHabitual;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimirEtiqueta;
        private DevExpress.XtraEditors.GroupControl groupControlPesosMedidas;
        private DevExpress.XtraEditors.LabelControl labelControlVolumetrico;
        private DevExpress.XtraEditors.SpinEdit spinEditCentralVolumentrico;
        private DevExpress.XtraEditors.SpinEdit spinEditCubicadoraVolumentrico;
        private DevExpress.XtraEditors.SpinEdit spinEditPesoVolumentrico;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.BarCheckItem barCheckItemImprimirAlGrabar;
        private DevExpress.XtraBars.BarCheckItem barCheckItemGrabarYContinuar;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOperativa;
        private DevExpress.XtraBars.BarStaticItem barStaticItemControl;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEditRuta;
        private DevExpress.XtraEditors.TextEdit textEditExpedicionNumero;
        private DevExpress.XtraEditors.TextEdit textEditEstadoActualDetalle;
        private DevExpress.XtraEditors.TextEdit textEditEstadoActual;
        private SimpleButton ButtonVerPODDescargado;
        private SimpleButton ButtonActualizarEstados;
        private SimpleButton ButtonVerPODEnWeb;
        private SimpleButton ButtonVerSeguimientoEnWEB;
        public DevExpress.XtraGrid.GridControl gridControlEstados;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewEstados;
        public BindingSource bindingSourceListado;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private SimpleButton simpleButtonCargarDireccionRemitente;
        private DevExpress.XtraBars.BarCheckItem barCheckItemGrabarContinuarYCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colSeguro;
        private SimpleButton simpleButtonAgregarEstado;
        private CodigosCtrl codigosCtrlCeCos;
        private LabelControl labelControl15;
        private SimpleButton simpleButtonCalculadoraBultosMedidas;
        private TextEdit textEditEstadoCentral;
        private MsgLabelCtrl labelMSG;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoPropioNombre;
        private TextEdit textEditEstadoFecha;
        private LabelControl labelControlSeguro;
        private LabelControl labelControlValor0;
        private LabelControl labelControlNehativos;
        public CodigosCtrl codigosCtrlCliente;
        public CodigosCtrl codigosCtrlDepartamentos;
        private CheckEdit checkEditValorado;
        private ComboBoxEdit comboBoxEditTipoMercancia;
        private LabelControl labelControl17;
        private DireccionCtrl direccionCtrlDestino;
        private LabelControl labelControl4;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit1;
        private SpinEdit spinEdit1;
        private LabelControl labelControl1;
        private SpinEdit spinEdit2;
        private SpinEdit spinEdit3;
        private SpinEdit spinEdit4;
        private SpinEdit spinEdit5;
        private CheckEdit checkEditValoresManual;
        private CheckEdit checkEdit9;
        private CheckEdit checkEdit8;
        private CheckEdit checkEdit7;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit5;
        private CodigosCtrl codigosCtrlTarifaDeCostes;
        private LabelControl labelControl5;
        public DevExpress.XtraGrid.GridControl gridControl2;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Container for non-visual designer components; Dispose releases it only when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Passes DvxFormTipoEn.Complejo to BaseForm, then builds the controls before anything else
        /// touches them.
        /// </summary>
        public AlbaranInternacionalForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            // Tag is set after InitializeComponent, so this value replaces any Tag the designer
            // may have set.
            Tag = PesonaVentanaEn.Albaranes;
        }

        /// <summary>
        /// Sets up the form by internal id. Both overloads take a long and a FormularioModoEn, so
        /// only the argument order decides which field is filled: Ini(mode, 42) sets IdAlbActual to
        /// 42, while Ini(42, mode) sets AlbaranNumero to 42.
        /// </summary>
        public void Ini(FormularioModoEn _Modo, long _Id)
        {
            IdAlbActual = _Id;
            Modo = _Modo;
        }

        /// <summary>
        /// Sets up the form by document number and mode and leaves IdAlbActual unchanged, which is
        /// 0 unless it was set before.
        /// </summary>
        public void Ini(long _AlbaranNumero, FormularioModoEn _Modo)
        {
            AlbaranNumero = _AlbaranNumero;
            Modo = _Modo;
        }

        /// <summary>
        /// Load handler: restores the window geometry first, then applies read-only state and the
        /// starting tab.
        /// </summary>
        private void AlbaranForm_Load(object sender, EventArgs e)
        {
            // Size and position are both read from stored window settings, so the two checks below
            // only repair what was restored.
            Size = u.s.VenAlbaran.Tamano;
            Location = u.s.VenAlbaran.Ubicacion;
            // A stored height under 60 is treated as unusable, for example a 0x0 size that was
            // never saved; the window then falls back to 950x740. Only the height is tested, so a
            // very narrow width is kept.
            if (Size.Height < 60)
            {
                Size = new Size(950, 740);
            }
            // If either coordinate is negative, both are reset: a stored (-8, 120) becomes (0, 0),
            // not (0, 120).
            if (Location.X < 0 || Location.Y < 0)
            {
                Location = new Point(0, 0);
            }
            // Gives the line grid helper the same read-only state as the form, so lines cannot be
            // edited in a form opened as read-only.
            Alb_gtLin.LecturaSolo = LecturaSolo;
            // Always opens on the first tab page, whatever tab was selected in the designer.
            xtraTabControlPrincipal.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Standard dispose pattern: managed components are freed only on an explicit dispose
        /// (disposing is true), and the base class is called in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
