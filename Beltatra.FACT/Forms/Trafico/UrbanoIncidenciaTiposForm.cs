/*
 * Maintains the urban incident types directly in an editable grid. Load fetches every record
 * through Datos, which refills the bound list in place. Nuevo appends an empty row, Grabar saves
 * every row one by one and Borrar deletes the selected saved ones by Id. Both Grabar and Borrar
 * end by reloading through Datos, so the grid returns to what is stored, except when a save fails.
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
    /// Types of incident of the urban services (code and name), written in the grid.
    /// </summary>
    public class UrbanoIncidenciaTiposForm : BaseForm
    {
        private UrbanoIncidenciaTiposBLL Bl;
        private BindingList<UrbanoIncidenciaTipoVO> Listado;
        private GridToolsBase3<UrbanoIncidenciaTipoVO> Gt;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private SimpleButton simpleButtonNuevo;
        private SimpleButton simpleButtonGrabar;
        private SimpleButton simpleButtonBorrar;
        private SimpleButton simpleButtonActualizar;
        private SimpleButton simpleButtonExportar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public UrbanoIncidenciaTiposForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Inicializar"
        private void UrbanoIncidenciaTiposForm_Load(object sender, EventArgs e)
        {
            Bl = new UrbanoIncidenciaTiposBLL();
            Listado = new BindingList<UrbanoIncidenciaTipoVO>();
            bindingSource1.DataSource = Listado;

            Gt = new GridToolsBase3<UrbanoIncidenciaTipoVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            // Records are written in the grid itself and saved with Grabar.
            gridView1.OptionsBehavior.Editable = true;

            // The grid is filled as soon as the form opens.
            Datos();
        }
        #endregion

        #region "Sentencias SQL"
        private void Datos()
        {
            ResultVO<BindingList<UrbanoIncidenciaTipoVO>> Rsql;
            using (new WaitCursor(this))
            {
                Rsql = Bl.Listado();
            }
            if (!Rsql.Ok)
            {
                Rsql.MsgE(Cadenas.Texto(114005));
                return;
            }
            // Clearing happens only after a successful query; on failure the rows in the grid,
            // edited or not, stay.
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
            var _O = new UrbanoIncidenciaTipoVO();
            Listado.Add(_O);
            // Count - 1 is the index of the row just added: with 4 rows listed, the new one is
            // index 4 of 5.
            gridView1.FocusedRowHandle = Listado.Count - 1;
        }

        /// <summary>
        /// Saves every row of the grid; the first failure stops and is shown.
        /// </summary>
        public override void Grabar()
        {
            // Closing the editor and updating the current row push the value still being typed
            // into its VO; without them the last edit would not be sent to Bl.Grabar.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            using (new WaitCursor(this))
            {
                // Every row is sent, changed or not; rows before a failure stay saved, and the
                // return skips Datos so the unsaved edits remain on screen for correction.
                for (int i = 0; i < Listado.Count; i++)
                {
                    var r = Bl.Grabar(Listado[i]);
                    if (!r.Ok)
                    {
                        r.MsgE(Cadenas.Texto(180637));
                        return;
                    }
                }
            }
            // The reload replaces the rows with what was stored, so new rows now show as saved
            // records.
            Datos();
        }

        public override void Borrar()
        {
            var Lst = Gt.SeleccionadosListado();
            if (Lst.Count == 0) return;
            var msg = string.Format("¿Borrar {0} registro(s)?", Lst.Count);
            if (XtraMessageBox.Show(this, msg, Cadenas.Texto(125387), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            using (new WaitCursor(this))
            {
                // Deletion stops at the first failure; the selected rows after it are left in
                // place.
                foreach (var _O in Lst)
                {
                    // A row never saved has no record to delete.
                    if (_O.Id < 1) continue;
                    var r = Bl.Borrar(_O.Id);
                    if (!r.Ok)
                    {
                        r.MsgE(Cadenas.Texto(125387));
                        break;
                    }
                }
            }
            // The reload runs even after a failure or when only unsaved rows were selected, and it
            // also drops any rows or edits not yet saved with Grabar.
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
            // As in the other exports, the value returned is stored back and passed in on the next
            // export.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "TiposIncidencias", u.s.ArchivoAbrirAlExportar);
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
            // simpleButtonActualizar
            // 
            simpleButtonActualizar.Location = new System.Drawing.Point(294, 6);
            simpleButtonActualizar.Name = "simpleButtonActualizar";
            simpleButtonActualizar.Size = new System.Drawing.Size(90, 23);
            simpleButtonActualizar.Text = "Actualizar";
            simpleButtonActualizar.Click += new EventHandler(simpleButtonActualizar_Click);
            // 
            // simpleButtonExportar
            // 
            simpleButtonExportar.Location = new System.Drawing.Point(390, 6);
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
            bindingSource1.DataSource = typeof(UrbanoIncidenciaTipoVO);
            // 
            // UrbanoIncidenciaTiposForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "UrbanoIncidenciaTiposForm";
            Text = "Tipos de incidencias";
            Load += new EventHandler(UrbanoIncidenciaTiposForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
