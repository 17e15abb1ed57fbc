/*
 * Shows a compact client list that can be filtered by active state and lets the user either pick
 * an existing client or create a new one. Ini must be called first: it creates the list the grid
 * binds to, wires the grid helper's events to this form's events, and does the first load. Datos
 * reloads the list from the business layer each time the check box changes state. A choice is
 * returned through Seleccion, the AlEntrar event and DialogResult OK. Load and FormClosing restore
 * and save the window's size and position.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Aplicacion;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;
using Exts=Beltatra.Commons.DvxExtensiones.Exts;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    public partial class ClientesListadoMiniForm : BaseForm
    {
        #region Variables y propiedades
        /// <summary>
        /// Grid data. Datos refills it in place, so the grid stays bound to the same instance.
        /// </summary>
        BindingList<CliVO> Listado;
        ClientesListadoMiniGridTools Gt;
        /// <summary>
        /// Created on the first call to Datos and reused afterwards.
        /// </summary>
        ClientesBLL b;

        /// <summary>
        /// En esta propiedad se guarda lo que se seleccione en el grid
        /// </summary>
        public CliVO Seleccion = null;

        #endregion
        /// <summary>
        /// Constructor Genérico
        /// </summary>
        public ClientesListadoMiniForm()
            : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Clientes;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ClientesListadoMiniForm(bool _multiselect)
            : base(Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            this.Tag = PesonaVentanaEn.Clientes;
            // Overrides the designer's selection mode, so callers can allow several rows to be
            // selected.
            this.gridView1.OptionsSelection.MultiSelect = _multiselect;
        }
        #region Eventos
        /// <summary>
        /// AlEntrar fires when a client is confirmed, either from the grid or by creating one.
        /// AlSeleccionar only passes on the grid helper's selection changes.
        /// </summary>
        public event Action<CliVO> AlEntrar;
        public event Action<CliVO> AlSeleccionar;
        #endregion

        #region Inicializador

        private void ListadoMiniForm_Load(object sender, EventArgs e)
        {
            // Size is set before the minimum size is lowered.
            Size = u.s.VenCliMini.Tamano;
            Location = u.s.VenCliMini.Ubicacion;
            this.MinimumSize = new Size(200, 200);

            // Administrators skip the privilege check, so the new-client button keeps its designer
            // state. For other users, the Crear flag of the entry whose VentanaId is 130 decides;
            // with no such entry the button stays as designed, and with several the last one wins.
            if (u.c.Usuario.Administrador)
                return;

            for (int i = 0; i < u.c.PersonaPrivilegios.Count; i++)
            {
                if (u.c.PersonaPrivilegios[i].VentanaId == (int)PesonaVentanaEn.Clientes)
                {
                    this.simpleButtonClienteNuevo.Enabled = u.c.PersonaPrivilegios[i].Crear;
                }
            }
        }
        /// <summary>
        /// Inicializa mediante Datos
        /// </summary>
        public void Ini()
        {
            // Datos, FormClosing's counterpart and the check box handler all need this list, so
            // Ini must run before the check box changes state.
            Listado = new BindingList<CliVO>();
            Gt = new ClientesListadoMiniGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");
            Gt.AlEntrar += (_O) =>
            {
                if (AlEntrar != null)
                    AlEntrar(_O);
                // The event is raised before Seleccion is set. On a modal form, setting
                // DialogResult closes it.
                Seleccion = _O;
                DialogResult = DialogResult.OK;

            };
            Gt.AlSeleccionar += (_O) =>
            {
                if (AlSeleccionar != null)
                    AlSeleccionar(_O);
            };
            Gt.AlSeleccionarVariosCantidad += (_Os) =>
            {
            };
            // Replaces the designer's type-only binding source with the live list.
            DataGridListado.DataSource = Listado;

            Datos();
        }

        #endregion

        /// <summary>
        /// Saves the window's size and position on every close, whatever the DialogResult.
        /// </summary>
        private void ClientesListadoMiniForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            u.s.VenCliMini.Tamano = this.Size;
            u.s.VenCliMini.Ubicacion = this.Location;
            BeltatraApp.SettingsGrabar();
        }

        private void Datos()
        {
            if (b == null)
                b = new ClientesBLL();
            ResultVO<BindingList<CliVO>> Resul = new ResultVO<BindingList<CliVO>>();
            // The check box allows a grayed state. Checked asks for active clients (true),
            // Unchecked for inactive ones (false), Indeterminate for all of them (null), and the
            // caption changes to match. The designer's EditValue of true makes the first load show
            // active clients.
            switch (checkEditClientes.CheckState)
            {
                case CheckState.Unchecked:
                    Resul = b.ListadoCLIPorActivo(false);
                    checkEditClientes.Text= "NO Activos";
                    break;
                case CheckState.Checked:
                    Resul = b.ListadoCLIPorActivo(true);
                    checkEditClientes.Text = "Activos";
                    break;
                case CheckState.Indeterminate:
                    Resul = b.ListadoCLIPorActivo(null);
                    checkEditClientes.Text = "Todos";
                    break;
                default:
                    break;
            }

            // On failure the message is shown and the rows already in the grid stay as they were.
            if (!Resul.Ok)
            {
                Resul.MsgE();
                return;
            }
            Listado.Clear();
            for (int i = 0; i < Resul.Value.Count; i++)
            {
                Listado.Add(Resul.Value[i]);
            }
        }

        private void ListadoMiniForm_Shown(object sender, EventArgs e)
        {
            if (gridView1.IsFindPanelVisible)
            {
                // The find panel is always visible. Its editor is looked up by control name among
                // the grid's nested children so typing can start right away.
                var s = gridView1.GridControl.Controls.Find("FindControl",true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                s.FindEdit.Focus();
            }
        }

        private void checkEditClientes_CheckStateChanged(object sender, EventArgs e)
        {
            Datos();
        }

        private void simpleButtonClienteNuevo_Click(object sender, EventArgs e)
        {
            ClienteForm f = new ClienteForm();
            ClienteVO c = new ClienteVO();
            // An Id of 0 marks a client that has not been saved yet.
            c.Id = 0;

            f.Ini(c, false);
            f.Owner = this;

            var dr=f.ShowDialog();

            // The edited client is read back before the form is disposed.
            c = f.p;
            f.Dispose();
            f = null;
            GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);

            if (dr != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // If the Id is still 0 after an OK result, nothing was saved, so nothing is added.
            if (c.Id == 0)
            {
                return;
            }

            // Copies into the lighter list type only the fields this list uses.
            CliVO cli = new CliVO()
            {
                Activo = c.Activo,
                DatosUtilizar = c.DatosUtilizar,
                Codigo= c.Codigo,
                Creado = c.Creado,
                GUID =c.GUID,
                Id = c.Id,
                Modificado = c.Modificado,
                RazonSocial = c.RazonSocial,
                NombreFenlarexl=c.NombreFenlarexl
            };

            // The new client is added without reloading, so it shows even if it doesn't match the
            // current filter. The form then closes as if the client had been picked from the grid,
            // and AlSeleccionar is not raised.
            Listado.Add(cli);
            if (AlEntrar != null) AlEntrar(cli);
            Seleccion = cli;
            DialogResult = DialogResult.OK;
        }
    }
}
