/*
 * Grid tools for AlbaranTmpVO rows, built on GridToolsBase, that keep a zone list loaded from
 * ZonasBLL by ColoresZonas for later use.
 */
namespace Beltatra.FACT.Forms.Albaranes
{
    using DevExpress.Data.Filtering;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using FACT.Properties;
    using System.ComponentModel;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.Dvx;
    using Beltatra.Commons.DvxExtensiones;
    using Beltatra.Commons.Tools;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.VO;

    internal class AlbaranesVerificacionGridTools : GridToolsBase<AlbaranTmpVO>
    {
        /// <summary>
        /// Starts as an empty list, so it is never null before any load.
        /// </summary>
        BindingList<ZonaVO> ColoresListado = new BindingList<ZonaVO>();
        public AlbaranesVerificacionGridTools()
        {

        }

        void ColoresZonas()
        {
            var bll = new ZonasBLL();
            var rli = bll.Listado(null);
            // On a failed listing, MsgE is called and the list keeps its earlier contents.
            if (!rli.Ok) { rli.MsgE(); return; }

            ColoresListado = rli.Value;
        }
    }
}
