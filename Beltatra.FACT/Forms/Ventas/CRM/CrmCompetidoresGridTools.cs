/*
 * Specialises the generic grid helper GridToolsBase3 for competitor records of type
 * CrmCompetidorVO. The class declares nothing but a constructor, so any column setup, styling or
 * data handling comes from the base class, chosen by the type argument.
 */
using Newtonsoft.Json.Linq;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.Data.Browsing;
using DevExpress.Data.Entity.Model.ConceptualNotation;
using DevExpress.Data.Utils.ServiceModel;
using DevExpress.Pdf;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Telmedor.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Microsoft.Win32;
using DevExpress.Xpo.Helpers;

namespace Beltatra.FACT.Forms.Ventas.CRM {
    /// <summary>
    /// The type argument is the only thing that ties the inherited grid logic to competitor rows.
    /// </summary>
    class CrmCompetidoresGridTools : GridToolsBase3<CrmCompetidorVO> {

        /// <summary>
        /// Empty body; C# still runs the base parameterless constructor first.
        /// </summary>
        public CrmCompetidoresGridTools() {
        }
    }
}
