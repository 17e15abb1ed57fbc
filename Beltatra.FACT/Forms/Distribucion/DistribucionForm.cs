/*
 * Edits a single distribution in a one-row grid. Ini must be called first: it creates the business
 * object and binds a list holding the record. Grabar pushes pending grid edits into that record
 * and saves it, and on success Datos reloads it by Id. Failures show a message from MsgE and leave
 * the shown record unchanged.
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

namespace Beltatra.FACT.Forms.Distribucion
{
    /// <summary>
    /// One distribution (delivery or pickup of a shipment) shown on its own, editable, saved with
    /// Grabar.
    /// </summary>
    public class DistribucionForm : BaseForm
    {
        private DistribucionesBLL Bl;
        /// <summary>
        /// Listado only ever holds p, so the grid shows exactly one row.
        /// </summary>
        private BindingList<DistribucionVO> Listado;
        private DistribucionVO p;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private SimpleButton simpleButtonGrabar;
        private SimpleButton simpleButtonActualizar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public DistribucionForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Inicializar"
        private void DistribucionForm_Load(object sender, EventArgs e)
        {
            gridView1.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// Shows the distribution given; call it before Show.
        /// </summary>
        internal void Ini(DistribucionVO _D)
        {
            Bl = new DistribucionesBLL();
            p = _D;
            Listado = new BindingList<DistribucionVO>();
            // Replaces the type-only source set in InitializeComponent, so the grid's rows now
            // come from Listado.
            bindingSource1.DataSource = Listado;
            Listado.Add(p);
            Text = "Distribucion " + p.Albaran;
        }
        #endregion

        #region "Sentencias SQL"
        /// <summary>
        /// Reads the record again from the database.
        /// </summary>
        private void Datos()
        {
            // A record whose Id is below 1 has nothing to reload and is left as shown. This also
            // returns early if Ini has not run.
            if (p == null || p.Id < 1) return;
            ResultVO<DistribucionVO> Rsql;
            using (new WaitCursor(this))
            {
                Rsql = Bl.BuscarPorId(p.Id);
            }
            if (!Rsql.Ok)
            {
                Rsql.MsgE(Cadenas.Texto(114005));
                return;
            }
            // The reloaded object replaces p, so later saves use the fresh copy. Clearing and
            // re-adding the row makes the grid show it.
            p = Rsql.Value;
            Listado.Clear();
            Listado.Add(p);
        }

        public override void Grabar()
        {
            // Commits the value still being typed and the current row into p; without this the
            // last edit would be left out of the save.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            ResultVO<DistribucionVO> r;
            using (new WaitCursor(this))
            {
                r = Bl.Grabar(p);
            }
            if (!r.Ok)
            {
                r.MsgE(Cadenas.Texto(180637));
                return;
            }
            // Reloads after a successful save so the grid shows what is stored.
            Datos();
        }
        #endregion

        #region "Botones"
        private void simpleButtonGrabar_Click(object sender, EventArgs e) { Grabar(); }
        private void simpleButtonActualizar_Click(object sender, EventArgs e) { Datos(); }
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
            simpleButtonGrabar = new SimpleButton();
            simpleButtonActualizar = new SimpleButton();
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
            panelControlBotones.Controls.Add(simpleButtonActualizar);
            panelControlBotones.Controls.Add(simpleButtonGrabar);
            panelControlBotones.Dock = DockStyle.Top;
            panelControlBotones.Name = "panelControlBotones";
            panelControlBotones.Size = new System.Drawing.Size(900, 36);
            // 
            // simpleButtonGrabar
            // 
            simpleButtonGrabar.Location = new System.Drawing.Point(6, 6);
            simpleButtonGrabar.Name = "simpleButtonGrabar";
            simpleButtonGrabar.Size = new System.Drawing.Size(90, 23);
            simpleButtonGrabar.Text = "Grabar";
            simpleButtonGrabar.Click += new EventHandler(simpleButtonGrabar_Click);
            // 
            // simpleButtonActualizar
            // 
            simpleButtonActualizar.Location = new System.Drawing.Point(102, 6);
            simpleButtonActualizar.Name = "simpleButtonActualizar";
            simpleButtonActualizar.Size = new System.Drawing.Size(90, 23);
            simpleButtonActualizar.Text = "Actualizar";
            simpleButtonActualizar.Click += new EventHandler(simpleButtonActualizar_Click);
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSource1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            bindingSource1.DataSource = typeof(DistribucionVO);
            // 
            // DistribucionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 160);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "DistribucionForm";
            Text = "Distribucion";
            Load += new EventHandler(DistribucionForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
