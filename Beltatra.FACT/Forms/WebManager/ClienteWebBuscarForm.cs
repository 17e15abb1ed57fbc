/*
 * Searches web users whose user name contains the typed text, lists them in a read-only grid and
 * raises AlSeleccionar with the chosen one. Load creates the business object, the bound list and
 * the grid tools. Buscar refills that same list. The Seleccionar button and the grid tools'
 * AlEntrar both go through Seleccionar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.WebManager
{
    /// <summary>
    /// Busca usuarios web por una parte de su nombre de usuario y devuelve el elegido por
    /// AlSeleccionar; la ventana sigue abierta para otra búsqueda.
    /// </summary>
    public class ClienteWebBuscarForm : BaseForm
    {
        #region Eventos publicos
        /// <summary>
        /// Raised with a non-null user each time one is chosen; the form stays open, so a
        /// subscriber can receive several selections.
        /// </summary>
        public event Action<UsuarioWebVO> AlSeleccionar;
        #endregion

        #region Global
        private UsuariosWebBLL Bl;
        private GridToolsBase3<UsuarioWebVO> Gt;
        private BindingList<UsuarioWebVO> Listado;

        private TextEdit textEditUsuario;
        private SimpleButton simpleButtonBuscar;
        private SimpleButton simpleButtonSeleccionar;
        private PanelControl panelControlBuscar;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSource bindingSourceListado;
        #endregion

        public ClienteWebBuscarForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.WebManager;
        }

        /// <summary>
        /// Bl, Listado and Gt are null until this Load handler runs, and Buscar and the Seleccionar
        /// button use them.
        /// </summary>
        private void ClienteWebBuscarForm_Load(object sender, EventArgs e)
        {
            Bl = new UsuariosWebBLL();
            Listado = new BindingList<UsuarioWebVO>();
            bindingSourceListado.DataSource = Listado;
            Gt = new GridToolsBase3<UsuarioWebVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar);
            Gt.AlEntrar += _O => Seleccionar(_O);
        }

        #region Metodos
        private void Buscar()
        {
            // Blank or whitespace-only text does nothing, and the grid keeps its previous results.
            if (string.IsNullOrWhiteSpace(textEditUsuario.Text)) return;
            ResultVO<BindingList<UsuarioWebVO>> R;
            using (new WaitCursor(this))
            {
                // The text is trimmed first, so " ana " searches for "ana".
                R = Bl.ListadoPorUsuarioContiene(textEditUsuario.Text.Trim());
            }
            // On failure an error message is shown and the earlier results stay in the grid.
            if (!R.Ok) { R.MsgE("¡Error al buscar los usuarios web!"); return; }
            // Refilled in place: the binding source and the grid tools hold this instance.
            Listado.Clear();
            for (int i = 0; i < R.Value.Count; i++) Listado.Add(R.Value[i]);
        }

        private void Seleccionar(UsuarioWebVO _O)
        {
            if (_O == null) return;
            AlSeleccionar?.Invoke(_O);
        }
        #endregion

        private void simpleButtonBuscar_Click(object sender, EventArgs e) { Buscar(); }
        /// <summary>
        /// If Gt.Seleccion is null, Seleccionar returns without raising the event.
        /// </summary>
        private void simpleButtonSeleccionar_Click(object sender, EventArgs e) { Seleccionar(Gt.Seleccion); }

        private void textEditUsuario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Buscar();
        }

        #region Diseño
        private void InitializeComponent()
        {
            this.panelControlBuscar = new PanelControl();
            this.textEditUsuario = new TextEdit();
            this.simpleButtonBuscar = new SimpleButton();
            this.simpleButtonSeleccionar = new SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceListado = new BindingSource();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBuscar
            // 
            this.panelControlBuscar.Controls.Add(this.textEditUsuario);
            this.panelControlBuscar.Controls.Add(this.simpleButtonBuscar);
            this.panelControlBuscar.Controls.Add(this.simpleButtonSeleccionar);
            this.panelControlBuscar.Dock = DockStyle.Top;
            this.panelControlBuscar.Name = "panelControlBuscar";
            this.panelControlBuscar.Size = new System.Drawing.Size(520, 40);
            // 
            // textEditUsuario
            // 
            this.textEditUsuario.Location = new System.Drawing.Point(8, 9);
            this.textEditUsuario.Name = "textEditUsuario";
            this.textEditUsuario.Size = new System.Drawing.Size(250, 22);
            this.textEditUsuario.TabIndex = 0;
            this.textEditUsuario.KeyDown += new KeyEventHandler(this.textEditUsuario_KeyDown);
            // 
            // simpleButtonBuscar
            // 
            this.simpleButtonBuscar.Location = new System.Drawing.Point(266, 8);
            this.simpleButtonBuscar.Name = "simpleButtonBuscar";
            this.simpleButtonBuscar.Size = new System.Drawing.Size(110, 24);
            this.simpleButtonBuscar.TabIndex = 1;
            this.simpleButtonBuscar.Text = "Buscar";
            this.simpleButtonBuscar.Click += new EventHandler(this.simpleButtonBuscar_Click);
            // 
            // simpleButtonSeleccionar
            // 
            this.simpleButtonSeleccionar.Location = new System.Drawing.Point(384, 8);
            this.simpleButtonSeleccionar.Name = "simpleButtonSeleccionar";
            this.simpleButtonSeleccionar.Size = new System.Drawing.Size(110, 24);
            this.simpleButtonSeleccionar.TabIndex = 2;
            this.simpleButtonSeleccionar.Text = "Seleccionar";
            this.simpleButtonSeleccionar.Click += new EventHandler(this.simpleButtonSeleccionar_Click);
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
            // ClienteWebBuscarForm
            // 
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControlBuscar);
            this.Name = "ClienteWebBuscarForm";
            this.Text = "Buscar usuario web";
            this.Load += new EventHandler(this.ClienteWebBuscarForm_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.bindingSourceListado)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
