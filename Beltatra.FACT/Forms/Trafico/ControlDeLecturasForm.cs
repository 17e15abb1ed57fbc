/*
 * Lists the scan control rows of one day, fetched through PuntoControlesBLL, in a grid bound to a
 * single list. On load the form builds the business object, the list and the grid helper, sets the
 * date to today and queries at once. Because the client box is still empty then, the first load
 * has no client filter. Actualizar runs the query again with the date and client code as they
 * stand, and Exportar saves the grid to a file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Trafico
{
    /// <summary>
    /// Scan control: per client and department, the shipments and packages of one day against the
    /// packages read at the checkpoints. A client code narrows it to that client.
    /// </summary>
    public class ControlDeLecturasForm : BaseForm
    {
        private PuntoControlesBLL Bl;
        private BindingList<LecturaControlVO> Listado;
        private ControlDeLecturasFormGridTools Gt;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private DateEdit dateEditFecha;
        private TextEdit textEditClienteCodigo;
        private SimpleButton simpleButtonActualizar;
        private SimpleButton simpleButtonExportar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public ControlDeLecturasForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Inicializar"
        private void ControlDeLecturasForm_Load(object sender, EventArgs e)
        {
            Bl = new PuntoControlesBLL();
            Listado = new BindingList<LecturaControlVO>();
            bindingSource1.DataSource = Listado;

            Gt = new ControlDeLecturasFormGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);

            dateEditFecha.DateTime = DateTime.Today;
            Datos();
        }
        #endregion

        #region "Sentencias SQL"
        /// <summary>
        /// Lecturas del día, de todos los clientes o del cliente escrito.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<LecturaControlVO>> Rsql;
            using (new WaitCursor(this))
            {
                // A blank or whitespace-only code selects the all-clients query. Otherwise the
                // code is trimmed first, so " C12 " is sent as "C12". The date is always cut to
                // its Date part.
                if (string.IsNullOrWhiteSpace(textEditClienteCodigo.Text))
                    Rsql = Bl.ListadoLecturasControlPorFecha(dateEditFecha.DateTime.Date);
                else
                    Rsql = Bl.ListadoLecturasControlPorFechaYCliente(dateEditFecha.DateTime.Date, textEditClienteCodigo.Text.Trim());
            }
            // When the query fails, the previous rows stay in the grid, even if the date or client
            // code has since changed.
            if (!Rsql.Ok)
            {
                Rsql.MsgE(Cadenas.Texto(114005));
                return;
            }
            // Clearing and re-adding keeps the same BindingList instance that bindingSource1 and
            // Gt received on load. Each Add raises its own list-changed notification.
            Listado.Clear();
            foreach (var _O in Rsql.Value) Listado.Add(_O);
        }
        #endregion

        #region "Botones"
        private void simpleButtonActualizar_Click(object sender, EventArgs e) { Datos(); }
        private void simpleButtonExportar_Click(object sender, EventArgs e)
        {
            // The value the export returns is stored back into u.s.ArchivoAbrirAlExportar and
            // passed to the next export.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "ControlDeLecturas", u.s.ArchivoAbrirAlExportar);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelControlBotones = new PanelControl();
            dateEditFecha = new DateEdit();
            textEditClienteCodigo = new TextEdit();
            simpleButtonActualizar = new SimpleButton();
            simpleButtonExportar = new SimpleButton();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            bindingSource1 = new BindingSource(components);
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            panelControlBotones.SuspendLayout();
            SuspendLayout();
            // 
            // panelControlBotones
            // 
            panelControlBotones.Controls.Add(simpleButtonExportar);
            panelControlBotones.Controls.Add(simpleButtonActualizar);
            panelControlBotones.Controls.Add(textEditClienteCodigo);
            panelControlBotones.Controls.Add(dateEditFecha);
            panelControlBotones.Dock = DockStyle.Top;
            panelControlBotones.Name = "panelControlBotones";
            panelControlBotones.Size = new System.Drawing.Size(900, 36);
            // 
            // dateEditFecha
            // 
            dateEditFecha.Location = new System.Drawing.Point(6, 6);
            dateEditFecha.Name = "dateEditFecha";
            dateEditFecha.Size = new System.Drawing.Size(110, 23);
            // 
            // textEditClienteCodigo
            // 
            textEditClienteCodigo.Location = new System.Drawing.Point(122, 6);
            textEditClienteCodigo.Name = "textEditClienteCodigo";
            textEditClienteCodigo.Size = new System.Drawing.Size(90, 23);
            // 
            // simpleButtonActualizar
            // 
            simpleButtonActualizar.Location = new System.Drawing.Point(218, 6);
            simpleButtonActualizar.Name = "simpleButtonActualizar";
            simpleButtonActualizar.Size = new System.Drawing.Size(90, 23);
            simpleButtonActualizar.Text = "Actualizar";
            simpleButtonActualizar.Click += new EventHandler(simpleButtonActualizar_Click);
            // 
            // simpleButtonExportar
            // 
            simpleButtonExportar.Location = new System.Drawing.Point(314, 6);
            simpleButtonExportar.Name = "simpleButtonExportar";
            simpleButtonExportar.Size = new System.Drawing.Size(90, 23);
            simpleButtonExportar.Text = "Exportar";
            simpleButtonExportar.Click += new EventHandler(simpleButtonExportar_Click);
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSource1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            bindingSource1.DataSource = typeof(LecturaControlVO);
            // 
            // ControlDeLecturasForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "ControlDeLecturasForm";
            Text = "Control de Lecturas";
            Load += new EventHandler(ControlDeLecturasForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
