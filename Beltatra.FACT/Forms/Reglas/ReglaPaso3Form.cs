/*
 * Lists, in a grid whose cells cannot be edited, the albaranes returned for one rule over a date
 * range. Ini stores the rule and writes its name, id, dates and active flag onto the screen. Load
 * sizes the form, creates the business object and attaches the grid tools. Each query reads two
 * dates from the date control and passes them with the stored rule to ReglaAlbaranesListado, and a
 * successful result becomes the grid's data source. The top bar's Salir button sets DialogResult
 * to OK.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using Telmedor.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.Commons.DvxExtensiones;
using DevExpress.XtraEditors;

#endregion

namespace Beltatra.FACT.Forms.Reglas
{
    /// <summary>
    /// Shows the delivery notes a rule applies to over a chosen date range. Ini must be called
    /// before the form loads: the queries and the status bar both read the rule set there.
    /// </summary>
    public class ReglaPaso3Form : BaseForm
    {
        #region Atributos y Constructor/es


        /// <summary>
        /// Set only by Ini. Poner and Datos both read it without a null check, so a form that never
        /// got Ini fails at the first of them.
        /// </summary>
        private Commons.VO.ReglaVO Regla;

        /// <summary>
        /// Stays null until Load runs. Only Datos uses it.
        /// </summary>
        private Beltatra.FACT.BLL.AlbaranesBLL Bll;

        /// <summary>
        /// Gets gridView1 and the first, empty Listado at Load. Its enter and select events are
        /// given empty handlers.
        /// </summary>
        private AlbaranesConsultaGridTools Dg;

        /// <summary>
        /// Starts as an empty list at Load and is swapped for each successful result's list.
        /// </summary>
        private BindingList<VO.AlbaranVO> Listado;

		#endregion


		#region Componentes

		/// <summary>
		/// The ampersand in its caption "&amp;Consultar" makes Alt+C press it.
		/// </summary>
		private SimpleButton buttonProbar;
		private DevExpress.XtraGrid.GridControl DataGridConsulta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSourceAlbs;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProbarConsultar;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colRNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colRPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colRCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colRDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colRNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colRPiso;
        private DevExpress.XtraGrid.Columns.GridColumn colRTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colDNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colDPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colDDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colDNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colDPiso;
        private DevExpress.XtraGrid.Columns.GridColumn colDTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia1;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colTransito;
        private DevExpress.XtraGrid.Columns.GridColumn colRutaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroFacturar;
        private DevExpress.XtraGrid.Columns.GridColumn colRemitente;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinatario;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacionDestinatario;
        private DevExpress.XtraGrid.Columns.GridColumn colBultos;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPesoVolumetrico;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesDebido;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipo;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolso;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrarCuentaCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colSabadoEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuseCon;
        private DevExpress.XtraGrid.Columns.GridColumn colRetornoCon;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseImponible;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colBeneficio;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulado;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaDestinoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraBars.BarManager barManager1;
        /// <summary>
        /// The new modifier hides the base form's member of the same name. Code that reaches the
        /// form through the BaseForm type sees the base member, not this bar. The same holds for
        /// the status bar labels and check item marked new below.
        /// </summary>
        public new DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemContinuar;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        public new DevExpress.XtraBars.BarStaticItem toolLabelId;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        public new DevExpress.XtraBars.BarStaticItem toolLabelCreado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        public new DevExpress.XtraBars.BarStaticItem toolLabelModificado;
        public new DevExpress.XtraBars.BarCheckItem checkBoxActivoBase;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Supplies the date pair that Datos reads through Valor. Its AlSeleccionar event, hooked
        /// at Load, starts a query.
        /// </summary>
        private Commons.Dvx.FechasCtrl fechasCtrl1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaOrigenCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaCargoCodigo;
        /// <summary>
        /// Holds only the parts built with it as their container, here the binding source and the
        /// bar manager. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public ReglaPaso3Form()
            : base(DvxFormTipoEn.Nada)
        {
            //
            // Necesario para admitir el Diseñador de formularios Win Forms
            //
            InitializeComponent();

            // Tag carries a window value from Admin.Personal. Nothing in this file reads it.
            this.Tag = Admin.Personal.PesonaVentanaEn.Albaranes_Reglas_Consultas;
        }

        #region Metodos Publicos

        /// <summary>
        /// Regla must not be null, because Poner reads its fields straight away.
        /// </summary>
        public void Ini(Commons.VO.ReglaVO _Regla)
        {
            // Calling Ini again replaces the rule and refreshes the captions. The grid keeps its
            // old rows until the next query.
            this.Regla = _Regla;
            
            // InitializeComponent ran in the constructor, so these controls already exist and Ini
            // may be called before the form is shown.
            this.Poner();
        }

        #endregion


        #region MyRegion

        /// <summary>
        /// Copies the rule into the caption and status bar once. Later changes to the rule object
        /// are not shown.
        /// </summary>
        private void Poner()
        {
            // layoutControlItem1 is the layout item that holds the grid, with its text placed on
            // top. The rule name therefore heads the grid and replaces the designer text.
            this.layoutControlItem1.Text = "Albaranes afectados por la regla: " + this.Regla.Nombre;
            // Reflects the rule's flag as it was at Ini. Nothing on this screen writes it back.
            this.checkBoxActivoBase.Checked = this.Regla.Activo;
            // Replaces the "-" placeholder set in the designer. The two date labels below do the
            // same.
            this.toolLabelId.Caption = this.Regla.Id.ToString();
            // Shown as day-month-year with a 24-hour clock. The modified date below uses the same
            // format.
            this.toolLabelCreado.Caption = this.Regla.Creado.ToString("dd-MM-yyyy HH:mm");
            this.toolLabelModificado.Caption = this.Regla.Modificado.ToString("dd-MM-yyyy HH:mm");
        }

        #endregion


		/// <summary>
		/// Wired to Load in InitializeComponent, so it runs once, when the form is first shown.
		/// </summary>
		private void ReglaPaso3Form_Load(object sender, EventArgs e)
		{
            // Fills almost the whole working area, leaving a 5 px margin. For example, a 1920x1040
            // area gives a 1910x1030 form at (5,5). Screens of 1000x600 or less keep the designer
            // size.
            Rectangle r = Screen.PrimaryScreen.WorkingArea;
            // Both sides must exceed their limit. A 1280x600 area fails the height test, so the
            // designer size of 981x661 stays.
            if (r.Width > 1000 && r.Height > 600)
            {
                // Subtracting 10 from each side and placing the form at (5,5) leaves the same 5 px
                // margin on all four edges.
                base.Size = new Size(r.Width - 10, r.Height - 10);
                base.Location = new Point(5, 5);
            }

            // Created here, not in the constructor, so a query before Load would find it null. The
            // button and the date control only act once the form has loaded.
            this.Bll = new Beltatra.FACT.BLL.AlbaranesBLL();

            /*Inicializamos grids*/
            this.Listado = new BindingList<VO.AlbaranVO>();
            // Built here rather than in the constructor because it needs the list created just
            // above.
            this.Dg = new AlbaranesConsultaGridTools();
            // Hands over the grid view and the current, empty list. Later swaps of Listado are not
            // passed on to it.
            this.Dg.Ini(this.gridView1, this.Listado, Beltatra.FACT.u.c.AdminGrdiCopiar, false, "");

            // The grid tools' enter and select events get no action on this screen.
            this.Dg.AlEntrar += (_O) => {};
            this.Dg.AlSeleccionar += (_O) => { };
            // Choosing dates re-runs the query at once, just like pressing Consultar.
            this.fechasCtrl1.AlSeleccionar += (a, b) => { this.Datos(); };
        }

        /// <summary>
        /// Runs the query for the current date range and the rule given to Ini. The first date is
        /// passed as the start and the second as the end.
        /// </summary>
        private void Datos()
        {
            // Overwritten by the call below unless that call throws.
            ResultVO<BindingList<AlbaranVO>> r = new ResultVO<BindingList<AlbaranVO>>();
            // Datos indexes 0 and 1, so Valor must return at least two dates.
            DateTime[] f = this.fechasCtrl1.Valor();
            // Only the slow call sits inside the wait cursor. The using block restores the cursor
            // even if the call throws, so an error message is never shown under it.
            using (new WaitCursor(this))
            {
                // Passes the rule exactly as Ini stored it. Datos does not check it again.
                r = this.Bll.ReglaAlbaranesListado(
                    f[0],
                    f[1],
                    this.Regla,
                    VO.ALbsConsultFacturadosEn.Todos,
                    true,
                    null);
            }

            // On failure the message is shown and the grid keeps the rows from the previous query.
            if (!r.Ok)
            {
                r.MsgE();
            }
            else
            {
                // Each successful query replaces the grid's data source with a new list rather
                // than refilling the old one. This means the list handed to Dg at load is no
                // longer the one on screen.
                this.Listado = r.Value;
                // Binding straight to the list replaces bindingSourceAlbs, which the designer used
                // to give the grid its AlbaranVO field layout. The footer count on Albaran and the
                // sums of BaseImponible and Total are then worked out from these rows.
                this.DataGridConsulta.DataSource = this.Listado;
            }

        }

		/// <summary>
		/// Wired to the Consultar button in InitializeComponent.
		/// </summary>
		private void buttonProbar_Click(object sender, EventArgs e)
		{
            // Before Load has run, Bll is still null, so this call relies on the button only being
            // reachable once the form is shown.
            this.Datos();
		}

        /// <summary>
        /// Sets OK on every click, whether or not a query ran or succeeded.
        /// </summary>
        private void barButtonItemContinuar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // When the form is shown modally, setting DialogResult closes it. The button's caption
            // is "Salir".
            this.DialogResult = DialogResult.OK;
		}


        #region Codigo generado por el Diseñador de Windows Forms
		


		protected override void Dispose(bool disposing)
		{
			// Disposes the designer-created components, such as the bar manager and the binding
			// source, before the base class cleans up.
			if (disposing && (components != null))
			{
				// The grid, layout and bar dock controls are not in this container. They sit in
				// the form's Controls collection, which the base class disposes along with the
				// form.
				components.Dispose();
			}
			// Runs whether disposing is true or false, so the base cleanup still happens when
			// called from a finalizer.
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms
		
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonProbar = new DevExpress.XtraEditors.SimpleButton();
			this.DataGridConsulta = new DevExpress.XtraGrid.GridControl();
			this.bindingSourceAlbs = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZonaOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZonaDestino = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRNumero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRPiso = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDNumero = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDPiso = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSociedadNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReferencia1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMensajeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMensajeroFacturar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRemitente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIdentificacionDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBultos = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPesoVolumetrico = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPortesDebido = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAnticipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReembolso = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCobrarCuentaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSabadoEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAcuseCon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRetornoCon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSociedadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBaseImponible = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBeneficio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAgenciaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemProbarConsultar = new DevExpress.XtraLayout.LayoutControlItem();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
			this.barButtonItemContinuar = new DevExpress.XtraBars.BarButtonItem();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.toolLabelId = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
			this.toolLabelCreado = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
			this.toolLabelModificado = new DevExpress.XtraBars.BarStaticItem();
			this.checkBoxActivoBase = new DevExpress.XtraBars.BarCheckItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.colAgenciaOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAgenciaCargoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.DataGridConsulta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceAlbs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProbarConsultar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonProbar
			// 
			this.buttonProbar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonProbar.Image = global::Beltatra.FACT.Properties.Resources.Probar16;
			this.buttonProbar.Location = new System.Drawing.Point(606, 11);
			this.buttonProbar.Name = "buttonProbar";
			this.buttonProbar.Size = new System.Drawing.Size(125, 23);
			this.buttonProbar.TabIndex = 7;
			this.buttonProbar.Text = "&Consultar";
			this.buttonProbar.Click += new System.EventHandler(this.buttonProbar_Click);
			// 
			// DataGridConsulta
			// 
			this.DataGridConsulta.DataSource = this.bindingSourceAlbs;
			this.DataGridConsulta.Location = new System.Drawing.Point(12, 28);
			this.DataGridConsulta.MainView = this.gridView1;
			this.DataGridConsulta.Name = "gridData";
			this.DataGridConsulta.Size = new System.Drawing.Size(957, 513);
			this.DataGridConsulta.TabIndex = 35;
			this.DataGridConsulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// bindingSourceAlbs
			// 
			this.bindingSourceAlbs.DataSource = typeof(Beltatra.FACT.VO.AlbaranVO);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colAlbaran,
            this.colFecha,
            this.colClienteCodigo,
            this.colDepartamentoCodigo,
            this.colZonaOrigen,
            this.colZonaDestino,
            this.colRNombre,
            this.colRPoblacion,
            this.colRCodigoPostal,
            this.colRDireccion,
            this.colRNumero,
            this.colRPiso,
            this.colRTelefono,
            this.colDNombre,
            this.colDPoblacion,
            this.colDCodigoPostal,
            this.colDDireccion,
            this.colDNumero,
            this.colDPiso,
            this.colDTelefono,
            this.colSociedadNombre,
            this.colClienteNombre,
            this.colArticuloCodigo,
            this.colReferencia1,
            this.colTransito,
            this.colRutaCodigo,
            this.colMensajeroCodigo,
            this.colMensajeroFacturar,
            this.colRemitente,
            this.colDestinatario,
            this.colIdentificacionDestinatario,
            this.colBultos,
            this.colPeso,
            this.colPesoVolumetrico,
            this.colPortesDebido,
            this.colAnticipo,
            this.colReembolso,
            this.colValor,
            this.colCobrarCuentaCliente,
            this.colSabadoEntrega,
            this.colAcuseCon,
            this.colRetornoCon,
            this.colSociedadCodigo,
            this.colBaseImponible,
            this.colTotal,
            this.colBeneficio,
            this.colAnulado,
            this.colAgenciaDestinoCodigo,
            this.colCreado,
            this.colModificado,
            this.colAgenciaOrigenCodigo,
            this.colAgenciaCargoCodigo});
			this.gridView1.GridControl = this.DataGridConsulta;
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", null, "Nª Albs {0:#,##0}")});
			this.gridView1.Name = "gridView3";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsDetail.EnableMasterViewMode = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowFooter = true;
			// 
			// colId
			// 
			this.colId.Caption = "Id";
			this.colId.FieldName = "Id";
			this.colId.Name = "colId";
			this.colId.Width = 36;
			// 
			// colAlbaran
			// 
			this.colAlbaran.Caption = "Albaran";
			this.colAlbaran.FieldName = "Albaran";
			this.colAlbaran.Name = "colAlbaran";
			this.colAlbaran.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", "{0:#,##0}")});
			this.colAlbaran.Visible = true;
			this.colAlbaran.VisibleIndex = 0;
			this.colAlbaran.Width = 53;
			// 
			// colFecha
			// 
			this.colFecha.Caption = "Fecha";
			this.colFecha.FieldName = "Fecha";
			this.colFecha.Name = "colFecha";
			this.colFecha.Visible = true;
			this.colFecha.VisibleIndex = 1;
			this.colFecha.Width = 32;
			// 
			// colClienteCodigo
			// 
			this.colClienteCodigo.Caption = "Cliente";
			this.colClienteCodigo.FieldName = "ClienteCodigo";
			this.colClienteCodigo.Name = "colClienteCodigo";
			this.colClienteCodigo.Visible = true;
			this.colClienteCodigo.VisibleIndex = 2;
			this.colClienteCodigo.Width = 34;
			// 
			// colDepartamentoCodigo
			// 
			this.colDepartamentoCodigo.Caption = "Deplazamiento";
			this.colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
			this.colDepartamentoCodigo.Name = "colDepartamentoCodigo";
			this.colDepartamentoCodigo.ToolTip = "Codigo de trafico";
			this.colDepartamentoCodigo.Visible = true;
			this.colDepartamentoCodigo.VisibleIndex = 3;
			this.colDepartamentoCodigo.Width = 22;
			// 
			// colZonaOrigen
			// 
			this.colZonaOrigen.Caption = "Z. Org";
			this.colZonaOrigen.FieldName = "ZonaOrigen";
			this.colZonaOrigen.Name = "colZonaOrigen";
			this.colZonaOrigen.ToolTip = "Zona origen o salida";
			this.colZonaOrigen.Visible = true;
			this.colZonaOrigen.VisibleIndex = 4;
			this.colZonaOrigen.Width = 52;
			// 
			// colZonaDestino
			// 
			this.colZonaDestino.Caption = "Z. Dst";
			this.colZonaDestino.FieldName = "ZonaDestino";
			this.colZonaDestino.Name = "colZonaDestino";
			this.colZonaDestino.ToolTip = "Zona destino o llegada";
			this.colZonaDestino.Visible = true;
			this.colZonaDestino.VisibleIndex = 5;
			this.colZonaDestino.Width = 57;
			// 
			// colRNombre
			// 
			this.colRNombre.Caption = "R. Nombre";
			this.colRNombre.FieldName = "RNombre";
			this.colRNombre.Name = "colRNombre";
			this.colRNombre.ToolTip = "Remitente";
			this.colRNombre.Visible = true;
			this.colRNombre.VisibleIndex = 6;
			this.colRNombre.Width = 59;
			// 
			// colRPoblacion
			// 
			this.colRPoblacion.Caption = "R. Pobl";
			this.colRPoblacion.FieldName = "RPoblacion";
			this.colRPoblacion.Name = "colRPoblacion";
			this.colRPoblacion.ToolTip = "Remitente población";
			this.colRPoblacion.Visible = true;
			this.colRPoblacion.VisibleIndex = 7;
			this.colRPoblacion.Width = 46;
			// 
			// colRCodigoPostal
			// 
			this.colRCodigoPostal.Caption = "R. Pos";
			this.colRCodigoPostal.FieldName = "RCodigoPostal";
			this.colRCodigoPostal.Name = "colRCodigoPostal";
			this.colRCodigoPostal.ToolTip = "Remitente codigo postal";
			this.colRCodigoPostal.Visible = true;
			this.colRCodigoPostal.VisibleIndex = 8;
			this.colRCodigoPostal.Width = 49;
			// 
			// colRDireccion
			// 
			this.colRDireccion.Caption = "R. Direccion";
			this.colRDireccion.FieldName = "RDireccion";
			this.colRDireccion.Name = "colRDireccion";
			this.colRDireccion.ToolTip = "Remitente dirección";
			this.colRDireccion.Width = 20;
			// 
			// colRNumero
			// 
			this.colRNumero.Caption = "R. Num";
			this.colRNumero.FieldName = "RNumero";
			this.colRNumero.Name = "colRNumero";
			this.colRNumero.ToolTip = "Remitente nº";
			this.colRNumero.Width = 20;
			// 
			// colRPiso
			// 
			this.colRPiso.Caption = "R. Piso";
			this.colRPiso.FieldName = "RPiso";
			this.colRPiso.Name = "colRPiso";
			this.colRPiso.ToolTip = "Remitente piso";
			this.colRPiso.Width = 20;
			// 
			// colRTelefono
			// 
			this.colRTelefono.Caption = "R. Telefono";
			this.colRTelefono.FieldName = "RTelefono";
			this.colRTelefono.Name = "colRTelefono";
			this.colRTelefono.ToolTip = "Remitente telefono";
			this.colRTelefono.Width = 20;
			// 
			// colDNombre
			// 
			this.colDNombre.Caption = "D. Nombre";
			this.colDNombre.FieldName = "DNombre";
			this.colDNombre.Name = "colDNombre";
			this.colDNombre.ToolTip = "Destinatario";
			this.colDNombre.Visible = true;
			this.colDNombre.VisibleIndex = 9;
			this.colDNombre.Width = 33;
			// 
			// colDPoblacion
			// 
			this.colDPoblacion.Caption = "D. Pob";
			this.colDPoblacion.FieldName = "DPoblacion";
			this.colDPoblacion.Name = "colDPoblacion";
			this.colDPoblacion.ToolTip = "Destinatario poblacion";
			this.colDPoblacion.Visible = true;
			this.colDPoblacion.VisibleIndex = 10;
			this.colDPoblacion.Width = 38;
			// 
			// colDCodigoPostal
			// 
			this.colDCodigoPostal.Caption = "D. Pos";
			this.colDCodigoPostal.FieldName = "DCodigoPostal";
			this.colDCodigoPostal.Name = "colDCodigoPostal";
			this.colDCodigoPostal.ToolTip = "Destinatario código postal";
			this.colDCodigoPostal.Visible = true;
			this.colDCodigoPostal.VisibleIndex = 11;
			this.colDCodigoPostal.Width = 49;
			// 
			// colDDireccion
			// 
			this.colDDireccion.Caption = "D. Direccion";
			this.colDDireccion.FieldName = "DDireccion";
			this.colDDireccion.Name = "colDDireccion";
			this.colDDireccion.ToolTip = "Destinatario dirección";
			this.colDDireccion.Width = 20;
			// 
			// colDNumero
			// 
			this.colDNumero.Caption = "D. Num";
			this.colDNumero.FieldName = "DNumero";
			this.colDNumero.Name = "colDNumero";
			this.colDNumero.ToolTip = "Destinatario número";
			this.colDNumero.Width = 20;
			// 
			// colDPiso
			// 
			this.colDPiso.Caption = "D. Piso";
			this.colDPiso.FieldName = "DPiso";
			this.colDPiso.Name = "colDPiso";
			this.colDPiso.ToolTip = "Destinatario piso";
			this.colDPiso.Width = 20;
			// 
			// colDTelefono
			// 
			this.colDTelefono.Caption = "D. Telefono";
			this.colDTelefono.FieldName = "DTelefono";
			this.colDTelefono.Name = "colDTelefono";
			this.colDTelefono.ToolTip = "Destinatario telefono";
			this.colDTelefono.Width = 20;
			// 
			// colSociedadNombre
			// 
			this.colSociedadNombre.Caption = "Sociedad";
			this.colSociedadNombre.FieldName = "SociedadNombre";
			this.colSociedadNombre.Name = "colSociedadNombre";
			this.colSociedadNombre.ToolTip = "Sociedad nombre";
			this.colSociedadNombre.Width = 20;
			// 
			// colClienteNombre
			// 
			this.colClienteNombre.Caption = "Cli. Nombre";
			this.colClienteNombre.FieldName = "ClienteNombre";
			this.colClienteNombre.Name = "colClienteNombre";
			this.colClienteNombre.ToolTip = "Cliente nombre";
			this.colClienteNombre.Width = 20;
			// 
			// colArticuloCodigo
			// 
			this.colArticuloCodigo.Caption = "Art.";
			this.colArticuloCodigo.FieldName = "ArticuloCodigo";
			this.colArticuloCodigo.Name = "colArticuloCodigo";
			this.colArticuloCodigo.Visible = true;
			this.colArticuloCodigo.VisibleIndex = 12;
			this.colArticuloCodigo.Width = 29;
			// 
			// colReferencia1
			// 
			this.colReferencia1.Caption = "Ref. 1";
			this.colReferencia1.FieldName = "Referencia1";
			this.colReferencia1.Name = "colReferencia1";
			this.colReferencia1.ToolTip = "Referencia 1";
			this.colReferencia1.Visible = true;
			this.colReferencia1.VisibleIndex = 13;
			this.colReferencia1.Width = 41;
			// 
			// colTransito
			// 
			this.colTransito.Caption = "Transito";
			this.colTransito.FieldName = "Transito";
			this.colTransito.Name = "colTransito";
			this.colTransito.Visible = true;
			this.colTransito.VisibleIndex = 14;
			this.colTransito.Width = 30;
			// 
			// colRutaCodigo
			// 
			this.colRutaCodigo.Caption = "Ruta";
			this.colRutaCodigo.FieldName = "RutaCodigo";
			this.colRutaCodigo.Name = "colRutaCodigo";
			this.colRutaCodigo.Width = 20;
			// 
			// colMensajeroCodigo
			// 
			this.colMensajeroCodigo.Caption = "Mens";
			this.colMensajeroCodigo.FieldName = "MensajeroCodigo";
			this.colMensajeroCodigo.Name = "colMensajeroCodigo";
			this.colMensajeroCodigo.Width = 20;
			// 
			// colMensajeroFacturar
			// 
			this.colMensajeroFacturar.Caption = "Cod.Mensajero Facturar";
			this.colMensajeroFacturar.FieldName = "MensajeroFacturar";
			this.colMensajeroFacturar.Name = "colMensajeroFacturar";
			this.colMensajeroFacturar.ToolTip = "Cod.Mensajero Facturar";
			this.colMensajeroFacturar.Width = 20;
			// 
			// colRemitente
			// 
			this.colRemitente.Caption = "Remitente";
			this.colRemitente.FieldName = "Remitente";
			this.colRemitente.Name = "colRemitente";
			this.colRemitente.Width = 30;
			// 
			// colDestinatario
			// 
			this.colDestinatario.Caption = "Destinatario";
			this.colDestinatario.FieldName = "Destinatario";
			this.colDestinatario.Name = "colDestinatario";
			this.colDestinatario.Width = 30;
			// 
			// colIdentificacionDestinatario
			// 
			this.colIdentificacionDestinatario.Caption = "Id. Dest.";
			this.colIdentificacionDestinatario.FieldName = "IdentificacionDestinatario";
			this.colIdentificacionDestinatario.Name = "colIdentificacionDestinatario";
			this.colIdentificacionDestinatario.ToolTip = "Identificaion de destinatario";
			this.colIdentificacionDestinatario.Width = 20;
			// 
			// colBultos
			// 
			this.colBultos.Caption = "Bultos";
			this.colBultos.FieldName = "Bultos";
			this.colBultos.Name = "colBultos";
			this.colBultos.Visible = true;
			this.colBultos.VisibleIndex = 15;
			this.colBultos.Width = 25;
			// 
			// colPeso
			// 
			this.colPeso.Caption = "Peso";
			this.colPeso.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.colPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPeso.FieldName = "Peso";
			this.colPeso.Name = "colPeso";
			this.colPeso.Visible = true;
			this.colPeso.VisibleIndex = 16;
			this.colPeso.Width = 22;
			// 
			// colPesoVolumetrico
			// 
			this.colPesoVolumetrico.Caption = "Peso info";
			this.colPesoVolumetrico.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.colPesoVolumetrico.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPesoVolumetrico.FieldName = "PesoInfo";
			this.colPesoVolumetrico.Name = "colPesoVolumetrico";
			this.colPesoVolumetrico.ToolTip = "Peso informativo o volumetrico";
			this.colPesoVolumetrico.Visible = true;
			this.colPesoVolumetrico.VisibleIndex = 17;
			this.colPesoVolumetrico.Width = 54;
			// 
			// colPortesDebido
			// 
			this.colPortesDebido.Caption = "P/D";
			this.colPortesDebido.FieldName = "PortesDebido";
			this.colPortesDebido.Name = "colPortesDebido";
			this.colPortesDebido.ToolTip = "Portes debido";
			this.colPortesDebido.Visible = true;
			this.colPortesDebido.VisibleIndex = 18;
			this.colPortesDebido.Width = 46;
			// 
			// colAnticipo
			// 
			this.colAnticipo.Caption = "Anticipo";
			this.colAnticipo.FieldName = "Anticipo";
			this.colAnticipo.Name = "colAnticipo";
			this.colAnticipo.Width = 20;
			// 
			// colReembolso
			// 
			this.colReembolso.Caption = "Reembolso";
			this.colReembolso.FieldName = "Reembolso";
			this.colReembolso.Name = "colReembolso";
			this.colReembolso.Width = 20;
			// 
			// colValor
			// 
			this.colValor.Caption = "ValorD";
			this.colValor.FieldName = "ValorD";
			this.colValor.Name = "colValor";
			this.colValor.Width = 20;
			// 
			// colCobrarCuentaCliente
			// 
			this.colCobrarCuentaCliente.Caption = "C.Cli";
			this.colCobrarCuentaCliente.FieldName = "CobrarCuentaCliente";
			this.colCobrarCuentaCliente.Name = "colCobrarCuentaCliente";
			this.colCobrarCuentaCliente.ToolTip = "Cobrar cuenta del cliente";
			this.colCobrarCuentaCliente.Width = 20;
			// 
			// colSabadoEntrega
			// 
			this.colSabadoEntrega.Caption = "SabEnt";
			this.colSabadoEntrega.FieldName = "SabadoEntrega";
			this.colSabadoEntrega.Name = "colSabadoEntrega";
			this.colSabadoEntrega.ToolTip = "Sabado entrega";
			this.colSabadoEntrega.Width = 20;
			// 
			// colAcuseCon
			// 
			this.colAcuseCon.Caption = "Acu";
			this.colAcuseCon.FieldName = "AcuseCon";
			this.colAcuseCon.Name = "colAcuseCon";
			this.colAcuseCon.Width = 20;
			// 
			// colRetornoCon
			// 
			this.colRetornoCon.Caption = "Retorno";
			this.colRetornoCon.FieldName = "RetornoCon";
			this.colRetornoCon.Name = "colRetornoCon";
			this.colRetornoCon.Visible = true;
			this.colRetornoCon.VisibleIndex = 19;
			this.colRetornoCon.Width = 43;
			// 
			// colSociedadCodigo
			// 
			this.colSociedadCodigo.Caption = "Socied.";
			this.colSociedadCodigo.FieldName = "SociedadCodigo";
			this.colSociedadCodigo.Name = "colSociedadCodigo";
			this.colSociedadCodigo.Width = 20;
			// 
			// colBaseImponible
			// 
			this.colBaseImponible.Caption = "B.Imp";
			this.colBaseImponible.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.colBaseImponible.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBaseImponible.FieldName = "BaseImponible";
			this.colBaseImponible.Name = "colBaseImponible";
			this.colBaseImponible.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseImponible", "{0:#,##0.00}")});
			this.colBaseImponible.ToolTip = "Base imponible";
			this.colBaseImponible.Visible = true;
			this.colBaseImponible.VisibleIndex = 20;
			this.colBaseImponible.Width = 49;
			// 
			// colTotal
			// 
			this.colTotal.Caption = "Total";
			this.colTotal.DisplayFormat.FormatString = "{0:#,##0.00}";
			this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colTotal.FieldName = "Total";
			this.colTotal.Name = "colTotal";
			this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:#,##0.00}")});
			this.colTotal.Visible = true;
			this.colTotal.VisibleIndex = 21;
			this.colTotal.Width = 73;
			// 
			// colBeneficio
			// 
			this.colBeneficio.Caption = "Beneficio";
			this.colBeneficio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBeneficio.FieldName = "Beneficio";
			this.colBeneficio.Name = "colBeneficio";
			this.colBeneficio.Width = 20;
			// 
			// colAnulado
			// 
			this.colAnulado.Caption = "Anulado";
			this.colAnulado.FieldName = "Anulado";
			this.colAnulado.Name = "colAnulado";
			this.colAnulado.Width = 20;
			// 
			// colAgenciaDestinoCodigo
			// 
			this.colAgenciaDestinoCodigo.Caption = "Agenc. Destino";
			this.colAgenciaDestinoCodigo.FieldName = "AgenciaDestinoCodigo";
			this.colAgenciaDestinoCodigo.Name = "colAgenciaDestinoCodigo";
			this.colAgenciaDestinoCodigo.ToolTip = "Agenc. Destino";
			this.colAgenciaDestinoCodigo.Width = 112;
			// 
			// colCreado
			// 
			this.colCreado.Caption = "Creado";
			this.colCreado.FieldName = "Creado";
			this.colCreado.Name = "colCreado";
			this.colCreado.Width = 20;
			// 
			// colModificado
			// 
			this.colModificado.Caption = "Modificado";
			this.colModificado.FieldName = "Modificado";
			this.colModificado.Name = "colModificado";
			this.colModificado.Width = 80;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.panelControl1);
			this.layoutControl1.Controls.Add(this.DataGridConsulta);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 24);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(981, 612);
			this.layoutControl1.TabIndex = 36;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.fechasCtrl1);
			this.panelControl1.Controls.Add(this.buttonProbar);
			this.panelControl1.Location = new System.Drawing.Point(12, 561);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(957, 39);
			this.panelControl1.TabIndex = 36;
			// 
			// fechasCtrl1
			// 
			this.fechasCtrl1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.fechasCtrl1.Location = new System.Drawing.Point(89, 11);
			this.fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
			this.fechasCtrl1.MinimumSize = new System.Drawing.Size(510, 20);
			this.fechasCtrl1.Name = "fechasCtrl1";
			this.fechasCtrl1.Size = new System.Drawing.Size(510, 20);
			this.fechasCtrl1.TabIndex = 28;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemProbarConsultar});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(981, 612);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.DataGridConsulta;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(961, 533);
			this.layoutControlItem1.Text = "layoutControlItem1";
			this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(93, 13);
			// 
			// layoutControlItemProbarConsultar
			// 
			this.layoutControlItemProbarConsultar.Control = this.panelControl1;
			this.layoutControlItemProbarConsultar.Location = new System.Drawing.Point(0, 533);
			this.layoutControlItemProbarConsultar.Name = "layoutControlItemProbarConsultar";
			this.layoutControlItemProbarConsultar.Size = new System.Drawing.Size(961, 59);
			this.layoutControlItemProbarConsultar.Text = "Consultar";
			this.layoutControlItemProbarConsultar.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItemProbarConsultar.TextSize = new System.Drawing.Size(93, 13);
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.toolLabelId,
            this.barStaticItem2,
            this.toolLabelCreado,
            this.barStaticItem3,
            this.toolLabelModificado,
            this.checkBoxActivoBase,
            this.barButtonItemContinuar,
            this.barHeaderItem1});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 10;
			this.barManager1.StatusBar = this.bar3;
			// 
			// bar2
			// 
			this.bar2.BarName = "Personalizar menú";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemContinuar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.bar2.OptionsBar.DrawBorder = false;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Personalizar menú";
			// 
			// barHeaderItem1
			// 
			this.barHeaderItem1.Caption = "barHeaderItem1";
			this.barHeaderItem1.Id = 9;
			this.barHeaderItem1.Name = "barHeaderItem1";
			// 
			// barButtonItemContinuar
			// 
			this.barButtonItemContinuar.Caption = "Salir";
			this.barButtonItemContinuar.Glyph = global::Beltatra.FACT.Properties.Resources.Continuar16;
			this.barButtonItemContinuar.Id = 8;
			this.barButtonItemContinuar.Name = "barButtonItemContinuar";
			this.barButtonItemContinuar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemContinuar_ItemClick);
			// 
			// bar3
			// 
			this.bar3.BarName = "Barra de estado";
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolLabelId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolLabelCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolLabelModificado),
            new DevExpress.XtraBars.LinkPersistInfo(this.checkBoxActivoBase)});
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Barra de estado";
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Caption = "Id";
			this.barStaticItem1.Id = 0;
			this.barStaticItem1.Name = "barStaticItem1";
			this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// toolLabelId
			// 
			this.toolLabelId.Caption = "-";
			this.toolLabelId.Id = 1;
			this.toolLabelId.Name = "toolLabelId";
			this.toolLabelId.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem2
			// 
			this.barStaticItem2.Caption = "Creado";
			this.barStaticItem2.Id = 3;
			this.barStaticItem2.Name = "barStaticItem2";
			this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// toolLabelCreado
			// 
			this.toolLabelCreado.Caption = "-";
			this.toolLabelCreado.Id = 4;
			this.toolLabelCreado.Name = "toolLabelCreado";
			this.toolLabelCreado.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// barStaticItem3
			// 
			this.barStaticItem3.Caption = "Modificado";
			this.barStaticItem3.Id = 5;
			this.barStaticItem3.Name = "barStaticItem3";
			this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// toolLabelModificado
			// 
			this.toolLabelModificado.Caption = "-";
			this.toolLabelModificado.Id = 6;
			this.toolLabelModificado.Name = "toolLabelModificado";
			this.toolLabelModificado.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// checkBoxActivoBase
			// 
			this.checkBoxActivoBase.Caption = "Activo";
			this.checkBoxActivoBase.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
			this.checkBoxActivoBase.Id = 7;
			this.checkBoxActivoBase.Name = "checkBoxActivoBase";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(981, 24);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 636);
			this.barDockControlBottom.Size = new System.Drawing.Size(981, 25);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 612);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(981, 24);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 612);
			// 
			// colAgenciaOrigenCodigo
			// 
			this.colAgenciaOrigenCodigo.Caption = "Agenc. Origen";
			this.colAgenciaOrigenCodigo.FieldName = "AgenciaOrigenCodigo";
			this.colAgenciaOrigenCodigo.Name = "colAgenciaOrigenCodigo";
			this.colAgenciaOrigenCodigo.ToolTip = "Agencia origen codigo";
			this.colAgenciaOrigenCodigo.Visible = true;
			this.colAgenciaOrigenCodigo.VisibleIndex = 22;
			// 
			// colAgenciaCargoCodigo
			// 
			this.colAgenciaCargoCodigo.Caption = "Agenc. Cargo";
			this.colAgenciaCargoCodigo.FieldName = "AgenciaCargoCodigo";
			this.colAgenciaCargoCodigo.Name = "colAgenciaCargoCodigo";
			this.colAgenciaCargoCodigo.ToolTip = "Agencia cargo codigo";
			this.colAgenciaCargoCodigo.Visible = true;
			this.colAgenciaCargoCodigo.VisibleIndex = 23;
			// 
			// ReglaPaso3Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(981, 661);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ReglaPaso3Form";
			this.Text = "Reglas paso 3";
			this.Load += new System.EventHandler(this.ReglaPaso3Form_Load);
			((System.ComponentModel.ISupportInitialize)(this.DataGridConsulta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceAlbs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProbarConsultar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
		#endregion


    }
}
