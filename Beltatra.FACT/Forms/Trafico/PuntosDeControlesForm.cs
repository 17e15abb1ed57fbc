/*
 * Shows in a grid the rows returned for one date, either for every client or for the one client
 * code typed in the box. On load the list is bound, the date is set to today and Datos fills the
 * list. Actualizar runs Datos again with the current date and code, and Exportar writes the grid
 * out. The grid always shows the same list object, which Datos empties and refills in place.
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
    /// Packages read at the checkpoints on one day, of all clients or of the client written.
    /// </summary>
    public class PuntosDeControlesForm : BaseForm
    {
        private PuntoControlesBLL Bl;
        /// <summary>
        /// Bound to bindingSource1 and handed to Gt, so it must be refilled in place rather than
        /// replaced, or both would keep pointing at the old list.
        /// </summary>
        private BindingList<PuntoControlVO> Listado;
        private PuntosDeControlesFormGridTools Gt;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private DateEdit dateEditFecha;
        private TextEdit textEditClienteCodigo;
        private SimpleButton simpleButtonActualizar;
        private SimpleButton simpleButtonExportar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public PuntosDeControlesForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Inicializar"
        private void PuntosDeControlesForm_Load(object sender, EventArgs e)
        {
            Bl = new PuntoControlesBLL();
            Listado = new BindingList<PuntoControlVO>();
            // Replaces the type set in InitializeComponent with the live list; this has to happen
            // before Datos adds any rows.
            bindingSource1.DataSource = Listado;

            Gt = new PuntosDeControlesFormGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);

            dateEditFecha.DateTime = DateTime.Today;
            Datos();
        }
        #endregion

        #region "Sentencias SQL"
        /// <summary>
        /// Bultos leídos el día elegido.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<PuntoControlVO>> Rsql;
            using (new WaitCursor(this))
            {
                // A blank or whitespace-only code means all clients; otherwise the code is
                // trimmed, so " 123 " is sent as "123". Only the date part of the editor value is
                // passed.
                if (string.IsNullOrWhiteSpace(textEditClienteCodigo.Text))
                    Rsql = Bl.ListadoBultosPorFecha(dateEditFecha.DateTime.Date);
                else
                    Rsql = Bl.ListadoBultosPorFechaCliente(dateEditFecha.DateTime.Date, textEditClienteCodigo.Text.Trim());
            }
            // On failure the message is shown and the rows from the previous query stay in the
            // grid.
            if (!Rsql.Ok)
            {
                Rsql.MsgE(Cadenas.Texto(114005));
                return;
            }
            Listado.Clear();
            foreach (var _O in Rsql.Value) Listado.Add(_O);
        }
        #endregion

        #region "Botones"
        private void simpleButtonActualizar_Click(object sender, EventArgs e) { Datos(); }
        private void simpleButtonExportar_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "PuntosDeControl", u.s.ArchivoAbrirAlExportar);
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
            bindingSource1.DataSource = typeof(PuntoControlVO);
            // 
            // PuntosDeControlesForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "PuntosDeControlesForm";
            Text = "Puntos de control";
            Load += new EventHandler(PuntosDeControlesForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
