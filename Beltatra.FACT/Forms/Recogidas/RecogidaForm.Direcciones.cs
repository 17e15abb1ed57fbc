/*
 * Reacts to a changed origin or destination address by opening a non-modal dialog of usual client
 * addresses, set up from the current pickup and the fields below. Its Actualizada callback writes
 * the chosen address back to the matching control, closes the dialog and re-reads the form.
 */
using System.Windows.Forms;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Recogidas
{
    public partial class RecogidaForm : BaseForm
    {
        /// <summary>
        /// These three fields are read each time a dialog opens and passed on to it.
        /// </summary>
        private bool ActualizarAltaBD;
        private int idArea;
        private string areaStr;

        private void direccionCtrlDestino_AfterCambiarDireccion(DireccionVO direccion)
        {
            var f = new Albaranes.ClienteDireccionesHabitualesForm();
            f.RecogidaVO = _Rec;
            f.ActualizarAltaBD = ActualizarAltaBD;
            f.BuscarEmpresa = true;
            f.Destino = true;
            f.Recogida = true;
            f.Direccion = direccion;
            f.IdArea = idArea;
            f.AreaStr = areaStr;
            // Show returns at once, so the control is updated here, when the dialog reports an
            // address.
            f.Actualizada = (_d) =>
            {
                _d.Codigo = "";
                direccionCtrlDestino.Dir(_d);
                f.Close();
                Leer();
            };
            f.Show();
            f.BringToFront();
        }

        private void direccionCtrlOrigen_AfterCambiarDireccion(DireccionVO direccion)
        {
            var f = new Albaranes.ClienteDireccionesHabitualesForm();
            f.RecogidaVO = _Rec;
            f.ActualizarAltaBD = ActualizarAltaBD;
            f.BuscarEmpresa = true;
            // This is the only setting that differs from the destination handler.
            f.Destino = false;
            f.Recogida = true;
            f.Direccion = direccion;
            f.IdArea = idArea;
            f.AreaStr = areaStr;
            f.Actualizada = (_d) =>
            {
                _d.Codigo = "";
                direccionCtrlOrigen.Dir(_d);
                f.Close();
                Leer();
            };
            f.Show();
            f.BringToFront();
        }
    }
}
