/*
 * A grid helper for EstadoVO rows whose only member is an empty constructor, so all its behaviour
 * comes from GridToolsBase3.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

using Telmedor;
using Telmedor.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    class EstadosGridTools : GridToolsBase3<EstadoVO>
    {

        public EstadosGridTools() : base()
        {
        }

    }
}
