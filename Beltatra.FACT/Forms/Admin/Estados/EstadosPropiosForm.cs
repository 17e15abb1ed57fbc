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

namespace Beltatra.FACT.Forms.Admin.Estados
{
    /// <summary>
    /// The company's own delivery states: the list, the fields of the selected one (edited and
    /// saved in place), and the creation of the fixed states the program knows.
    /// </summary>
    public partial class EstadosPropiosForm : BaseForm
    {
        /** Herramientas del grid */
        private GridToolsBase3<EstadoPropioVO> Gt;
        /** BindingList con el listado */
        private BindingList<EstadoPropioVO> Listado;
        /** Negocio */
        private EstadoPropiosBLL Bl;
        /** Estado que se edita en los campos */
        private EstadoPropioVO p = new EstadoPropioVO();

        public EstadosPropiosForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region Eventos del Form

        private void EstadosPropiosForm_Load(object sender, EventArgs e)
        {
            Bl = new EstadoPropiosBLL();

            // The binding source and Gt share this one list; reloads refill it in place.
            Listado = new BindingList<EstadoPropioVO>();
            bindingSourceListado.DataSource = Listado;

            Gt = new GridToolsBase3<EstadoPropioVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");
            Gt.AlSeleccionar += (_O) => Entrar(_O);
            Gt.AlEntrar += (_O) => Entrar(_O);
        }

        private void EstadosPropiosForm_Shown(object sender, EventArgs e)
        {
            Datos();
        }

        /// <summary>
        /// Reads the states and refills the grid; on failure the grid keeps its rows.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<EstadoPropioVO>> Rs;
            using (new WaitCursor(this))
                Rs = Bl.Listado(null);
            if (!Rs.Ok)
            {
                Rs.MsgE("Estados propios");
                return;
            }

            Listado.Clear();
            for (int i = 0; i < Rs.Value.Count; i++)
                Listado.Add(Rs.Value[i]);
        }

        /// <summary>
        /// Shows the state in the fields; the fields edit a copy until Grabar.
        /// </summary>
        private void Entrar(EstadoPropioVO _O)
        {
            if (_O == null) return;
            p = (EstadoPropioVO)_O.Clone();
            spinEditCodigo.Value = p.EstadoPropioCodigo;
            textEditNombre.Text = p.EstadoPropioNombre;
        }
        #endregion

        #region Barra de botones

        private void simpleButtonGrabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Nuevo();
        }

        private void barButtonItemBorrar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Borrar();
        }

        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Datos();
        }

        /// <summary>
        /// Adds the fixed states that are missing (one per state the program knows).
        /// </summary>
        private void barButtonItemFijosCrear_ItemClick(object sender, ItemClickEventArgs e)
        {
            ResultVO Rs;
            using (new WaitCursor(this))
                Rs = Bl.CrearEstadosPropiosFijos(u.c.ProIni());
            if (!Rs.Ok)
            {
                Rs.MsgE("Estados fijos no creados");
                return;
            }
            Datos();
        }
        #endregion

        #region Métodos publicos

        public override void Nuevo()
        {
            p = new EstadoPropioVO();
            spinEditCodigo.Value = 0;
            textEditNombre.Text = string.Empty;
            spinEditCodigo.Focus();
        }

        /// <summary>
        /// Saves the fields into the state being edited (a new one after Nuevo) and reloads.
        /// </summary>
        public override void Grabar()
        {
            if (string.IsNullOrWhiteSpace(textEditNombre.Text))
            {
                XtraMessageBox.Show(this, "El nombre no puede estar vacío", "Grabar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            p.EstadoPropioCodigo = (long)spinEditCodigo.Value;
            p.EstadoPropioNombre = textEditNombre.Text.Trim();

            ResultVO<EstadoPropioVO> Rs = Bl.Grabar(p);
            if (!Rs.Ok)
            {
                Rs.MsgE("Grabación fallida");
                return;
            }

            Datos();
        }

        /// <summary>
        /// Deletes the selected state after confirmation and reloads the list.
        /// </summary>
        public override void Borrar()
        {
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;

            if (XtraMessageBox.Show($"¿Seguro que quieres borrar el estado '{Gt.Seleccion.EstadoPropioNombre}'?", "Confirmar borrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            ResultVO Rs = Bl.Borrar(Gt.Seleccion.Id);
            if (!Rs.Ok)
            {
                Rs.MsgE("Borrado fallido");
                return;
            }

            Nuevo();
            Datos();
        }
        #endregion
    }
}
