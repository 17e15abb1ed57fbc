/*
 * Nested handlers that take a row picked in a lookup form and copy its address data into the
 * owning LLamadaDireccionForm's fields. Each handler keeps a reference to the owner and to the
 * lookup form it serves.
 */
using System.Windows.Forms;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Forms.Trafico
{
    public partial class LLamadaDireccionForm : BaseForm
    {
        private sealed class ProvinciaPaisSelectionHandler
        {
            public LLamadaDireccionForm owner;
            public Beltatra.FACT.Forms.Rutas.CallejeroProvinciaPaisListaForm form;
            /// <summary>
            /// Returns without touching the owner when both Domicilio and Poblacion are blank.
            /// </summary>
            internal void OnCallejeroProvinciaPaisSelected(Beltatra.FACT.VO.CallejeroProvinciaPaisVO _o)
            {
                if (string.IsNullOrWhiteSpace(_o.Domicilio) && string.IsNullOrWhiteSpace(_o.Poblacion) && string.IsNullOrWhiteSpace(_o.Poblacion)) return;
                owner.TextBoxVia.Text = Herramientas.Abreviar(_o.Via);
                owner.TextBoxDireccion.Text = _o.Domicilio;
                owner.TextBoxCodigoPostal.Text = _o.CodigoPostal;
                owner.TextBoxPoblacion.Text = _o.Poblacion;
                // Takes Kilometros from the selected row first, so the value stays if canalization
                // fails below.
                owner.spinEditKilometros.EditValue = _o.Kilometros;
    
                ResultVO<CanalizacionVO> result = u.c.CanBLL.CanalizarPorPoblacionId(_o.PablaId, 1);
                // On failure, the address fields filled above remain, but zone and province are
                // left unchanged.
                if (!result.Ok) return;
                owner.TextBoxZona.Text = result.Value.Zona;
                // Overwrites the kilometres set earlier with the canalization value.
                owner.spinEditKilometros.EditValue = result.Value.Kilometros;
                owner.textEditProvincia.Text = result.Value.ProvinciaCodigo;
            }

            internal void OnFormClosed(object sender, FormClosedEventArgs e)
            {
                // Clears the reference once the lookup form closes, so a closed form is not kept.
                form = null;
            }
        }

        private sealed class CallejeroUrbanoSelectionHandler
        {
            public LLamadaDireccionForm owner;
            public Beltatra.FACT.Forms.Callejeros.CallejeroUrbanoForm form;
            internal void OnCallejeroUrbanoSelected(Beltatra.FACT.VO.CallejeroUrbanoVO _o)
            {
                owner.TextBoxVia.Text = Herramientas.Abreviar(_o.Via);
                owner.TextBoxDireccion.Text = _o.Domicilio;
                owner.TextBoxCodigoPostal.Text = _o.CodigoPostal;
                owner.TextBoxPoblacion.Text = _o.Entidad;
                // Runs after every field is filled, so Kilometros sees the new address.
                owner.Kilometros();
            }

            internal void OnFormClosed(object sender, FormClosedEventArgs e)
            {
                form = null;
            }
        }

        private sealed class DireccionHabitualSelectionHandler
        {
            public LLamadaDireccionForm owner;
            public Beltatra.FACT.Forms.Albaranes.ClienteDireccionesHabitualesForm form;
            internal void OnDireccionSelected(Beltatra.FACT.VO.DireccionVO _d)
            {
                owner.PonerDir(_d);
                // This handler has no close callback, so it closes the form and drops the
                // reference itself before Kilometros runs.
                form.Close();
                form = null;
                owner.Kilometros();
            }
        }
    }
}
