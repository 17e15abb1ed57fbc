/*
 * Exit choices: nothing, minimise, change user, quit the application, or go to the control panel.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.Fields;

namespace Beltatra.FACT.Forms
{
    public enum SalirEn
    {
        Nada,
        Minimizar,
        UsuarioCambio,
        SalirAplicacion,
        PanelControl
    }

}
