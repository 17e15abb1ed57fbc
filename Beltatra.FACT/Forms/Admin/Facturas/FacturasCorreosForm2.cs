using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.Forms.ImprimirCorreos;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Facturas
{
    /// <summary>
    /// Reparto de facturas por correo: las facturas de un rango de fechas, y las seleccionadas se
    /// envían a sus clientes como hace la opción de correos de FacturasForm.
    /// </summary>
    public class FacturasCorreosForm2 : BaseForm
    {
        FacturasCorreosGridTools Gt;
        BindingList<FacturaVO> Listado;
        FacturasBLL bll;

        public FacturasCorreosForm2() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = Personal.PesonaVentanaEn.Facturacion_Consultas;
        }

        void Form1_Load(object sender, EventArgs e)
        {
            bll = new FacturasBLL();
            Listado = new BindingList<FacturaVO>();
            bindingSourceListado.DataSource = Listado;
            dateEditDesde.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dateEditHasta.DateTime = DateTime.Today;

            Gt = new FacturasCorreosGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
        }

        void Form1_Shown(object sender, EventArgs e) { Datos(); }

        void Datos()
        {
            using (new WaitCursor(this))
            {
                ResultVO<BindingList<FacturaVO>> res = bll.ListadoPorFechas(dateEditDesde.DateTime.Date, dateEditHasta.DateTime.Date);
                // On failure the grid keeps the rows it already had.
                if (!res.Ok) { res.MsgE("Error leyendo datos"); return; }

                // The same Listado instance is refilled, because the binding source and Gt hold it.
                Listado.Clear(); for (int i = 0; i < res.Value.Count; i++) { Listado.Add(res.Value[i]); }
            }
        }

        void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) { if (e.HitInfo.InRow) popupMenu1.ShowPopup(Control.MousePosition); }

        /// <summary>
        /// Asks for the mail text, checks the invoice folder and the user's confirmation, then
        /// sends the selected invoices through ImprimirBLL.
        /// </summary>
        void barButtonItemCorreos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<FacturaVO> ll = Gt.SeleccionadosListado();
            if (ll == null || ll.Count < 1) return;

            FacturaImprimirVO o = ImprimirBLL.Configuracion();
            FacturaCorreoForm f = new FacturaCorreoForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptarHTML += (_o) => { o.CorreoMensaje = _o; };
            if (f.ShowDialog() != DialogResult.OK) return;

            if (string.IsNullOrWhiteSpace(u.s.DirectorioFacturas) || !Directory.Exists(u.s.DirectorioFacturas))
            {
                XtraMessageBox.Show(this, "No existe la carpeta de facturas: " + u.s.DirectorioFacturas, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (XtraMessageBox.Show(this, $"¿Enviar {ll.Count} facturas por correo?", "Correos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            ResultVO<BindingList<long>> rr = ImprimirBLL.ImprimirVerReportSeleccion(ll, this, o, FacturaAccionEn.Correo, u.c.ProIni());
            if (!rr.Ok) XtraMessageBox.Show(this, rr.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void barButtonItemActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Datos(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            components = new Container();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bindingSourceListado = new BindingSource(components);
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colSociedadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControlFiltro = new PanelControl();
            labelControlDesde = new LabelControl();
            dateEditDesde = new DateEdit();
            labelControlHasta = new LabelControl();
            dateEditHasta = new DateEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barTop = new DevExpress.XtraBars.Bar();
            barButtonItemCorreos = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)bindingSourceListado).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)popupMenu1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSourceListado;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = barManager1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // bindingSourceListado
            // 
            bindingSourceListado.DataSource = typeof(FacturaVO);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNumero, colFecha, colClienteCodigo, colSociedadCodigo, colTotal });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.PopupMenuShowing += gridView1_PopupMenuShowing;
            // 
            // colNumero
            // 
            colNumero.Caption = "Número";
            colNumero.FieldName = "Numero";
            colNumero.Name = "colNumero";
            colNumero.Visible = true;
            colNumero.VisibleIndex = 0;
            // 
            // colFecha
            // 
            colFecha.Caption = "Fecha";
            colFecha.FieldName = "Fecha";
            colFecha.Name = "colFecha";
            colFecha.Visible = true;
            colFecha.VisibleIndex = 1;
            // 
            // colClienteCodigo
            // 
            colClienteCodigo.Caption = "Cliente";
            colClienteCodigo.FieldName = "ClienteCodigo";
            colClienteCodigo.Name = "colClienteCodigo";
            colClienteCodigo.Visible = true;
            colClienteCodigo.VisibleIndex = 2;
            // 
            // colSociedadCodigo
            // 
            colSociedadCodigo.Caption = "Sociedad";
            colSociedadCodigo.FieldName = "SociedadCodigo";
            colSociedadCodigo.Name = "colSociedadCodigo";
            colSociedadCodigo.Visible = true;
            colSociedadCodigo.VisibleIndex = 3;
            // 
            // colTotal
            // 
            colTotal.Caption = "Total";
            colTotal.FieldName = "Total";
            colTotal.Name = "colTotal";
            colTotal.Visible = true;
            colTotal.VisibleIndex = 4;
            // 
            // panelControlFiltro
            // 
            panelControlFiltro.Controls.Add(labelControlDesde);
            panelControlFiltro.Controls.Add(dateEditDesde);
            panelControlFiltro.Controls.Add(labelControlHasta);
            panelControlFiltro.Controls.Add(dateEditHasta);
            panelControlFiltro.Dock = DockStyle.Top;
            panelControlFiltro.Name = "panelControlFiltro";
            panelControlFiltro.Size = new System.Drawing.Size(910, 36);
            // 
            // labelControlDesde
            // 
            labelControlDesde.Location = new System.Drawing.Point(12, 11);
            labelControlDesde.Name = "labelControlDesde";
            labelControlDesde.Text = "Desde";
            // 
            // dateEditDesde
            // 
            dateEditDesde.Location = new System.Drawing.Point(60, 8);
            dateEditDesde.Name = "dateEditDesde";
            dateEditDesde.Size = new System.Drawing.Size(110, 20);
            dateEditDesde.TabIndex = 0;
            // 
            // labelControlHasta
            // 
            labelControlHasta.Location = new System.Drawing.Point(190, 11);
            labelControlHasta.Name = "labelControlHasta";
            labelControlHasta.Text = "Hasta";
            // 
            // dateEditHasta
            // 
            dateEditHasta.Location = new System.Drawing.Point(238, 8);
            dateEditHasta.Name = "dateEditHasta";
            dateEditHasta.Size = new System.Drawing.Size(110, 20);
            dateEditHasta.TabIndex = 1;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barTop });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemCorreos, barButtonItemActualizar });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 2;
            // 
            // barTop
            // 
            barTop.BarName = "Custom 1";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCorreos), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar) });
            barTop.Text = "Custom 1";
            // 
            // barButtonItemCorreos
            // 
            barButtonItemCorreos.Caption = "Enviar por correo";
            barButtonItemCorreos.Id = 0;
            barButtonItemCorreos.Name = "barButtonItemCorreos";
            barButtonItemCorreos.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemCorreos.ItemClick += barButtonItemCorreos_ItemClick;
            // 
            // barButtonItemActualizar
            // 
            barButtonItemActualizar.Caption = "Actualizar";
            barButtonItemActualizar.Id = 1;
            barButtonItemActualizar.Name = "barButtonItemActualizar";
            barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            barButtonItemActualizar.ItemClick += barButtonItemActualizar_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemCorreos), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemActualizar) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // FacturasCorreosForm2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(910, 600);
            Controls.Add(gridControl1);
            Controls.Add(panelControlFiltro);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FacturasCorreosForm2";
            Text = "Facturas por correo";
            Load += Form1_Load;
            Shown += Form1_Shown;
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)bindingSourceListado).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)popupMenu1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private BindingSource bindingSourceListado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private PanelControl panelControlFiltro;
        private LabelControl labelControlDesde;
        private DateEdit dateEditDesde;
        private LabelControl labelControlHasta;
        private DateEdit dateEditHasta;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCorreos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
    }
}
