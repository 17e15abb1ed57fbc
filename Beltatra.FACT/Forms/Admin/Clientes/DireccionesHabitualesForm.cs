/*
 * Shows clients' usual addresses in a grid, either all of them or those of one client whose code
 * is typed in the box above. Load builds the BLL, the bound list and the grid tools; Shown then
 * calls Datos, which queries and refills that same list. Entrar opens ClienteDireccionHabitualForm
 * modally, in new or open mode depending on the Id, and reloads the list when the dialog returns
 * OK. Nuevo needs a client code, and Borrar deletes the grid selection through the BLL with a
 * progress object that reloads the list when it finishes. The toolbar buttons and the Enter key in
 * the code box call these methods.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.Albaranes;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    /// <summary>
    /// Listado de las direcciones habituales de los clientes: todas, o las de un cliente si se
    /// escribe su código. Alta, edición (ClienteDireccionHabitualForm) y borrado.
    /// </summary>
    public class DireccionesHabitualesForm : BaseForm
    {
        #region - Propiedades -
        private DireccionesHabitualesGridTools Gt;
        private BindingList<DireccionVO> Listado;
        private DireccionesBLL bll;

        private PanelControl panelControlCliente;
        private LabelControl labelControlCliente;
        private TextEdit textEditClienteCodigo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSource bindingSourceListado;
        private BindingSource bindingSourceInfo;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItemNuevo;
        private BarButtonItem barButtonItemAbrir;
        private BarButtonItem barButtonItemBorrar;
        private BarButtonItem barButtonItemActualizar;
        private BarStaticItem barStaticItemSID;
        private BarStaticItem barStaticItemSeleccionados;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        #endregion

        public DireccionesHabitualesForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Clientes_Direcciones_Habituales;
        }

        #region - Inicializar -
        private void DireccionesHabitualesForm_Load(object sender, EventArgs e)
        {
            bll = new DireccionesBLL();
            Listado = new BindingList<DireccionVO>();
            bindingSourceListado.DataSource = Listado;
            Gt = new DireccionesHabitualesGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            Gt.AlEntrar += _O => Entrar(_O);
            // These handlers only write the selected row's Id and the selection count into the
            // status captions, and Entrar is reached through AlEntrar.
            Gt.AlSeleccionar += _O => { barStaticItemSID.Caption = _O.Id.ToString(); };
            Gt.AlSeleccionarVariosCantidad += _Os => { barStaticItemSeleccionados.Caption = _Os.ToString(); };
        }

        /// <summary>
        /// Load has already run by now, so bll and Listado exist when Datos runs for the first
        /// time.
        /// </summary>
        private void DireccionesHabitualesForm_Shown(object sender, EventArgs e)
        {
            Datos();
        }
        #endregion

        #region - Metodos -
        private void Datos()
        {
            string ClienteCodigo = textEditClienteCodigo.Text.Trim();
            ResultVO<BindingList<DireccionVO>> R;
            // The wait cursor covers only the query, and the using block ends before the rows are
            // copied into the list.
            using (new WaitCursor(this))
            {
                // An empty box lists every address; for example "  C01 " is trimmed to "C01" and
                // only that client's addresses are requested.
                R = ClienteCodigo.Length == 0 ? bll.Listado() : bll.ListadoDireccionesPorClienteCodigo(ClienteCodigo);
            }
            // When the query fails, the message is shown and the rows already displayed are left
            // unchanged.
            if (!R.Ok) { R.MsgE("¡Error al cargar el listado!"); return; }
            // Refilled in place: the binding source and the grid tools hold this instance.
            Listado.Clear();
            for (int i = 0; i < R.Value.Count; i++) Listado.Add(R.Value[i]);
        }

        private void Entrar(DireccionVO _O)
        {
            if (_O == null) return;
            var f = new ClienteDireccionHabitualForm();
            // An Id below 1 means the address is not stored yet, as with the one Nuevo builds, so
            // the dialog receives Id 0 and the "new" origin.
            if (_O.Id < 1) f.Ini(_O.ClienteCodigo, 0, DirHabOrigenEn.NuevoClienteDireccionesHabitualesForm);
            else f.Ini(_O.ClienteCodigo, _O.Id, DirHabOrigenEn.AbrirClienteDireccionesHabitualesForm);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // The list reloads only when the address was saved.
            if (f.ShowDialog() == DialogResult.OK) Datos();
        }

        /// <summary>
        /// A new address belongs to the client whose code is written above the list.
        /// </summary>
        public override void Nuevo()
        {
            // The code is read from the box at the moment of the call, so it can differ from the
            // filter behind the rows on screen if the box was edited without pressing Enter.
            string ClienteCodigo = textEditClienteCodigo.Text.Trim();
            if (ClienteCodigo.Length == 0)
            {
                XtraMessageBox.Show("Escriba el código del cliente de la nueva dirección.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textEditClienteCodigo.Focus();
                return;
            }
            Entrar(new DireccionVO { ClienteCodigo = ClienteCodigo });
        }

        public override void Borrar()
        {
            // This does nothing unless the grid has focus, so pressing Borrar while the code box
            // is focused deletes nothing.
            if (!gridControl1.Focused) return;
            BindingList<DireccionVO> Temp = Gt.SeleccionadosListado();
            // An empty selection returns before any question is asked.
            if (Temp.Count < 1) return;
            // For example, with three rows selected this reads "¿Borrar los 3 registros
            // seleccionados?".
            string Mens = string.Format("¿Borrar los {0} registros seleccionados?", Temp.Count);
            if (XtraMessageBox.Show(Mens, "¡Atención!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            ProgresoVO P = u.c.ProIni();
            // Subscribe before starting the deletion so the list reloads once it finishes.
            P.Fin += () => { Datos(); };
            SCWF(P, bindingSourceInfo);
            bll.BorradoMasivoPorId(Temp, P);
            SCWC(bindingSourceInfo);
        }
        #endregion

        #region - Cinta de opciones -
        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e) { Nuevo(); }
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e) { Entrar(Gt.Seleccion); }
        private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e) { Borrar(); }
        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e) { Datos(); }

        private void textEditClienteCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter reloads using the current box text, so clearing the box and pressing
            // Enter lists every address again.
            if (e.KeyCode == Keys.Enter) Datos();
        }
        #endregion

        #region Diseño
        /// <summary>
        /// The grid is added to Controls before the panel and the dock controls, so in WinForms
        /// docking they claim the edges first and the grid fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlCliente = new PanelControl();
            this.labelControlCliente = new LabelControl();
            this.textEditClienteCodigo = new TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceListado = new BindingSource();
            this.bindingSourceInfo = new BindingSource();
            this.barManager1 = new BarManager();
            this.bar1 = new Bar();
            this.barButtonItemNuevo = new BarButtonItem();
            this.barButtonItemAbrir = new BarButtonItem();
            this.barButtonItemBorrar = new BarButtonItem();
            this.barButtonItemActualizar = new BarButtonItem();
            this.barStaticItemSID = new BarStaticItem();
            this.barStaticItemSeleccionados = new BarStaticItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.barButtonItemNuevo, this.barButtonItemAbrir, this.barButtonItemBorrar, this.barButtonItemActualizar,
            this.barStaticItemSID, this.barStaticItemSeleccionados});
            // 
            // bar1
            // 
            this.bar1.BarName = "Herramientas";
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItemNuevo),
            new LinkPersistInfo(this.barButtonItemAbrir),
            new LinkPersistInfo(this.barButtonItemBorrar),
            new LinkPersistInfo(this.barButtonItemActualizar),
            new LinkPersistInfo(this.barStaticItemSID),
            new LinkPersistInfo(this.barStaticItemSeleccionados)});
            this.bar1.Text = "Herramientas";
            // 
            // bar items
            // 
            this.barButtonItemNuevo.Caption = "Nuevo";
            this.barButtonItemNuevo.Id = 0;
            this.barButtonItemNuevo.Name = "barButtonItemNuevo";
            this.barButtonItemNuevo.ItemClick += new ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            this.barButtonItemAbrir.Caption = "Abrir";
            this.barButtonItemAbrir.Id = 1;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.ItemClick += new ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            this.barButtonItemBorrar.Caption = "Borrar";
            this.barButtonItemBorrar.Id = 2;
            this.barButtonItemBorrar.Name = "barButtonItemBorrar";
            this.barButtonItemBorrar.ItemClick += new ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
            this.barButtonItemActualizar.Caption = "Actualizar";
            this.barButtonItemActualizar.Id = 3;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.ItemClick += new ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            this.barStaticItemSID.Id = 4;
            this.barStaticItemSID.Name = "barStaticItemSID";
            this.barStaticItemSeleccionados.Id = 5;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            // 
            // panelControlCliente
            // 
            this.panelControlCliente.Controls.Add(this.labelControlCliente);
            this.panelControlCliente.Controls.Add(this.textEditClienteCodigo);
            this.panelControlCliente.Dock = DockStyle.Top;
            this.panelControlCliente.Name = "panelControlCliente";
            this.panelControlCliente.Size = new System.Drawing.Size(760, 36);
            // 
            // labelControlCliente
            // 
            this.labelControlCliente.Location = new System.Drawing.Point(8, 11);
            this.labelControlCliente.Name = "labelControlCliente";
            this.labelControlCliente.Text = "Cliente";
            // 
            // textEditClienteCodigo
            // 
            this.textEditClienteCodigo.Location = new System.Drawing.Point(60, 7);
            this.textEditClienteCodigo.Name = "textEditClienteCodigo";
            this.textEditClienteCodigo.Size = new System.Drawing.Size(120, 22);
            this.textEditClienteCodigo.TabIndex = 0;
            this.textEditClienteCodigo.KeyDown += new KeyEventHandler(this.textEditClienteCodigo_KeyDown);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // DireccionesHabitualesForm
            // 
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControlCliente);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DireccionesHabitualesForm";
            this.Text = "Direcciones habituales";
            this.Load += new EventHandler(this.DireccionesHabitualesForm_Load);
            this.Shown += new EventHandler(this.DireccionesHabitualesForm_Shown);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
