/*
 * Grid tools for DireccionVO rows; with only an empty constructor, all behaviour comes from
 * GridToolsBase3.
 */
namespace Beltatra.FACT.Forms.Albaranes
{
    using Beltatra.Commons.DvxExtensiones;
    using FACT.BLL;
    using FACT.Properties;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.VO;


    class ClienteDireccionesHabitualesGridTools :
        Commons.Dvx.GridToolsBase3<DireccionVO>
    {
        public ClienteDireccionesHabitualesGridTools()
        {

        }
    }
}
