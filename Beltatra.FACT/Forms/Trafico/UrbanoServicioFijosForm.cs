/*
 * Shows the fixed urban services in a grid and lets the user create, open, delete, reload and
 * export them. On load the form builds the business object and an empty BindingList bound through
 * bindingSource1. It also creates the grid tools, which share that same list, and then Datos fills
 * it. Opening a row through Gt.AlEntrar or the Abrir button, and Nuevo, all go through Entrar,
 * which shows the modal editor and reloads on OK. Borrar hands the selected rows to a bulk delete
 * and reloads when its progress object raises Fin.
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
    /// List of fixed (recurring) urban services. Each one opens in UrbanoServicioFijoForm; new,
    /// delete and refresh work on the list.
    /// </summary>
    public class UrbanoServicioFijosForm : BaseForm
    {
        /// <summary>
        /// Created in the Load handler, so Datos, Entrar and Borrar depend on the form having
        /// loaded first.
        /// </summary>
        private UrbanoServiciosFijosBLL Bl;
        /// <summary>
        /// One list instance for the form's whole life: it is bound to bindingSource1 and handed to
        /// Gt, so it is only cleared and refilled, never replaced.
        /// </summary>
        private BindingList<UrbanoServicioFijoVO> Listado;
        private UrbanoServicioFijosGridTools Gt;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private SimpleButton simpleButtonNuevo;
        private SimpleButton simpleButtonAbrir;
        private SimpleButton simpleButtonBorrar;
        private SimpleButton simpleButtonActualizar;
        private SimpleButton simpleButtonExportar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public UrbanoServicioFijosForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Inicializar"
        /// <summary>
        /// Order matters here: Listado must exist and be bound before Gt.Ini receives it, and Datos
        /// runs last so the first fill goes through the already wired grid.
        /// </summary>
        private void UrbanoServicioFijosForm_Load(object sender, EventArgs e)
        {
            Bl = new UrbanoServiciosFijosBLL();
            Listado = new BindingList<UrbanoServicioFijoVO>();
            bindingSource1.DataSource = Listado;

            Gt = new UrbanoServicioFijosGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            // Only the row's Id is passed on to the editor.
            Gt.AlEntrar += _O => Entrar(_O.Id);

            Datos();
        }
        #endregion

        #region "Sentencias SQL"
        /// <summary>
        /// Carga todos los servicios fijos; the list is refilled in place because the grid tools
        /// hold this same instance.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<UrbanoServicioFijoVO>> Rsql;
            // The wait cursor covers only the query; on failure the message is shown and the list
            // keeps its previous rows.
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
        /// Abre el servicio fijo (Id 0 gives a new one) and reloads the list when the dialog
        /// returns OK.
        /// </summary>
        private void Entrar(long _Id)
        {
            var f = new UrbanoServicioFijoForm();
            f.Ini(_Id);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // Cancel or closing leaves the grid as it was; only OK triggers a fresh query.
            if (f.ShowDialog() == DialogResult.OK) Datos();
        }

        public override void Nuevo()
        {
            Entrar(0);
        }

        public override void Borrar()
        {
            var Lst = Gt.SeleccionadosListado();
            // With nothing selected, no prompt appears and nothing is deleted.
            if (Lst.Count == 0) return;
            var msg = string.Format("¿Borrar {0} servicio(s) fijo(s)?", Lst.Count);
            if (XtraMessageBox.Show(this, msg, Cadenas.Texto(125387), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            var _p1 = u.c.ProIni();
            // The handler checks InvokeRequired so the reload, which touches the bound list, runs
            // on the UI thread whichever thread raises Fin.
            _p1.Fin += () => { if (InvokeRequired) Invoke(new Action(Datos)); else Datos(); };
            // Fin is subscribed before this call, so the end of the delete reaches the handler.
            Bl.BorradoMasivoPorId(Lst, _p1);
        }
        #endregion

        #region "Botones"
        private void simpleButtonNuevo_Click(object sender, EventArgs e) { Nuevo(); }
        /// <summary>
        /// With no current row the button does nothing.
        /// </summary>
        private void simpleButtonAbrir_Click(object sender, EventArgs e) { if (Gt.Seleccion != null) Entrar(Gt.Seleccion.Id); }
        private void simpleButtonBorrar_Click(object sender, EventArgs e) { Borrar(); }
        private void simpleButtonActualizar_Click(object sender, EventArgs e) { Datos(); }
        private void simpleButtonExportar_Click(object sender, EventArgs e)
        {
            // The setting is passed in and replaced with what the export returns, so the value
            // carries over to later exports.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "ServiciosFijos", u.s.ArchivoAbrirAlExportar);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1, so disposing it also frees the binding source.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the button panel docked at the top and the grid filling the rest. bindingSource1
        /// starts typed to UrbanoServicioFijoVO so the columns exist before Load replaces its
        /// source with Listado.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControlBotones = new PanelControl();
            simpleButtonNuevo = new SimpleButton();
            simpleButtonAbrir = new SimpleButton();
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
            panelControlBotones.Controls.Add(simpleButtonAbrir);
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
            // simpleButtonAbrir
            // 
            simpleButtonAbrir.Location = new System.Drawing.Point(102, 6);
            simpleButtonAbrir.Name = "simpleButtonAbrir";
            simpleButtonAbrir.Size = new System.Drawing.Size(90, 23);
            simpleButtonAbrir.Text = "Abrir";
            simpleButtonAbrir.Click += new EventHandler(simpleButtonAbrir_Click);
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
            bindingSource1.DataSource = typeof(UrbanoServicioFijoVO);
            // 
            // UrbanoServicioFijosForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "UrbanoServicioFijosForm";
            Text = "Servicios fijos urbanos";
            Load += new EventHandler(UrbanoServicioFijosForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
