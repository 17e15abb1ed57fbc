/*
 * Subclass of GridToolsBase3 bound to DireccionVO rows; it adds nothing and keeps all behaviour
 * from the base.
 */
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    class DireccionesHabitualesGridTools : GridToolsBase3<DireccionVO>
    {



        public DireccionesHabitualesGridTools()
        {

        }

 
    }

     
}
