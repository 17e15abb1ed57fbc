/*
 * Shows a client's habitual addresses in a grid and lets the user pick, add, edit or delete them.
 * On load it settles the client code: the Ini value first, then the pickup's client, then the
 * incoming address's client. It then binds one BindingList to the grid and gives the same list to
 * the grid tools before filling it through Datos. Picking a row, by button or from the grid,
 * raises AlSeleccionar and then Actualizada and closes with OK. Nuevo and Modificar open
 * ClienteDireccionHabitualForm modally, and Borrar deletes the selected rows after confirmation;
 * both reload the list afterwards.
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

namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Listado de las direcciones habituales de un cliente: elegir una, crearla, modificarla o
    /// borrarla. Cada dirección se edita en ClienteDireccionHabitualForm.
    /// </summary>
    public partial class ClienteDireccionesHabitualesForm : BaseForm
    {
        #region Global

        private DireccionesBLL Bl;
        private ClienteDireccionesHabitualesGridTools Gt;
        private BindingList<DireccionVO> Listado;
        /// <summary>
        /// While this stays blank, Datos leaves the grid empty and Nuevo does nothing.
        /// </summary>
        private string ClienteCodigo = string.Empty;

        #endregion Global

        #region Eventos publicos
        public event Action<DireccionVO> AlSeleccionar;
        #endregion

        #region Propiedades
        /// <summary>
        /// Se llama con la dirección elegida, como AlSeleccionar.
        /// </summary>
        public Action<DireccionVO> Actualizada { get; set; }
        /// <summary>
        /// Dirección que trae quien abre el listado; Nuevo la propone como dirección habitual.
        /// </summary>
        public DireccionVO Direccion { get; set; }
        public RecogidaVO RecogidaVO { get; set; }
        public bool ActualizarAltaBD { get; set; }
        public bool BuscarEmpresa { get; set; }
        public bool Destino { get; set; }
        public bool Recogida { get; set; }
        public int IdArea { get; set; }
        public string AreaStr { get; set; }
        #endregion

        public ClienteDireccionesHabitualesForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form loads, because Load only falls back to other sources
        /// while the code is still blank.
        /// </summary>
        public void Ini(string _ClienteCodigo)
        {
            ClienteCodigo = _ClienteCodigo;
        }

        private void ClienteDireccionesHabitualesForm_Load(object sender, EventArgs e)
        {
            // Opened from a pickup without Ini, the client is the pickup's one.
            if (string.IsNullOrWhiteSpace(ClienteCodigo) && RecogidaVO != null) ClienteCodigo = RecogidaVO.ClienteCodigo;
            // Checked after the pickup, so when both are present the pickup's client wins.
            if (string.IsNullOrWhiteSpace(ClienteCodigo) && Direccion != null) ClienteCodigo = Direccion.ClienteCodigo;

            Bl = new DireccionesBLL();
            Listado = new BindingList<DireccionVO>();
            bindingSourceDirecciones.DataSource = Listado;

            Gt = new ClienteDireccionesHabitualesGridTools();
            Gt.Ini(gridViewDirecciones, Listado, u.c.AdminGrdiCopiar);
            // Entering a row in the grid follows the same path as the Seleccionar button.
            Gt.AlEntrar += _O => Seleccionar(_O);

            Datos();
        }

        #region Datos
        private void Datos()
        {
            Listado.Clear();
            // Clearing before the early return means a blank client leaves no stale rows from an
            // earlier load.
            if (string.IsNullOrWhiteSpace(ClienteCodigo)) return;

            ResultVO<BindingList<DireccionVO>> Rsql;
            using (new WaitCursor(this))
            {
                Rsql = Bl.ListadoDireccionesPorClienteCodigo(ClienteCodigo);
            }
            if (!Rsql.Ok)
            {
                // After the error message, the grid stays empty because the list was already
                // cleared.
                Rsql.MsgE();
                return;
            }
            // The list is refilled, not replaced, because the grid tools hold this instance.
            foreach (DireccionVO _d in Rsql.Value) Listado.Add(_d);
        }
        #endregion

        #region Acciones
        private void Seleccionar(DireccionVO _O)
        {
            if (_O == null) return;
            // Both callbacks receive the same address, the event first and then the property.
            AlSeleccionar?.Invoke(_O);
            Actualizada?.Invoke(_O);
            // A handler may already have closed the form.
            if (!IsDisposed) DialogResult = DialogResult.OK;
        }

        private void Entrar(long _Id, DirHabOrigenEn _Origen)
        {
            var f = new ClienteDireccionHabitualForm();
            // The GrabarAlbaranForm origin passes the caller's address instead of an Id. Every
            // other origin passes the Id, which is 0 for a new address.
            if (_Origen == DirHabOrigenEn.GrabarAlbaranForm) f.Ini(ClienteCodigo, Direccion);
            else f.Ini(ClienteCodigo, _Id, _Origen);
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            // The list is reloaded only when the address was saved.
            if (f.ShowDialog() == DialogResult.OK) Datos();
        }

        private void buttonSeleccionar_Click(object sender, EventArgs e)
        {
            Seleccionar(Gt.Seleccion);
        }

        private void buttonNuevo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(ClienteCodigo)) return;
            // With Direccion set, the editor starts from that address. Without it, the editor gets
            // Id 0 and starts as a blank new address.
            Entrar(0, Direccion != null ? DirHabOrigenEn.GrabarAlbaranForm : DirHabOrigenEn.NuevoClienteDireccionesHabitualesForm);
        }

        private void buttonModificar_Click(object sender, EventArgs e)
        {
            // With no row selected, Modificar does nothing.
            if (Gt.Seleccion == null) return;
            Entrar(Gt.Seleccion.Id, DirHabOrigenEn.AbrirClienteDireccionesHabitualesForm);
        }

        private void buttonBorrar_Click(object sender, EventArgs e)
        {
            var _Lst = Gt.SeleccionadosListado();
            // The number of selected rows fills the placeholder in the confirmation text.
            if (_Lst.Count < 1) return;
            if (XtraMessageBox.Show(string.Format(Textos.AyudaMsgs.ConfirmarSuprimirElRegistro, _Lst.Count), Textos.AyudaMsgs.AdvertenciaTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            ProgresoVO _p = u.c.ProIni();
            using (new WaitCursor(this))
            {
                Bl.BorradoMasivoPorId(_Lst, _p);
            }
            // Reloading from the database removes the deleted rows from the grid.
            Datos();
        }

        private void buttonActualizar_Click(object sender, EventArgs e)
        {
            Datos();
        }

        private void buttonCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
