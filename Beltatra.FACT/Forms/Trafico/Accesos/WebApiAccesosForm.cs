/*
 * Shows in a grid the device accesses that WebApiAccesosBLL returns for one chosen day. On load
 * the form creates the business object, the bound list and the grid helper in that order, sets the
 * date to today and queries at once. Actualizar queries again for the date in the editor, and
 * Exportar writes the grid out. A single BindingList is shared by bindingSource1 and Gt for the
 * whole life of the form.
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

namespace Beltatra.FACT.Forms.Trafico.Accesos
{
    /// <summary>
    /// Accesses of the couriers' devices to the web API on one day.
    /// </summary>
    public class WebApiAccesosForm : BaseForm
    {
        private WebApiAccesosBLL Bl;
        private BindingList<WebApiAccesoVO> Listado;
        private WebApiAccesosFormGridTools Gt;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private DateEdit dateEditFecha;
        private SimpleButton simpleButtonActualizar;
        private SimpleButton simpleButtonExportar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public WebApiAccesosForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Inicializar"
        private void WebApiAccesosForm_Load(object sender, EventArgs e)
        {
            Bl = new WebApiAccesosBLL();
            Listado = new BindingList<WebApiAccesoVO>();
            bindingSource1.DataSource = Listado;

            Gt = new WebApiAccesosFormGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);

            // The date must be set before Datos runs, because Datos reads the editor. The query
            // uses only its Date part, so any time of day is dropped.
            dateEditFecha.DateTime = DateTime.Today;
            Datos();
        }
        #endregion

        #region "Sentencias SQL"
        /// <summary>
        /// Accesos del día elegido; the list is refilled in place because the grid tools hold
        /// this same instance.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<WebApiAccesoVO>> Rsql;
            using (new WaitCursor(this))
            {
                // The call runs inside the using block, so the wait cursor is restored even if it
                // throws. The result is checked only after that.
                Rsql = Bl.ListadoReducidoPorAccesoFecha(dateEditFecha.DateTime.Date);
            }
            // When the query fails, its message is shown and the list is left as it was. The grid
            // then keeps the rows of the earlier day while the editor shows the new one.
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
            // The export receives the current value of u.s.ArchivoAbrirAlExportar, and its return
            // value is stored back, so the setting carries over from one export to the next.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "AccesosDispositivos", u.s.ArchivoAbrirAlExportar);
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
            // simpleButtonActualizar
            // 
            simpleButtonActualizar.Location = new System.Drawing.Point(122, 6);
            simpleButtonActualizar.Name = "simpleButtonActualizar";
            simpleButtonActualizar.Size = new System.Drawing.Size(90, 23);
            simpleButtonActualizar.Text = "Actualizar";
            simpleButtonActualizar.Click += new EventHandler(simpleButtonActualizar_Click);
            // 
            // simpleButtonExportar
            // 
            simpleButtonExportar.Location = new System.Drawing.Point(218, 6);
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
            bindingSource1.DataSource = typeof(WebApiAccesoVO);
            // 
            // WebApiAccesosForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "WebApiAccesosForm";
            Text = "Acceso de dispositivos";
            Load += new EventHandler(WebApiAccesosForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
