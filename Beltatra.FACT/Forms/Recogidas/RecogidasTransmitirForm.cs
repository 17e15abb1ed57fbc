/*
 * Shows one day's pickups (RecogidaVO) in a grid and sends them through PlataformaBLL, leaving out
 * the client codes typed in the text box. Load creates the BLL and the bound list before the first
 * query. Datos refills that same BindingList, so the grid updates through bindingSource1. Transmit
 * reloads the list, sends it, raises AlFinalizar and reloads again.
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
using System.Linq;
using Beltatra.FACT.Plataformas;

namespace Beltatra.FACT.Forms.Recogidas
{
    /// <summary>
    /// Transmission of the day's pickup requests to the carriers' platforms, leaving out the clients
    /// written (codes separated by spaces). AlFinalizar is raised when the transmission ends.
    /// </summary>
    public class RecogidasTransmitirForm : BaseForm
    {
        private PlataformaBLL PlaBll;
        /// <summary>
        /// The one list bound to the grid; Datos clears and refills it in place, so the binding is
        /// never replaced.
        /// </summary>
        private BindingList<RecogidaVO> Listado;

        public event Action AlFinalizar;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private DateEdit dateEditFecha;
        private TextEdit textEditClientesExcluidos;
        private SimpleButton simpleButtonActualizar;
        private SimpleButton simpleButtonTransmitir;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public RecogidasTransmitirForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Inicializar"
        private void RecogidasTransmitirForm_Load(object sender, EventArgs e)
        {
            // Must be created before Datos runs, because every query and send goes through it.
            PlaBll = new PlataformaBLL();
            Listado = new BindingList<RecogidaVO>();
            bindingSource1.DataSource = Listado;
            dateEditFecha.DateTime = DateTime.Today;
            Datos();
        }
        #endregion

        #region "Sentencias SQL"
        private List<string> ClientesExcluidos()
        {
            // For example, "C1  C2 " splits into "C1", "", "C2", "" and keeps only ["C1","C2"];
            // empty text gives an empty list.
            return textEditClientesExcluidos.Text.Split(' ').Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
        }

        /// <summary>
        /// Recogidas del día sin transmitir, except those of the excluded clients.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<RecogidaVO>> Rsql;
            using (new WaitCursor(this))
            {
                // Only the date part is sent, so a time set in the editor has no effect.
                Rsql = PlaBll.RecogidasTransmitirListado(dateEditFecha.DateTime.Date, ClientesExcluidos());
            }
            // On failure the grid keeps its earlier rows.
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

        /// <summary>
        /// Sends the list shown again for the current date and exclusions.
        /// </summary>
        private void simpleButtonTransmitir_Click(object sender, EventArgs e)
        {
            // Reloads first so the send uses the current date and exclusions, not rows left from
            // an earlier query.
            Datos();
            if (Listado.Count == 0) return;
            // Stays disabled until the send returns, blocking a second click.
            simpleButtonTransmitir.Enabled = false;
            var pro = u.c.ProIni();
            SCWF(pro, bindingSource1);
            var r = PlaBll.RecogidasTransmitir(Listado, pro);
            SCWC(bindingSource1);
            simpleButtonTransmitir.Enabled = true;
            if (!r.Ok) r.MsgE(Cadenas.Texto(114005));
            // Raised even when the send reported an error.
            AlFinalizar?.Invoke();
            Datos();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1, so disposing it releases the binding.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelControlBotones = new PanelControl();
            dateEditFecha = new DateEdit();
            textEditClientesExcluidos = new TextEdit();
            simpleButtonActualizar = new SimpleButton();
            simpleButtonTransmitir = new SimpleButton();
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
            panelControlBotones.Controls.Add(simpleButtonTransmitir);
            panelControlBotones.Controls.Add(simpleButtonActualizar);
            panelControlBotones.Controls.Add(textEditClientesExcluidos);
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
            // textEditClientesExcluidos
            // 
            textEditClientesExcluidos.Location = new System.Drawing.Point(122, 6);
            textEditClientesExcluidos.Name = "textEditClientesExcluidos";
            textEditClientesExcluidos.Size = new System.Drawing.Size(250, 23);
            // 
            // simpleButtonActualizar
            // 
            simpleButtonActualizar.Location = new System.Drawing.Point(378, 6);
            simpleButtonActualizar.Name = "simpleButtonActualizar";
            simpleButtonActualizar.Size = new System.Drawing.Size(90, 23);
            simpleButtonActualizar.Text = "Actualizar";
            simpleButtonActualizar.Click += new EventHandler(simpleButtonActualizar_Click);
            // 
            // simpleButtonTransmitir
            // 
            simpleButtonTransmitir.Location = new System.Drawing.Point(474, 6);
            simpleButtonTransmitir.Name = "simpleButtonTransmitir";
            simpleButtonTransmitir.Size = new System.Drawing.Size(90, 23);
            simpleButtonTransmitir.Text = "Transmitir";
            simpleButtonTransmitir.Click += new EventHandler(simpleButtonTransmitir_Click);
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSource1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            bindingSource1.DataSource = typeof(RecogidaVO);
            // 
            // RecogidasTransmitirForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "RecogidasTransmitirForm";
            Text = "Transmitir recogidas";
            Load += new EventHandler(RecogidasTransmitirForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
