/*
 * Lets the user pick one route from a caller-supplied list and passes it back through
 * AlSeleccionar. Ini must run before the form loads, because the load handler reads the list and
 * the current value to preselect an entry. Each selection change stores the chosen item, and the
 * button raises the event with it and closes with OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms.Admin.Personal;

namespace Beltatra.FACT.Forms.Rutas
{
    public partial class RutaSeleccionarForm : Beltatra.FACT.DvxBase.BaseForm
    {
        string AgenciaCodigoActual = string.Empty;
        RutaVO Seleccionado;
        System.ComponentModel.BindingList<RutaVO> Listado;
        public RutaSeleccionarForm()
            : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Albaranes_Consultas;
        }

        public event Action<RutaVO> AlSeleccionar;

        internal void Ini(System.ComponentModel.BindingList<RutaVO> _Listado, string _AgenciaCodigoActual)
        {
            // Starts as an empty RutaVO, so the event gets a non-null value even if no selection
            // change has happened.
            Seleccionado = new RutaVO();
            Listado = _Listado;
            bindingSource1.DataSource = Listado;
            AgenciaCodigoActual = _AgenciaCodigoActual;
        }

        private void PortesForm_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(AgenciaCodigoActual))
            {
                listBoxControlPortes.SelectedIndex = 0;
            }
            else
            {
                int Indice = 0;
                for (int I = 0; I < Listado.Count; I++)
                {
                    // Matches only the composed text of code, name and agency, such as "5 - Norte
                    // (A1)"; with no match, index 0 is selected.
                    if (AgenciaCodigoActual == Listado[I].RutaCodigo.ToString() + " - " + Listado[I].Nombre + " (" + Listado[I].AgenciaCodigo + ")")
                    {
                        Indice = I;
                        break;
                    }
                }
                listBoxControlPortes.SelectedIndex = Indice;
            }
        }

        private void buttonGrabar_Click(object sender, EventArgs e)
        {
            AlSeleccionar?.Invoke(Seleccionado);
            DialogResult = DialogResult.OK;
        }

        private void listBoxControlPortes_SelectedIndexChanged(object sender, EventArgs e)
        {
            Seleccionado = (RutaVO)listBoxControlPortes.SelectedItem;
        }
    }
}
