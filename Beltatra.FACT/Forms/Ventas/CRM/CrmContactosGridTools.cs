/*
 * Specialises the generic grid helper GridToolsBase3 for contact records of type CrmContactoVO.
 * The class declares nothing but a constructor, so every column, style or data behaviour it shows
 * is inherited and selected only through the type argument.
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
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Microsoft.Win32;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.DB.Helpers;

namespace Beltatra.FACT.Forms.Ventas.CRM {
    /// <summary>
    /// Unlike the company grid helper, this class gives no Colores override, so whatever Colores
    /// the base class defines is used unchanged.
    /// </summary>
    class CrmContactosGridTools : GridToolsBase3<CrmContactoVO> {

        /// <summary>
        /// Does no work itself; the base parameterless constructor runs before it.
        /// </summary>
        public CrmContactosGridTools() {
        }
    }
}
