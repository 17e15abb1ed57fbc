/*
 * Prints shipment labels from a client reference typed or scanned into textEditCodigo, and lists
 * each shipment that is handled. Leer passes the trimmed reference and client code to
 * PuntoControles2BLL.LeerReferencia. The BLL answers through events that are wired once in Load.
 * AlAlbaran prints the label and puts the shipment at the top of the grid. AlNoExiste and AlError
 * show message boxes. The input box is emptied after every read, so the next code can be entered
 * at once.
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
    /// Labelling by reference: a client's reference read prints the labels of its shipments; the
    /// shipments found are listed.
    /// </summary>
    public class EtiquetarReferenciaForm : BaseForm
    {
        /// <summary>
        /// Raises AlAlbaran, AlNoExiste or AlError while LeerReferencia runs; the handlers are
        /// attached in Load, so reads before Load would report nothing.
        /// </summary>
        private PuntoControles2BLL Pc;
        /// <summary>
        /// The only list behind bindingSource1 and Gt; it is cleared in place and never replaced,
        /// since both hold this reference.
        /// </summary>
        private BindingList<AlbaranVO> Listado;
        private GridToolsBase3<AlbaranVO> Gt;

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private TextEdit textEditClienteCodigo;
        private TextEdit textEditCodigo;
        private SimpleButton simpleButtonLeer;
        private SimpleButton simpleButtonLimpiar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public EtiquetarReferenciaForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region "Inicializar"
        private void EtiquetarReferenciaForm_Load(object sender, EventArgs e)
        {
            // The list is bound to the binding source before Gt.Ini receives it, so both work on
            // the same object.
            Pc = new PuntoControles2BLL();
            Listado = new BindingList<AlbaranVO>();
            bindingSource1.DataSource = Listado;

            Gt = new GridToolsBase3<AlbaranVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);

            // Each shipment found by a reading is handled here and listed in the grid.
            Pc.AlAlbaran += (_o, _Bulto) =>
            {
                ImprimirTools.EtiquetaImprimir(_o, _Bulto, false);
                // Insert at index 0 keeps the latest shipment as the first row.
                Listado.Insert(0, _o);
            };
            // The argument is shown after the "No existe: " prefix.
            Pc.AlNoExiste += _o => { XtraMessageBox.Show(this, "No existe: " + _o, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); };
            Pc.AlError += _o => { XtraMessageBox.Show(this, _o, Text, MessageBoxButtons.OK, MessageBoxIcon.Error); };

            // Enter in the code box starts a read; other keys are ignored by the handler.
            textEditCodigo.KeyDown += textEditCodigo_KeyDown;
        }
        #endregion

        #region "Lectura"
        private void textEditCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            Leer();
        }

        /// <summary>
        /// Looks the reference up among the client's shipments and prints their labels.
        /// </summary>
        private void Leer()
        {
            // A blank code returns without clearing the box or moving focus.
            if (string.IsNullOrWhiteSpace(textEditCodigo.Text)) return;
            using (new WaitCursor(this))
            {
                // The client code is trimmed too and passed even when empty.
                Pc.LeerReferencia(textEditCodigo.Text.Trim(), textEditClienteCodigo.Text.Trim());
            }
            // Cleared whether or not a shipment was found, so a failed code must be entered again.
            textEditCodigo.Text = string.Empty;
            textEditCodigo.Focus();
        }
        #endregion

        #region "Botones"
        private void simpleButtonLeer_Click(object sender, EventArgs e) { Leer(); }
        /// <summary>
        /// Only the grid list is emptied; labels already printed are not affected.
        /// </summary>
        private void simpleButtonLimpiar_Click(object sender, EventArgs e) { Listado.Clear(); }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the client box, code box and two buttons sit in a top panel, and
        /// the grid fills the rest. The binding source starts bound to the type and is rebound to
        /// the live list in Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControlBotones = new PanelControl();
            textEditClienteCodigo = new TextEdit();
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
            // textEditCodigo
            // 
            textEditCodigo.Location = new System.Drawing.Point(102, 6);
            textEditCodigo.Name = "textEditCodigo";
            textEditCodigo.Size = new System.Drawing.Size(200, 23);
            // 
            // simpleButtonLeer
            // 
            simpleButtonLeer.Location = new System.Drawing.Point(308, 6);
            simpleButtonLeer.Name = "simpleButtonLeer";
            simpleButtonLeer.Size = new System.Drawing.Size(90, 23);
            simpleButtonLeer.Text = "Leer";
            simpleButtonLeer.Click += new EventHandler(simpleButtonLeer_Click);
            // 
            // simpleButtonLimpiar
            // 
            simpleButtonLimpiar.Location = new System.Drawing.Point(404, 6);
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
            // EtiquetarReferenciaForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "EtiquetarReferenciaForm";
            Text = "Etiquetado Referencia";
            Load += new EventHandler(EtiquetarReferenciaForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
