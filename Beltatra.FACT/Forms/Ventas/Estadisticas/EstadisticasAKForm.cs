/*
 * Runs one of three AlbaranesBLL statistics over a date range and optional client and department
 * codes, and shows the rows in a read-only grid that can be exported. Load creates the BLL, the
 * bound list and the grid tools, and presets the range to the whole previous month. Each statistic
 * button passes a lambda for its BLL method to Mostrar, which reads the filter controls, calls the
 * method under a wait cursor and refills the shared list in place. InitializeComponent builds the
 * layout in code and wires the Load and Click handlers.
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

namespace Beltatra.FACT.Forms.Ventas.Estadisticas
{
    /// <summary>
    /// Otras estadísticas de los albaranes entre dos fechas, de un cliente (y departamento) o de
    /// todos si se dejan en blanco: servicios y artículos, expediciones por servicio y regiones por
    /// servicio, tal como las da AlbaranesBLL.
    /// </summary>
    public class EstadisticasAKForm : BaseForm
    {
        #region Global
        private AlbaranesBLL Bl;
        private GridToolsBase3<EstadisticaVO> Gt;
        /// <summary>
        /// Bound once through bindingSourceListado and refilled in place, never replaced.
        /// </summary>
        private BindingList<EstadisticaVO> Listado;

        private PanelControl panelControlFiltro;
        private LabelControl labelControlDesde;
        private DateEdit dateEditDesde;
        private LabelControl labelControlHasta;
        private DateEdit dateEditHasta;
        private LabelControl labelControlCliente;
        private TextEdit textEditClienteCodigo;
        private LabelControl labelControlDpto;
        private TextEdit textEditDptoCodigo;
        private SimpleButton simpleButtonServiciosArticulos;
        private SimpleButton simpleButtonExpedicionesServicios;
        private SimpleButton simpleButtonRegionesServicios;
        private SimpleButton simpleButtonExportar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSource bindingSourceListado;
        #endregion

        public EstadisticasAKForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        private void EstadisticasAKForm_Load(object sender, EventArgs e)
        {
            Bl = new AlbaranesBLL();
            Listado = new BindingList<EstadisticaVO>();
            bindingSourceListado.DataSource = Listado;
            Gt = new GridToolsBase3<EstadisticaVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            // Por defecto, el mes anterior completo.
            DateTime Mes = DateTime.Today.AddMonths(-1);
            dateEditDesde.DateTime = new DateTime(Mes.Year, Mes.Month, 1);
            // Any day in March gives Desde 1 February and Hasta 1 March minus one day, the last
            // day of February; in January, AddMonths(-1) also moves the year back to December of
            // the previous year.
            dateEditHasta.DateTime = dateEditDesde.DateTime.AddMonths(1).AddDays(-1);
        }

        #region Metodos
        /// <summary>
        /// Muestra en la cuadrícula el resultado de la estadística pedida; con un error la lista
        /// queda como estaba.
        /// </summary>
        private void Mostrar(Func<DateTime, DateTime, string, string, ResultVO<BindingList<EstadisticaVO>>> _Estadistica)
        {
            ResultVO<BindingList<EstadisticaVO>> r;
            using (new WaitCursor(this))
            {
                // Only the date parts are passed, so any time of day is dropped, and the codes are
                // trimmed, so whitespace-only input is sent as an empty string.
                r = _Estadistica(dateEditDesde.DateTime.Date, dateEditHasta.DateTime.Date, textEditClienteCodigo.Text.Trim(), textEditDptoCodigo.Text.Trim());
            }
            // MsgE receives the form caption.
            if (!r.Ok) { r.MsgE(Text); return; }
            Listado.Clear();
            foreach (EstadisticaVO v in r.Value) Listado.Add(v);
        }
        #endregion

        /// <summary>
        /// The three buttons differ only in the BLL method their lambda forwards the same four
        /// filter values to.
        /// </summary>
        private void simpleButtonServiciosArticulos_Click(object sender, EventArgs e) { Mostrar((_I, _O, _Cli, _Dpto) => Bl.EstadisticaAKServiciosArituclos(_I, _O, _Cli, _Dpto)); }
        private void simpleButtonExpedicionesServicios_Click(object sender, EventArgs e) { Mostrar((_I, _O, _Cli, _Dpto) => Bl.EstadisticaAKCantidadExpedicionesServicios(_I, _O, _Cli, _Dpto)); }
        private void simpleButtonRegionesServicios_Click(object sender, EventArgs e) { Mostrar((_I, _O, _Cli, _Dpto) => Bl.EstadisticaAKRegionesServicios(_I, _O, _Cli, _Dpto)); }
        private void simpleButtonExportar_Click(object sender, EventArgs e)
        {
            // The returned value is stored back and becomes the argument for the next export.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "Estadisticas", u.s.ArchivoAbrirAlExportar);
        }

        #region Diseño
        /// <summary>
        /// The grid, docked to fill, is added before the top-docked filter panel so that it takes
        /// only the space below the panel; the grid view is set as not editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlFiltro = new PanelControl();
            this.labelControlDesde = new LabelControl();
            this.dateEditDesde = new DateEdit();
            this.labelControlHasta = new LabelControl();
            this.dateEditHasta = new DateEdit();
            this.labelControlCliente = new LabelControl();
            this.textEditClienteCodigo = new TextEdit();
            this.labelControlDpto = new LabelControl();
            this.textEditDptoCodigo = new TextEdit();
            this.simpleButtonServiciosArticulos = new SimpleButton();
            this.simpleButtonExpedicionesServicios = new SimpleButton();
            this.simpleButtonRegionesServicios = new SimpleButton();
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
            this.panelControlFiltro.Controls.Add(this.labelControlCliente);
            this.panelControlFiltro.Controls.Add(this.textEditClienteCodigo);
            this.panelControlFiltro.Controls.Add(this.labelControlDpto);
            this.panelControlFiltro.Controls.Add(this.textEditDptoCodigo);
            this.panelControlFiltro.Controls.Add(this.simpleButtonServiciosArticulos);
            this.panelControlFiltro.Controls.Add(this.simpleButtonExpedicionesServicios);
            this.panelControlFiltro.Controls.Add(this.simpleButtonRegionesServicios);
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
            // labelControlCliente
            // 
            this.labelControlCliente.Location = new System.Drawing.Point(328, 12);
            this.labelControlCliente.Name = "labelControlCliente";
            this.labelControlCliente.Text = "Cliente:";
            // 
            // textEditClienteCodigo
            // 
            this.textEditClienteCodigo.Location = new System.Drawing.Point(380, 9);
            this.textEditClienteCodigo.Name = "textEditClienteCodigo";
            this.textEditClienteCodigo.Size = new System.Drawing.Size(80, 20);
            this.textEditClienteCodigo.TabIndex = 2;
            // 
            // labelControlDpto
            // 
            this.labelControlDpto.Location = new System.Drawing.Point(472, 12);
            this.labelControlDpto.Name = "labelControlDpto";
            this.labelControlDpto.Text = "Dpto.:";
            // 
            // textEditDptoCodigo
            // 
            this.textEditDptoCodigo.Location = new System.Drawing.Point(516, 9);
            this.textEditDptoCodigo.Name = "textEditDptoCodigo";
            this.textEditDptoCodigo.Size = new System.Drawing.Size(80, 20);
            this.textEditDptoCodigo.TabIndex = 3;
            // 
            // simpleButtonServiciosArticulos
            // 
            this.simpleButtonServiciosArticulos.Location = new System.Drawing.Point(8, 40);
            this.simpleButtonServiciosArticulos.Name = "simpleButtonServiciosArticulos";
            this.simpleButtonServiciosArticulos.Size = new System.Drawing.Size(160, 24);
            this.simpleButtonServiciosArticulos.TabIndex = 4;
            this.simpleButtonServiciosArticulos.Text = "Servicios y artículos";
            this.simpleButtonServiciosArticulos.Click += new EventHandler(this.simpleButtonServiciosArticulos_Click);
            // 
            // simpleButtonExpedicionesServicios
            // 
            this.simpleButtonExpedicionesServicios.Location = new System.Drawing.Point(176, 40);
            this.simpleButtonExpedicionesServicios.Name = "simpleButtonExpedicionesServicios";
            this.simpleButtonExpedicionesServicios.Size = new System.Drawing.Size(160, 24);
            this.simpleButtonExpedicionesServicios.TabIndex = 5;
            this.simpleButtonExpedicionesServicios.Text = "Expediciones por servicio";
            this.simpleButtonExpedicionesServicios.Click += new EventHandler(this.simpleButtonExpedicionesServicios_Click);
            // 
            // simpleButtonRegionesServicios
            // 
            this.simpleButtonRegionesServicios.Location = new System.Drawing.Point(344, 40);
            this.simpleButtonRegionesServicios.Name = "simpleButtonRegionesServicios";
            this.simpleButtonRegionesServicios.Size = new System.Drawing.Size(160, 24);
            this.simpleButtonRegionesServicios.TabIndex = 6;
            this.simpleButtonRegionesServicios.Text = "Regiones y servicios";
            this.simpleButtonRegionesServicios.Click += new EventHandler(this.simpleButtonRegionesServicios_Click);
            // 
            // simpleButtonExportar
            // 
            this.simpleButtonExportar.Location = new System.Drawing.Point(512, 40);
            this.simpleButtonExportar.Name = "simpleButtonExportar";
            this.simpleButtonExportar.Size = new System.Drawing.Size(100, 24);
            this.simpleButtonExportar.TabIndex = 7;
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
            // EstadisticasAKForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControlFiltro);
            this.Name = "EstadisticasAKForm";
            this.Text = "Otras estadísticas";
            this.Load += new EventHandler(this.EstadisticasAKForm_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.bindingSourceListado)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
