/*
 * Hosts the designer-built address panels; the only logic is construction.
 */
using System.Windows.Forms;
using Telmedor.VO;
using Beltatra.FACT.Ctrls;

namespace Beltatra.FACT.Ctrls
{
    public partial class DireccionesCtrl : UserControl
    {
        public DireccionesCtrl()
        {
            // Child-control fields stay null until this call creates them.
            InitializeComponent();
        }
    }
}
