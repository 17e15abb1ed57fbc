/*
 * Searches saved offers, either by one offer code or by a range of creation dates, and shows them
 * in a read-only grid that can be exported. Load creates the BLL, the bound list and the grid
 * tools and presets the range to the last 30 days, but it does not search. Buscar chooses one of
 * two BLL queries from the code box and refills the shared list in place, keeping the old rows on
 * error. InitializeComponent builds the layout and wires the handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Ventas
{
    /// <summary>
    /// Consulta de las ofertas grabadas: las de un código de oferta, o si se deja en blanco las
    /// creadas entre dos fechas (ambas incluidas), tal como las da TarifaOfertasBLL.
    /// </summary>
    public class OfertasConsultarForm : BaseForm
    {
        #region Global
        private TarifaOfertasBLL Bl;
        private GridToolsBase3<TarifaOfertaVO> Gt;
        /// <summary>
        /// Bound once through bindingSourceListado; every search clears and refills this same
        /// instance.
        /// </summary>
        private BindingList<TarifaOfertaVO> Listado;

        private PanelControl panelControlFiltro;
        private LabelControl labelControlDesde;
        private DateEdit dateEditDesde;
        private LabelControl labelControlHasta;
        private DateEdit dateEditHasta;
        private LabelControl labelControlOferta;
        private TextEdit textEditOfertaCodigo;
        private SimpleButton simpleButtonBuscar;
        private SimpleButton simpleButtonExportar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSource bindingSourceListado;
        #endregion

        public OfertasConsultarForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        private void OfertasConsultarForm_Load(object sender, EventArgs e)
        {
            Bl = new TarifaOfertasBLL();
            Listado = new BindingList<TarifaOfertaVO>();
            bindingSourceListado.DataSource = Listado;
            Gt = new GridToolsBase3<TarifaOfertaVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            // Por defecto, los últimos 30 días.
            dateEditDesde.DateTime = DateTime.Today.AddDays(-30);
            // Because Buscar extends the end date to the end of its day, offers created today are
            // included.
            dateEditHasta.DateTime = DateTime.Today;
        }

        #region Metodos
        /// <summary>
        /// Llena la cuadrícula con las ofertas buscadas; con un error la lista queda como estaba.
        /// </summary>
        private void Buscar()
        {
            ResultVO<BindingList<TarifaOfertaVO>> r;
            // The code is trimmed, so a box holding only spaces counts as blank and the date
            // search is used.
            string Codigo = textEditOfertaCodigo.Text.Trim();
            using (new WaitCursor(this))
            {
                // With a code the dates are ignored; otherwise Hasta becomes its date plus one day
                // minus one tick, so 10 May at any hour turns into 10 May 23:59:59.9999999 and
                // that whole day is included.
                if (Codigo.Length > 0) r = Bl.ListadoPorOfertaCodigo(Codigo);
                else r = Bl.ListadoDesdeHastaPorCreado(dateEditDesde.DateTime.Date, dateEditHasta.DateTime.Date.AddDays(1).AddTicks(-1));
            }
            // MsgE receives the form caption and the list is left untouched.
            if (!r.Ok) { r.MsgE(Text); return; }
            Listado.Clear();
            foreach (TarifaOfertaVO v in r.Value) Listado.Add(v);
        }
        #endregion

        private void simpleButtonBuscar_Click(object sender, EventArgs e) { Buscar(); }
        private void simpleButtonExportar_Click(object sender, EventArgs e)
        {
            // The value returned by Exportar is stored back and becomes the argument for the next
            // export.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "Ofertas", u.s.ArchivoAbrirAlExportar);
        }

        #region Diseño
        /// <summary>
        /// The grid, docked to fill, is added before the top-docked panel so that it fills only the
        /// area below the filters.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlFiltro = new PanelControl();
            this.labelControlDesde = new LabelControl();
            this.dateEditDesde = new DateEdit();
            this.labelControlHasta = new LabelControl();
            this.dateEditHasta = new DateEdit();
            this.labelControlOferta = new LabelControl();
            this.textEditOfertaCodigo = new TextEdit();
            this.simpleButtonBuscar = new SimpleButton();
            this.simpleButtonExportar = new SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceListado = new BindingSource();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Controls.Add(this.labelControlDesde);
            this.panelControlFiltro.Controls.Add(this.dateEditDesde);
            this.panelControlFiltro.Controls.Add(this.labelControlHasta);
            this.panelControlFiltro.Controls.Add(this.dateEditHasta);
            this.panelControlFiltro.Controls.Add(this.labelControlOferta);
            this.panelControlFiltro.Controls.Add(this.textEditOfertaCodigo);
            this.panelControlFiltro.Controls.Add(this.simpleButtonBuscar);
            this.panelControlFiltro.Controls.Add(this.simpleButtonExportar);
            this.panelControlFiltro.Dock = DockStyle.Top;
            this.panelControlFiltro.Name = "panelControlFiltro";
            this.panelControlFiltro.Size = new System.Drawing.Size(900, 72);
            // 
            // labelControlDesde
            // 
            this.labelControlDesde.Location = new System.Drawing.Point(8, 12);
            this.labelControlDesde.Name = "labelControlDesde";
            this.labelControlDesde.Text = "Desde:";
            // 
            // dateEditDesde
            // 
            this.dateEditDesde.Location = new System.Drawing.Point(56, 9);
            this.dateEditDesde.Name = "dateEditDesde";
            this.dateEditDesde.Size = new System.Drawing.Size(100, 20);
            this.dateEditDesde.TabIndex = 0;
            // 
            // labelControlHasta
            // 
            this.labelControlHasta.Location = new System.Drawing.Point(168, 12);
            this.labelControlHasta.Name = "labelControlHasta";
            this.labelControlHasta.Text = "Hasta:";
            // 
            // dateEditHasta
            // 
            this.dateEditHasta.Location = new System.Drawing.Point(216, 9);
            this.dateEditHasta.Name = "dateEditHasta";
            this.dateEditHasta.Size = new System.Drawing.Size(100, 20);
            this.dateEditHasta.TabIndex = 1;
            // 
            // labelControlOferta
            // 
            this.labelControlOferta.Location = new System.Drawing.Point(328, 12);
            this.labelControlOferta.Name = "labelControlOferta";
            this.labelControlOferta.Text = "Oferta:";
            // 
            // textEditOfertaCodigo
            // 
            this.textEditOfertaCodigo.Location = new System.Drawing.Point(380, 9);
            this.textEditOfertaCodigo.Name = "textEditOfertaCodigo";
            this.textEditOfertaCodigo.Size = new System.Drawing.Size(80, 20);
            this.textEditOfertaCodigo.TabIndex = 2;
            // 
            // simpleButtonBuscar
            // 
            this.simpleButtonBuscar.Location = new System.Drawing.Point(8, 40);
            this.simpleButtonBuscar.Name = "simpleButtonBuscar";
            this.simpleButtonBuscar.Size = new System.Drawing.Size(160, 24);
            this.simpleButtonBuscar.TabIndex = 3;
            this.simpleButtonBuscar.Text = "Buscar";
            this.simpleButtonBuscar.Click += new EventHandler(this.simpleButtonBuscar_Click);
            // 
            // simpleButtonExportar
            // 
            this.simpleButtonExportar.Location = new System.Drawing.Point(176, 40);
            this.simpleButtonExportar.Name = "simpleButtonExportar";
            this.simpleButtonExportar.Size = new System.Drawing.Size(100, 24);
            this.simpleButtonExportar.TabIndex = 4;
            this.simpleButtonExportar.Text = "Exportar";
            this.simpleButtonExportar.Click += new EventHandler(this.simpleButtonExportar_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // OfertasConsultarForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControlFiltro);
            this.Name = "OfertasConsultarForm";
            this.Text = "Consultar ofertas";
            this.Load += new EventHandler(this.OfertasConsultarForm_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.bindingSourceListado)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
