/*
 * Keeps a list of courier rules editable in a grid and stores it through ReglasMensajeroBLL. Datos
 * loads the stored rules into a list bound to the grid. Nuevo appends an unsaved row, Grabar saves
 * every row, Borrar deletes the selected stored rows, and Subir, Bajar and Renumerar change
 * priorities in the store. After each of these the list is reloaded, so the grid always ends on
 * what the BLL returns and any unsaved row or edit is dropped.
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
    /// Rules that choose the courier of a distribution (by client, department, article, postal
    /// code, weight...), written in the grid; the rule with the lowest priority number is tried first.
    /// </summary>
    public class ReglasMensajeroForm : BaseForm
    {
        private ReglasMensajeroBLL Bl;
        /// <summary>
        /// The same object serves the binding source and Gt for the life of the form; Datos only
        /// clears and refills it.
        /// </summary>
        private BindingList<ReglaMensajeroVO> Listado;
        private GridToolsBase3<ReglaMensajeroVO> Gt;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private SimpleButton simpleButtonNuevo;
        private SimpleButton simpleButtonGrabar;
        private SimpleButton simpleButtonBorrar;
        private SimpleButton simpleButtonSubir;
        private SimpleButton simpleButtonBajar;
        private SimpleButton simpleButtonRenumerar;
        private SimpleButton simpleButtonActualizar;
        private SimpleButton simpleButtonExportar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public ReglasMensajeroForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Inicializar"
        private void ReglasMensajeroForm_Load(object sender, EventArgs e)
        {
            Bl = new ReglasMensajeroBLL();
            Listado = new BindingList<ReglaMensajeroVO>();
            bindingSource1.DataSource = Listado;

            Gt = new GridToolsBase3<ReglaMensajeroVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            // Records are written in the grid itself and saved with Grabar.
            gridView1.OptionsBehavior.Editable = true;

            Datos();
        }
        #endregion

        #region "Sentencias SQL"
        private void Datos()
        {
            ResultVO<BindingList<ReglaMensajeroVO>> Rsql;
            using (new WaitCursor(this))
            {
                Rsql = Bl.Listado();
            }
            if (!Rsql.Ok)
            {
                Rsql.MsgE(Cadenas.Texto(114005));
                return;
            }
            Listado.Clear();
            foreach (var _O in Rsql.Value) Listado.Add(_O);
        }
        #endregion

        #region "Metodos"
        /// <summary>
        /// Adds an empty row at the end of the grid; it is stored by Grabar.
        /// </summary>
        public override void Nuevo()
        {
            // The priority is one above the value PrioridadMaxima returns, so 40 gives 41. If that
            // call fails, the rule keeps the default value of a new ReglaMensajeroVO.
            var _O = new ReglaMensajeroVO();
            // A new rule goes after the others.
            var rp = Bl.PrioridadMaxima();
            if (rp.Ok) _O.Prioridad = rp.Value + 1;
            Listado.Add(_O);
            // The new item is last in the list, so the last row handle focuses it as long as the
            // view shows rows in list order.
            gridView1.FocusedRowHandle = Listado.Count - 1;
        }

        /// <summary>
        /// Saves every row of the grid; the first failure stops and is shown.
        /// </summary>
        public override void Grabar()
        {
            // Commits the cell being edited and the focused row to the bound object first; without
            // this, the last value typed would not reach Bl.Grabar.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            using (new WaitCursor(this))
            {
                for (int i = 0; i < Listado.Count; i++)
                {
                    var r = Bl.Grabar(Listado[i]);
                    // Rows before the failing one are already stored. Returning here skips Datos,
                    // so the grid keeps the unsaved edits for another try.
                    if (!r.Ok)
                    {
                        r.MsgE(Cadenas.Texto(180637));
                        return;
                    }
                }
            }
            Datos();
        }

        public override void Borrar()
        {
            // Returns the selected rows; with nothing selected, nothing is asked or deleted.
            var Lst = Gt.SeleccionadosListado();
            if (Lst.Count == 0) return;
            var msg = string.Format("¿Borrar {0} registro(s)?", Lst.Count);
            if (XtraMessageBox.Show(this, msg, Cadenas.Texto(125387), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            using (new WaitCursor(this))
            {
                foreach (var _O in Lst)
                {
                    // A row never saved has no record to delete.
                    if (_O.Id < 1) continue;
                    var r = Bl.Borrar(_O.Id);
                    // The first failure stops the loop, but Datos still runs, so rows deleted
                    // before it vanish from the grid and the rest reappear.
                    if (!r.Ok)
                    {
                        r.MsgE(Cadenas.Texto(125387));
                        break;
                    }
                }
            }
            Datos();
        }
        #endregion

        #region "Botones"
        private void simpleButtonNuevo_Click(object sender, EventArgs e) { Nuevo(); }
        private void simpleButtonGrabar_Click(object sender, EventArgs e) { Grabar(); }
        private void simpleButtonBorrar_Click(object sender, EventArgs e) { Borrar(); }
        private void simpleButtonActualizar_Click(object sender, EventArgs e) { Datos(); }
        private void simpleButtonExportar_Click(object sender, EventArgs e)
        {
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "ReglasMensajeros", u.s.ArchivoAbrirAlExportar);
        }
        /// <summary>
        /// Swaps the priority of the selected rule with the rule beside it in the grid.
        /// </summary>
        private void PrioridadMover(int _Desplazamiento)
        {
            // Rows are read from the view by handle, so the neighbour is the one shown above or
            // below, not necessarily the next item of Listado. A negative handle, or one outside
            // the view, makes the method return. With five rows, Subir on row 0 gives j = -1 and
            // Bajar on row 4 gives j = 5, and both do nothing.
            int i = gridView1.FocusedRowHandle;
            int j = i + _Desplazamiento;
            if (i < 0 || j < 0 || i >= gridView1.RowCount || j >= gridView1.RowCount) return;
            var rrA = (ReglaMensajeroVO)gridView1.GetRow(i);
            var rrB = (ReglaMensajeroVO)gridView1.GetRow(j);
            var r = Bl.PrioridadIntercambiar(rrA, rrB);
            if (!r.Ok)
            {
                r.MsgE(Cadenas.Texto(180637));
                return;
            }
            Datos();
        }

        private void simpleButtonSubir_Click(object sender, EventArgs e) { PrioridadMover(-1); }
        private void simpleButtonBajar_Click(object sender, EventArgs e) { PrioridadMover(1); }
        private void simpleButtonRenumerar_Click(object sender, EventArgs e)
        {
            // Datos runs whether or not this succeeds, so afterwards the grid always shows the
            // numbering the BLL returns.
            var r = Bl.PrioridadesRenumerar();
            if (!r.Ok) r.MsgE(Cadenas.Texto(180637));
            Datos();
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
            simpleButtonNuevo = new SimpleButton();
            simpleButtonGrabar = new SimpleButton();
            simpleButtonBorrar = new SimpleButton();
            simpleButtonSubir = new SimpleButton();
            simpleButtonBajar = new SimpleButton();
            simpleButtonRenumerar = new SimpleButton();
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
            panelControlBotones.Controls.Add(simpleButtonRenumerar);
            panelControlBotones.Controls.Add(simpleButtonBajar);
            panelControlBotones.Controls.Add(simpleButtonSubir);
            panelControlBotones.Controls.Add(simpleButtonBorrar);
            panelControlBotones.Controls.Add(simpleButtonGrabar);
            panelControlBotones.Controls.Add(simpleButtonNuevo);
            panelControlBotones.Dock = DockStyle.Top;
            panelControlBotones.Name = "panelControlBotones";
            panelControlBotones.Size = new System.Drawing.Size(900, 36);
            // 
            // simpleButtonNuevo
            // 
            simpleButtonNuevo.Location = new System.Drawing.Point(6, 6);
            simpleButtonNuevo.Name = "simpleButtonNuevo";
            simpleButtonNuevo.Size = new System.Drawing.Size(90, 23);
            simpleButtonNuevo.Text = "Nuevo";
            simpleButtonNuevo.Click += new EventHandler(simpleButtonNuevo_Click);
            // 
            // simpleButtonGrabar
            // 
            simpleButtonGrabar.Location = new System.Drawing.Point(102, 6);
            simpleButtonGrabar.Name = "simpleButtonGrabar";
            simpleButtonGrabar.Size = new System.Drawing.Size(90, 23);
            simpleButtonGrabar.Text = "Grabar";
            simpleButtonGrabar.Click += new EventHandler(simpleButtonGrabar_Click);
            // 
            // simpleButtonBorrar
            // 
            simpleButtonBorrar.Location = new System.Drawing.Point(198, 6);
            simpleButtonBorrar.Name = "simpleButtonBorrar";
            simpleButtonBorrar.Size = new System.Drawing.Size(90, 23);
            simpleButtonBorrar.Text = "Borrar";
            simpleButtonBorrar.Click += new EventHandler(simpleButtonBorrar_Click);
            // 
            // simpleButtonSubir
            // 
            simpleButtonSubir.Location = new System.Drawing.Point(294, 6);
            simpleButtonSubir.Name = "simpleButtonSubir";
            simpleButtonSubir.Size = new System.Drawing.Size(90, 23);
            simpleButtonSubir.Text = "Subir";
            simpleButtonSubir.Click += new EventHandler(simpleButtonSubir_Click);
            // 
            // simpleButtonBajar
            // 
            simpleButtonBajar.Location = new System.Drawing.Point(390, 6);
            simpleButtonBajar.Name = "simpleButtonBajar";
            simpleButtonBajar.Size = new System.Drawing.Size(90, 23);
            simpleButtonBajar.Text = "Bajar";
            simpleButtonBajar.Click += new EventHandler(simpleButtonBajar_Click);
            // 
            // simpleButtonRenumerar
            // 
            simpleButtonRenumerar.Location = new System.Drawing.Point(486, 6);
            simpleButtonRenumerar.Name = "simpleButtonRenumerar";
            simpleButtonRenumerar.Size = new System.Drawing.Size(90, 23);
            simpleButtonRenumerar.Text = "Renumerar";
            simpleButtonRenumerar.Click += new EventHandler(simpleButtonRenumerar_Click);
            // 
            // simpleButtonActualizar
            // 
            simpleButtonActualizar.Location = new System.Drawing.Point(582, 6);
            simpleButtonActualizar.Name = "simpleButtonActualizar";
            simpleButtonActualizar.Size = new System.Drawing.Size(90, 23);
            simpleButtonActualizar.Text = "Actualizar";
            simpleButtonActualizar.Click += new EventHandler(simpleButtonActualizar_Click);
            // 
            // simpleButtonExportar
            // 
            simpleButtonExportar.Location = new System.Drawing.Point(678, 6);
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
            bindingSource1.DataSource = typeof(ReglaMensajeroVO);
            // 
            // ReglasMensajeroForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "ReglasMensajeroForm";
            Text = "Reglas de mensajeros";
            Load += new EventHandler(ReglasMensajeroForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
