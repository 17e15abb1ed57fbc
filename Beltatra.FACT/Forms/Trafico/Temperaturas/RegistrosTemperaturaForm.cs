/*
 * Lists the temperature readings of one courier code over a range of days and deletes the selected
 * ones. The Load handler creates the business object, the bound list and the grid helper. Datos
 * queries by code and dates and refills that list, which the grid shows through bindingSource1.
 * Borrar hands the selection to a bulk delete and reloads through Datos when the process started
 * for it raises Fin. Nothing is queried on opening, so the grid stays empty until Actualizar is
 * pressed.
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

namespace Beltatra.FACT.Forms.Trafico.Temperaturas
{
    /// <summary>
    /// Temperature readings of one courier between two dates, with deletion of the selected ones.
    /// </summary>
    public class RegistrosTemperaturaForm : BaseForm
    {
        private TemperaturasBLL Bl;
        /// <summary>
        /// The only list bound to the grid and given to Gt; Datos refills it in place instead of
        /// replacing it, so both keep seeing the same rows.
        /// </summary>
        private BindingList<TemperaturaVO> Listado;
        private RegistrosTemperaturaFormGridTools Gt;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private TextEdit textEditMensajeroCodigo;
        private DateEdit dateEditFechaI;
        private DateEdit dateEditFechaO;
        private SimpleButton simpleButtonActualizar;
        private SimpleButton simpleButtonBorrar;
        private SimpleButton simpleButtonExportar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public RegistrosTemperaturaForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Inicializar"
        private void RegistrosTemperaturaForm_Load(object sender, EventArgs e)
        {
            Bl = new TemperaturasBLL();
            Listado = new BindingList<TemperaturaVO>();
            // Binding the list here replaces the type set in InitializeComponent, which only gave
            // the grid its columns.
            bindingSource1.DataSource = Listado;

            Gt = new RegistrosTemperaturaFormGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);

            // Both dates start at today, so the first query covers only the current day.
            dateEditFechaI.DateTime = DateTime.Today;
            dateEditFechaO.DateTime = DateTime.Today;
        }
        #endregion

        #region "Sentencias SQL"
        /// <summary>
        /// Lecturas del mensajero entre las dos fechas, the second one taken to its last moment.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<TemperaturaVO>> Rsql;
            using (new WaitCursor(this))
            {
                // The code is trimmed, the first date counts from midnight and the second runs to
                // 23:59:59 of its day, so picking the same day in both fields gives that whole
                // day.
                Rsql = Bl.ListadoPorMensajeroYFecha(textEditMensajeroCodigo.Text.Trim(), dateEditFechaI.DateTime.Date, dateEditFechaO.DateTime.Date.AddDays(1).AddSeconds(-1));
            }
            if (!Rsql.Ok)
            {
                Rsql.MsgE(Cadenas.Texto(114005));
                return;
            }
            // The list is cleared only after a successful query, so a failed one leaves the
            // previous rows on screen.
            Listado.Clear();
            foreach (var _O in Rsql.Value) Listado.Add(_O);
        }
        #endregion

        #region "Botones"
        private void simpleButtonActualizar_Click(object sender, EventArgs e) { Datos(); }
        private void simpleButtonExportar_Click(object sender, EventArgs e)
        {
            // The value Exportar returns is stored back and passed to the next export, so each
            // export starts from what the previous one returned.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "Temperaturas", u.s.ArchivoAbrirAlExportar);
        }
        private void simpleButtonBorrar_Click(object sender, EventArgs e) { Borrar(); }

        public override void Borrar()
        {
            var Lst = Gt.SeleccionadosListado();
            if (Lst.Count == 0) return;
            var msg = string.Format("¿Borrar {0} lectura(s)?", Lst.Count);
            if (XtraMessageBox.Show(this, msg, Cadenas.Texto(125387), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            var _p1 = u.c.ProIni();
            // Whichever thread raises Fin, Datos runs on the form's thread, since it touches
            // controls and the bound list; the handler is attached before BorradoMasivoPorId is
            // called.
            _p1.Fin += () => { if (InvokeRequired) Invoke(new Action(Datos)); else Datos(); };
            Bl.BorradoMasivoPorId(Lst, _p1);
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
            textEditMensajeroCodigo = new TextEdit();
            dateEditFechaI = new DateEdit();
            dateEditFechaO = new DateEdit();
            simpleButtonActualizar = new SimpleButton();
            simpleButtonBorrar = new SimpleButton();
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
            panelControlBotones.Controls.Add(simpleButtonBorrar);
            panelControlBotones.Controls.Add(simpleButtonActualizar);
            panelControlBotones.Controls.Add(dateEditFechaO);
            panelControlBotones.Controls.Add(dateEditFechaI);
            panelControlBotones.Controls.Add(textEditMensajeroCodigo);
            panelControlBotones.Dock = DockStyle.Top;
            panelControlBotones.Name = "panelControlBotones";
            panelControlBotones.Size = new System.Drawing.Size(900, 36);
            // 
            // textEditMensajeroCodigo
            // 
            textEditMensajeroCodigo.Location = new System.Drawing.Point(6, 6);
            textEditMensajeroCodigo.Name = "textEditMensajeroCodigo";
            textEditMensajeroCodigo.Size = new System.Drawing.Size(80, 23);
            // 
            // dateEditFechaI
            // 
            dateEditFechaI.Location = new System.Drawing.Point(92, 6);
            dateEditFechaI.Name = "dateEditFechaI";
            dateEditFechaI.Size = new System.Drawing.Size(110, 23);
            // 
            // dateEditFechaO
            // 
            dateEditFechaO.Location = new System.Drawing.Point(208, 6);
            dateEditFechaO.Name = "dateEditFechaO";
            dateEditFechaO.Size = new System.Drawing.Size(110, 23);
            // 
            // simpleButtonActualizar
            // 
            simpleButtonActualizar.Location = new System.Drawing.Point(324, 6);
            simpleButtonActualizar.Name = "simpleButtonActualizar";
            simpleButtonActualizar.Size = new System.Drawing.Size(90, 23);
            simpleButtonActualizar.Text = "Actualizar";
            simpleButtonActualizar.Click += new EventHandler(simpleButtonActualizar_Click);
            // 
            // simpleButtonBorrar
            // 
            simpleButtonBorrar.Location = new System.Drawing.Point(420, 6);
            simpleButtonBorrar.Name = "simpleButtonBorrar";
            simpleButtonBorrar.Size = new System.Drawing.Size(90, 23);
            simpleButtonBorrar.Text = "Borrar";
            simpleButtonBorrar.Click += new EventHandler(simpleButtonBorrar_Click);
            // 
            // simpleButtonExportar
            // 
            simpleButtonExportar.Location = new System.Drawing.Point(516, 6);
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
            bindingSource1.DataSource = typeof(TemperaturaVO);
            // 
            // RegistrosTemperaturaForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "RegistrosTemperaturaForm";
            Text = "Registro de temperaturas";
            Load += new EventHandler(RegistrosTemperaturaForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
