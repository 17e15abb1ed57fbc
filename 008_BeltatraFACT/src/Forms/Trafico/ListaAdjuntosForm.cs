using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.GestorDocumental.Forms
{
    /// <summary>
    /// Attachments of a document (delivery note, call, address of a call or pickup): each one
    /// opens from its cached copy, and new ones are attached to the same document.
    /// </summary>
    public class ListaAdjuntosForm : BaseForm
    {
        private BindingList<ArchivoInfoVO> Listado;
        private ProgresoVO Pro;
        private GridToolsBase3<ArchivoInfoVO> Gt;

        /// <summary>GUID of the document the attachments belong to.</summary>
        public string DocumentoGuidBase { get; set; }
        public long AlbaranBase { get; set; }
        public long ServicioBase { get; set; }
        public int DireccionServicioBase { get; set; }
        public long RecogidaBase { get; set; }

        private IContainer components = null;
        private PanelControl panelControlBotones;
        private SimpleButton simpleButtonAbrir;
        private SimpleButton simpleButtonAdjuntar;
        private GridControl gridControl1;
        private GridView gridView1;
        private BindingSource bindingSource1;

        public ListaAdjuntosForm(BindingList<ArchivoInfoVO> _Listado, ProgresoVO _Pro) : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Listado = _Listado ?? new BindingList<ArchivoInfoVO>();
            Pro = _Pro;
        }

        private void ListaAdjuntosForm_Load(object sender, EventArgs e)
        {
            bindingSource1.DataSource = Listado;
            Gt = new GridToolsBase3<ArchivoInfoVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
        }

        /// <summary>
        /// Downloads the chosen attachment to the cache folder and opens it with its program.
        /// </summary>
        private void Abrir()
        {
            var _ai = bindingSource1.Current as ArchivoInfoVO;
            if (_ai == null) return;

            ResultVO<string> r;
            using (new WaitCursor(this))
            {
                r = GestorDocumentalBLL.DescargarArchivoEnCache(_ai, Pro);
            }
            if (!r.Ok)
            {
                XtraMessageBox.Show(this, r.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            System.Diagnostics.Process.Start(r.Value);
        }

        /// <summary>
        /// Attaches a new file to the same document; it joins the list once uploaded.
        /// </summary>
        private void Adjuntar()
        {
            var _ai = new ArchivoInfoVO();
            _ai.DocumentoGUID = DocumentoGuidBase;
            _ai.AlbaranAsociado = AlbaranBase;
            _ai.ServicioAsociado = ServicioBase;
            _ai.DireccionServicioAsociado = DireccionServicioBase;
            _ai.RecogidaAsociada = RecogidaBase;

            var r = GestorDocumentalTools.SubirAdjuntoConForm(_ai);
            if (!r.Ok)
            {
                XtraMessageBox.Show(this, r.Message, u.s.Nombre, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A cancelled choice gives no file.
            if (r.Value != null) Listado.Add(r.Value);
        }

        private void simpleButtonAbrir_Click(object sender, EventArgs e) { Abrir(); }
        private void simpleButtonAdjuntar_Click(object sender, EventArgs e) { Adjuntar(); }
        private void gridControl1_DoubleClick(object sender, EventArgs e) { Abrir(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelControlBotones = new PanelControl();
            simpleButtonAbrir = new SimpleButton();
            simpleButtonAdjuntar = new SimpleButton();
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
            panelControlBotones.Controls.Add(simpleButtonAdjuntar);
            panelControlBotones.Controls.Add(simpleButtonAbrir);
            panelControlBotones.Dock = DockStyle.Top;
            panelControlBotones.Name = "panelControlBotones";
            panelControlBotones.Size = new System.Drawing.Size(700, 36);
            // 
            // simpleButtonAbrir
            // 
            simpleButtonAbrir.Location = new System.Drawing.Point(6, 6);
            simpleButtonAbrir.Name = "simpleButtonAbrir";
            simpleButtonAbrir.Size = new System.Drawing.Size(90, 23);
            simpleButtonAbrir.Text = "Abrir";
            simpleButtonAbrir.Click += new EventHandler(simpleButtonAbrir_Click);
            // 
            // simpleButtonAdjuntar
            // 
            simpleButtonAdjuntar.Location = new System.Drawing.Point(102, 6);
            simpleButtonAdjuntar.Name = "simpleButtonAdjuntar";
            simpleButtonAdjuntar.Size = new System.Drawing.Size(90, 23);
            simpleButtonAdjuntar.Text = "Adjuntar";
            simpleButtonAdjuntar.Click += new EventHandler(simpleButtonAdjuntar_Click);
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSource1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.DoubleClick += new EventHandler(gridControl1_DoubleClick);
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            // 
            // ListaAdjuntosForm
            // 
            ClientSize = new System.Drawing.Size(700, 400);
            Controls.Add(gridControl1);
            Controls.Add(panelControlBotones);
            Name = "ListaAdjuntosForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Adjuntos";
            Load += new EventHandler(ListaAdjuntosForm_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            panelControlBotones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
