/*
 * Grid helper for ImportacionFijaConfiguracionVO rows that adds nothing of its own; its empty
 * constructor leaves all formats, colors and behavior to GridToolsBase.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    internal class ImportacionMenuFormGridTools : GridToolsBase<ImportacionFijaConfiguracionVO>
    {
        public ImportacionMenuFormGridTools()
        {
        }
    }
}
