/*
 * Lets the user search street-index route entries (CallejeroRutaVO) by address text and postal
 * code within the route held in Ruta, then hands the chosen row and a house number to the caller.
 * Ini0 creates the data-layer object, the bound list, the grid helpers and a typing helper;
 * callers either pass a ready list or street, postal code and route, and otherwise Load does the
 * setup. Searches run through Datos2, which replaces the list contents. Enter walks focus from
 * address to postal code to number. Accepting a row, from the grid or the button, raises AlAceptar
 * and sets DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class RutasCallejeroCanalizarForm : BaseForm
    {
        public RutasCallejeroCanalizarForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
        }

        BindingList<CallejeroRutaVO> Listado;
        GridToolsBase3<CallejeroRutaVO> Gt;

        public event Action<CallejeroRutaVO, int> AlAceptar;

        public event Action<CallejeroRutaVO> AlSeleccionar;

        CallejeroRutasBLL cBll;
        TecleadoTiempoBll tkm;
        CallejeroRutaBuscarNumeroGridTools bnGt;

        private void ArticuloForm_Load(object sender, EventArgs e)
        {
            // Ini0 runs here only when neither Ini overload has run first, since both call Ini0;
            // this keeps its handlers from being attached twice.
            if (Listado == null)
            {
                Ini0();
            }

            Eventos();

        }

        /// <summary>
        /// Enter in the address box moves to the postal code box, and Enter there moves to the
        /// number spinner, whose own Enter handler in Ini0 starts the number search.
        /// </summary>
        private void Eventos()
        {
            textEditDireccion.Focus();
            textEditDireccion.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    textEditCP.Focus();
                }
            };

            textEditCP.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    spinEditNumero.Focus();
                }
            };

        }

        /// <summary>
        /// The designer limits the spinner to 0–9999 with no decimals, so the cast to int keeps the
        /// whole number.
        /// </summary>
        private int Leer()
        {
            return (int)spinEditNumero.Value;
        }

        void Ini0()
        {

            cBll = new CallejeroRutasBLL();
            //
            Listado = new BindingList<CallejeroRutaVO>();
            bindingSource1.DataSource = Listado;
            //
            Gt = new GridToolsBase3<CallejeroRutaVO>();
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, false, "");
            // Entering a row accepts it with the current number and sets DialogResult to OK, the
            // same outcome as the Seleccionar button.
            Gt.AlEntrar += (_O) =>
            {
                AlAceptar?.Invoke(_O, Leer());
                DialogResult = DialogResult.OK;
            };
            Gt.AlSeleccionar += (_O) =>
            {
                AlSeleccionar?.Invoke(_O);
                // The header label echoes the highlighted row as via, domicilio and postal code
                // joined by single spaces.
                labelControlSeleccion.Text = _O.Via + " " + _O.Domicilio + " " + _O.CodigoPostal;
            };
            //
            bnGt = new CallejeroRutaBuscarNumeroGridTools();
            bnGt.Ini(gridView1, Listado);
            bnGt.AlEncontar += (_O) =>
            {
                simpleButtonAceptar.Focus();
            };
            //
            tkm = new TecleadoTiempoBll();
            // The typing helper is set up on both search boxes with the value 2500, and each
            // AlIntervalo reruns the search through Datos2.
            tkm.Ini(textEditDireccion, textEditCP, 2500);
            tkm.AlIntervalo += () =>
            {
                Datos2();
            };
            //
            spinEditNumero.KeyDown += (sndr, k) =>
            {
                if (k.KeyCode == Keys.Return || k.KeyCode == Keys.Enter)
                {
                    bnGt.Buscar((int)spinEditNumero.Value);
                }
            };
        }

        public void Ini(BindingList<CallejeroRutaVO> _list)
        {
            Ini0();
            // Listado is replaced after Ini0, so the binding source shows the supplied list
            // instead of the empty one Ini0 created.
            Listado = _list;
            bindingSource1.DataSource = Listado;
        }

        public void Ini(string _Calle, string _CodigoPostal, int _Ruta)
        {

            Ini0();
            //
            textEditCP.Text = _CodigoPostal;
            // Both boxes and Ruta are filled before the search that follows, because Datos2 reads
            // all three.
            textEditDireccion.Text = _Calle;
            //
            Ruta = _Ruta;
            //

            Datos2();
        }

        private void Go()
        {
            if ((textEditDireccion.Text.Trim() + textEditCP.Text.Trim()).Trim().Length > 3)
            {
                Datos();
            }
            else
            {
                Listado.Clear();
            }
        }

        void Datos()
        {

            ResultVO<BindingList<CallejeroRutaVO>> rk = new ResultVO<BindingList<CallejeroRutaVO>>();

            using (WaitCursor wr = new WaitCursor(this))
            {
                rk = cBll.ListadoPorRutaCodigoPostalCalleNombreContiene(Ruta, textEditCP.Text.Trim(), textEditDireccion.Text.Trim());
            }

            if (!rk.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(rk.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            Listado.Clear();

            for (int i = 0; i < rk.Value.Count; i++)
            {
                rk.Value[i].Domicilio = rk.Value[i].Domicilio.Substring(3);
                //
                Listado.Add(rk.Value[i]);
            }
        }

        void Datos2()
        {

            string d = textEditDireccion.Text;
            string p = textEditCP.Text;

            // The threshold counts the joined raw text with its ends trimmed: "28" plus "0" gives
            // "280", length 3, which clears the grid, while "2800" alone runs the query.
            if ((d+p).Trim().Length < 4)
            {
                Listado.Clear();
                return;
            }

            ResultVO<BindingList<CallejeroRutaVO>> rk = new ResultVO<BindingList<CallejeroRutaVO>>();

            using (WaitCursor wr = new WaitCursor(this))
            {
                rk = cBll.ListadoPorRutaCodigoPostalCalleNombreContiene(Ruta, p, d);
            }

            // On failure the error is shown and the grid keeps its previous rows, since Clear is
            // only reached on success.
            if (!rk.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(rk.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            Listado.Clear();

            for (int i = 0; i < rk.Value.Count; i++)
            {
                // Substring(3) drops the first three characters of each Domicilio before it is
                // shown; a value shorter than three characters throws.
                rk.Value[i].Domicilio = rk.Value[i].Domicilio.Substring(3);
                //
                Listado.Add(rk.Value[i]);
            }            
        }

        private void simpleButtonSeleccionar_Click(object sender, EventArgs e)
        {
            // Gt.Seleccion is passed along with the spinner number, then DialogResult is set to
            // OK, which closes the form when it was shown as a dialog.
            AlAceptar?.Invoke(Gt.Seleccion, Leer());
            DialogResult = DialogResult.OK;
        }
    }
}
