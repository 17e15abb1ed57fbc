/*
 * A lookup dialog that lists town and postal-code rows of routes, filtered by route, postal code
 * and town name, and reports the user's pick through events. Ini must run before the form is used.
 * It fills the filters, binds an empty list to the grid, wires the grid tool events, and starts a
 * typing timer over both text boxes whose AlIntervalo event runs Datos2. Each query replaces the
 * bound list's contents in place. Confirming, by the grid's enter event or by Aceptar, raises
 * AlAceptar and closes the dialog with OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telmedor;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class PoblacionCodigoPostalListaForm : BaseForm
    {
        /// <summary>
        /// The single list bound to both bindingSource1 and Gt; it is cleared and refilled, never
        /// reassigned, so both keep showing the same object.
        /// </summary>
        BindingList<PoblacionRutaVO> Listado;
        GridToolsBase3<PoblacionRutaVO> Gt;
        PoblacionRutasBLL cBll;
        TecleadoTiempoBll tkm;

        public PoblacionCodigoPostalListaForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        public event Action<PoblacionRutaVO> AlAceptar;
        public event Action<PoblacionRutaVO> AlSeleccionar;

        private void ArticuloForm_Load(object sender, EventArgs e)
        {
            textEditCP.Focus();
        }

        #region Ini
        /// <summary>
        /// A blank town or postal code leaves that box's current text unchanged, while the route is
        /// always written as text into the route control.
        /// </summary>
        public void Ini(int _Ruta, String _Poblacion, String _CodigoPostal)
        {
            codigosCtrlRuta.TipoListado = Ctrls.CualEn.Rutas;
            codigosCtrlRuta.Valor = _Ruta.ToString();

            if (!String.IsNullOrWhiteSpace(_Poblacion)) textEditPoblacion.Text = _Poblacion;
            if (!String.IsNullOrWhiteSpace(_CodigoPostal)) textEditCP.Text = _CodigoPostal;

            cBll = new PoblacionRutasBLL();
            
            Listado = new BindingList<PoblacionRutaVO>();
            bindingSource1.DataSource = Listado;

            Gt = new GridToolsBase3<PoblacionRutaVO>();
            Gt.Ini(this.gridView1, Listado, u.c.AdminGrdiCopiar, false, "");

            // Entering on a grid row accepts that row and closes the dialog.
            Gt.AlEntrar += (_O) =>
            {
                AlAceptar?.Invoke(_O);
                this.DialogResult = DialogResult.OK;
            };

            Gt.AlSeleccionar += (_O) =>
            {
                AlSeleccionar?.Invoke(_O);
                // Shows, for example, "Town - 28001 - 12" above the grid.
                labelControlSeleccion.Text = _O.PoblacionNombre + " - " + _O.CodigoPostal + " - " + _O.Kilometros.ToString();
            };

            tkm = new TecleadoTiempoBll();
            tkm.Ini(textEditCP, textEditPoblacion, 2500 );
            tkm.AlIntervalo += () => { Datos2(); };
        }
        #endregion

        /// <summary>
        /// Reads the current filters, converting the route control's text to an integer through
        /// AEntero and trimming both text boxes.
        /// </summary>
        private Tuple<int, string, string> Leer()
        {
            int NRuta = u.c.Uc.AEntero(this.codigosCtrlRuta.Valor, "");
            string Poblacion = textEditPoblacion.Text.Trim();
            string CP = textEditCP.Text.Trim();
            return new Tuple<int, string, string>( NRuta, Poblacion, CP);
        }

        /// <summary>
        /// Same query and refill as Datos2, but without the minimum-length check.
        /// </summary>
        private void Datos()
        {
            ResultVO<BindingList<PoblacionRutaVO>> R = new ResultVO<BindingList<PoblacionRutaVO>>();

            using (WaitCursor wc = new WaitCursor(this))
            {
                R = cBll.ListadoPorRutaPoblacionCodigoPostalContiene(Leer().Item1, Leer().Item2, Leer().Item3);
            }

            if (!R.Ok)
            {
                XtraMessageBox.Show(R.Message, "Error en datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Listado.Clear();

            for (int i = 0; i < R.Value.Count; i++)
            {
                Listado.Add(R.Value[i]);
            }
        }

        private void Datos2()
        {
            String CodigoPostal = textEditCP.Text;
            String Poblacion = textEditPoblacion.Text;

            String FinalTerminoBuscar = CodigoPostal + Poblacion;
            FinalTerminoBuscar = FinalTerminoBuscar.Trim();

            // The postal code and town are joined, then trimmed, before the length check. With
            // postal code "280" and a blank town, the length is 3, so the grid is emptied and
            // nothing is queried; "2800" runs the query.
            if (FinalTerminoBuscar.Length < 4)
            {
                Listado.Clear();
                return;
            }

            ResultVO<BindingList<PoblacionRutaVO>> R = new ResultVO<BindingList<PoblacionRutaVO>>();

            using (WaitCursor wc = new WaitCursor(this))
            {
                R = cBll.ListadoPorRutaPoblacionCodigoPostalContiene(Leer().Item1, Leer().Item2, Leer().Item3);                
            }

            // On failure the error is shown and the previous rows stay in the grid.
            if (!R.Ok)
            {
                XtraMessageBox.Show(R.Message, "Error en datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Listado.Clear();

            for (int i = 0; i < R.Value.Count; i++)
            {
                Listado.Add(R.Value[i]);
            }
        }

        private void simpleButtonSeleccionar_Click(object sender, EventArgs e)
        {
            // Accepts whatever row Gt currently reports as selected.
            AlAceptar?.Invoke(Gt.Seleccion);
            this.DialogResult = DialogResult.OK;
        }
    }
}
