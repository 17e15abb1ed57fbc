using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
    /// <summary>
    /// Streets of the street map that match an address, postcode and town: the one accepted is handed to AlAceptar.
    /// </summary>
    public partial class CallejeroProvinciaPaisListaForm : BaseForm
    {
        /** Herramientas del grid */
        private GridToolsBase3<CallejeroProvinciaPaisVO> Gt;
        /** BindingList con el listado */
        private BindingList<CallejeroProvinciaPaisVO> Listado = new BindingList<CallejeroProvinciaPaisVO>();

        /// <summary>
        /// Raised with the chosen row when the list is accepted.
        /// </summary>
        public event Action<CallejeroProvinciaPaisVO> AlAceptar;

        public CallejeroProvinciaPaisListaForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        /** Datos de la búsqueda */
        private string Direccion = string.Empty;
        private string CodigoPostal = string.Empty;
        private string Poblacion = string.Empty;

        /// <summary>
        /// Address, postcode and town to look up; the search runs when the form is shown.
        /// </summary>
        public void Ini(string _Direccion, string _CodigoPostal, string _Poblacion)
        {
            Direccion = _Direccion ?? string.Empty;
            CodigoPostal = _CodigoPostal ?? string.Empty;
            Poblacion = _Poblacion ?? string.Empty;
        }

        /// <summary>
        /// Looks the address up in the street map and refills the grid; on failure the grid keeps
        /// its rows.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<CallejeroProvinciaPaisVO>> Rs;
            using (new WaitCursor(this))
                Rs = new CallejeroRutasBLL().ListadoPorCalleCodigoPostalPoblacion2Ruta1(Direccion, CodigoPostal, Poblacion);
            if (!Rs.Ok)
            {
                Rs.MsgE("Callejero");
                return;
            }

            Listado.Clear();
            for (int i = 0; i < Rs.Value.Count; i++)
                Listado.Add(Rs.Value[i]);
        }

        #region Eventos del Form

        private void CallejeroProvinciaPaisListaForm_Load(object sender, EventArgs e)
        {
            bindingSourceListado.DataSource = Listado;

            Gt = new GridToolsBase3<CallejeroProvinciaPaisVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true, "");
            Gt.AlEntrar += (_O) => Aceptar();
        }

        private void CallejeroProvinciaPaisListaForm_Shown(object sender, EventArgs e)
        {
            Datos();
        }
        #endregion

        #region Barra de botones

        /// <summary>
        /// Hands the selected row on and closes with OK; with no row selected nothing happens.
        /// </summary>
        private void Aceptar()
        {
            if (Gt.Seleccion == null) return;
            AlAceptar?.Invoke(Gt.Seleccion);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void barButtonItemAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Aceptar();
        }

        private void barButtonItemCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
