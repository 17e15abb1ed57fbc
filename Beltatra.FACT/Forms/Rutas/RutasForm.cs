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

namespace Beltatra.FACT.Forms.Rutas
{
    /// <summary>
    /// Grid screen of routes: each route opens in RutaForm.
    /// </summary>
    public partial class RutasForm : BaseForm
    {
        /** Herramientas del grid */
        private RutasGridTools Gt;
        /** BindingList con el listado */
        private BindingList<RutaVO> Listado;
        /** Negocio */
        private RutasBLL Bl;

        public RutasForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        #region Eventos del Form

        private void RutasForm_Load(object sender, EventArgs e)
        {
            Bl = new RutasBLL();

            // The binding source and Gt share this one list; reloads refill it in place.
            Listado = new BindingList<RutaVO>();
            bindingSourceListado.DataSource = Listado;

            Gt = new RutasGridTools();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");
            Gt.AlEntrar += (_O) => Entrar(_O);
        }

        private void RutasForm_Shown(object sender, EventArgs e)
        {
            Datos();
        }

        /// <summary>
        /// Reads the records and refills the grid; on failure the grid keeps its rows.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<RutaVO>> Rs;
            using (new WaitCursor(this))
                Rs = Bl.Listado();
            if (!Rs.Ok)
            {
                Rs.MsgE("Rutas");
                return;
            }

            Listado.Clear();
            for (int i = 0; i < Rs.Value.Count; i++)
                Listado.Add(Rs.Value[i]);
        }
        #endregion

        #region Barra de botones

        /// <summary>
        /// Opens the edit form of the record; the list reloads only when it returns OK.
        /// </summary>
        private void Entrar(RutaVO _O)
        {
            if (_O == null) return;
            RutaForm f = new RutaForm();
            f.Ini(_O.Id);
            f.StartPosition = FormStartPosition.CenterParent;
            f.Owner = this;
            if (f.ShowDialog() == DialogResult.OK)
                Datos();
        }

        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Entrar(Gt.Seleccion);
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
        #endregion

        #region Métodos publicos

        public override void Nuevo()
        {
            Entrar(new RutaVO());
        }

        /// <summary>
        /// Deletes the selected record after confirmation and reloads the list.
        /// </summary>
        public override void Borrar()
        {
            if (Gt.Seleccion == null || Gt.Seleccion.Id < 1) return;

            if (XtraMessageBox.Show($"¿Seguro que quieres borrar el registro '{Gt.Seleccion.Id}'?", "Confirmar borrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            ResultVO Rs = Bl.BorrarPorId(Gt.Seleccion.Id);
            if (!Rs.Ok)
            {
                Rs.MsgE("Borrado fallido");
                return;
            }

            Datos();
        }
        #endregion
    }
}
