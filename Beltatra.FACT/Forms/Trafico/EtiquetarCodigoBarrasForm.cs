/*
 * Turns each barcode typed or scanned into the code box into a printed label. Leer passes the
 * trimmed code to PuntoControles2BLL.Leer, and the outcome comes back mainly through its events
 * rather than the return value. AlAlbaran prints the label and lists the shipment, while
 * AlNoExiste and AlError show message boxes. A failed result shows its own message. Limpiar
 * empties only the on-screen list and has no effect on what was printed.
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
    /// Barcode labelling: each barcode read prints the label of its package; the shipments read are
    /// listed.
    /// </summary>
    public class EtiquetarCodigoBarrasForm : BaseForm
    {
        private PuntoControles2BLL Pc;
        private BindingList<AlbaranVO> Listado;
        private GridToolsBase3<AlbaranVO> Gt;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private TextEdit textEditCodigo;
        private SimpleButton simpleButtonLeer;
        private SimpleButton simpleButtonLimpiar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public EtiquetarCodigoBarrasForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Inicializar"
        private void EtiquetarCodigoBarrasForm_Load(object sender, EventArgs e)
        {
            Pc = new PuntoControles2BLL();
            Listado = new BindingList<AlbaranVO>();
            bindingSource1.DataSource = Listado;

            Gt = new GridToolsBase3<AlbaranVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);

            // Each shipment found by a reading is handled here and listed in the grid.
            Pc.AlAlbaran += (_o, _Bulto) =>
            {
                // The label is printed before the shipment is inserted, so if printing throws, the
                // shipment is not listed.
                ImprimirTools.EtiquetaImprimir(_o, _Bulto, false);
                // Inserting at index 0 keeps the newest reading at the top. A code read twice
                // appears twice, since nothing here checks for duplicates.
                Listado.Insert(0, _o);
            };
            Pc.AlNoExiste += _o => { XtraMessageBox.Show(this, "No existe: " + _o, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); };
            Pc.AlError += _o => { XtraMessageBox.Show(this, _o, Text, MessageBoxButtons.OK, MessageBoxIcon.Error); };

            // The handler is attached after Pc has been created, so pressing Enter can never reach
            // a null Pc.
            textEditCodigo.KeyDown += textEditCodigo_KeyDown;
        }
        #endregion

        #region "Lectura"
        private void textEditCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a read, so a code is handled once it is complete. Any other key
            // just edits the text.
            if (e.KeyCode != Keys.Enter) return;
            Leer();
        }

        /// <summary>
        /// Reads the barcode written and prints the label of the package it names.
        /// </summary>
        private void Leer()
        {
            // An empty or blank box does nothing; the text and focus stay as they are.
            if (string.IsNullOrWhiteSpace(textEditCodigo.Text)) return;
            ResultVO<Tuple<long, int, string>> r;
            using (new WaitCursor(this))
            {
                r = Pc.Leer(textEditCodigo.Text.Trim());
            }
            // Only the Ok flag is checked here; the shipment reaches the grid through AlAlbaran.
            if (!r.Ok) r.MsgE(Cadenas.Texto(114005));
            // The box is cleared and refocused whatever the outcome, so the next code can be read
            // straight away.
            textEditCodigo.Text = string.Empty;
            textEditCodigo.Focus();
        }
        #endregion

        #region "Botones"
        private void simpleButtonLeer_Click(object sender, EventArgs e) { Leer(); }
        private void simpleButtonLimpiar_Click(object sender, EventArgs e) { Listado.Clear(); }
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
            textEditCodigo = new TextEdit();
            simpleButtonLeer = new SimpleButton();
            simpleButtonLimpiar = new SimpleButton();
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
            panelControlBotones.Controls.Add(simpleButtonLimpiar);
            panelControlBotones.Controls.Add(simpleButtonLeer);
            panelControlBotones.Controls.Add(textEditCodigo);
            panelControlBotones.Dock = DockStyle.Top;
            panelControlBotones.Name = "panelControlBotones";
            panelControlBotones.Size = new System.Drawing.Size(900, 36);
            // 
            // textEditCodigo
            // 
            textEditCodigo.Location = new System.Drawing.Point(6, 6);
            textEditCodigo.Name = "textEditCodigo";
            textEditCodigo.Size = new System.Drawing.Size(200, 23);
            // 
            // simpleButtonLeer
            // 
            simpleButtonLeer.Location = new System.Drawing.Point(212, 6);
            simpleButtonLeer.Name = "simpleButtonLeer";
            simpleButtonLeer.Size = new System.Drawing.Size(90, 23);
            simpleButtonLeer.Text = "Leer";
            simpleButtonLeer.Click += new EventHandler(simpleButtonLeer_Click);
            // 
            // simpleButtonLimpiar
            // 
            simpleButtonLimpiar.Location = new System.Drawing.Point(308, 6);
            simpleButtonLimpiar.Name = "simpleButtonLimpiar";
            simpleButtonLimpiar.Size = new System.Drawing.Size(90, 23);
            simpleButtonLimpiar.Text = "Limpiar";
            simpleButtonLimpiar.Click += new EventHandler(simpleButtonLimpiar_Click);
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSource1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            bindingSource1.DataSource = typeof(AlbaranVO);
            // 
            // EtiquetarCodigoBarrasForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "EtiquetarCodigoBarrasForm";
            Text = "Etiquetado Código de barras";
            Load += new EventHandler(EtiquetarCodigoBarrasForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
