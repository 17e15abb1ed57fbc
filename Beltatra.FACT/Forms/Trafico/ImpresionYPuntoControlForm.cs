/*
 * Lists a client's shipments for one day and, for those selected, records a checkpoint reading and
 * prints a label for every package. Datos loads the list from PuntoControlesBLL for the client
 * code and date. The print button runs PuntoControles2BLL.PuntoControlCrear once per package, and
 * the AlAlbaran handler prints each label as it is reported. The list is then reloaded, and the
 * grid can be exported.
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
using Beltatra.FACT.Tools;

namespace Beltatra.FACT.Forms.Trafico
{
    /// <summary>
    /// Label printing with checkpoint: a client's shipments of one day; for the selected ones every
    /// package gets its checkpoint reading and its label.
    /// </summary>
    public class ImpresionYPuntoControlForm : BaseForm
    {
        /// <summary>
        /// Supplies the day's shipments for a client.
        /// </summary>
        private PuntoControlesBLL Bl;
        /// <summary>
        /// Creates checkpoint readings and reports back through AlAlbaran and AlError, which are
        /// wired in Load.
        /// </summary>
        private PuntoControles2BLL Pc;
        private BindingList<AlbPunCtrlVO> Listado;
        /// <summary>
        /// Grid helper whose SeleccionadosListado gives the selected shipments to print.
        /// </summary>
        private ImpresionYPuntoControlFormGridTools Gt;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private TextEdit textEditClienteCodigo;
        private DateEdit dateEditFecha;
        private SimpleButton simpleButtonActualizar;
        private SimpleButton simpleButtonImprimir;
        private SimpleButton simpleButtonExportar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public ImpresionYPuntoControlForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Inicializar"
        private void ImpresionYPuntoControlForm_Load(object sender, EventArgs e)
        {
            Bl = new PuntoControlesBLL();
            Pc = new PuntoControles2BLL();
            Listado = new BindingList<AlbPunCtrlVO>();
            bindingSource1.DataSource = Listado;

            Gt = new ImpresionYPuntoControlFormGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);

            // The checkpoint reading of each package hands back its shipment, whose label is printed.
            Pc.AlAlbaran += (_o, _Bulto) => { ImprimirTools.EtiquetaImprimir(_o, _Bulto, false); };
            // No AlNoExiste handler is attached on this form; only the shipment and error events
            // are handled.
            Pc.AlError += _o => { XtraMessageBox.Show(this, _o, Text, MessageBoxButtons.OK, MessageBoxIcon.Error); };

            // The date defaults to today, so Actualizar needs only a client code.
            dateEditFecha.DateTime = DateTime.Today;
        }
        #endregion

        #region "Sentencias SQL"
        /// <summary>
        /// Envíos del cliente en el día elegido.
        /// </summary>
        private void Datos()
        {
            // Without a client code nothing is queried and the grid keeps its current rows.
            if (string.IsNullOrWhiteSpace(textEditClienteCodigo.Text)) return;
            ResultVO<BindingList<AlbPunCtrlVO>> Rsql;
            using (new WaitCursor(this))
            {
                // Date drops the time part, so the query covers the whole chosen day.
                Rsql = Bl.ListadoAlbaranesPorClienteYFecha(textEditClienteCodigo.Text.Trim(), dateEditFecha.DateTime.Date);
            }
            // On failure the old rows stay and the error is shown with the text from
            // Cadenas.Texto(114005).
            if (!Rsql.Ok)
            {
                Rsql.MsgE(Cadenas.Texto(114005));
                return;
            }
            // Refilled in place because the binding source and Gt hold this list.
            Listado.Clear();
            foreach (var _O in Rsql.Value) Listado.Add(_O);
        }
        #endregion

        #region "Botones"
        private void simpleButtonActualizar_Click(object sender, EventArgs e) { Datos(); }
        private void simpleButtonExportar_Click(object sender, EventArgs e)
        {
            // The returned flag is stored back, so the open-after-export choice carries over to
            // the next export.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "EtiquetasPuntoControl", u.s.ArchivoAbrirAlExportar);
        }
        /// <summary>
        /// Every package (1..Bultos) of the selected shipments gets its checkpoint and label.
        /// </summary>
        private void simpleButtonImprimir_Click(object sender, EventArgs e)
        {
            // The selection is captured once, before any reading is made.
            var Lst = Gt.SeleccionadosListado();
            using (new WaitCursor(this))
            {
                foreach (var _O in Lst)
                {
                    // Example: a shipment with Bultos 3 gives PuntoControlCrear(albaran, 1),
                    // (albaran, 2) and (albaran, 3); with Bultos 0 the loop does not run.
                    for (int bulto = 1; bulto <= _O.Bultos; bulto++)
                    {
                        Pc.PuntoControlCrear(_O.Albaran, bulto);
                    }
                }
            }
            // Reloads with the current client and date; if the client box was emptied meanwhile,
            // the grid is left as it was.
            Datos();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: client box, date editor and three buttons in a top panel, with
        /// the grid filling the rest. The binding source starts on the type and Load rebinds it to
        /// the live list.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControlBotones = new PanelControl();
            textEditClienteCodigo = new TextEdit();
            dateEditFecha = new DateEdit();
            simpleButtonActualizar = new SimpleButton();
            simpleButtonImprimir = new SimpleButton();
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
            panelControlBotones.Controls.Add(simpleButtonImprimir);
            panelControlBotones.Controls.Add(simpleButtonActualizar);
            panelControlBotones.Controls.Add(dateEditFecha);
            panelControlBotones.Controls.Add(textEditClienteCodigo);
            panelControlBotones.Dock = DockStyle.Top;
            panelControlBotones.Name = "panelControlBotones";
            panelControlBotones.Size = new System.Drawing.Size(900, 36);
            // 
            // textEditClienteCodigo
            // 
            textEditClienteCodigo.Location = new System.Drawing.Point(6, 6);
            textEditClienteCodigo.Name = "textEditClienteCodigo";
            textEditClienteCodigo.Size = new System.Drawing.Size(90, 23);
            // 
            // dateEditFecha
            // 
            dateEditFecha.Location = new System.Drawing.Point(102, 6);
            dateEditFecha.Name = "dateEditFecha";
            dateEditFecha.Size = new System.Drawing.Size(110, 23);
            // 
            // simpleButtonActualizar
            // 
            simpleButtonActualizar.Location = new System.Drawing.Point(218, 6);
            simpleButtonActualizar.Name = "simpleButtonActualizar";
            simpleButtonActualizar.Size = new System.Drawing.Size(90, 23);
            simpleButtonActualizar.Text = "Actualizar";
            simpleButtonActualizar.Click += new EventHandler(simpleButtonActualizar_Click);
            // 
            // simpleButtonImprimir
            // 
            simpleButtonImprimir.Location = new System.Drawing.Point(314, 6);
            simpleButtonImprimir.Name = "simpleButtonImprimir";
            simpleButtonImprimir.Size = new System.Drawing.Size(90, 23);
            simpleButtonImprimir.Text = "Imprimir";
            simpleButtonImprimir.Click += new EventHandler(simpleButtonImprimir_Click);
            // 
            // simpleButtonExportar
            // 
            simpleButtonExportar.Location = new System.Drawing.Point(410, 6);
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
            bindingSource1.DataSource = typeof(AlbPunCtrlVO);
            // 
            // ImpresionYPuntoControlForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "ImpresionYPuntoControlForm";
            Text = "Impresion etiquetas / Pto.Control";
            Load += new EventHandler(ImpresionYPuntoControlForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
