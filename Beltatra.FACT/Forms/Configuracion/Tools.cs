/*
 * Gives the partial Tools class a public parameterless constructor that performs no
 * initialization.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Beltatra.FACT.Forms.Configuracion
{
    internal partial class Tools
    {
        public Tools()
        {

        }
    }
}
