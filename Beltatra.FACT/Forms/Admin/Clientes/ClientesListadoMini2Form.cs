/*
 * A client-picker window. Ini resets the bound list, stores the active filter, forwards the
 * grid-tool events to the form's own public events and loads rows through Datos. Datos asks
 * ClientesBLL for the reduced client list and copies it into the BindingList the grid shows. Ini
 * must run before the Seleccionar button is used, because that handler reads Gt and Ini is where
 * Listado and Gt are created. On Load the window restores its saved size and position and, for
 * non-administrators, sets the New button from their privileges. On closing it saves the size and
 * position back.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using u = Beltatra.Commons.Aplicacion.BeltatraApp;
using p = Beltatra.FACT.Properties.Resources;
using c = Beltatra.Commons.Dvx.DvxForms;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    public class ClientesListadoMini2Form : Beltatra.FACT.DvxBase.BaseForm
    {

        /// <summary>
        /// Los registros al grid
        /// </summary>
        private BindingList<Cli2VO> Listado;

        /// <summary>
        /// Herramientas del grid
        /// </summary>
        private ClientesListadoMini2GridTools Gt;

        /// <summary>
        /// Referencia a la logica del modulo
        /// </summary>
        private ClientesBLL b;

        /// <summary>
        /// The designer binds this grid to bindingSourceClientesMini so the columns can be laid
        /// out, but Ini replaces that with Listado directly.
        /// </summary>
        private DevExpress.XtraGrid.GridControl DataGridListado;
        /// <summary>
        /// Read-only view with the find panel always shown; SeleccionMultiple switches its
        /// MultiSelect option, and simpleButtonSeleccionar_Click uses that option to choose which
        /// event to raise.
        /// </summary>
        private GridView gridView1;
        private BindingSource bindingSourceClientesMini;
        /// <summary>
        /// Id, Creado and Modificado are never made visible in the designer, so they stay hidden
        /// unless shown at run time; every FieldName must match a Cli2VO property.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreFenlarexl;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        /// <summary>
        /// SeleccionMultiple changes this button's text at run time.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton simpleButtonSeleccionar;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadCodigo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClienteNuevo;
        /// <summary>
        /// Ini overwrites this with its own argument, whose default is null, so calling Ini()
        /// without an argument passes null to the BLL rather than this initial true.
        /// </summary>
        private Nullable<bool> Activos = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientesListadoMini2Form() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // The same window value is looked up in PersonaPrivilegios during Load.
            Tag = PesonaVentanaEn.Clientes;
        }

        #region == Eventos a lanzar con el objetivo de personalizar la venta externa llamadora

        /// <summary>
        /// Este evento se lanza al pulsar sobre entrar
        /// </summary>
        public event Action<Cli2VO> AlEntrar;

        /// <summary>
        /// Este evento se lanza al seleccionar un registro
        /// </summary>
        public event Action<Cli2VO> AlSeleccionar;

        /// <summary>
        /// Este evento se lanza al seleccionar varios registros
        /// </summary>
        public event Action<BindingList<Cli2VO>> AlSeleccionarMultiple;

        #endregion



        /// <summary>
        /// Al cargar la venta
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListadoMiniForm_Load(object sender, EventArgs e)
        {
            // Dandole el tamaño y la ubicacion
            Size = u.s.VenCliMini.Tamano;
            Location = u.s.VenCliMini.Ubicacion;
            // Size is restored while the designer's 340x520 minimum is still in force, so a
            // smaller saved size is raised to that minimum; only afterwards is the minimum lowered
            // to 200x200.
            MinimumSize = new Size(200, 200);

            // Si es administrador abortamos proceso
            if (u.c.Usuario.Administrador) return;

            // Recorriendo los privilegios de la persona
            for (int i = 0; i < u.c.PersonaPrivilegios.Count; i++)
            {
                // El registro de su ventana correspondiente
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Clientes)
                {
                    // If several privilege entries match, the last one wins. If none matches, the
                    // button keeps its designer default and stays enabled, as it also does for
                    // administrators, who return earlier.
                    simpleButtonClienteNuevo.Enabled = u.c.PersonaPrivilegios[i].Crear;
                }
            }
        }

        /// <summary>
        /// Inicializar la venta
        /// </summary>
        public void Ini(Nullable<bool> _SoloActivos = null)
        {
            // Iniciamos el listado que mostrara el grid
            Listado = new BindingList<Cli2VO>();

            // Solo activos
            Activos = _SoloActivos;

            // Seteando las herramientas
            Gt = new ClientesListadoMini2GridTools();

            // Iniciando las herramientas del grid
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");

            // Dando acciones
            Gt.AlEntrar += (_O) => {

                // Subscribers run before the dialog result is set, so they see the chosen row
                // while the window is still open; on a window shown with ShowDialog, setting OK
                // then closes it.
                AlEntrar?.Invoke(_O);
                DialogResult = DialogResult.OK;
            };

            // Seleccionar un registro
            Gt.AlSeleccionar += (_O) => {

                // Unlike entering a row, a plain selection only forwards the row and leaves the
                // window open.
                AlSeleccionar?.Invoke(_O);
            };

            // Seleccionar varios registros
            Gt.AlSeleccionarVariosCantidad += (_Os) => {
            };

            // Asignando la lista a la fuente de datos del gris
            DataGridListado.DataSource = Listado;

            // Datos del grid
            Datos();
        }

        /// <summary>
        /// Al cerrar la venta
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClientesListadoMiniForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            u.s.VenCliMini.Tamano = Size;
            u.s.VenCliMini.Ubicacion = Location;
            // Persists the values just stored, which Load reads back the next time the window
            // opens.
            Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();
        }

        /// <summary>
        /// Datos a mostrar
        /// </summary>
        private void Datos()
        {
            // Si no esta iniciado cree el objeto
            if (b == null) b = new ClientesBLL();

            // El resultado de los registros
            ResultVO<BindingList<Cli2VO>> r = new ResultVO<BindingList<Cli2VO>>();
            // Only the active-state filter comes from this form; the other two arguments are
            // always null here.
            r = b.ListadoClientesConSociedadReducido(null, Activos, null);

            // Hubo un error, abortamos proceso
            if (!r.Ok)
            {
                r.MsgE();
                // On error the message is shown and Listado is left as it was, so a failed refresh
                // keeps the rows already on screen.
                return;
            }

            // Limpiando
            Listado.Clear();

            // Por cada cliente
            for (int i = 0; i < r.Value.Count; i++)
            {
                // Añadiendolo a la lista que muestra el grid
                Listado.Add(r.Value[i]);
            }
        }

        /// <summary>
        /// Al mostrar la ventana
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListadoMiniForm_Shown(object sender, EventArgs e)
        {
            // Si solicita el panel de busqueda enfoca en el buscador
            if (gridView1.IsFindPanelVisible)
            {
                // Obteniendo el elemento de busqueda
                DevExpress.XtraGrid.Controls.FindControl findControl = gridView1.GridControl.Controls.Find("FindControl", true)[0] as DevExpress.XtraGrid.Controls.FindControl;

                // Enfocamos el valor a buscar
                findControl.FindEdit.Focus();
            }

        }

        /// <summary>
        /// Al cambiar el estado a seleccionar los clientes de baja
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEditClientes_CheckStateChanged(object sender, EventArgs e)
        {
            Datos();
        }


        /// <summary>
        /// Indica si permite la seleccion multiple
        /// </summary>
        /// <param name="_v"></param>
        public void SeleccionMultiple(bool _v)
        {
            // Multiselect
            gridView1.OptionsSelection.MultiSelect = _v;

            // Con el nombre
            simpleButtonSeleccionar.Text = _v ? "Seleccionar desde venta" : c.f("btnEditSeleccionar");
        }

        /// <summary>
        /// Al pulsar sobre Seleccionar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonSeleccionar_Click(object sender, EventArgs e)
        {
            // Si es multiple selecciones
            if (gridView1.OptionsSelection.MultiSelect)
            {
                // Lanzando la interface de multiple selecciones
                AlSeleccionarMultiple?.Invoke(Gt.SeleccionadosListado());
            }
            else
            {
                // Lanzando la interface
                AlSeleccionar?.Invoke(Gt.Seleccion);
            }

            // El potoncete para la ventana
            DialogResult = System.Windows.Forms.DialogResult.OK;
            // The selection events fire before closing, so subscribers can still read Gt's
            // selection; setting OK first makes a caller's ShowDialog return OK.
            Close();
        }

        /// <summary>
        /// Al pulsar el boton de añadir elmento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonClienteNuevo_Click(object sender, EventArgs e)
        {
            // La venta de crear elemento
            ClienteForm vClie = new ClienteForm();

            // Iniciando
            vClie.Ini(new ClienteVO() { Id = 0 }, false);

            // El padre de la ventana
            vClie.Owner = this;

            // Si pulso ok
            if (vClie.ShowDialog() == DialogResult.OK)
            {
                // Refrescar datos
                Datos();
            }

        }
        #region======================================== GENERADO POR EL SISTEMA ========================================

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the binding source and anything else registered in the designer's
                // container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added to Controls first, so it is docked last and fills whatever the top
        /// panel and the bottom button leave. The footer count on Codigo shows the number of rows,
        /// and the find panel is forced visible, which is what the Shown handler checks before
        /// focusing its edit box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DataGridListado = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceClientesMini = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreFenlarexl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonSeleccionar = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButtonClienteNuevo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClientesMini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataGridListado
            // 
            this.DataGridListado.DataSource = this.bindingSourceClientesMini;
            this.DataGridListado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridListado.Location = new System.Drawing.Point(0, 34);
            this.DataGridListado.MainView = this.gridView1;
            this.DataGridListado.Name = "DataGridListado";
            this.DataGridListado.Size = new System.Drawing.Size(411, 479);
            this.DataGridListado.TabIndex = 111;
            this.DataGridListado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSourceClientesMini
            // 
            this.bindingSourceClientesMini.DataSource = typeof(Beltatra.FACT.VO.Cli2VO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colSociedadCodigo,
            this.colCodigo,
            this.colRazonSocial,
            this.colNombreFenlarexl,
            this.colCreado,
            this.colModificado,
            this.colActivo});
            this.gridView1.GridControl = this.DataGridListado;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colSociedadCodigo
            // 
            this.colSociedadCodigo.Caption = "Sociedad";
            this.colSociedadCodigo.FieldName = "SociedadCodigo";
            this.colSociedadCodigo.Name = "colSociedadCodigo";
            this.colSociedadCodigo.Visible = true;
            this.colSociedadCodigo.VisibleIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "RefClie";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Codigo", "{0}")});
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 1;
            this.colCodigo.Width = 87;
            // 
            // colRazonSocial
            // 
            this.colRazonSocial.Caption = "Nombre";
            this.colRazonSocial.FieldName = "RazonSocial";
            this.colRazonSocial.Name = "colRazonSocial";
            this.colRazonSocial.ToolTip = "Es el nombre que aparecerá en los recibos";
            this.colRazonSocial.Visible = true;
            this.colRazonSocial.VisibleIndex = 2;
            this.colRazonSocial.Width = 191;
            // 
            // colNombreFenlarexl
            // 
            this.colNombreFenlarexl.Caption = "Nombre fenlarexl";
            this.colNombreFenlarexl.FieldName = "NombreFenlarexl";
            this.colNombreFenlarexl.Name = "colNombreFenlarexl";
            this.colNombreFenlarexl.ToolTip = "Solo es visible a los operadores";
            this.colNombreFenlarexl.Visible = true;
            this.colNombreFenlarexl.VisibleIndex = 3;
            this.colNombreFenlarexl.Width = 222;
            // 
            // colCreado
            // 
            this.colCreado.Caption = "Creado";
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            // 
            // colModificado
            // 
            this.colModificado.Caption = "Modificado";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            // 
            // colActivo
            // 
            this.colActivo.Caption = "Activo";
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 4;
            this.colActivo.Width = 63;
            // 
            // simpleButtonSeleccionar
            // 
            this.simpleButtonSeleccionar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButtonSeleccionar.Location = new System.Drawing.Point(0, 513);
            this.simpleButtonSeleccionar.Name = "simpleButtonSeleccionar";
            this.simpleButtonSeleccionar.Size = new System.Drawing.Size(411, 23);
            this.simpleButtonSeleccionar.TabIndex = 112;
            this.simpleButtonSeleccionar.Text = "Seleccionar";
            this.simpleButtonSeleccionar.Click += new System.EventHandler(this.simpleButtonSeleccionar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButtonClienteNuevo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(411, 34);
            this.panel1.TabIndex = 113;
            // 
            // simpleButtonClienteNuevo
            // 
            this.simpleButtonClienteNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonClienteNuevo.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.simpleButtonClienteNuevo.Location = new System.Drawing.Point(329, 6);
            this.simpleButtonClienteNuevo.Name = "simpleButtonClienteNuevo";
            this.simpleButtonClienteNuevo.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonClienteNuevo.TabIndex = 1;
            this.simpleButtonClienteNuevo.Text = "Nuevo";
            this.simpleButtonClienteNuevo.Click += new System.EventHandler(this.simpleButtonClienteNuevo_Click);
            // 
            // ClientesListadoMini2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 536);
            this.Controls.Add(this.DataGridListado);
            this.Controls.Add(this.simpleButtonSeleccionar);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(340, 520);
            this.Name = "ClientesListadoMini2Form";
            this.Text = "Clientes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClientesListadoMiniForm_FormClosing);
            this.Load += new System.EventHandler(this.ListadoMiniForm_Load);
            this.Shown += new System.EventHandler(this.ListadoMiniForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClientesMini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
